// Replacement for the maker's VXNFramework (not served by any registry), written from this program's calls:
// a batch of items run on a number of worker threads.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace VXNFramework.Threads
{
    public class VXNParallelProcessor<T>
    {
        public class ProcessEventArg : EventArgs
        {
            public T item;

            public ProcessEventArg(T item)
            {
                this.item = item;
            }
        }

        private readonly ConcurrentQueue<T> queue;
        private readonly int threadCount;
        private readonly Action<T> process;
        private int running;

        public event EventHandler<ProcessEventArg> BeforeProcess;
        public event EventHandler<ProcessEventArg> AfterProcess;
        /// <summary>Raised once, on the last worker thread, when every item has been processed.</summary>
        public event EventHandler ThreadCompleted;

        public VXNParallelProcessor(IEnumerable<T> items, int threadCount, Action<T> process)
        {
            this.queue = new ConcurrentQueue<T>(items);
            this.threadCount = threadCount;
            this.process = process;
        }

        public void Run()
        {
            running = threadCount;
            for (int i = 0; i < threadCount; i++)
            {
                new Thread(Work) { IsBackground = true }.Start();
            }
        }

        private void Work()
        {
            T item;
            while (queue.TryDequeue(out item))
            {
                ProcessEventArg arg = new ProcessEventArg(item);
                BeforeProcess?.Invoke(this, arg);
                // An item that fails is reported and counted as done, so the batch still ends.
                try
                {
                    process(item);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
                AfterProcess?.Invoke(this, arg);
            }
            if (Interlocked.Decrement(ref running) == 0)
            {
                ThreadCompleted?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
