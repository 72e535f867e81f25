/*
 * Serves equipment rows of sys_Equip: two list shapes, the distinct team names used in one area, a
 * single equipment as sys_EquipModel, and insert, delete or update through CExec.Run. The lists
 * return DataSets straight from SQLiteHelper.Query, while ToModel turns one row into the model
 * that GetEquipModel returns. A delete removes the equipment's sys_EquipTiming rows in the same
 * Execute call, so no timing is left pointing at a removed ID.
 */
using System;
using System.Data;
using JYCommon;
using JYModel;
using Mono.Data.Sqlite;

namespace JYBLL
{
    /// <summary>
    /// 设备管理（表 sys_Equip）
    /// </summary>
    public class sys_EquipManager
    {
        /// <summary>
        /// "0"：全部设备的所有列，加区域名 GroupName（userid 不参与筛选）；"1"：全部设备的 ID, Name
        /// </summary>
        public DataSet EquipTable(string type, int userid)
        {
            switch (type)
            {
                case "0":
                    // The LEFT JOIN keeps equipment whose GroupID matches no area, with GroupName
                    // NULL. Sorting by GroupID and then ID keeps each area's equipment together.
                    return SQLiteHelper.Query("SELECT e.*, g.Name AS GroupName FROM sys_Equip e LEFT JOIN sys_EquipGroup g ON g.ID = e.GroupID ORDER BY e.GroupID, e.ID");
                case "1":
                    // The short form returns ID and Name only, in ID order; userid is ignored here
                    // as well.
                    return SQLiteHelper.Query("SELECT ID, Name FROM sys_Equip ORDER BY ID");
                default:
                    throw new ArgumentException("未知的查询类型：" + type);
            }
        }

        /// <summary>
        /// 区域内已用的分组名（列 Team，不含空值）
        /// </summary>
        public DataSet EquipTeamTable(int groupid)
        {
            // IFNULL folds NULL into the empty string so that one test drops both, and DISTINCT
            // collapses equipment sharing a team. For example, teams A, A, NULL, B in one area
            // give the rows A and B.
            return SQLiteHelper.Query("SELECT DISTINCT Team FROM sys_Equip WHERE GroupID = @GroupID AND IFNULL(Team, '') <> '' ORDER BY Team",
                new SqliteParameter("@GroupID", groupid));
        }

        /// <summary>
        /// 取设备；没有该设备时返回空的 model
        /// </summary>
        public sys_EquipModel GetEquipModel(int id)
        {
            DataTable dt = SQLiteHelper.Query("SELECT * FROM sys_Equip WHERE ID = @ID", new SqliteParameter("@ID", id)).Tables[0];
            // A missing ID yields a model with default values rather than null, so callers cannot
            // test for null to detect absence.
            return dt.Rows.Count > 0 ? ToModel(dt.Rows[0]) : new sys_EquipModel();
        }

        /// <summary>
        /// 添加（"0"）、删除（"1"，连同该设备的定时）、修改（"2"）设备
        /// </summary>
        public string EquipExec(string oprType, sys_EquipModel model)
        {
            // Both delete statements go into one Execute call and so into one transaction. Timings
            // are deleted first, and a failure in either statement leaves both tables unchanged.
            // The insert and the update share the same 19 value parameters. Adding a column means
            // changing the INSERT, the UPDATE, this parameter list and ToModel together.
            return CExec.Run(oprType,
                "INSERT INTO sys_Equip (Name, GroupID, Team, Addr, Io, IOMode, LinkMode, Serial, Ip, Ipport, IsTiming, va, vb, vc, UNIT, ImageIndexOn, ImageIndexOff, ImageIndexOffLine, Remark)"
                + " VALUES (@Name, @GroupID, @Team, @Addr, @Io, @IOMode, @LinkMode, @Serial, @Ip, @Ipport, @IsTiming, @va, @vb, @vc, @UNIT, @ImageIndexOn, @ImageIndexOff, @ImageIndexOffLine, @Remark)",
                "DELETE FROM sys_EquipTiming WHERE EquipID = @ID; DELETE FROM sys_Equip WHERE ID = @ID",
                "UPDATE sys_Equip SET Name = @Name, GroupID = @GroupID, Team = @Team, Addr = @Addr, Io = @Io, IOMode = @IOMode, LinkMode = @LinkMode,"
                + " Serial = @Serial, Ip = @Ip, Ipport = @Ipport, IsTiming = @IsTiming, va = @va, vb = @vb, vc = @vc, UNIT = @UNIT,"
                + " ImageIndexOn = @ImageIndexOn, ImageIndexOff = @ImageIndexOff, ImageIndexOffLine = @ImageIndexOffLine, Remark = @Remark WHERE ID = @ID",
                new SqliteParameter("@ID", model.ID),
                new SqliteParameter("@Name", model.Name),
                new SqliteParameter("@GroupID", model.GroupID),
                new SqliteParameter("@Team", model.Team),
                new SqliteParameter("@Addr", model.Addr),
                new SqliteParameter("@Io", model.Io),
                new SqliteParameter("@IOMode", model.IOMode),
                new SqliteParameter("@LinkMode", model.LinkMode),
                new SqliteParameter("@Serial", model.Serial),
                new SqliteParameter("@Ip", model.Ip),
                new SqliteParameter("@Ipport", model.Ipport),
                new SqliteParameter("@IsTiming", model.IsTiming),
                new SqliteParameter("@va", model.va),
                new SqliteParameter("@vb", model.vb),
                new SqliteParameter("@vc", model.vc),
                new SqliteParameter("@UNIT", model.UNIT),
                new SqliteParameter("@ImageIndexOn", model.ImageIndexOn),
                new SqliteParameter("@ImageIndexOff", model.ImageIndexOff),
                new SqliteParameter("@ImageIndexOffLine", model.ImageIndexOffLine),
                new SqliteParameter("@Remark", model.Remark));
        }

        /// <summary>
        /// Reads every column by name with no DBNull check. The numeric columns must hold values
        /// for Convert to succeed, while a NULL text column becomes an empty string. va and vb are
        /// read as doubles and vc as an integer.
        /// </summary>
        internal static sys_EquipModel ToModel(DataRow row)
        {
            sys_EquipModel model = new sys_EquipModel();
            model.ID = Convert.ToInt32(row["ID"]);
            model.Name = Convert.ToString(row["Name"]);
            model.GroupID = Convert.ToInt32(row["GroupID"]);
            model.Team = Convert.ToString(row["Team"]);
            model.Addr = Convert.ToInt32(row["Addr"]);
            model.Io = Convert.ToInt32(row["Io"]);
            model.IOMode = Convert.ToInt32(row["IOMode"]);
            model.LinkMode = Convert.ToInt32(row["LinkMode"]);
            model.Serial = Convert.ToString(row["Serial"]);
            model.Ip = Convert.ToString(row["Ip"]);
            model.Ipport = Convert.ToInt32(row["Ipport"]);
            model.IsTiming = Convert.ToInt32(row["IsTiming"]);
            model.va = Convert.ToDouble(row["va"]);
            model.vb = Convert.ToDouble(row["vb"]);
            model.vc = Convert.ToInt32(row["vc"]);
            model.UNIT = Convert.ToString(row["UNIT"]);
            model.ImageIndexOn = Convert.ToString(row["ImageIndexOn"]);
            model.ImageIndexOff = Convert.ToString(row["ImageIndexOff"]);
            model.ImageIndexOffLine = Convert.ToString(row["ImageIndexOffLine"]);
            model.Remark = Convert.ToString(row["Remark"]);
            return model;
        }
    }
}
