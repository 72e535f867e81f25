using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace sysUserRole {
    public partial class FrmsysUserRole {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmsysUserRole));
            barManagerTop = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            tsRefrush = new DevExpress.XtraBars.BarButtonItem();
            tsCreate = new DevExpress.XtraBars.BarButtonItem();
            tsChange = new DevExpress.XtraBars.BarButtonItem();
            tsDelete = new DevExpress.XtraBars.BarButtonItem();
            tsSave = new DevExpress.XtraBars.BarButtonItem();
            tsWaiver = new DevExpress.XtraBars.BarLargeButtonItem();
            tsClose = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            tvFunction = new DevExpress.XtraTreeList.TreeList();
            tvUserGroup = new DevExpress.XtraTreeList.TreeList();

            ((System.ComponentModel.ISupportInitialize)(this.barManagerTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvUserGroup)).BeginInit();
            this.SuspendLayout();

            this.barManagerTop.Bars.AddRange(new DevExpress.XtraBars.Bar[] {this.bar1});
            this.barManagerTop.DockControls.Add(this.barDockControlTop);
            this.barManagerTop.DockControls.Add(this.barDockControlBottom);
            this.barManagerTop.DockControls.Add(this.barDockControlLeft);
            this.barManagerTop.DockControls.Add(this.barDockControlRight);
            this.barManagerTop.Form = this;
            this.barManagerTop.Items.AddRange(new DevExpress.XtraBars.BarItem[] {this.tsRefrush,this.tsCreate,this.tsChange,this.tsDelete,this.tsSave,this.tsWaiver,this.tsClose});
            this.barManagerTop.MaxItemId = 8;
            // 
            // bar1
            //
            bar1.BarName = "Tools";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {new DevExpress.XtraBars.LinkPersistInfo(this.tsRefrush),new DevExpress.XtraBars.LinkPersistInfo(this.tsCreate,true),new DevExpress.XtraBars.LinkPersistInfo(this.tsChange),new DevExpress.XtraBars.LinkPersistInfo(this.tsDelete),new DevExpress.XtraBars.LinkPersistInfo(this.tsSave,true),new DevExpress.XtraBars.LinkPersistInfo(this.tsWaiver),new DevExpress.XtraBars.LinkPersistInfo(this.tsClose,true)});
            bar1.Text = "Tools";
            // 
            // tsRefrush
            // 
            tsRefrush.Caption = "刷新";
            tsRefrush.Glyph = (System.Drawing.Image)resources.GetObject("tsRefrush.Glyph");
            tsRefrush.Id = 0;
            tsRefrush.LargeGlyph = (System.Drawing.Image)resources.GetObject("tsRefrush.LargeGlyph");
            tsRefrush.Name = "tsRefrush";
            tsRefrush.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

            this.tsRefrush.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsRefrush_ItemClick);
            // 
            // tsCreate
            // 
            tsCreate.Caption = "创建";
            tsCreate.Glyph = (System.Drawing.Image)resources.GetObject("tsCreate.Glyph");
            tsCreate.Id = 1;
            tsCreate.LargeGlyph = (System.Drawing.Image)resources.GetObject("tsCreate.LargeGlyph");
            tsCreate.Name = "tsCreate";
            tsCreate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

            this.tsCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsCreate_ItemClick);
            // 
            // tsChange
            // 
            tsChange.Caption = "修改";
            tsChange.Glyph = (System.Drawing.Image)resources.GetObject("tsChange.Glyph");
            tsChange.Id = 2;
            tsChange.LargeGlyph = (System.Drawing.Image)resources.GetObject("tsChange.LargeGlyph");
            tsChange.Name = "tsChange";
            tsChange.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

            this.tsChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsChange_ItemClick);
            // 
            // tsDelete
            // 
            tsDelete.Caption = "删除";
            tsDelete.Glyph = (System.Drawing.Image)resources.GetObject("tsDelete.Glyph");
            tsDelete.Id = 3;
            tsDelete.Name = "tsDelete";
            tsDelete.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

            this.tsDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsDelete_ItemClick);
            // 
            // tsSave
            // 
            tsSave.Caption = "保存";
            tsSave.Glyph = (System.Drawing.Image)resources.GetObject("tsSave.Glyph");
            tsSave.Id = 4;
            tsSave.Name = "tsSave";
            tsSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

            this.tsSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsSave_ItemClick);
            // 
            // tsWaiver
            // 
            tsWaiver.Caption = "放弃";
            tsWaiver.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            tsWaiver.Glyph = (System.Drawing.Image)resources.GetObject("tsWaiver.Glyph");
            tsWaiver.Id = 5;
            tsWaiver.LargeGlyph = (System.Drawing.Image)resources.GetObject("tsWaiver.LargeGlyph");
            tsWaiver.Name = "tsWaiver";

            this.tsWaiver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsWaiver_ItemClick);
            // 
            // tsClose
            // 
            tsClose.Caption = "关闭";
            tsClose.Glyph = (System.Drawing.Image)resources.GetObject("tsClose.Glyph");
            tsClose.Id = 7;
            tsClose.Name = "tsClose";
            tsClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

            this.tsClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsClose_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0,0);
            barDockControlTop.Size = new System.Drawing.Size(731,47);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0,431);
            barDockControlBottom.Size = new System.Drawing.Size(731,0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0,47);
            barDockControlLeft.Size = new System.Drawing.Size(0,384);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(731,47);
            barDockControlRight.Size = new System.Drawing.Size(0,384);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tvFunction);
            this.panelControl1.Controls.Add(this.tvUserGroup);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0,47);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(731,384);
            this.panelControl1.TabIndex = 4;
            // 
            // tvFunction
            // 
            this.tvFunction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFunction.KeyFieldName = "Name";
            this.tvFunction.Location = new System.Drawing.Point(289,2);
            this.tvFunction.Name = "tvFunction";
            this.tvFunction.OptionsBehavior.Editable = false;
            this.tvFunction.OptionsView.ShowCheckBoxes = true;
            this.tvFunction.ParentFieldName = "GroupName";
            this.tvFunction.RootValue = "NULL";
            this.tvFunction.Size = new System.Drawing.Size(440,380);
            this.tvFunction.TabIndex = 1;

            this.tvFunction.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tvFunction_AfterCheckNode);
            // 
            // tvUserGroup
            // 
            this.tvUserGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvUserGroup.Location = new System.Drawing.Point(2,2);
            this.tvUserGroup.Name = "tvUserGroup";
            this.tvUserGroup.OptionsBehavior.Editable = false;
            this.tvUserGroup.OptionsSelection.MultiSelect = true;
            this.tvUserGroup.OptionsView.ShowCheckBoxes = true;
            this.tvUserGroup.Size = new System.Drawing.Size(287,380);
            this.tvUserGroup.TabIndex = 0;
           
            this.tvUserGroup.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.tvUserGroup_AfterCheckNode);
            // 
            // FrmsysUserRole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F,12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731,431);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Font = new System.Drawing.Font("SimSun",9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(134)));
            this.Name = "FrmsysUserRole";
            this.Text = "用户权限";

            this.Load += new System.EventHandler(this.FrmUserRole_Load);
            this.Shown += new System.EventHandler(this.FrmUserRole_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tvUserGroup)).EndInit();
            this.ResumeLayout(false);

        }

        #region 1．工具条
        private DevExpress.XtraBars.BarManager barManagerTop;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem tsRefrush;
        private DevExpress.XtraBars.BarButtonItem tsCreate;
        private DevExpress.XtraBars.BarButtonItem tsChange;
        private DevExpress.XtraBars.BarButtonItem tsDelete;
        private DevExpress.XtraBars.BarButtonItem tsSave;
        private DevExpress.XtraBars.BarLargeButtonItem tsWaiver;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem tsClose;
        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTreeList.TreeList tvFunction;
        private DevExpress.XtraTreeList.TreeList tvUserGroup;
    }
}
