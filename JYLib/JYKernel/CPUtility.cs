/*
 * Loads a plugin module by name from the JYPlug-in folder beside the executable and registers it
 * in JYSingleton.DicPugins. LoadDll prefers a public concrete class implementing IPugins, created
 * through its parameterless constructor. Failing that, it wraps the first public DockContent form
 * in CFormPugins. The wrapper creates a new form instance on each Show and keeps only the latest
 * one for Activate, Hide and Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using TracerX;
using WeifenLuo.WinFormsUI.Docking;

namespace JYKernel
{
    /// <summary>
    /// 插件加载
    /// </summary>
    public class CPUtility
    {
        private static readonly Logger Log = Logger.GetLogger("CPUtility");

        /// <summary>
        /// 加载 JYPlug-in\name.dll：取其中实现 IPugins 的公共类；没有时取其中的 DockContent 窗体，用 CFormPugins 包装。
        /// 结果存入 JYSingleton.DicPugins[name]；文件不存在或两者都没有时返回 null
        /// </summary>
        public static IPugins LoadDll(string name)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JYPlug-in", name + ".dll");
            if (!File.Exists(file))
            {
                Log.Warn("模块文件不存在：" + file);
                return null;
            }
            // Only exported, non-abstract classes are considered; when several match,
            // FirstOrDefault takes whichever comes first in GetExportedTypes order.
            Type[] types = Assembly.LoadFrom(file).GetExportedTypes().Where(t => t.IsClass && !t.IsAbstract).ToArray();
            Type pluginType = types.FirstOrDefault(t => typeof(IPugins).IsAssignableFrom(t));
            Type formType = types.FirstOrDefault(t => typeof(DockContent).IsAssignableFrom(t));
            IPugins pugins = null;
            if (pluginType != null)
            {
                pugins = (IPugins)Activator.CreateInstance(pluginType);
            }
            else if (formType != null)
            {
                pugins = new CFormPugins(name, formType);
            }
            if (pugins == null)
            {
                Log.Warn("模块中没有 IPugins 或 DockContent 的实现：" + file);
                return null;
            }
            // Indexer assignment, so loading the same name again replaces the earlier entry.
            JYSingleton.DicPugins[name] = pugins;
            return pugins;
        }
    }

    /// <summary>
    /// 把模块中的 DockContent 窗体包装成 IPugins：每次 Show 新建一个窗体
    /// </summary>
    public class CFormPugins : IPugins
    {
        private readonly string name;
        private readonly Type formType;
        /// <summary>
        /// Holds only the most recently shown form; an instance from an earlier Show is no longer
        /// referenced here.
        /// </summary>
        private DockContent form;

        public CFormPugins(string name, Type formType)
        {
            this.name = name;
            this.formType = formType;
        }

        public void Show(DockPanel dockPanel, DockState state, string frmname, string[] param)
        {
            // Creates a new instance on each call; the form type needs a public parameterless
            // constructor, or CreateInstance throws.
            form = (DockContent)Activator.CreateInstance(formType);
            form.Text = frmname;
            form.Show(dockPanel, state);
        }

        public void Activate()
        {
            if (form != null && !form.IsDisposed)
            {
                form.Activate();
            }
        }

        public void Dispose()
        {
            // Dispose only closes the current form, because the wrapper holds no other disposable
            // resource.
            Hide();
        }

        public void Hide()
        {
            if (form != null && !form.IsDisposed)
            {
                form.Close();
            }
        }

        public string Name
        {
            get { return name; }
        }

        public string Version
        {
            get { return formType.Assembly.GetName().Version.ToString(); }
        }

        public string Manufacturer
        {
            get { return ""; }
        }

        public string Description
        {
            get { return formType.Name; }
        }

        public string TCode
        {
            get { return ""; }
        }

        public string FrmUrl
        {
            get { return name + ".dll"; }
        }
    }
}
