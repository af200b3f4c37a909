/*
 * Runs one background loop that keeps taking the first waiting row from the download table, works
 * out the page address for its site, fetches that page and writes its text into the DownLoad
 * folder beside the program, then marks the row done. Start and Stop only flip a shared volatile
 * flag. The loop reads that flag before each query of the table, so a stop lets the document in
 * hand finish. The thread is created once and never ends, and as a background thread it does not
 * keep the process alive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using Owlets.SQLiteDAL.TorvoNex;
using Torvonex.Net;

namespace DocLibDownload
{
    /// <summary>
    /// 下载监控：在后台线程中逐个下载等待中的文档
    /// </summary>
    public class DownLoadmonitor
    {
        private static DownLoadmonitor _instance = new DownLoadmonitor();

        /// <summary>
        /// 获取单例
        /// </summary>
        public static DownLoadmonitor Instance
        {
            get { return _instance; }
        }

        #region 私有变量
        /// <summary>
        /// 下载线程
        /// </summary>
        private Thread _thread;

        /// <summary>
        /// 是否在下载
        /// </summary>
        private volatile bool _running = false;

        private DownLoadList _dal = new DownLoadList();

        /// <summary>
        /// 下载目录
        /// </summary>
        private string _folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DownLoad");
        #endregion

        private DownLoadmonitor()
        {
        }

        /// <summary>
        /// 开始或继续下载
        /// </summary>
        public void Start()
        {
            this._running = true;
            lock (this)
            {
                // Only the first Start creates the thread; later calls just set the flag again,
                // which is how a paused loop resumes.
                if (this._thread == null)
                {
                    this._thread = new Thread(Run);
                    this._thread.IsBackground = true;
                    this._thread.Start();
                }
            }
        }

        /// <summary>
        /// 暂停，手上的文档下载完后停下
        /// </summary>
        public void Stop()
        {
            this._running = false;
        }

        private void Run()
        {
            while (true)
            {
                // When stopped, or when no row is waiting, the loop polls every half second.
                List<UrlInfo> list = this._running ? this._dal.GetList(0, 0) : null;
                if (list != null && list.Count > 0)
                {
                    DownLoad(list[0]);
                }
                else
                {
                    Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// 下载一个文档，取不到时状态保持为下载中(1)
        /// </summary>
        private void DownLoad(UrlInfo info)
        {
            info.SetDownLoading();
            this._dal.SetStatus(info, info.Status);
            string url = null;
            try
            {
                switch (info.Site)
                {
                    case "baidu":
                        url = BaiduFileHtmlConvertHelper.ConvertFileUrlToActualUrl(WebHelper.GetHtml("http://wenku.baidu.com/view/" + info.DocId + ".html"));
                        break;
                    case "docin":
                        url = "http://www.docin.com/p-" + info.DocId + ".html";
                        break;
                    case "mbalib":
                        url = "http://doc.mbalib.com/view/" + info.DocId + ".html";
                        break;
                }
                // An unknown site or an empty resolved address returns with the row left in the
                // downloading state written above; a WebException ends the same way.
                if (string.IsNullOrEmpty(url))
                {
                    return;
                }
                string text = WebHelper.GetHtml(url);
                Directory.CreateDirectory(this._folder);
                File.WriteAllText(Path.Combine(this._folder, info.Site + "_" + info.DocId + ".txt"), text);
                // Status 2 is written only after the text file exists.
                this._dal.SetStatus(info, 2);
            }
            catch (WebException)
            {
            }
        }
    }
}
