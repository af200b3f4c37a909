using System;
using System.Windows.Forms;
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

        private static frmDownLoadList _instance;
        /// <summary>
        /// 获取单例
        /// </summary>
        public static frmDownLoadList Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a new one is created in its place. The
                // previous grid contents and mode are not carried over.
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new frmDownLoadList();
                }
                return _instance;
            }
        }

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
            // Stop and Start act on the shared DownLoadmonitor singleton, not on this form.
            // Pausing here pauses the monitor for the whole process.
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
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // When the form was shown modelessly, Close disposes it and Instance builds a new form
            // the next time it is used.
            this.Close();
        }
    }
}
