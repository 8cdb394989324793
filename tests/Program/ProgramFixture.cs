using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Volleyball_Scoreboard_Pro;
using Xunit;

namespace Tests.Program
{
    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture>
    {
    }

    /// <summary>
    /// Starts the program as Program.Main does, on an STA thread of its own, and passes the licence start
    /// dialog with its trial button. The helpers run code on that thread, deliver key and mouse messages as
    /// its message loop does, and answer the dialogs the program opens.
    /// </summary>
    public class ProgramFixture : IDisposable
    {
        private static readonly MethodInfo m_miWndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
        private Thread m_oThread;

        internal frmScoreboard Board;
        internal frmController Controller;
        internal string StartMessage;
        internal bool StartTrialOffered;
        internal double SplashSeconds;
        internal string HelpTitle;
        internal Dictionary<string, string> AtStart;
        internal string RemoteUrl;

        public ProgramFixture()
        {
            Start();
        }

        internal void Start()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            m_oThread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new ThreadContext());
                Volleyball_Scoreboard_Pro.Program.Main();
            });
            m_oThread.SetApartmentState(ApartmentState.STA);
            m_oThread.IsBackground = true;
            m_oThread.Start();
            Form frmStart = WaitForm(f => f.Name == "frmRegStartUp");
            // Main has made the board before its Load opened the dialog. Every call goes through the board,
            // whose handle belongs to the program's thread.
            Board = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard;
            Ui(() =>
            {
                StartMessage = frmStart.Controls.Find("lblMessage", true)[0].Text;
                Control btnContinue = frmStart.Controls.Find("btnContinue", true)[0];
                StartTrialOffered = btnContinue.Visible;
                Click(btnContinue);
            });
            WaitForm(f => f.Name == "frmSplash");
            Stopwatch swSplash = Stopwatch.StartNew();
            Form frmHelp = WaitForm(f => f.Text.EndsWith(" Help"));
            SplashSeconds = swSplash.Elapsed.TotalSeconds;
            HelpTitle = frmHelp.Text;
            Ui(frmHelp.Close);
            Controller = Ui(() => Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController);
            AtStart = Ui(() => Texts(Board, "lblTitle", "lblTeamNameHome", "lblTeamNameVisitor", "lednScoreHome",
                "lednScoreVisitor", "lednGamesWonH", "lednGamesWonV", "lednGame1H", "lednGame4V", "ledtPeriodTime"));
            AtStart["Controller"] = Ui(() => Controller.Visible).ToString();
            RemoteUrl = null;
        }

        /// <summary>
        /// Exits through Escape and Yes, then starts again.
        /// </summary>
        internal void Restart()
        {
            Begin(() => Press(Board, Keys.Escape));
            Answer("Exit?", "Yes");
            Ended();
            Start();
        }

        internal void Ended()
        {
            Assert.True(m_oThread.Join(20000), "The program did not end");
        }

        public void Dispose()
        {
            if (m_oThread.IsAlive)
            {
                Begin(() => Press(Board, Keys.Escape));
                Answer("Exit?", "Yes");
                Ended();
            }
            WindowsFormsSynchronizationContext.AutoInstall = true;
        }

        // On the program's thread.

        /// <summary>
        /// Mono's WindowsFormsSynchronizationContext sends every call to one control, made by the first thread of
        /// the process that made a control (a test's thread, or the thread of an earlier start). The program's
        /// thread gets a context that sends to itself instead, as the other would in a process of its own; with
        /// AutoInstall off, WinForms keeps it.
        /// </summary>
        private class ThreadContext : SynchronizationContext
        {
            private readonly Control m_ctlThread = new Control();

            public ThreadContext()
            {
                m_ctlThread.CreateControl();
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                m_ctlThread.Invoke(d, state);
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                m_ctlThread.BeginInvoke(d, state);
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }

        internal T Ui<T>(Func<T> Code)
        {
            return (T)Board.Invoke(Code);
        }

        internal void Ui(Action Code)
        {
            Board.Invoke(Code);
        }

        /// <summary>
        /// Starts code that opens a dialog; answer the dialog, then call End.
        /// </summary>
        internal IAsyncResult Begin(Action Code)
        {
            return Board.BeginInvoke(Code);
        }

        internal void End(IAsyncResult Result)
        {
            Assert.True(Result.AsyncWaitHandle.WaitOne(20000), "The action did not return; open: " + OpenForms());
            Board.EndInvoke(Result);
        }

        /// <summary>
        /// Whether the buzzer sounds (silent here, so its flag tells).
        /// </summary>
        internal bool BuzzerOn()
        {
            return Ui(() => (bool)typeof(frmScoreboard).GetField("m_bBuzzerOn", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Board));
        }

        internal static Dictionary<string, string> Texts(Control Parent, params string[] Names)
        {
            return Names.ToDictionary(n => n, n => Parent.Controls.Find(n, true)[0].Text);
        }

        // Input as the message loop delivers it: key messages to the focused control (PreProcess first, so the
        // form's KeyPreview, PreviewKeyDown and dialog keys act as they do for a real key), mouse messages to the
        // control under the pointer.

        private static void Dispatch(Control Target, int Msg, IntPtr WParam, IntPtr LParam, bool PreProcess)
        {
            Message m = Message.Create(Target.Handle, Msg, WParam, LParam);
            if (!PreProcess || Target.PreProcessControlMessage(ref m) != PreProcessControlState.MessageProcessed)
            {
                m_miWndProc.Invoke(Target, new object[] { m });
            }
        }

        internal static void Press(Control Window, Keys Key, bool Down = true, bool Up = true)
        {
            Control ctlFocused = Window;
            while (ctlFocused is ContainerControl && ((ContainerControl)ctlFocused).ActiveControl != null)
            {
                ctlFocused = ((ContainerControl)ctlFocused).ActiveControl;
            }
            if (Down)
                Dispatch(ctlFocused, 0x100, (IntPtr)Key, (IntPtr)1, true);
            if (Up)
                Dispatch(ctlFocused, 0x101, (IntPtr)Key, unchecked((IntPtr)(int)0xC0000001), true);
        }

        internal void Key(Control Window, params Keys[] Keys)
        {
            Ui(() => Array.ForEach(Keys, k => Press(Window, k)));
        }

        internal static void Mouse(Control Target, bool Down = true, bool Up = true)
        {
            IntPtr lPoint = (IntPtr)((Target.Height / 2 << 16) | Target.Width / 2);
            if (Down)
                Dispatch(Target, 0x201, (IntPtr)1, lPoint, false);
            if (Up)
                Dispatch(Target, 0x202, IntPtr.Zero, lPoint, false);
        }

        internal static void Click(Control Target)
        {
            Mouse(Target);
        }

        internal void Click(params Control[] Targets)
        {
            Ui(() => Array.ForEach(Targets, c => Mouse(c)));
        }

        // Windows.

        internal static string OpenForms()
        {
            return string.Join(", ", Application.OpenForms.Cast<Form>().Where(f => f.Visible).Select(f => f.Name + " " + f.Text));
        }

        internal static Form FindForm(Func<Form, bool> Match)
        {
            // Read from this thread while the program's thread may open or close a form.
            for (int i = 0; ; i++)
            {
                try
                {
                    return Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => !f.IsDisposed && f.Visible && f.IsHandleCreated && Match(f));
                }
                catch (InvalidOperationException) when (i < 10)
                {
                    Thread.Sleep(10);
                }
            }
        }

        internal static Form WaitForm(Func<Form, bool> Match, double Seconds = 20)
        {
            Stopwatch swWait = Stopwatch.StartNew();
            while (swWait.Elapsed.TotalSeconds < Seconds)
            {
                Form frm = FindForm(Match);
                if (frm != null)
                    return frm;
                Thread.Sleep(20);
            }
            throw new TimeoutException("The window did not open");
        }

        internal static void WaitFor(Func<bool> Condition, double Seconds = 10)
        {
            Stopwatch swWait = Stopwatch.StartNew();
            while (!Condition())
            {
                Assert.True(swWait.Elapsed.TotalSeconds < Seconds, "Waited too long");
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Presses a button (by name or caption) of the dialog named or titled so, once it is open; gives
        /// the dialog's message when it has one.
        /// </summary>
        internal string Answer(string Dialog, string Button)
        {
            Form frm = WaitForm(f => f.Name == Dialog || f.Text == Dialog);
            string strMessage = null;
            Ui(() =>
            {
                strMessage = frm.Controls.Find("lblMessage", true).Select(c => c.Text).FirstOrDefault();
                Click(Descendants(frm).OfType<Button>().First(b => b.Name == Button || b.Text.Replace("&", "") == Button));
            });
            WaitFor(() => frm.IsDisposed || !frm.Visible);
            return strMessage;
        }

        internal static IEnumerable<Control> Descendants(Control Parent)
        {
            foreach (Control ctl in Parent.Controls)
            {
                yield return ctl;
                foreach (Control ctlChild in Descendants(ctl))
                    yield return ctlChild;
            }
        }

        internal void NewMatch()
        {
            IAsyncResult ar = Begin(() => Press(Board, Keys.M));
            Answer("Start new match?", "Yes");
            End(ar);
        }

        /// <summary>
        /// Opens Options with F2 and runs Change on it; OK or Cancel closes it.
        /// </summary>
        internal void Options(Action<frmOptions> Change, bool Ok = true)
        {
            IAsyncResult ar = Begin(() => Press(Board, Keys.F2));
            frmOptions frm = (frmOptions)WaitForm(f => f is frmOptions);
            Change(frm);
            Ui(() => Click(Ok ? frm.btnOk : frm.btnCancel));
            End(ar);
        }

        /// <summary>
        /// Clicks a control, then answers the dialog it opens.
        /// </summary>
        internal string ClickAndAnswer(Control Target, string Dialog, string Button)
        {
            IAsyncResult ar = Begin(() => Click(Target));
            string strMessage = Answer(Dialog, Button);
            // The click returns once the dialog's own loop has ended.
            End(ar);
            return strMessage;
        }

        /// <summary>
        /// Turns the control screen on in Options (trying the unregistered feature when asked).
        /// </summary>
        internal void ShowControlScreen()
        {
            if (Ui(() => Controller.Visible))
                return;
            Options(frm =>
            {
                Ui(() => frm.TabControl1.SelectedTab = frm.TabPage5);
                ClickAndAnswer(frm.chkShowControlScreen, "frmRegQuestion", "btnYes");
            });
            Assert.True(Ui(() => Controller.Visible));
        }

        /// <summary>
        /// Starts the web remote from Options (Auto port, user "ref", password "pw") and gives its address.
        /// </summary>
        internal string StartRemote()
        {
            if (RemoteUrl != null && Ui(() => Board.m_oRemoteServer.Running))
                return RemoteUrl;
            Options(frm =>
            {
                Control[] colParts = Ui(() =>
                {
                    frm.TabControl1.SelectedTab = frm.TabPage6;
                    TextBox[] colBoxes = frm.roRemote.Controls.OfType<TextBox>().ToArray();
                    colBoxes[0].Text = "ref";
                    colBoxes[1].Text = "pw";
                    frm.roRemote.Controls.OfType<CheckBox>().Single().Checked = true;
                    return frm.roRemote.Controls.Cast<Control>().ToArray();
                });
                ClickAndAnswer(colParts.First(c => c.Text == "Start"), "frmRegQuestion", "btnYes");
                RemoteUrl = Ui(() => colParts.OfType<Label>().Last().Text).Replace("Running at ", "");
            });
            return RemoteUrl;
        }

        /// <summary>
        /// One request to the web remote; gives the status and the page.
        /// </summary>
        internal static HttpStatusCode Http(string Url, string User, string Password, string Form, out string Page)
        {
            HttpWebRequest oRequest = (HttpWebRequest)WebRequest.Create(Url);
            oRequest.Timeout = 20000;
            if (User != null)
                oRequest.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(User + ":" + Password));
            if (Form != null)
            {
                oRequest.Method = "POST";
                oRequest.ContentType = "application/x-www-form-urlencoded";
                byte[] bytBody = Encoding.UTF8.GetBytes(Form);
                using (Stream oBody = oRequest.GetRequestStream())
                    oBody.Write(bytBody, 0, bytBody.Length);
            }
            HttpWebResponse oResponse;
            try
            {
                oResponse = (HttpWebResponse)oRequest.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                oResponse = (HttpWebResponse)ex.Response;
            }
            using (oResponse)
            using (StreamReader oReader = new StreamReader(oResponse.GetResponseStream()))
            {
                Page = oReader.ReadToEnd();
                return oResponse.StatusCode;
            }
        }
    }
}
