/*
 * Tests RemoteOptions events. Setting properties from code raises no ConfigChanged, while typing
 * in its text box raises one and updates Username. The Start and Stop buttons raise RunningChanged
 * with the state they request. The test sets Running to true itself before clicking Stop, because
 * the Start click only reports a request.
 */
using System.Linq;
using System.Windows.Forms;
using GALRARIX.HttpRemote;
using Xunit;

namespace Tests.HttpRemote
{
    public class RemoteOptionsTests
    {
        [Fact]
        public void UserEditsRaiseConfigChanged_SettingsFromCodeDoNot()
        {
            using (Form frm = new Form())
            {
                RemoteOptions roRemote = new RemoteOptions();
                frm.Controls.Add(roRemote);
                frm.Show();
                int iConfigChanges = 0;
                // The nullable type tells "no request raised" apart from a request to stop.
                bool? bRunningAsked = null;
                roRemote.ConfigChanged += () => iConfigChanges++;
                roRemote.RunningChanged += NewRunning => bRunningAsked = NewRunning;

                roRemote.Username = "remote";
                roRemote.Port = 8080;
                roRemote.PortAuto = false;
                roRemote.Running = false;
                Assert.Equal(0, iConfigChanges);

                // The first TextBox among the control's children is the username box, as the
                // assertion below confirms.
                roRemote.Controls.OfType<TextBox>().First().Text = "other";
                Assert.Equal(1, iConfigChanges);
                Assert.Equal("other", roRemote.Username);

                roRemote.Controls.OfType<Button>().First(b => b.Text == "Start").PerformClick();
                Assert.True(bRunningAsked);
                roRemote.Running = true;
                roRemote.Controls.OfType<Button>().First(b => b.Text == "Stop").PerformClick();
                Assert.False(bRunningAsked);
            }
        }
    }
}
