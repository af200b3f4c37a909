/*
 * Drives the search window and the download-list window on the shared UI thread by clicking their
 * buttons and reading their grids. It also checks the download table and DownLoad folder that the
 * background monitor fills. Each constructor disposes the window given by Instance and then shows
 * Instance again before a test uses it. DownLoadTests also stops the monitor, empties the table
 * and deletes the folder first. A search is taken as finished only once the message label starts
 * with the count text.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Owlets.SQLiteDAL.TorvoNex;
using Torvonex.Net;
using Xunit;

namespace DocLibDownload.Tests
{
    [Collection("stand")]
    public class SearchWindowTests
    {
        private frmSearch form;

        public SearchWindowTests()
        {
            form = Stand.Ui(() => { frmSearch.Instance.Dispose(); frmSearch.Instance.Show(); return frmSearch.Instance; });
        }

        private T Ctl<T>(string name) where T : Control
        {
            return Stand.Find<T>(form, name);
        }

        /// <summary>
        /// 点击按钮，等检索结束，返回结果的文档ID
        /// </summary>
        private string[] Click(params string[] buttons)
        {
            // All buttons are clicked within one UI call, so nothing else runs on the UI thread
            // between them.
            Stand.Ui(() => { foreach (string b in buttons) Ctl<Button>(b).PerformClick(); });
            Stand.WaitFor(() => Stand.Ui(() => Ctl<Label>("lblMsg").Text.StartsWith("共找到")));
            // DataSource is read as a sequence of UrlInfo, whatever list type the form binds.
            return Stand.Ui(() => ((IEnumerable<UrlInfo>)Ctl<DataGridView>("dgUrlView").DataSource).Select(u => u.DocId).ToArray());
        }

        private void Keyword(string word)
        {
            // Ticks the DOCIN site box and sets the keyword text; the other boxes keep the state
            // the shown form has.
            Stand.Ui(() => { Ctl<CheckBox>("chkWebSiteDOCIN").Checked = true; Ctl<TextBox>("txtUserInput").Text = word; });
        }

        [Fact]
        public void KeywordSearchFillsTheGridFromDocin()
        {
            Keyword("PMP");
            string[] ids = Click("btnSearch");
            Assert.Equal(10, ids.Length);
            Assert.Equal("30001", ids[0]);
        }

        [Fact]
        public void EmptyKeywordSearchesNothing()
        {
            // A single space counts as no keyword: the message asks for one and the grid stays
            // unbound.
            Keyword(" ");
            Stand.Ui(() => Ctl<Button>("btnSearch").PerformClick());
            Assert.Equal("请输入关键字", Stand.Ui(() => Ctl<Label>("lblMsg").Text));
            Assert.Null(Stand.Ui(() => Ctl<DataGridView>("dgUrlView").DataSource));
        }

        [Fact]
        public void CategorySearchListsTheDeepestChosenCategory()
        {
            Stand.Ui(() => Ctl<ComboBox>("cmbSearchType").SelectedItem = EnumSearchType.BaiduClassfy);
            // The first-level categories arrive later, so the test waits until both items are
            // there.
            Stand.WaitFor(() => Stand.Ui(() => Ctl<ComboBox>("cmbClsLevel1").Items.Count) == 2);
            string[] level3 = Stand.Ui(() =>
            {
                // Levels 1 and 2 are picked in the same UI call, so level 3 is filled before it is
                // read.
                Ctl<ComboBox>("cmbClsLevel1").SelectedIndex = 0;
                Ctl<ComboBox>("cmbClsLevel2").SelectedIndex = 0;
                return Ctl<ComboBox>("cmbClsLevel3").Items.Cast<object>().Select(c => c.ToString()).ToArray();
            });
            Assert.Equal(new[] { "财务管理", "市场营销" }, level3);
            Stand.Ui(() => Ctl<ComboBox>("cmbClsLevel3").SelectedIndex = 0);
            Assert.Equal(new[] { "b111001", "b111002", "b111003" }, Click("btnSearch"));
        }

        [Fact]
        public void DeepSearchGoesOnUntilAPageAddsNothingOrStop()
        {
            Keyword("PMP");
            // Deep search keeps asking for pages until one adds nothing, ending with 12 rows; with
            // Stop pressed straight after, only the first page's 10 remain.
            Assert.Equal(12, Click("btnSearchDeep").Length);
            Assert.Equal(10, Click("btnSearchDeep", "btnStop").Length);
        }

        [Fact]
        public void NextAndPrevStepThePageNeverBelowOne()
        {
            Keyword("PMP");
            // From page 1, Next asks for page 2, which holds the last two of the 12 matches.
            Assert.Equal(new[] { "30011", "30012" }, Click("btnNext"));
            Click("btnPrev");
            // Two Prev clicks from page 2 must still land on page 1 and not below it.
            Assert.Equal("30001", Click("btnPrev")[0]);
        }

        [Fact]
        public void ChosenRowsGoIntoTheDownloadList()
        {
            DownLoadList dal = new DownLoadList();
            // Deleting every row with status 0 to 2 clears the table, so the count below sees only
            // rows this test added.
            dal.GetList(0, 2).ForEach(dal.Delete);
            Keyword("PMP");
            Click("btnSearch");
            Stand.Ui(() => { Ctl<Button>("btnSelectAll").PerformClick(); Ctl<Button>("btnAddToDownload").PerformClick(); Ctl<Button>("btnViewDownloadList").PerformClick(); });
            Assert.Equal(10, dal.GetList(0, 2).Count(u => u.Site == "docin" && u.DocId.StartsWith("300")));
            Assert.True(Stand.Ui(() => frmDownLoadList.Instance.Visible));
        }
    }

    [Collection("stand")]
    public class DownLoadTests
    {
        private DownLoadList dal = new DownLoadList();
        private string folder = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "DownLoad");
        private frmDownLoadList form;

        public DownLoadTests()
        {
            // Sleeping 600 ms, longer than the loop's 500 ms poll, gives the stopped monitor time
            // to settle before rows are cleared.
            DownLoadmonitor.Instance.Stop();
            Thread.Sleep(600);
            dal.GetList(0, 2).ForEach(dal.Delete);
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
            form = Stand.Ui(() => { frmDownLoadList.Instance.Dispose(); frmDownLoadList.Instance.Show(); return frmDownLoadList.Instance; });
        }

        private UrlInfo Add(string site, string docId)
        {
            UrlInfo info = new UrlInfo();
            info.Site = site;
            info.DocId = docId;
            info.Title = "标题" + docId;
            dal.Add(info);
            return info;
        }

        private bool Has(int status, string docId)
        {
            return dal.GetList(status, status).Exists(u => u.DocId == docId);
        }

        private string[] Click(string button)
        {
            // The click and the grid read happen in one UI call, so the grid is read right after
            // the click handler returns.
            return Stand.Ui(() =>
            {
                Stand.Find<Button>(form, button).PerformClick();
                return ((IEnumerable<UrlInfo>)Stand.Find<DataGridView>(form, "dgUrlView").DataSource).Select(u => u.DocId).ToArray();
            });
        }

        [Fact]
        public void MonitorDownloadsWaitingDocumentsAndLeavesUnknownOnesAtOne()
        {
            Add("baidu", "b111002");
            Add("docin", "99999");
            Add("docin", "30003");
            DownLoadmonitor.Instance.Start();
            // The unknown docin id is expected to stay at status 1 while the other two reach 2,
            // and only two files are written.
            Stand.WaitFor(() => Has(2, "b111002") && Has(1, "99999") && Has(2, "30003"));
            Assert.Equal("百度文库文档 财务管理案例第2篇的正文。", File.ReadAllText(Path.Combine(folder, "baidu_b111002.txt")));
            Assert.Equal("豆丁文档 项目管理实务第3讲的正文。", File.ReadAllText(Path.Combine(folder, "docin_30003.txt")));
            Assert.Equal(2, Directory.GetFiles(folder).Length);
        }

        [Fact]
        public void StopKeepsRowsWaitingAndContinueDownloadsThem()
        {
            DownLoadmonitor.Instance.Start();
            Click("btnStop");
            Add("mbalib", "m511001");
            // 1.5 s spans three polls of the stopped loop, and the row must still be waiting at
            // status 0.
            Thread.Sleep(1500);
            Assert.True(Has(0, "m511001"));
            Click("btnContinue");
            Stand.WaitFor(() => Has(2, "m511001"));
            Assert.Equal("MBA智库文档 波特竞争战略的正文。", File.ReadAllText(Path.Combine(folder, "mbalib_m511001.txt")));
        }

        [Fact]
        public void ViewsShowTheirRowsAndDeleteAndClearRemoveThem()
        {
            Add("docin", "30001");
            dal.SetStatus(Add("docin", "30002"), 2);
            Assert.Equal(new[] { "30001" }, Click("btnWaitingList"));
            Assert.Equal(new[] { "30002" }, Click("btnFininshedList"));
            Assert.Equal(new[] { "30001", "30002" }, Click("btnAllData"));
            Click("btnUnSelect");
            // After unselecting, only the second row, 30002, is selected, so delete removes that
            // row from both the grid and the table.
            Stand.Ui(() => Stand.Find<DataGridView>(form, "dgUrlView").Rows[1].Selected = true);
            Assert.Equal(new[] { "30001" }, Click("btnDelItem"));
            Assert.Equal(new[] { "30001" }, dal.GetList(0, 2).Select(u => u.DocId));
            Assert.Empty(Click("btnClear"));
            Assert.Empty(dal.GetList(0, 2));
        }

        [Fact]
        public void SavedListReadsBackIntoUrlInfos()
        {
            Add("docin", "30001");
            string file = Path.GetTempFileName();
            Click("btnWaitingList");
            // The saved file must deserialize as a List<UrlInfo> holding the single waiting row.
            Stand.Ui(() => form.SaveList(file));
            using (FileStream fs = File.OpenRead(file))
            {
                UrlInfo info = ((List<UrlInfo>)new XmlSerializer(typeof(List<UrlInfo>)).Deserialize(fs)).Single();
                Assert.Equal("30001", info.DocId);
                Assert.Equal("docin", info.Site);
                Assert.Equal("标题30001", info.Title);
            }
        }
    }
}
