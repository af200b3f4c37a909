/*
 * Shows the stored download queue in a grid and lets the user filter, delete, export, pause and
 * resume it. Each view is a fresh dal.GetList query over an inclusive status range, wrapped in a
 * BindingList so that removals from lstDs show in the grid at once. Deletion goes to the database
 * first and then to lstDs, and export writes whatever lstDs holds at that moment. The form is a
 * lazy singleton that is rebuilt after disposal, and the pause and resume buttons only forward to
 * DownLoadmonitor.Instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Data.SQLite;
using Owlets.Model;
using Owlets.DBUtility;
using Torvonex.Net;

namespace DocLibDownload
{
    public partial class frmDownLoadList : Form
    {
        /// <summary>
        /// 模式
        /// </summary>
        private bool isWaitingaModel = true;

        /// <summary>
        /// 下载记录
        /// </summary>
        private Owlets.SQLiteDAL.TorvoNex.DownLoadList dal = new Owlets.SQLiteDAL.TorvoNex.DownLoadList();

        /// <summary>
        /// 显示的记录
        /// </summary>
        private BindingList<UrlInfo> lstDs;

        private static frmDownLoadList _instance;
        /// <summary>
        /// 获取单例
        /// </summary>
        public static frmDownLoadList Instance
        {
            get
            {
                // A closed form is disposed, so the next access builds a new one; isWaitingaModel
                // then starts over at true.
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new frmDownLoadList();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Private so that every caller goes through Instance.
        /// </summary>
        private frmDownLoadList()
        {
            InitializeComponent();
        }

        #region Operator
        /// <summary>
        /// 停止监控
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Only forwards to the shared monitor; the grid is not refreshed.
            DownLoadmonitor.Instance.Stop();
        }

        /// <summary>
        /// 继续监控
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            DownLoadmonitor.Instance.Start();
        }
        #endregion

        #region 列表
        /// <summary>
        /// 显示状态在minStatus到maxStatus之间的记录
        /// </summary>
        private void BindList(int minStatus, int maxStatus)
        {
            // Replaces lstDs each time, so delete, clear and save act only on the view shown last.
            lstDs = new BindingList<UrlInfo>(dal.GetList(minStatus, maxStatus));
            dgUrlView.DataSource = lstDs;
        }

        /// <summary>
        /// 按模式显示：等待下载（等待和下载中）或已完成
        /// </summary>
        private void ShowList()
        {
            // Both bounds are inclusive: waiting mode asks for statuses 0 to 1 (waiting and
            // downloading), finished mode for 2 only.
            BindList(isWaitingaModel ? 0 : 2, isWaitingaModel ? 1 : 2);
        }

        private void frmDownLoadList_Load(object sender, EventArgs e)
        {
            ShowList();
        }

        private void btnWaitingList_Click(object sender, EventArgs e)
        {
            isWaitingaModel = true;
            ShowList();
        }

        private void btnFininshedList_Click(object sender, EventArgs e)
        {
            isWaitingaModel = false;
            ShowList();
        }

        private void btnAllData_Click(object sender, EventArgs e)
        {
            // Leaves isWaitingaModel as it was, so the next mode button decides the view again.
            BindList(0, 2);
        }

        /// <summary>
        /// 从下载列表和显示中删除
        /// </summary>
        private void DeleteItems(List<UrlInfo> items)
        {
            foreach (UrlInfo info in items)
            {
                // Deletes every database row with this DocId and Site. Only this object leaves
                // lstDs, so another displayed entry with the same pair stays on screen.
                dal.Delete(info);
                lstDs.Remove(info);
            }
        }

        /// <summary>
        /// 删除选中的记录
        /// </summary>
        private void btnDelItem_Click(object sender, EventArgs e)
        {
            List<UrlInfo> items = new List<UrlInfo>();
            // Collects the selection into a separate list first, because removing items from lstDs
            // changes the grid's rows while they are still being enumerated.
            foreach (DataGridViewRow row in dgUrlView.SelectedRows)
            {
                items.Add((UrlInfo)row.DataBoundItem);
            }
            DeleteItems(items);
        }

        /// <summary>
        /// 清空显示的记录
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Passes a copy because DeleteItems removes from lstDs inside its loop, and
            // enumerating lstDs directly while it changes would throw.
            DeleteItems(new List<UrlInfo>(lstDs));
        }

        /// <summary>
        /// 保存显示的记录
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "XML文件|*.xml";
            // Nothing is written if the dialog is cancelled.
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                SaveList(dlg.FileName);
            }
        }

        /// <summary>
        /// 把显示的记录以UrlInfo的XML格式写入文件
        /// </summary>
        internal void SaveList(string fileName)
        {
            // File.Create overwrites an existing file of the same name.
            using (FileStream fs = File.Create(fileName))
            {
                // XmlSerializer writes only properties that have both a getter and a setter, so
                // each entry carries Title, DocId and Site as the t, c and s attributes; SiteDesc
                // and Status are left out.
                new XmlSerializer(typeof(List<UrlInfo>)).Serialize(fs, new List<UrlInfo>(lstDs));
            }
        }
        #endregion

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            dgUrlView.SelectAll();
        }

        /// <summary>
        /// 取消选择
        /// </summary>
        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            dgUrlView.ClearSelection();
        }
  
        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
