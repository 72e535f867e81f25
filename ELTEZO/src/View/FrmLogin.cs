/*
 * Checks a typed name and password against the stored user record. On a match it fills the static
 * LoginUser values and closes with OK, so Main goes on to run FrmMain. Passwords are stored
 * DES-encrypted under a key made from a fixed prefix plus the user's Authority, so checking means
 * decrypting the stored value and comparing it with the trimmed input.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JYBLL;
using JYCommon;
using JYMethord;
using JYModel;

namespace ELTEZO.View
{
    /// <summary>
    /// 用户登录: the user must exist, be enabled and give the stored password; on success LoginUser
    /// is filled for FrmMain.
    /// </summary>
    public partial class FrmLogin : DevExpress.XtraEditors.XtraForm
    {
        public FrmLogin()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                sys_UserModel model = new sys_UserManager().GetModelByName(txtName.Text.Trim());
                // The conditions short-circuit: a missing user, an IsEnabled other than "Y" or an
                // empty trimmed password fails before DESDecrypt runs. The key differs per
                // Authority; for example, Authority "1" gives "KEY_PFX1".
                if (model == null || model.IsEnabled != "Y" || txtPassword.Text.Trim() == ""
                    || DES.DESDecrypt(model.UserPassword, "KEY_PFX" + model.Authority) != txtPassword.Text.Trim())
                {
                    MessageBox.Show("用户名或密码错误，或用户已停用", "登录失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Dictionary<string, string> param = SysRun.SystemConfig.getParams(null);
                string company, systemname;
                // If a key is missing, TryGetValue leaves company or systemname null, and
                // LoginUser receives that null.
                param.TryGetValue("Company", out company);
                param.TryGetValue("SystemName", out systemname);
                LoginUser.UserID = model.ID;
                LoginUser.Authority = model.Authority;
                LoginUser.WorkBeginTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                LoginUser.Company = company;
                LoginUser.SystemName = systemname;
                // Setting DialogResult ends the modal ShowDialog in Main with OK; a failed check
                // returns first, leaving the dialog open for another try.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception err)
            {
                // An exception from lookup, decryption or config reading also keeps the dialog
                // open.
                MessageBox.Show("登录失败原因:" + err.Message);
            }
        }
    }
}
