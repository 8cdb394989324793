/*
 * Drives the running program through the shared fixture, as keys on the board, clicks, the Options
 * dialog and HTTP requests to the web remote, and reads the results back from the board's controls
 * on the program's thread. All tests in the "Program" collection share one running instance and
 * run one after another, so state carries over between them. Each test therefore starts from New
 * match, and every Options change a test makes is put back, in a finally block where it matters.
 * Scores, sets, clock rules, timeouts, window state and every remote item are checked.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GALRARIX.Timing;
using Xunit;

namespace Tests.Program
{
    /// <summary>
    /// The rules the jobs rest on, through the running program. (Possession on both screens, New match clearing,
    /// keys from the control screen and Options after OK or Cancel are in the jobs' own tests.)
    /// </summary>
    [Collection("Program")]
    public class RuleTests
    {
        /// <summary>
        /// The one fixture of the collection; its program keeps running from test to test.
        /// </summary>
        private readonly ProgramFixture F;

        public RuleTests(ProgramFixture Fixture)
        {
            F = Fixture;
        }

        /// <summary>
        /// Joins the texts with "|" so that one assert compares several controls; an empty LED adds
        /// nothing between its bars, as in "2|1||".
        /// </summary>
        private string Board(params string[] Names)
        {
            return F.Ui(() => string.Join("|", Names.Select(n => F.Board.Controls.Find(n, true)[0].Text)));
        }

        private bool Running()
        {
            return F.Ui(() => F.Board.hPeriodTime.Running);
        }

        /// <summary>
        /// Sets the period direction and length and the timeout length in Options.
        /// </summary>
        private void Lengths(TimeKeeper.CountDirectionEnum Direction, TimeSpan Period, TimeSpan Timeout)
        {
            // The combo's SelectedIndex is set to the enum's value, so the combo's item order has
            // to follow CountDirectionEnum. After OK, the R key brings the clock to the new
            // setting, which the asserts that follow a call (0:00 counting up, 20:00 counting
            // down) depend on.
            F.Options(frm => F.Ui(() =>
            {
                frm.TabControl1.SelectedTab = frm.TabPage5;
                frm.cdsPeriodDirection.Controls.OfType<ComboBox>().Single().SelectedIndex = (int)Direction;
                frm.tsPeriodLength.Time = Period;
                frm.tsTimeOutLength.Time = Timeout;
            }));
            F.Key(F.Board, Keys.R);
        }

        [Fact]
        public void SetWon_FillsTheFirstEmptySlot_TieHasNoWinner_ZeroOrFullChangesNothing()
        {
            F.NewMatch();
            string[] colSets = { "lednGame1H", "lednGame1V", "lednGame2H", "lednGame2V", "lednGame3H", "lednGame3V",
                "lednGame4H", "lednGame4V", "lednGamesWonH", "lednGamesWonV", "lednScoreHome", "lednScoreVisitor" };
            // With 0:0 there is no winner, so W fills no slot and counts no set.
            F.Key(F.Board, Keys.W);
            Assert.Equal("||||||||0|0|0|0", Board(colSets));
            // 2:1 fills set 1 as 2/1 and gives Home a set; then 0:1 fills set 2 as 0/1 and gives
            // Visitor one. The scores are cleared after each W.
            F.Key(F.Board, Keys.H, Keys.H, Keys.V, Keys.W, Keys.V, Keys.W);
            Assert.Equal("2|1|0|1|||||1|1|0|0", Board(colSets));
            // A 1:1 tie still fills set 3, but neither sets-won count moves.
            F.Key(F.Board, Keys.H, Keys.V, Keys.W);
            Assert.Equal("2|1|0|1|1|1|||1|1|0|0", Board(colSets));
            // 0:3 fills the last slot and makes Visitor's sets 2. The 1:0 that follows finds all
            // four slots full, so the second W leaves even the scores as they are.
            F.Key(F.Board, Keys.V, Keys.V, Keys.V, Keys.W, Keys.H, Keys.W);
            Assert.Equal("2|1|0|1|1|1|0|3|1|2|1|0", Board(colSets));
        }

        [Fact]
        public void PeriodEnd_StopsAtZeroCountingDownAndAtTheLengthCountingUp()
        {
            F.ShowControlScreen();
            F.NewMatch();
            // Half a second set from the control screen lets the clock reach zero within the 5 s
            // wait.
            F.Ui(() => F.Controller.tsPeriodTime.Time = TimeSpan.FromSeconds(0.5));
            F.Click(F.Controller.btnPeriodSet);
            F.Key(F.Board, Keys.S);
            Assert.True(Running());
            ProgramFixture.WaitFor(() => !Running(), 5);
            Assert.Equal("0.0", Board("ledtPeriodTime"));
            // At zero, a second S must not start the clock again.
            F.Key(F.Board, Keys.S);
            Assert.False(Running());
            try
            {
                // Counting up from 0:00 with a 1 s length, the clock has to stop by itself at
                // 0:01.
                Lengths(TimeKeeper.CountDirectionEnum.Up, TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(30));
                Assert.Equal("0:00", Board("ledtPeriodTime"));
                F.Key(F.Board, Keys.S);
                Assert.True(Running());
                ProgramFixture.WaitFor(() => !Running(), 5);
                Assert.Equal("0:01", Board("ledtPeriodTime"));
                F.Key(F.Board, Keys.S);
                Assert.False(Running());
            }
            finally
            {
                // Puts back a 20 minute countdown and a 30 s timeout, which later tests expect as
                // the defaults.
                Lengths(TimeKeeper.CountDirectionEnum.Down, TimeSpan.FromMinutes(20), TimeSpan.FromSeconds(30));
            }
            Assert.Equal("20:00", Board("ledtPeriodTime"));
        }

        [Fact]
        public void Timeout_HoldsThePeriodClockAndEndsByItself()
        {
            try
            {
                Lengths(TimeKeeper.CountDirectionEnum.Down, TimeSpan.FromMinutes(20), TimeSpan.FromSeconds(1));
                F.NewMatch();
                // Only the assert results are relied on: the period clock is not running and the
                // period display shows the one-second timeout's time, which starts with "0:0".
                F.Key(F.Board, Keys.Pause, Keys.S, Keys.C);
                Assert.False(Running());
                Assert.StartsWith("0:0", Board("ledtPeriodTime"));
                Assert.True(F.Ui(() => F.Board.lblTimeout.Visible));
                // The timeout has to end by itself; the period clock then shows its full 20:00
                // again.
                ProgramFixture.WaitFor(() => !F.Ui(() => F.Board.lblTimeout.Visible), 5);
                Assert.Equal("20:00", Board("ledtPeriodTime"));
                F.Key(F.Board, Keys.S);
                Assert.True(Running());
                // Stops the clock again so the next test does not find it running.
                F.Key(F.Board, Keys.S);
            }
            finally
            {
                Lengths(TimeKeeper.CountDirectionEnum.Down, TimeSpan.FromMinutes(20), TimeSpan.FromSeconds(30));
            }
        }

        [Fact]
        public void WindowState_IsNotRestoredWithSaveWindowStateOff()
        {
            // Clicks only when the state differs, so each call sets the box rather than toggling
            // it.
            Action<CheckState> SaveWindowState = State => F.Options(frm => F.Ui(() =>
            {
                frm.TabControl1.SelectedTab = frm.TabPage5;
                if (frm.chkSaveWindowState.CheckState != State)
                    ProgramFixture.Click(frm.chkSaveWindowState);
            }));
            SaveWindowState(CheckState.Unchecked);
            Rectangle rctBoard = new Rectangle(30, 20, 500, 300);
            F.Ui(() =>
            {
                F.Board.WindowState = FormWindowState.Normal;
                F.Board.Bounds = rctBoard;
            });
            // Escape, Yes and a fresh start; the bounds set above must not come back.
            F.Restart();
            Assert.NotEqual(rctBoard, F.Ui(() => F.Board.Bounds));
            SaveWindowState(CheckState.Checked);
        }

        [Fact]
        public void RemotePage_DrivesEveryPartOfTheBoard()
        {
            F.NewMatch();
            // Reuses the remote if it is already running from an earlier test.
            string strUrl = F.StartRemote();
            string strPage;
            // The page returned here is parsed below to find each item's number.
            Assert.Equal(HttpStatusCode.OK, ProgramFixture.Http(strUrl, "ref", "pw", null, out strPage));
            Func<string, string, string, Task<HttpStatusCode>> Post = (Caption, Action, Value) =>
            {
                string strCaption = WebUtility.HtmlEncode(Caption);
                // Splits the page at each form and takes the form whose caption span or button
                // text equals the caption. HtmlEncode is needed because the page encodes captions,
                // so "< Home Team" is matched as "&lt; Home Team".
                string strItem = Regex.Match(strPage.Split(new[] { "<form" }, StringSplitOptions.None).First(f =>
                    f.Contains("\"caption\">" + strCaption + "<") || f.Contains(">" + strCaption + "</button>")), "name=\"item\" value=\"(\\d+)\"").Groups[1].Value;
                string strForm = "item=" + strItem + "&action=" + Uri.EscapeDataString(Action) + (Value == null ? "" : "&value=" + Uri.EscapeDataString(Value));
                // Runs on another thread, so this thread stays free to answer a dialog that the
                // request opens.
                return Task.Run(() => ProgramFixture.Http(strUrl, "ref", "pw", strForm, out _));
            };
            Action<string, string, string> Do = (Caption, Action, Value) => Assert.Equal(HttpStatusCode.OK, Post(Caption, Action, Value).Result);

            // Home reaches 2 and Visitor 1. Set Won records 2/1 in set 1 and gives Home a set,
            // Visitor's sets go to 1 and set 2 Home is set to 25.
            Do("Home Team Score", "+1", null);
            Do("Home Team Score", "+1", null);
            Do("Visitor Team Score", "set", "1");
            Do("Set Won", "click", null);
            Do("Visitor Team Sets Won", "+1", null);
            Do("Set 2 Home Team", "set", "25");
            Assert.Equal("2|1|25|1|1", Board("lednGame1H", "lednGame1V", "lednGame2H", "lednGamesWonH", "lednGamesWonV"));

            Do("Period Time", "set", "5:00");
            // 5:00 less 60 seconds gives 4:00.
            Do("Period Time", "-60", null);
            Assert.Equal("4:00", Board("ledtPeriodTime"));
            Do("Start / Stop", "click", null);
            Assert.True(Running());
            Do("Start / Stop", "click", null);
            // Stop then Reset must leave the clock stopped at the full length.
            Do("Reset", "click", null);
            Assert.False(Running());
            Assert.Equal("20:00", Board("ledtPeriodTime"));
            Do("Game / Clock", "click", null);
            Assert.Contains(":", Board("ledtPeriodTime"));
            Assert.NotEqual("20:00", Board("ledtPeriodTime"));
            Do("Game / Clock", "click", null);
            Do("Timeout", "click", null);
            Assert.True(F.Ui(() => F.Board.lblTimeout.Visible));
            Do("Timeout", "click", null);
            Assert.Equal("20:00", Board("ledtPeriodTime"));

            Do("< Home Team", "click", null);
            Assert.Equal(Color.Orange, F.Ui(() => F.Board.lblPossHome.ForeColor));
            Do("Visitor Team >", "click", null);
            Assert.Equal(Color.Orange, F.Ui(() => F.Board.lblPossVisitor.ForeColor));
            Do("None", "click", null);
            Assert.Equal(Color.Black, F.Ui(() => F.Board.lblPossVisitor.ForeColor));
            Do("Buzzer On / Off", "click", null);
            Assert.True(F.BuzzerOn());
            Do("Buzzer On / Off", "click", null);
            Assert.False(F.BuzzerOn());

            // New match asks first, on the board, while the page waits for its answer.
            Task<HttpStatusCode> tskNew = Post("New Match", "click", null);
            // The POST does not return until the dialog is answered, so Result is read only after
            // this.
            F.Answer("Start new match?", "Yes");
            Assert.Equal(HttpStatusCode.OK, tskNew.Result);
            Assert.Equal("0|0||0", Board("lednScoreHome", "lednScoreVisitor", "lednGame1H", "lednGamesWonV"));
        }
    }
}
