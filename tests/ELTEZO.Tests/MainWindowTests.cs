/*
 * Drives the main window from sign-in to exit. Each test starts from the fresh seeded database
 * that Ui.FreshDb builds, signed in as user 1 with authority 0, and begins with empty plug-in
 * caches and no saved style files, so nothing from an earlier test carries over. ShowMain builds
 * and shows a new FrmMain and disposes any earlier one. The Ribbon, Button and Tabs helpers reach
 * its private controls by field name through Ui.Get. Steps that show message boxes run inside an
 * Answerer, whose timer answers each box and records its text, so the tests can compare the
 * messages in the order they appeared.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using ELTEZO.View;
using JYBLL;
using JYCommon;
using JYKernel;
using JYMethord;
using JYModel;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace ELTEZO.Tests
{
    /// <summary>ELTEZO: the sign-in, FrmMain's menu and tabs, and the dialogs it opens.</summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// The window under test, kept in a field so that Dispose frees it even when an assertion
        /// fails partway through.
        /// </summary>
        FrmMain main;

        public MainWindowTests()
        {
            Ui.FreshDb();
            // Both dictionaries are static, so a module loaded by an earlier test would otherwise
            // still be registered, and the tab and auto-load assertions would see it.
            JYSingleton.DicLoadDll.Clear();
            JYSingleton.DicPugins.Clear();
            // Both style files are removed so that FrmMain starts with its default ribbon style
            // and skin; the style test writes them through the ribbon and reads them back at the
            // next start.
            File.Delete(Path.Combine(Application.StartupPath, "Config", "Style.ini"));
            File.Delete(Path.Combine(Application.StartupPath, "Config", "RibbonStyle.ini"));
            // The skin is process-wide, so it is reset here in case an earlier test left another
            // skin selected.
            UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");
        }

        public void Dispose()
        {
            if (main != null) main.Dispose();
        }

        FrmMain ShowMain()
        {
            // Only one FrmMain exists at a time, so calling ShowMain a second time gives a window
            // whose menu is rebuilt from the rights as they now stand.
            if (main != null) main.Dispose();
            main = new FrmMain();
            main.Show();
            // Processes the messages that Show left pending, so that whatever they run has
            // finished before the caller inspects the window.
            Application.DoEvents();
            return main;
        }

        RibbonControl Ribbon { get { return Ui.Get<RibbonControl>(main, "ribbon"); } }

        BarItem Button(string caption)
        {
            // Searches every page and group and returns the first link whose caption matches.
            // First throws when nothing matches, so a missing button fails the test at the lookup.
            // A null caption finds the skin gallery, which has no caption.
            return Ribbon.Pages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks).First(i => i.Caption == caption);
        }

        /// <summary>
        /// Counts the pages of the private tabs control inside the dock panel; each open module
        /// holds one page.
        /// </summary>
        int Tabs { get { return Ui.Get<TabControl>(Ui.Get<DockPanel>(main, "dockPanel"), "tabs").TabPages.Count; } }

        [Fact]
        public void SignInNeedsAnEnabledUserAndTheStoredPassword()
        {
            // The user has the right password but is disabled (IsEnabled N), so the second sign-in
            // below can fail only on that flag.
            new sys_UserManager().UserExec("0", new sys_UserModel { Name = "op", UserPassword = DES.DESEncrypt("pw", "KEY_PFX2"), Authority = 2, IsEnabled = "N" });
            // Set to 0 so that the assertion after the failed attempts shows that none of them
            // signed anyone in.
            LoginUser.UserID = 0;
            using (var answerer = new Answerer())
            {
                // The three attempts fail for a wrong password, a disabled user and an unknown
                // name; each failure shows exactly one message box, which gives the count of 3.
                Assert.NotEqual(DialogResult.OK, Ui.SignIn("admin", "wrong"));
                Assert.NotEqual(DialogResult.OK, Ui.SignIn("op", "pw"));
                Assert.NotEqual(DialogResult.OK, Ui.SignIn("nobody", ""));
                Assert.Equal(3, answerer.Messages.Count);
                Assert.Equal(0, LoginUser.UserID);
                Assert.Equal(DialogResult.OK, Ui.SignIn("admin", "admin"));
            }
            Assert.Equal(1, LoginUser.UserID);
            Assert.Equal(0, LoginUser.Authority);
            Assert.Equal("能耗管理示范单位", LoginUser.Company);
            // ParseExact throws when the stored sign-in time has another format, so this call is
            // itself the check.
            DateTime.ParseExact(LoginUser.WorkBeginTime, "yyyy-MM-dd HH:mm:ss", null);
        }

        [Fact]
        public void MenuHoldsThePagesGroupsAndButtonsOfTheUsersRights()
        {
            ShowMain();
            // The seeded rights of group 0 give two pages, and the first page holds two groups
            // with 2 + 3 buttons; no function loads automatically, so there are no tabs.
            Assert.Equal(new[] { "系统管理", "系统默认" }, Ribbon.Pages.Select(p => p.Text));
            Assert.Equal(new[] { "设备管理:区域设备,设备信息", "系统设置:软件子菜单,用户信息,用户权限" },
                Ribbon.Pages[0].Groups.Select(g => g.Text + ":" + string.Join(",", g.ItemLinks.Select(i => i.Caption))));
            Assert.Equal(0, Tabs);

            // A user of group 1 sees only that group's function, and an auto-load module opens at once.
            var function = new sys_FunctionManager().GetModel(4);
            function.IsAutoLoad = "Y";
            new sys_FunctionManager().FunctionExec("2", function);
            new sys_RoleManager().RoleExec("2", 1, 4);
            // The next FrmMain builds its menu for group 1, which holds function 4 alone, so only
            // that button appears and its module opens as one tab straight away.
            LoginUser.Authority = 1;
            ShowMain();
            Assert.Equal(new[] { "系统设置:用户信息" }, Ribbon.Pages[0].Groups.Select(g => g.Text + ":" + string.Join(",", g.ItemLinks.Select(i => i.Caption))));
            Assert.True(JYSingleton.DicLoadDll.ContainsKey("sysUser"));
            Assert.Equal(1, Tabs);
        }

        [Fact]
        public void ASecondPageKeepsAGroupNamedLikeTheLastOneOfTheFirstPage()
        {
            // Menu names start with a digit that the ribbon leaves out of its captions: 1报表A is
            // shown as 报表A, and 3报表 as 报表.
            SQLiteHelper.Execute("INSERT INTO sys_MenuGroup (ID, Name) VALUES (2, @Name)", new Mono.Data.Sqlite.SqliteParameter("@Name", "2报表"));
            // The submenu 2系统设置 has the same text as the last group of the first page; the test
            // checks that the second page gets its own group of that name instead of its button
            // joining the first page.
            foreach (var f in new[] { new[] { "1报表A", "2系统设置" }, new[] { "1报表B", "3报表" } })
            {
                new sys_FunctionManager().FunctionExec("0", new sys_FunctionModel { Name = f[0], FrmUrl = "sysUser.dll", GroupID = 2, SubMenuName = f[1], ICO = "menu.png" });
            }
            // Grants group 0, the authority of the signed-in admin, every function of menu group 2
            // by writing the role rows directly.
            SQLiteHelper.Execute("INSERT INTO sys_Role (UserGroupID, FunctionID) SELECT 0, ID FROM sys_Function WHERE GroupID = 2");
            ShowMain();
            Assert.Equal(new[] { "系统设置:报表A", "报表:报表B" }, Ribbon.Pages[1].Groups.Select(g => g.Text + ":" + string.Join(",", g.ItemLinks.Select(i => i.Caption))));
        }

        [Fact]
        public void AModuleOpensAsOneTabUntilItIsClosed()
        {
            ShowMain();
            Button("用户信息").PerformClick();
            // The module is registered under its dll name without the extension, and the loaded
            // plug-in keeps its form in the field form.
            IPugins first = JYSingleton.DicLoadDll["sysUser"];
            Form form = Ui.Get<Form>(first, "form");
            Assert.Equal("用户信息", form.Text);
            // A second click reuses the loaded module, so there is still one tab holding the same
            // form object.
            Button("用户信息").PerformClick();
            Assert.Equal(1, Tabs);
            Assert.Same(form, Ui.Get<Form>(JYSingleton.DicLoadDll["sysUser"], "form"));

            // The module's own close button removes it from DicLoadDll and removes its tab, so the
            // next click builds a new form.
            Ui.Get<BarItem>(form, "tsClose").PerformClick();
            Assert.False(JYSingleton.DicLoadDll.ContainsKey("sysUser"));
            Assert.Equal(0, Tabs);

            Button("用户信息").PerformClick();
            Assert.Equal(1, Tabs);
            Assert.NotSame(form, Ui.Get<Form>(JYSingleton.DicLoadDll["sysUser"], "form"));
        }

        [Fact]
        public void RibbonStyleAndSkinAreSavedAndRestoredAtTheNextStart()
        {
            ShowMain();
            Button("外观风格").PerformClick();
            Assert.Equal((RibbonControlStyle)1, Ribbon.RibbonStyle);
            // The gallery is the only item without a caption, so Button(null) finds it.
            var gallery = (RibbonGalleryBarItem)Button(null);
            gallery.PerformItemClick(gallery.Gallery.Groups[0].Items.First(i => i.Caption == "Black"));

            // Only the skin held in memory is reset, so Black can come back at the next start only
            // from the files that the clicks saved.
            UserLookAndFeel.Default.SetSkinStyle("DevExpress Style");
            // The new window reads the two style files that the test constructor deleted and that
            // the clicks above wrote.
            ShowMain();
            Assert.Equal((RibbonControlStyle)1, Ribbon.RibbonStyle);
            Assert.Equal(new[] { "Black" }, ((RibbonGalleryBarItem)Button(null)).Gallery.GetCheckedItems().Select(i => i.Caption));
        }

        [Fact]
        public void ExitAsksOnceAndClosesOnlyOnYes()
        {
            ShowMain();
            // Answering No leaves the window open.
            using (var answerer = new Answerer { Answer = DialogResult.No })
            {
                Button("退出").PerformClick();
                Assert.False(main.IsDisposed);
            }
            using (var answerer = new Answerer { Answer = DialogResult.Yes })
            {
                Button("退出").PerformClick();
                Assert.True(main.IsDisposed);
                // This answerer's list holds only the messages it answered, so a single text shows
                // that the Yes run asked exactly once.
                Assert.Equal(new[] { "Do you want to quit this system?" }, answerer.Messages);
            }
        }

        [Fact]
        public void PasswordChangeNeedsTheOldPasswordAndThenSignsInWithTheNewOne()
        {
            using (var answerer = new Answerer())
            {
                // Three attempts in turn: a wrong old password, two new passwords that differ, and
                // a valid change; each one shows one message.
                foreach (var entry in new[] { new[] { "wrong", "new1", "new1" }, new[] { "admin", "new1", "new2" }, new[] { "admin", "new1", "new1" } })
                {
                    // A new form for each attempt, so no text typed into an earlier attempt is
                    // left behind.
                    using (var frm = new FrmPassword())
                    {
                        frm.Show();
                        Ui.Get<TextEdit>(frm, "txtOldPassword").Text = entry[0];
                        Ui.Get<TextEdit>(frm, "txtNewPassword").Text = entry[1];
                        Ui.Get<TextEdit>(frm, "txtNewPassword2").Text = entry[2];
                        Ui.Get<SimpleButton>(frm, "btnOK").PerformClick();
                    }
                }
                Assert.Equal(new[] { "原密码错误", "新密码不能为空，两次输入必须一致", "修改成功" }, answerer.Messages);
                Assert.NotEqual(DialogResult.OK, Ui.SignIn("admin", "admin"));
                Assert.Equal(DialogResult.OK, Ui.SignIn("admin", "new1"));
            }
        }

        [Fact]
        public void BackupIsListedByDataRevertAndRestoredOverTheDatabase()
        {
            // Backups go into a Backup folder beside the database file; it is deleted first so
            // that the list below can hold only this test's backup.
            string backup = Path.Combine(Path.GetDirectoryName(SQLiteHelper.DbFile), "Backup");
            if (Directory.Exists(backup)) Directory.Delete(backup, true);
            using (var answerer = new Answerer())
            {
                using (var frm = new FrmDBBackup())
                {
                    frm.Show();
                    Ui.Get<TextEdit>(frm, "txtFileName").Text = "b1.db";
                    Ui.Get<SimpleButton>(frm, "btnOK").PerformClick();
                }
                Assert.True(File.Exists(Path.Combine(backup, "b1.db")));
                // An area added after the backup, so a restore that worked leaves no areas behind,
                // as the last assertion checks.
                new sys_EquipGroupManager().EquipGroupExec("0", new sys_EquipGroupModel { Name = "1层" });

                using (var frm = new FrmDataRevert())
                {
                    // The test host's base folder lacks the trailing separator that the program's has.
                    frm.fPath = AppDomain.CurrentDomain.BaseDirectory + "/db\\Sqlite\\";
                    frm.fdbkPath = AppDomain.CurrentDomain.BaseDirectory + "/db\\Sqlite\\Backup\\";
                    frm.Show();
                    ListView list = Ui.Get<ListView>(frm, "vlistBackup");
                    // Single fails if the folder lists any file other than b1.db.
                    Assert.EndsWith("b1.db", list.Items.Cast<ListViewItem>().Single().Text);
                    list.Items[0].Selected = true;
                    Ui.Get<BarItem>(frm, "btnRecover").PerformClick();
                }
                Assert.Equal(new[] { "数据库已经备份", "数据库已经还原" }, answerer.Messages);
            }
            Assert.Equal(0, new sys_EquipGroupManager().EquipGroupTable("0", 0).Tables[0].Rows.Count);
        }
    }
}
