namespace appEquip.EquipView {
    partial class FrmTiming {
            /// <summary>
            /// Required designer variable.
            /// </summary>
            private System.ComponentModel.IContainer components = null;
            private DevExpress.XtraBars.BarManager barManagerTop;
            private DevExpress.XtraBars.Bar bar1;
            private DevExpress.XtraBars.BarButtonItem tsRefrush;
            private DevExpress.XtraBars.BarButtonItem tsCreate;
            private DevExpress.XtraBars.BarButtonItem tsChange;
            private DevExpress.XtraBars.BarButtonItem tsDelete;
            private DevExpress.XtraBars.BarButtonItem tsSave;
            private DevExpress.XtraBars.BarLargeButtonItem tsWaiver;
            private DevExpress.XtraBars.BarButtonItem tsClose;
            private DevExpress.XtraBars.BarDockControl barDockControlTop;
            private DevExpress.XtraBars.BarDockControl barDockControlBottom;
            private DevExpress.XtraBars.BarDockControl barDockControlLeft;
            private DevExpress.XtraBars.BarDockControl barDockControlRight;
            private DevExpress.XtraEditors.PanelControl panelControl1;
            private DevExpress.XtraGrid.GridControl gridControlList;
            private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridViewList;
            private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
            private DevExpress.XtraGrid.Views.Grid.GridView gridViewList;
            private System.Windows.Forms.Label label18;
            public System.Windows.Forms.DateTimePicker dtpEndTime;
            public System.Windows.Forms.DateTimePicker dtpBeginTime;
            private DevExpress.XtraEditors.GroupControl gclWeek;
            private DevExpress.XtraEditors.CheckEdit chkWeek5;
            private DevExpress.XtraEditors.CheckEdit chkWeek6;
            private DevExpress.XtraEditors.CheckEdit chkWeek4;
            private DevExpress.XtraEditors.CheckEdit chkWeek3;
            private DevExpress.XtraEditors.CheckEdit chkWeek2;
            private DevExpress.XtraEditors.CheckEdit chkWeek1;
            private DevExpress.XtraEditors.CheckEdit chkWeek7;
            private DevExpress.XtraEditors.GroupControl gclValidTime;
            public System.Windows.Forms.DateTimePicker dtpDOTime4;
            public System.Windows.Forms.DateTimePicker dtpDOTime3;
            private System.Windows.Forms.Label lblDTimeQuantum1;
            public System.Windows.Forms.DateTimePicker dtpDOTime2;
            private System.Windows.Forms.Label label2;
            private System.Windows.Forms.Label label3;
            public System.Windows.Forms.DateTimePicker dtpDOTime1;
            private System.Windows.Forms.Label label4;
            private DevExpress.XtraEditors.LabelControl labelControl2;
            private DevExpress.XtraEditors.LookUpEdit cboEquip;
            private DevExpress.XtraEditors.ComboBoxEdit cboWorkMode;
            private DevExpress.XtraEditors.TextEdit txtRemark;
            private DevExpress.XtraEditors.LabelControl lable1;
            private DevExpress.XtraEditors.ComboBoxEdit cboDOState1;
            private DevExpress.XtraEditors.ComboBoxEdit cboDOState4;
            private DevExpress.XtraEditors.ComboBoxEdit cboDOState3;
            private DevExpress.XtraEditors.ComboBoxEdit cboDOState2;
            /// <summary>
            /// Clean up any resources being used.
            /// </summary>
            /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            #region Windows Form Designer generated code

            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTiming));
            this.barManagerTop = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.tsRefrush = new DevExpress.XtraBars.BarButtonItem();
            this.tsCreate = new DevExpress.XtraBars.BarButtonItem();
            this.tsChange = new DevExpress.XtraBars.BarButtonItem();
            this.tsDelete = new DevExpress.XtraBars.BarButtonItem();
            this.tsSave = new DevExpress.XtraBars.BarButtonItem();
            this.tsWaiver = new DevExpress.XtraBars.BarLargeButtonItem();
            this.tsClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lable1 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.cboWorkMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cboEquip = new DevExpress.XtraEditors.LookUpEdit();
            this.gclValidTime = new DevExpress.XtraEditors.GroupControl();
            this.cboDOState4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDOState3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDOState2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDOState1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtpDOTime4 = new System.Windows.Forms.DateTimePicker();
            this.dtpDOTime3 = new System.Windows.Forms.DateTimePicker();
            this.dtpBeginTime = new System.Windows.Forms.DateTimePicker();
            this.lblDTimeQuantum1 = new System.Windows.Forms.Label();
            this.dtpDOTime2 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpDOTime1 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.gclWeek = new DevExpress.XtraEditors.GroupControl();
            this.chkWeek5 = new DevExpress.XtraEditors.CheckEdit();
            this.chkWeek6 = new DevExpress.XtraEditors.CheckEdit();
            this.chkWeek4 = new DevExpress.XtraEditors.CheckEdit();
            this.chkWeek3 = new DevExpress.XtraEditors.CheckEdit();
            this.chkWeek2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkWeek1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkWeek7 = new DevExpress.XtraEditors.CheckEdit();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.gridControlList = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridViewList = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridViewList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWorkMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEquip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gclValidTime)).BeginInit();
            this.gclValidTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDOState4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDOState3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDOState2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDOState1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gclWeek)).BeginInit();
            this.gclWeek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeek5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeek6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeek4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeek3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeek2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeek1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeek7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            this.SuspendLayout();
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
            this.tsWaiver.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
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
            this.barDockControlTop.Size = new System.Drawing.Size(771, 47);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 490);
            this.barDockControlBottom.Size = new System.Drawing.Size(771, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 47);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 443);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(771, 47);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 443);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lable1);
            this.panelControl1.Controls.Add(this.txtRemark);
            this.panelControl1.Controls.Add(this.cboWorkMode);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cboEquip);
            this.panelControl1.Controls.Add(this.gclValidTime);
            this.panelControl1.Controls.Add(this.label18);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 47);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(771, 199);
            this.panelControl1.TabIndex = 66;
            // 
            // lable1
            // 
            this.lable1.Location = new System.Drawing.Point(57, 99);
            this.lable1.Name = "lable1";
            this.lable1.Size = new System.Drawing.Size(36, 14);
            this.lable1.TabIndex = 181;
            this.lable1.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(99, 96);
            this.txtRemark.MenuManager = this.barManagerTop;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(116, 20);
            this.txtRemark.TabIndex = 180;
            // 
            // cboWorkMode
            // 
            this.cboWorkMode.EditValue = "禁用";
            this.cboWorkMode.Location = new System.Drawing.Point(99, 60);
            this.cboWorkMode.Name = "cboWorkMode";
            this.cboWorkMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboWorkMode.Properties.Items.AddRange(new object[] {
            "禁用",
            "小时模式",
            "日期模式",
            "星期模式"});
            this.cboWorkMode.Size = new System.Drawing.Size(116, 20);
            this.cboWorkMode.TabIndex = 179;
            this.cboWorkMode.SelectedValueChanged += new System.EventHandler(this.cboWorkMode_SelectedValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(33, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 178;
            this.labelControl2.Text = "所选设备：";
            // 
            // cboEquip
            // 
            this.cboEquip.Location = new System.Drawing.Point(99, 22);
            this.cboEquip.Name = "cboEquip";
            this.cboEquip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEquip.Properties.ReadOnly = true;
            this.cboEquip.Size = new System.Drawing.Size(116, 20);
            this.cboEquip.TabIndex = 177;
            // 
            // gclValidTime
            // 
            this.gclValidTime.Controls.Add(this.cboDOState4);
            this.gclValidTime.Controls.Add(this.cboDOState3);
            this.gclValidTime.Controls.Add(this.cboDOState2);
            this.gclValidTime.Controls.Add(this.cboDOState1);
            this.gclValidTime.Controls.Add(this.dtpDOTime4);
            this.gclValidTime.Controls.Add(this.dtpDOTime3);
            this.gclValidTime.Controls.Add(this.dtpBeginTime);
            this.gclValidTime.Controls.Add(this.lblDTimeQuantum1);
            this.gclValidTime.Controls.Add(this.dtpDOTime2);
            this.gclValidTime.Controls.Add(this.label2);
            this.gclValidTime.Controls.Add(this.label3);
            this.gclValidTime.Controls.Add(this.dtpDOTime1);
            this.gclValidTime.Controls.Add(this.label4);
            this.gclValidTime.Controls.Add(this.gclWeek);
            this.gclValidTime.Controls.Add(this.dtpEndTime);
            this.gclValidTime.Location = new System.Drawing.Point(234, 15);
            this.gclValidTime.Name = "gclValidTime";
            this.gclValidTime.Size = new System.Drawing.Size(525, 169);
            this.gclValidTime.TabIndex = 176;
            this.gclValidTime.Text = "有效时间段";
            // 
            // cboDOState4
            // 
            this.cboDOState4.EditValue = "禁用";
            this.cboDOState4.Location = new System.Drawing.Point(404, 140);
            this.cboDOState4.Name = "cboDOState4";
            this.cboDOState4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDOState4.Properties.Items.AddRange(new object[] {
            "禁用",
            "关闭",
            "打开"});
            this.cboDOState4.Size = new System.Drawing.Size(60, 20);
            this.cboDOState4.TabIndex = 204;
            // 
            // cboDOState3
            // 
            this.cboDOState3.EditValue = "禁用";
            this.cboDOState3.Location = new System.Drawing.Point(404, 109);
            this.cboDOState3.Name = "cboDOState3";
            this.cboDOState3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDOState3.Properties.Items.AddRange(new object[] {
            "禁用",
            "关闭",
            "打开"});
            this.cboDOState3.Size = new System.Drawing.Size(60, 20);
            this.cboDOState3.TabIndex = 203;
            // 
            // cboDOState2
            // 
            this.cboDOState2.EditValue = "禁用";
            this.cboDOState2.Location = new System.Drawing.Point(404, 76);
            this.cboDOState2.Name = "cboDOState2";
            this.cboDOState2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDOState2.Properties.Items.AddRange(new object[] {
            "禁用",
            "关闭",
            "打开"});
            this.cboDOState2.Size = new System.Drawing.Size(60, 20);
            this.cboDOState2.TabIndex = 202;
            // 
            // cboDOState1
            // 
            this.cboDOState1.EditValue = "禁用";
            this.cboDOState1.Location = new System.Drawing.Point(404, 44);
            this.cboDOState1.Name = "cboDOState1";
            this.cboDOState1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDOState1.Properties.Items.AddRange(new object[] {
            "禁用",
            "关闭",
            "打开"});
            this.cboDOState1.Size = new System.Drawing.Size(60, 20);
            this.cboDOState1.TabIndex = 201;
            // 
            // dtpDOTime4
            // 
            this.dtpDOTime4.CustomFormat = "HH:mm";
            this.dtpDOTime4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDOTime4.Location = new System.Drawing.Point(294, 139);
            this.dtpDOTime4.Name = "dtpDOTime4";
            this.dtpDOTime4.ShowUpDown = true;
            this.dtpDOTime4.Size = new System.Drawing.Size(89, 22);
            this.dtpDOTime4.TabIndex = 200;
            // 
            // dtpDOTime3
            // 
            this.dtpDOTime3.CustomFormat = "HH:mm";
            this.dtpDOTime3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDOTime3.Location = new System.Drawing.Point(294, 106);
            this.dtpDOTime3.Name = "dtpDOTime3";
            this.dtpDOTime3.ShowUpDown = true;
            this.dtpDOTime3.Size = new System.Drawing.Size(89, 22);
            this.dtpDOTime3.TabIndex = 198;
            // 
            // dtpBeginTime
            // 
            this.dtpBeginTime.CustomFormat = "yyyy-MM-dd";
            this.dtpBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBeginTime.Location = new System.Drawing.Point(15, 31);
            this.dtpBeginTime.Name = "dtpBeginTime";
            this.dtpBeginTime.Size = new System.Drawing.Size(95, 22);
            this.dtpBeginTime.TabIndex = 156;
            // 
            // lblDTimeQuantum1
            // 
            this.lblDTimeQuantum1.AutoSize = true;
            this.lblDTimeQuantum1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDTimeQuantum1.Location = new System.Drawing.Point(236, 47);
            this.lblDTimeQuantum1.Name = "lblDTimeQuantum1";
            this.lblDTimeQuantum1.Size = new System.Drawing.Size(54, 14);
            this.lblDTimeQuantum1.TabIndex = 190;
            this.lblDTimeQuantum1.Text = "时间点1:";
            // 
            // dtpDOTime2
            // 
            this.dtpDOTime2.CustomFormat = "HH:mm";
            this.dtpDOTime2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDOTime2.Location = new System.Drawing.Point(294, 73);
            this.dtpDOTime2.Name = "dtpDOTime2";
            this.dtpDOTime2.ShowUpDown = true;
            this.dtpDOTime2.Size = new System.Drawing.Size(89, 22);
            this.dtpDOTime2.TabIndex = 196;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(236, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 14);
            this.label2.TabIndex = 191;
            this.label2.Text = "时间点2:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(236, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 14);
            this.label3.TabIndex = 192;
            this.label3.Text = "时间点3:";
            // 
            // dtpDOTime1
            // 
            this.dtpDOTime1.CustomFormat = "HH:mm";
            this.dtpDOTime1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDOTime1.Location = new System.Drawing.Point(294, 42);
            this.dtpDOTime1.Name = "dtpDOTime1";
            this.dtpDOTime1.ShowUpDown = true;
            this.dtpDOTime1.Size = new System.Drawing.Size(89, 22);
            this.dtpDOTime1.TabIndex = 194;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(236, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 14);
            this.label4.TabIndex = 193;
            this.label4.Text = "时间点4:";
            // 
            // gclWeek
            // 
            this.gclWeek.Controls.Add(this.chkWeek5);
            this.gclWeek.Controls.Add(this.chkWeek6);
            this.gclWeek.Controls.Add(this.chkWeek4);
            this.gclWeek.Controls.Add(this.chkWeek3);
            this.gclWeek.Controls.Add(this.chkWeek2);
            this.gclWeek.Controls.Add(this.chkWeek1);
            this.gclWeek.Controls.Add(this.chkWeek7);
            this.gclWeek.Location = new System.Drawing.Point(15, 64);
            this.gclWeek.Name = "gclWeek";
            this.gclWeek.Size = new System.Drawing.Size(200, 100);
            this.gclWeek.TabIndex = 177;
            this.gclWeek.Text = "星期选择";
            // 
            // chkWeek5
            // 
            this.chkWeek5.Location = new System.Drawing.Point(10, 65);
            this.chkWeek5.MenuManager = this.barManagerTop;
            this.chkWeek5.Name = "chkWeek5";
            this.chkWeek5.Properties.Caption = "五";
            this.chkWeek5.Size = new System.Drawing.Size(39, 19);
            this.chkWeek5.TabIndex = 6;
            // 
            // chkWeek6
            // 
            this.chkWeek6.Location = new System.Drawing.Point(106, 65);
            this.chkWeek6.MenuManager = this.barManagerTop;
            this.chkWeek6.Name = "chkWeek6";
            this.chkWeek6.Properties.Caption = "六";
            this.chkWeek6.Size = new System.Drawing.Size(39, 19);
            this.chkWeek6.TabIndex = 5;
            // 
            // chkWeek4
            // 
            this.chkWeek4.Location = new System.Drawing.Point(154, 36);
            this.chkWeek4.MenuManager = this.barManagerTop;
            this.chkWeek4.Name = "chkWeek4";
            this.chkWeek4.Properties.Caption = "四";
            this.chkWeek4.Size = new System.Drawing.Size(39, 19);
            this.chkWeek4.TabIndex = 4;
            // 
            // chkWeek3
            // 
            this.chkWeek3.Location = new System.Drawing.Point(106, 36);
            this.chkWeek3.MenuManager = this.barManagerTop;
            this.chkWeek3.Name = "chkWeek3";
            this.chkWeek3.Properties.Caption = "三";
            this.chkWeek3.Size = new System.Drawing.Size(39, 19);
            this.chkWeek3.TabIndex = 3;
            // 
            // chkWeek2
            // 
            this.chkWeek2.Location = new System.Drawing.Point(58, 36);
            this.chkWeek2.MenuManager = this.barManagerTop;
            this.chkWeek2.Name = "chkWeek2";
            this.chkWeek2.Properties.Caption = "二";
            this.chkWeek2.Size = new System.Drawing.Size(39, 19);
            this.chkWeek2.TabIndex = 2;
            // 
            // chkWeek1
            // 
            this.chkWeek1.Location = new System.Drawing.Point(10, 36);
            this.chkWeek1.MenuManager = this.barManagerTop;
            this.chkWeek1.Name = "chkWeek1";
            this.chkWeek1.Properties.Caption = "一";
            this.chkWeek1.Size = new System.Drawing.Size(39, 19);
            this.chkWeek1.TabIndex = 1;
            // 
            // chkWeek7
            // 
            this.chkWeek7.Location = new System.Drawing.Point(154, 65);
            this.chkWeek7.MenuManager = this.barManagerTop;
            this.chkWeek7.Name = "chkWeek7";
            this.chkWeek7.Properties.Caption = "日";
            this.chkWeek7.Size = new System.Drawing.Size(39, 19);
            this.chkWeek7.TabIndex = 0;
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "yyyy-MM-dd";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndTime.Location = new System.Drawing.Point(113, 31);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(95, 22);
            this.dtpEndTime.TabIndex = 158;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(34, 63);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(59, 14);
            this.label18.TabIndex = 159;
            this.label18.Text = "定时模式:";
            // 
            // gridControlList
            // 
            this.gridControlList.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlList.Location = new System.Drawing.Point(0, 246);
            this.gridControlList.MainView = this.advBandedGridViewList;
            this.gridControlList.MenuManager = this.barManagerTop;
            this.gridControlList.Name = "gridControlList";
            this.gridControlList.Size = new System.Drawing.Size(771, 244);
            this.gridControlList.TabIndex = 67;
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
            // FrmTiming
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 490);
            this.Controls.Add(this.gridControlList);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmTiming";
            this.Text = "定时配置";
            this.Shown += new System.EventHandler(this.FrmTiming_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWorkMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEquip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gclValidTime)).EndInit();
            this.gclValidTime.ResumeLayout(false);
            this.gclValidTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDOState4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDOState3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDOState2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDOState1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gclWeek)).EndInit();
            this.gclWeek.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkWeek5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeek6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeek4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeek3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeek2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeek1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWeek7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion
    }
}
