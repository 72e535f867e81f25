/*
 * Plain data object for one equipment-group row; its string properties default to empty instead of
 * null.
 */
using System;

namespace JYModel
{
    /// <summary>
    /// 区域（表 sys_EquipGroup）
    /// </summary>
    public class sys_EquipGroupModel
    {
        public int ID { get; set; }
        public string Name { get; set; } = "";
        public string Remark { get; set; } = "";
        public string ScreenStyle { get; set; } = "";
        public DateTime CreateDate { get; set; }

        //副本：窗体编辑它，不改动 SysRun 缓存中的对象
        public sys_EquipGroupModel Clone()
        {
            // Shallow copy: every property is an int, a string or a DateTime, so the copy shares
            // nothing mutable with the original.
            return (sys_EquipGroupModel)MemberwiseClone();
        }
    }
}
