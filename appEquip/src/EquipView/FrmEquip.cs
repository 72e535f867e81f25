/*
 * Runs one device dialog whose behaviour depends on the operation code passed to the constructor.
 * The constructor fills the three icon pickers from the shared status image list and starts a
 * blank model carrying the given group and device IDs. On load, BindGroup fills the group lookup,
 * serial ports and team list, and then ShowDBInfo overwrites the controls from the cached device
 * when the code is not "0". The code also sets the title and icon and, for "1", locks the fields.
 * OK copies every control back into the model and hands the code and model to EquipExec, whose
 * message is shown. The link-mode and channel-type pickers toggle the IP panel and the scaling
 * panel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JYBLL;
using JYModel;
using appEquip.Common;
using JYCommon;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using JYMethord;
namespace appEquip.EquipView
{
    /// <summary>
    /// 区域信息添加和编辑
    /// </summary>
    public partial class FrmEquip : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The group and device IDs taken from the constructor; only the blank model built there
        /// uses them directly, and ShowDBInfo also tests EquipID for 0.
        /// </summary>
        private int GroupID;
        private int EquipID;
        /// <summary>
        /// The status images shared by all three icon pickers; item i in each picker is image i
        /// here.
        /// </summary>
        private ImageList imglist;
        /// <summary>
        /// The operation code: "0" skips loading existing data, "1" makes the form read-only, and
        /// "2" is the edit mode; it is passed unchanged to EquipExec.
        /// </summary>
        private string OprType = "0";
        private sys_EquipModel m_model;

        private void AddItems(ImageComboBoxEdit editor)
        {
        }

        /// <summary>
        /// 设置设备信息
        /// </summary>
        public FrmEquip(string oprtype, int equipid, int groupid)
        {
            // Must run first because the icon combo boxes it creates are filled below.
            InitializeComponent();
            imglist = CImage.GetImage(AppImageInfo.DicStatusImage);
            for (int i = 0; i < imglist.Images.Count; i++)
            {
                // Each item shows the image key as its text and uses i for both value and image.
                // The key is what btnOK_Click saves, and ShowDBInfo turns it back into a position
                // with IndexOfKey.
                cmbICOOn.Properties.Items.Add(new ImageComboBoxItem(imglist.Images.Keys[i], i, i));
            }
            cmbICOOn.Properties.LargeImages = imglist;
            for (int i = 0; i < imglist.Images.Count; i++)
            {
                cmbICOOff.Properties.Items.Add(new ImageComboBoxItem(imglist.Images.Keys[i], i, i));
            }
            cmbICOOff.Properties.LargeImages = imglist;

            for (int i = 0; i < imglist.Images.Count; i++)
            {
                cmbICOOffLine.Properties.Items.Add(new ImageComboBoxItem(imglist.Images.Keys[i], i, i));
            }
            cmbICOOffLine.Properties.LargeImages = imglist;


            EquipID = equipid;
            OprType = oprtype;

            GroupID = groupid;
            // For "0" the dialog saves this model; GroupID is later replaced by the lookup value,
            // but ID keeps the constructor value.
            m_model = new sys_EquipModel();
            m_model.GroupID = GroupID;
            m_model.ID = EquipID;
        }
        /// <summary>
        /// Covers the identity, connection, remark and timing editors.
        /// </summary>
        private void IsFormReadOnly(bool readOnly)
        {
            txtName.Properties.ReadOnly = readOnly;
            cboGroup.Properties.ReadOnly = readOnly;
            radioLinkMode.Properties.ReadOnly = readOnly;

            txtAddr.Properties.ReadOnly = readOnly;
            cbxio.Properties.ReadOnly = readOnly;
            txtip.Properties.ReadOnly = readOnly;

            txtipport.Properties.ReadOnly = readOnly;
            cboComm.Properties.ReadOnly = readOnly;
            txtRemark.Properties.ReadOnly = readOnly;

            chkTiming.Properties.ReadOnly = readOnly;
        }

        public void BindGroup()
        {
            // Clearing the source first lets the lookup rebind to the freshly read table.
            cboGroup.Properties.DataSource = null;
            DataSet ds = new sys_EquipGroupManager().EquipGroupTable("0", 0);
            // Hiding these columns leaves Name and any other columns as the visible lookup
            // columns.
            ds.Tables[0].Columns["ID"].ColumnMapping = MappingType.Hidden;
            ds.Tables[0].Columns["Remark"].ColumnMapping = MappingType.Hidden;
            ds.Tables[0].Columns["ScreenStyle"].ColumnMapping = MappingType.Hidden;
            ds.Tables[0].Columns["CreateDate"].ColumnMapping = MappingType.Hidden;
            cboGroup.Properties.DataSource = ds.Tables[0];
            cboGroup.Properties.DisplayMember = "Name";
            cboGroup.Properties.ValueMember = "ID";
            cboGroup.EditValue = Convert.ToInt64(GroupID);

            cboComm.Properties.Items.Clear();
            // Replaces the designer items with the port names CSerial reports now.
            cboComm.Properties.Items.AddRange(CSerial.GetPortNames());

            // Teams already used in this group become the team choices.
            DataTable equipteam = new sys_EquipManager().EquipTeamTable(GroupID).Tables[0];
            cboTeam.Properties.Items.Clear();
            foreach (DataRow dr in equipteam.Rows)
            {
                cboTeam.Properties.Items.Add(dr["Team"]);
            }

        }
        private int GetImageIndex(string imagename, string status)
        {
            // An unknown key falls back to image 0 instead of -1.
            int index = imglist.Images.IndexOfKey(imagename);
            if (index >= 0)
            {
                return index;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 加载要修改的设备信息
        /// </summary>
        public void ShowDBInfo()
        {
            // Adding or a zero ID keeps the designer defaults, such as name "新设备" and address 1.
            if (OprType == "0")
            {
                return;
            }
            if (EquipID == 0)
            {
                return;
            }
            if (JYCommon.SysRun.DicEquipInfo.ContainsKey(EquipID))
            {
                // A copy of the shared DicEquipInfo entry, so that the assignments in btnOK_Click
                // leave the cache as it is when EquipExec rejects the change. If the ID is not
                // cached, the blank model built in the constructor is shown instead.
                m_model = JYCommon.SysRun.DicEquipInfo[EquipID].model.Clone();
            }



            txtName.Text = m_model.Name;
            cboGroup.EditValue = Convert.ToInt64(m_model.GroupID);
            cboTeam.EditValue = m_model.Team;
            // If this changes the index, cboIOMode_SelectedIndexChanged runs and shows or hides
            // the scaling panel; the same applies to radioLinkMode below and the IP panel.
            cboIOMode.SelectedIndex = m_model.IOMode;

            txtAddr.Text = m_model.Addr.ToString();
            radioLinkMode.EditValue = m_model.LinkMode;
            // Io is a zero-based index, so Io 4 selects channel "5".
            cbxio.SelectedIndex = m_model.Io;
            txtip.Text = m_model.Ip;

            txtipport.Text = m_model.Ipport.ToString();
            cboComm.EditValue = m_model.Serial;
            txtRemark.Text = m_model.Remark;

            txta.Text = m_model.va.ToString();
            txtb.Text = m_model.vb.ToString();
            txtc.Text = m_model.vc.ToString();
            txtUnit.Text = m_model.UNIT;

            // A key that is missing from imglist gives -1, which leaves the picker with no
            // selection.
            cmbICOOn.SelectedIndex = imglist.Images.IndexOfKey(m_model.ImageIndexOn);
            cmbICOOff.SelectedIndex = imglist.Images.IndexOfKey(m_model.ImageIndexOff);
            cmbICOOffLine.SelectedIndex = imglist.Images.IndexOfKey(m_model.ImageIndexOffLine);

            // Any nonzero IsTiming ticks the box.
            chkTiming.Checked = m_model.IsTiming == 0 ? false : true;
        }
        private void FrmEquip_Load(object sender, EventArgs e)
        {
            // BindGroup runs first so the lookup has its table and the port and team lists exist
            // before ShowDBInfo sets their values.
            BindGroup();
            ShowDBInfo();
            switch (OprType)
            {
                case "0":
                    // mimglist positions 0, 1 and 2 hold the add, close and edit images; any other
                    // code keeps the designer title and image.
                    mpicedit.Image = mimglist.Images[0];
                    this.Text = "添加设备";
                    break;
                case "1":
                    mpicedit.Image = mimglist.Images[1];
                    this.Text = "确定要删除当前设备么？";
                    IsFormReadOnly(true);
                    break;
                case "2":
                    mpicedit.Image = mimglist.Images[2];
                    this.Text = "查看或修改设备信息";
                    break;
                default:
                    break;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            // Every value is read straight from the controls with Convert or Parse; blank or
            // non-numeric text in the address, port or scaling fields is reported and nothing is
            // saved.
            try
            {
                m_model.Name = txtName.Text.Trim();
                // cboGroup is read-only from the designer, so this is the value BindGroup or
                // ShowDBInfo put there.
                m_model.GroupID = Convert.ToInt32(cboGroup.EditValue);
                m_model.Addr = Convert.ToInt32(txtAddr.EditValue);
                // Both are stored as list positions, the reverse of ShowDBInfo.
                m_model.Io = cbxio.SelectedIndex;
                m_model.IOMode = cboIOMode.SelectedIndex;
                m_model.LinkMode = Convert.ToInt32(radioLinkMode.EditValue);
                m_model.Serial = Convert.ToString(cboComm.EditValue);
                m_model.Ip = txtip.Text;
                m_model.Ipport = Convert.ToInt32(txtipport.Text);
                m_model.Team = Convert.ToString(cboTeam.EditValue);
                m_model.IsTiming = chkTiming.Checked ? 1 : 0;

                m_model.va = Convert.ToDouble(txta.Text);
                m_model.vb = Convert.ToDouble(txtb.Text);
                // The digit count is converted with ToInt16, so a value above 32767 overflows and
                // is reported too.
                m_model.vc = Convert.ToInt16(txtc.Text);
                m_model.UNIT = txtUnit.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            // Icons are saved by key text rather than by position, so they still match if the
            // image list is reordered.
            m_model.ImageIndexOn = cmbICOOn.Text;
            m_model.ImageIndexOff = cmbICOOff.Text;
            m_model.ImageIndexOffLine = cmbICOOffLine.Text;

            m_model.Remark = txtRemark.Text;
            // The same call serves every operation; the code decides what EquipExec does, and its
            // message is shown whatever the outcome.
            string msg = new sys_EquipManager().EquipExec(OprType, m_model);
            MessageBox.Show(msg, "提示信息：", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

        }

        private void radioLinkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 0 (serial) hides the IP address and port; 1 and 2 show them. The serial port picker
            // stays visible in every case.
            switch (Convert.ToInt32(radioLinkMode.EditValue))
            {
                case 0:
                    panelip.Visible = false;
                    break;
                case 1:
                    panelip.Visible = true;
                    break;
                case 2:
                    panelip.Visible = true;
                    break;
                default:
                    break;
            }
        }

        private void cboIOMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first two modes (output and input) hide the scaling fields. The other four show
            // the coefficients, decimal places and unit, which the tooltip gives as value = raw ×
            // scale + linear.
            switch (cboIOMode.SelectedIndex)
            {
                case 0:
                case 1:
                    panelAI.Visible = false;
                    break;
                default:
                    panelAI.Visible = true;
                    break;
            }
        }
    }
}
