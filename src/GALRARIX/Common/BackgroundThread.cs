/*
 * Runs one delegate on a background thread and watches it with a one-shot timer. Start arms the
 * timer when the timeout is positive, then starts the thread. When the delegate returns or throws,
 * RunThread marks the work done, disposes the timer and raises ThreadComplete. If the timer fires
 * while the work is unfinished, ThreadHung is raised from the timer's thread-pool thread.
 */
using System.Threading;

namespace GALRARIX.Common
{
    public class BackgroundThread
    {
        private ParameterizedThreadStart m_oStart;
        private object m_oParameters;
        private long m_lMillisecondTimeout;
        private Thread m_oThread;
        private Timer m_oHungTimer;
        /// <summary>
        /// Written by the worker thread and read by the timer callback, hence volatile.
        /// </summary>
        private volatile bool m_bDone;

        public delegate void ThreadHungEventHandler(BackgroundThread BT);
        public event ThreadHungEventHandler ThreadHung;

        public delegate void ThreadCompleteEventHandler(BackgroundThread BT);
        public event ThreadCompleteEventHandler ThreadComplete;

        public BackgroundThread(ParameterizedThreadStart start, object Parameters, long MillisecondTimeout)
        {
            m_oStart = start;
            m_oParameters = Parameters;
            m_lMillisecondTimeout = MillisecondTimeout;
        }

        public void Start()
        {
            m_oThread = new Thread(RunThread);
            // A background thread does not keep the process alive at exit.
            m_oThread.IsBackground = true;
            if (m_lMillisecondTimeout > 0)
            {
                // A period of Infinite makes the timer fire once, after the timeout.
                m_oHungTimer = new Timer(HungTimer_Elapsed, null, m_lMillisecondTimeout, Timeout.Infinite);
            }
            m_oThread.Start();
        }

        private void RunThread()
        {
            try
            {
                m_oStart(m_oParameters);
            }
            finally
            {
                m_bDone = true;
                if (m_oHungTimer != null)
                {
                    m_oHungTimer.Dispose();
                }
                // Raised on the worker thread, not on the thread that called Start.
                ThreadComplete?.Invoke(this);
            }
        }

        // The thread is left running: it is reported, not stopped.
        private void HungTimer_Elapsed(object State)
        {
            if (!m_bDone)
            {
                ThreadHung?.Invoke(this);
            }
        }
    }
}
