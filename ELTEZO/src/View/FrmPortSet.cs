/*
 * Edits the serial-port settings kept in SysRun.SystemConfig under PortName, BaudRate, DataBits,
 * Parity and StopBits. Loading fills the port list from CSerial.GetPortNames, then presets each
 * box from the stored values. Saving writes all five back as strings. The Parity and StopBits item
 * texts match member names of the System.IO.Ports Parity and StopBits enums.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JYCommon;
using JYMethord;

namespace ELTEZO.View
{
    /// <summary>
    /// 通讯设定: the serial link settings, kept in the program's settings file.
    /// </summary>
    public partial class FrmPortSet : DevExpress.XtraEditors.XtraForm
    {
        public FrmPortSet()
        {
            InitializeComponent();
        }

        private void FrmPortSet_Load(object sender, EventArgs e)
        {
            cboPortName.Properties.Items.AddRange(CSerial.GetPortNames());
            Dictionary<string, string> param = SysRun.SystemConfig.getParams(null);
            string value;
            // Each key is optional; a missing one leaves its box empty.
            if (param.TryGetValue("PortName", out value)) cboPortName.EditValue = value;
            if (param.TryGetValue("BaudRate", out value)) cboBaudRate.EditValue = value;
            if (param.TryGetValue("DataBits", out value)) cboDataBits.EditValue = value;
            if (param.TryGetValue("Parity", out value)) cboParity.EditValue = value;
            if (param.TryGetValue("StopBits", out value)) cboStopBits.EditValue = value;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<string, string> param = new Dictionary<string, string>();
                // Convert.ToString turns a null EditValue into "", so an empty box is still
                // written as an empty string and all five keys are saved every time.
                param["PortName"] = Convert.ToString(cboPortName.EditValue);
                param["BaudRate"] = Convert.ToString(cboBaudRate.EditValue);
                param["DataBits"] = Convert.ToString(cboDataBits.EditValue);
                param["Parity"] = Convert.ToString(cboParity.EditValue);
                param["StopBits"] = Convert.ToString(cboStopBits.EditValue);
                SysRun.SystemConfig.setParam(param);
                MessageBox.Show("通讯参数已保存");
                this.Close();
            }
            catch (Exception ex)
            {
                // If setParam throws, the message is shown and the form stays open.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
