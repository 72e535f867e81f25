namespace sysUser
{
    partial class FrmsysUser
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmsysUser));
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
            this.radioGroupAuthority = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupStatus = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlList = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridViewList = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridViewList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupAuthority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridViewList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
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
            this.barDockControlTop.Size = new System.Drawing.Size(742, 47);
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
            this.barDockControlBottom.Size = new System.Drawing.Size(742, 0);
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
            this.barDockControlRight.Location = new System.Drawing.Point(742, 47);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 446);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.radioGroupAuthority);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.radioGroupStatus);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txtDescription);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txtPassword);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtName);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 47);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(742, 109);
            this.panelControl1.TabIndex = 65;
            // 
            // radioGroupAuthority
            // 
            this.radioGroupAuthority.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.radioGroupAuthority.EditValue = 1;
            this.radioGroupAuthority.Location = new System.Drawing.Point(89, 76);
            this.radioGroupAuthority.MenuManager = this.barManagerTop;
            this.radioGroupAuthority.Name = "radioGroupAuthority";
            this.radioGroupAuthority.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupAuthority.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupAuthority.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.radioGroupAuthority.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "超级管理员"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "管理员"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "操作员"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "监视员")});
            this.radioGroupAuthority.Size = new System.Drawing.Size(392, 28);
            this.radioGroupAuthority.TabIndex = 39;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(29, 79);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 14);
            this.labelControl7.TabIndex = 31;
            this.labelControl7.Text = "用户状态:";
            // 
            // radioGroupStatus
            // 
            this.radioGroupStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.radioGroupStatus.Location = new System.Drawing.Point(335, 45);
            this.radioGroupStatus.MenuManager = this.barManagerTop;
            this.radioGroupStatus.Name = "radioGroupStatus";
            this.radioGroupStatus.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupStatus.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.radioGroupStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "激活"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "停用")});
            this.radioGroupStatus.Size = new System.Drawing.Size(146, 20);
            this.radioGroupStatus.TabIndex = 27;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(275, 48);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(52, 14);
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Text = "用户状态:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(89, 45);
            this.txtDescription.MenuManager = this.barManagerTop;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(146, 20);
            this.txtDescription.TabIndex = 22;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(29, 48);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(28, 14);
            this.labelControl5.TabIndex = 23;
            this.labelControl5.Text = "描述:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(335, 15);
            this.txtPassword.MenuManager = this.barManagerTop;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Properties.UseSystemPasswordChar = true;
            this.txtPassword.Size = new System.Drawing.Size(146, 20);
            this.txtPassword.TabIndex = 20;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(275, 18);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(28, 14);
            this.labelControl4.TabIndex = 21;
            this.labelControl4.Text = "密码:";
            // 
            // txtName
            // 
            this.txtName.EditValue = "txtName";
            this.txtName.Location = new System.Drawing.Point(89, 15);
            this.txtName.MenuManager = this.barManagerTop;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(146, 20);
            this.txtName.TabIndex = 14;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(29, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "用户姓名:";
            // 
            // gridControlList
            // 
            this.gridControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlList.Location = new System.Drawing.Point(0, 156);
            this.gridControlList.MainView = this.advBandedGridViewList;
            this.gridControlList.MenuManager = this.barManagerTop;
            this.gridControlList.Name = "gridControlList";
            this.gridControlList.Size = new System.Drawing.Size(742, 337);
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
            // FrmsysUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 493);
            this.Controls.Add(this.gridControlList);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmsysUser";
            this.Text = "用户信息";
            this.Load += new System.EventHandler(this.FrmUser_Load);
            this.Shown += new System.EventHandler(this.FrmUser_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupAuthority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridViewList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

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
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.RadioGroup radioGroupStatus;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewList;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridViewList;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.RadioGroup radioGroupAuthority;
    }
}
