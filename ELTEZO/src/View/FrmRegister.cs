/*
 * Lets the user edit two system parameters, Company and SystemName, held by SysRun.SystemConfig.
 * On load the form copies any stored values into the text boxes. OK trims both entries, writes
 * them back through setParam and closes the form. A failed save shows the exception message and
 * leaves the form open for another try.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JYCommon;

namespace ELTEZO.View
{
    /// <summary>
    /// 注册: the company and the system name that FrmMain shows, read at the next sign-in.
    /// </summary>
    public partial class FrmRegister : DevExpress.XtraEditors.XtraForm
    {
        public FrmRegister()
        {
            InitializeComponent();
        }

        private void FrmRegister_Load(object sender, EventArgs e)
        {
            Dictionary<string, string> param = SysRun.SystemConfig.getParams(null);
            string value;
            // TryGetValue leaves a box unchanged when the key is missing, where the indexer would
            // throw.
            if (param.TryGetValue("Company", out value)) txtCompany.Text = value;
            if (param.TryGetValue("SystemName", out value)) txtSystemName.Text = value;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<string, string> param = new Dictionary<string, string>();
                param["Company"] = txtCompany.Text.Trim();
                param["SystemName"] = txtSystemName.Text.Trim();
                SysRun.SystemConfig.setParam(param);
                MessageBox.Show("注册信息已保存，下次登录时生效");
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
