/*
 * Sets up what every test in the stand collection shares: a Python process running sites.py, and
 * one form on its own STA thread with a message loop. The first output line of sites.py is the
 * port that the default web proxy is then pointed at. Tests reach window code through Ui, which
 * invokes on that form's thread, and poll with WaitFor.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DocLibDownload.Tests
{
    /// <summary>
    /// 站点替身进程（stubs/sites.py，经代理访问）和运行窗口的线程
    /// </summary>
    public class Stand : IDisposable
    {
        /// <summary>
        /// Static, so the UI thread is started once per run even though each fixture instance
        /// starts its own sites process.
        /// </summary>
        private static Form host;
        private Process sites;

        public Stand()
        {
            ProcessStartInfo psi = new ProcessStartInfo("python3", "../../../../stubs/sites.py");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            sites = Process.Start(psi);
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", int.Parse(sites.StandardOutput.ReadLine()));
            if (host == null)
            {
                ManualResetEvent ready = new ManualResetEvent(false);
                // Reading Handle forces the window handle to exist before ready is set, since
                // Invoke needs one.
                Thread ui = new Thread(() => { host = new Form(); IntPtr handle = host.Handle; ready.Set(); Application.Run(); });
                ui.IsBackground = true;
                ui.SetApartmentState(ApartmentState.STA);
                ui.Start();
                ready.WaitOne();
            }
        }

        public void Dispose()
        {
            sites.Kill();
        }

        public static T Ui<T>(Func<T> func)
        {
            return (T)host.Invoke(func);
        }

        public static void Ui(Action action)
        {
            host.Invoke(action);
        }

        public static void WaitFor(Func<bool> done)
        {
            // Polls up to 200 times at 100 ms, about 20 seconds, then asserts the condition one
            // last time.
            for (int i = 0; i < 200 && !done(); i++)
            {
                Thread.Sleep(100);
            }
            Assert.True(done());
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }
    }

    [CollectionDefinition("stand")]
    public class StandCollection : ICollectionFixture<Stand>
    {
    }
}
