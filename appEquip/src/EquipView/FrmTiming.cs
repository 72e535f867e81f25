/*
 * Lets a user view and edit the timing schedules of one piece of equipment. The grid lists the
 * schedules for the equipment ID passed in, and double-clicking a row loads that record into the
 * edit panel. The number kept in FormEditType drives the toolbar: 0 means browsing with no record
 * picked, 1 a record loaded, 2 creating and 3 changing. Save and discard return to state 0 or 1.
 * One shared m_model carries the record between load, save and delete, and its ID is reset to 0 on
 * showing and on create.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using JYModel;
using JYBLL;
using appEquip;

namespace appEquip.EquipView
{
    public partial class FrmTiming : DevExpress.XtraEditors.XtraForm
    {
        private string OprType = "0";
        /// <summary>
        /// The record being edited. It is replaced by the fetched record on double-click and filled
        /// from the controls on save. Its EquipID is set in the constructor so the equipment lookup
        /// can show the passed equipment before any record is chosen.
        /// </summary>
        private JYModel.sys_EquipTimingModel m_model = new JYModel.sys_EquipTimingModel();

        private Int32 GroupID;
        private Int32 EquipID;

        /// <summary>
        /// Read once from the logged-in user when the form is built; the constructor turns away
        /// values of 2 or more.
        /// </summary>
        private Int32 userAuthority = JYMethord.LoginUser.Authority;
        /// <summary>
        /// Holds the last state passed to EnableOrDisableEdit; the double-click, save and discard
        /// handlers branch on it.
        /// </summary>
        private int FormEditType;

        public FrmTiming(string oprtype, int equipid, int groupid)
        {
            InitializeComponent();
            OprType = oprtype;
            this.EquipID = equipid;
            this.GroupID = groupid;

            m_model.EquipID = this.EquipID;

            // A user with authority 2 or above gets an error box and the form is asked to close.
            if (userAuthority >= 2)
            {
                MessageBox.Show("用户权限不够", "禁止操作", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            } 
        }

     
        private void FrmTiming_Shown(object sender, EventArgs e)
        {
            ShowDBInfo();
            EnableOrDisableEdit(0);
            // ID 0 marks "no record picked", the same value create uses for a new record.
            m_model.ID=0;
        }

        /// <summary>
        /// DevExpress editors are locked through Properties.ReadOnly, while the WinForms date
        /// pickers and state combos use Enabled. The equipment lookup stays read-only in every
        /// state, so a schedule cannot be moved to other equipment here.
        /// </summary>
        private void IsFormReadOnly(bool readOnly)
        {
            bool enabled = !readOnly;
            cboEquip.Properties.ReadOnly = true;
            cboWorkMode.Properties.ReadOnly = readOnly;
            dtpBeginTime.Enabled = enabled;
            dtpEndTime.Enabled = enabled;
            dtpDOTime1.Enabled = enabled;
            cboDOState1.Enabled = enabled;
            dtpDOTime2.Enabled = enabled;
            cboDOState2.Enabled = enabled;
            dtpDOTime3.Enabled = enabled;
            cboDOState3.Enabled = enabled;
            dtpDOTime4.Enabled = enabled;
            cboDOState4.Enabled = enabled;
            chkWeek1.Properties.ReadOnly = readOnly;
            chkWeek2.Properties.ReadOnly = readOnly;
            chkWeek3.Properties.ReadOnly = readOnly;
            chkWeek4.Properties.ReadOnly = readOnly;
            chkWeek5.Properties.ReadOnly = readOnly;
            chkWeek6.Properties.ReadOnly = readOnly;
            chkWeek7.Properties.ReadOnly = readOnly;
            txtRemark.Properties.ReadOnly = readOnly;
        }

       
        /// <summary>
        /// Stores the state, then sets editors and buttons for it. A value other than 0 to 3 is
        /// still stored but leaves the controls as they were.
        /// </summary>
        private void EnableOrDisableEdit(Int32 seltype)
        {
            FormEditType = seltype;
            // In create and change, only Save and Discard are enabled, and double-click ignores
            // states 2 and above. No other action can replace m_model mid-edit.
            if ((seltype == 2) || (seltype == 3))
            {
                IsFormReadOnly(false);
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
                IsFormReadOnly(true);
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
                IsFormReadOnly(true);
                this.tsRefrush.Enabled = true;
                this.tsCreate.Enabled = true;
                this.tsClose.Enabled = true;
                // State 0 has no loaded record, so Change and Delete stay off.
                this.tsChange.Enabled = false;
                this.tsDelete.Enabled = false;
                this.tsSave.Enabled = false;
                this.tsWaiver.Enabled = false;
            }
     
        }

        public void BindGroup()
        {
            // Clears the old source before rebinding, so a refresh replaces the equipment list
            // rather than mixing it.
            cboEquip.Properties.DataSource = null;
            DataTable dtEquip = new sys_EquipManager().EquipTable("1", 0).Tables[0];
            this.cboEquip.Properties.DataSource = dtEquip;
            this.cboEquip.Properties.DisplayMember = "Name";
            this.cboEquip.Properties.ValueMember = "ID";
            this.cboEquip.EditValue = Convert.ToInt64(m_model.EquipID);
        }

        /// 显示数据库信息
        public void ShowDBInfo()
        {
            BindGroup();

            // Loads only the schedules of the equipment given to the constructor. BestFitColumns
            // then sizes the columns to the new data.
            DataTable dt = new sys_EquipTimingManager().EquipTimingTable("1", this.EquipID).Tables[0];
            gridControlList.DataSource = dt;
            this.advBandedGridViewList.BestFitColumns();
        }

        private void gridControlList_DoubleClick(object sender, EventArgs e)
        {
            if (FormEditType >= 2)
            {
                return;
            }

            if (this.advBandedGridViewList.DataRowCount <= 0)
            {
                return;
            }

            
            // Takes the first selected row handle and reads its ID cell; the grid is read-only, so
            // the ID shown is the stored one.
            int selindex = this.advBandedGridViewList.GetSelectedRows()[0];
            m_model.ID = Convert.ToInt32(this.advBandedGridViewList.GetRowCellValue(selindex, "ID").ToString());

            // Re-fetches the full record by ID rather than reading the grid cells. If nothing
            // comes back, the controls and the state are left untouched.
            var timings = new sys_EquipTimingManager().GetEquipTimingModel("2", m_model.ID);
            if (timings.Count > 0)
            {
                m_model = timings[0];
            }
            else
                return;


            cboEquip.EditValue = Convert.ToInt64(m_model.EquipID);
            // WorkMode is used directly as an index into the four mode items. Setting it raises
            // SelectedValueChanged, which shows or hides the groups and sets picker formats before
            // the times are filled.
            cboWorkMode.SelectedIndex = m_model.WorkMode;
            dtpBeginTime.Value = m_model.BeginTime;
            dtpEndTime.Value = m_model.EndTime;
        
            // DOTime holds minutes after midnight. Adding them to a fixed date gives a value the
            // picker can show as a time, e.g. 90 shows as 01:30. The date part does not matter
            // because save reads only TimeOfDay.
            dtpDOTime1.Value=new DateTime(2000,1,1).AddMinutes(m_model.DOTime[0]);
            cboDOState1.SelectedIndex = m_model.DOState[0];
            dtpDOTime2.Value = new DateTime(2000, 1, 1).AddMinutes(m_model.DOTime[1]);
            cboDOState2.SelectedIndex = m_model.DOState[1];
            dtpDOTime3.Value = new DateTime(2000, 1, 1).AddMinutes(m_model.DOTime[2]);
            cboDOState3.SelectedIndex = m_model.DOState[2];
            dtpDOTime4.Value = new DateTime(2000, 1, 1).AddMinutes(m_model.DOTime[3]);
            cboDOState4.SelectedIndex = m_model.DOState[3];

            // Week[0] to Week[6] map to the boxes captioned 一 through 日.
            chkWeek1.Checked = m_model.Week[0];
            chkWeek2.Checked = m_model.Week[1];
            chkWeek3.Checked = m_model.Week[2];
            chkWeek4.Checked = m_model.Week[3];
            chkWeek5.Checked = m_model.Week[4];
            chkWeek6.Checked = m_model.Week[5];
            chkWeek7.Checked = m_model.Week[6];
            txtRemark.Text = m_model.Remark;
          
            //重新确定编辑和只读状态
            EnableOrDisableEdit(1);
        }
        
#region 顶端菜单的操作
        /// <summary>
        /// Reloads both lists without touching the state or m_model.
        /// </summary>
        private void tsRefrush_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowDBInfo();
        }

        private void tsCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A zero ID marks the model as new. The controls keep what they show, so a new
            // schedule starts from the values on screen.
            m_model.ID = 0;
            EnableOrDisableEdit(2);
        }

        private void tsChange_ItemClick(object sender, ItemClickEventArgs e)
        {
            EnableOrDisableEdit(3);          
        }

        private void tsDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens on an empty grid. The confirm text names the remark box.
            if (this.advBandedGridViewList.DataRowCount > 0)
            {
                try
                {
                    string msg = "您确定要删除【" + txtRemark.Text + "】？" + "\r\n";
                    if (MessageBox.Show(msg, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Sends m_model with code "1"; the manager's reply string is shown as is.
                        string strRlt = new sys_EquipTimingManager().EquipTimingExec("1", m_model);
                        MessageBox.Show(strRlt, "提示信息：", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Reuses the Shown handler to reload the lists, return to state 0 and
                        // clear the ID.
                        FrmTiming_Shown(sender, e);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the confirm or the manager call is reported by its
                    // message, and the state is left unchanged.
                    MessageBox.Show(ex.Message);
                }
 
            }
        }

        private void tsSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            m_model.EquipID = Convert.ToInt32(cboEquip.EditValue);
            m_model.WorkMode = cboWorkMode.SelectedIndex;
            // The range is widened to whole days. Picking the 5th to the 7th stores the 5th
            // 00:00:00 through the 7th 23:59:59.
            m_model.BeginTime = new DateTime(dtpBeginTime.Value.Year, dtpBeginTime.Value.Month,dtpBeginTime.Value.Day,0,0,0);
            m_model.EndTime = new DateTime(dtpEndTime.Value.Year, dtpEndTime.Value.Month, dtpEndTime.Value.Day, 23, 59, 59);
            // Stores the picker's time of day as the whole minutes it shows, the inverse of the load in
            // the double-click handler; 13:45 becomes 825. Seconds are shown as 00 and dropped.
            m_model.DOTime[0]=(int)dtpDOTime1.Value.TimeOfDay.TotalMinutes;
            // Each DOState is the combo's index into its three items.
            m_model.DOState[0] = cboDOState1.SelectedIndex;
            m_model.DOTime[1] = (int)dtpDOTime2.Value.TimeOfDay.TotalMinutes;
            m_model.DOState[1] = cboDOState2.SelectedIndex;
            m_model.DOTime[2] = (int)dtpDOTime3.Value.TimeOfDay.TotalMinutes;
            m_model.DOState[2] = cboDOState3.SelectedIndex;
            m_model.DOTime[3] = (int)dtpDOTime4.Value.TimeOfDay.TotalMinutes;
            m_model.DOState[3] = cboDOState4.SelectedIndex;
            m_model.Week[0] = chkWeek1.Checked;
            m_model.Week[1] = chkWeek2.Checked;
            m_model.Week[2] = chkWeek3.Checked;
            m_model.Week[3] = chkWeek4.Checked;
            m_model.Week[4] = chkWeek5.Checked;
            m_model.Week[5] = chkWeek6.Checked;
            m_model.Week[6] = chkWeek7.Checked;
            m_model.Remark = txtRemark.Text;

            // Create sends code "0" and change sends code "2". Any other state sends nothing, but
            // the reload below still runs.
            switch (FormEditType)
            {
                case 2:
                    {
                        string strRlt = new sys_EquipTimingManager().EquipTimingExec("0", m_model);
                        MessageBox.Show(strRlt, "提示信息：", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }
                case 3:
                    {
                        string strRlt = new sys_EquipTimingManager().EquipTimingExec("2", m_model);
                        MessageBox.Show(strRlt, "提示信息：", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    }      
            }

            ShowDBInfo();

            // After a create, the form goes back to state 0 with no record loaded. After a change,
            // it stays in state 1 on the same record.
            if (FormEditType == 2)
            {
                EnableOrDisableEdit(0);
            }
            else if (FormEditType == 3)
            {
                EnableOrDisableEdit(1);
            }           
        }

        /// <summary>
        /// Discard only restores the buttons and read-only state. The edited values stay in the
        /// controls, and m_model is not reloaded.
        /// </summary>
        private void tsWaiver_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (FormEditType == 2)
            {
                EnableOrDisableEdit(0);
            }
            else if (FormEditType == 3)
            {
                EnableOrDisableEdit(1);
            }
        }

        private void tsClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        #endregion

        /// <summary>
        /// Index 0 hides the whole time group, which holds the week group too. Index 1 hides the
        /// week group and shows only minutes, with literal 00 in the hour and seconds places.
        /// Indexes 2 and 3 show hours and minutes, and 3 also shows the week group.
        /// </summary>
        private void cboWorkMode_SelectedValueChanged(object sender, EventArgs e)
        {
            int msel=cboWorkMode.SelectedIndex;
            if (msel==0)           //禁用
            {
                gclValidTime.Visible = false;
            }
            else if (msel == 1)    //小时模式
            {
                gclValidTime.Visible = true;
                gclWeek.Visible = false;
                string DTFormat = "00:mm:00";
                dtpDOTime1.CustomFormat = DTFormat;
                dtpDOTime2.CustomFormat = DTFormat;
                dtpDOTime3.CustomFormat = DTFormat;
                dtpDOTime4.CustomFormat = DTFormat;
            }
            else if (msel == 2)    //日期模式
            {
                gclValidTime.Visible = true;
                gclWeek.Visible = false;
                string DTFormat = "HH:mm:00";
                dtpDOTime1.CustomFormat = DTFormat;
                dtpDOTime2.CustomFormat = DTFormat;
                dtpDOTime3.CustomFormat = DTFormat;
                dtpDOTime4.CustomFormat = DTFormat;
            }
            else if (msel == 3)    //星期模式
            {
                gclValidTime.Visible = true;
                gclWeek.Visible = true;
                string DTFormat = "HH:mm:00";
                dtpDOTime1.CustomFormat = DTFormat;
                dtpDOTime2.CustomFormat = DTFormat;
                dtpDOTime3.CustomFormat = DTFormat;
                dtpDOTime4.CustomFormat = DTFormat;
            }               
        }


    }
}
