using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using JYBLL;
using JYCommon;
using JYMethord;
using WeifenLuo.WinFormsUI.Docking;
using appEquip.AreaView;
using appEquip.EquipView;
using appEquip.Common;

namespace appEquip
{
    /// <summary>
    /// 区域设备: the areas on the left, the chosen area's equipment beside them with the icon of its
    /// last recorded operation, and the debug lines below. Area and equipment commands open
    /// FrmArea, FrmEquip and FrmTiming; 吸合 and 断开 are recorded through CCommon, not sent to a
    /// device.
    /// </summary>
    public partial class FrmappEquip : DockContent
    {
        public FrmappEquip()
        {
            InitializeComponent();
        }

        private int AreaID
        {
            get { return lstArea.SelectedValue == null ? 0 : Convert.ToInt32(lstArea.SelectedValue); }
        }

        private DataRow EquipRow
        {
            get { return vlistEquip.SelectedItems.Count == 0 ? null : (DataRow)vlistEquip.SelectedItems[0].Tag; }
        }

        private int EquipID
        {
            get { return EquipRow == null ? 0 : Convert.ToInt32(EquipRow["ID"]); }
        }

        private void FrmappEquip_Load(object sender, EventArgs e)
        {
            CDebugInfo.DebugEvent += ShowDebug;
            vlistEquip.LargeImageList = CImage.GetImage(AppImageInfo.DicStatusImage);
            CCommon.RConfig();
            ShowArea();
        }

        private void FrmappEquip_FormClosed(object sender, FormClosedEventArgs e)
        {
            CDebugInfo.DebugEvent -= ShowDebug;
        }

        private void ShowDebug(string info)
        {
            txtDebug.AppendText(info);
        }

        /// <summary>
        /// 显示区域, keeping the chosen area when it still exists.
        /// </summary>
        public void ShowArea()
        {
            object selected = lstArea.SelectedValue;
            lstArea.SelectedIndexChanged -= lstArea_SelectedIndexChanged;
            lstArea.DisplayMember = "Name";
            lstArea.ValueMember = "ID";
            lstArea.DataSource = new sys_EquipGroupManager().EquipGroupTable("0", 0).Tables[0];
            if (selected != null)
            {
                lstArea.SelectedValue = selected;
            }
            lstArea.SelectedIndexChanged += lstArea_SelectedIndexChanged;
            ShowEquip();
        }

        /// <summary>
        /// 显示当前区域的设备
        /// </summary>
        public void ShowEquip()
        {
            vlistEquip.Items.Clear();
            DataTable dt = new sys_EquipManager().EquipTable("0", LoginUser.UserID).Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                if (Convert.ToInt32(dr["GroupID"]) != AreaID)
                {
                    continue;
                }
                ListViewItem item = new ListViewItem(dr["Name"].ToString());
                item.Tag = dr;
                item.ImageKey = GetImageKey(dr);
                vlistEquip.Items.Add(item);
            }
        }

        /// <summary>
        /// 吸合 shows the on image, 断开 the off image, and no recorded operation the offline image.
        /// </summary>
        private string GetImageKey(DataRow dr)
        {
            string skey = "id_" + dr["ID"];
            if (!CCommon.DicEquipConfig.ContainsKey(skey))
            {
                return dr["ImageIndexOffLine"].ToString();
            }
            return CCommon.DicEquipConfig[skey].OprType == "1" ? dr["ImageIndexOn"].ToString() : dr["ImageIndexOff"].ToString();
        }

        private void lstArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowEquip();
        }

        /// <summary>
        /// Opens one of the module's dialogs, unless it already closed itself (FrmTiming refuses
        /// authority 2 and above in its constructor); afterwards the caches are reloaded and the lists are
        /// read again from the database.
        /// </summary>
        private void ShowFrm(Form frm, string cmd)
        {
            try
            {
                CDebugInfo.LogInfo(cmd);
                if (!frm.IsDisposed) frm.ShowDialog();
                SysRun.AddOprParam("Init");
                System.Threading.Thread.Sleep(100);
                ShowArea();
            }
            catch (Exception err)
            {
                CDebugInfo.LogWarn(cmd + "失败原因:" + err.Message);
            }
        }

        /// <summary>
        /// 记录设备操作: "1" 吸合, "0" 断开, with the time of the operation.
        /// </summary>
        private void EquipOpr(string oprtype, string cmd)
        {
            if (EquipRow == null)
            {
                return;
            }
            CCommon.UpdateModel(oprtype, EquipID, (int)(DateTime.Now - new DateTime(1970, 1, 1)).TotalSeconds);
            vlistEquip.SelectedItems[0].ImageKey = GetImageKey(EquipRow);
            CDebugInfo.LogInfo(cmd + "：" + EquipRow["Name"]);
        }

        #region 区域和设备的操作
        private void bbtnAreaAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowFrm(new FrmArea("0", 0), "新建区域");
        }

        private void bbtnAreaModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AreaID > 0) ShowFrm(new FrmArea("2", AreaID), "区域信息");
        }

        private void bbtnAreaDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AreaID > 0) ShowFrm(new FrmArea("1", AreaID), "区域删除");
        }

        private void bbtnEquipAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (AreaID > 0) ShowFrm(new FrmEquip("0", 0, AreaID), "新建设备");
        }

        private void bbtnEquipModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (EquipID > 0) ShowFrm(new FrmEquip("2", EquipID, AreaID), "设备信息");
        }

        private void bbtnEquipDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (EquipID > 0) ShowFrm(new FrmEquip("1", EquipID, AreaID), "删除设备");
        }

        private void bbtnEquipOprTiming_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (EquipID > 0) ShowFrm(new FrmTiming("0", EquipID, AreaID), "定时控制");
        }

        private void bbtnEquipOprOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            EquipOpr("1", "吸合");
        }

        private void bbtnEquipOprClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            EquipOpr("0", "断开");
        }
        #endregion
    }
}
