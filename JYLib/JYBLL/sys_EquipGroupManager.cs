/*
 * Reads and changes area rows in sys_EquipGroup through SQLiteHelper and maps a row to
 * sys_EquipGroupModel. Writes go through CExec.Run, which picks the statement by oprType and
 * returns a message. Before a delete, the code checks sys_Equip, so an area that still holds
 * equipment is refused before any SQL change runs.
 */
using System;
using System.Data;
using System.Globalization;
using JYCommon;
using JYModel;
using Mono.Data.Sqlite;

namespace JYBLL
{
    /// <summary>
    /// 区域管理（表 sys_EquipGroup）
    /// </summary>
    public class sys_EquipGroupManager
    {
        /// <summary>
        /// "0"：全部区域（ID, Name, Remark, ScreenStyle, CreateDate）
        /// </summary>
        public DataSet EquipGroupTable(string type, int id)
        {
            // Only type "0" is served and id is not used. Any other code throws instead of
            // returning an empty set.
            if (type != "0")
            {
                throw new ArgumentException("未知的查询类型：" + type);
            }
            return SQLiteHelper.Query("SELECT ID, Name, Remark, ScreenStyle, CreateDate FROM sys_EquipGroup ORDER BY ID");
        }

        /// <summary>
        /// 添加（"0"）、删除（"1"）、修改（"2"）区域；还有设备的区域不能删除
        /// </summary>
        public string EquipGroupExec(string oprType, sys_EquipGroupModel model)
        {
            // LIMIT 1 is enough because only the existence of one equipment row referencing the
            // area matters. The check runs only for oprType "1".
            if (oprType == "1" && SQLiteHelper.Query("SELECT ID FROM sys_Equip WHERE GroupID = @ID LIMIT 1",
                new SqliteParameter("@ID", model.ID)).Tables[0].Rows.Count > 0)
            {
                return "删除失败：该区域下还有设备，请先删除或移走这些设备";
            }
            return CExec.Run(oprType,
                "INSERT INTO sys_EquipGroup (Name, Remark, ScreenStyle) VALUES (@Name, @Remark, @ScreenStyle)",
                "DELETE FROM sys_EquipGroup WHERE ID = @ID",
                "UPDATE sys_EquipGroup SET Name = @Name, Remark = @Remark, ScreenStyle = @ScreenStyle WHERE ID = @ID",
                new SqliteParameter("@ID", model.ID),
                new SqliteParameter("@Name", model.Name),
                new SqliteParameter("@Remark", model.Remark),
                new SqliteParameter("@ScreenStyle", model.ScreenStyle));
        }

        internal static sys_EquipGroupModel ToModel(DataRow row)
        {
            sys_EquipGroupModel model = new sys_EquipGroupModel();
            model.ID = Convert.ToInt32(row["ID"]);
            model.Name = Convert.ToString(row["Name"]);
            model.Remark = Convert.ToString(row["Remark"]);
            model.ScreenStyle = Convert.ToString(row["ScreenStyle"]);
            // CreateDate may be NULL, so it is converted only when present, otherwise the property
            // is not set. The invariant culture keeps parsing independent of the machine's
            // regional settings.
            if (row["CreateDate"] != DBNull.Value)
            {
                model.CreateDate = Convert.ToDateTime(row["CreateDate"], CultureInfo.InvariantCulture);
            }
            return model;
        }
    }
}
