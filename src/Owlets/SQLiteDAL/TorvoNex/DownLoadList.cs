/*
 * Keeps the download queue in the SQLite DownLoadList table through SQLiteHelper, passing every
 * value as a parameter. Status 0 means waiting, 1 downloading and 2 finished; Add inserts with 0,
 * and SetStatus changes it. Update and delete match rows by DocId and Site together, while GetList
 * returns rows ordered by the DId key. The paged GetDataSet required by the interface throws for
 * this database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using Owlets.DBUtility;
using Owlets.IDAL.TorvoNex;
using Torvonex.Net;

namespace Owlets.SQLiteDAL.TorvoNex
{
	/// <summary>
	/// 下载记录
	/// </summary>
	public class DownLoadList : Owlets.IDAL.TorvoNex.IDownLoadList
	{
        private string tblName = "[DownLoadList]";
        private string pkName = "[DId]";
        /// <summary>
        /// Status is selected but never copied into UrlInfo, so every item that GetList returns
        /// reports Status 0.
        /// </summary>
        private string singleFields = "[DId],[DocId],[Title],[Site],[status]";
        private string fullFields = "*";

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="pageSize">每页显示条数</param>
        /// <param name="pageIndex">页号</param>
        /// <param name="tables">表或视图</param>
        /// <param name="primaryKey">主键</param>
        /// <param name="sort">排序</param>
        /// <param name="fields">字段列表</param>
        /// <param name="filters">过滤条件</param>
        /// <param name="groups">分组</param>
        /// <returns></returns>
        public Owlets.Model.PageDataSet GetDataSet(int pageSize, int pageIndex, string tables, string primaryKey, string sort, string fields, string filters, string groups)
        {
            throw new Exception("在sqlite中未实现");
        }

        /// <summary>
        /// 加入下载列表，状态为等待(0)
        /// </summary>
        public void Add(UrlInfo info)
        {
            // Only the table name is formatted into the SQL text; the values go in as parameters.
            SQLiteHelper.ExecuteNonQuery(string.Format("INSERT INTO {0} ([DocId],[Title],[Site],[status]) VALUES (@DocId,@Title,@Site,0)", tblName),
                new SQLiteParameter("@DocId", info.DocId), new SQLiteParameter("@Title", info.Title), new SQLiteParameter("@Site", info.Site));
        }

        /// <summary>
        /// 按状态范围查询，先加入的在前
        /// </summary>
        /// <param name="minStatus">最小状态</param>
        /// <param name="maxStatus">最大状态</param>
        public List<UrlInfo> GetList(int minStatus, int maxStatus)
        {
            List<UrlInfo> list = new List<UrlInfo>();
            // BETWEEN includes both ends: (0,1) returns waiting and downloading rows, (2,2)
            // finished rows only.
            DataTable dt = SQLiteHelper.ExecuteDataTable(string.Format("SELECT {0} FROM {1} WHERE [status] BETWEEN @MinStatus AND @MaxStatus ORDER BY {2}", singleFields, tblName, pkName),
                new SQLiteParameter("@MinStatus", minStatus), new SQLiteParameter("@MaxStatus", maxStatus));
            foreach (DataRow dr in dt.Rows)
            {
                UrlInfo info = new UrlInfo();
                // ToString turns NULL columns into empty strings.
                info.DocId = dr["DocId"].ToString();
                info.Title = dr["Title"].ToString();
                info.Site = dr["Site"].ToString();
                list.Add(info);
            }
            return list;
        }

        /// <summary>
        /// 更新状态：0等待，1下载中，2已完成
        /// </summary>
        public void SetStatus(UrlInfo info, int status)
        {
            // Changes every row with this DocId and Site, so duplicate entries change together.
            SQLiteHelper.ExecuteNonQuery(string.Format("UPDATE {0} SET [status]=@Status WHERE [DocId]=@DocId AND [Site]=@Site", tblName),
                new SQLiteParameter("@Status", status), new SQLiteParameter("@DocId", info.DocId), new SQLiteParameter("@Site", info.Site));
        }

        /// <summary>
        /// 删除
        /// </summary>
        public void Delete(UrlInfo info)
        {
            // Likewise deletes every row with this DocId and Site.
            SQLiteHelper.ExecuteNonQuery(string.Format("DELETE FROM {0} WHERE [DocId]=@DocId AND [Site]=@Site", tblName),
                new SQLiteParameter("@DocId", info.DocId), new SQLiteParameter("@Site", info.Site));
        }
    }
}
