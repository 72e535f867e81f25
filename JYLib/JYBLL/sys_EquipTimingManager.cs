/*
 * Reads and writes timing rules in sys_EquipTiming. Each rule has a work mode, a begin and end
 * date, four time-of-day actions and seven weekday flags. EquipTimingTable renders one equipment's
 * rules as readable text built in SQL, GetEquipTimingModel loads one rule into a model, and
 * EquipTimingExec flattens a model back into parameters for CExec.Run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using JYCommon;
using JYModel;
using Mono.Data.Sqlite;

namespace JYBLL
{
    /// <summary>
    /// 设备定时管理（表 sys_EquipTiming）
    /// </summary>
    public class sys_EquipTimingManager
    {
        /// <summary>
        /// This is the text layout for BeginTime and EndTime. The table query takes its first 10
        /// characters, the yyyy-MM-dd part, as the date columns, so changing the layout also
        /// changes what those columns show.
        /// </summary>
        private const string TimeFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// "1"：设备的全部定时，ID 之外为便于阅读的列
        /// </summary>
        public DataSet EquipTimingTable(string type, int equipid)
        {
            if (type != "1")
            {
                throw new ArgumentException("未知的查询类型：" + type);
            }
            // WorkMode 1, 2 and 3 get mode names. Any other value, including NULL, falls to ELSE
            // and shows 禁用.
            string sql = "SELECT t.ID, e.Name AS 设备,"
                + " CASE t.WorkMode WHEN 1 THEN '小时模式' WHEN 2 THEN '日期模式' WHEN 3 THEN '星期模式' ELSE '禁用' END AS 工作模式,"
                + " substr(t.BeginTime, 1, 10) AS 开始日期, substr(t.EndTime, 1, 10) AS 结束日期";
            // Builds columns 动作1 to 动作4. Each DOTime is split into hours and minutes by integer
            // division and remainder, then followed by the state text. For example, DOTime2 = 485
            // with DOState2 = 2 gives 08:05 打开, and any state other than 1 or 2 shows 禁用.
            for (int i = 1; i <= 4; i++)
            {
                sql += string.Format(", printf('%02d:%02d ', t.DOTime{0} / 60, t.DOTime{0} % 60)"
                    + " || CASE t.DOState{0} WHEN 1 THEN '关闭' WHEN 2 THEN '打开' ELSE '禁用' END AS 动作{0}", i);
            }
            // Weekday characters are joined only in mode 3, and each non-zero WeekN adds its day.
            // For example, Week1 and Week3 set give 一三. Every other mode shows an empty string.
            sql += ", CASE WHEN t.WorkMode = 3 THEN (CASE WHEN t.Week1 THEN '一' ELSE '' END || CASE WHEN t.Week2 THEN '二' ELSE '' END"
                + " || CASE WHEN t.Week3 THEN '三' ELSE '' END || CASE WHEN t.Week4 THEN '四' ELSE '' END || CASE WHEN t.Week5 THEN '五' ELSE '' END"
                + " || CASE WHEN t.Week6 THEN '六' ELSE '' END || CASE WHEN t.Week7 THEN '日' ELSE '' END) ELSE '' END AS 星期,"
                + " t.Remark AS 备注 FROM sys_EquipTiming t LEFT JOIN sys_Equip e ON e.ID = t.EquipID WHERE t.EquipID = @EquipID ORDER BY t.ID";
            // The LEFT JOIN keeps a rule even when its equipment row is gone, leaving 设备 NULL.
            return SQLiteHelper.Query(sql, new SqliteParameter("@EquipID", equipid));
        }

        /// <summary>
        /// "2"：ID 为 id 的定时（没有时为空列表）
        /// </summary>
        public List<sys_EquipTimingModel> GetEquipTimingModel(string type, int id)
        {
            if (type != "2")
            {
                throw new ArgumentException("未知的查询类型：" + type);
            }
            // The result is empty when no row has that ID, so callers check Count rather than
            // null.
            List<sys_EquipTimingModel> list = new List<sys_EquipTimingModel>();
            foreach (DataRow row in SQLiteHelper.Query("SELECT * FROM sys_EquipTiming WHERE ID = @ID", new SqliteParameter("@ID", id)).Tables[0].Rows)
            {
                sys_EquipTimingModel model = new sys_EquipTimingModel();
                model.ID = Convert.ToInt32(row["ID"]);
                model.EquipID = Convert.ToInt32(row["EquipID"]);
                model.WorkMode = Convert.ToInt32(row["WorkMode"]);
                model.BeginTime = Convert.ToDateTime(row["BeginTime"], CultureInfo.InvariantCulture);
                model.EndTime = Convert.ToDateTime(row["EndTime"], CultureInfo.InvariantCulture);
                // Index i holds column i + 1, so DOTime[0] is DOTime1. The model's arrays must
                // already have four and seven slots.
                for (int i = 0; i < 4; i++)
                {
                    model.DOTime[i] = Convert.ToInt32(row["DOTime" + (i + 1)]);
                    model.DOState[i] = Convert.ToInt32(row["DOState" + (i + 1)]);
                }
                for (int i = 0; i < 7; i++)
                {
                    model.Week[i] = Convert.ToInt32(row["Week" + (i + 1)]) != 0;
                }
                model.Remark = Convert.ToString(row["Remark"]);
                list.Add(model);
            }
            return list;
        }

        /// <summary>
        /// 添加（"0"）、删除（"1"）、修改（"2"）定时
        /// </summary>
        public string EquipTimingExec(string oprType, sys_EquipTimingModel model)
        {
            List<SqliteParameter> parameters = new List<SqliteParameter>();
            parameters.Add(new SqliteParameter("@ID", model.ID));
            parameters.Add(new SqliteParameter("@EquipID", model.EquipID));
            parameters.Add(new SqliteParameter("@WorkMode", model.WorkMode));
            // Dates are written as invariant-culture text in TimeFormat. This way the substr in
            // EquipTimingTable and the parse on load see the same layout on any machine.
            parameters.Add(new SqliteParameter("@BeginTime", model.BeginTime.ToString(TimeFormat, CultureInfo.InvariantCulture)));
            parameters.Add(new SqliteParameter("@EndTime", model.EndTime.ToString(TimeFormat, CultureInfo.InvariantCulture)));
            for (int i = 0; i < 4; i++)
            {
                parameters.Add(new SqliteParameter("@DOTime" + (i + 1), model.DOTime[i]));
                parameters.Add(new SqliteParameter("@DOState" + (i + 1), model.DOState[i]));
            }
            for (int i = 0; i < 7; i++)
            {
                // Booleans are stored as 1 or 0, which matches the non-zero test on load and the
                // truth test in the weekday column.
                parameters.Add(new SqliteParameter("@Week" + (i + 1), model.Week[i] ? 1 : 0));
            }
            parameters.Add(new SqliteParameter("@Remark", model.Remark));
            return CExec.Run(oprType,
                "INSERT INTO sys_EquipTiming (EquipID, WorkMode, BeginTime, EndTime, DOTime1, DOTime2, DOTime3, DOTime4, DOState1, DOState2, DOState3, DOState4,"
                + " Week1, Week2, Week3, Week4, Week5, Week6, Week7, Remark) VALUES (@EquipID, @WorkMode, @BeginTime, @EndTime,"
                + " @DOTime1, @DOTime2, @DOTime3, @DOTime4, @DOState1, @DOState2, @DOState3, @DOState4, @Week1, @Week2, @Week3, @Week4, @Week5, @Week6, @Week7, @Remark)",
                "DELETE FROM sys_EquipTiming WHERE ID = @ID",
                "UPDATE sys_EquipTiming SET EquipID = @EquipID, WorkMode = @WorkMode, BeginTime = @BeginTime, EndTime = @EndTime,"
                + " DOTime1 = @DOTime1, DOTime2 = @DOTime2, DOTime3 = @DOTime3, DOTime4 = @DOTime4, DOState1 = @DOState1, DOState2 = @DOState2, DOState3 = @DOState3, DOState4 = @DOState4,"
                + " Week1 = @Week1, Week2 = @Week2, Week3 = @Week3, Week4 = @Week4, Week5 = @Week5, Week6 = @Week6, Week7 = @Week7, Remark = @Remark WHERE ID = @ID",
                parameters.ToArray());
        }
    }
}
