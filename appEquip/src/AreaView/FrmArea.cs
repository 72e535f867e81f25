/*
 * A dialog for adding, deleting, or viewing and editing one equipment group. The constructor
 * stores an operation code and a group id. On Load, the form fills its text boxes from the cached
 * group entry, then uses the code to pick an icon and a title, and locks the inputs in delete
 * mode. OK copies the trimmed name and remark into the model and passes the unchanged code and the
 * model to EquipGroupExec, which decides what happens. Both designer buttons carry a DialogResult,
 * so a form shown with ShowDialog closes after either click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;


namespace appEquip.AreaView
{
    public partial class FrmArea : XtraForm
    {

        /// <summary>
        /// Load reads the code as "0" add, "1" delete and "2" view or edit. Any other value keeps
        /// the designer title, leaves the fields editable and sets no icon.
        /// </summary>
        private string OprType = "0";//操作类型
        private int AreaID;//监控组的ID
        /// <summary>
        /// This model is sent to EquipGroupExec. Its ID comes from the constructor, and ShowDBInfo
        /// may replace it with the cached entry's Clone.
        /// </summary>
        JYModel.sys_EquipGroupModel m_model = new JYModel.sys_EquipGroupModel();
        public FrmArea(string oprtype, int areaid)
        {
            InitializeComponent();
            AreaID = areaid;
            OprType = oprtype;
            // The ID is set here so the model carries it even when ShowDBInfo returns early for id
            // 0 or finds no cache entry.
            m_model.ID = AreaID;
        }

        /// <summary>
        /// 窗体查看或编辑状态
        /// </summary>
        private void IsFormReadOnly(bool readOnly)
        {
            txtName.Properties.ReadOnly = readOnly;
           

            cboScreenStyle.Properties.ReadOnly = readOnly;
            txtRemark.Properties.ReadOnly = readOnly;
        }

        public void BindGroup()
        {
        }
        /// <summary>
        /// 显示DB数据
        /// </summary>
        public void ShowDBInfo()
        {
       
            // An id of 0 leaves the text boxes with their designer defaults.
            if (AreaID == 0)
                return;
            // Without a cache entry, the text boxes get the Name and Remark of the model made by
            // the field initializer.
            if (JYCommon.SysRun.DicEquipGroupInfo.ContainsKey(AreaID))
            {
                m_model = JYCommon.SysRun.DicEquipGroupInfo[AreaID].model.Clone();
            }
            txtName.Text = m_model.Name;
            txtRemark.Text = m_model.Remark;
        }

        private void FrmArea_Load(object sender, EventArgs e)
        {
   
         
                
            // Data is loaded before the mode switch, so a delete dialog shows the stored values
            // before they are locked.
            BindGroup();
            ShowDBInfo();
            switch (OprType)
            {
                case "0":
                    // The image indexes follow the designer key order: 0 Add, 1 Close, 2 Edit.
                    mpicedit.Image=mimglist.Images[0];
                    this.Text = "添加区域";
                    break;
                case "1":
                    mpicedit.Image=mimglist.Images[1];
                    this.Text = "确定要删除当前区域么";
                    // In delete mode the user only confirms. The OK button still submits, with
                    // code "1".
                    IsFormReadOnly(true);
                    break;
                case "2":
                    mpicedit.Image=mimglist.Images[2];
                    this.Text = "查看或修改区域信息";
                    break;
                default:
                    break;
            }
        
          
         
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
                // The same handler serves add, delete and update. Only the code passed below tells
                // them apart.
                m_model.Name = txtName.Text.Trim();
                m_model.Remark = txtRemark.Text.Trim();
                
                string strResult = new JYBLL.sys_EquipGroupManager().EquipGroupExec(OprType, m_model);
                // The returned text is shown as it is. Nothing here checks it for success.
                MessageBox.Show(strResult, "提示信息：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Closing comes from the button's DialogResult of Cancel, not from this handler.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
          
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The components container owns mimglist, so disposing it releases the image list.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
