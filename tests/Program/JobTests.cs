/*
 * Drives the whole running program through a shared ProgramFixture, one test per job. F.Ui runs a
 * function on the program's UI thread and returns its result. F.Key and F.Click send input to a
 * form or control. F.Begin, F.Answer and F.End start a call that blocks on a message box, press a
 * button on that box, and wait for the call to return. The program keeps running between tests, so
 * most tests first call NewMatch and, where needed, ShowControlScreen; registry settings also
 * outlast a test, which is why the options test puts the title and team name back.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Volleyball_Scoreboard_Pro;
using Xunit;

namespace Tests.Program
{
    /// <summary>
    /// One test for each of the program's jobs, through its own forms as Program.Main joins them.
    /// </summary>
    [Collection("Program")]
    public class JobTests
    {
        private readonly ProgramFixture F;

        public JobTests(ProgramFixture Fixture)
        {
            F = Fixture;
        }

        /// <summary>
        /// The text of a display, the same on the board and the control screen.
        /// </summary>
        private string Shown(string Name)
        {
            // Reads the named display on the board and checks that the control screen's copy shows
            // the same text, so every read also proves the two screens agree; Find searches nested
            // controls and the first match is taken.
            return F.Ui(() =>
            {
                string strBoard = F.Board.Controls.Find(Name, true)[0].Text;
                Assert.Equal(strBoard, F.Controller.Controls.Find(Name, true)[0].Text);
                return strBoard;
            });
        }

        private bool Running()
        {
            return F.Ui(() => F.Board.hPeriodTime.Running);
        }

        [Fact]
        public void Start_TrialDialogSplashHelpThenTheEmptyBoard()
        {
            // The fixture records the start-up message, whether a trial was offered, how long the
            // splash stayed, the help window title, and each control's text right after start.
            Assert.Contains("not registered", F.StartMessage);
            Assert.True(F.StartTrialOffered);
            Assert.InRange(F.SplashSeconds, 2, 10);
            Assert.EndsWith(" Help", F.HelpTitle);
            Assert.Equal("Field Name", F.AtStart["lblTitle"]);
            Assert.Equal("Home Team", F.AtStart["lblTeamNameHome"]);
            Assert.Equal("Visitor Team", F.AtStart["lblTeamNameVisitor"]);
            Assert.Equal("0 0 0 0", string.Join(" ", F.AtStart["lednScoreHome"], F.AtStart["lednScoreVisitor"],
                F.AtStart["lednGamesWonH"], F.AtStart["lednGamesWonV"]));
            // The joined text is empty only when both cells are empty.
            Assert.Equal("", F.AtStart["lednGame1H"] + F.AtStart["lednGame4V"]);
            Assert.Equal("20:00", F.AtStart["ledtPeriodTime"]);
            // Unregistered, the control screen waits until Options turns it on.
            Assert.Equal("False", F.AtStart["Controller"]);
        }

        [Fact]
        public void Score_KeysAndButtonsChangeBothScreens()
        {
            F.ShowControlScreen();
            F.NewMatch();
            // Home takes three points and J takes one back, leaving 2; visitor takes two and K
            // takes one back, leaving 1.
            F.Key(F.Board, Keys.H, Keys.H, Keys.H, Keys.J, Keys.V, Keys.V, Keys.K);
            Assert.Equal("2", Shown("lednScoreHome"));
            Assert.Equal("1", Shown("lednScoreVisitor"));
            // Home −1 gives 1, visitor +1 twice gives 3, home +1 gives 2, and visitor −1 gives 2,
            // so both end at 2.
            F.Click(F.Controller.btnScoreHomeMinus1, F.Controller.btnScoreVisitorPlus1, F.Controller.btnScoreVisitorPlus1,
                F.Controller.btnScoreHomePlus1, F.Controller.btnScoreVisitorMinus1);
            Assert.Equal("2", Shown("lednScoreHome"));
            Assert.Equal("2", Shown("lednScoreVisitor"));
        }

        [Fact]
        public void SetWon_KeyAndButtonRecordTheSet()
        {
            F.ShowControlScreen();
            F.NewMatch();
            // At 2–1, W records set one as 2–1, gives the set to home and clears the scores to
            // 0–0.
            F.Key(F.Board, Keys.H, Keys.H, Keys.V, Keys.W);
            Assert.Equal("2 1 1 0 0 0", string.Join(" ", Shown("lednGame1H"), Shown("lednGame1V"), Shown("lednGamesWonH"),
                Shown("lednGamesWonV"), Shown("lednScoreHome"), Shown("lednScoreVisitor")));
            // One visitor point and the button record set two as 0–1 and give the visitor its
            // first set, 1–1.
            F.Key(F.Board, Keys.V);
            F.Click(F.Controller.btnSetWon);
            Assert.Equal("0 1 1 1", string.Join(" ", Shown("lednGame2H"), Shown("lednGame2V"), Shown("lednGamesWonH"), Shown("lednGamesWonV")));
        }

        [Fact]
        public void SetsWon_ButtonsAddAndTakeOne()
        {
            F.ShowControlScreen();
            F.NewMatch();
            // Home +1, +1, −1 leaves 1; visitor +1 twice makes 2.
            F.Click(F.Controller.btnGamesWonHPlus1, F.Controller.btnGamesWonHPlus1, F.Controller.btnGamesWonHMinus1,
                F.Controller.btnGamesWonVPlus1, F.Controller.btnGamesWonVPlus1);
            Assert.Equal("1", Shown("lednGamesWonH"));
            Assert.Equal("2", Shown("lednGamesWonV"));
            // Clicking a set cell selects it first, so the minus button must both take a set off
            // and clear that selection.
            F.Click(F.Controller.lblCreatedBy, F.Controller.lednGame1H, F.Controller.btnGamesWonVMinus1);
            Assert.Equal("1", Shown("lednGamesWonV"));
            // Like every other button, it clears the highlight and lets the arrow keys through to the board.
            Assert.False(F.Ui(() => F.Controller.MyHighlight.Visible));
            F.Key(F.Controller, Keys.Left);
            Assert.Equal(Color.Orange, F.Ui(() => F.Board.lblPossHome.ForeColor));
        }

        [Fact]
        public void SetScores_TypedSpunAndCleared()
        {
            F.ShowControlScreen();
            F.NewMatch();
            // Clicking a board set cell selects it for typing; 2 then keypad 5 make 25, which the
            // control screen's numeric box also shows, and a single Backspace empties the whole
            // cell.
            F.Click(F.Board.lednGame3H);
            F.Key(F.Board, Keys.D2, Keys.NumPad5);
            Assert.Equal("25", Shown("lednGame3H"));
            Assert.Equal(25m, F.Ui(() => F.Controller.nudGame3H.Value));
            F.Key(F.Board, Keys.Back);
            Assert.Equal("", Shown("lednGame3H"));

            // A value set in the control screen's numeric box reaches the board, and that set's
            // Clear button empties it.
            F.Ui(() => F.Controller.nudGame2V.Value = 17);
            Assert.Equal("17", Shown("lednGame2V"));
            F.Click(F.Controller.btnGame2Clear);
            Assert.Equal("", Shown("lednGame2V"));
        }

        [Fact]
        public void PeriodClock_StartsStopsResetsAndIsSet()
        {
            F.ShowControlScreen();
            F.NewMatch();
            // After 200 ms of counting down from the 20:00 default the clock reads 19:5x; S again
            // stops it and R resets it to the period length.
            F.Key(F.Board, Keys.S);
            Thread.Sleep(200);
            Assert.True(Running());
            Assert.StartsWith("19:5", Shown("ledtPeriodTime"));
            F.Key(F.Board, Keys.S);
            Assert.False(Running());
            F.Key(F.Board, Keys.R);
            Assert.Equal("20:00", Shown("ledtPeriodTime"));

            F.Click(F.Controller.btnPeriodStartStop);
            Assert.True(Running());
            // The start/stop button turns lime green while the clock runs.
            Assert.Equal(Color.LimeGreen, F.Ui(() => F.Controller.btnPeriodStartStop.BackColor));
            F.Click(F.Controller.btnPeriodStartStop, F.Controller.btnPeriodReset);
            Assert.False(Running());
            Assert.Equal("20:00", Shown("ledtPeriodTime"));

            // Set copies the time selector's value into the clock; after a click on the board
            // clock, the typed digits 5, 0, 0 fill in as 5:00.
            F.Ui(() => F.Controller.tsPeriodTime.Time = new TimeSpan(0, 12, 34));
            F.Click(F.Controller.btnPeriodSet);
            Assert.Equal("12:34", Shown("ledtPeriodTime"));
            F.Click(F.Board.ledtPeriodTime);
            F.Key(F.Board, Keys.D5, Keys.D0, Keys.D0);
            Assert.Equal("5:00", Shown("ledtPeriodTime"));
        }

        [Fact]
        public void GameClock_SwitchesToTheTimeOfDayAndBack()
        {
            F.ShowControlScreen();
            F.NewMatch();
            // The time is read before and after the switch, so a minute that rolls over in between
            // still matches the HH:mm display.
            string strBefore = DateTime.Now.ToString("HH:mm");
            F.Key(F.Board, Keys.C);
            Assert.Contains(Shown("ledtPeriodTime"), new[] { strBefore, DateTime.Now.ToString("HH:mm") });
            Assert.Equal(Color.LimeGreen, F.Ui(() => F.Controller.btnGameClock.BackColor));
            F.Click(F.Controller.btnGameClock);
            Assert.Equal("20:00", Shown("ledtPeriodTime"));
        }

        [Fact]
        public void Timeout_CountsDownShowingToAndGoesBackWhenPressedAgain()
        {
            F.ShowControlScreen();
            F.NewMatch();
            // Pause stops the running period clock and starts a timeout shown on both screens,
            // which reads 0:29 after 200 ms; pressing timeout again hides both labels and the
            // period time comes back near where it stopped.
            F.Key(F.Board, Keys.S, Keys.Pause);
            Assert.False(Running());
            Assert.True(F.Ui(() => F.Board.lblTimeout.Visible && F.Controller.lblTimeout.Visible));
            Thread.Sleep(200);
            Assert.Equal("0:29", Shown("ledtPeriodTime"));
            F.Click(F.Controller.btnTimeOut);
            Assert.False(F.Ui(() => F.Board.lblTimeout.Visible || F.Controller.lblTimeout.Visible));
            Assert.StartsWith("19:5", Shown("ledtPeriodTime"));
        }

        [Fact]
        public void Possession_LabelsAndKeysLightTheArrowOnBothScreens()
        {
            F.ShowControlScreen();
            F.NewMatch();
            // Lit checks that both screens agree and that at least one arrow is black, so both are
            // never lit at once, then returns < for home, > for visitor or empty for none.
            Func<string> Lit = () => F.Ui(() =>
            {
                Color clrHome = F.Board.lblPossHome.ForeColor, clrVisitor = F.Board.lblPossVisitor.ForeColor;
                Assert.Equal(clrHome, F.Controller.lblPossHome.ForeColor);
                Assert.Equal(clrVisitor, F.Controller.lblPossVisitor.ForeColor);
                Assert.Contains(Color.Black, new[] { clrHome, clrVisitor });
                return clrHome == Color.Orange ? "<" : clrVisitor == Color.Orange ? ">" : "";
            });
            Assert.Equal("", Lit());
            F.Click(F.Board.lblPossHome);
            Assert.Equal("<", Lit());
            F.Key(F.Board, Keys.Right);
            Assert.Equal(">", Lit());
            F.Key(F.Board, Keys.O);
            Assert.Equal("", Lit());
            F.Click(F.Controller.lblPossVisitor);
            Assert.Equal(">", Lit());
            F.Key(F.Board, Keys.Left);
            Assert.Equal("<", Lit());
            // A click on the created-by label clears possession, as O does.
            F.Click(F.Board.lblCreatedBy);
            Assert.Equal("", Lit());
        }

        [Fact]
        public void Buzzer_SoundsWhileTheKeyOrButtonIsHeld()
        {
            F.ShowControlScreen();
            Func<bool> On = F.BuzzerOn;
            // Press with Up false sends only key-down, so two presses act like a held, repeating
            // key; the buzzer stays on until the key-up sent with Down false.
            F.Ui(() => ProgramFixture.Press(F.Board, Keys.B, Up: false));
            F.Ui(() => ProgramFixture.Press(F.Board, Keys.B, Up: false));
            Assert.True(On());
            F.Ui(() => ProgramFixture.Press(F.Board, Keys.B, Down: false));
            Assert.False(On());
            // The buzzer button works the same way through mouse down and mouse up.
            F.Ui(() => ProgramFixture.Mouse(F.Controller.btnBuzzer, Up: false));
            Assert.True(On());
            F.Ui(() => ProgramFixture.Mouse(F.Controller.btnBuzzer, Down: false));
            Assert.False(On());
        }

        [Fact]
        public void NewMatch_AsksThenClearsEverything()
        {
            F.ShowControlScreen();
            F.NewMatch();
            // Sets go home, visitor, home, visitor, then each side scores one, the clock starts
            // and possession goes right; home score 1, set one home 1 and set four home 0 give 1 1
            // 0.
            F.Key(F.Board, Keys.H, Keys.W, Keys.V, Keys.W, Keys.H, Keys.W, Keys.V, Keys.W, Keys.H, Keys.V, Keys.S, Keys.Right);
            // M blocks on a confirmation box, so the press runs through Begin while Answer finds
            // the box by its text and presses No, and End waits for the press to return.
            IAsyncResult ar = F.Begin(() => ProgramFixture.Press(F.Board, Keys.M));
            F.Answer("Start new match?", "No");
            F.End(ar);
            Assert.Equal("1 1 0", Shown("lednScoreHome") + " " + Shown("lednGame1H") + " " + Shown("lednGame4H"));
            Assert.True(Running());

            ar = F.Begin(() => ProgramFixture.Click(F.Controller.btnNewGame));
            // Yes clears the scores, the sets won and all eight set cells, stops the clock at
            // 20:00 and turns possession off.
            F.Answer("Start new match?", "Yes");
            F.End(ar);
            Assert.Equal("0 0 0 0", string.Join(" ", Shown("lednScoreHome"), Shown("lednScoreVisitor"), Shown("lednGamesWonH"), Shown("lednGamesWonV")));
            Assert.Equal("", string.Concat(new[] { "1H", "1V", "2H", "2V", "3H", "3V", "4H", "4V" }.Select(s => Shown("lednGame" + s))));
            Assert.False(Running());
            Assert.Equal("20:00", Shown("ledtPeriodTime"));
            Assert.Equal(Color.Black, F.Ui(() => F.Board.lblPossVisitor.ForeColor));
        }

        [Fact]
        public void Options_OkAppliesAndKeepsCancelDrops()
        {
            F.NewMatch();
            string strShort = null;
            // Change edits the title and home team name, clicks the home +1 key box to make it
            // active (yellow), then presses F1 (refused as Reserved), V (refused as In use, being
            // the visitor's key) and G, which is taken.
            Action<frmOptions> Change = frm =>
            {
                F.Ui(() =>
                {
                    frm.tsTitle.Text = "Final";
                    frm.tsTeamNameHome.Text = "Eagles";
                    frm.TabControl1.SelectedTab = frm.TabPage1;
                    ProgramFixture.Click(frm.ksScoreHPlus1.Controls[1]);
                    Assert.Equal(Color.Yellow, frm.ksScoreHPlus1.Controls[1].BackColor);
                    ProgramFixture.Press(frm, Keys.F1);
                    strShort = frm.ksScoreHPlus1.Controls[1].Text;
                    ProgramFixture.Press(frm, Keys.V);
                    strShort += " " + frm.ksScoreHPlus1.Controls[1].Text;
                    ProgramFixture.Press(frm, Keys.G);
                });
            };
            // When cancelled, none of it applies: the title stays, G does nothing and H still
            // scores, taking home from 0 to 2.
            F.Options(Change, Ok: false);
            Assert.Equal("Reserved In use", strShort);
            Assert.Equal("Field Name", F.Ui(() => F.Board.lblTitle.Text));
            F.Key(F.Board, Keys.G, Keys.H, Keys.H);
            Assert.Equal("2", F.Ui(() => F.Board.hScoreH.Value));

            // When accepted, G becomes home's +1 key and H no longer scores, so from 2 the keys G,
            // H, G give 4.
            F.Options(Change);
            Assert.Equal("Final Eagles", F.Ui(() => F.Board.lblTitle.Text + " " + F.Board.lblTeamNameHome.Text));
            F.Key(F.Board, Keys.G, Keys.H, Keys.G);
            Assert.Equal("4", F.Ui(() => F.Board.hScoreH.Value));

            // After a restart the title, name and G key come back from the registry and the score
            // starts again, so one G makes 1.
            F.Restart();
            Assert.Equal("Final", F.AtStart["lblTitle"]);
            Assert.Equal("Eagles", F.AtStart["lblTeamNameHome"]);
            F.Key(F.Board, Keys.G);
            Assert.Equal("1", F.Ui(() => F.Board.hScoreH.Value));

            // Reset All Keys restores H, and putting the title and name back leaves the saved
            // options at their defaults for later tests.
            F.Options(frm =>
            {
                F.Ui(() => frm.TabControl1.SelectedTab = frm.TabPage1);
                F.ClickAndAnswer(frm.btnResetKeys, "Reset All Keys?", "Yes");
                F.Ui(() =>
                {
                    Assert.Equal(Keys.H, frm.ksScoreHPlus1.KeyCode);
                    frm.tsTitle.Text = "Field Name";
                    frm.tsTeamNameHome.Text = "Home Team";
                });
            });
            F.Key(F.Board, Keys.H);
            Assert.Equal("2", F.Ui(() => F.Board.hScoreH.Value));
        }

        [Fact]
        public void ControlScreen_ShowsTheBoardForwardsKeysAndGoesFullScreenAlone()
        {
            F.ShowControlScreen();
            F.NewMatch();
            // Keys pressed on the control screen reach the board: one home point, two visitor
            // points and possession to the visitor.
            F.Key(F.Controller, Keys.H, Keys.V, Keys.V, Keys.Right);
            Assert.Equal("1", Shown("lednScoreHome"));
            Assert.Equal("2", Shown("lednScoreVisitor"));
            Assert.Equal(Color.Orange, F.Ui(() => F.Board.lblPossVisitor.ForeColor));
            Assert.Equal(F.Ui(() => F.Board.lblTitle.Text), F.Ui(() => F.Controller.lblTitle.Text));

            Rectangle rctBoard = F.Ui(() => F.Board.Bounds), rctController = F.Ui(() => F.Controller.Bounds);
            // F11 on the control screen fills its own screen and leaves the board's bounds alone;
            // F11 again restores the earlier bounds.
            F.Key(F.Controller, Keys.F11);
            Assert.Equal(F.Ui(() => Screen.FromControl(F.Controller).Bounds), F.Ui(() => F.Controller.Bounds));
            Assert.Equal(rctBoard, F.Ui(() => F.Board.Bounds));
            F.Key(F.Controller, Keys.F11);
            Assert.Equal(rctController, F.Ui(() => F.Controller.Bounds));
        }

        [Fact]
        public void WebRemote_AnswersOnlyWithThePasswordAndDrivesTheBoard()
        {
            F.NewMatch();
            string strUrl = F.StartRemote();
            Assert.StartsWith("http://127.0.0.1:", strUrl);
            string strPage;
            // No credentials and a wrong password both get 401; only ref with pw gets the page,
            // which is titled with the board title and names each score.
            Assert.Equal(HttpStatusCode.Unauthorized, ProgramFixture.Http(strUrl, null, null, null, out strPage));
            Assert.Equal(HttpStatusCode.Unauthorized, ProgramFixture.Http(strUrl, "ref", "wrong", null, out strPage));
            Assert.Equal(HttpStatusCode.OK, ProgramFixture.Http(strUrl, "ref", "pw", null, out strPage));
            Assert.Contains("<title>Field Name</title>", strPage);
            Assert.Contains("Home Team Score", strPage);
            // The form body is URL encoded, with %2B for +, so item 0 with action +1 adds a point
            // to the home score.
            Assert.Equal(HttpStatusCode.OK, ProgramFixture.Http(strUrl, "ref", "pw", "item=0&action=%2B1", out strPage));
            Assert.Equal("1", F.Ui(() => F.Board.lednScoreHome.Text));
        }

        [Fact]
        public void Layout_StretchesWithTheWindowAndF11FillsTheScreen()
        {
            // Doubling the client size from 400×300 to 800×600 must about double the score width,
            // within ±2 pixels for rounding, and must grow the title font by more than half.
            F.Ui(() =>
            {
                F.Board.WindowState = FormWindowState.Normal;
                F.Board.ClientSize = new Size(400, 300);
            });
            int iWidth = F.Ui(() => F.Board.lednScoreHome.Width);
            float sngFont = F.Ui(() => F.Board.lblTitle.Font.Size);
            F.Ui(() => F.Board.ClientSize = new Size(800, 600));
            Assert.InRange(F.Ui(() => F.Board.lednScoreHome.Width), 2 * iWidth - 2, 2 * iWidth + 2);
            Assert.True(F.Ui(() => F.Board.lblTitle.Font.Size) > sngFont * 1.5);

            Rectangle rctBoard = F.Ui(() => F.Board.Bounds);
            // F11 fills the board's screen, and F11 again puts the window back as it was.
            F.Key(F.Board, Keys.F11);
            Assert.Equal(F.Ui(() => Screen.FromControl(F.Board).Bounds), F.Ui(() => F.Board.Bounds));
            F.Key(F.Board, Keys.F11);
            Assert.Equal(rctBoard, F.Ui(() => F.Board.Bounds));
        }

        [Fact]
        public void Help_F1AndTheButtonOpenTheHelpWindow()
        {
            F.Key(F.Board, Keys.F1);
            // F1 on the board opens the help window, found by its title among the open forms;
            // opened from the control screen, it is owned by that form.
            Form frmHelp = ProgramFixture.WaitForm(f => f.Text.EndsWith(" Help"));
            F.Ui(frmHelp.Close);
            F.ShowControlScreen();
            F.Click(F.Controller.btnHelp);
            frmHelp = ProgramFixture.WaitForm(f => f.Text.EndsWith(" Help"));
            Assert.Same(F.Controller, frmHelp.Owner);
            F.Ui(frmHelp.Close);
        }

        [Fact]
        public void Registration_AsksBeforeUnregisteredFeaturesAndNagsNamingThem()
        {
            Assert.Contains("trial", F.StartMessage);
            Assert.Equal("www.vendor.example", F.Ui(() => F.Board.lblCreatedBy.Text));
            Assert.NotEmpty(F.Ui(() => F.Board.Controls.Find("lblUnlicensedNotice", false)));
            F.Options(frm =>
            {
                Control[] colParts = F.Ui(() =>
                {
                    frm.TabControl1.SelectedTab = frm.TabPage6;
                    return frm.roRemote.Controls.Cast<Control>().ToArray();
                });
                // The remote is stopped first if it is running, so pressing Start must go through
                // the registration question; answering No leaves it Stopped, and the question
                // names Web Remote.
                if (F.Ui(() => F.Board.m_oRemoteServer.Running))
                    F.Ui(() => ProgramFixture.Click(colParts.First(c => c.Text == "Stop")));
                Assert.Contains("Web Remote", F.ClickAndAnswer(colParts.First(c => c.Text == "Start"), "frmRegQuestion", "btnNo"));
                Assert.Equal("Stopped", F.Ui(() => colParts.OfType<Label>().Last().Text));
            }, Ok: false);
            Assert.False(F.Ui(() => F.Board.m_oRemoteServer.Running));

            F.ShowControlScreen();
            F.Ui(() =>
            {
                // The nag timer is cut to 50 ms so the nag appears at once, then set back to
                // 240000 ms so it does not come back during the test; the nag names the control
                // screen.
                F.Board.tmrReg.Interval = 50;
                F.Board.tmrReg.Enabled = true;
            });
            Form frmNag = ProgramFixture.WaitForm(f => f.Name == "frmRegNag");
            F.Ui(() => F.Board.tmrReg.Interval = 240000);
            Assert.Contains("Control Screen", F.Ui(() => frmNag.Controls.Find("lblMessage", true)[0].Text));
            // The test presses nothing on the nag and waits until it closes or hides by itself.
            ProgramFixture.WaitFor(() => frmNag.IsDisposed || !frmNag.Visible, 30);
        }

        [Fact]
        public void Exit_AsksFirstAndYesEndsWithTheStateSaved()
        {
            F.ShowControlScreen();
            // Both windows are moved to known bounds; Escape on the board and closing the control
            // screen both ask Exit?, and No leaves both windows showing.
            Rectangle rctBoard = new Rectangle(20, 30, 600, 400), rctController = new Rectangle(60, 70, 560, 380);
            F.Ui(() =>
            {
                F.Board.WindowState = FormWindowState.Normal;
                F.Board.Bounds = rctBoard;
                F.Controller.Bounds = rctController;
            });
            IAsyncResult ar = F.Begin(() => ProgramFixture.Press(F.Board, Keys.Escape));
            F.Answer("Exit?", "No");
            F.End(ar);
            ar = F.Begin(() => F.Controller.Close());
            F.Answer("Exit?", "No");
            F.End(ar);
            Assert.True(F.Ui(() => F.Board.Visible && F.Controller.Visible));

            // Yes ends the program; the board width of 600 is found saved in the registry, and the
            // next start restores both windows to the bounds set here.
            F.Begin(() => ProgramFixture.Click(F.Controller.btnExit));
            F.Answer("Exit?", "Yes");
            F.Ended();
            using (RegistryKey oKey = Registry.CurrentUser.OpenSubKey(@"Software\GALRARIX\Volleyball Scoreboard Pro\Scoreboard"))
                Assert.Equal(600, oKey.GetValue("Width"));

            // The next start puts both windows back.
            F.Start();
            Assert.Equal(rctBoard, F.Ui(() => F.Board.Bounds));
            F.ShowControlScreen();
            Assert.Equal(rctController, F.Ui(() => F.Controller.Bounds));
        }
    }
}
