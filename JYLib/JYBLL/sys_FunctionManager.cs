/*
 * Manages menu functions in sys_Function: a joined list with the main-menu name, one function as
 * sys_FunctionModel, and insert, delete or update through CExec.Run. A delete first removes the
 * function's sys_Role grants in the same transaction, so no user group keeps a right to a removed
 * function.
 */
using System;
using System.Data;
using JYCommon;
using JYModel;
using Mono.Data.Sqlite;

namespace JYBLL
{
    /// <summary>
    /// 功能菜单管理（表 sys_Function）
    /// </summary>
    public class sys_FunctionManager
    {
        /// <summary>
        /// "0"：全部功能，加主菜单名 GroupName
        /// </summary>
        public DataSet FunctionTable(string type, int id)
        {
            if (type != "0")
            {
                throw new ArgumentException("未知的查询类型：" + type);
            }
            // The LEFT JOIN keeps functions whose GroupID matches no main menu, with GroupName
            // NULL. The sort by menu name, submenu and function name is the same as in
            // sys_RoleManager's type "1" menu query.
            return SQLiteHelper.Query("SELECT f.ID, f.Name, f.FrmUrl, f.GroupID, g.Name AS GroupName, f.SubMenuName, f.Remark, f.ICO, f.IsAutoLoad, f.CreateDate"
                + " FROM sys_Function f LEFT JOIN sys_MenuGroup g ON g.ID = f.GroupID ORDER BY g.Name, f.SubMenuName, f.Name");
        }

        /// <summary>
        /// 取功能；没有该功能时返回空的 model
        /// </summary>
        public sys_FunctionModel GetModel(int id)
        {
            sys_FunctionModel model = new sys_FunctionModel();
            DataTable dt = SQLiteHelper.Query("SELECT * FROM sys_Function WHERE ID = @ID", new SqliteParameter("@ID", id)).Tables[0];
            // Only the first matching row is read. With no match, every property keeps the new
            // model's default. CreateDate is not copied, and IsAutoLoad is read as a string.
            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                model.ID = Convert.ToInt32(row["ID"]);
                model.Name = Convert.ToString(row["Name"]);
                model.FrmUrl = Convert.ToString(row["FrmUrl"]);
                model.GroupID = Convert.ToInt32(row["GroupID"]);
                model.SubMenuName = Convert.ToString(row["SubMenuName"]);
                model.Remark = Convert.ToString(row["Remark"]);
                model.ICO = Convert.ToString(row["ICO"]);
                model.IsAutoLoad = Convert.ToString(row["IsAutoLoad"]);
            }
            return model;
        }

        /// <summary>
        /// 添加（"0"）、删除（"1"，连同其权限）、修改（"2"）功能
        /// </summary>
        public string FunctionExec(string oprType, sys_FunctionModel model)
        {
            // The insert sets no ID column, so @ID matters only to the delete and the update. If
            // either matches no row, CExec.Run reports a missing record.
            return CExec.Run(oprType,
                "INSERT INTO sys_Function (Name, FrmUrl, GroupID, SubMenuName, Remark, ICO, IsAutoLoad) VALUES (@Name, @FrmUrl, @GroupID, @SubMenuName, @Remark, @ICO, @IsAutoLoad)",
                "DELETE FROM sys_Role WHERE FunctionID = @ID; DELETE FROM sys_Function WHERE ID = @ID",
                "UPDATE sys_Function SET Name = @Name, FrmUrl = @FrmUrl, GroupID = @GroupID, SubMenuName = @SubMenuName, Remark = @Remark, ICO = @ICO, IsAutoLoad = @IsAutoLoad WHERE ID = @ID",
                new SqliteParameter("@ID", model.ID),
                new SqliteParameter("@Name", model.Name),
                new SqliteParameter("@FrmUrl", model.FrmUrl),
                new SqliteParameter("@GroupID", model.GroupID),
                new SqliteParameter("@SubMenuName", model.SubMenuName),
                new SqliteParameter("@Remark", model.Remark),
                new SqliteParameter("@ICO", model.ICO),
                new SqliteParameter("@IsAutoLoad", model.IsAutoLoad));
        }
    }
}
