/*
 * Checks how BackgroundThread and BackgroundThreads report a job's end. A job that finishes within
 * its limit must raise ThreadComplete, pass its parameter to the job, and never raise ThreadHung.
 * A job kept blocked past its limit must raise ThreadHung. The events set ManualResetEventSlim
 * signals, so each test waits with a timeout.
 */
using System.Threading;
using GALRARIX.Common;
using Xunit;

namespace Tests.Common
{
    public class BackgroundThreadTests
    {
        [Fact]
        public void AJobWithinItsLimitIsCompleteAndNotHung()
        {
            ManualResetEventSlim oComplete = new ManualResetEventSlim();
            bool blnHung = false;
            object oGot = null;
            BackgroundThread oThread = new BackgroundThread(p => oGot = p, "parameter", 300L);
            oThread.ThreadHung += t => blnHung = true;
            oThread.ThreadComplete += t => oComplete.Set();
            oThread.Start();

            Assert.True(oComplete.Wait(3000));
            Assert.Equal("parameter", oGot);
            // Wait well past the 300 limit, so a late hung report would have had time to fire
            // before the check.
            Thread.Sleep(600);
            Assert.False(blnHung);
        }

        [Fact]
        public void AJobOverItsLimitIsReportedHung()
        {
            ManualResetEventSlim oHung = new ManualResetEventSlim();
            ManualResetEventSlim oRelease = new ManualResetEventSlim();
            BackgroundThreads oThreads = new BackgroundThreads();
            oThreads.ThreadHung += () => oHung.Set();
            oThreads.NewThread(p => oRelease.Wait(), null, 100L);

            Assert.True(oHung.Wait(3000));
            // Releases the blocked job so its thread can end after the test.
            oRelease.Set();
        }
    }
}
