/*
 * Keeps a list of BackgroundThread objects that have been started and have not yet reported being
 * hung or complete. NewThread builds one from a start delegate, parameter and timeout, subscribes
 * to its two events, records it and starts it. Either event removes the thread and its
 * subscriptions. Only the hung case is passed on, through a ThreadHung event that carries no
 * arguments.
 */
using System.Collections.Generic;
using System.Threading;

namespace GALRARIX.Common
{
    class BackgroundThreads
    {

        #region MS

        /// <summary>
        /// Threads started by NewThread that have not yet raised ThreadHung or ThreadComplete.
        /// </summary>
        private List<GALRARIX.Common.BackgroundThread> _MyThreads = new List<GALRARIX.Common.BackgroundThread>();
        private List<GALRARIX.Common.BackgroundThread> MyThreads
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _MyThreads; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { _MyThreads = value; }
        }

        #endregion


        public delegate void ThreadHungEventHandler();
        public event ThreadHungEventHandler ThreadHung;

        public void NewThread(ParameterizedThreadStart start, object Parameters, long MillisecondTimeout)
        {
            BackgroundThread NewT = new BackgroundThread(start, Parameters, MillisecondTimeout);
            NewT.ThreadHung += new BackgroundThread.ThreadHungEventHandler(ThreadHungInternal);
            NewT.ThreadComplete += new BackgroundThread.ThreadCompleteEventHandler(ThreadCompleteInternal);
            // The thread is recorded and subscribed before Start, so an event raised right away
            // still finds it in the list.
            MyThreads.Add(NewT);

            NewT.Start();
        }

        private void ThreadHungInternal(BackgroundThread BT)
        {
            RemoveThread(BT);

            // Listeners are notified after the hung thread has left the list, and are not told
            // which thread it was.
            ThreadHung?.Invoke();
        }

        private void ThreadCompleteInternal(BackgroundThread BT)
        {
            RemoveThread(BT);
        }

        private void RemoveThread(BackgroundThread TheThread)
        {
            // A freshly built delegate can unsubscribe the handler because delegates compare equal
            // by target and method.
            TheThread.ThreadHung -= new BackgroundThread.ThreadHungEventHandler(ThreadHungInternal);
            TheThread.ThreadComplete -= new BackgroundThread.ThreadCompleteEventHandler(ThreadCompleteInternal);
            MyThreads.Remove(TheThread);
        }
    }
}
