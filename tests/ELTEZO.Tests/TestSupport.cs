using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JYCommon;
using JYKernel;
using JYMethord;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

// The forms share static state (LoginUser, SysRun, the database file), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ELTEZO.Tests
{
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object owner, string field)
        {
            Type t = owner as Type ?? owner.GetType();
            for (; t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(field, Any);
                if (fi != null) return (T)fi.GetValue(owner is Type ? null : owner);
            }
            throw new MissingFieldException(field);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            MethodInfo mi = owner.GetType().GetMethods(Any).First(m => m.Name == method && m.GetParameters().Length == args.Length);
            try { return mi.Invoke(owner, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Clicks a toolbar item of the form as the user would.</summary>
        public static void Click(Form form, string item)
        {
            Get<DevExpress.XtraBars.BarItem>(form, item).PerformClick();
        }

        /// <summary>Signs in through FrmLogin as a user would; message boxes need an Answerer.</summary>
        public static DialogResult SignIn(string name, string password)
        {
            using (var login = new ELTEZO.View.FrmLogin())
            {
                login.Show();
                Get<DevExpress.XtraEditors.TextEdit>(login, "txtName").Text = name;
                Get<DevExpress.XtraEditors.TextEdit>(login, "txtPassword").Text = password;
                Get<DevExpress.XtraEditors.SimpleButton>(login, "btnOK").PerformClick();
                Application.DoEvents();
                return login.DialogResult;
            }
        }

        /// <summary>A fresh seeded database, caches and images, signed in as the seeded admin.</summary>
        public static void FreshDb()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            if (File.Exists(SQLiteHelper.DbFile)) File.Delete(SQLiteHelper.DbFile);
            SQLiteHelper.CreateDatabase();
            AppImageInfo.Initializer();
            SysRun.Init();
            SysRun.Start();
            LoginUser.UserID = 1;
            LoginUser.Authority = 0;
            LoginUser.WorkBeginTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }

    /// <summary>Opens modules as FrmMain.Dll_Load does: loaded from JYPlug-in and shown as tabs of a DockPanel.</summary>
    sealed class ModuleHost : IDisposable
    {
        readonly Form host = new Form();
        readonly DockPanel panel = new DockPanel { Dock = DockStyle.Fill };

        public ModuleHost()
        {
            host.Controls.Add(panel);
            host.Show();
        }

        public Form Open(string dll, string caption)
        {
            IPugins pugins = CPUtility.LoadDll(dll);
            pugins.Show(panel, DockState.Document, caption, new string[0]);
            Application.DoEvents();
            return Ui.Get<Form>(pugins, pugins is CFormPugins ? "form" : "f");
        }

        public void Dispose()
        {
            host.Dispose();
        }
    }

    /// <summary>
    /// Answers the message boxes that the code shows (OK, keeping their texts) and runs an action
    /// on a modal dialog when it opens, as a user would.
    /// </summary>
    sealed class Answerer : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 30 };
        readonly Dictionary<Type, Action<Form>> dialogs = new Dictionary<Type, Action<Form>>();
        readonly HashSet<Form> seen = new HashSet<Form>();
        Exception error;
        public readonly List<string> Messages = new List<string>();
        /// <summary>The answer to the next message box; the ones after it get OK.</summary>
        public DialogResult Answer = DialogResult.OK;

        public Answerer()
        {
            timer.Tick += Tick;
            timer.Start();
        }

        public Answerer On<T>(Action<T> act) where T : Form
        {
            dialogs[typeof(T)] = f => act((T)f);
            return this;
        }

        void Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(Ui.Get<string>(f, "msgbox_text"));
                    f.DialogResult = Answer;
                    Answer = DialogResult.OK;
                }
                else if (f.Visible && f.Modal && dialogs.ContainsKey(f.GetType()) && seen.Add(f))
                {
                    // Posted, so that the timer answers the message boxes that the action opens; a
                    // failed action closes the dialog and fails the test when the answerer ends.
                    Form dialog = f;
                    dialog.BeginInvoke(new Action(() =>
                    {
                        try { dialogs[dialog.GetType()](dialog); }
                        catch (Exception ex) { error = ex; dialog.Close(); }
                    }));
                }
            }
        }

        public void Dispose()
        {
            timer.Dispose();
            if (error != null) throw error;
        }
    }
}
