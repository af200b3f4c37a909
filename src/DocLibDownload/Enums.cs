/*
 * Enumerations for the search window's choices: which sites to query, document file types, keyword
 * or category search, and result order. No member is given a value, so each one's number is its
 * position counted from zero.
 */
namespace DocLibDownload
{
    /// <summary>
    /// 站点，每个站点复选框一个值
    /// </summary>
    public enum EnumSiteType
    {
        Baidu,
        Google,
        Bing,
        NLC,
        IAsk,
        Docin,
        Mbalib
    }

    /// <summary>
    /// 文件类型
    /// </summary>
    public enum EnumFileType
    {
        DOC,
        PDF,
        PPT,
        XLS,
        TXT,
        RTF,
        Other
    }

    /// <summary>
    /// 检索方式：关键字检索，百度文库和MBALIB分类检索
    /// </summary>
    public enum EnumSearchType
    {
        Keyword,
        BaiduClassfy,
        MbalibClassfy
    }

    /// <summary>
    /// 搜索排序方式
    /// </summary>
    public enum EnumOrderType
    {
        Default,
        Time,
        Hot
    }
}
