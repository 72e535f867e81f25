/*
 * For type "0", lists every main menu in sys_MenuGroup sorted by name. The id argument is unused,
 * and any other type code throws ArgumentException.
 */
using System;
using System.Data;
using JYCommon;

namespace JYBLL
{
    /// <summary>
    /// 主菜单管理（表 sys_MenuGroup）
    /// </summary>
    public class sys_MenuGroupManager
    {
        /// <summary>
        /// "0"：全部主菜单（ID, Name, ICO, CreateDate）
        /// </summary>
        public DataSet MenuGroupTable(string type, int id)
        {
            if (type != "0")
            {
                throw new ArgumentException("未知的查询类型：" + type);
            }
            return SQLiteHelper.Query("SELECT ID, Name, ICO, CreateDate FROM sys_MenuGroup ORDER BY Name");
        }
    }
}
