/*
 * Lets the user build a search from checkboxes, combo boxes and a keyword, runs it on a background
 * thread, and shows the documents found, which can then be added to the download list. Changing
 * the search type starts a thread that loads that site's categories once from the WenKuClassfy
 * table and then raises DataChanged. Its handler moves to the UI thread to fill the first category
 * level, and the two lower levels are filled from the selection above them. SearchContext copies
 * the form into _SearchCondition, picks a key and starts Search, which appends results page by
 * page to a fresh list. The page string and stopnow are shared by the UI thread and the worker.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using Torvonex.Net;
using System.Data.OleDb;
using System.Data.SQLite;
using Owlets.DBUtility;
using Owlets.SQLiteDAL.TorvoNex;
using RTF = RtfConverter.Utility;
using DocLibDownload.ProductWebService;


namespace DocLibDownload
{
    public partial class frmSearch : Form
    {
        #region 全局变量
        /// <summary>
        /// 百度分类
        /// </summary>
        private List<ClassInfo> baiducls = null;

        /// <summary>
        /// 豆丁分类
        /// </summary>
        private List<ClassInfo> docincls = null;

        /// <summary>
        /// 豆丁推荐分类
        /// </summary>
        private List<ClassInfo> docinrmdcls = null;

        /// <summary>
        /// MBALIB分类
        /// </summary>
        private List<ClassInfo> mbalibcls = null;       

        /// <summary>
        /// 百度分类是否初始化
        /// </summary>
        private bool baiduclsinited = false;

        /// <summary>
        /// MBALIB分类是否初始化
        /// </summary>
        private bool mbalibinited = false;

        /// <summary>
        /// 豆丁推荐分类是否初始化
        /// </summary>
        private bool docinrmdclsinited = false;

        /// <summary>
        /// 豆丁分类是否初始化
        /// </summary>
        private bool docinclsinited = false;

        /// <summary>
        /// 当前选项
        /// </summary>
        private int choice1 = 0;

        /// <summary>
        /// 当前选项
        /// </summary>
        private int choice2 = 0;

        /// <summary>
        /// 当前选项
        /// </summary>
        private int choice3 = 0;

        /// <summary>
        /// 当前选项
        /// </summary>
        private int choice4 = 0;

        /// <summary>
        /// 是否停止
        /// </summary>
        private int stopnow = 0;

        /// <summary>
        /// 检索条件Model
        /// </summary>
        private SearchConditionModelInfo _SearchCondition = new SearchConditionModelInfo();

        private int maxlen = 50;

        #endregion

        private static frmSearch _instance;
        /// <summary>
        /// 获取单例
        /// </summary>
        public static frmSearch Instance
        {
            get
            {
                // Same lazy singleton as the download list: a disposed form is replaced, and all
                // field state starts over.
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new frmSearch();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Private so that every caller goes through Instance.
        /// </summary>
        private frmSearch()
        {
            InitializeComponent();
            // Subscribed in the constructor so DataChanged always has a handler when LoadClassfy
            // raises it; raising an event with no subscribers would throw.
            this.DataChanged += new EventHandler(frmSearch_DataChanged);
        }

        /// <summary>
        /// 站点复选框，按EnumSiteType的顺序
        /// </summary>
        private CheckBox[] SiteBoxes
        {
            // A new array on each access. SearchContext stores the box at index i under
            // (EnumSiteType)i, so the order here decides which site each checkbox stands for.
            get { return new CheckBox[] { chkWebSiteBaidu, chkWebSiteGoogle, chkWebSiteBing, chkWebSiteNLC, chkWebSiteIASK, chkWebSiteDOCIN, chkWebSiteMBALIB }; }
        }

        /// <summary>
        /// 文件类型复选框，按EnumFileType的顺序
        /// </summary>
        private CheckBox[] FileTypeBoxes
        {
            // Index i is stored under (EnumFileType)i, so the order here must follow that enum's
            // numeric values.
            get { return new CheckBox[] { chkFileTypeDOC, chkFileTypePDF, chkFileTypePPT, chkFileTypeXLS, chkFileTypeTXT, chkFileTypeRTF, chkFileTypeOther }; }
        }

        private void frmSearch_Load(object sender, EventArgs e)
        {
            // The items are boxed enum values, which SearchContext unboxes straight back to the
            // enum types.
            cmbSearchType.DataSource = Enum.GetValues(typeof(EnumSearchType));
            cmbOrderType.DataSource = Enum.GetValues(typeof(EnumOrderType));
        }

        private void chkWebSiteAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (CheckBox chk in SiteBoxes)
            {
                // Copies the All state to every site box, so unchecking All also clears boxes that
                // were ticked one by one.
                chk.Checked = chkWebSiteAll.Checked;
            }
        }

        private void chkFileTypeAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (CheckBox chk in FileTypeBoxes)
            {
                // Same copy for the file-type boxes.
                chk.Checked = chkFileTypeAll.Checked;
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            dgUrlView.SelectAll();
        }

        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            dgUrlView.ClearSelection();
        }

        /// <summary>
        /// WenKuClassfyModelInfo变动
        /// </summary>
        private event EventHandler DataChanged;

        /// <summary>
        /// 分类载入线程
        /// </summary>
        private Thread thd;

        #region 分类

        /// <summary>
        /// 检索方式变动：在分类载入线程中载入该站点的分类
        /// </summary>
        private void cmbSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Starts a new thread on every change. The field keeps only the newest thread; an
            // earlier one may still be running.
            thd = new Thread(LoadClassfy);
            // Background, so a pending load does not keep the process alive after the form closes.
            thd.IsBackground = true;
            // The selected item is the boxed enum value, matched with Equals in LoadClassfy.
            thd.Start(cmbSearchType.SelectedItem);
        }

        /// <summary>
        /// 从WenKuClassfy表载入分类，每个站点只载入一次，然后通知窗口
        /// </summary>
        private void LoadClassfy(object searchType)
        {
            // Equals on the boxed enum is false for null or for another type. The flag makes each
            // site's list load at most once per form instance. Keyword and any other type load
            // nothing but still raise DataChanged below.
            if (EnumSearchType.BaiduClassfy.Equals(searchType) && !baiduclsinited)
            {
                baiducls = ReadClassfy(EnumSiteType.Baidu);
                baiduclsinited = true;
            }
            else if (EnumSearchType.MbalibClassfy.Equals(searchType) && !mbalibinited)
            {
                mbalibcls = ReadClassfy(EnumSiteType.Mbalib);
                mbalibinited = true;
            }
            // Raised on the loader thread, so the handler must move to the UI thread before it
            // touches any control.
            DataChanged(this, EventArgs.Empty);
        }

        private List<ClassInfo> ReadClassfy(EnumSiteType site)
        {
            List<ClassInfo> list = new List<ClassInfo>();
            // Filters by the site enum cast to int. Sorting by ClassId sets the order in which
            // items appear in the combo boxes.
            DataTable dt = SQLiteHelper.ExecuteDataTable("SELECT [ClassId],[Level],[ParentClassId],[Desc] FROM [WenKuClassfy] WHERE [SiteID]=@SiteID ORDER BY [ClassId]",
                new SQLiteParameter("@SiteID", (int)site));
            foreach (DataRow dr in dt.Rows)
            {
                ClassInfo cls = new ClassInfo();
                // ToString turns a DBNull into "", so a NULL ParentClassId becomes "" and
                // FillClsLevel then treats that row as top level.
                cls.ClassId = dr["ClassId"].ToString();
                cls.Level = dr["Level"].ToString();
                cls.ParentClassId = dr["ParentClassId"].ToString();
                cls.Desc = dr["Desc"].ToString();
                list.Add(cls);
            }
            return list;
        }

        /// <summary>
        /// 分类载入后，在窗口线程中填充一级分类
        /// </summary>
        private void frmSearch_DataChanged(object sender, EventArgs e)
        {
            // BeginInvoke queues the fill on the UI thread without blocking the loader. Level 1
            // uses "" as its parent id, which matches rows whose parent was empty or NULL.
            this.BeginInvoke(new MethodInvoker(delegate { FillClsLevel(cmbClsLevel1, string.Empty); }));
        }

        private void cmbClsLevel1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With nothing selected the parent id is null. ReadClassfy never produces null
            // parents, so level 2 ends up empty.
            FillClsLevel(cmbClsLevel2, SelectedClassId(cmbClsLevel1));
        }

        private void cmbClsLevel2_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillClsLevel(cmbClsLevel3, SelectedClassId(cmbClsLevel2));
        }

        /// <summary>
        /// 用当前检索方式的分类中父分类为parentId的分类填充下拉框，下级随之清空
        /// </summary>
        private void FillClsLevel(ComboBox cmb, string parentId)
        {
            List<ClassInfo> cls = null;
            // The list follows the search type selected now, not the one that started the load, so
            // a late fill uses the current type's list or none.
            if (EnumSearchType.BaiduClassfy.Equals(cmbSearchType.SelectedItem))
            {
                cls = baiducls;
            }
            else if (EnumSearchType.MbalibClassfy.Equals(cmbSearchType.SelectedItem))
            {
                cls = mbalibcls;
            }
            // If an item was selected, resetting the index raises SelectedIndexChanged. For levels
            // 1 and 2 that handler refills the next level with a null parent, which leaves it
            // empty.
            cmb.SelectedIndex = -1;
            cmb.Items.Clear();
            // A null list, from a type without categories or one not loaded yet, counts as empty
            // and leaves the box with no items.
            foreach (ClassInfo c in cls ?? new List<ClassInfo>())
            {
                // Ordinal == comparison: "" and null differ, so a null parentId matches no row.
                if (c.ParentClassId == parentId)
                {
                    cmb.Items.Add(c);
                }
            }
        }

        private string SelectedClassId(ComboBox cmb)
        {
            ClassInfo cls = cmb.SelectedItem as ClassInfo;
            // Null when nothing is selected, which lets SearchContext fall back to a higher
            // category level.
            return cls == null ? null : cls.ClassId;
        }

        #endregion

         #region 搜索

        /// <summary>
        /// 搜索
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchContext(false);
        }

        /// <summary>
        /// 搜索
        /// </summary>
        private void btnSearchDeep_Click(object sender, EventArgs e)
        {
            SearchContext(true);
        }


        /// <summary>
        /// Result list of the latest search. It is replaced for each search, while a running worker
        /// keeps its own reference.
        /// </summary>
        private AsyncBindingList<UrlInfo> lstDs = null;

        private string beginid = string.Empty;
        private string endid = string.Empty;
        /// <summary>
        /// Current page as text, starting at "1". Only the Prev and Next buttons change it;
        /// starting a new search does not reset it.
        /// </summary>
        private string page = "1";

        /// <summary>
        /// 按窗口中的条件检索，deep为真时逐页检索，直到某页没有结果或按下停止
        /// </summary>
        private void SearchContext(bool deep)
        {
            CheckBox[] sites = SiteBoxes;
            for (int i = 0; i < sites.Length; i++)
            {
                // Every site key is written on each search, so the indexer reads in Search always
                // find their key.
                _SearchCondition.SiteList[(EnumSiteType)i] = sites[i].Checked;
            }
            CheckBox[] types = FileTypeBoxes;
            for (int i = 0; i < types.Length; i++)
            {
                _SearchCondition.FileTypeList[(EnumFileType)i] = types[i].Checked;
            }
            // Direct unboxing; it throws if no item is selected, because SelectedItem is then
            // null.
            _SearchCondition.SearchType = (EnumSearchType)cmbSearchType.SelectedItem;
            _SearchCondition.OrderType = (EnumOrderType)cmbOrderType.SelectedItem;
            // Trimmed so that a keyword of only spaces counts as empty in the check below.
            _SearchCondition.SearchWord = txtUserInput.Text.Trim();
            _SearchCondition.IsDeep = deep;
            _SearchCondition.PageIndex = page;
            _SearchCondition.ClassfyId1 = SelectedClassId(cmbClsLevel1);
            _SearchCondition.ClassfyId2 = SelectedClassId(cmbClsLevel2);
            _SearchCondition.ClassfyId3 = SelectedClassId(cmbClsLevel3);

            bool isKeyword = _SearchCondition.SearchType == EnumSearchType.Keyword;
            // A keyword search uses the text; a category search uses the deepest level chosen. For
            // example, level 1 "A" and level 2 "B" with no level 3 gives the key "B".
            string key = isKeyword ? _SearchCondition.SearchWord : _SearchCondition.ClassfyId3 ?? _SearchCondition.ClassfyId2 ?? _SearchCondition.ClassfyId1;
            // Returns before the grid is touched, so the previous results stay visible next to the
            // message.
            if (string.IsNullOrEmpty(key))
            {
                lblMsg.Text = isKeyword ? "请输入关键字" : "请选择分类";
                return;
            }
            // A new list for each search, bound before the worker starts, so the grid shows only
            // this search's results.
            lstDs = new AsyncBindingList<UrlInfo>();
            dgUrlView.DataSource = lstDs;
            // Cleared here so that a Stop pressed during an earlier search does not end this one
            // at once.
            stopnow = 0;
            lblMsg.Text = "正在检索...";
            Thread search = new Thread(Search);
            search.IsBackground = true;
            // Background, so an unfinished search does not keep the process alive.
            search.Start(key);
        }

        /// <summary>
        /// 在工作线程中按检索条件检索，每页10个文档
        /// </summary>
        private void Search(object key)
        {
            // Taken once, so a later search that replaces lstDs does not send this worker's
            // results into the new list.
            AsyncBindingList<UrlInfo> list = lstDs;
            string msg;
            try
            {
                // Turns the page into a record offset at 10 per page: page 3 gives start 20.
                int start = (int.Parse(_SearchCondition.PageIndex) - 1) * 10;
                int count;
                do
                {
                    // Count before this page. The loop goes on only if the page added rows.
                    count = list.Count;
                    switch (_SearchCondition.SearchType)
                    {
                        case EnumSearchType.Keyword:
                            // Keyword search queries only this one site, and only when its box is
                            // ticked; the other site boxes play no part here.
                            if (_SearchCondition.SiteList[EnumSiteType.Docin])
                            {
                                DocinHtmlConvertHelper.GetSearchFullUrlList((string)key, start.ToString(), list);
                            }
                            break;
                        case EnumSearchType.BaiduClassfy:
                            BaiduHtmlConvertHelper.GetClassfyFullUrlList((string)key, start.ToString(), list);
                            break;
                        case EnumSearchType.MbalibClassfy:
                            MBALibHtmlConvertHelper.GetClassfyFullUrlList((string)key, start.ToString(), list);
                            break;
                    }
                    // Moves on by 10 records per step. A non-deep search runs the body once; a
                    // deep one repeats until Stop is pressed or a page adds nothing.
                    start += 10;
                } while (_SearchCondition.IsDeep && stopnow == 0 && list.Count > count);
                // Counts every document in the list, across all the pages a deep search fetched.
                msg = string.Format("共找到{0}个文档", list.Count);
            }
            catch (WebException ex)
            {
                // Only WebException is caught here, and its message replaces the count.
                msg = ex.Message;
            }
            // Moves the status text to the UI thread; msg is assigned on both paths before this
            // line.
            this.BeginInvoke(new MethodInvoker(delegate { lblMsg.Text = msg; }));
        }

        /// <summary>
        /// 停止深度检索
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // A plain flag that the worker checks between pages, so the page being fetched still
            // finishes.
            stopnow = 1;
        }

        /// <summary>
        /// 下一页
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Moves one page on and runs a normal search, even after a deep one. For example, "2"
            // becomes "3", which is offset 20.
            page = (int.Parse(page) + 1).ToString();
            SearchContext(false);
        }

        /// <summary>
        /// 上一页，最小为第1页
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Stops at page 1, so Prev on page 1 runs page 1 again.
            page = Math.Max(1, int.Parse(page) - 1).ToString();
            SearchContext(false);
        }

        #endregion

        /// <summary>
        /// 把选中的文档加入下载列表
        /// </summary>
        private void btnAddToDownload_Click(object sender, EventArgs e)
        {
            DownLoadList dal = new DownLoadList();
            // Each selected row's UrlInfo is inserted with status 0.
            foreach (DataGridViewRow row in dgUrlView.SelectedRows)
            {
                dal.Add((UrlInfo)row.DataBoundItem);
            }
            // Reports the number of selected rows as the count added.
            lblMsg.Text = string.Format("已加入下载列表{0}个文档", dgUrlView.SelectedRows.Count);
        }

        /// <summary>
        /// 查看下载列表
        /// </summary>
        private void btnViewDownloadList_Click(object sender, EventArgs e)
        {
            // Shows the shared list form; if it was closed, Instance creates a new one first.
            frmDownLoadList.Instance.Show();
        }
    }
}
