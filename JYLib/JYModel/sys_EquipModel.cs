/*
 * Plain data object for one equipment row, linked to its group through GroupID, with strings
 * defaulting to empty and numbers to zero.
 */
namespace JYModel
{
    /// <summary>
    /// 设备（表 sys_Equip）
    /// </summary>
    public class sys_EquipModel
    {
        public int ID { get; set; }
        public string Name { get; set; } = "";
        public int GroupID { get; set; }
        public string Team { get; set; } = "";
        public int Addr { get; set; }
        public int Io { get; set; }
        public int IOMode { get; set; }
        public int LinkMode { get; set; }
        public string Serial { get; set; } = "";
        public string Ip { get; set; } = "";
        public int Ipport { get; set; }
        public int IsTiming { get; set; }
        public double va { get; set; }
        public double vb { get; set; }
        public int vc { get; set; }
        public string UNIT { get; set; } = "";
        //状态图标的文件名（AppImageInfo.DicStatusImage 的键），不是序号
        public string ImageIndexOn { get; set; } = "";
        public string ImageIndexOff { get; set; } = "";
        public string ImageIndexOffLine { get; set; } = "";
        public string Remark { get; set; } = "";

        //副本：窗体编辑它，不改动 SysRun 缓存中的对象
        public sys_EquipModel Clone()
        {
            // Shallow copy: every property is a value type or a string, so edits to the copy never
            // reach the cached original.
            return (sys_EquipModel)MemberwiseClone();
        }
    }
}
