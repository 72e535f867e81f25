/*
 * Timing schedule for one piece of equipment, with arrays sized 4 for the action slots and 7 for
 * the weekdays.
 */
using System;

namespace JYModel
{
    /// <summary>
    /// 设备定时（表 sys_EquipTiming）
    /// </summary>
    public class sys_EquipTimingModel
    {
        public int ID { get; set; }
        public int EquipID { get; set; }
        public int WorkMode { get; set; }
        /// <summary>
        /// Defaults to midnight of the date on which the object is created.
        /// </summary>
        public DateTime BeginTime { get; set; } = DateTime.Today;
        public DateTime EndTime { get; set; } = DateTime.Today;
        //动作时间（当天零点起的分钟数）与动作状态，各 4 组
        public int[] DOTime { get; set; } = new int[4];
        public int[] DOState { get; set; } = new int[4];
        //Week[0] 为星期一 … Week[6] 为星期日
        public bool[] Week { get; set; } = new bool[7];
        public string Remark { get; set; } = "";
    }
}
