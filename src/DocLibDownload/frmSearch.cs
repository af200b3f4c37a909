using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using Torvonex.Net;
using System.Data.OleDb;
using System.Data.SQLite;
using Owlets.DBUtility;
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

        /// <summary>
        /// Closing the form disposes it. The next Instance call then builds a new form, so results,
        /// category lists and the loaded flags start again from empty.
        /// </summary>
        private static frmSearch _instance;
        /// <summary>
        /// 获取单例
        /// </summary>
        public static frmSearch Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new frmSearch();
                }
                return _instance;
            }
        }

        /// <summary>
        /// The constructor is private, so Instance is the only way to get this form.
        /// </summary>
        private frmSearch()
        {
            InitializeComponent();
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

         #region 搜索

        /// <summary>
        /// 搜索
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Both search buttons go through SearchContext. Only the deep flag differs.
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
        /// Stays null until a search fills it. Code that reads it before the first search must
        /// allow for null.
        /// </summary>
        private AsyncBindingList<UrlInfo> lstDs = null;

        private string beginid = string.Empty;
        private string endid = string.Empty;
        /// <summary>
        /// Paging starts at "1" as a string, and beginid and endid start empty.
        /// </summary>
        private string page = "1";

        #endregion
    }
}
