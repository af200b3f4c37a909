/*
 * Starts the background download loop, then runs the message loop on the search window, so waiting
 * rows download while the window is open.
 */
using System;
using System.Windows.Forms;

namespace DocLibDownload
{
    static class Program
    {
        /// <summary>
        /// 程序入口：启动下载监控，打开检索窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            DownLoadmonitor.Instance.Start();
            Application.Run(frmSearch.Instance);
        }
    }
}
