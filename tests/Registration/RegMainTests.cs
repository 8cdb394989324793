/*
 * Exercises RegMain's licence dialogs straight from the test thread. Each dialog is modal, so a
 * WinForms timer, whose ticks keep running inside the dialog's own message loop, finds the
 * expected form by name and presses its buttons. The steps are given in order, and each one waits
 * until its dialog is visible. A 20 second guard disposes every open form, so a dialog that never
 * appears cannot hang the run. The tests check the results of start-up, serial entry, feature
 * questions and the nag, together with the registration state left afterwards.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using GALRARIX.Registration;
using Xunit;

namespace Tests.Registration
{
    /// <summary>
    /// Goes through the licence dialogs as a user does: a timer finds the open dialog and presses its buttons.
    /// </summary>
    public class RegMainTests
    {
        /// <summary>
        /// Every test builds its own RegMain with the same codes, an unlimited trial and serial
        /// entry shown.
        /// </summary>
        private static RegMain NewReg()
        {
            RegMain oReg = new RegMain();
            oReg.AddLowerProgramCode(1093);
            oReg.AddLowerProgramCode(1121);
            oReg.AddLowerProgramCode(1038);
            oReg.AddLowerProgramCode(1037);
            oReg.TrialUnlimited();
            oReg.HideSerialReg = false;
            oReg.RegisterNowURL = "http://localhost/register";
            return oReg;
        }

        private static Form FindForm(string FormName)
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Name == FormName && frm.Visible)
                {
                    return frm;
                }
            }
            return null;
        }

        /// <summary>
        /// Runs each step in turn once the named dialog is open. A step runs through BeginInvoke, so a
        /// dialog it opens does not hold up the timer that drives the next step.
        /// </summary>
        private static Timer PressWhenOpen(params Tuple<string, Action<Form>>[] Steps)
        {
            // The step index is shared between ticks through the closure.
            int lStep = 0;
            Stopwatch swTime = Stopwatch.StartNew();
            Timer tmr = new Timer();
            tmr.Interval = 100;
            tmr.Tick += (s, e) =>
            {
                if (swTime.Elapsed.TotalSeconds > 20)
                {
                    // Nothing must hang the run: close whatever is still open.
                    tmr.Stop();
                    // BeginInvoke lets each form close through its own message loop rather than
                    // inside this tick.
                    foreach (Form frm in Application.OpenForms) { frm.BeginInvoke((Action)frm.Dispose); }
                    return;
                }
                if (lStep >= Steps.Length) { tmr.Stop(); return; }
                Form frmOpen = FindForm(Steps[lStep].Item1);
                if (frmOpen != null)
                {
                    Action<Form> oStep = Steps[lStep].Item2;
                    // Advancing before posting means that a dialog still visible on the next tick
                    // does not run the same step twice.
                    lStep++;
                    frmOpen.BeginInvoke((Action)(() => oStep(frmOpen)));
                }
            };
            tmr.Start();
            return tmr;
        }

        private static Tuple<string, Action<Form>> Press(string FormName, string ButtonName)
        {
            // Searches nested controls too, and PerformClick acts as a user's click would.
            return Tuple.Create<string, Action<Form>>(FormName, frm => ((Button)frm.Controls.Find(ButtonName, true)[0]).PerformClick());
        }

        [Fact]
        public void StartUpContinueGivesContinue()
        {
            RegMain oReg = NewReg();
            // Disposing the timer after VerifyRegStartUp returns stops it from acting on a later
            // test's dialogs.
            using (Timer tmr = PressWhenOpen(Press("frmRegStartUp", "btnContinue")))
            {
                Assert.Equal(RegMain.VerifyRegReturn.Continue, oReg.VerifyRegStartUp());
            }
        }

        [Fact]
        public void StartUpQuitGivesQuit()
        {
            RegMain oReg = NewReg();
            using (Timer tmr = PressWhenOpen(Press("frmRegStartUp", "btnQuit")))
            {
                Assert.Equal(RegMain.VerifyRegReturn.Quit, oReg.VerifyRegStartUp());
            }
        }

        [Fact]
        public void SerialIsRefusedAndCodesStayUnregistered()
        {
            RegMain oReg = NewReg();
            string strStatus = null;
            Action<Form> TypeSerial = frm =>
            {
                // The whole serial dialog is handled in one step: the status is read right after
                // OK and before Cancel returns to the start-up dialog, which the third step then
                // continues.
                frm.Controls.Find("txtSerial", true)[0].Text = "ABCD-1234-EFGH-5678";
                ((Button)frm.Controls.Find("btnOK", true)[0]).PerformClick();
                strStatus = frm.Controls.Find("lblStatus", true)[0].Text;
                ((Button)frm.Controls.Find("btnCancel", true)[0]).PerformClick();
            };
            using (Timer tmr = PressWhenOpen(Press("frmRegStartUp", "btnEnterSerial"),
                Tuple.Create("frmRegSerial", TypeSerial), Press("frmRegStartUp", "btnContinue")))
            {
                Assert.Equal(RegMain.VerifyRegReturn.Continue, oReg.VerifyRegStartUp());
            }
            Assert.Contains("not accepted", strStatus);
            // 1122 was never added with AddLowerProgramCode, yet it is checked the same way as the
            // four that were.
            foreach (long lCode in new long[] { 1093, 1121, 1122, 1038, 1037 })
            {
                Assert.False(oReg.ProgramCodeRegistered(lCode));
                Assert.True(oReg.ProgramCodeRequiresOverride(lCode));
            }
        }

        [Theory]
        [InlineData("btnYes", RegMain.FeatureStateReturn.Enable)]
        [InlineData("btnNo", RegMain.FeatureStateReturn.Disable)]
        public void FeatureEnableFollowsTheAnswer(string ButtonName, RegMain.FeatureStateReturn Expected)
        {
            RegMain oReg = NewReg();
            string strName = "Web Remote";
            string strQuestion = null;
            Action<Form> Answer = frm =>
            {
                // The question must name the feature passed in by ref.
                strQuestion = frm.Controls.Find("lblMessage", true)[0].Text;
                ((Button)frm.Controls.Find(ButtonName, true)[0]).PerformClick();
            };
            using (Timer tmr = PressWhenOpen(Tuple.Create("frmRegQuestion", Answer)))
            {
                Assert.Equal(Expected, oReg.FeatureEnable(1093, ref strName));
            }
            Assert.Contains("Web Remote", strQuestion);
        }

        [Fact]
        public void NagNamesTheFeaturesClosesItselfAndNoticesShow()
        {
            RegMain oReg = NewReg();
            Microsoft.VisualBasic.Collection colCodes = new Microsoft.VisualBasic.Collection();
            colCodes.Add("Web Remote");
            Panel pnlScreen = new Panel();
            oReg.UnlicensedNoticeContainers.Add(pnlScreen);
            string strMessage = null;
            Stopwatch swTime = Stopwatch.StartNew();
            // This step only reads the message and presses nothing, so VerifyRegDuringRun can
            // return only once the nag closes by itself.
            using (Timer tmr = PressWhenOpen(Tuple.Create<string, Action<Form>>("frmRegNag",
                frm => strMessage = frm.Controls.Find("lblMessage", true)[0].Text)))
            {
                oReg.VerifyRegDuringRun(1, 1093, colCodes);
            }
            // The elapsed time shows the nag stayed open for close to a second at least, and under
            // 15 s means it did not run into the timer's guard.
            Assert.InRange(swTime.Elapsed.TotalSeconds, 0.9, 15);
            Assert.Contains("Web Remote", strMessage);
            Assert.Null(FindForm("frmRegNag"));
            // false limits the search to the panel's direct children, so exactly one notice has to
            // be placed right on it.
            Assert.Single(pnlScreen.Controls.Find("lblUnlicensedNotice", false));
        }
    }
}
