/*
 * Builds a keyword search URL, with the keyword URL-encoded and the record offset appended, and
 * lets WebHelper.GetUrlList add the matches tagged "docin". The short overload starts at offset
 * "0".
 */
using System.Web;
using DocLibDownload;

namespace Torvonex.Net
{
    partial class DocinHtmlConvertHelper
    {
        /// <summary>
        /// 搜索
        /// </summary>
        public static void GetSearchFullUrlList(string keywords, AsyncBindingList<UrlInfo> list)
        {
            GetSearchFullUrlList(keywords, "0", list);
        }

        /// <summary>
        /// 搜索，start为该页的起始记录，"0"为第一页
        /// </summary>
        public static void GetSearchFullUrlList(string keywords, string start, AsyncBindingList<UrlInfo> list)
        {
            // Only numeric ids match the p-digits.html link pattern.
            WebHelper.GetUrlList(string.Format("http://www.docin.com/search.do?nkey={0}&start={1}", HttpUtility.UrlEncode(keywords), start),
                @"<a href=""/p-(?<id>\d+)\.html"" title=""(?<title>[^""]*)""", "docin", list);
        }
    }
}
