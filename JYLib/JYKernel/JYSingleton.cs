using System.Collections.Generic;

namespace JYKernel
{
    /// <summary>
    /// 全局唯一的插件表，键为模块名（如 "sysUser"）
    /// </summary>
    public class JYSingleton
    {
        //已打开的模块
        public static Dictionary<string, IPugins> DicLoadDll = new Dictionary<string, IPugins>();
        //已加载的模块
        public static Dictionary<string, IPugins> DicPugins = new Dictionary<string, IPugins>();
    }
}
