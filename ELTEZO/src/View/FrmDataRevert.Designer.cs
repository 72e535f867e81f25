namespace ELTEZO.View
{
    partial class FrmDataRevert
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDataRevert));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.vlistBackup = new JYNETWidget.ListViewEx();
            this.statusimagelist = new System.Windows.Forms.ImageList(this.components);
            this.folderdlgSel = new System.Windows.Forms.OpenFileDialog();
            this.bbarAreaManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbtnAreaModify = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAreaDelete = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAreaAdd = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnEquipOprOpen = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnEquipOprClose = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnEquipOprDir = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.skinBarSubItem1 = new DevExpress.XtraBars.SkinBarSubItem();
            this.bbtnEquipOprTiming = new DevExpress.XtraBars.BarCheckItem();
            this.bbtnEquipModify = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnEquipDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnEquipOprOpenAll = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem3 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnEquipOprCloseAll = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnEquipOprDirAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            this.barHeaderItem4 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnEquipAdd = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAreaModify2 = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnAreaDelete2 = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItem5 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbtnEquipOprReadAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnRecover = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.pMenuBackup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bbarAreaManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pMenuBackup)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.vlistBackup);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(461, 392);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "数据还原";
            // 
            // vlistBackup
            // 
            this.vlistBackup.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.vlistBackup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vlistBackup.Location = new System.Drawing.Point(3, 18);
            this.vlistBackup.Name = "vlistBackup";
            this.vlistBackup.OwnerDraw = true;
            this.vlistBackup.Size = new System.Drawing.Size(455, 371);
            this.vlistBackup.SmallImageList = this.statusimagelist;
            this.vlistBackup.TabIndex = 1;
            this.vlistBackup.UseCompatibleStateImageBehavior = false;
            this.vlistBackup.View = System.Windows.Forms.View.SmallIcon;
            this.vlistBackup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.vlistEquip_MouseUp);
            // 
            // statusimagelist
            // 
            this.statusimagelist.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("statusimagelist.ImageStream")));
            this.statusimagelist.TransparentColor = System.Drawing.Color.Transparent;
            this.statusimagelist.Images.SetKeyName(0, "db5.png");
            // 
            // folderdlgSel
            // 
            this.folderdlgSel.FileName = "openFileDialog1";
            // 
            // bbarAreaManager
            // 
            this.bbarAreaManager.DockControls.Add(this.barDockControlTop);
            this.bbarAreaManager.DockControls.Add(this.barDockControlBottom);
            this.bbarAreaManager.DockControls.Add(this.barDockControlLeft);
            this.bbarAreaManager.DockControls.Add(this.barDockControlRight);
            this.bbarAreaManager.Form = this;
            this.bbarAreaManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnAreaModify,
            this.bbtnAreaDelete,
            this.bbtnAreaAdd,
            this.bbtnEquipOprOpen,
            this.bbtnEquipOprClose,
            this.bbtnEquipOprDir,
            this.barLargeButtonItem1,
            this.skinBarSubItem1,
            this.bbtnEquipOprTiming,
            this.bbtnEquipModify,
            this.bbtnEquipDelete,
            this.barEditItem1,
            this.barStaticItem1,
            this.barSubItem1,
            this.barToolbarsListItem1,
            this.barHeaderItem1,
            this.barHeaderItem2,
            this.bbtnEquipOprOpenAll,
            this.barHeaderItem3,
            this.bbtnEquipOprCloseAll,
            this.bbtnEquipOprDirAll,
            this.barButtonItem9,
            this.barCheckItem2,
            this.barHeaderItem4,
            this.bbtnEquipAdd,
            this.bbtnAreaModify2,
            this.bbtnAreaDelete2,
            this.barHeaderItem5,
            this.bbtnEquipOprReadAll,
            this.btnRecover,
            this.btnDelete});
            this.bbarAreaManager.MaxItemId = 32;
            this.bbarAreaManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(476, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 407);
            this.barDockControlBottom.Size = new System.Drawing.Size(476, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 407);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(476, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 407);
            // 
            // bbtnAreaModify
            // 
            this.bbtnAreaModify.Caption = "区域信息";
            this.bbtnAreaModify.Id = 1;
            this.bbtnAreaModify.Name = "bbtnAreaModify";
            // 
            // bbtnAreaDelete
            // 
            this.bbtnAreaDelete.Caption = "区域删除";
            this.bbtnAreaDelete.Id = 2;
            this.bbtnAreaDelete.Name = "bbtnAreaDelete";
            // 
            // bbtnAreaAdd
            // 
            this.bbtnAreaAdd.Caption = "新建区域";
            this.bbtnAreaAdd.Id = 3;
            this.bbtnAreaAdd.Name = "bbtnAreaAdd";
            // 
            // bbtnEquipOprOpen
            // 
            this.bbtnEquipOprOpen.Caption = "吸合";
            this.bbtnEquipOprOpen.Id = 4;
            this.bbtnEquipOprOpen.Name = "bbtnEquipOprOpen";
            // 
            // bbtnEquipOprClose
            // 
            this.bbtnEquipOprClose.Caption = "断开";
            this.bbtnEquipOprClose.Id = 5;
            this.bbtnEquipOprClose.Name = "bbtnEquipOprClose";
            // 
            // bbtnEquipOprDir
            // 
            this.bbtnEquipOprDir.Caption = "翻转";
            this.bbtnEquipOprDir.Id = 6;
            this.bbtnEquipOprDir.Name = "bbtnEquipOprDir";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "barLargeButtonItem1";
            this.barLargeButtonItem1.Id = 7;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // skinBarSubItem1
            // 
            this.skinBarSubItem1.Caption = "skinBarSubItem1";
            this.skinBarSubItem1.Id = 8;
            this.skinBarSubItem1.Name = "skinBarSubItem1";
            // 
            // bbtnEquipOprTiming
            // 
            this.bbtnEquipOprTiming.Caption = "定时控制";
            this.bbtnEquipOprTiming.Checked = true;
            this.bbtnEquipOprTiming.Id = 9;
            this.bbtnEquipOprTiming.Name = "bbtnEquipOprTiming";
            // 
            // bbtnEquipModify
            // 
            this.bbtnEquipModify.Caption = "设备信息";
            this.bbtnEquipModify.Id = 10;
            this.bbtnEquipModify.Name = "bbtnEquipModify";
            // 
            // bbtnEquipDelete
            // 
            this.bbtnEquipDelete.Caption = "删除设备";
            this.bbtnEquipDelete.Id = 11;
            this.bbtnEquipDelete.Name = "bbtnEquipDelete";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemCheckEdit1;
            this.barEditItem1.Id = 12;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 13;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 14;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barToolbarsListItem1
            // 
            this.barToolbarsListItem1.Caption = "barToolbarsListItem1";
            this.barToolbarsListItem1.Id = 15;
            this.barToolbarsListItem1.Name = "barToolbarsListItem1";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "操作设备";
            this.barHeaderItem1.Id = 16;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Caption = "设备信息管理";
            this.barHeaderItem2.Id = 17;
            this.barHeaderItem2.Name = "barHeaderItem2";
            // 
            // bbtnEquipOprOpenAll
            // 
            this.bbtnEquipOprOpenAll.Caption = "吸合所有";
            this.bbtnEquipOprOpenAll.Id = 18;
            this.bbtnEquipOprOpenAll.Name = "bbtnEquipOprOpenAll";
            // 
            // barHeaderItem3
            // 
            this.barHeaderItem3.Caption = "设备操作";
            this.barHeaderItem3.Id = 19;
            this.barHeaderItem3.Name = "barHeaderItem3";
            // 
            // bbtnEquipOprCloseAll
            // 
            this.bbtnEquipOprCloseAll.Caption = "断开所有";
            this.bbtnEquipOprCloseAll.Id = 20;
            this.bbtnEquipOprCloseAll.Name = "bbtnEquipOprCloseAll";
            // 
            // bbtnEquipOprDirAll
            // 
            this.bbtnEquipOprDirAll.Caption = "翻转所有";
            this.bbtnEquipOprDirAll.Id = 21;
            this.bbtnEquipOprDirAll.Name = "bbtnEquipOprDirAll";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "barButtonItem9";
            this.barButtonItem9.Id = 22;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barCheckItem2
            // 
            this.barCheckItem2.Caption = "定时控制";
            this.barCheckItem2.Id = 23;
            this.barCheckItem2.Name = "barCheckItem2";
            // 
            // barHeaderItem4
            // 
            this.barHeaderItem4.Caption = "设备管理";
            this.barHeaderItem4.Id = 24;
            this.barHeaderItem4.Name = "barHeaderItem4";
            // 
            // bbtnEquipAdd
            // 
            this.bbtnEquipAdd.Caption = "新建设备";
            this.bbtnEquipAdd.Id = 25;
            this.bbtnEquipAdd.Name = "bbtnEquipAdd";
            // 
            // bbtnAreaModify2
            // 
            this.bbtnAreaModify2.Caption = "区域信息";
            this.bbtnAreaModify2.Id = 26;
            this.bbtnAreaModify2.Name = "bbtnAreaModify2";
            // 
            // bbtnAreaDelete2
            // 
            this.bbtnAreaDelete2.Caption = "区域删除";
            this.bbtnAreaDelete2.Id = 27;
            this.bbtnAreaDelete2.Name = "bbtnAreaDelete2";
            // 
            // barHeaderItem5
            // 
            this.barHeaderItem5.Caption = "区域管理";
            this.barHeaderItem5.Id = 28;
            this.barHeaderItem5.Name = "barHeaderItem5";
            // 
            // bbtnEquipOprReadAll
            // 
            this.bbtnEquipOprReadAll.Caption = "刷新所有";
            this.bbtnEquipOprReadAll.Id = 29;
            this.bbtnEquipOprReadAll.Name = "bbtnEquipOprReadAll";
            // 
            // btnRecover
            // 
            this.btnRecover.Caption = "备份还原";
            this.btnRecover.Id = 30;
            this.btnRecover.Name = "btnRecover";
            this.btnRecover.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRecover_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "删除备份";
            this.btnDelete.Id = 31;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // pMenuBackup
            // 
            this.pMenuBackup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRecover),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete)});
            this.pMenuBackup.Manager = this.bbarAreaManager;
            this.pMenuBackup.Name = "pMenuBackup";
            // 
            // FrmDataRevert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 407);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmDataRevert";
            this.Text = "还原";
            this.Load += new System.EventHandler(this.FrmDataRevert_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bbarAreaManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pMenuBackup)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.OpenFileDialog folderdlgSel;
        private System.Windows.Forms.ImageList statusimagelist;
        private JYNETWidget.ListViewEx vlistBackup;
        private DevExpress.XtraBars.BarManager bbarAreaManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbtnAreaModify;
        private DevExpress.XtraBars.BarButtonItem bbtnAreaDelete;
        private DevExpress.XtraBars.BarButtonItem bbtnAreaAdd;
        private DevExpress.XtraBars.BarButtonItem bbtnEquipOprOpen;
        private DevExpress.XtraBars.BarButtonItem bbtnEquipOprClose;
        private DevExpress.XtraBars.BarButtonItem bbtnEquipOprDir;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.SkinBarSubItem skinBarSubItem1;
        private DevExpress.XtraBars.BarCheckItem bbtnEquipOprTiming;
        private DevExpress.XtraBars.BarButtonItem bbtnEquipModify;
        private DevExpress.XtraBars.BarButtonItem bbtnEquipDelete;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarButtonItem bbtnEquipOprOpenAll;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem3;
        private DevExpress.XtraBars.BarButtonItem bbtnEquipOprCloseAll;
        private DevExpress.XtraBars.BarButtonItem bbtnEquipOprDirAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarCheckItem barCheckItem2;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem4;
        private DevExpress.XtraBars.BarButtonItem bbtnEquipAdd;
        private DevExpress.XtraBars.BarButtonItem bbtnAreaModify2;
        private DevExpress.XtraBars.BarButtonItem bbtnAreaDelete2;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem5;
        private DevExpress.XtraBars.BarButtonItem bbtnEquipOprReadAll;
        private DevExpress.XtraBars.BarButtonItem btnRecover;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.PopupMenu pMenuBackup;
    }
}
