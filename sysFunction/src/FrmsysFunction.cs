/*
 * Maintains sub-menu function records in a dockable form that has a read-only grid, an edit panel
 * and a toolbar. Load checks the user's authority. Shown binds the menu-group lookup, fills the
 * grid and builds the icon combo. A grid double-click fetches one record into m_model and the edit
 * fields. Create and Change switch to an edit mode. Save copies the fields back into m_model and
 * calls FunctionExec with an operation code picked by the mode, as Delete does with its own code.
 * FormEditType holds the current mode and decides which toolbar buttons and handlers act.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using JYBLL;
using JYCommon;
using JYMethord;
using JYModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace sysFunction
{
    public class FrmsysFunction : DockContent
    {
        /// <summary>
        /// Current mode, set only by EnableOrDisableEdit. The double-click, Save and Cancel
        /// handlers read it.
        /// </summary>
        private int FormEditType;
        private IContainer components;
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
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtFrmUrl;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.RadioGroup rdoAutoLoad;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewList;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridViewList;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraEditors.LookUpEdit cboMenuGroupName;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtSubMEnuName;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbICO;
        /// <summary>
        /// The record being shown or edited. A double-click replaces it with a fresh GetModel
        /// result, and Shown and Create set its ID to 0. Save and Delete pass the whole object to
        /// FunctionExec.
        /// </summary>
        private sys_FunctionModel m_model = new sys_FunctionModel();
        /// <summary>
        /// The grid's data source, replaced on every ShowDBInfo.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// The group lookup's data source, replaced on every BindGroup.
        /// </summary>
        private DataTable dtgroup = new DataTable();
        /// <summary>
        /// Copied once, when the form is constructed, so later changes to LoginUser.Authority do
        /// not reach this form.
        /// </summary>
        private int userAuthority = LoginUser.Authority;
        /// <summary>
        /// The form owns this list. cmbICO draws from it, and the double-click handler resolves
        /// icon keys against it.
        /// </summary>
        private ImageList imglist = new ImageList();

        public FrmsysFunction()
        {
            // Only builds and wires the controls; no data is read until Shown.
            this.InitializeComponent();
        }
        /// <summary>
        /// Rebuilds the icon list from the dictionary in its enumeration order. For example, keys
        /// "a" then "b" give combo items ("a", 0, 0) and ("b", 1, 1).
        /// </summary>
        private void AddItems(DevExpress.XtraEditors.ImageComboBoxEdit editor, Dictionary<string, Image> dicimage)
        {
            // The list of the previous Shown is released before it is replaced.
            imglist.Dispose();
            imglist = new ImageList();
            // The size is set before any image is added, so every image is stored at that size.
            imglist.ImageSize = new Size(CParam.ImageSizeW, CParam.ImageSizeH);
            foreach (KeyValuePair<string, Image> pair in dicimage)
            {
                imglist.Images.Add(pair.Key, pair.Value);
            }
            editor.Properties.Items.Clear();
            for (int i = 0; i < imglist.Images.Count; i++)
            {
                // The item text is the image key and both value and image index equal i, so an
                // icon's position in the combo equals its index in imglist.
                editor.Properties.Items.Add(new ImageComboBoxItem(imglist.Images.Keys[i], i, i));
            }
            editor.Properties.LargeImages = imglist;
        }

        /// <summary>
        /// Runs before Shown, so the authority check comes before any database read.
        /// </summary>
        private void FrmFunction_Load(object sender, EventArgs e)
        {
            // Only authority 0 may use this screen; any higher value is refused and the form
            // closes before it is shown.
            if (this.userAuthority > 0)
            {
                MessageBox.Show("用户权限不够", "禁止操作", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                base.Close();
            }
        }

        private void FrmFunction_Shown(object sender, EventArgs e)
        {
            // Groups and icons must be loaded before any record is shown, because loading a record
            // looks up its group ID and icon key in them.
            this.ShowDBInfo();
            this.AddItems(this.cmbICO, AppImageInfo.DicImage);
            this.EnableOrDisableEdit(0);
            // Resets the model so a later Save or Delete does not act on a previously loaded
            // record.
            this.m_model.ID = 0;
        }

        /// <summary>
        /// The grid is read-only from the designer, so only these seven editors change with the
        /// mode.
        /// </summary>
        private void IsFormReadOnly(bool readOnly)
        {
            this.txtName.Properties.ReadOnly = readOnly;
            this.txtFrmUrl.Properties.ReadOnly = readOnly;
            this.txtRemark.Properties.ReadOnly = readOnly;
            this.txtSubMEnuName.Properties.ReadOnly = readOnly;
            this.cboMenuGroupName.Properties.ReadOnly = readOnly;
            this.rdoAutoLoad.Properties.ReadOnly = readOnly;
            this.cmbICO.Properties.ReadOnly = readOnly;
        }

        /// <summary>
        /// Modes: 0 = nothing selected, 1 = a record loaded from the grid, 2 = creating, 3 =
        /// editing. Modes 2 and 3 leave only Save and Cancel enabled, so the user cannot refresh,
        /// close or pick another row mid-edit.
        /// </summary>
        private void EnableOrDisableEdit(int seltype)
        {
            // Stored before the branches, so a value other than 0 to 3 is recorded while the
            // buttons and editors keep their previous state.
            this.FormEditType = seltype;
            if ((seltype == 2) || (seltype == 3))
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
            else if (seltype == 1)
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
            else if (seltype == 0)
            {
                this.IsFormReadOnly(true);
                this.tsRefrush.Enabled = true;
                this.tsCreate.Enabled = true;
                this.tsClose.Enabled = true;
                // Change and Delete act on m_model, so they stay off while no record has been
                // loaded.
                this.tsChange.Enabled = false;
                this.tsDelete.Enabled = false;
                this.tsSave.Enabled = false;
                this.tsWaiver.Enabled = false;
            }
        }

        /// <summary>
        /// Fetches the group table and binds it to the lookup. A missing ID, CreateDate or ICO
        /// column makes the indexer return null and the next line throw.
        /// </summary>
        public void BindGroup()
        {
            // Detached before the table is replaced, so the editor is never bound to the old table
            // while the new one is read.
            this.cboMenuGroupName.Properties.DataSource = null;
            this.dtgroup = new sys_MenuGroupManager().MenuGroupTable("0", 0).Tables[0];
            this.dtgroup.Columns["ID"].ColumnMapping = MappingType.Hidden;
            this.dtgroup.Columns["CreateDate"].ColumnMapping = MappingType.Hidden;
            this.dtgroup.Columns["ICO"].ColumnMapping = MappingType.Hidden;
            this.cboMenuGroupName.Properties.DataSource = this.dtgroup;
            this.cboMenuGroupName.Properties.DisplayMember = "Name";
            // With ID as value member, EditValue is the chosen row's ID, and Save converts it to
            // GroupID.
            this.cboMenuGroupName.Properties.ValueMember = "ID";
        }

        /// <summary>
        /// Shown, Refresh and Save call this. It rebinds groups and replaces the grid rows, but
        /// leaves FormEditType and m_model untouched.
        /// </summary>
        public void ShowDBInfo()
        {
            this.BindGroup();
            this.dt = new sys_FunctionManager().FunctionTable("0", 0).Tables[0];
            this.gridControlList.DataSource = this.dt;
            // Called after binding so the column widths fit the rows just loaded.
            this.advBandedGridViewList.BestFitColumns();
        }

        private void gridControlList_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicks are ignored while creating or editing, so typed values are not
            // overwritten by a grid row.
            if (this.FormEditType >= 2)
            {
                return;
            }
            if (this.advBandedGridViewList.DataRowCount > 0)
            {
                // The first selected row decides which record is loaded.
                int rowHandle = this.advBandedGridViewList.GetSelectedRows()[0];
                this.m_model.ID = Convert.ToInt32(this.advBandedGridViewList.GetRowCellValue(rowHandle, "ID"));
                // Only the ID comes from the grid; every field shown below comes from the record
                // that GetModel returns.
                this.m_model = new sys_FunctionManager().GetModel(this.m_model.ID);
                this.txtName.Text = this.m_model.Name;
                this.txtFrmUrl.Text = this.m_model.FrmUrl;
                // The lookup shows a group name only when this value equals one of its ID values,
                // type included.
                this.cboMenuGroupName.EditValue = Convert.ToInt64(this.m_model.GroupID);
                this.txtSubMEnuName.Text = this.m_model.SubMenuName;
                this.txtRemark.Text = this.m_model.Remark;
                // The icon is stored by key; IndexOfKey gives -1 for a key not in the list, which
                // leaves no icon selected.
                this.cmbICO.SelectedIndex = this.imglist.Images.IndexOfKey(this.m_model.ICO);
                // Only "Y" selects the first option; any other value, null included, selects the
                // second.
                if (this.m_model.IsAutoLoad == "Y")
                {
                    this.rdoAutoLoad.SelectedIndex = 0;
                }
                else
                {
                    this.rdoAutoLoad.SelectedIndex = 1;
                }
                // Mode 1 enables Change and Delete for the record just loaded.
                this.EnableOrDisableEdit(1);
            }
        }

        private void tsRefrush_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ShowDBInfo();
        }

        private void tsCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ID 0 marks the save as a new record; the fields keep whatever the last loaded record
            // put there.
            this.m_model.ID = 0;
            // The placeholder is filled only when the name is empty. Its remark explains that the
            // leading digit sets the menu order.
            if (this.txtName.Text == "")
            {
                this.txtName.Text = "1新子菜单";
                this.txtRemark.Text = "第一个字符【1】为菜单的排列顺序,【新子菜单】为菜单名";
            }
            this.EnableOrDisableEdit(2);
        }

        /// <summary>
        /// No checks are needed here, because the button is enabled only in mode 1, after a record
        /// has been loaded.
        /// </summary>
        private void tsChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.EnableOrDisableEdit(3);
        }

        private void tsDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The button is enabled only in mode 1. This extra check skips the dialog when the
            // grid is empty.
            if (this.advBandedGridViewList.DataRowCount > 0)
            {
                try
                {
                    string title = "您确定要删除【" + this.txtName.Text + "】？\r\n";
                    if (MessageBox.Show(title, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Deletes by the model last loaded with a double-click, not by the grid's
                        // focused row; the confirmation shows the name field's text.
                        string result = new sys_FunctionManager().FunctionExec("1", this.m_model);
                        // The manager's returned text is shown as it is, and the reload below runs
                        // whatever it says.
                        MessageBox.Show(result, "提示信息：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Reruns the Shown setup: reload, rebuild icons, back to mode 0, model ID
                        // reset.
                        this.FrmFunction_Shown(sender, e);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the dialog or the manager is shown, and the mode stays as
                    // it was.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Every field is copied into m_model before the mode is checked. In mode 2, the ID is
        /// still 0 from Create.
        /// </summary>
        private void tsSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.m_model.Name = this.txtName.Text.Trim();
            this.m_model.FrmUrl = this.txtFrmUrl.Text.Trim();
            // With no group chosen, EditValue is null and Convert.ToInt32 gives 0.
            this.m_model.GroupID = Convert.ToInt32(this.cboMenuGroupName.EditValue);
            this.m_model.SubMenuName = this.txtSubMEnuName.Text.Trim();
            this.m_model.Remark = this.txtRemark.Text.Trim();
            // Mirrors the load rule: the first radio option is saved as "Y", everything else as
            // "N".
            this.m_model.IsAutoLoad = (this.rdoAutoLoad.SelectedIndex == 0) ? "Y" : "N";
            // The combo text is the image key, which is what the load path passes to IndexOfKey.
            this.m_model.ICO = this.cmbICO.Text;
            // Mode 2 sends operation "0" and mode 3 sends "2". Delete uses "1". Any other mode
            // calls the manager not at all but still reloads below.
            switch (this.FormEditType)
            {
                case 2:
                    {
                        string result = new sys_FunctionManager().FunctionExec("0", this.m_model);
                        MessageBox.Show(result, "提示信息：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }
                case 3:
                    {
                        string result = new sys_FunctionManager().FunctionExec("2", this.m_model);
                        MessageBox.Show(result, "提示信息：", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        break;
                    }
            }
            // Reloads so that the grid shows the created or changed row.
            this.ShowDBInfo();
            // ShowDBInfo does not touch FormEditType, so the mode read here is still the one used
            // by the save. After creating, nothing is selected (0); after editing, the model still
            // holds the record (1).
            if (this.FormEditType == 2)
            {
                this.EnableOrDisableEdit(0);
            }
            else if (this.FormEditType == 3)
            {
                this.EnableOrDisableEdit(1);
            }
        }

        /// <summary>
        /// Cancel is enabled only in modes 2 and 3, so one of these branches always runs when it is
        /// clicked.
        /// </summary>
        private void tsWaiver_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the mode is restored; the fields keep the values that were typed.
            if (this.FormEditType == 2)
            {
                this.EnableOrDisableEdit(0);
            }
            else if (this.FormEditType == 3)
            {
                this.EnableOrDisableEdit(1);
            }
        }

        /// <summary>
        /// Close is enabled only in modes 0 and 1, so a pending edit has to be saved or cancelled
        /// first.
        /// </summary>
        private void tsClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            base.Dispose();
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the bar manager, which InitializeComponent creates with it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a toolbar with seven buttons, the edit panel docked at the top and the
        /// grid filling the rest. Each button's ItemClick, the grid's DoubleClick, Load and Shown
        /// are wired to the handlers above. The radio items carry the values 1 and 0, but the code
        /// reads and writes SelectedIndex only. The BeginInit and EndInit calls bracket the
        /// property setup so that each control applies its settings together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FrmsysFunction));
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
            this.cmbICO = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtSubMEnuName = new DevExpress.XtraEditors.TextEdit();
            this.cboMenuGroupName = new DevExpress.XtraEditors.LookUpEdit();
            this.rdoAutoLoad = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtFrmUrl = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlList = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridViewList = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridViewList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((ISupportInitialize) this.barManagerTop).BeginInit();
            ((ISupportInitialize) this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize) this.cmbICO.Properties).BeginInit();
            ((ISupportInitialize) this.txtSubMEnuName.Properties).BeginInit();
            ((ISupportInitialize) this.cboMenuGroupName.Properties).BeginInit();
            ((ISupportInitialize) this.rdoAutoLoad.Properties).BeginInit();
            ((ISupportInitialize) this.txtRemark.Properties).BeginInit();
            ((ISupportInitialize) this.txtFrmUrl.Properties).BeginInit();
            ((ISupportInitialize) this.txtName.Properties).BeginInit();
            ((ISupportInitialize) this.gridControlList).BeginInit();
            ((ISupportInitialize) this.advBandedGridViewList).BeginInit();
            ((ISupportInitialize) this.gridViewList).BeginInit();
            base.SuspendLayout();
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new Point(0x151, 0xad);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.tsRefrush), new DevExpress.XtraBars.LinkPersistInfo(this.tsCreate, true), new DevExpress.XtraBars.LinkPersistInfo(this.tsChange), new DevExpress.XtraBars.LinkPersistInfo(this.tsDelete), new DevExpress.XtraBars.LinkPersistInfo(this.tsSave, true), new DevExpress.XtraBars.LinkPersistInfo(this.tsWaiver), new DevExpress.XtraBars.LinkPersistInfo(this.tsClose, true) });
            this.bar1.Text = "Tools";
            this.tsRefrush.Caption = "刷新";
            this.tsRefrush.Glyph = (Image) manager.GetObject("tsRefrush.Glyph");
            this.tsRefrush.Id = 0;
            this.tsRefrush.LargeGlyph = (Image) manager.GetObject("tsRefrush.LargeGlyph");
            this.tsRefrush.Name = "tsRefrush";
            this.tsRefrush.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tsRefrush.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsRefrush_ItemClick);
            this.tsCreate.Caption = "创建";
            this.tsCreate.Glyph = (Image) manager.GetObject("tsCreate.Glyph");
            this.tsCreate.Id = 1;
            this.tsCreate.LargeGlyph = (Image) manager.GetObject("tsCreate.LargeGlyph");
            this.tsCreate.Name = "tsCreate";
            this.tsCreate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tsCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsCreate_ItemClick);
            this.tsChange.Caption = "修改";
            this.tsChange.Glyph = (Image) manager.GetObject("tsChange.Glyph");
            this.tsChange.Id = 2;
            this.tsChange.LargeGlyph = (Image) manager.GetObject("tsChange.LargeGlyph");
            this.tsChange.Name = "tsChange";
            this.tsChange.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tsChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsChange_ItemClick);
            this.tsDelete.Caption = "删除";
            this.tsDelete.Glyph = (Image) manager.GetObject("tsDelete.Glyph");
            this.tsDelete.Id = 3;
            this.tsDelete.Name = "tsDelete";
            this.tsDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tsDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsDelete_ItemClick);
            this.tsSave.Caption = "保存";
            this.tsSave.Glyph = (Image) manager.GetObject("tsSave.Glyph");
            this.tsSave.Id = 4;
            this.tsSave.Name = "tsSave";
            this.tsSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tsSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsSave_ItemClick);
            this.tsWaiver.Caption = "放弃";
            this.tsWaiver.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.tsWaiver.Glyph = (Image) manager.GetObject("tsWaiver.Glyph");
            this.tsWaiver.Id = 5;
            this.tsWaiver.LargeGlyph = (Image) manager.GetObject("tsWaiver.LargeGlyph");
            this.tsWaiver.Name = "tsWaiver";
            this.tsWaiver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsWaiver_ItemClick);
            this.tsClose.Caption = "关闭";
            this.tsClose.Glyph = (Image) manager.GetObject("tsClose.Glyph");
            this.tsClose.Id = 7;
            this.tsClose.Name = "tsClose";
            this.tsClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tsClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsClose_ItemClick);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(0x2e6, 0x2f);
            this.barManagerTop.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar1 });
            this.barManagerTop.DockControls.Add(this.barDockControlTop);
            this.barManagerTop.DockControls.Add(this.barDockControlBottom);
            this.barManagerTop.DockControls.Add(this.barDockControlLeft);
            this.barManagerTop.DockControls.Add(this.barDockControlRight);
            this.barManagerTop.Form = this;
            this.barManagerTop.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.tsRefrush, this.tsCreate, this.tsChange, this.tsDelete, this.tsSave, this.tsWaiver, this.tsClose });
            this.barManagerTop.MaxItemId = 8;
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 0x1ed);
            this.barDockControlBottom.Size = new Size(0x2e6, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0x2f);
            this.barDockControlLeft.Size = new Size(0, 0x1be);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(0x2e6, 0x2f);
            this.barDockControlRight.Size = new Size(0, 0x1be);
            this.panelControl1.Controls.Add(this.cmbICO);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txtSubMEnuName);
            this.panelControl1.Controls.Add(this.cboMenuGroupName);
            this.panelControl1.Controls.Add(this.rdoAutoLoad);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txtRemark);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txtFrmUrl);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtName);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new Point(0, 0x2f);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(0x2e6, 0x67);
            this.panelControl1.TabIndex = 0x41;
            this.cmbICO.Location = new Point(0x23d, 6);
            this.cmbICO.MenuManager = this.barManagerTop;
            this.cmbICO.Name = "cmbICO";
            this.cmbICO.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbICO.Size = new Size(0x9d, 0x14);
            this.cmbICO.TabIndex = 0x48;
            this.labelControl7.Location = new Point(0x15, 70);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(0x48, 14);
            this.labelControl7.TabIndex = 30;
            this.labelControl7.Text = "子菜单组织：";
            this.txtSubMEnuName.Location = new Point(0x63, 0x43);
            this.txtSubMEnuName.MenuManager = this.barManagerTop;
            this.txtSubMEnuName.Name = "txtSubMEnuName";
            this.txtSubMEnuName.Size = new Size(0x92, 0x14);
            this.txtSubMEnuName.TabIndex = 0x1d;
            this.cboMenuGroupName.Location = new Point(0x63, 0x26);
            this.cboMenuGroupName.Name = "cboMenuGroupName";
            this.cboMenuGroupName.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cboMenuGroupName.Size = new Size(0x92, 0x14);
            this.cboMenuGroupName.TabIndex = 0x1c;
            this.rdoAutoLoad.BackgroundImageLayout = ImageLayout.None;
            this.rdoAutoLoad.Location = new Point(0x15c, 0x23);
            this.rdoAutoLoad.MenuManager = this.barManagerTop;
            this.rdoAutoLoad.Name = "rdoAutoLoad";
            this.rdoAutoLoad.Properties.Appearance.BackColor = Color.Transparent;
            this.rdoAutoLoad.Properties.Appearance.Options.UseBackColor = true;
            this.rdoAutoLoad.Properties.BorderStyle = BorderStyles.Office2003;
            this.rdoAutoLoad.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(1, "激活"), new RadioGroupItem(0, "停用") });
            this.rdoAutoLoad.Size = new Size(0x92, 0x14);
            this.rdoAutoLoad.TabIndex = 0x1b;
            this.labelControl6.Location = new Point(0x120, 0x26);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(0x48, 14);
            this.labelControl6.TabIndex = 0x18;
            this.labelControl6.Text = "是否自启动：";
            this.txtRemark.Location = new Point(0x15c, 0x43);
            this.txtRemark.MenuManager = this.barManagerTop;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new Size(0x17e, 0x14);
            this.txtRemark.TabIndex = 0x16;
            this.labelControl5.Location = new Point(0x120, 70);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(0x1c, 14);
            this.labelControl5.TabIndex = 0x17;
            this.labelControl5.Text = "描述:";
            this.txtFrmUrl.Location = new Point(0x15c, 5);
            this.txtFrmUrl.MenuManager = this.barManagerTop;
            this.txtFrmUrl.Name = "txtFrmUrl";
            this.txtFrmUrl.Size = new Size(0x92, 0x14);
            this.txtFrmUrl.TabIndex = 20;
            this.labelControl4.Location = new Point(0x12e, 8);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(40, 14);
            this.labelControl4.TabIndex = 0x15;
            this.labelControl4.Text = "窗体Dll:";
            this.labelControl3.Location = new Point(0x15, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x48, 14);
            this.labelControl3.TabIndex = 0x13;
            this.labelControl3.Text = "子菜单名称：";
            this.txtName.EditValue = "txtName";
            this.txtName.Location = new Point(0x63, 6);
            this.txtName.MenuManager = this.barManagerTop;
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(0x92, 0x14);
            this.txtName.TabIndex = 14;
            this.labelControl2.Location = new Point(0x201, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(60, 14);
            this.labelControl2.TabIndex = 0x11;
            this.labelControl2.Text = "菜单图标：";
            this.labelControl1.Location = new Point(0x1d, 0x29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x40, 14);
            this.labelControl1.TabIndex = 0x10;
            this.labelControl1.Text = "主菜单名称:";
            this.gridControlList.Dock = DockStyle.Fill;
            this.gridControlList.Location = new Point(0, 150);
            this.gridControlList.MainView = this.advBandedGridViewList;
            this.gridControlList.MenuManager = this.barManagerTop;
            this.gridControlList.Name = "gridControlList";
            this.gridControlList.Size = new Size(0x2e6, 0x157);
            this.gridControlList.TabIndex = 0x42;
            this.gridControlList.ViewCollection.AddRange(new BaseView[] { this.advBandedGridViewList, this.gridViewList });
            this.gridControlList.DoubleClick += new EventHandler(this.gridControlList_DoubleClick);
            this.advBandedGridViewList.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] { this.gridBand1 });
            this.advBandedGridViewList.GridControl = this.gridControlList;
            this.advBandedGridViewList.Name = "advBandedGridViewList";
            this.advBandedGridViewList.OptionsBehavior.Editable = false;
            this.advBandedGridViewList.OptionsBehavior.ReadOnly = true;
            this.advBandedGridViewList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advBandedGridViewList.OptionsView.ColumnAutoWidth = true;
            this.advBandedGridViewList.OptionsView.ShowGroupPanel = false;
            this.gridBand1.Caption = "用户信息表";
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridViewList.GridControl = this.gridControlList;
            this.gridViewList.Name = "gridViewList";
            this.gridViewList.OptionsView.ShowGroupPanel = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2e6, 0x1ed);
            base.Controls.Add(this.gridControlList);
            base.Controls.Add(this.panelControl1);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            this.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            base.Name = "FrmsysFunction";
            this.Text = "软件子菜单";
            base.Load += new EventHandler(this.FrmFunction_Load);
            base.Shown += new EventHandler(this.FrmFunction_Shown);
            ((ISupportInitialize) this.barManagerTop).EndInit();
            ((ISupportInitialize) this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize) this.cmbICO.Properties).EndInit();
            ((ISupportInitialize) this.txtSubMEnuName.Properties).EndInit();
            ((ISupportInitialize) this.cboMenuGroupName.Properties).EndInit();
            ((ISupportInitialize) this.rdoAutoLoad.Properties).EndInit();
            ((ISupportInitialize) this.txtRemark.Properties).EndInit();
            ((ISupportInitialize) this.txtFrmUrl.Properties).EndInit();
            ((ISupportInitialize) this.txtName.Properties).EndInit();
            ((ISupportInitialize) this.gridControlList).EndInit();
            ((ISupportInitialize) this.advBandedGridViewList).EndInit();
            ((ISupportInitialize) this.gridViewList).EndInit();
            base.ResumeLayout(false);
        }
    }
}
