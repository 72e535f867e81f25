/*
 * Provides SQLite access for the managers: it builds the database from an embedded script when the
 * file is absent, reads SELECT results into DataSets, and runs changes in a transaction. Query and
 * Execute each get their own connection from Open and dispose it, so no connection or transaction
 * is shared between calls.
 */
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace JYCommon
{
    /// <summary>
    /// SQLite 访问：每次调用打开一个新连接（不使用连接池），所以还原后复制过来的数据库文件立即生效。
    /// </summary>
    public static class SQLiteHelper
    {
        /// <summary>
        /// As a public static field it can be reassigned, and every later Open uses the new path.
        /// </summary>
        public static string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "Sqlite", "ELTEZO.db");

        private static SqliteConnection Open()
        {
            SqliteConnection conn = new SqliteConnection("Data Source=" + DbFile + ";Version=3;Pooling=False;");
            conn.Open();
            return conn;
        }

        /// <summary>
        /// 数据库文件不存在时，用内嵌的 ELTEZO.sql 建库并写入初始数据
        /// </summary>
        public static void CreateDatabase()
        {
            if (File.Exists(DbFile))
            {
                return;
            }
            // The folder must exist before Execute opens the connection, which creates the file.
            Directory.CreateDirectory(Path.GetDirectoryName(DbFile));
            string sql;
            using (StreamReader reader = new StreamReader(typeof(SQLiteHelper).Assembly.GetManifestResourceStream("ELTEZO.sql")))
            {
                sql = reader.ReadToEnd();
            }
            try
            {
                // Execute has already disposed its connection when the catch runs, so the partly
                // built file can be deleted.
                Execute(sql);
            }
            catch (Exception)
            {
                //不留下半个数据库，下次启动重新创建
                File.Delete(DbFile);
                throw;
            }
        }

        /// <summary>
        /// 查询，每个 SELECT 语句得到一个 DataTable
        /// </summary>
        public static DataSet Query(string sql, params SqliteParameter[] parameters)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
            {
                cmd.Parameters.AddRange(parameters);
                DataSet ds = new DataSet();
                // Fill adds one DataTable per result set, named Table, Table1 and so on. RoleTable
                // type "A" relies on this to get two tables.
                adapter.Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// 在一个事务中执行（可含多条语句），返回受影响的行数
        /// </summary>
        public static int Execute(string sql, params SqliteParameter[] parameters)
        {
            using (SqliteConnection conn = Open())
            using (SqliteTransaction tran = conn.BeginTransaction())
            using (SqliteCommand cmd = new SqliteCommand(sql, conn, tran))
            {
                cmd.Parameters.AddRange(parameters);
                int rows = cmd.ExecuteNonQuery();
                // An exception before Commit skips it, and disposing the uncommitted transaction
                // rolls back every statement of the batch.
                tran.Commit();
                return rows;
            }
        }
    }
}
