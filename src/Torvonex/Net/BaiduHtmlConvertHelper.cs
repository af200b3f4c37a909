using System.Web;
using DocLibDownload;

namespace Torvonex.Net
{
    partial class BaiduHtmlConvertHelper
    {
        /// <summary>
        /// 转钱文库分类页面链接-三级
        /// </summary>
        public static void GetClassfyFullUrlList(string classid, AsyncBindingList<UrlInfo> list)
        {
            // Forwards to the three-argument overload, with "0" as the second argument.
            GetClassfyFullUrlList(classid, "0", list);
        }
    }
}
