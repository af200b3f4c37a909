/*
 * Builds a category list URL from a class id and a record offset, and hands it to
 * WebHelper.GetUrlList, which adds each matched document tagged "mbalib". The short overload
 * starts at offset "0".
 */
using System.Web;
using DocLibDownload;

namespace Torvonex.Net
{
    partial class MBALibHtmlConvertHelper
    {
        /// <summary>
        /// 转钱MBALIB分类页面链接-三级
        /// </summary>
        public static void GetClassfyFullUrlList(string classid, AsyncBindingList<UrlInfo> list)
        {
            GetClassfyFullUrlList(classid, "0", list);
        }

        /// <summary>
        /// 转钱MBALIB分类页面链接-三级，start为该页的起始记录，"0"为第一页
        /// </summary>
        public static void GetClassfyFullUrlList(string classid, string start, AsyncBindingList<UrlInfo> list)
        {
            // The title is taken from the link text, not from an attribute, so it ends at the
            // first < inside the anchor.
            WebHelper.GetUrlList(string.Format("http://doc.mbalib.com/list/{0}?start={1}", classid, start),
                @"<a href=""http://doc.mbalib.com/view/(?<id>\w+)\.html""[^>]*>(?<title>[^<]*)</a>", "mbalib", list);
        }
    }
}
