/*
 * Maps an operation code to one of three SQL statements and its success text, then runs the
 * statement through SQLiteHelper.Execute. Every outcome, including an exception, comes back as a
 * display message.
 */
using System;
using JYCommon;
using Mono.Data.Sqlite;

namespace JYBLL
{
    /// <summary>
    /// 各管理类共用：按操作类型（"0" 添加，"1" 删除，"2" 修改）执行对应语句，返回界面显示的结果信息
    /// </summary>
    internal static class CExec
    {
        internal static string Run(string oprType, string insertSql, string deleteSql, string updateSql, params SqliteParameter[] parameters)
        {
            string sql;
            string done;
            switch (oprType)
            {
                case "0": sql = insertSql; done = "添加成功"; break;
                case "1": sql = deleteSql; done = "删除成功"; break;
                case "2": sql = updateSql; done = "修改成功"; break;
                default: return "未知的操作类型：" + oprType;
            }
            try
            {
                // Zero affected rows counts as failure. For example, oprType "1" with an ID that
                // no row has yields 操作失败：记录不存在 rather than 删除成功.
                if (SQLiteHelper.Execute(sql, parameters) == 0)
                {
                    return "操作失败：记录不存在";
                }
                return done;
            }
            catch (Exception ex)
            {
                return "操作失败：" + ex.Message;
            }
        }
    }
}
