namespace Owlets.IDAL.TorvoNex
{
    /// <summary>
    /// 下载记录接口
    /// </summary>
    public interface IDownLoadList
    {
        /// <summary>
        /// 分页查询
        /// </summary>
        Owlets.Model.PageDataSet GetDataSet(int pageSize, int pageIndex, string tables, string primaryKey, string sort, string fields, string filters, string groups);
    }
}
