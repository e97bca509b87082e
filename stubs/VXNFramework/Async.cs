// Replacement for the maker's VXNFramework (not served by any registry), written from this program's calls:
// running work on a control's UI thread or on the thread pool.
using System;
using System.Threading;
using System.Windows.Forms;

namespace VXNFramework.Async
{
    public static class VXNAsync
    {
        /// <summary>Runs the action on the control's thread and waits for it; without a handle, runs it here.</summary>
        public static void Invoker(Control control, Action action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }

        public static void AsyncExecuter(Action action)
        {
            ThreadPool.QueueUserWorkItem(delegate { action(); });
        }
    }
}
