/*
 * Keeps in-memory caches of equipment groups and equipment read from the database, plus system
 * parameters read from the XML config, and reloads them on a background worker thread. Callers
 * queue operation names with AddOprParam, and Start launches a single background thread that
 * handles the queue in order. For "Init" the thread runs Init; any other name, and any exception,
 * is logged rather than thrown. Init builds fresh dictionaries and only then swaps the public
 * fields, so readers see either the old set or the new one.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using JYBLL;
using JYMethord;
using JYModel;
using TracerX;

namespace JYCommon
{
    public class EquipGroupInfo
    {
        public sys_EquipGroupModel model;
    }

    public class EquipInfo
    {
        public sys_EquipModel model;
    }

    /// <summary>
    /// 运行状态：区域与设备的缓存、系统参数，以及处理后台操作（AddOprParam）的工作线程
    /// </summary>
    public static class SysRun
    {
        private static readonly Logger Log = Logger.GetLogger("SysRun");
        /// <summary>
        /// Unbounded queue shared by AddOprParam and the worker; GetConsumingEnumerable blocks
        /// while it is empty, so the worker waits until an operation arrives.
        /// </summary>
        private static readonly BlockingCollection<string> OprQueue = new BlockingCollection<string>();
        /// <summary>
        /// Assigned only inside the lock in Start; a non-null value means the worker has already
        /// been started.
        /// </summary>
        private static Thread worker;

        public static Dictionary<int, EquipGroupInfo> DicEquipGroupInfo = new Dictionary<int, EquipGroupInfo>();
        public static Dictionary<int, EquipInfo> DicEquipInfo = new Dictionary<int, EquipInfo>();
        //系统参数文件 Config\JY_System.xml 的 SystemConfig 节：PortName, BaudRate, DataBits, Parity, StopBits, Company, SystemName
        public static CXMLConfig SystemConfig = new CXMLConfig("Config\\JY_System.xml", "SystemConfig");
        //Init 时读入的系统参数
        public static Dictionary<string, string> DicSystemParam = new Dictionary<string, string>();

        /// <summary>
        /// 从数据库和配置文件重新读取；读完后整体替换，界面线程不会看到读了一半的字典
        /// </summary>
        public static void Init()
        {
            Dictionary<int, EquipGroupInfo> groups = new Dictionary<int, EquipGroupInfo>();
            foreach (DataRow row in new sys_EquipGroupManager().EquipGroupTable("0", 0).Tables[0].Rows)
            {
                EquipGroupInfo info = new EquipGroupInfo { model = sys_EquipGroupManager.ToModel(row) };
                // Rows are keyed by ID through the indexer, so a duplicate ID keeps the last row
                // instead of throwing.
                groups[info.model.ID] = info;
            }
            Dictionary<int, EquipInfo> equips = new Dictionary<int, EquipInfo>();
            foreach (DataRow row in new sys_EquipManager().EquipTable("0", 0).Tables[0].Rows)
            {
                EquipInfo info = new EquipInfo { model = sys_EquipManager.ToModel(row) };
                equips[info.model.ID] = info;
            }
            // Read before any field is assigned: if the database or XML load throws, all three
            // public fields keep their previous values.
            Dictionary<string, string> param = SystemConfig.getParams(null);
            DicEquipGroupInfo = groups;
            DicEquipInfo = equips;
            DicSystemParam = param;
        }

        /// <summary>
        /// 交给工作线程的操作，目前有 "Init"
        /// </summary>
        public static void AddOprParam(string opr)
        {
            OprQueue.Add(opr);
        }

        /// <summary>
        /// 启动工作线程（后台线程，只启动一次）
        /// </summary>
        public static void Start()
        {
            // The queue doubles as the lock object; the null check inside the lock means
            // concurrent Start calls create only one thread.
            lock (OprQueue)
            {
                if (worker != null)
                {
                    return;
                }
                worker = new Thread(Run);
                // A background thread does not keep the process alive after the foreground threads
                // exit.
                worker.IsBackground = true;
                worker.Name = "SysRun";
                worker.Start();
            }
        }

        private static void Run()
        {
            foreach (string opr in OprQueue.GetConsumingEnumerable())
            {
                try
                {
                    if (opr == "Init")
                    {
                        Init();
                        Log.Info("重新加载运行数据成功");
                    }
                    else
                    {
                        Log.Warn("未知的操作：" + opr);
                    }
                }
                catch (Exception ex)
                {
                    // A failed operation is logged and the loop moves on to the next one, so one
                    // bad reload does not stop the worker.
                    Log.Error("执行操作【" + opr + "】失败：" + ex.Message);
                }
            }
        }
    }
}
