/*
 * Tests that WindowState saves a form's bounds to the registry and that a second WindowState with
 * the same app and section names restores them to a new form. A GUID in the app name keeps each
 * run apart from earlier saves, and the test deletes its key tree under HKCU Software\GALRARIX at
 * the end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Tests.Common
{
    public class WindowStateTests
    {
        [Fact]
        public void SavedBoundsComeBackOnLoad()
        {
            string strApp = "Tests" + Guid.NewGuid().ToString("N");
            string strSection = "Window";
            Form frmFirst = new Form();
            frmFirst.Bounds = new Rectangle(30, 40, 300, 200);
            GALRARIX.Common.WindowState oFirst = new GALRARIX.Common.WindowState(ref strApp, ref strSection, ref frmFirst);
            // Nothing has been saved yet under this new app name, so Load reports false.
            Assert.False(oFirst.Load());
            oFirst.Save();
            frmFirst.Dispose();

            Form frmSecond = new Form();
            GALRARIX.Common.WindowState oSecond = new GALRARIX.Common.WindowState(ref strApp, ref strSection, ref frmSecond);
            // Load reports true and sets the saved bounds on the second form.
            Assert.True(oSecond.Load());
            Assert.Equal(new Rectangle(30, 40, 300, 200), frmSecond.Bounds);
            frmSecond.Dispose();
            // Removes everything saved under this run's app name.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\GALRARIX\" + strApp);
        }
    }
}
