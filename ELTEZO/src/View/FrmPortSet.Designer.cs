namespace ELTEZO.View
{
    partial class FrmPortSet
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cboPortName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cboBaudRate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cboDataBits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cboParity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cboStopBits = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cboPortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBaudRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDataBits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboParity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStopBits.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "串口号:";
            // 
            // cboPortName
            // 
            this.cboPortName.Location = new System.Drawing.Point(100, 20);
            this.cboPortName.Name = "cboPortName";
            this.cboPortName.Size = new System.Drawing.Size(160, 20);
            this.cboPortName.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "波特率:";
            // 
            // cboBaudRate
            // 
            this.cboBaudRate.Location = new System.Drawing.Point(100, 52);
            this.cboBaudRate.Name = "cboBaudRate";
            this.cboBaudRate.Properties.Items.AddRange(new object[] {
            "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200"});
            this.cboBaudRate.Size = new System.Drawing.Size(160, 20);
            this.cboBaudRate.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 87);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "数据位:";
            // 
            // cboDataBits
            // 
            this.cboDataBits.Location = new System.Drawing.Point(100, 84);
            this.cboDataBits.Name = "cboDataBits";
            this.cboDataBits.Properties.Items.AddRange(new object[] {
            "5", "6", "7", "8"});
            this.cboDataBits.Size = new System.Drawing.Size(160, 20);
            this.cboDataBits.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 119);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "校验位:";
            // 
            // cboParity
            // 
            this.cboParity.Location = new System.Drawing.Point(100, 116);
            this.cboParity.Name = "cboParity";
            this.cboParity.Properties.Items.AddRange(new object[] {
            "None", "Odd", "Even", "Mark", "Space"});
            this.cboParity.Size = new System.Drawing.Size(160, 20);
            this.cboParity.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 151);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "停止位:";
            // 
            // cboStopBits
            // 
            this.cboStopBits.Location = new System.Drawing.Point(100, 148);
            this.cboStopBits.Name = "cboStopBits";
            this.cboStopBits.Properties.Items.AddRange(new object[] {
            "One", "OnePointFive", "Two"});
            this.cboStopBits.Size = new System.Drawing.Size(160, 20);
            this.cboStopBits.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(40, 188);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "保存";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(165, 188);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            // 
            // FrmPortSet
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 233);
            this.Controls.Add(this.cboPortName);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cboBaudRate);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cboDataBits);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.cboParity);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.cboStopBits);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPortSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "通讯设定";
            this.Load += new System.EventHandler(this.FrmPortSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboPortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBaudRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDataBits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboParity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStopBits.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboPortName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cboBaudRate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cboDataBits;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cboParity;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cboStopBits;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
