namespace appEquip
{
    partial class FrmappEquip
    {
        private System.ComponentModel.IContainer components = null;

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
            this.barManagerTop = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bbtnAreaAdd = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAreaModify = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAreaDelete = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnEquipAdd = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnEquipModify = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnEquipDelete = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnEquipOprTiming = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnEquipOprOpen = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnEquipOprClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.lstArea = new System.Windows.Forms.ListBox();
            this.vlistEquip = new JYNETWidget.ListViewEx();
            this.txtDebug = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerTop)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnAreaAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnAreaModify),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnAreaDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnEquipAdd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnEquipModify),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnEquipDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnEquipOprTiming),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnEquipOprOpen, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnEquipOprClose)});
            this.bar1.Text = "Tools";
            // 
            // bbtnAreaAdd
            // 
            this.bbtnAreaAdd.Caption = "新建区域";
            this.bbtnAreaAdd.Id = 0;
            this.bbtnAreaAdd.Name = "bbtnAreaAdd";
            this.bbtnAreaAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAreaAdd_ItemClick);
            // 
            // bbtnAreaModify
            // 
            this.bbtnAreaModify.Caption = "区域信息";
            this.bbtnAreaModify.Id = 1;
            this.bbtnAreaModify.Name = "bbtnAreaModify";
            this.bbtnAreaModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAreaModify_ItemClick);
            // 
            // bbtnAreaDelete
            // 
            this.bbtnAreaDelete.Caption = "区域删除";
            this.bbtnAreaDelete.Id = 2;
            this.bbtnAreaDelete.Name = "bbtnAreaDelete";
            this.bbtnAreaDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnAreaDelete_ItemClick);
            // 
            // bbtnEquipAdd
            // 
            this.bbtnEquipAdd.Caption = "新建设备";
            this.bbtnEquipAdd.Id = 3;
            this.bbtnEquipAdd.Name = "bbtnEquipAdd";
            this.bbtnEquipAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnEquipAdd_ItemClick);
            // 
            // bbtnEquipModify
            // 
            this.bbtnEquipModify.Caption = "设备信息";
            this.bbtnEquipModify.Id = 4;
            this.bbtnEquipModify.Name = "bbtnEquipModify";
            this.bbtnEquipModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnEquipModify_ItemClick);
            // 
            // bbtnEquipDelete
            // 
            this.bbtnEquipDelete.Caption = "删除设备";
            this.bbtnEquipDelete.Id = 5;
            this.bbtnEquipDelete.Name = "bbtnEquipDelete";
            this.bbtnEquipDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnEquipDelete_ItemClick);
            // 
            // bbtnEquipOprTiming
            // 
            this.bbtnEquipOprTiming.Caption = "定时控制";
            this.bbtnEquipOprTiming.Id = 6;
            this.bbtnEquipOprTiming.Name = "bbtnEquipOprTiming";
            this.bbtnEquipOprTiming.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnEquipOprTiming_ItemClick);
            // 
            // bbtnEquipOprOpen
            // 
            this.bbtnEquipOprOpen.Caption = "吸合";
            this.bbtnEquipOprOpen.Id = 7;
            this.bbtnEquipOprOpen.Name = "bbtnEquipOprOpen";
            this.bbtnEquipOprOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnEquipOprOpen_ItemClick);
            // 
            // bbtnEquipOprClose
            // 
            this.bbtnEquipOprClose.Caption = "断开";
            this.bbtnEquipOprClose.Id = 8;
            this.bbtnEquipOprClose.Name = "bbtnEquipOprClose";
            this.bbtnEquipOprClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnEquipOprClose_ItemClick);
            // 
            // barManagerTop
            // 
            this.barManagerTop.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManagerTop.DockControls.Add(this.barDockControlTop);
            this.barManagerTop.Form = this;
            this.barManagerTop.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnAreaAdd,
            this.bbtnAreaModify,
            this.bbtnAreaDelete,
            this.bbtnEquipAdd,
            this.bbtnEquipModify,
            this.bbtnEquipDelete,
            this.bbtnEquipOprTiming,
            this.bbtnEquipOprOpen,
            this.bbtnEquipOprClose});
            this.barManagerTop.MaxItemId = 9;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // lstArea
            // 
            this.lstArea.Dock = System.Windows.Forms.DockStyle.Left;
            this.lstArea.Name = "lstArea";
            this.lstArea.Size = new System.Drawing.Size(160, 300);
            this.lstArea.TabIndex = 0;
            // 
            // vlistEquip
            // 
            this.vlistEquip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vlistEquip.HideSelection = false;
            this.vlistEquip.MultiSelect = false;
            this.vlistEquip.Name = "vlistEquip";
            this.vlistEquip.OwnerDraw = true;
            this.vlistEquip.TabIndex = 1;
            this.vlistEquip.UseCompatibleStateImageBehavior = false;
            this.vlistEquip.View = System.Windows.Forms.View.LargeIcon;
            // 
            // txtDebug
            // 
            this.txtDebug.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtDebug.Multiline = true;
            this.txtDebug.Name = "txtDebug";
            this.txtDebug.ReadOnly = true;
            this.txtDebug.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDebug.Size = new System.Drawing.Size(800, 120);
            this.txtDebug.TabIndex = 2;
            // 
            // FrmappEquip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.vlistEquip);
            this.Controls.Add(this.lstArea);
            this.Controls.Add(this.txtDebug);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmappEquip";
            this.Text = "区域设备";
            this.Load += new System.EventHandler(this.FrmappEquip_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmappEquip_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerTop)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManagerTop;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem bbtnAreaAdd;
        private DevExpress.XtraBars.BarButtonItem bbtnAreaModify;
        private DevExpress.XtraBars.BarButtonItem bbtnAreaDelete;
        private DevExpress.XtraBars.BarButtonItem bbtnEquipAdd;
        private DevExpress.XtraBars.BarButtonItem bbtnEquipModify;
        private DevExpress.XtraBars.BarButtonItem bbtnEquipDelete;
        private DevExpress.XtraBars.BarButtonItem bbtnEquipOprTiming;
        private DevExpress.XtraBars.BarButtonItem bbtnEquipOprOpen;
        private DevExpress.XtraBars.BarButtonItem bbtnEquipOprClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private System.Windows.Forms.ListBox lstArea;
        private JYNETWidget.ListViewEx vlistEquip;
        private System.Windows.Forms.TextBox txtDebug;
    }
}
