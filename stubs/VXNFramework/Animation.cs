// Replacement for the maker's VXNFramework (not served by any registry), written from this program's calls:
// a storyboard that plays waits and steps in order on its own thread.
using System;
using System.Collections.Generic;
using System.Threading;

namespace VXNFramework.Animation
{
    public class VXNStoryBoard
    {
        private readonly List<object> steps = new List<object>();
        private readonly AutoResetEvent stepDone = new AutoResetEvent(false);

        public void AddInterval(int milliseconds)
        {
            steps.Add(milliseconds);
        }

        public void Add(Action step)
        {
            steps.Add(step);
        }

        /// <summary>Called by a step when it is done; the next entry waits for it.</summary>
        public void CallbackHandler()
        {
            stepDone.Set();
        }

        public void PlayWithDispose()
        {
            new Thread(delegate ()
            {
                foreach (object step in steps)
                {
                    if (step is int)
                    {
                        Thread.Sleep((int)step);
                    }
                    else
                    {
                        ((Action)step)();
                        stepDone.WaitOne();
                    }
                }
                steps.Clear();
                stepDone.Dispose();
            }) { IsBackground = true }.Start();
        }
    }
}
