/*
 * Gives the program a SQLite file, DocLibDownload.db, in its base directory. The static
 * constructor runs before the first call. If the file is absent, it opens a connection, which
 * creates the file, and runs the whole DocLibDownload.sql script against it. Each public call then
 * opens its own connection, runs one command with the given parameters and disposes everything
 * before returning, so no connection is shared between calls or threads.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace Owlets.DBUtility
{
    /// <summary>
    /// SQLite数据库操作类：数据库文件在程序目录下，新建时按DocLibDownload.sql建表
    /// </summary>
    public static class SQLiteHelper
    {
        private static readonly string dbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DocLibDownload.db");

        /// <summary>
        /// 数据库不存在时创建，只在第一次使用时做一次
        /// </summary>
        static SQLiteHelper()
        {
            if (!File.Exists(dbFile))
            {
                using (SQLiteConnection conn = Open())
                using (SQLiteCommand cmd = new SQLiteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DocLibDownload.sql")), conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// 打开连接
        /// </summary>
        private static SQLiteConnection Open()
        {
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + dbFile);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// 执行SQL，返回影响行数
        /// </summary>
        public static int ExecuteNonQuery(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                // An empty params array adds no parameters.
                cmd.Parameters.AddRange(parameters);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 查询，返回数据表
        /// </summary>
        public static DataTable ExecuteDataTable(string sql, params SQLiteParameter[] parameters)
        {
            DataTable dt = new DataTable();
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                {
                    // Load reads the whole result while the connection is still open, so the
                    // returned table stays usable after the connection closes.
                    dt.Load(dr);
                }
            }
            return dt;
        }
    }
}
