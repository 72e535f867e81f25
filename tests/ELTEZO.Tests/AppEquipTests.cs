/*
 * Runs the appEquip module against a database and config file reset for each test: CCommon's
 * last-operation records, the 区域设备 window opened through a ModuleHost, and the area, equipment and
 * timing dialogs its commands open. xUnit makes a new instance per test, so the constructor clears
 * the static state that would otherwise carry over: the config file, CCommon.DicEquipConfig and
 * CLastoprModel.Wflag. Dialogs are answered by Answerer callbacks set up around the click that
 * opens them, and the messages an Answerer gathers are checked after it is disposed. Where a
 * dialog reads SysRun's caches, the test first polls until SysRun.DicEquipGroupInfo or
 * SysRun.DicEquipInfo shows the change.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using appEquip;
using appEquip.AreaView;
using appEquip.EquipView;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using JYBLL;
using JYCommon;
using JYModel;
using Xunit;

namespace ELTEZO.Tests
{
    /// <summary>appEquip: CCommon's records and FrmappEquip with the dialogs it opens.</summary>
    public class AppEquipTests : IDisposable
    {
        /// <summary>
        /// One host per test instance; Dispose disposes it, together with whatever windows it
        /// opened.
        /// </summary>
        readonly ModuleHost host = new ModuleHost();
        /// <summary>
        /// The module saves operation records in this file; the restart test reads id_1's value
        /// straight from it.
        /// </summary>
        readonly string configFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "JY_appEquip.xml");

        public AppEquipTests()
        {
            Ui.FreshDb();
            // File.Delete does not throw when the file is missing, so the first test also runs
            // cleanly.
            File.Delete(configFile);
            // Records cached in memory by an earlier test would otherwise stand in for the deleted
            // file.
            CCommon.DicEquipConfig.Clear();
            CLastoprModel.Wflag = false;
        }

        public void Dispose()
        {
            host.Dispose();
        }

        static void AddEquip(string name)
        {
            // GroupID 1 ties the equipment to the first area a test creates. The three icon names
            // are the ones the window picks from: the on icon after operation "1", the off icon
            // after "0", and the offline icon when there is no record.
            new sys_EquipManager().EquipExec("0", new sys_EquipModel { Name = name, GroupID = 1, ImageIndexOn = "灯-开.png", ImageIndexOff = "灯-关.png", ImageIndexOffLine = "灯-离线.png" });
        }

        /// <summary>Area "1层" with equipment "灯1", the module open and the equipment chosen.</summary>
        Form OpenWithEquipSelected()
        {
            new sys_EquipGroupManager().EquipGroupExec("0", new sys_EquipGroupModel { Name = "1层" });
            AddEquip("灯1");
            Form form = host.Open("appEquip", "区域设备");
            // Commands act on the selected equipment, so every equipment command needs an item
            // selected first.
            Ui.Get<ListView>(form, "vlistEquip").Items[0].Selected = true;
            return form;
        }

        static string[] Icons(Form form)
        {
            // Pairs each item's text with its image key, for example "灯1:灯-开.png", so one array
            // assert checks both names and icons.
            return Ui.Get<ListView>(form, "vlistEquip").Items.Cast<ListViewItem>().Select(i => i.Text + ":" + i.ImageKey).ToArray();
        }

        /// <summary>Waits for SysRun's worker to reload the caches that the dialogs read.</summary>
        static void WaitFor(Func<bool> done)
        {
            // Up to 100 tries 20 ms apart, about two seconds in all; the final assert turns a
            // timeout into a test failure rather than a hang.
            for (int i = 0; i < 100 && !done(); i++) Thread.Sleep(20);
            Assert.True(done());
        }

        [Fact]
        public void UpdateModelWritesTheRecordThatRConfigReadsBack()
        {
            // Stores equipment 5's record as OprType "1", Cnt 0, Time1 100, Time2 0. The flag is
            // still down afterwards, and clearing the cache before RConfig proves the value was
            // read back from the file rather than from memory.
            CCommon.UpdateModel("1", 5, 100);
            Assert.False(CLastoprModel.Wflag);
            CCommon.DicEquipConfig.Clear();
            CCommon.RConfig();
            Assert.Equal("1_0_100_0", CCommon.DicEquipConfig["id_5"].ToString());

            // The same values leave the flag down; a changed one raises it until the save.
            CCommon.DicEquipConfig["id_5"].Update("1", 0, 100, 0);
            Assert.False(CLastoprModel.Wflag);
            // Only a change to a stored value raises Wflag; the same values, as in the call above,
            // leave it down.
            CCommon.DicEquipConfig["id_5"].Update("0", 0, 100, 0);
            Assert.True(CLastoprModel.Wflag);

            // A value with only two parts reads the two missing times as 0.
            var shortValue = new CLastoprModel("1_3");
            Assert.Equal(new object[] { "1", 3, 0, 0 }, new object[] { shortValue.OprType, shortValue.Cnt, shortValue.Time1, shortValue.Time2 });
        }

        [Fact]
        public void WindowListsTheAreasEquipmentWithTheIconOfItsLastOperation()
        {
            new sys_EquipGroupManager().EquipGroupExec("0", new sys_EquipGroupModel { Name = "1层" });
            AddEquip("灯1");
            AddEquip("灯2");
            AddEquip("灯3");
            // 灯1 gets operation "1" and 灯2 gets "0", while 灯3 gets no record, so the three items
            // must show the on, off and offline icons in that order. The cache is then cleared so
            // the window has to read the file.
            CCommon.UpdateModel("1", 1, 0);
            CCommon.UpdateModel("0", 2, 0);
            CCommon.DicEquipConfig.Clear();
            Form form = host.Open("appEquip", "区域设备");
            Assert.Equal("区域设备", form.Text);
            Assert.Equal(new[] { "1层" }, Ui.Get<ListBox>(form, "lstArea").Items.Cast<System.Data.DataRowView>().Select(r => r["Name"].ToString()));
            Assert.Equal(new[] { "灯1:灯-开.png", "灯2:灯-关.png", "灯3:灯-离线.png" }, Icons(form));
            // The image list is keyed by the icon file names that the items use as ImageKey.
            Assert.True(Ui.Get<ListView>(form, "vlistEquip").LargeImageList.Images.ContainsKey("灯-开.png"));
        }

        [Fact]
        public void OperationsChangeTheIconKeepItAfterARestartAndReachTheDebugBox()
        {
            Form form = OpenWithEquipSelected();
            Ui.Click(form, "bbtnEquipOprOpen");
            Assert.Equal(new[] { "灯1:灯-开.png" }, Icons(form));
            Assert.Contains("吸合：灯1", Ui.Get<TextBox>(form, "txtDebug").Text);

            // Closing the window and clearing the cache acts as a restart, so the on icon seen
            // afterwards can only come from the saved file.
            form.Close();
            CCommon.DicEquipConfig.Clear();
            form = host.Open("appEquip", "区域设备");
            Assert.Equal(new[] { "灯1:灯-开.png" }, Icons(form));
            Ui.Get<ListView>(form, "vlistEquip").Items[0].Selected = true;
            Ui.Click(form, "bbtnEquipOprClose");
            Assert.Equal(new[] { "灯1:灯-关.png" }, Icons(form));
            // The close operation is saved at once, and id_1's value now starts with OprType 0.
            Assert.Contains("id_1\" value=\"0_", File.ReadAllText(configFile));
        }

        [Fact]
        public void AreaCommandsAddRenameAndDeleteAnArea()
        {
            Form form = host.Open("appEquip", "区域设备");
            ListBox areas = Ui.Get<ListBox>(form, "lstArea");
            using (new Answerer().On<FrmArea>(f => { Ui.Get<TextEdit>(f, "txtName").Text = "1层"; Ui.Get<SimpleButton>(f, "btnOK").PerformClick(); }))
                Ui.Click(form, "bbtnAreaAdd");
            Assert.Equal("1层", areas.Text);
            // Modify reads the area from SysRun's cache, so the test waits for the new area, which
            // gets ID 1 in the emptied database, to reach it.
            WaitFor(() => SysRun.DicEquipGroupInfo.ContainsKey(1));

            using (new Answerer().On<FrmArea>(f => { Assert.Equal("1层", Ui.Get<TextEdit>(f, "txtName").Text); Ui.Get<TextEdit>(f, "txtName").Text = "2层"; Ui.Get<SimpleButton>(f, "btnOK").PerformClick(); }))
                Ui.Click(form, "bbtnAreaModify");
            Assert.Equal("2层", areas.Text);

            // Delete also opens FrmArea, and its OK confirms the removal.
            using (new Answerer().On<FrmArea>(f => Ui.Get<SimpleButton>(f, "btnOK").PerformClick()))
                Ui.Click(form, "bbtnAreaDelete");
            Assert.Empty(areas.Items);
        }

        [Fact]
        public void EquipmentCommandsAddEditAndDeleteEquipmentWithASerialOrNetworkLink()
        {
            new sys_EquipGroupManager().EquipGroupExec("0", new sys_EquipGroupModel { Name = "1层" });
            // Loads SysRun's caches before the window opens, so the later wait can count on them
            // being filled.
            SysRun.Init();
            Form form = host.Open("appEquip", "区域设备");
            ListView list = Ui.Get<ListView>(form, "vlistEquip");
            // Link mode 0 is serial and 1 is network; the IP panel is shown only for 1.
            foreach (int link in new[] { 0, 1 })
            {
                using (new Answerer().On<FrmEquip>(f =>
                {
                    Assert.Equal("1层", Ui.Get<LookUpEdit>(f, "cboGroup").Text);
                    Ui.Get<TextEdit>(f, "txtName").Text = "灯" + link;
                    Ui.Get<RadioGroup>(f, "radioLinkMode").EditValue = link;
                    Assert.Equal(link == 1, Ui.Get<Panel>(f, "panelip").Visible);
                    // Icon index 1 is checked again when the equipment is edited, which shows the
                    // choice was saved.
                    Ui.Get<ImageComboBoxEdit>(f, "cmbICOOn").SelectedIndex = 1;
                    Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
                }))
                    Ui.Click(form, "bbtnEquipAdd");
            }
            Assert.Equal(new[] { "灯0", "灯1" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            // 灯1 was added second, so item 1 holds the equipment with ID 2 that the asserts after
            // the edit read from the database.
            WaitFor(() => SysRun.DicEquipInfo.Count == 2);

            list.Items[1].Selected = true;
            using (new Answerer().On<FrmEquip>(f =>
            {
                Assert.True(Ui.Get<Panel>(f, "panelip").Visible);
                Assert.Equal(1, Ui.Get<ImageComboBoxEdit>(f, "cmbICOOn").SelectedIndex);
                Ui.Get<TextEdit>(f, "txtName").Text = "灯9";
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
            }))
                Ui.Click(form, "bbtnEquipModify");
            Assert.Equal("灯9", new sys_EquipManager().GetEquipModel(2).Name);
            Assert.Equal(1, new sys_EquipManager().GetEquipModel(2).LinkMode);

            // Item 0 is 灯0, so deleting it leaves only the renamed 灯9.
            list.Items[0].Selected = true;
            using (new Answerer().On<FrmEquip>(f => Ui.Get<SimpleButton>(f, "btnOK").PerformClick()))
                Ui.Click(form, "bbtnEquipDelete");
            Assert.Equal(new[] { "灯9" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void EquipmentDialogReportsAnEmptyAddressWithoutTouchingTheCacheAndSavesWithNoSerialPort()
        {
            Form form = OpenWithEquipSelected();
            SysRun.Init();
            // The assert runs inside the handler, right after OK, while the dialog is still open:
            // the rejected save must not have changed the cached name.
            var answerer = new Answerer().On<FrmEquip>(f =>
            {
                Ui.Get<TextEdit>(f, "txtName").Text = "灯9";
                Ui.Get<TextEdit>(f, "txtAddr").Text = "";
                Ui.Get<SimpleButton>(f, "btnOK").PerformClick();
                Assert.Equal("灯1", SysRun.DicEquipInfo[1].model.Name);
            });
            using (answerer)
                Ui.Click(form, "bbtnEquipModify");
            // The one message is the report of the empty address, and the database still holds the
            // old name.
            Assert.Single(answerer.Messages);
            Assert.Equal("灯1", new sys_EquipManager().GetEquipModel(1).Name);

            // A serial port box cleared to no value saves an empty port name.
            Ui.Get<ListView>(form, "vlistEquip").Items[0].Selected = true;
            // Clearing the serial port box to null must still save, and the only message is the
            // success notice.
            answerer = new Answerer().On<FrmEquip>(f => { Ui.Get<ComboBoxEdit>(f, "cboComm").EditValue = null; Ui.Get<SimpleButton>(f, "btnOK").PerformClick(); });
            using (answerer)
                Ui.Click(form, "bbtnEquipModify");
            Assert.Equal(new[] { "修改成功" }, answerer.Messages);
        }

        [Fact]
        public void TimingCreatesChangesAndDeletesASchedule()
        {
            Form form = OpenWithEquipSelected();
            using (new Answerer().On<FrmTiming>(f =>
            {
                GridView view = Ui.Get<GridView>(f, "advBandedGridViewList");
                Ui.Click(f, "tsCreate");
                Ui.Get<ComboBoxEdit>(f, "cboWorkMode").SelectedIndex = 3;
                Ui.Get<CheckEdit>(f, "chkWeek1").Checked = true;
                // The seconds are dropped: 9:30:45 is stored as 9 × 60 + 30 = 570 minutes in
                // DOTime[0].
                Ui.Get<DateTimePicker>(f, "dtpDOTime1").Value = new DateTime(2000, 1, 1, 9, 30, 45);
                Ui.Get<ComboBoxEdit>(f, "cboDOState1").SelectedIndex = 2;
                Ui.Get<TextEdit>(f, "txtRemark").Text = "早";
                Ui.Click(f, "tsSave");
                Assert.Equal(1, view.DataRowCount);
                Assert.Equal(9 * 60 + 30, new sys_EquipTimingManager().GetEquipTimingModel("2", Convert.ToInt32(view.GetRowCellValue(0, "ID")))[0].DOTime[0]);

                // The double-click handler is called directly after row 0 is focused, and it loads
                // the focused row into the editors.
                view.FocusedRowHandle = 0;
                Ui.Call(f, "gridControlList_DoubleClick", f, EventArgs.Empty);
                Assert.Equal("早", Ui.Get<TextEdit>(f, "txtRemark").Text);
                Ui.Click(f, "tsChange");
                Ui.Get<TextEdit>(f, "txtRemark").Text = "晚";
                Ui.Click(f, "tsSave");
                Assert.Equal("晚", new sys_EquipTimingManager().GetEquipTimingModel("2", Convert.ToInt32(view.GetRowCellValue(0, "ID")))[0].Remark);

                // Deleting the only schedule empties the grid; after the dialog closes, the
                // database also holds no schedule for the equipment.
                Ui.Click(f, "tsDelete");
                Assert.Equal(0, view.DataRowCount);
                Ui.Click(f, "tsClose");
            }))
                Ui.Click(form, "bbtnEquipOprTiming");
            Assert.Equal(0, new sys_EquipTimingManager().EquipTimingTable("1", 1).Tables[0].Rows.Count);
            // The main window must be enabled again once the timing dialog has closed.
            Assert.True(form.TopLevelControl.Enabled);
        }

        [Fact]
        public void TimingRefusesAnOperatorAndLeavesTheWindowInUse()
        {
            Form form = OpenWithEquipSelected();
            // An Authority of 2 is refused before any dialog opens, so no handler is set up, and
            // the only thing collected is the refusal message.
            JYMethord.LoginUser.Authority = 2;
            var answerer = new Answerer();
            using (answerer)
                Ui.Click(form, "bbtnEquipOprTiming");
            Assert.Equal(new[] { "用户权限不够" }, answerer.Messages);
            Assert.True(form.TopLevelControl.Enabled);
        }
    }
}
