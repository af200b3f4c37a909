namespace Owlets.Model
{
    /// <summary>
    /// 分页数据集
    /// </summary>
    public class PageDataSet
    {
    }
}
