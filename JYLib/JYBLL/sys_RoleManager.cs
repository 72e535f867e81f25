/*
 * Reads and writes rights in sys_Role, which links user groups to functions. RoleTable answers
 * three query codes, one of which returns two tables for building a rights tree. RoleExec clears a
 * group's rights or grants one function, and returns a message instead of throwing.
 */
using System;
using System.Data;
using JYCommon;
using Mono.Data.Sqlite;

namespace JYBLL
{
    /// <summary>
    /// 权限管理（表 sys_Role：用户组可以使用的功能）
    /// </summary>
    public class sys_RoleManager
    {
        /// <summary>
        /// "1"：用户组 id 的菜单，每个功能一行（ID, MenuGroupName, SubMenuName, FunctionName, Ico, FrmUrl, Remark, IsAutoLoad），
        ///      按主菜单、子菜单、功能名排序（FrmMain.LoadMainmenu 依赖此顺序）；
        /// "A"：[0] 用户组（ID, Name），[1] 功能树：主菜单行（ParentField 为 'NULL'）与功能行（ParentField 为所属主菜单的 KeyField）；
        /// "B"：用户组 id 已有的权限（FunctionID）
        /// </summary>
        public DataSet RoleTable(string type, int id)
        {
            switch (type)
            {
                case "1":
                    // Inner joins drop grants whose function or main menu no longer exists, so the
                    // menu lists only functions that sit under an existing main menu.
                    return SQLiteHelper.Query("SELECT f.ID, g.Name AS MenuGroupName, f.SubMenuName, f.Name AS FunctionName, f.ICO AS Ico, f.FrmUrl, f.Remark, f.IsAutoLoad"
                        + " FROM sys_Role r JOIN sys_Function f ON f.ID = r.FunctionID JOIN sys_MenuGroup g ON g.ID = f.GroupID"
                        + " WHERE r.UserGroupID = @ID ORDER BY g.Name, f.SubMenuName, f.Name", new SqliteParameter("@ID", id));
                case "A":
                    // Two SELECTs give two tables. The union tags main menus as Level 0 with key G
                    // plus ID, and functions as Level 1 with key F plus ID, so equal IDs from the
                    // two tables stay distinct. For example, menu 3 becomes G3, and function 3
                    // under it becomes F3 with parent G3. Sorting by GroupName, GroupID and Level
                    // puts each menu row before its functions.
                    return SQLiteHelper.Query("SELECT ID, Name FROM sys_UserGroup ORDER BY ID;"
                        + " SELECT Name, ID, GroupID, GroupName, KeyField, ParentField FROM ("
                        + " SELECT Name, ID, ID AS GroupID, Name AS GroupName, 'G' || ID AS KeyField, 'NULL' AS ParentField, 0 AS Level, '' AS SubMenuName FROM sys_MenuGroup"
                        + " UNION ALL SELECT f.Name, f.ID, f.GroupID, g.Name, 'F' || f.ID, 'G' || f.GroupID, 1, f.SubMenuName FROM sys_Function f JOIN sys_MenuGroup g ON g.ID = f.GroupID)"
                        + " ORDER BY GroupName, GroupID, Level, SubMenuName, Name");
                case "B":
                    return SQLiteHelper.Query("SELECT FunctionID FROM sys_Role WHERE UserGroupID = @ID", new SqliteParameter("@ID", id));
                default:
                    throw new ArgumentException("未知的查询类型：" + type);
            }
        }

        /// <summary>
        /// "1"：清除用户组的全部权限；"2"：授予用户组一个功能
        /// </summary>
        public string RoleExec(string type, int usergroupid, int functionid)
        {
            try
            {
                switch (type)
                {
                    case "1":
                        SQLiteHelper.Execute("DELETE FROM sys_Role WHERE UserGroupID = @GroupID", new SqliteParameter("@GroupID", usergroupid));
                        return "删除成功";
                    case "2":
                        // Selecting from sys_Function inserts nothing when functionid does not
                        // exist, and OR IGNORE skips a row that breaks a constraint. In every case
                        // the returned text is 添加成功.
                        SQLiteHelper.Execute("INSERT OR IGNORE INTO sys_Role (UserGroupID, FunctionID) SELECT @GroupID, ID FROM sys_Function WHERE ID = @FunctionID",
                            new SqliteParameter("@GroupID", usergroupid), new SqliteParameter("@FunctionID", functionid));
                        return "添加成功";
                    default:
                        return "未知的操作类型：" + type;
                }
            }
            catch (Exception ex)
            {
                return "操作失败：" + ex.Message;
            }
        }
    }
}
