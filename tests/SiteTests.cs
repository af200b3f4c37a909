/*
 * Checks the site helpers against pages served through the shared fixture. Category and keyword
 * listings must fill an AsyncBindingList with known ids, titles and site fields. The Baidu file
 * address must be built only when a getmd5 call is present. GetDataSet must throw a fixed message,
 * and the IAsk extension must depend on an exact ResType. One test checks that list events come
 * back on the thread that made the list.
 */
using System;
using System.Linq;
using System.Threading;
using Owlets.SQLiteDAL.TorvoNex;
using Torvonex.Net;
using Xunit;

namespace DocLibDownload.Tests
{
    /// <summary>
    /// Joining the stand collection makes the Stand fixture, with its sites process and proxy,
    /// exist before these tests run.
    /// </summary>
    [Collection("stand")]
    public class SiteTests
    {
        [Fact]
        public void BaiduCategoryListsItsDocuments()
        {
            AsyncBindingList<UrlInfo> list = new AsyncBindingList<UrlInfo>();
            BaiduHtmlConvertHelper.GetClassfyFullUrlList("111", list);
            Assert.Equal(new[] { "b111001", "b111002", "b111003" }, list.Select(u => u.DocId));
            Assert.Equal("财务管理案例分析第2篇", list[1].Title);
            Assert.All(list, u => Assert.Equal("baidu", u.Site));
        }

        [Fact]
        public void MbalibCategoryListsItsDocuments()
        {
            AsyncBindingList<UrlInfo> list = new AsyncBindingList<UrlInfo>();
            MBALibHtmlConvertHelper.GetClassfyFullUrlList("51", list);
            Assert.Equal(new[] { "m511001", "m511002" }, list.Select(u => u.DocId));
            Assert.Equal("蓝海战略与竞争", list[1].Title);
            Assert.All(list, u => Assert.Equal("MBA智库", u.SiteDesc));
        }

        [Fact]
        public void DocinSearchListsTheFirstPageOfMatches()
        {
            AsyncBindingList<UrlInfo> list = new AsyncBindingList<UrlInfo>();
            DocinHtmlConvertHelper.GetSearchFullUrlList("pmp", list);
            Assert.Equal(10, list.Count);
            Assert.Equal("30001", list[0].DocId);
            Assert.Equal("项目管理实务第1讲 <PMP>", list[0].Title);
            Assert.All(list, u => Assert.Equal("豆丁", u.SiteDesc));
        }

        [Fact]
        public void AsyncBindingListRaisesChangesOnTheThreadThatMadeIt()
        {
            int made = 0, raised = 0;
            // The list is built on the UI thread, which has a message-loop context, and then added
            // to from the test thread, so OnListChanged must marshal the event back.
            AsyncBindingList<UrlInfo> list = Stand.Ui(() =>
            {
                made = Thread.CurrentThread.ManagedThreadId;
                AsyncBindingList<UrlInfo> l = new AsyncBindingList<UrlInfo>();
                l.ListChanged += delegate { raised = Thread.CurrentThread.ManagedThreadId; };
                return l;
            });
            list.Add(new UrlInfo());
            Assert.Equal(made, raised);
        }

        [Fact]
        public void BaiduFileUrlNeedsTheGetmd5Call()
        {
            string md5 = "01234567890123456789012345678901";
            string page = "$.ajax({url:'http://wenku.baidu.com/fileforyun/getmd5',data:{doc_id:'x',md5:" + md5 + "}});";
            // With the getmd5 call present, the 32-character md5 is placed into the readfile
            // address; with the md5 alone, the result is the empty string.
            Assert.Equal("http://wenku.baidu.com/fileforyun/readfile/" + md5 + "/353/url.js", BaiduFileHtmlConvertHelper.ConvertFileUrlToActualUrl(page));
            Assert.Equal(string.Empty, BaiduFileHtmlConvertHelper.ConvertFileUrlToActualUrl("<html>md5:" + md5 + "</html>"));
        }

        [Fact]
        public void GetDataSetThrowsItsMessage()
        {
            Exception ex = Assert.Throws<Exception>(() => new DownLoadList().GetDataSet(10, 1, "", "", "", "", "", ""));
            Assert.Equal("在sqlite中未实现", ex.Message);
        }

        [Fact]
        public void IAskExtNameIsFlvForResTypeThreeOnly()
        {
            IAskProductInfo info = new IAskProductInfo();
            info.ResType = "3";
            Assert.Equal(".flv", info.file_extname);
            // "31" starts with 3 yet gives no extension, so the match is on the whole value.
            info.ResType = "31";
            Assert.Equal(string.Empty, info.file_extname);
        }
    }
}
