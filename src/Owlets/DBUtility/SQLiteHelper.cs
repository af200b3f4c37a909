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
        private static readonly object locker = new object();

        /// <summary>
        /// 打开连接，数据库不存在时创建
        /// </summary>
        private static SQLiteConnection Open()
        {
            lock (locker)
            {
                bool isNew = !File.Exists(dbFile);
                SQLiteConnection conn = new SQLiteConnection("Data Source=" + dbFile);
                conn.Open();
                if (isNew)
                {
                    using (SQLiteCommand cmd = new SQLiteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DocLibDownload.sql")), conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                return conn;
            }
        }

        /// <summary>
        /// 执行SQL，返回影响行数
        /// </summary>
        public static int ExecuteNonQuery(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = Open())
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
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
                    dt.Load(dr);
                }
            }
            return dt;
        }
    }
}
