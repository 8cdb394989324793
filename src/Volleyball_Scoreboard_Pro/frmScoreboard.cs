/*
 * Keeps the scoreboard and the control screen (frmController) in step and turns key presses into
 * scoreboard actions. ApplyOptions copies colours, texts, pictures, sounds, digit type and clock
 * settings from modScoreboard.SBOptions onto matching controls of both forms, and the possession,
 * timeout and clock methods likewise update both forms. KeyDown compares each key with the
 * configured bindings before the fixed keys, and KeyUp only stops the buzzer. Shared state
 * (ShowMode, ShowClockTime, PossIndicator, m_bBuzzerOn, m_bExiting) decides which actions run. A
 * timeout blocks the time-of-day switch, and once an exit is confirmed later closings pass without
 * a prompt.
 */
using GALRARIX.Common;
using GALRARIX.Handlers;
using GALRARIX.Handlers.EventArguments;
using GALRARIX.LED;
using GALRARIX.Options;
using GALRARIX.Timing;
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Management;

namespace Volleyball_Scoreboard_Pro
{
    partial class frmScoreboard
    {
        /// <summary>
        /// Reads the option colour and hands it by reference to CommonFunctions.SetProperty with
        /// the target form, control type and property name. Whatever objColor holds after that call
        /// is written back to the option, and a null result is stored as default(Color), which is
        /// Color.Empty.
        /// </summary>
        private void SetOptionColor(Control ctlTarget, Type typTarget, string strProperty, string strOption)
        {
            object objColor = modScoreboard.SBOptions.get_Color(strOption);
            Collection colItems = null;
            CommonFunctions.SetProperty(ref ctlTarget, ref typTarget, ref strProperty, ref objColor, ref colItems);
            // The cast needs objColor to be a Color or null after SetProperty; any other object
            // would throw InvalidCastException here.
            modScoreboard.SBOptions.set_Color(strOption, objColor == null ? default(Color) : (Color)objColor);
        }

        /// <summary>
        /// Pushes the current options onto both forms so they look alike. The differences are
        /// deliberate: panels take NumberBackground on the scoreboard but FormBackground on the
        /// control screen, and the sounds, HideHighlight, the clock handlers and the clear keys are
        /// set only on this form's components. The control screen is shown or hidden last, after it
        /// has been fully restyled.
        /// </summary>
        private void ApplyOptions()
        {
            // Conversion.Val reads the leading number of the text, so "1" or "1.0" shows the
            // control screen, while "2" or text that does not start with a number (Val gives 0)
            // keeps it hidden.
            var blnShowControlForm = Conversion.Val(modScoreboard.SBOptions.get_Text("ShowControlScreen")) == 1;
            this.BackColor = modScoreboard.SBOptions.get_Color("FormBackground");
            My.MyProject.Forms.frmController.BackColor = modScoreboard.SBOptions.get_Color("FormBackground");
            // Colours are set by control type rather than by name, so LED numbers added to either
            // form pick up the background without another line here.
            SetOptionColor(this, typeof(LEDNumber), "BackColor", "NumberBackground");
            SetOptionColor(My.MyProject.Forms.frmController, typeof(LEDNumber), "BackColor", "NumberBackground");
            this.ledtPeriodTime.ForeColor = modScoreboard.SBOptions.get_Color("PeriodTime");
            My.MyProject.Forms.frmController.ledtPeriodTime.ForeColor = modScoreboard.SBOptions.get_Color("PeriodTime");
            // The period time display is styled by name, taking PeriodTime for its digits and
            // NumberBackground behind them.
            this.ledtPeriodTime.BackColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            My.MyProject.Forms.frmController.ledtPeriodTime.BackColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            // The separator between minutes and seconds takes the Text colour, the same colour the
            // labels get below.
            this.ledtPeriodTime.SeparatorColor = modScoreboard.SBOptions.get_Color("Text");
            My.MyProject.Forms.frmController.ledtPeriodTime.SeparatorColor = modScoreboard.SBOptions.get_Color("Text");
            SetOptionColor(this, typeof(Label), "ForeColor", "Text");
            SetOptionColor(My.MyProject.Forms.frmController, typeof(Label), "ForeColor", "Text");
            // On the scoreboard, panels take the number background so they blend with the digits.
            // On the control screen they take the form background.
            SetOptionColor(this, typeof(Panel), "BackColor", "NumberBackground");
            SetOptionColor(My.MyProject.Forms.frmController, typeof(Panel), "BackColor", "FormBackground");

            // The oval shapes (the set dots) are filled with the Text colour on both forms.
            SetOptionColor(this, typeof(Microsoft.VisualBasic.PowerPacks.OvalShape), "FillColor", "Text");
            SetOptionColor(My.MyProject.Forms.frmController, typeof(Microsoft.VisualBasic.PowerPacks.OvalShape), "FillColor", "Text");

            // The eight set-score displays (sets 1 to 4, home H and visitor V) take the Sets
            // colour on each form.
            lednGame1H.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            lednGame1V.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            lednGame2H.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            lednGame2V.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            lednGame3H.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            lednGame3V.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            lednGame4H.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            lednGame4V.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            My.MyProject.Forms.frmController.lednGame1H.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            My.MyProject.Forms.frmController.lednGame1V.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            My.MyProject.Forms.frmController.lednGame2H.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            My.MyProject.Forms.frmController.lednGame2V.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            My.MyProject.Forms.frmController.lednGame3H.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            My.MyProject.Forms.frmController.lednGame3V.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            My.MyProject.Forms.frmController.lednGame4H.ForeColor = modScoreboard.SBOptions.get_Color("Sets");
            My.MyProject.Forms.frmController.lednGame4V.ForeColor = modScoreboard.SBOptions.get_Color("Sets");

            lednGamesWonH.ForeColor = modScoreboard.SBOptions.get_Color("GamesWon");
            lednGamesWonV.ForeColor = modScoreboard.SBOptions.get_Color("GamesWon");
            My.MyProject.Forms.frmController.lednGamesWonH.ForeColor = modScoreboard.SBOptions.get_Color("GamesWon");
            My.MyProject.Forms.frmController.lednGamesWonV.ForeColor = modScoreboard.SBOptions.get_Color("GamesWon");

            shpOuter.BorderColor = modScoreboard.SBOptions.get_Color("Text");
            My.MyProject.Forms.frmController.shpOuter.BorderColor = modScoreboard.SBOptions.get_Color("Text");

            shpInner.BorderColor = modScoreboard.SBOptions.get_Color("Text");
            My.MyProject.Forms.frmController.shpInner.BorderColor = modScoreboard.SBOptions.get_Color("Text");

            lednScoreHome.ForeColor = modScoreboard.SBOptions.get_Color("Scores");
            My.MyProject.Forms.frmController.lednScoreHome.ForeColor = modScoreboard.SBOptions.get_Color("Scores");
            lednScoreVisitor.ForeColor = modScoreboard.SBOptions.get_Color("Scores");
            My.MyProject.Forms.frmController.lednScoreVisitor.ForeColor = modScoreboard.SBOptions.get_Color("Scores");

            MyHighlight.BackColor = modScoreboard.SBOptions.get_Color("SelectedElement");
            My.MyProject.Forms.frmController.MyHighlight.BackColor = modScoreboard.SBOptions.get_Color("SelectedElement");

            // The thickness text is parsed with Val, rounded, then converted to a whole number.
            // For example, "2.6" gives 3, while "2.5" gives 2, because Math.Round rounds halves to
            // the even number.
            MyHighlight.Thickness = Convert.ToInt64(Math.Round(Conversion.Val(modScoreboard.SBOptions.get_Text("SelectedThicknes"))));
            My.MyProject.Forms.frmController.MyHighlight.Thickness = Convert.ToInt64(Math.Round(Conversion.Val(modScoreboard.SBOptions.get_Text("SelectedThicknes"))));
            // While the control screen is shown, the scoreboard's highlight is hidden, so the
            // selection box appears only on the control screen; the control screen's own highlight
            // is not changed here.
            MyHighlight.HideHighlight = blnShowControlForm;
            MyHighlight.SelectedElement(null, false);
            My.MyProject.Forms.frmController.MyHighlight.SelectedElement(null, false);

            lblTimeout.BackColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            My.MyProject.Forms.frmController.lblTimeout.BackColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            lblTimeout.ForeColor = modScoreboard.SBOptions.get_Color("PeriodTime");
            My.MyProject.Forms.frmController.lblTimeout.ForeColor = modScoreboard.SBOptions.get_Color("PeriodTime");

            lblTitle.Text = modScoreboard.SBOptions.get_Text("Title");
            My.MyProject.Forms.frmController.lblTitle.Text = modScoreboard.SBOptions.get_Text("Title");

            lblTeamNameHome.Text = modScoreboard.SBOptions.get_Text("TeamNameHome");
            My.MyProject.Forms.frmController.lblTeamNameHome.Text = modScoreboard.SBOptions.get_Text("TeamNameHome");

            lblTeamNameVisitor.Text = modScoreboard.SBOptions.get_Text("TeamNameVisitor");
            My.MyProject.Forms.frmController.lblTeamNameVisitor.Text = modScoreboard.SBOptions.get_Text("TeamNameVisitor");

            lblSetsWon.Text = modScoreboard.SBOptions.get_Text("SetsWon");
            My.MyProject.Forms.frmController.lblSetsWon.Text = modScoreboard.SBOptions.get_Text("SetsWon");

            picTeamLogoHome.ImageLocation = modScoreboard.SBOptions.get_Picture("TeamLogoHome");
            My.MyProject.Forms.frmController.picTeamLogoHome.ImageLocation = modScoreboard.SBOptions.get_Picture("TeamLogoHome");

            picTeamLogoVisitor.ImageLocation = modScoreboard.SBOptions.get_Picture("TeamLogoVisitor");
            My.MyProject.Forms.frmController.picTeamLogoVisitor.ImageLocation = modScoreboard.SBOptions.get_Picture("TeamLogoVisitor");

            picScoreboard.ImageLocation = modScoreboard.SBOptions.get_Picture("ScoreboardPicture");
            My.MyProject.Forms.frmController.picScoreboard.ImageLocation = modScoreboard.SBOptions.get_Picture("ScoreboardPicture");

            // Only the scoreboard's sound players get locations. A SoundPlayer loads its file when
            // it plays, so a wrong path shows up only then.
            psEndOfPeriodBuzzer.SoundLocation = modScoreboard.SBOptions.get_Sound("EndOfPeriod");
            psBuzzer.SoundLocation = modScoreboard.SBOptions.get_Sound("Buzzer");
            psEndOfTimeOutHorn.SoundLocation = modScoreboard.SBOptions.get_Sound("EndOfTimeOut");

            Collection colItems = null;
            // colItems is passed by reference and is reset to null before the second call, so the
            // control screen's call starts the same way the scoreboard's did.
            CommonFunctions.SetDigitType(this, modScoreboard.SBOptions.get_DigitType("DigitType"), ref colItems);
            colItems = null;
            CommonFunctions.SetDigitType(My.MyProject.Forms.frmController, modScoreboard.SBOptions.get_DigitType("DigitType"), ref colItems);

            // CountUpToTime is set from the period length in both directions. A countdown shows
            // one decimal under a minute (tenths near the end), and counting up shows none.
            hPeriodTime.CountDirection = modScoreboard.SBOptions.get_ClockDirection("PeriodDirection");
            hPeriodTime.CountUpToTime = modScoreboard.SBOptions.get_Time("PeriodLength");
            if (modScoreboard.SBOptions.get_ClockDirection("PeriodDirection") == TimeKeeper.CountDirectionEnum.Down)
            {
                hPeriodTime.DecimalsUnderMinute = 1;
            }
            else {
                hPeriodTime.DecimalsUnderMinute = 0;
            }

            // Only the control screen has this period-time strip, so it has no scoreboard
            // counterpart.
            My.MyProject.Forms.frmController.tsPeriodTime.ForeColor = modScoreboard.SBOptions.get_Color("Text");

            // Recolours the possession arrows with the new PossessionLights and NumberBackground
            // colours while keeping the current possession.
            this.UpdatePossession();
            // The web remote's page names the title and teams as the board does.
            this.RemoteSetTokens();

            // The SBOptions indexer gives Keys values, as it does for the key bindings, and each
            // of the eight set-score handlers gets the same clear key.
            hGame1H.ClearKey = modScoreboard.SBOptions["ClearValue"];
            hGame1V.ClearKey = modScoreboard.SBOptions["ClearValue"];
            hGame2H.ClearKey = modScoreboard.SBOptions["ClearValue"];
            hGame2V.ClearKey = modScoreboard.SBOptions["ClearValue"];
            hGame3H.ClearKey = modScoreboard.SBOptions["ClearValue"];
            hGame3V.ClearKey = modScoreboard.SBOptions["ClearValue"];
            hGame4H.ClearKey = modScoreboard.SBOptions["ClearValue"];
            hGame4V.ClearKey = modScoreboard.SBOptions["ClearValue"];

            // The timeout handler's CountUpToTime comes from the timeout length here.
            // TimeOutPressed reads the same option again as the countdown's starting time.
            hTimeOutTime.CountUpToTime = modScoreboard.SBOptions.get_Time("TimeOutLength");
            if (blnShowControlForm)
                My.MyProject.Forms.frmController.Show();
            else
                My.MyProject.Forms.frmController.Hide();
        }

        /// <summary>
        /// Handles only the Buzzer key on release. Together with BuzzerStart in KeyDown, the buzzer
        /// sounds only while that key is held.
        /// </summary>
        internal void frmScoreboard_KeyUp(object sender, KeyEventArgs e)
        {
            Keys KeyPressed = e.KeyCode;

            if (KeyPressed == modScoreboard.SBOptions["Buzzer"])
            {
                this.BuzzerStop();
            }
        }

        /// <summary>
        /// Scales each of the five shape containers with the form's factor before the base scaling
        /// resizes the child controls.
        /// </summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            // As on the control screen: the shapes (the frames, the set dots in the set panels) are
            // not child controls, so the form's auto-scaling would leave them at their designed size.
            foreach (var oContainer in new[] { ShapeContainer1, ShapeContainer2, ShapeContainer3, ShapeContainer4, ShapeContainer5 })
            {
                // A foreach variable cannot be passed by ref, so it is copied into a local for
                // ScaleShapes.
                var tmpRef = oContainer;
                CommonFunctions.ScaleShapes(ref tmpRef, factor, specified);
            }
            base.ScaleControl(factor, specified);
        }

        /// <summary>
        /// The configured bindings are compared in an else-if chain before the fixed keys, so the
        /// first match wins. If two bindings share a key, the earlier one in the chain runs. If a
        /// binding equals a fixed key, the binding runs instead: with ScoreHPlus1 bound to Left,
        /// for example, Left adds a home point and does not set possession.
        /// </summary>
        internal void frmScoreboard_KeyDown(object sender, KeyEventArgs e)
        {
            Keys KeyPressed = e.KeyCode;

            if (KeyPressed == modScoreboard.SBOptions["StartStopClock"])
                this.PeriodClockStartStop();
            else if (KeyPressed == modScoreboard.SBOptions["ResetClock"])
                this.PeriodClockReset();
            else if (KeyPressed == modScoreboard.SBOptions["GameClockSwitch"])
                this.GameClockSwitch();
            else if (KeyPressed == modScoreboard.SBOptions["Buzzer"])
                this.BuzzerStart();
            else if (KeyPressed == modScoreboard.SBOptions["NewGame"])
                this.NewGameWithPrompt();
            else if (KeyPressed == modScoreboard.SBOptions["SetWon"])
                this.SetWon();
            else if (KeyPressed == modScoreboard.SBOptions["NoPoss"])
                this.PossNone();
            else if (KeyPressed == modScoreboard.SBOptions["ScoreHPlus1"])
                this.ScoreHomePlus1();
            else if (KeyPressed == modScoreboard.SBOptions["ScoreHMinus1"])
                this.ScoreHomeMinus1();
            else if (KeyPressed == modScoreboard.SBOptions["ScoreVPlus1"])
                this.ScoreVisitorPlus1();
            else if (KeyPressed == modScoreboard.SBOptions["ScoreVMinus1"])
                this.ScoreVisitorMinus1();
            else if (KeyPressed == modScoreboard.SBOptions["TimeOut"])
                this.TimeOutPressed();
            else
            {
                // The reserved keys (DisallowedKeys). Digits, separators, Add, Subtract and the
                // clear key are typed into the focused display by its own handler.
                switch (KeyPressed)
                {
                    // Return ends an entry on whichever form raised the key, because sender is
                    // passed on.
                    case Keys.Return:
                        this.SelectNothing(sender);
                        break;
                    case Keys.Left:
                        this.PossLeft();
                        break;
                    case Keys.Right:
                        this.PossRight();
                        break;
                    case Keys.Tab:
                        {
                            // Tab gets here only when the focused control keeps it as an input
                            // key. The highlight follows the focus through the Enter events.
                            ContainerControl ctlForm = sender as ContainerControl;
                            // A sender that is not a ContainerControl does nothing.
                            // SelectNextControl moves forward unless Shift is held, stops only at
                            // tab stops, enters nested containers and wraps around at either end.
                            if (ctlForm != null)
                                ctlForm.SelectNextControl(ctlForm.ActiveControl, !e.Shift, true, true, true);
                            break;
                        }
                    case Keys.F1:
                        this.ShowHelp();
                        break;
                    case Keys.F2:
                        this.ShowOptions();
                        break;
                    case Keys.F11:
                        // m_WindowState is made in Load.
                        if (m_WindowState != null)
                            m_WindowState.FlipFullScreen();
                        break;
                    case Keys.Escape:
                        // Closing raises FormClosing, so an exit from this key still goes through
                        // the form's closing handling.
                        this.Close();
                        break;
                }
            }
        }

        /// <summary>
        /// Ends an entry on the form the key came from: the focus goes to the shapes' container,
        /// so digits type into no display.
        /// </summary>
        private void SelectNothing(object sender)
        {
            // sender is compared by reference. Any sender other than the control screen, including
            // the scoreboard itself, clears the scoreboard's focus and highlight.
            if (sender == My.MyProject.Forms.frmController)
            {
                My.MyProject.Forms.frmController.ShapeContainer1.Focus();
                My.MyProject.Forms.frmController.MyHighlight.SelectNothing();
            }
            else
            {
                ShapeContainer1.Focus();
                MyHighlight.SelectNothing();
            }
        }

        internal void PeriodClockStartStop()
        {
            // Asks PeriodClockSetRunning for the opposite of the clock's current state, so each
            // press toggles it.
            PeriodClockSetRunning(!hPeriodTime.Running);
        }

        internal void PeriodClockReset()
        {
            // The clock is stopped first, so it does not go on counting from the value set below.
            hPeriodTime.Running = false;
            // Counting down, a period starts from its length; counting up, from zero.
            if (modScoreboard.SBOptions.get_ClockDirection("PeriodDirection") == TimeKeeper.CountDirectionEnum.Down)
            {
                hPeriodTime.Time = modScoreboard.SBOptions.get_Time("PeriodLength");
            }
            else
            {
                hPeriodTime.Time = TimeSpan.Zero;
            }
        }

        /// <summary>
        /// The period clock is started and stopped only while the period has the display, not
        /// during a timeout.
        /// </summary>
        private bool CanStartStopPeriodClock()
        {
            // The check compares only ShowMode, so it is false for the whole of a timeout.
            return ShowMode == ShowModeEnum.Period;
        }

        /// <summary>
        /// The control screen's clock buttons are lit while the period clock runs and while the
        /// time of day shows.
        /// </summary>
        private void UpdateControlScreenInterface()
        {
            // Transparent lets the button take its normal look, and lime green marks the active
            // state.
            My.MyProject.Forms.frmController.btnPeriodStartStop.BackColor = hPeriodTime.Running ? Color.LimeGreen : Color.Transparent;
            My.MyProject.Forms.frmController.btnGameClock.BackColor = ShowClockTime ? Color.LimeGreen : Color.Transparent;
        }

        internal void PossLeft()
        {
            // Left lights the home arrow, as UpdatePossession maps Left to lblPossHome.
            PossIndicator = PossEnum.Left;
            this.UpdatePossession();
        }

        internal void PossRight()
        {
            PossIndicator = PossEnum.Right;
            this.UpdatePossession();
        }

        internal void PossNone()
        {
            PossIndicator = PossEnum.None;
            this.UpdatePossession();
        }

        /// <summary>
        /// Each arrow gets the lit colour only when PossIndicator points to its side. For example,
        /// Right gives the home arrow the unlit colour and the visitor arrow the lit one, and None
        /// leaves both unlit. The control screen copies the scoreboard labels' colours, so both
        /// forms always match.
        /// </summary>
        private void UpdatePossession()
        {
            // An unlit arrow takes the number background, as an unlit digit does.
            Color clrLit = modScoreboard.SBOptions.get_Color("PossessionLights");
            Color clrUnlit = modScoreboard.SBOptions.get_Color("NumberBackground");

            lblPossHome.ForeColor = PossIndicator == PossEnum.Left ? clrLit : clrUnlit;
            lblPossVisitor.ForeColor = PossIndicator == PossEnum.Right ? clrLit : clrUnlit;
            My.MyProject.Forms.frmController.lblPossHome.ForeColor = lblPossHome.ForeColor;
            My.MyProject.Forms.frmController.lblPossVisitor.ForeColor = lblPossVisitor.ForeColor;
        }

        internal void TimeOutPressed()
        {
            // The same key both starts and ends a timeout, depending on ShowMode.
            if (ShowMode == ShowModeEnum.Timeout)
            {
                // ShowMode changes first, so stopping the countdown is not taken for its end.
                ShowMode = ShowModeEnum.Period;
                // The timeout handler is stopped and disabled and the period handler is
                // re-enabled, which brings the period time back onto the display; the period clock
                // stays stopped until started again.
                hTimeOutTime.Running = false;
                hTimeOutTime.Enabled = false;
                hPeriodTime.Enabled = true;
                lblTimeout.Visible = false;
                My.MyProject.Forms.frmController.lblTimeout.Visible = false;
            }
            else
            {
                // The period clock stops for the timeout, and the period display counts the
                // timeout down.
                if (ShowClockTime)
                    this.GameClockSwitch();
                hPeriodTime.Running = false;
                hPeriodTime.Enabled = false;
                ShowMode = ShowModeEnum.Timeout;
                // The direction is forced to Down on every timeout, so the countdown starts from
                // the timeout length whatever the period's direction.
                hTimeOutTime.CountDirection = TimeKeeper.CountDirectionEnum.Down;
                hTimeOutTime.Time = modScoreboard.SBOptions.get_Time("TimeOutLength");
                hTimeOutTime.Enabled = true;
                lblTimeout.Visible = true;
                My.MyProject.Forms.frmController.lblTimeout.Visible = true;
                // Running is set last, after the start time is loaded and the handler and labels
                // are enabled.
                hTimeOutTime.Running = true;
            }
        }

        /// <summary>
        /// Toggles the display between the period time and the time of day and lights the control
        /// screen's button to match.
        /// </summary>
        internal void GameClockSwitch()
        {
            // The timeout keeps the display until it ends.
            if (ShowMode == ShowModeEnum.Timeout)
                return;
            ShowClockTime = !ShowClockTime;
            // Enabling the period handler again redraws the period time at once.
            hPeriodTime.Enabled = !ShowClockTime;
            if (ShowClockTime)
                this.ShowTimeOfDay();
            this.UpdateControlScreenInterface();
        }

        private void ShowTimeOfDay()
        {
            // Uses a 24-hour invariant format, so 2:05 in the afternoon shows as "14:05" whatever
            // the machine's culture.
            string strTime = DateTime.Now.ToString("HH:mm", CultureInfo.InvariantCulture);
            // The text is written only when it has changed, on each form separately.
            if (ledtPeriodTime.Text != strTime)
                ledtPeriodTime.Text = strTime;
            if (My.MyProject.Forms.frmController.ledtPeriodTime.Text != strTime)
                My.MyProject.Forms.frmController.ledtPeriodTime.Text = strTime;
        }

        /// <summary>
        /// True while the buzzer sounds, so the repeats of a held key do not restart it.
        /// </summary>
        private bool m_bBuzzerOn;

        /// <summary>
        /// A held key repeats KeyDown, so the flag makes later repeats return instead of restarting
        /// the loop. PlayLooping repeats the sound until Stop.
        /// </summary>
        internal void BuzzerStart()
        {
            if (m_bBuzzerOn)
                return;
            m_bBuzzerOn = true;
            psBuzzer.PlayLooping();
        }

        internal void BuzzerStop()
        {
            // Clears the flag and stops even when the buzzer is not sounding, so a stray key
            // release leaves a consistent state.
            m_bBuzzerOn = false;
            psBuzzer.Stop();
        }

        /// <summary>
        /// Set once the user has agreed to exit, so every form closing after that goes through
        /// without asking again.
        /// </summary>
        private bool m_bExiting;

        /// <summary>
        /// Runs on a form closing. It asks once, saves the window state, options and buzzer/remote
        /// state on Yes, and cancels the close on No.
        /// </summary>
        internal void CloseScoreboard(ref FormClosingEventArgs e)
        {
            // The forms closed after Yes below, and Application.Exit at a Quit from the
            // registration check, close without asking.
            if (m_bExiting || e.CloseReason == CloseReason.ApplicationExitCall)
                return;
            if (Interaction.MsgBox("Are you sure you want to exit?", MsgBoxStyle.YesNo | MsgBoxStyle.Question, "Exit?") == MsgBoxResult.Yes)
            {
                // Set before the Close calls below, so the closings they raise return at the first
                // check instead of asking again.
                m_bExiting = true;
                if (m_WindowState != null)
                    m_WindowState.Save();
                // The options are written to the registry under the program's name before any form
                // closes.
                modScoreboard.SBOptions.SaveToRegistry("Volleyball Scoreboard Pro");
                BuzzerStop();
                // RemoteRunning stays as stored, so the web remote starts again next time.
                if (m_oRemoteServer.Running)
                    m_oRemoteServer.Stop();
                // Each form is closed, so each raises FormClosed, where the control screen saves
                // its window state (Mono's Application.Exit skips that). Closing the scoreboard,
                // the main form, ends the program.
                My.MyProject.Forms.frmController.Close();
                // Closing the scoreboard re-enters this method, which returns at once because
                // m_bExiting is already set.
                this.Close();
            }
            else
            {
                // Cancelling keeps this form open, and the control screen stays open too, because
                // it is closed only after Yes.
                e.Cancel = true;
            }
        }
    }
}
