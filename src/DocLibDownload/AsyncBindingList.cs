/*
 * Raises binding-list change events on the thread that built the list, so a worker thread can add
 * rows while bound controls hear about them on their own thread.
 */
using System.ComponentModel;
using System.Threading;

namespace DocLibDownload
{
    /// <summary>
    /// 可在工作线程中填充的绑定列表，变动事件在创建它的线程上触发
    /// </summary>
    public class AsyncBindingList<T> : BindingList<T>
    {
        private SynchronizationContext _context = SynchronizationContext.Current;
        private Thread _thread = Thread.CurrentThread;

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            if (this._context == null || Thread.CurrentThread == this._thread)
            {
                base.OnListChanged(e);
            }
            else
            {
                // Send blocks the calling worker until the handler has run on the captured
                // context.
                this._context.Send(delegate { base.OnListChanged(e); }, null);
            }
        }
    }
}
