using System;
using System.Data.SQLite;
using Owlets.DBUtility;
using Owlets.IDAL.TorvoNex;

namespace Owlets.SQLiteDAL.TorvoNex
{
	/// <summary>
	/// 下载记录
	/// </summary>
	public class DownLoadList : Owlets.IDAL.TorvoNex.IDownLoadList
	{
        /// <summary>
        /// The table and column names are in brackets. singleFields lists the five columns read for
        /// a download entry. fullFields selects every column.
        /// </summary>
        private string tblName = "[DownLoadList]";
        private string pkName = "[DId]";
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
            // Every call throws. Paged queries are not available through this SQLite data layer.
            throw new Exception("在sqlite中未实现");
        }
    }
}
