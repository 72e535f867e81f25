/*
 * Tests the shared data managers directly against the SQLite database that Ui.FreshDb rebuilds
 * before each test, with no forms involved. Each manager's Exec method takes a string operation
 * code, where the asserted results show that 0 adds, 2 changes and 1 deletes, and returns a
 * message that the tests compare with the add, change and delete success texts. The Table methods
 * take a query code and a number and return DataSets, which the tests read to check the stored
 * values; Row finds a row by its Name column. Further tests check the seeded rows that the screens
 * rely on, the password encryption, the XML config file and the plug-in loader.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using JYBLL;
using JYKernel;
using JYMethord;
using JYModel;
using Xunit;

namespace ELTEZO.Tests
{
    /// <summary>The shared library: each manager's Exec and Table round trip on a fresh database, and the rules the screens rest on.</summary>
    public class SharedLibraryTests
    {
        public SharedLibraryTests()
        {
            Ui.FreshDb();
        }

        static DataRow Row(DataTable dt, string name)
        {
            // SingleOrDefault returns null when no row has the name and throws when two rows share
            // it.
            return dt.Rows.Cast<DataRow>().SingleOrDefault(r => r["Name"].ToString() == name);
        }

        [Fact]
        public void EquipGroupExecAddsChangesAndDeletesAnArea()
        {
            var ctrl = new sys_EquipGroupManager();
            Assert.Equal("添加成功", ctrl.EquipGroupExec("0", new sys_EquipGroupModel { Name = "1层", Remark = "r" }));
            // Add does not return the new ID, so it is read back from the table by name. The model
            // carries only the ID and the new name.
            var model = new sys_EquipGroupModel { ID = Convert.ToInt32(Row(ctrl.EquipGroupTable("0", 0).Tables[0], "1层")["ID"]), Name = "2层" };
            Assert.Equal("修改成功", ctrl.EquipGroupExec("2", model));
            Assert.NotNull(Row(ctrl.EquipGroupTable("0", 0).Tables[0], "2层"));
            Assert.Equal("删除成功", ctrl.EquipGroupExec("1", model));
            Assert.Equal(0, ctrl.EquipGroupTable("0", 0).Tables[0].Rows.Count);
        }

        [Fact]
        public void EquipExecKeepsEveryFieldAndTheAreaRefusesDeletionWhileItHoldsEquipment()
        {
            new sys_EquipGroupManager().EquipGroupExec("0", new sys_EquipGroupModel { Name = "1层" });
            var ctrl = new sys_EquipManager();
            // Every field is set to a value other than its default, so a column that add or read
            // back skips would come back as a default value and fail the comparison below.
            var model = new sys_EquipModel { Name = "灯1", GroupID = 1, Team = "东区", Addr = 3, Io = 4, IOMode = 1, LinkMode = 1, Serial = "COM2", Ip = "127.0.0.1", Ipport = 502, IsTiming = 1, va = 1.5, vb = 2.25, vc = 2, UNIT = "kW", ImageIndexOn = "灯-开.png", ImageIndexOff = "灯-关.png", ImageIndexOffLine = "灯-离线.png", Remark = "r" };
            Assert.Equal("添加成功", ctrl.EquipExec("0", model));
            int id = Convert.ToInt32(Row(ctrl.EquipTable("0", 1).Tables[0], "灯1")["ID"]);
            var back = ctrl.GetEquipModel(id);
            Assert.Equal(new object[] { "灯1", 1, "东区", 3, 4, 1, 1, "COM2", "127.0.0.1", 502, 1, 1.5, 2.25, 2, "kW", "灯-开.png", "灯-关.png", "灯-离线.png", "r" },
                new object[] { back.Name, back.GroupID, back.Team, back.Addr, back.Io, back.IOMode, back.LinkMode, back.Serial, back.Ip, back.Ipport, back.IsTiming, back.va, back.vb, back.vc, back.UNIT, back.ImageIndexOn, back.ImageIndexOff, back.ImageIndexOffLine, back.Remark });
            // Lists the teams of the equipment in area 1; here that is the one team 东区.
            Assert.Equal(new[] { "东区" }, ctrl.EquipTeamTable(1).Tables[0].Rows.Cast<DataRow>().Select(r => r["Team"].ToString()));
            // Query code 1 gives rows of just ID and Name, which join to the text 1,灯1.
            Assert.Equal("1,灯1", string.Join(",", ctrl.EquipTable("1", 0).Tables[0].Rows[0].ItemArray));

            // The area still holds 灯1, so deleting it is refused and the result is not the
            // deletion message.
            Assert.NotEqual("删除成功", new sys_EquipGroupManager().EquipGroupExec("1", new sys_EquipGroupModel { ID = 1 }));
            back.Name = "灯2";
            Assert.Equal("修改成功", ctrl.EquipExec("2", back));
            Assert.Equal("灯2", ctrl.GetEquipModel(id).Name);
            Assert.Equal("删除成功", ctrl.EquipExec("1", back));
            Assert.Equal(0, ctrl.EquipTable("0", 1).Tables[0].Rows.Count);
        }

        [Fact]
        public void EquipTimingExecStoresTheScheduleAndDeletingTheEquipmentDeletesIt()
        {
            new sys_EquipGroupManager().EquipGroupExec("0", new sys_EquipGroupModel { Name = "1层" });
            new sys_EquipManager().EquipExec("0", new sys_EquipModel { Name = "灯1", GroupID = 1 });
            var ctrl = new sys_EquipTimingManager();
            var model = new sys_EquipTimingModel { EquipID = 1, WorkMode = 3, BeginTime = new DateTime(2026, 1, 1), EndTime = new DateTime(2026, 2, 1, 23, 59, 59), Remark = "夜间" };
            // Only slots 0 and 3 and days 0 and 6 are set, so the array comparisons below also
            // check that every other slot comes back at its default.
            model.DOTime[0] = 570; model.DOState[0] = 2; model.DOTime[3] = 1380; model.DOState[3] = 1; model.Week[0] = true; model.Week[6] = true;
            Assert.Equal("添加成功", ctrl.EquipTimingExec("0", model));
            // Query code 1 with 1 lists the schedules of equipment 1, which has exactly one.
            DataTable dt = ctrl.EquipTimingTable("1", 1).Tables[0];
            Assert.Equal(1, dt.Rows.Count);
            // The read returns a list; code 2 with the schedule ID selects that one schedule.
            var back = ctrl.GetEquipTimingModel("2", Convert.ToInt32(dt.Rows[0]["ID"]))[0];
            Assert.Equal(new object[] { 1, 3, model.BeginTime, model.EndTime, "夜间" }, new object[] { back.EquipID, back.WorkMode, back.BeginTime, back.EndTime, back.Remark });
            Assert.Equal(model.DOTime, back.DOTime);
            Assert.Equal(model.DOState, back.DOState);
            Assert.Equal(model.Week, back.Week);
            back.WorkMode = 2;
            Assert.Equal("修改成功", ctrl.EquipTimingExec("2", back));
            Assert.Equal(2, ctrl.GetEquipTimingModel("2", back.ID)[0].WorkMode);

            // Deleting equipment 1 also deletes its schedule, so reading the schedule by its ID
            // then gives an empty list.
            new sys_EquipManager().EquipExec("1", new sys_EquipModel { ID = 1 });
            Assert.Empty(ctrl.GetEquipTimingModel("2", back.ID));
        }

        [Fact]
        public void FunctionExecRoundTripAndDeletingAFunctionTakesItsRights()
        {
            var ctrl = new sys_FunctionManager();
            // The seeded first menu group, which the new function below joins.
            Assert.Equal("1系统管理", new sys_MenuGroupManager().MenuGroupTable("0", 0).Tables[0].Rows[0]["Name"]);
            // The remark a[1] holds brackets, so the round trip also shows that the text is stored
            // as typed.
            var model = new sys_FunctionModel { Name = "4报表", FrmUrl = "report.dll", GroupID = 1, SubMenuName = "3报表", Remark = "a[1]", ICO = "menu.png", IsAutoLoad = "Y" };
            Assert.Equal("添加成功", ctrl.FunctionExec("0", model));
            int id = Convert.ToInt32(Row(ctrl.FunctionTable("0", 0).Tables[0], "4报表")["ID"]);
            var back = ctrl.GetModel(id);
            Assert.Equal(new object[] { "4报表", "report.dll", 1, "3报表", "a[1]", "menu.png", "Y" }, new object[] { back.Name, back.FrmUrl, back.GroupID, back.SubMenuName, back.Remark, back.ICO, back.IsAutoLoad });
            // Role code 2 grants the new function to group 0, which brings the group's five seeded
            // rights to six; deleting the function takes that right away again, leaving five.
            new sys_RoleManager().RoleExec("2", 0, id);
            Assert.Equal(6, new sys_RoleManager().RoleTable("1", 0).Tables[0].Rows.Count);
            Assert.Equal("删除成功", ctrl.FunctionExec("1", back));
            Assert.Equal(5, new sys_RoleManager().RoleTable("1", 0).Tables[0].Rows.Count);
        }

        [Fact]
        public void UserExecRoundTripLeavesThePasswordOutOfTheTable()
        {
            var ctrl = new sys_UserManager();
            Assert.Equal("添加成功", ctrl.UserExec("0", new sys_UserModel { Name = "op", UserPassword = DES.DESEncrypt("pw", "KEY_PFX2"), Authority = 2, IsEnabled = "N", Remark = "r" }));
            DataTable dt = ctrl.UserTable("0", 1);
            // The listing leaves the password column out, while GetModelByName still returns the
            // encrypted password.
            Assert.False(dt.Columns.Contains("UserPassword"));
            var back = ctrl.GetModelByName("op");
            Assert.Equal(new object[] { 2, "N", "r", "pw" }, new object[] { back.Authority, back.IsEnabled, back.Remark, DES.DESDecrypt(back.UserPassword, "KEY_PFX2") });
            Assert.Equal(back.ID, ctrl.GetModel(back.ID).ID);
            // A second user with the same name is refused.
            Assert.NotEqual("添加成功", ctrl.UserExec("0", new sys_UserModel { Name = "op" }));
            back.IsEnabled = "Y";
            Assert.Equal("修改成功", ctrl.UserExec("2", back));
            Assert.Equal("Y", ctrl.GetModel(back.ID).IsEnabled);
            Assert.Equal("删除成功", ctrl.UserExec("1", back));
            Assert.Null(ctrl.GetModelByName("op"));
        }

        [Fact]
        public void RoleTableOneListsTheGroupsFunctionsInMenuOrder()
        {
            // Code 1 lists a group's functions ordered by submenu and then by function, with each
            // function's dll; group 2 holds none in the seed.
            DataTable dt = new sys_RoleManager().RoleTable("1", 0).Tables[0];
            Assert.Equal(new[] { "1设备管理|1区域设备|appEquip.dll", "1设备管理|2设备信息|sysEquip.dll", "2系统设置|1软件子菜单|sysFunction.dll", "2系统设置|2用户信息|sysUser.dll", "2系统设置|3用户权限|sysUserRole.dll" },
                dt.Rows.Cast<DataRow>().Select(r => r["SubMenuName"] + "|" + r["FunctionName"] + "|" + r["FrmUrl"]));
            // Every function's icon is a key of the loaded images.
            Assert.All(dt.Rows.Cast<DataRow>(), r => Assert.True(AppImageInfo.DicImage.ContainsKey(r["Ico"].ToString())));
            Assert.Equal(0, new sys_RoleManager().RoleTable("1", 2).Tables[0].Rows.Count);
        }

        [Fact]
        public void RoleTreeHasTheMenuGroupsAsRootsAndRoleExecReplacesAGroupsRights()
        {
            var ctrl = new sys_RoleManager();
            // Code A returns two tables: the user groups and the function tree.
            DataSet ds = ctrl.RoleTable("A", 0);
            Assert.Equal(new[] { "超级管理员", "管理员", "操作员", "监视员" }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["Name"].ToString()));
            DataTable tree = ds.Tables[1];
            // The root's ParentField holds the text NULL, not a database null, which is why it is
            // compared as a string.
            DataRow root = tree.Rows.Cast<DataRow>().Single(r => r["ParentField"].ToString() == "NULL");
            Assert.Equal("1系统管理", root["Name"]);
            // The five seeded functions hang under the one root.
            Assert.Equal(5, tree.Rows.Cast<DataRow>().Count(r => r["ParentField"].Equals(root["KeyField"])));

            // Traced: add 4, then code 1 with function 0 removes all of group 2's rights, then add
            // 1 and add 2, leaving {1, 2}; group 0 keeps its five rights.
            ctrl.RoleExec("2", 2, 4);
            ctrl.RoleExec("1", 2, 0);
            ctrl.RoleExec("2", 2, 1);
            ctrl.RoleExec("2", 2, 2);
            // Sorted before the comparison, because the order of the rows is not what is being
            // tested.
            Assert.Equal(new long[] { 1, 2 }, ctrl.RoleTable("B", 2).Tables[0].Rows.Cast<DataRow>().Select(r => (long)r["FunctionID"]).OrderBy(x => x));
            Assert.Equal(5, ctrl.RoleTable("B", 0).Tables[0].Rows.Count);
        }

        [Fact]
        public void DesRoundTripsWithItsKeyOnly()
        {
            // The seeded admin password is admin encrypted with this key; the same call gives the
            // same stored text, and another key does not give admin back.
            string stored = DES.DESEncrypt("admin", "KEY_PFX0");
            Assert.Equal(stored, new sys_UserManager().GetModelByName("admin").UserPassword);
            Assert.Equal("admin", DES.DESDecrypt(stored, "KEY_PFX0"));
            Assert.NotEqual("admin", DES.DESDecrypt(stored, "KEY_PFX1"));
        }

        [Fact]
        public void CxmlConfigWritesThenReadsASection()
        {
            // Deleted so that no section written by an earlier run is left in the file.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "test.xml");
            File.Delete(file);
            // The relative path names the file deleted above, because FreshDb set the current
            // directory to the base folder.
            var config = new CXMLConfig("Config\\test.xml", "S");
            config.setParam(new Dictionary<string, string> { { "a", "1" }, { "b", "2" } });
            // A second write merges into the section: a becomes 3 and b keeps 2.
            config.setParam(new Dictionary<string, string> { { "a", "3" } });
            // A new instance reads the file again, so the result comes from disk and not from the
            // first instance.
            Assert.Equal(new Dictionary<string, string> { { "a", "3" }, { "b", "2" } }, new CXMLConfig("Config\\test.xml", "S").getParams(null));
            // A section that was never written gives an empty dictionary.
            Assert.Empty(new CXMLConfig("Config\\test.xml", "T").getParams(null));
        }

        [Fact]
        public void LoadDllWrapsAModuleWithoutIPugins()
        {
            // sysUser has no IPugins type of its own, so it is wrapped in a CFormPugins and cached
            // in DicPugins. appEquip returns its own Plugins type, and an unknown name gives null.
            IPugins pugins = CPUtility.LoadDll("sysUser");
            Assert.IsType<CFormPugins>(pugins);
            Assert.Same(pugins, JYSingleton.DicPugins["sysUser"]);
            Assert.Equal("appEquip.Plugins", CPUtility.LoadDll("appEquip").GetType().FullName);
            Assert.Null(CPUtility.LoadDll("nothing"));
        }
    }
}
