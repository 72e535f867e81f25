using WeifenLuo.WinFormsUI.Docking;

namespace JYKernel
{
    /// <summary>
    /// 插件模块（JYPlug-in 下的 dll）的接口
    /// </summary>
    public interface IPugins
    {
        /// <summary>
        /// 新建模块窗体，以 frmname 为标题显示在 dockPanel 中
        /// </summary>
        void Show(DockPanel dockPanel, DockState state, string frmname, string[] param);
        void Activate();
        void Dispose();
        void Hide();
        string Name { get; }
        string Version { get; }
        string Manufacturer { get; }
        string Description { get; }
        string TCode { get; }
        string FrmUrl { get; }
    }
}
