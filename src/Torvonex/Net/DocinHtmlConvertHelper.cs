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
            // Forwards to the three-argument overload, with "0" as the second argument.
            GetSearchFullUrlList(keywords, "0", list);
        }
    }
}
