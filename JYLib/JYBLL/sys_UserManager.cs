/*
 * Manages users in sys_User: a list, lookups by ID or by name that share one private row mapper,
 * and insert, delete or update through CExec.Run. The two lookups differ only on a miss: by ID
 * returns an empty model, while by name returns null. Writes refuse a name that already belongs to
 * another user.
 */
using System;
using System.Data;
using JYCommon;
using JYModel;
using Mono.Data.Sqlite;

namespace JYBLL
{
    /// <summary>
    /// 用户管理（表 sys_User）
    /// </summary>
    public class sys_UserManager
    {
        /// <summary>
        /// "0"：全部用户，不含密码列（userid 不参与筛选）
        /// </summary>
        public DataTable UserTable(string type, int userid)
        {
            if (type != "0")
            {
                throw new ArgumentException("未知的查询类型：" + type);
            }
            // The query has a single SELECT, so only its first table is returned.
            return SQLiteHelper.Query("SELECT ID, Name, Authority, IsEnabled, Remark, CreateDate FROM sys_User ORDER BY ID").Tables[0];
        }

        /// <summary>
        /// 取用户；没有该用户时返回空的 model
        /// </summary>
        public sys_UserModel GetModel(int id)
        {
            return Find("ID", id) ?? new sys_UserModel();
        }

        /// <summary>
        /// 按用户名取用户（登录用）；没有该用户时返回 null
        /// </summary>
        public sys_UserModel GetModelByName(string name)
        {
            return Find("Name", name);
        }

        private static sys_UserModel Find(string column, object value)
        {
            //column 只来自本类的常量
            DataTable dt = SQLiteHelper.Query("SELECT * FROM sys_User WHERE " + column + " = @Value", new SqliteParameter("@Value", value)).Tables[0];
            // No row gives null. With several rows, only the first is mapped. UserPassword is
            // copied into the model here, unlike in the list.
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = dt.Rows[0];
            sys_UserModel model = new sys_UserModel();
            model.ID = Convert.ToInt32(row["ID"]);
            model.Name = Convert.ToString(row["Name"]);
            model.UserPassword = Convert.ToString(row["UserPassword"]);
            model.Authority = Convert.ToInt32(row["Authority"]);
            model.IsEnabled = Convert.ToString(row["IsEnabled"]);
            model.Remark = Convert.ToString(row["Remark"]);
            return model;
        }

        /// <summary>
        /// 添加（"0"）、删除（"1"）、修改（"2"）用户；用户名不能重复
        /// </summary>
        public string UserExec(string oprType, sys_UserModel model)
        {
            // The name check is skipped for delete. A name held by another ID is refused, while a
            // name held by the same ID passes, so an update can keep the user's own name. For
            // example, if admin has ID 1, saving ID 1 as admin passes, but saving ID 2 as admin
            // returns the error.
            sys_UserModel same = oprType == "1" ? null : GetModelByName(model.Name);
            if (same != null && same.ID != model.ID)
            {
                return "操作失败：用户名【" + model.Name + "】已存在";
            }
            return CExec.Run(oprType,
                "INSERT INTO sys_User (Name, UserPassword, Authority, IsEnabled, Remark) VALUES (@Name, @UserPassword, @Authority, @IsEnabled, @Remark)",
                "DELETE FROM sys_User WHERE ID = @ID",
                "UPDATE sys_User SET Name = @Name, UserPassword = @UserPassword, Authority = @Authority, IsEnabled = @IsEnabled, Remark = @Remark WHERE ID = @ID",
                new SqliteParameter("@ID", model.ID),
                new SqliteParameter("@Name", model.Name),
                new SqliteParameter("@UserPassword", model.UserPassword),
                new SqliteParameter("@Authority", model.Authority),
                new SqliteParameter("@IsEnabled", model.IsEnabled),
                new SqliteParameter("@Remark", model.Remark));
        }
    }
}
