/*
 * Changes the signed-in user's password. It reloads the record by LoginUser.UserID, decrypts the
 * stored password to compare with the old one typed, and requires a non-empty new password typed
 * the same twice. It then encrypts the new password with the same key and saves the record through
 * UserExec("2", model).
 */
using System;
using System.Windows.Forms;
using JYBLL;
using JYMethord;
using JYModel;

namespace ELTEZO.View
{
    /// <summary>
    /// 修改密码 of the signed-in user, stored as FrmsysUser stores it.
    /// </summary>
    public partial class FrmPassword : DevExpress.XtraEditors.XtraForm
    {
        public FrmPassword()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                sys_UserManager ctrl = new sys_UserManager();
                sys_UserModel model = ctrl.GetModel(LoginUser.UserID);
                // This is the same key FrmLogin builds, so the password saved here decrypts at the
                // next login.
                string key = "KEY_PFX" + model.Authority;
                if (DES.DESDecrypt(model.UserPassword, key) != txtOldPassword.Text.Trim())
                {
                    MessageBox.Show("原密码错误", "提示信息：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The old password is checked first, so a wrong old password is reported even when
                // the new fields also disagree.
                if (txtNewPassword.Text.Trim() == "" || txtNewPassword.Text.Trim() != txtNewPassword2.Text.Trim())
                {
                    MessageBox.Show("新密码不能为空，两次输入必须一致", "提示信息：", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                model.UserPassword = DES.DESEncrypt(txtNewPassword.Text.Trim(), key);
                // UserExec's returned string is shown as the message, and the form closes whatever
                // that text says.
                MessageBox.Show(ctrl.UserExec("2", model), "提示信息：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            catch (Exception err)
            {
                // On an exception the form stays open and nothing more is saved.
                MessageBox.Show(err.Message);
            }
        }
    }
}
