/*
 * Manages user accounts in a docked window. The grid lists users from sys_UserManager, a
 * double-click loads one user into the edit panel, and toolbar buttons create, change, delete,
 * save or cancel. FormEditType holds the current mode (0 idle, 1 row selected, 2 creating, 3
 * changing) and is set only through EnableOrDisableEdit; it decides which buttons work, whether
 * the grid reacts and which UserExec code Save sends. m_model carries the selected user between
 * double-click, Delete and Save, and its ID is reset to 0 on show, refresh and create. Passwords
 * are stored encrypted with a key that includes the authority index.
 */
using JYKernel;
using JYModel;
using JYMethord;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using JYBLL;
namespace sysUser
{
    public partial class FrmsysUser : DockContent
    {
        /// <summary>
        /// Record being edited. A double-click replaces it with the result of GetModel, so any
        /// fields that Save does not set keep their loaded values.
        /// </summary>
        private sys_UserModel m_model = new sys_UserModel();
        private DataTable dt = new DataTable();
        private DataTable dtgroup = new DataTable();
        /// <summary>
        /// Current mode code as passed to EnableOrDisableEdit.
        /// </summary>
        private int FormEditType;
        /// <summary>
        /// Read once when the form is constructed, so later changes to LoginUser.Authority do not
        /// affect this window.
        /// </summary>
        private int userAuthority = LoginUser.Authority;
        public FrmsysUser()
        {
            InitializeComponent();
        }

        private void FrmUser_Load(object sender, EventArgs e)
        {
            // Lower numbers carry more rights, with item 0 the top role, so any user above 0
            // cannot assign the first two roles.
            if (userAuthority > 0)
            {
                radioGroupAuthority.Properties.Items[0].Enabled = false;
                radioGroupAuthority.Properties.Items[1].Enabled = false;
                // The guard avoids an index exception when the group holds four items or fewer.
                if (radioGroupAuthority.Properties.Items.Count > 4)
                {
                    radioGroupAuthority.Properties.Items[4].Enabled = false;
                }

            }

            // Only authority 0 or 1 may use the form; other users see the message and the form is
            // closed.
            if (userAuthority > 1)
            {
                MessageBox.Show("用户权限不够", "禁止操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }

            // The authority selection defaults to item 3.
            radioGroupAuthority.EditValue = 3;
        }

        private void FrmUser_Shown(object sender, EventArgs e)
        {
            // Reloads the list, returns to idle mode and clears the selected ID, so a later save
            // or delete does not carry over an earlier row's ID.
            ShowDBInfo();
            EnableOrDisableEdit(0);
            this.m_model.ID = 0;
        }

        /// <summary>
        /// 根据类型，是否设置为只读状态
        /// </summary>
        /// <param name="readOnly">true：只读 </param>
        private void IsFormReadOnly(bool readOnly)
        {
            this.txtName.Properties.ReadOnly = readOnly;
            this.txtPassword.Properties.ReadOnly = readOnly;
            this.txtDescription.Properties.ReadOnly = readOnly;
            this.radioGroupStatus.Properties.ReadOnly = readOnly;

        }

        /// <summary>
        /// 设置功能菜单按钮状态
        /// </summary>
        /// <param name="seltype">操作类型：1表示选择行时的状态，2表示新增时的状态，3表示修改时的状态</param>
        private void EnableOrDisableEdit(int seltype)
        {
            FormEditType = seltype;
            // In the edit modes every other button is disabled, so Save and Waiver are the only
            // ways out.
            if (seltype == 2 || seltype == 3)  //新增时和修改状态
            {
                this.IsFormReadOnly(false);
                this.tsRefrush.Enabled = false;
                this.tsCreate.Enabled = false;
                this.tsClose.Enabled = false;
                this.tsChange.Enabled = false;
                this.tsDelete.Enabled = false;
                this.tsSave.Enabled = true;
                this.tsWaiver.Enabled = true;

            }
            else if (seltype == 1)  //选种行后状态
            {
                this.IsFormReadOnly(true);

                this.tsRefrush.Enabled = true;
                this.tsCreate.Enabled = true;
                this.tsClose.Enabled = true;
                this.tsChange.Enabled = true;
                this.tsDelete.Enabled = true;
                this.tsSave.Enabled = false;
                this.tsWaiver.Enabled = false;
            }
            else if (seltype == 0)  //打开窗体时的默认状态
            {
                this.IsFormReadOnly(true);
                this.tsRefrush.Enabled = true;
                this.tsCreate.Enabled = true;
                this.tsClose.Enabled = true;
                this.tsChange.Enabled = false;
                this.tsDelete.Enabled = false;
                this.tsSave.Enabled = false;
                this.tsWaiver.Enabled = false;

            }
        }

        public void BindGroup()
        {
        }

        /// <summary>
        /// 显示列表
        /// </summary>
        public void ShowDBInfo()
        {
            this.BindGroup();

            // Queries with "0" and the logged-in user's ID; the result replaces dt and is rebound
            // to the grid.
            dt = new sys_UserManager().UserTable("0", LoginUser.UserID);

            gridControlList.DataSource = dt;
            this.advBandedGridViewList.BestFitColumns();

        }
        
        #region 系统的功能按钮：刷新、创建、修改、删除、保存、放弃、关闭

        private void gridControlList_DoubleClick(object sender, EventArgs e)
        {

            // Ignored while creating or changing, so the fields being edited are not overwritten.
            if (FormEditType >= 2)  //点击新增或修改时，无效
            {
                return;
            }
            if (this.advBandedGridViewList.DataRowCount <= 0)
            {
                return;
            }

            // The first selected row handle is taken as the row to load.
            int selectindex = this.advBandedGridViewList.GetSelectedRows()[0];
            this.m_model.ID = Convert.ToInt32(this.advBandedGridViewList.GetRowCellValue(selectindex, "ID"));

            m_model = new sys_UserManager().GetModel(m_model.ID);
            this.txtName.Text = m_model.Name;
            // Decrypts with the same key shape Save uses ("KEY_PFX" plus the authority), so the
            // stored Authority must match the one the password was encrypted under.
            this.txtPassword.Text = DES.DESDecrypt(m_model.UserPassword, "KEY_PFX" + m_model.Authority);
            // The authority value is used directly as the radio index, which works because items
            // 0–3 hold values 0–3 in order.
            this.radioGroupAuthority.SelectedIndex = m_model.Authority;
            this.txtDescription.Text = m_model.Remark;
            // Any value other than "Y" is shown as inactive (index 1).
            if (m_model.IsEnabled == "Y")
            {
                this.radioGroupStatus.SelectedIndex = 0;
            }
            else
            {
                this.radioGroupStatus.SelectedIndex = 1;
            }
            EnableOrDisableEdit(1);
        }

        private void tsRefrush_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDBInfo();

            EnableOrDisableEdit(0);
            this.m_model.ID = 0;
        }

        private void tsCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.m_model.ID = 0;
            // A placeholder is filled in only when the name box is empty. Otherwise the previously
            // loaded user's fields stay and become the starting values of the new record.
            if (txtName.Text == "")
            {
                this.txtName.Text = "New User";
            }
            EnableOrDisableEdit(2);
        }

        /// <summary>
        /// m_model keeps the user loaded by the last double-click; Change is enabled only in mode
        /// 1.
        /// </summary>
        private void tsChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            EnableOrDisableEdit(3);
        }

        private void tsDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Acts on m_model, the last double-clicked user, and not on the grid's current row.
            // The name in the prompt comes from the edit box.
            if (this.advBandedGridViewList.DataRowCount > 0)
            {
                try
                {
                    string strInfo = "您确定要删除【" + txtName.Text + "】？" + "\r\n";


                    if (MessageBox.Show(strInfo, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {

                        // Code "1" is sent for delete, and the manager's returned text is shown as
                        // is.
                        String Result = new sys_UserManager().UserExec("1", this.m_model);
                        MessageBox.Show(Result, "提示信息：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Reuses the Shown handler to reload the list and reset the mode and the
                        // ID.
                        FrmUser_Shown(sender, e);



                    }
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message);
                }

            }
        }

        private void tsSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.m_model.Name = this.txtName.Text.Trim();
            // The key is built from the selected authority index, so changing a user's role
            // re-encrypts the password under the new key; for example, index 2 gives "KEY_PFX2".
            this.m_model.UserPassword = DES.DESEncrypt(this.txtPassword.Text.Trim(), "KEY_PFX" + this.radioGroupAuthority.SelectedIndex.ToString());
            this.m_model.IsEnabled = this.radioGroupStatus.SelectedIndex == 0 ? "Y" : "N";

            this.m_model.Authority = this.radioGroupAuthority.SelectedIndex;
            this.m_model.Remark = this.txtDescription.Text.Trim();
            // Create sends code "0" and change sends "2". In modes 0 and 1 nothing is sent, but
            // the list is still reloaded.
            switch (FormEditType)
            {
                case 2:
                    {
                        string resultValue = new sys_UserManager().UserExec("0", this.m_model);
                        MessageBox.Show(resultValue, "提示信息：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }
                case 3:
                    {
                        String Result = new sys_UserManager().UserExec("2", this.m_model);
                        MessageBox.Show(Result, "提示信息：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }
            }
            ShowDBInfo();
            // After a create the form returns to idle; after a change it stays in selected-row
            // mode with the same m_model.
            if (FormEditType == 2)
            {
                EnableOrDisableEdit(0);
            }
            else if (FormEditType == 3)
            {
                EnableOrDisableEdit(1);
            }
        }

        /// <summary>
        /// Cancelling only changes the mode; the fields keep whatever was typed until the next
        /// double-click.
        /// </summary>
        private void tsWaiver_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (FormEditType == 2)  //放弃新增时的界面状态
            {
                EnableOrDisableEdit(0);
            }
            else if (FormEditType == 3)  //放弃修改时的界面状态
            {
                EnableOrDisableEdit(1);
            }
        }

        private void tsClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        #endregion

    }
}
