namespace appEquip.EquipView
{
    partial class FrmEquip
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEquip));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.cmbICOOffLine = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cmbICOOff = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelAI = new System.Windows.Forms.Panel();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtUnit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtb = new DevExpress.XtraEditors.TextEdit();
            this.txta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cboIOMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkTiming = new DevExpress.XtraEditors.CheckEdit();
            this.cbxio = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboTeam = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.mpicedit = new DevExpress.XtraEditors.PictureEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.cmbICOOn = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.radioLinkMode = new DevExpress.XtraEditors.RadioGroup();
            this.panelip = new System.Windows.Forms.Panel();
            this.txtipport = new DevExpress.XtraEditors.TextEdit();
            this.txtip = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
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
            this.mimglist = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbICOOffLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbICOOff.Properties)).BeginInit();
            this.panelAI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIOMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTiming.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTeam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mpicedit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbICOOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioLinkMode.Properties)).BeginInit();
            this.panelip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtipport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboComm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.cmbICOOffLine);
            this.panelControl1.Controls.Add(this.cmbICOOff);
            this.panelControl1.Controls.Add(this.panelAI);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.cboIOMode);
            this.panelControl1.Controls.Add(this.chkTiming);
            this.panelControl1.Controls.Add(this.cbxio);
            this.panelControl1.Controls.Add(this.cboTeam);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.mpicedit);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.cmbICOOn);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.radioLinkMode);
            this.panelControl1.Controls.Add(this.panelip);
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
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(921, 428);
            this.panelControl1.TabIndex = 66;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(512, 301);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(52, 14);
            this.labelControl18.TabIndex = 79;
            this.labelControl18.Text = "离线图标:";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(259, 301);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(52, 14);
            this.labelControl17.TabIndex = 78;
            this.labelControl17.Text = "关闭图标:";
            // 
            // cmbICOOffLine
            // 
            this.cmbICOOffLine.Location = new System.Drawing.Point(570, 298);
            this.cmbICOOffLine.Name = "cmbICOOffLine";
            this.cmbICOOffLine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbICOOffLine.Size = new System.Drawing.Size(167, 20);
            this.cmbICOOffLine.TabIndex = 77;
            // 
            // cmbICOOff
            // 
            this.cmbICOOff.Location = new System.Drawing.Point(317, 299);
            this.cmbICOOff.Name = "cmbICOOff";
            this.cmbICOOff.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbICOOff.Size = new System.Drawing.Size(189, 20);
            this.cmbICOOff.TabIndex = 76;
            // 
            // panelAI
            // 
            this.panelAI.Controls.Add(this.labelControl16);
            this.panelAI.Controls.Add(this.txtUnit);
            this.panelAI.Controls.Add(this.labelControl15);
            this.panelAI.Controls.Add(this.txtc);
            this.panelAI.Controls.Add(this.labelControl14);
            this.panelAI.Controls.Add(this.txtb);
            this.panelAI.Controls.Add(this.txta);
            this.panelAI.Controls.Add(this.labelControl13);
            this.panelAI.Location = new System.Drawing.Point(339, 130);
            this.panelAI.Name = "panelAI";
            this.panelAI.Size = new System.Drawing.Size(203, 118);
            this.panelAI.TabIndex = 75;
            this.panelAI.Visible = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(27, 89);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(28, 14);
            this.labelControl16.TabIndex = 80;
            this.labelControl16.Text = "单位:";
            // 
            // txtUnit
            // 
            this.txtUnit.EditValue = "V";
            this.txtUnit.Location = new System.Drawing.Point(70, 86);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(106, 20);
            this.txtUnit.TabIndex = 79;
            this.txtUnit.ToolTip = "模拟量单位";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(3, 63);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(76, 14);
            this.labelControl15.TabIndex = 78;
            this.labelControl15.Text = "小数显示位数:";
            // 
            // txtc
            // 
            this.txtc.EditValue = "2";
            this.txtc.Location = new System.Drawing.Point(95, 60);
            this.txtc.Name = "txtc";
            this.txtc.Properties.Mask.EditMask = "d";
            this.txtc.Size = new System.Drawing.Size(81, 20);
            this.txtc.TabIndex = 77;
            this.txtc.ToolTip = "保留小数点后几位有效数字";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(3, 37);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(52, 14);
            this.labelControl14.TabIndex = 76;
            this.labelControl14.Text = "线性系数:";
            // 
            // txtb
            // 
            this.txtb.EditValue = 0.0001D;
            this.txtb.Location = new System.Drawing.Point(70, 34);
            this.txtb.Name = "txtb";
            this.txtb.Properties.Mask.EditMask = "f";
            this.txtb.Size = new System.Drawing.Size(106, 20);
            this.txtb.TabIndex = 75;
            this.txtb.ToolTip = "socket连接端口，有效范围（1-65535）";
            // 
            // txta
            // 
            this.txta.EditValue = "0.00001";
            this.txta.Location = new System.Drawing.Point(70, 8);
            this.txta.Name = "txta";
            this.txta.Properties.Mask.EditMask = "f";
            this.txta.Size = new System.Drawing.Size(106, 20);
            this.txta.TabIndex = 74;
            this.txta.ToolTip = "数据数据 = 采集数据*比例系数+线性系数";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(3, 13);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(52, 14);
            this.labelControl13.TabIndex = 57;
            this.labelControl13.Text = "比例系数:";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(419, 49);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(52, 14);
            this.labelControl11.TabIndex = 74;
            this.labelControl11.Text = "通道类型:";
            // 
            // cboIOMode
            // 
            this.cboIOMode.EditValue = "输出";
            this.cboIOMode.Location = new System.Drawing.Point(475, 46);
            this.cboIOMode.Name = "cboIOMode";
            this.cboIOMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboIOMode.Properties.Items.AddRange(new object[] {
            "输出",
            "输入",
            "惠更斯电桥AA",
            "惠更斯电桥Modbus",
            "PT100_整数",
            "PT100_浮点"});
            this.cboIOMode.Size = new System.Drawing.Size(91, 20);
            this.cboIOMode.TabIndex = 68;
            this.cboIOMode.SelectedIndexChanged += new System.EventHandler(this.cboIOMode_SelectedIndexChanged);
            // 
            // chkTiming
            // 
            this.chkTiming.Location = new System.Drawing.Point(424, 78);
            this.chkTiming.Name = "chkTiming";
            this.chkTiming.Properties.Caption = "使能定时控制";
            this.chkTiming.Size = new System.Drawing.Size(115, 19);
            this.chkTiming.TabIndex = 67;
            // 
            // cbxio
            // 
            this.cbxio.EditValue = "1";
            this.cbxio.Location = new System.Drawing.Point(477, 12);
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
            this.cbxio.Size = new System.Drawing.Size(62, 20);
            this.cbxio.TabIndex = 66;
            // 
            // cboTeam
            // 
            this.cboTeam.EditValue = "布局1";
            this.cboTeam.Location = new System.Drawing.Point(284, 50);
            this.cboTeam.Name = "cboTeam";
            this.cboTeam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTeam.Properties.Items.AddRange(new object[] {
            "区域1",
            "自定义区域"});
            this.cboTeam.Size = new System.Drawing.Size(116, 20);
            this.cboTeam.TabIndex = 65;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(218, 52);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 64;
            this.labelControl10.Text = "区域组织：";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(20, 302);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(52, 14);
            this.labelControl12.TabIndex = 55;
            this.labelControl12.Text = "打开图标:";
            // 
            // mpicedit
            // 
            this.mpicedit.EditValue = resources.GetObject("mpicedit.EditValue");
            this.mpicedit.Location = new System.Drawing.Point(651, 15);
            this.mpicedit.Name = "mpicedit";
            this.mpicedit.Size = new System.Drawing.Size(53, 38);
            this.mpicedit.TabIndex = 63;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(629, 149);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 62;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cmbICOOn
            // 
            this.cmbICOOn.Location = new System.Drawing.Point(77, 299);
            this.cmbICOOn.Name = "cmbICOOn";
            this.cmbICOOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbICOOn.Size = new System.Drawing.Size(176, 20);
            this.cmbICOOn.TabIndex = 73;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(629, 104);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 61;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // radioLinkMode
            // 
            this.radioLinkMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.radioLinkMode.EditValue = 0;
            this.radioLinkMode.Location = new System.Drawing.Point(77, 102);
            this.radioLinkMode.Name = "radioLinkMode";
            this.radioLinkMode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioLinkMode.Properties.Appearance.Options.UseBackColor = true;
            this.radioLinkMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.radioLinkMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "串口连接"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "网络连接"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "TCP客户端", false)});
            this.radioLinkMode.Size = new System.Drawing.Size(256, 28);
            this.radioLinkMode.TabIndex = 50;
            this.radioLinkMode.ToolTip = "串口连接：终端采用串口通讯，可以RS232或者RS485方式\r\nTCP服务端：终端作为TCP服务端模式通讯，端口号为终端的服务端口号。\r\nTCP客户端：终端作为TCP客户端模式通讯，端口号为服务器的服务端口号。";
            this.radioLinkMode.SelectedIndexChanged += new System.EventHandler(this.radioLinkMode_SelectedIndexChanged);
            // 
            // panelip
            // 
            this.panelip.Controls.Add(this.txtipport);
            this.panelip.Controls.Add(this.txtip);
            this.panelip.Controls.Add(this.labelControl8);
            this.panelip.Controls.Add(this.labelControl9);
            this.panelip.Location = new System.Drawing.Point(78, 143);
            this.panelip.Name = "panelip";
            this.panelip.Size = new System.Drawing.Size(256, 76);
            this.panelip.TabIndex = 60;
            this.panelip.Visible = false;
            // 
            // txtipport
            // 
            this.txtipport.EditValue = "60000";
            this.txtipport.Location = new System.Drawing.Point(50, 41);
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
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(31, 149);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(40, 14);
            this.labelControl6.TabIndex = 52;
            this.labelControl6.Text = "串口号:";
            // 
            // cboComm
            // 
            this.cboComm.EditValue = "COM1";
            this.cboComm.Location = new System.Drawing.Point(77, 146);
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
            this.labelControl7.Location = new System.Drawing.Point(19, 108);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 14);
            this.labelControl7.TabIndex = 49;
            this.labelControl7.Text = "连接方式:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(419, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 14);
            this.labelControl3.TabIndex = 47;
            this.labelControl3.Text = "监控通道:";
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
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGroup.Properties.ReadOnly = true;
            this.cboGroup.Size = new System.Drawing.Size(116, 20);
            this.cboGroup.TabIndex = 45;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(77, 76);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(323, 20);
            this.txtRemark.TabIndex = 22;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(37, 81);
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
            this.txtName.EditValue = "新设备";
            this.txtName.Location = new System.Drawing.Point(77, 18);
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
            this.txtAddr.Location = new System.Drawing.Point(78, 49);
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Size = new System.Drawing.Size(116, 20);
            this.txtAddr.TabIndex = 58;
            // 
            // mimglist
            // 
            this.mimglist.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mimglist.ImageStream")));
            this.mimglist.TransparentColor = System.Drawing.Color.Transparent;
            this.mimglist.Images.SetKeyName(0, "Add_32x32.png");
            this.mimglist.Images.SetKeyName(1, "Close_32x32.png");
            this.mimglist.Images.SetKeyName(2, "Edit_32x32.png");
            // 
            // FrmEquip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 428);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmEquip";
            this.Text = "FrmEquip";
            this.Load += new System.EventHandler(this.FrmEquip_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbICOOffLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbICOOff.Properties)).EndInit();
            this.panelAI.ResumeLayout(false);
            this.panelAI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboIOMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTiming.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTeam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mpicedit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbICOOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioLinkMode.Properties)).EndInit();
            this.panelip.ResumeLayout(false);
            this.panelip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtipport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboComm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.RadioGroup radioLinkMode;
        private System.Windows.Forms.Panel panelip;
        private DevExpress.XtraEditors.TextEdit txtipport;
        private DevExpress.XtraEditors.TextEdit txtip;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cboComm;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit cboGroup;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtAddr;
        private DevExpress.XtraEditors.PictureEdit mpicedit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.ImageList mimglist;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit cboTeam;
        private DevExpress.XtraEditors.ComboBoxEdit cbxio;
        private DevExpress.XtraEditors.CheckEdit chkTiming;
        private DevExpress.XtraEditors.ComboBoxEdit cboIOMode;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbICOOn;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.Panel panelAI;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtb;
        private DevExpress.XtraEditors.TextEdit txta;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtc;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtUnit;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbICOOffLine;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbICOOff;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
    }
}
