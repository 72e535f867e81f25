/*
 * Lists devices in a grid and edits one record at a time in the form above it. FormEditType holds
 * the mode: 0 nothing loaded, 1 a record shown read-only, 2 creating, 3 changing.
 * EnableOrDisableEdit is the single place that moves between modes; it sets which fields are
 * read-only and which toolbar buttons work. A grid double-click loads the stored record into
 * m_model and the fields. Save copies the fields back into m_model and passes it with an operation
 * code to sys_EquipManager.EquipExec, then reloads everything through ShowDBInfo. Choosing a group
 * refills the team choices through an event handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using JYModel;
using JYBLL;
using JYCommon;
using JYMethord;
using WeifenLuo.WinFormsUI.Docking;
using System.IO.Ports;
namespace sysEquip
{
    /// <summary>
    /// Docked window listing devices, with a form above the grid for creating, changing and
    /// deleting one record at a time. It works on m_model, which always holds the record last
    /// loaded or being edited.
    /// </summary>
    public class FrmsysEquip : DockContent
    {
        #region 变量

        /// <summary>
        /// Shared by double-click, create, save and delete. Its ID decides which stored record an
        /// update or delete targets, and it is set to 0 when nothing is loaded or a new record is
        /// being made.
        /// </summary>
        private sys_EquipModel m_model = new sys_EquipModel();
        /// <summary>
        /// Written only by EnableOrDisableEdit. As an int field it starts at 0 until Shown sets
        /// mode 0 explicitly.
        /// </summary>
        private int FormEditType;
        /// <summary>
        /// Device rows bound to the grid. ShowDBInfo replaces it with a new table rather than
        /// refreshing it in place.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Data source of the group lookup, rebuilt by BindGroup on every reload.
        /// </summary>
        private DataTable dtgroup = new DataTable();
        private DataTable dttype = new DataTable();
        /// <summary>
        /// Read once when the form instance is built, so a later change to LoginUser.Authority does
        /// not affect a window that is already open.
        /// </summary>
        private int userAuthority = LoginUser.Authority; //0系统管理员，1用户，2查询员

        #endregion

        #region 窗体初始化
        public FrmsysEquip()
        {
            this.InitializeComponent();
        }
        #endregion
        #region 事件加载
        /// <summary>
        /// Closes the window at once for every authority other than 0, so only the system
        /// administrator reaches the list.
        /// </summary>
        private void FrmsysEquip_Load(object sender, EventArgs e)
        {
            // Authority 1, authority 2 and any higher value all land here.
            if (userAuthority >= 1)
            {
                MessageBox.Show("用户权限不够", "禁止操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            }
            // This sets Enabled, which IsFormReadOnly never touches. It decides whether the lookup
            // can be used at all, whatever the edit mode.
            if (userAuthority == 0)
            {
               cboGroup.Enabled = true;
            }
            else
            {
                cboGroup.Enabled = false;
            }

        }

        /// <summary>
        /// Runs after Load, so the list is filled only for a window that stayed open. It is also
        /// reused after a delete to reload the list and return to mode 0.
        /// </summary>
        private void FrmsysEquip_Shown(object sender, EventArgs e)
        {
            // Reloads first so the grid and the group lookup hold data before any row can be
            // double-clicked.
            ShowDBInfo();
            EnableOrDisableEdit(0);
            // Clears the loaded record's ID to match mode 0, in which no stored record is shown.
            m_model.ID = 0;
        }

        #endregion

        #region 窗体操作方法

        /// <summary>
        /// 窗体可输入性设置
        /// </summary>
        /// <param name="readOnly"></param>
        private void IsFormReadOnly(bool readOnly)
        {
            this.txtName.Properties.ReadOnly = readOnly;
            this.cboGroup.Properties.ReadOnly = readOnly;
            this.radioLinkMode.Properties.ReadOnly = readOnly;
            this.txtAddr.Properties.ReadOnly = readOnly;
            this.cbxio.Properties.ReadOnly = readOnly;
            this.txtip.Properties.ReadOnly = readOnly;
            this.txtipport.Properties.ReadOnly = readOnly;

            this.cboComm.Properties.ReadOnly = readOnly;
            this.txtRemark.Properties.ReadOnly = readOnly;
        }

        //  1-非编辑；2-编辑；3-修改

        /// <summary>
        /// 窗体人机交互界面、功能按钮可用不可用
        /// </summary>
        /// <param name="seltype"></param>
        private void EnableOrDisableEdit(int seltype)
        {
            // Stored before the buttons change because save, cancel and double-click all branch on
            // it. Any value other than 0 to 3 is stored but leaves the buttons as they were.
            this.FormEditType = seltype;
            // Modes 2 and 3 share one layout: only save and cancel work, so the user must finish
            // or drop the edit before refreshing, creating, closing or picking another action.
            if (seltype == 2 || seltype == 3)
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
            else
            {
                // Mode 1 shows a loaded record read-only and enables every button except save and
                // cancel.
                if (seltype == 1)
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
                else
                {
                    // Mode 0 means no record is loaded, so change and delete stay off until a row
                    // is double-clicked.
                    if (seltype == 0)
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

            }

        }

        #endregion 

        #region 数据库操作方法

        /// <summary>
        /// Rebuilds the group lookup and the serial port list. It is called from ShowDBInfo on
        /// every reload.
        /// </summary>
        public void BindGroup()
        {
            // Detached first so the lookup lets go of the old table before dtgroup is replaced.
            cboGroup.Properties.DataSource = null;

            // The returned table must contain the ID, Remark, ScreenStyle and CreateDate columns.
            // A missing one makes the name indexer return null, and setting ColumnMapping on it
            // then throws.
            dtgroup = new sys_EquipGroupManager().EquipGroupTable("0", 0).Tables[0];
            // These columns are marked hidden so they stay out of the lookup's column list.
            dtgroup.Columns["ID"].ColumnMapping = MappingType.Hidden;
            dtgroup.Columns["Remark"].ColumnMapping = MappingType.Hidden;
            dtgroup.Columns["ScreenStyle"].ColumnMapping = MappingType.Hidden;
            dtgroup.Columns["CreateDate"].ColumnMapping = MappingType.Hidden;

            // Name is what the user sees and ID becomes EditValue, which save converts to GroupID.
            cboGroup.Properties.DataSource = dtgroup;
            cboGroup.Properties.DisplayMember = "Name";
            cboGroup.Properties.ValueMember = "ID";


            // Rebuilt from the ports present now, so a refresh picks up ports added or removed
            // since the last load.
            cboComm.Properties.Items.Clear();
            cboComm.Properties.Items.AddRange(CSerial.GetPortNames());



        }
         
        /// <summary>
        /// Fills the port list, rebinds the groups, then fetches the device list with "0" and the
        /// logged-in user's ID and binds it to the grid.
        /// </summary>
        public void ShowDBInfo()
        {
            cboComm.Properties.Items.Clear();
            cboComm.Properties.Items.AddRange(CSerial.GetPortNames());
            BindGroup();
            dt = new sys_EquipManager().EquipTable("0", LoginUser.UserID).Tables[0];
            gridControlList.DataSource = dt; 
            // Runs after binding so the column widths follow the newly loaded data.
            this.advBandedGridViewList.BestFitColumns();
        }
        #endregion
        #region 控件事件
        private void gridControlList_DoubleClick(object sender, EventArgs e)
        {
            // Ignored while creating or changing, so a double-click cannot overwrite unsaved
            // input.
            if (FormEditType >= 2)
                return;
            // An empty grid has no selected row, and indexing [0] would throw.
            if (this.advBandedGridViewList.DataRowCount <= 0)
                return;
            // Takes the first selected row handle and reads that row's ID.
            int index = this.advBandedGridViewList.GetSelectedRows()[0];
            // The table from EquipTable must have an ID column for this lookup.
            m_model.ID = Convert.ToInt32(advBandedGridViewList.GetRowCellValue(index, "ID"));
           
            // The whole model is replaced by the stored record, and only the ID comes from the
            // grid row.
            m_model = new sys_EquipManager().GetEquipModel(m_model.ID);
            this.txtName.Text = m_model.Name;
            // Must come before the team: changing the group refills the team list through
            // cboGroup_EditValueChanged. The lookup matches this value against its ID values, so
            // the types must agree.
            this.cboGroup.EditValue = Convert.ToInt64(m_model.GroupID);
            this.cboTeam.EditValue = m_model.Team;

            // Addr is numeric in the model but text in the field. Save converts it back with
            // Convert.ToInt32.
            this.txtAddr.Text = m_model.Addr.ToString();
            // When this changes the selected item, radioLinkMode_SelectedIndexChanged shows or
            // hides panelip to suit the loaded record.
            this.radioLinkMode.EditValue = m_model.LinkMode;
            // Io is a zero-based index into the items "1" to "32", so Io 4 shows channel "5". The
            // valid range is 0 to 31.
            cbxio.SelectedIndex = m_model.Io;
            // Index 0 is "输出" and 1 is "输入".
            cboIOMode.SelectedIndex = m_model.IOMode;
            this.txtip.Text = m_model.Ip;
            this.txtipport.Text = m_model.Ipport.ToString();
            this.cboComm.EditValue = m_model.Serial;

            this.txtRemark.Text = m_model.Remark;
            // Any nonzero value counts as enabled.
            chkTiming.Checked = m_model.IsTiming == 0 ? false : true;
            // Mode 1 enables change and delete for the record just loaded.
            EnableOrDisableEdit(1);
        }
        #endregion
        #region 功能按钮
        private void tsRefrush_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDBInfo();
        }

        private void tsCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ID 0 marks a new record. The other fields keep the values of the record shown last
            // and act as a template.
            m_model.ID = 0;
            // A blank name is replaced by a default name, so the new record starts with some text.
            if (txtName.Text == "")
            {
                txtName.Text = "新设备";
            }
            EnableOrDisableEdit(2);
        }

        private void tsChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            // m_model keeps the loaded record, including its ID, so the save that follows sends an
            // update for that ID.
            EnableOrDisableEdit(3);
        }

        private void tsDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no rows in the grid the prompt is skipped and nothing happens.
            if (this.advBandedGridViewList.DataRowCount > 0)
            {
                try
                {
                    // The prompt shows the current text of the name field.
                    string title = "您确定要删除【" + txtName.Text + "】？\r\n";
                    if (MessageBox.Show(title, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Deletes m_model, the record last loaded by double-click, not the grid's
                        // focused row. Code "1" is delete, "0" insert and "2" update, as this file
                        // uses them.
                        string re = new sys_EquipManager().EquipExec("1", m_model);
                        MessageBox.Show(re, "提示信息：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Reuses the Shown handler, which reloads the list, returns to mode 0 and
                        // sets the ID to 0.
                        this.FrmsysEquip_Shown(sender, e);
                    }
                }
                catch (System.Exception ex)
                {
                    // Any exception from the prompt or from EquipExec is shown as a message. The
                    // mode stays as it was.
                    MessageBox.Show(ex.Message);
                }
            }
         

        }

        private void tsSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Empty or non-numeric text in the address or port is reported, and nothing is sent;
            // the form stays in its edit mode.
            try
            {
                // Fields are copied one by one. If a later conversion throws, the earlier fields
                // are already written into m_model; for example, with txtAddr holding "abc", Name
                // and GroupID are set before Convert.ToInt32 fails.
                m_model.Name = txtName.Text.Trim();
                // A null group value converts to 0.
                m_model.GroupID = Convert.ToInt32(cboGroup.EditValue);
                m_model.Addr = Convert.ToInt32(txtAddr.EditValue);
                // Stores the zero-based index, the inverse of how double-click sets it. The value
                // is -1 when no item is selected.
                m_model.Io = cbxio.SelectedIndex;
                m_model.IOMode = cboIOMode.SelectedIndex;
                // EditValue is the RadioGroupItem value, 0, 1 or 2, set in the designer.
                m_model.LinkMode = Convert.ToInt32(radioLinkMode.EditValue);
                m_model.Serial = Convert.ToString(cboComm.EditValue);
                // The IP and port are saved in every link mode, even while panelip is hidden.
                m_model.Ip = txtip.Text;
                m_model.Ipport = Convert.ToInt32(txtipport.Text);
                m_model.Team = Convert.ToString(cboTeam.EditValue);

                // Stored as 1 or 0. The double-click handler treats any nonzero value as checked.
                m_model.IsTiming = chkTiming.Checked ? 1 : 0;
                m_model.Remark = txtRemark.Text;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }


            // The mode alone selects insert or update. Any other mode sends nothing but still
            // reloads the list.
            switch (FormEditType)
            {
                case 2:
                    // Code "0" inserts. The string returned by EquipExec is shown to the user as
                    // is.
                    string re = new sys_EquipManager().EquipExec("0", m_model);
                    MessageBox.Show(re, "提示信息：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case 3:
                    string re1 = new sys_EquipManager().EquipExec("2", m_model);
                    MessageBox.Show(re1, "提示信息：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                default:
                    break;
            }
            // Reloading after both insert and update brings the saved row into the grid and
            // rebuilds the group and port lists.
            ShowDBInfo();
            // After an insert, m_model is not reloaded from the new row, so the form returns to
            // mode 0. After an update, the same record stays loaded in mode 1.
            if (FormEditType == 2)
            {
                EnableOrDisableEdit(0);
            }
            else
            {
                if (FormEditType == 3)
                    EnableOrDisableEdit(1);
            }
        }

        /// <summary>
        /// Only the mode changes. The edited text stays in the fields until the next record is
        /// loaded.
        /// </summary>
        private void tsWaiver_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Cancelling a create returns to mode 0, and cancelling a change returns to mode 1.
            // Any other mode is left untouched.
            if (FormEditType == 2)
            {
                EnableOrDisableEdit(0);
            }
            else
                if (FormEditType == 3)
                EnableOrDisableEdit(1);
        }

        private void tsClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Dispose();
            this.Close();
        }
        #endregion


        private void radioGroupAuthority_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelip.Visible = Convert.ToBoolean(radioLinkMode.EditValue);
        }

        /// <summary>
        /// Replaces the team choices, including the ones set in the designer, with the teams of the
        /// chosen group. An empty group value converts to 0.
        /// </summary>
        private void cboGroup_EditValueChanged(object sender, EventArgs e)
        {
            // Queries the teams of the chosen group each time the group value changes, including
            // when a double-click sets it.
            DataTable dt = new sys_EquipManager().EquipTeamTable(Convert.ToInt32(cboGroup.EditValue)).Tables[0];
            cboTeam.Properties.Items.Clear();
            foreach (DataRow dw in dt.Rows)
            {

                // Each row must have a Team column. The raw cell value is added as the item.
                cboTeam.Properties.Items.Add(dw["Team"]);
            }
        }

        /// <summary>
        /// Link mode 0 hides the IP fields, and modes 1 and 2 show them. The designer disables item
        /// 2, so it only appears when a stored record carries it.
        /// </summary>
        private void radioLinkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Values outside 0 to 2 leave panelip as it was.
            switch (Convert.ToInt32(radioLinkMode.EditValue))
            {
                case 0://串口连接
                    panelip.Visible = false;

                    break;
                case 1:// TCP服务端
                    panelip.Visible = true;

                    break;
                case 2:// TCP客户端
                    panelip.Visible = true;

                    break;

                default:
                    break;
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the bar manager, so it is released with the form.
            if (disposing && (this.components != null)) this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the toolbar at the top, the edit panel docked below it, and the grid
        /// filling the rest. It wires the toolbar, Load, Shown, double-click, group-change and
        /// link-mode handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmsysEquip));
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.tsRefrush = new DevExpress.XtraBars.BarButtonItem();
            this.tsCreate = new DevExpress.XtraBars.BarButtonItem();
            this.tsChange = new DevExpress.XtraBars.BarButtonItem();
            this.tsDelete = new DevExpress.XtraBars.BarButtonItem();
            this.tsSave = new DevExpress.XtraBars.BarButtonItem();
            this.tsWaiver = new DevExpress.XtraBars.BarLargeButtonItem();
            this.tsClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barManagerTop = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkTiming = new DevExpress.XtraEditors.CheckEdit();
            this.radioLinkMode = new DevExpress.XtraEditors.RadioGroup();
            this.cboTeam = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelip = new System.Windows.Forms.Panel();
            this.txtipport = new DevExpress.XtraEditors.TextEdit();
            this.txtip = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cbxio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cboComm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cboGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddr = new DevExpress.XtraEditors.TextEdit();
            this.gridControlList = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridViewList = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridViewList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cboIOMode = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTiming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioLinkMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTeam.Properties)).BeginInit();
            this.panelip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtipport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboComm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIOMode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(337, 173);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tsRefrush),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsCreate, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsWaiver),
            new DevExpress.XtraBars.LinkPersistInfo(this.tsClose, true)});
            this.bar1.Text = "Tools";
            // 
            // tsRefrush
            // 
            this.tsRefrush.Caption = "刷新";
            this.tsRefrush.Glyph = ((System.Drawing.Image)(resources.GetObject("tsRefrush.Glyph")));
            this.tsRefrush.Id = 0;
            this.tsRefrush.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("tsRefrush.LargeGlyph")));
            this.tsRefrush.Name = "tsRefrush";
            this.tsRefrush.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tsRefrush.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsRefrush_ItemClick);
            // 
            // tsCreate
            // 
            this.tsCreate.Caption = "创建";
            this.tsCreate.Glyph = ((System.Drawing.Image)(resources.GetObject("tsCreate.Glyph")));
            this.tsCreate.Id = 1;
            this.tsCreate.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("tsCreate.LargeGlyph")));
            this.tsCreate.Name = "tsCreate";
            this.tsCreate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tsCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsCreate_ItemClick);
            // 
            // tsChange
            // 
            this.tsChange.Caption = "修改";
            this.tsChange.Glyph = ((System.Drawing.Image)(resources.GetObject("tsChange.Glyph")));
            this.tsChange.Id = 2;
            this.tsChange.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("tsChange.LargeGlyph")));
            this.tsChange.Name = "tsChange";
            this.tsChange.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tsChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsChange_ItemClick);
            // 
            // tsDelete
            // 
            this.tsDelete.Caption = "删除";
            this.tsDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("tsDelete.Glyph")));
            this.tsDelete.Id = 3;
            this.tsDelete.Name = "tsDelete";
            this.tsDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tsDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsDelete_ItemClick);
            // 
            // tsSave
            // 
            this.tsSave.Caption = "保存";
            this.tsSave.Glyph = ((System.Drawing.Image)(resources.GetObject("tsSave.Glyph")));
            this.tsSave.Id = 4;
            this.tsSave.Name = "tsSave";
            this.tsSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tsSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsSave_ItemClick);
            // 
            // tsWaiver
            // 
            this.tsWaiver.Caption = "放弃";
            this.tsWaiver.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.tsWaiver.Glyph = ((System.Drawing.Image)(resources.GetObject("tsWaiver.Glyph")));
            this.tsWaiver.Id = 5;
            this.tsWaiver.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("tsWaiver.LargeGlyph")));
            this.tsWaiver.Name = "tsWaiver";
            this.tsWaiver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsWaiver_ItemClick);
            // 
            // tsClose
            // 
            this.tsClose.Caption = "关闭";
            this.tsClose.Glyph = ((System.Drawing.Image)(resources.GetObject("tsClose.Glyph")));
            this.tsClose.Id = 7;
            this.tsClose.Name = "tsClose";
            this.tsClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tsClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsClose_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(943, 47);
            // 
            // barManagerTop
            // 
            this.barManagerTop.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManagerTop.DockControls.Add(this.barDockControlTop);
            this.barManagerTop.DockControls.Add(this.barDockControlBottom);
            this.barManagerTop.DockControls.Add(this.barDockControlLeft);
            this.barManagerTop.DockControls.Add(this.barDockControlRight);
            this.barManagerTop.Form = this;
            this.barManagerTop.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tsRefrush,
            this.tsCreate,
            this.tsChange,
            this.tsDelete,
            this.tsSave,
            this.tsWaiver,
            this.tsClose});
            this.barManagerTop.MaxItemId = 8;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 493);
            this.barDockControlBottom.Size = new System.Drawing.Size(943, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 446);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(943, 47);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 446);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cboIOMode);
            this.panelControl1.Controls.Add(this.chkTiming);
            this.panelControl1.Controls.Add(this.radioLinkMode);
            this.panelControl1.Controls.Add(this.cboTeam);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.panelip);
            this.panelControl1.Controls.Add(this.cbxio);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.cboComm);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cboGroup);
            this.panelControl1.Controls.Add(this.txtRemark);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtName);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtAddr);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 47);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(943, 138);
            this.panelControl1.TabIndex = 65;
            // 
            // chkTiming
            // 
            this.chkTiming.Location = new System.Drawing.Point(259, 80);
            this.chkTiming.Name = "chkTiming";
            this.chkTiming.Properties.Caption = "使能定时控制";
            this.chkTiming.Size = new System.Drawing.Size(115, 19);
            this.chkTiming.TabIndex = 69;
            // 
            // radioLinkMode
            // 
            this.radioLinkMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.radioLinkMode.EditValue = 0;
            this.radioLinkMode.Location = new System.Drawing.Point(489, 15);
            this.radioLinkMode.Name = "radioLinkMode";
            this.radioLinkMode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioLinkMode.Properties.Appearance.Options.UseBackColor = true;
            this.radioLinkMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioLinkMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "串口连接"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "网络连接"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "TCP客户端", false)});
            this.radioLinkMode.Size = new System.Drawing.Size(256, 28);
            this.radioLinkMode.TabIndex = 68;
            this.radioLinkMode.ToolTip = "串口连接：终端采用串口通讯，可以RS232或者RS485方式\r\nTCP服务端：终端作为TCP服务端模式通讯，端口号为终端的服务端口号。\r\nTCP客户端：终端作为TCP客户端模式通讯，端口号为服务器的服务端" +
                "口号。";
            this.radioLinkMode.SelectedIndexChanged += new System.EventHandler(this.radioLinkMode_SelectedIndexChanged);
            // 
            // cboTeam
            // 
            this.cboTeam.EditValue = "布局1";
            this.cboTeam.Location = new System.Drawing.Point(284, 49);
            this.cboTeam.Name = "cboTeam";
            this.cboTeam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTeam.Properties.Items.AddRange(new object[] {
            "区域1",
            "自定义区域"});
            this.cboTeam.Size = new System.Drawing.Size(100, 20);
            this.cboTeam.TabIndex = 67;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(218, 51);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 66;
            this.labelControl10.Text = "区域组织：";
            // 
            // panelip
            // 
            this.panelip.Controls.Add(this.txtipport);
            this.panelip.Controls.Add(this.txtip);
            this.panelip.Controls.Add(this.labelControl8);
            this.panelip.Controls.Add(this.labelControl9);
            this.panelip.Location = new System.Drawing.Point(438, 42);
            this.panelip.Name = "panelip";
            this.panelip.Size = new System.Drawing.Size(239, 76);
            this.panelip.TabIndex = 60;
            this.panelip.Visible = false;
            // 
            // txtipport
            // 
            this.txtipport.EditValue = "60000";
            this.txtipport.Location = new System.Drawing.Point(50, 41);
            this.txtipport.MenuManager = this.barManagerTop;
            this.txtipport.Name = "txtipport";
            this.txtipport.Properties.Mask.EditMask = "n0";
            this.txtipport.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtipport.Size = new System.Drawing.Size(66, 20);
            this.txtipport.TabIndex = 56;
            this.txtipport.ToolTip = "socket连接端口，有效范围（1-65535）";
            // 
            // txtip
            // 
            this.txtip.EditValue = "192.168.1.12";
            this.txtip.Location = new System.Drawing.Point(50, 9);
            this.txtip.MenuManager = this.barManagerTop;
            this.txtip.Name = "txtip";
            this.txtip.Size = new System.Drawing.Size(170, 20);
            this.txtip.TabIndex = 53;
            this.txtip.ToolTip = "设备ip";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(4, 44);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(40, 14);
            this.labelControl8.TabIndex = 55;
            this.labelControl8.Text = "端口号:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(5, 12);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(39, 14);
            this.labelControl9.TabIndex = 57;
            this.labelControl9.Text = "IP地址:";
            // 
            // cbxio
            // 
            this.cbxio.EditValue = "1";
            this.cbxio.Location = new System.Drawing.Point(77, 80);
            this.cbxio.MenuManager = this.barManagerTop;
            this.cbxio.Name = "cbxio";
            this.cbxio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxio.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32"});
            this.cbxio.Size = new System.Drawing.Size(45, 20);
            this.cbxio.TabIndex = 59;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(443, 52);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(40, 14);
            this.labelControl6.TabIndex = 52;
            this.labelControl6.Text = "串口号:";
            // 
            // cboComm
            // 
            this.cboComm.EditValue = "COM1";
            this.cboComm.Location = new System.Drawing.Point(489, 49);
            this.cboComm.MenuManager = this.barManagerTop;
            this.cboComm.Name = "cboComm";
            this.cboComm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboComm.Properties.Items.AddRange(new object[] {
            "布局1",
            "布局2"});
            this.cboComm.Size = new System.Drawing.Size(62, 20);
            this.cboComm.TabIndex = 51;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(431, 21);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 14);
            this.labelControl7.TabIndex = 49;
            this.labelControl7.Text = "连接方式:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 83);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 14);
            this.labelControl3.TabIndex = 47;
            this.labelControl3.Text = "使用通道:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(218, 21);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 46;
            this.labelControl2.Text = "所属区域：";
            // 
            // cboGroup
            // 
            this.cboGroup.Location = new System.Drawing.Point(284, 18);
            this.cboGroup.MenuManager = this.barManagerTop;
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGroup.Size = new System.Drawing.Size(116, 20);
            this.cboGroup.TabIndex = 45;
            this.cboGroup.EditValueChanged += new System.EventHandler(this.cboGroup_EditValueChanged);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(77, 110);
            this.txtRemark.MenuManager = this.barManagerTop;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(323, 20);
            this.txtRemark.TabIndex = 22;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(37, 113);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(28, 14);
            this.labelControl5.TabIndex = 23;
            this.labelControl5.Text = "描述:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 53);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 14);
            this.labelControl4.TabIndex = 21;
            this.labelControl4.Text = "设备地址:";
            // 
            // txtName
            // 
            this.txtName.EditValue = "txtName";
            this.txtName.Location = new System.Drawing.Point(77, 18);
            this.txtName.MenuManager = this.barManagerTop;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(116, 20);
            this.txtName.TabIndex = 14;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(25, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 14);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "设备名:";
            // 
            // txtAddr
            // 
            this.txtAddr.EditValue = "1";
            this.txtAddr.Location = new System.Drawing.Point(77, 50);
            this.txtAddr.MenuManager = this.barManagerTop;
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Size = new System.Drawing.Size(116, 20);
            this.txtAddr.TabIndex = 58;
            // 
            // gridControlList
            // 
            this.gridControlList.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlList.Location = new System.Drawing.Point(0, 185);
            this.gridControlList.MainView = this.advBandedGridViewList;
            this.gridControlList.MenuManager = this.barManagerTop;
            this.gridControlList.Name = "gridControlList";
            this.gridControlList.Size = new System.Drawing.Size(943, 308);
            this.gridControlList.TabIndex = 66;
            this.gridControlList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridViewList,
            this.gridViewList});
            this.gridControlList.DoubleClick += new System.EventHandler(this.gridControlList_DoubleClick);
            // 
            // advBandedGridViewList
            // 
            this.advBandedGridViewList.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.advBandedGridViewList.GridControl = this.gridControlList;
            this.advBandedGridViewList.Name = "advBandedGridViewList";
            this.advBandedGridViewList.OptionsBehavior.Editable = false;
            this.advBandedGridViewList.OptionsBehavior.ReadOnly = true;
            this.advBandedGridViewList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advBandedGridViewList.OptionsView.ColumnAutoWidth = true;
            this.advBandedGridViewList.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "用户信息表";
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            // 
            // gridViewList
            // 
            this.gridViewList.GridControl = this.gridControlList;
            this.gridViewList.Name = "gridViewList";
            this.gridViewList.OptionsView.ShowGroupPanel = false;
            // 
            // cboIOMode
            // 
            this.cboIOMode.EditValue = "输出";
            this.cboIOMode.Location = new System.Drawing.Point(131, 79);
            this.cboIOMode.Name = "cboIOMode";
            this.cboIOMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIOMode.Properties.Items.AddRange(new object[] {
            "输出",
            "输入"});
            this.cboIOMode.Size = new System.Drawing.Size(62, 20);
            this.cboIOMode.TabIndex = 70;
            // 
            // FrmsysEquip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(943, 493);
            this.Controls.Add(this.gridControlList);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmsysEquip";
            this.Text = "设备信息";
            this.Load += new System.EventHandler(this.FrmsysEquip_Load);
            this.Shown += new System.EventHandler(this.FrmsysEquip_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTiming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioLinkMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTeam.Properties)).EndInit();
            this.panelip.ResumeLayout(false);
            this.panelip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtipport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboComm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIOMode.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 窗体变量

        /// <summary>
        /// Container created in InitializeComponent that holds barManagerTop for disposal.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem tsRefrush;
        private DevExpress.XtraBars.BarButtonItem tsCreate;
        private DevExpress.XtraBars.BarButtonItem tsChange;
        private DevExpress.XtraBars.BarButtonItem tsDelete;
        private DevExpress.XtraBars.BarButtonItem tsSave;
        private DevExpress.XtraBars.BarLargeButtonItem tsWaiver;
        private DevExpress.XtraBars.BarButtonItem tsClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManagerTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private PanelControl panelControl1;
        private TextEdit txtName;
        private LabelControl labelControl1;
        private LabelControl labelControl4;
        private TextEdit txtRemark;
        private LabelControl labelControl5;
 
        private GridControl gridControlList;
        private GridView gridViewList;
        private AdvBandedGridView advBandedGridViewList;
        private GridBand gridBand1;
        /// <summary>
        /// Lookup bound to dtgroup. Its EditValue is a group ID and drives the team list.
        /// </summary>
        private LookUpEdit cboGroup;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private ComboBoxEdit cboComm;
        private TextEdit txtipport;
        private LabelControl labelControl8;
        private TextEdit txtip;
        private LabelControl labelControl9;
        /// <summary>
        /// Holds the items "1" to "32". Only SelectedIndex is read and written, as Io.
        /// </summary>
        private ComboBoxEdit cbxio;
        /// <summary>
        /// Hidden by default and shown for link modes 1 and 2.
        /// </summary>
        private System.Windows.Forms.Panel panelip;
        private TextEdit txtAddr;

        /// <summary>
        /// Team choices come from cboGroup_EditValueChanged. Save reads the text as Team.
        /// </summary>
        private ComboBoxEdit cboTeam;
        private LabelControl labelControl10;
 
        /// <summary>
        /// Item values 0 to 2 are ints, read with Convert.ToInt32 both in save and in the
        /// visibility switch.
        /// </summary>
        private RadioGroup radioLinkMode;
        private CheckEdit chkTiming;
        /// <summary>
        /// SelectedIndex maps directly to IOMode: 0 is "输出" and 1 is "输入".
        /// </summary>
        private ComboBoxEdit cboIOMode;

        #endregion
    }
}
