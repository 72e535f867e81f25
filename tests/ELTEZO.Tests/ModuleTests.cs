/*
 * Opens the four system modules through ModuleHost, which loads each dll by name and docks its
 * form as a document the way the main window does. The tests then drive the form's private
 * controls by field name. Each test has its own fresh seeded database and one Answerer that lasts
 * for the whole test; it answers every message box and keeps the texts, which the tests filter to
 * see which saves and deletes succeeded. After each action, Rows reads the grid's row count to see
 * whether the list was refreshed. DoubleClickRow loads a stored row back into the editors the way
 * a user's double-click does.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using JYBLL;
using JYMethord;
using JYModel;
using Xunit;

namespace ELTEZO.Tests
{
    /// <summary>The four system modules, opened as the ribbon opens them: create and save, load back by double-click, delete.</summary>
    public class ModuleTests : IDisposable
    {
        /// <summary>
        /// The window that hosts a dock panel; each module form opened by a test is docked into it
        /// as a document.
        /// </summary>
        readonly ModuleHost host = new ModuleHost();
        /// <summary>
        /// Created together with the test, so message boxes shown while a module is loading are
        /// already answered.
        /// </summary>
        readonly Answerer answerer = new Answerer();

        public ModuleTests()
        {
            Ui.FreshDb();
        }

        public void Dispose()
        {
            // Disposing the answerer stops its timer, and it rethrows any error that an action on
            // a dialog recorded.
            answerer.Dispose();
            host.Dispose();
        }

        /// <summary>Double-clicks the grid row whose column has the value, as the user would.</summary>
        static void DoubleClickRow(Form form, string column, object value)
        {
            GridView view = Ui.Get<GridView>(form, "advBandedGridViewList");
            // Cell values are compared as strings, so a value of 1 matches both an int cell and a
            // long cell; First throws when no row holds the value.
            view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).First(i => view.GetRowCellValue(i, column).ToString() == value.ToString());
            // The private handler is called directly, because a real double-click would need mouse
            // input; it reads the row that has just been focused.
            Ui.Call(form, "gridControlList_DoubleClick", form, EventArgs.Empty);
        }

        static int Rows(Form form)
        {
            return Ui.Get<GridView>(form, "advBandedGridViewList").DataRowCount;
        }

        [Fact]
        public void SysEquipCreatesLoadsBackAndDeletesEquipment()
        {
            // Area 1 with one piece of equipment in team 东区, so the team list offered for area 1
            // holds exactly that team.
            new sys_EquipGroupManager().EquipGroupExec("0", new sys_EquipGroupModel { Name = "1层" });
            new sys_EquipManager().EquipExec("0", new sys_EquipModel { Name = "旧灯", GroupID = 1, Team = "东区" });
            Form form = host.Open("sysEquip", "设备信息");
            Assert.Equal(1, Rows(form));
            Ui.Click(form, "tsCreate");
            Ui.Get<TextEdit>(form, "txtName").Text = "灯2";
            // The lookup key is a long, as SQLite hands back integer IDs, so 1L selects area 1
            // where the int 1 would not.
            Ui.Get<LookUpEdit>(form, "cboGroup").EditValue = 1L;
            // The team list is filled from the chosen area's equipment once the area is set.
            Assert.Equal(new object[] { "东区" }, Ui.Get<ComboBoxEdit>(form, "cboTeam").Properties.Items.Cast<object>());
            // Link mode 1 shows the IP panel.
            Ui.Get<RadioGroup>(form, "radioLinkMode").EditValue = 1;
            Assert.True(Ui.Get<Panel>(form, "panelip").Visible);
            Ui.Get<TextEdit>(form, "txtip").Text = "127.0.0.1";
            // An empty address makes the save fail, so the grid still holds one row; with address
            // 2 the save succeeds and the grid holds two rows.
            Ui.Get<TextEdit>(form, "txtAddr").Text = "";
            Ui.Click(form, "tsSave");
            Assert.Equal(1, Rows(form));
            Ui.Get<TextEdit>(form, "txtAddr").Text = "2";
            Ui.Click(form, "tsSave");
            Assert.Equal(2, Rows(form));

            // The link mode is set to 0 before the row is loaded, so mode 1 and the visible IP
            // panel afterwards can only come from the stored row.
            Ui.Get<RadioGroup>(form, "radioLinkMode").EditValue = 0;
            DoubleClickRow(form, "Name", "灯2");
            Assert.Equal("127.0.0.1", Ui.Get<TextEdit>(form, "txtip").Text);
            Assert.Equal(1, Convert.ToInt32(Ui.Get<RadioGroup>(form, "radioLinkMode").EditValue));
            Assert.True(Ui.Get<Panel>(form, "panelip").Visible);
            Ui.Click(form, "tsDelete");
            // Only texts ending in 成功 are compared, which drops the message of the refused save.
            Assert.Equal(new[] { "添加成功", "删除成功" }, answerer.Messages.Where(m => m.EndsWith("成功")));
            Assert.Equal(1, Rows(form));
        }

        [Fact]
        public void SysFunctionSavesTheTypedNameAndTheRibbonShowsIt()
        {
            Form form = host.Open("sysFunction", "软件子菜单");
            Ui.Click(form, "tsCreate");
            Ui.Get<TextEdit>(form, "txtName").Text = "4报表";
            Ui.Get<TextEdit>(form, "txtFrmUrl").Text = "sysUser.dll";
            Ui.Get<TextEdit>(form, "txtSubMEnuName").Text = "3报表";
            // Menu group 1 as a long key, which the row loaded back later must show again.
            Ui.Get<LookUpEdit>(form, "cboMenuGroupName").EditValue = 1L;
            Ui.Get<ImageComboBoxEdit>(form, "cmbICO").SelectedIndex = 0;
            Ui.Click(form, "tsSave");
            // Five seeded functions plus the new one make six rows.
            Assert.Equal(6, Rows(form));

            DoubleClickRow(form, "Name", "4报表");
            Assert.Equal(new object[] { "sysUser.dll", "3报表", 1L }, new object[] { Ui.Get<TextEdit>(form, "txtFrmUrl").Text, Ui.Get<TextEdit>(form, "txtSubMEnuName").Text, Ui.Get<LookUpEdit>(form, "cboMenuGroupName").EditValue });
            int id = Convert.ToInt32(new sys_FunctionManager().FunctionTable("0", 0).Tables[0].Select("Name = '4报表'")[0]["ID"]);
            // The icon that was saved must be a key of the loaded images, so the entry picked at
            // index 0 is stored under its key.
            Assert.True(AppImageInfo.DicImage.ContainsKey(new sys_FunctionManager().GetModel(id).ICO));
            Ui.Click(form, "tsDelete");
            Assert.Equal(5, Rows(form));
        }

        [Fact]
        public void SysUserAddsAUserWhoCanSignIn()
        {
            Form form = host.Open("sysUser", "用户信息");
            Ui.Click(form, "tsCreate");
            Ui.Get<TextEdit>(form, "txtName").Text = "op";
            Ui.Get<TextEdit>(form, "txtPassword").Text = "pw";
            // Index 2 is stored as authority 2, as the sign-in below shows; index 0 of the status
            // leaves the user able to sign in.
            Ui.Get<RadioGroup>(form, "radioGroupAuthority").SelectedIndex = 2;
            Ui.Get<RadioGroup>(form, "radioGroupStatus").SelectedIndex = 0;
            Ui.Click(form, "tsSave");
            Assert.Equal(2, Rows(form));
            Assert.Equal(DialogResult.OK, Ui.SignIn("op", "pw"));
            Assert.Equal(2, LoginUser.Authority);

            // Cleared first, so pw afterwards shows that loading the row fills in the stored
            // password.
            Ui.Get<TextEdit>(form, "txtPassword").Text = "";
            DoubleClickRow(form, "Name", "op");
            Assert.Equal("pw", Ui.Get<TextEdit>(form, "txtPassword").Text);
            Ui.Click(form, "tsDelete");
            Assert.Equal(1, Rows(form));
        }

        [Fact]
        public void SysUserRefusesAnOperatorAndHidesTheTopAuthoritiesFromAnAdministrator()
        {
            // At authority 1 the first two authority choices are disabled and the last two stay
            // enabled.
            LoginUser.Authority = 1;
            Form form = host.Open("sysUser", "用户信息");
            var items = Ui.Get<RadioGroup>(form, "radioGroupAuthority").Properties.Items;
            Assert.Equal(new[] { false, false, true, true }, Enumerable.Range(0, 4).Select(i => items[i].Enabled));
            // At authority 2 the module refuses to open: its form is already disposed when Open
            // returns, and its message has been shown.
            LoginUser.Authority = 2;
            Assert.True(host.Open("sysUser", "用户信息").IsDisposed);
            Assert.Contains("用户权限不够", answerer.Messages);
        }

        [Fact]
        public void SysUserRoleSaveReplacesTheGroupsRights()
        {
            // Role code 2 gives group 2 function 1 before the screen opens, so checking that group
            // shows this right.
            new sys_RoleManager().RoleExec("2", 2, 1);
            Form form = host.Open("sysUserRole", "用户权限");
            TreeList groups = Ui.Get<TreeList>(form, "tvUserGroup"), functions = Ui.Get<TreeList>(form, "tvFunction");
            // Checking a user group loads that group's rights into the function tree.
            groups.SetNodeCheckedByUser(groups.Nodes.Single(n => n.GetValue("Name").ToString() == "操作员"), true);
            // The single root is the menu group. It is checked while any of its functions is
            // checked: unchecking the only checked one unchecks it, and checking another checks it
            // again.
            TreeListNode root = functions.Nodes.Single();
            Func<string, TreeListNode> function = name => root.Nodes.Single(n => n.GetValue("Name").ToString() == name);
            Assert.True(root.Checked);
            Assert.Equal(new[] { "1区域设备" }, root.Nodes.Where(n => n.Checked).Select(n => n.GetValue("Name").ToString()));

            // Rights are edited only after tsChange.
            Ui.Click(form, "tsChange");
            functions.SetNodeCheckedByUser(function("1区域设备"), false);
            Assert.False(root.Checked);
            functions.SetNodeCheckedByUser(function("2用户信息"), true);
            Assert.True(root.Checked);
            Ui.Click(form, "tsSave");
            // Saving replaces group 2's rights, so only function 4 remains and function 1 is gone.
            Assert.Equal(new long[] { 4 }, new sys_RoleManager().RoleTable("B", 2).Tables[0].Rows.Cast<DataRow>().Select(r => (long)r["FunctionID"]));
            // The five seeded rights of group 0 are left as they were.
            Assert.Equal(5, new sys_RoleManager().RoleTable("B", 0).Tables[0].Rows.Count);
        }
    }
}
