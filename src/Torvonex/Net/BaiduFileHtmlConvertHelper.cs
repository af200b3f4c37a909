/*
 * Pulls a 32-digit MD5 out of a page's script text and builds a readfile URL from it. An empty
 * result means no MD5 was found.
 */
using System;
using System.Web;
using System.Text.RegularExpressions;

namespace Torvonex.Net
{
    class BaiduFileHtmlConvertHelper
    { 
        /// <summary>
        /// 转“百度文库”和“互动百科”文件网址到页面
        /// </summary>      
        public static string ConvertFileUrlToActualUrl(string html)
        {
            string md5 = GetBaiduFileMd5(html);
            // GetBaiduFileMd5 returns either a match or string.Empty, never null.
            if (md5.Equals(string.Empty))
            {
                return string.Empty;
            }
            //创建URL
            return string.Format("http://wenku.baidu.com/fileforyun/readfile/{0}/353/url.js", md5);
        }

        /// <summary>
        /// 获取百度文件MD5API里的MD5
        /// </summary>
        /// <param name="url"></param>
        private static string GetBaiduFileMd5(string url)
        {
            // The parameter holds page text despite its name. The pattern needs the getmd5 URL,
            // then any characters other than }, then md5: followed by exactly 32 decimal digits.
            string reg = @"url:'http://wenku.baidu.com/fileforyun/getmd5'[^}]*md5:(?<regkey>\d{32})";
            foreach (Match m in Regex.Matches(url, reg, RegexOptions.Compiled))
            {
                // Returns the first match only.
                return m.Groups["regkey"].Value;
            }
            return string.Empty;
        }
    }
}
