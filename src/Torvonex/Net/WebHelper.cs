/*
 * Fetches pages over HTTP with one shared cookie container and scrapes document links from them
 * with a regex the caller supplies. GetUrlList is the entry point that each site helper shown
 * uses: it calls GetHtml, matches the pattern and appends one UrlInfo per match to the given list.
 */
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using DocLibDownload;

namespace Torvonex.Net
{
    class WebHelper
    {
        /// <summary>
        /// Static and shared by every request, so cookies set by one page are sent with the later
        /// ones.
        /// </summary>
        public static CookieContainer container = new CookieContainer();
        
        [DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
        public static extern bool InternetGetConnectedState(out int connectionDescription, int reservedValue);

        /// <summary>
        /// 用共享的Cookie获取网页内容
        /// </summary>
        public static string GetHtml(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.CookieContainer = container;
            // The body is always decoded as UTF-8, whatever charset the server declares.
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// 获取列表页，把每个匹配的文档加入列表，pattern用id和title两组取文档ID和标题
        /// </summary>
        public static void GetUrlList(string url, string pattern, string site, AsyncBindingList<UrlInfo> list)
        {
            // Regex.Matches returns every non-overlapping match in page order, so duplicates in
            // the page are added twice.
            foreach (Match m in Regex.Matches(GetHtml(url), pattern))
            {
                UrlInfo info = new UrlInfo();
                // Titles are HTML-decoded, so &amp; becomes &. A pattern without a title group
                // gives empty titles.
                info.Title = HttpUtility.HtmlDecode(m.Groups["title"].Value);
                info.DocId = m.Groups["id"].Value;
                info.Site = site;
                list.Add(info);
            }
        }
    }
}
