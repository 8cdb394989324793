/*
 * Runs the scoreboard window's start-up and the actions that change the match. Load checks
 * registration first and stops if told to quit. It then registers default keys, colours, texts,
 * times, pictures, sounds and clock direction in the shared option store before loading saved
 * values. Next it gives each value handler the matching LED on both this form and the control
 * form, applies options, starts a new match, restores the window and builds the web remote. Score,
 * set, clock and possession actions, whether from this form, the control form's spinners or the
 * remote's buttons, all work on the same handler objects. m_tsLastPeriodTime carries the clock's
 * previous reading from one tick to the next, so the end of a period is caught once.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using GALRARIX.HttpRemote;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Volleyball_Scoreboard_Pro
{
	internal partial class frmScoreboard : System.Windows.Forms.Form
	{
		/// <summary>
		/// The period time seen at the previous tick. hPeriodTime_TimeTicked compares it with the
		/// new time to catch the moment the clock crosses its limit. It starts at zero, so a
		/// count-down clock whose very first tick already reads zero does not sound the buzzer.
		/// </summary>
		private System.TimeSpan m_tsLastPeriodTime;

		/// <summary>
		/// Load's order matters. Registration must pass before anything is built. Defaults must be
		/// registered before LoadFromRegistry reads saved values. Every handler must have its LEDs
		/// before ApplyOptions and NewGame write values. The remote option store must be loaded
		/// before the server is configured and started from it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private void frmScoreboard_Load(System.Object sender, System.EventArgs e)
		{
			// Program codes are added and the trial set up before VerifyRegStartUp runs. A Quit
			// result exits the application and returns, so none of the set-up below runs.
			GALRARIX.Registration.RegMain MyModRegTmp = modScoreboard.MyReg;
			MyModRegTmp.AddLowerProgramCode(1093);
			MyModRegTmp.AddLowerProgramCode(1121);
			MyModRegTmp.AddLowerProgramCode(1038);
			MyModRegTmp.AddLowerProgramCode(1037);
			MyModRegTmp.Icon = this.Icon;
			MyModRegTmp.TrialUnlimited();
			MyModRegTmp.HideSerialReg = false;
			MyModRegTmp.RegisterNowURL = "http://www.vendor.example/register";
			if (MyModRegTmp.VerifyRegStartUp() == GALRARIX.Registration.RegMain.VerifyRegReturn.Quit) {
				Application.Exit();
				return;
			}

			{
				// Stretch takes its arguments by ref, so the form and a null collection are passed
				// through locals.
				Control tmpThis = this;
				Microsoft.VisualBasic.Collection tmpNothing = null;
				m_oStretch = new GALRARIX.Common.Stretch(ref tmpThis, ref tmpNothing);
			}
			// This is the only call to RecordProps. SizeChanged skips stretching while m_oStretch
			// is null, so a resize before this point does nothing.
			m_oStretch.RecordProps();

			// The store is told which keys are disallowed before any default key is added.
			DisallowedKeys(modScoreboard.SBOptions);
			// Each entry below gets a default under its name. The LoadFromRegistry call after the
			// list reads saved values for the program's key, so a new option must be added here,
			// before that call.
			modScoreboard.SBOptions.KeyAdd("StartStopClock", Keys.S);
			modScoreboard.SBOptions.KeyAdd("ResetClock", Keys.R);
			modScoreboard.SBOptions.KeyAdd("GameClockSwitch", Keys.C);
			modScoreboard.SBOptions.KeyAdd("Buzzer", Keys.B);
			modScoreboard.SBOptions.KeyAdd("ClearValue", Keys.Back);
			modScoreboard.SBOptions.KeyAdd("NewGame", Keys.M);
			modScoreboard.SBOptions.KeyAdd("SetWon", Keys.W);
			modScoreboard.SBOptions.KeyAdd("NoPoss", Keys.O);
			modScoreboard.SBOptions.KeyAdd("ScoreHPlus1", Keys.H);
			modScoreboard.SBOptions.KeyAdd("ScoreHMinus1", Keys.J);
			modScoreboard.SBOptions.KeyAdd("ScoreVPlus1", Keys.V);
			modScoreboard.SBOptions.KeyAdd("ScoreVMinus1", Keys.K);
			modScoreboard.SBOptions.KeyAdd("TimeOut", Keys.Pause);
			modScoreboard.SBOptions.ColorAdd("FormBackground", Color.FromArgb(64, 64, 64));
			modScoreboard.SBOptions.ColorAdd("NumberBackground", Color.Black);
			modScoreboard.SBOptions.ColorAdd("Scores", Color.Red);
			modScoreboard.SBOptions.ColorAdd("Text", Color.White);
			modScoreboard.SBOptions.ColorAdd("PeriodTime", Color.Orange);
			modScoreboard.SBOptions.ColorAdd("GamesWon", Color.Orange);
			modScoreboard.SBOptions.ColorAdd("PossessionLights", Color.Orange);
			modScoreboard.SBOptions.ColorAdd("SelectedElement", Color.Orange);
			modScoreboard.SBOptions.ColorAdd("Sets", Color.Yellow);
			// Numbers and flags are stored as text, so "0" here is a string. The name is used
			// exactly as spelled wherever it is read.
			modScoreboard.SBOptions.TextAdd("SelectedThicknes", Conversions.ToString(0));
			modScoreboard.SBOptions.TextAdd("TeamNameHome", "Home Team");
			modScoreboard.SBOptions.TextAdd("TeamNameVisitor", "Visitor Team");
			modScoreboard.SBOptions.TimeAdd("TimeOutLength", new TimeSpan(0, 0, 30));
			modScoreboard.SBOptions.PictureAdd("TeamLogoHome", "");
			modScoreboard.SBOptions.PictureAdd("TeamLogoVisitor", "");
			modScoreboard.SBOptions.PictureAdd("ScoreboardPicture", "");
			// Sound paths are built from the program's own directory, so the wave files are
			// expected beside the executable.
			modScoreboard.SBOptions.SoundAdd("EndOfPeriod", My.MyProject.Application.Info.DirectoryPath + "\\Buzzer.wav");
			modScoreboard.SBOptions.SoundAdd("Buzzer", My.MyProject.Application.Info.DirectoryPath + "\\BuzzerLoop.wav");
			modScoreboard.SBOptions.SoundAdd("EndOfTimeOut", My.MyProject.Application.Info.DirectoryPath + "\\Horn.wav");
			modScoreboard.SBOptions.TimeAdd("PeriodLength", new TimeSpan(0, 20, 0));
			modScoreboard.SBOptions.TextAdd("ShowControlScreen", Conversions.ToString(1));
			modScoreboard.SBOptions.TextAdd("Title", "Field Name");
			modScoreboard.SBOptions.TextAdd("SetsWon", "Sets Won");
			// Count-down is the default. hPeriodTime_TimeTicked and PeriodClockSetRunning both
			// branch on this direction.
			modScoreboard.SBOptions.ClockDirectionAdd("PeriodDirection", GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Down);
			modScoreboard.SBOptions.DigitTypeAdd("DigitType", GALRARIX.LED.LEDTypeEnum.Segments);
			// Shown reads this through Conversions.ToBoolean, where "1" gives true and "0" gives
			// false.
			modScoreboard.SBOptions.TextAdd("ShowHelpAfterSplash", Conversions.ToString(1));
			modScoreboard.SBOptions.TextAdd("SaveWindowState", Conversions.ToString(1));
			modScoreboard.SBOptions.LoadFromRegistry("Volleyball Scoreboard Pro");

			// Both logo boxes start empty once the saved options have been loaded.
			picTeamLogoHome.Image = null;
			picTeamLogoVisitor.Image = null;

			// When code 1038 requires an override, the control screen is forced off and saved.
			// Further down, with no saved window state, the window then opens maximized, and
			// ShowRegDuringRun sees the control screen as not running.
			if (modScoreboard.MyReg.ProgramCodeRequiresOverride(1038)) {
				modScoreboard.SBOptions.set_Text("ShowControlScreen", Conversions.ToString(0));
				modScoreboard.SBOptions.SaveToRegistry("Volleyball Scoreboard Pro");
			}

			{
				// Each handler is given the same-named LED from this form and from the control
				// form. AddLEDTime and AddLEDNumber take ref arguments, so each field is copied
				// into a local and written back afterwards.
				GALRARIX.LED.LEDTime tmpRef = ledtPeriodTime;
				hPeriodTime.AddLEDTime(ref tmpRef);
				ledtPeriodTime = tmpRef;
			}
			{
				// Reading My.MyProject.Forms.frmController uses the default instance and creates
				// the control form on first access, even if it is never shown.
				GALRARIX.LED.LEDTime tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.ledtPeriodTime;
				hPeriodTime.AddLEDTime(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.ledtPeriodTime = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = lednScoreHome;
				hScoreH.AddLEDNumber(ref tmpRef);
				lednScoreHome = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednScoreHome;
				hScoreH.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednScoreHome = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = lednScoreVisitor;
				hScoreV.AddLEDNumber(ref tmpRef);
				lednScoreVisitor = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednScoreVisitor;
				hScoreV.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednScoreVisitor = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = lednGame1H;
				hGame1H.AddLEDNumber(ref tmpRef);
				lednGame1H = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame1H;
				hGame1H.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame1H = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = lednGame1V;
				hGame1V.AddLEDNumber(ref tmpRef);
				lednGame1V = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame1V;
				hGame1V.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame1V = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = lednGame2H;
				hGame2H.AddLEDNumber(ref tmpRef);
				lednGame2H = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame2H;
				hGame2H.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame2H = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = lednGame2V;
				hGame2V.AddLEDNumber(ref tmpRef);
				lednGame2V = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame2V;
				hGame2V.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame2V = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = lednGame3H;
				hGame3H.AddLEDNumber(ref tmpRef);
				lednGame3H = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame3H;
				hGame3H.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame3H = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = lednGame3V;
				hGame3V.AddLEDNumber(ref tmpRef);
				lednGame3V = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame3V;
				hGame3V.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame3V = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = lednGame4H;
				hGame4H.AddLEDNumber(ref tmpRef);
				lednGame4H = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame4H;
				hGame4H.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame4H = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = lednGame4V;
				hGame4V.AddLEDNumber(ref tmpRef);
				lednGame4V = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame4V;
				hGame4V.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame4V = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = lednGamesWonH;
				hGamesWonH.AddLEDNumber(ref tmpRef);
				lednGamesWonH = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGamesWonH;
				hGamesWonH.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGamesWonH = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = lednGamesWonV;
				hGamesWonV.AddLEDNumber(ref tmpRef);
				lednGamesWonV = tmpRef;
			}
			{
				GALRARIX.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGamesWonV;
				hGamesWonV.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGamesWonV = tmpRef;
			}

			// The timeout countdown is disabled and cannot be typed into. It is given the same
			// period-time LEDs of both forms that hPeriodTime already drives.
			hTimeOutTime.Enabled = false;
			hTimeOutTime.AllowUserEntry = false;
			{
				GALRARIX.LED.LEDTime tmpRef = ledtPeriodTime;
				hTimeOutTime.AddLEDTime(ref tmpRef);
				ledtPeriodTime = tmpRef;
			}

			{
				GALRARIX.LED.LEDTime tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.ledtPeriodTime;
				hTimeOutTime.AddLEDTime(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.ledtPeriodTime = tmpRef;
			}

			// Options are applied before NewGame resets the clock and clears the scores and sets,
			// and both need the LEDs linked above.
			ApplyOptions();
			NewGame();

			{
				// WindowState takes its arguments by ref, hence the locals. It stores under the
				// "Scoreboard" section of the program's key.
				string tmpAppKey = "Volleyball Scoreboard Pro";
				string tmpSection = "Scoreboard";
				Form tmpForm = this;
				m_WindowState = new GALRARIX.Common.WindowState(ref tmpAppKey, ref tmpSection, ref tmpForm);
			}
			bool bLoaded = false;
			if (modScoreboard.SaveWindowState()) {
				bLoaded = m_WindowState.Load();
			}
			if (!bLoaded) {
				if (Conversions.ToDouble(modScoreboard.SBOptions.get_Text("ShowControlScreen")) == 0) {
					WindowState = FormWindowState.Maximized;
				} else {
					WindowState = FormWindowState.Normal;
				}
			}

			// Both forms are handed to the registration object as containers for its unlicensed
			// notice.
			modScoreboard.MyReg.UnlicensedNoticeContainers.Add(this);
			modScoreboard.MyReg.UnlicensedNoticeContainers.Add(Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController);

			// The title, the two team names together, and the sets-won label each get their own
			// auto-size group. SizeChanged tests only tasTitle before refreshing all three, so the
			// three must be created together here.
			tasTitle = new GALRARIX.Common.TextAutoSize(false, new Control[] { lblTitle });
			tasTeamNames = new GALRARIX.Common.TextAutoSize(false, new Control[] { lblTeamNameHome, lblTeamNameVisitor });
			tasSetsWon = new GALRARIX.Common.TextAutoSize(false, new Control[] { lblSetsWon });

			// The remote components must exist before RemoteSetPageBindings puts them into group
			// boxes.
			RemoteSetupComponents();

			// Defaults are added to the remote store before its saved values are loaded, in the
			// same way as the scoreboard options.
			RemoteConfigureOptionStore(ref modScoreboard.m_oRemoteOptions);
			modScoreboard.m_oRemoteOptions.LoadFromRegistry("Volleyball Scoreboard Pro");

			// With an override needed on code 1093, RemoteRunning is set to "False" in memory
			// only. RemoteSetServerRunning below saves whatever the server's real state then is.
			if (modScoreboard.MyReg.ProgramCodeRequiresOverride(1093)) {
				modScoreboard.m_oRemoteOptions.set_Text("RemoteRunning", Conversions.ToString(false));
			}

			{
				// The server reference goes through a local because the method takes it by ref.
				// The local is written back in case the reference was replaced.
				HttpRemoteServer tmpRef = m_oRemoteServer;
				RemoteConfigureServerFromOptions(ref tmpRef, ref modScoreboard.m_oRemoteOptions);
				m_oRemoteServer = tmpRef;
			}
			// The Basic authentication realm shown by the browser is the product name.
			m_oRemoteServer.BasicAuthRealm = Application.ProductName;

			RemoteSetPageBindings();

			{
				HttpRemoteServer tmpRef = m_oRemoteServer;
				string tmpAppKey = "Volleyball Scoreboard Pro";
				// The stored flag decides whether the server starts. The resulting running state
				// is saved to the registry under the same application key.
				RemoteSetServerRunning(Conversions.ToBoolean(modScoreboard.m_oRemoteOptions.get_Text("RemoteRunning")), ref tmpRef, ref modScoreboard.m_oRemoteOptions, ref tmpAppKey);
				m_oRemoteServer = tmpRef;
			}

			ShowHideCreatedBy();
		}

		/// <summary>
		/// Clears the credit label when code 1122 or 1121 is registered, and otherwise shows the
		/// web address. The control form's label is then copied from this one, so both forms always
		/// agree.
		/// </summary>
		internal void ShowHideCreatedBy()
		{
			if (modScoreboard.MyReg.ProgramCodeRegistered(1122) || modScoreboard.MyReg.ProgramCodeRegistered(1121)) {
				lblCreatedBy.Text = "";
			} else {
				lblCreatedBy.Text = "www.vendor.example";
			}
			Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lblCreatedBy.Text = lblCreatedBy.Text;
		}


		/// <summary>
		/// Help opens over the control form when it is visible, and otherwise over the scoreboard.
		/// </summary>
		internal void ShowHelp()
		{
			if (Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.Visible) {
				Help.Show(Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController);
			} else {
				Help.Show(this);
			}
		}

		/// <summary>
		/// An Options form that is already showing is only brought forward, because ShowDialog on a
		/// visible form throws. Otherwise it opens modally, owned by the control form when that is
		/// visible. Options are applied only on OK, so Cancel leaves the display as it was.
		/// </summary>
		internal void ShowOptions()
		{
			if (Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmOptions.Visible) {
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmOptions.Activate();
			} else {
				if (Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmOptions.ShowDialog(!Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.Visible ? this : (IWin32Window)Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController) == System.Windows.Forms.DialogResult.OK) {
					ApplyOptions();
				}
			}
		}

		/// <summary>
		/// Asks before resetting. Options are applied again before the reset, as Load does.
		/// </summary>
		internal void NewGameWithPrompt()
		{
			if (Interaction.MsgBox("Are you sure you want to clear all values and start a new match?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Start new match?") == Microsoft.VisualBasic.MsgBoxResult.Yes) {
				ApplyOptions();
				NewGame();
			}
		}

		/// <summary>
		/// Leaves a running timeout through TimeOutPressed, the same call that ends a timeout whose
		/// countdown stops. It then switches to Period mode and re-enables the period clock. Set
		/// slots are cleared to "" rather than "0", because SetWon fills the first slot whose two
		/// sides are both "".
		/// </summary>
		private void NewGame()
		{
			if ((ShowMode == ShowModeEnum.Timeout))
				TimeOutPressed();
			if ((ShowMode != ShowModeEnum.Period)) {
				ShowMode = ShowModeEnum.Period;
				hPeriodTime.Enabled = true;
			}
			PeriodClockReset();
			hScoreH.Value = Conversions.ToString(0);
			hScoreV.Value = Conversions.ToString(0);
			hGamesWonH.Value = Conversions.ToString(0);
			hGamesWonV.Value = Conversions.ToString(0);
			hGame1H.Value = "";
			hGame1V.Value = "";
			hGame2H.Value = "";
			hGame2V.Value = "";
			hGame3H.Value = "";
			hGame3V.Value = "";
			hGame4H.Value = "";
			hGame4V.Value = "";

			// Possession is cleared as part of every new match.
			PossNone();
		}

		/// <summary>
		/// Closes the current set. It returns at once when both scores read 0, and Val reads "" as
		/// 0. The four slot pairs are checked in order. The first pair with both sides empty takes
		/// the scores, the winner's sets-won count goes up by one, and both scores go back to "0".
		/// For example, with set 1 at 25–20 and set 2 empty, scores 22–25 fill set 2 and move
		/// visitor sets won from 1 to 2. When all four pairs hold values, nothing changes and the
		/// scores stay.
		/// </summary>
		internal void SetWon()
		{
			if (Microsoft.VisualBasic.Conversion.Val(hScoreH.Value) == 0 && Microsoft.VisualBasic.Conversion.Val(hScoreV.Value) == 0) {
				return;
			}

			// The Sets constructor takes both handlers by ref, so each pair goes through locals
			// that are written back.
			List<Sets> colSets = new List<Sets>();
			{
				GALRARIX.Handlers.NumberHandler tmpRef = hGame1H;

				GALRARIX.Handlers.NumberHandler tmpRef2 = hGame1V;
				colSets.Add(new Sets(ref tmpRef, ref tmpRef2));
				hGame1V = tmpRef2;
				hGame1H = tmpRef;
			}
			{
				GALRARIX.Handlers.NumberHandler tmpRef = hGame2H;

				GALRARIX.Handlers.NumberHandler tmpRef2 = hGame2V;
				colSets.Add(new Sets(ref tmpRef, ref tmpRef2));
				hGame2V = tmpRef2;
				hGame2H = tmpRef;
			}
			{
				GALRARIX.Handlers.NumberHandler tmpRef = hGame3H;

				GALRARIX.Handlers.NumberHandler tmpRef2 = hGame3V;
				colSets.Add(new Sets(ref tmpRef, ref tmpRef2));
				hGame3V = tmpRef2;
				hGame3H = tmpRef;
			}
			{
				GALRARIX.Handlers.NumberHandler tmpRef = hGame4H;

				GALRARIX.Handlers.NumberHandler tmpRef2 = hGame4V;
				colSets.Add(new Sets(ref tmpRef, ref tmpRef2));
				hGame4V = tmpRef2;
				hGame4H = tmpRef;
			}

			foreach (Sets oSet in colSets) {
				// A pair with only one side filled does not count as empty and is passed over.
				if ((Operators.CompareString(oSet.SetHome.Value, "", false) == 0) && (Operators.CompareString(oSet.SetVisitor.Value, "", false) == 0)) {
					oSet.SetHome.Value = hScoreH.Value;
					oSet.SetVisitor.Value = hScoreV.Value;
					// A tie fills the slot and resets the scores without giving either side a set.
					if (Microsoft.VisualBasic.Conversion.Val(hScoreH.Value) > Microsoft.VisualBasic.Conversion.Val(hScoreV.Value)) {
						hGamesWonH.Value = Conversions.ToString((Microsoft.VisualBasic.Conversion.Val(hGamesWonH.Value) + 1));
					} else if (Microsoft.VisualBasic.Conversion.Val(hScoreH.Value) < Microsoft.VisualBasic.Conversion.Val(hScoreV.Value)) {
						hGamesWonV.Value = Conversions.ToString((Microsoft.VisualBasic.Conversion.Val(hGamesWonV.Value) + 1));
					}
					hScoreH.Value = Conversions.ToString(0);
					hScoreV.Value = Conversions.ToString(0);
					break;
				}
			}
		}

		/// <summary>
		/// Val reads "" or text that is not a number as 0, so a blank score becomes "1" after a
		/// point.
		/// </summary>
		internal void ScoreHomePlus1()
		{
			hScoreH.Value = Conversions.ToString((Microsoft.VisualBasic.Conversion.Val(hScoreH.Value) + 1));
		}

		internal void ScoreHomeMinus1()
		{
			hScoreH.Value = Conversions.ToString((Microsoft.VisualBasic.Conversion.Val(hScoreH.Value) - 1));
		}

		internal void ScoreVisitorPlus1()
		{
			hScoreV.Value = Conversions.ToString((Microsoft.VisualBasic.Conversion.Val(hScoreV.Value) + 1));
		}

		internal void ScoreVisitorMinus1()
		{
			hScoreV.Value = Conversions.ToString((Microsoft.VisualBasic.Conversion.Val(hScoreV.Value) - 1));
		}

		/// <summary>
		/// Marks each listed key as disallowed in the given store. Load calls it on the shared
		/// option store before the default keys are added.
		/// </summary>
		private void DisallowedKeys(GALRARIX.Options.OptionStore SBOptionStore)
		{
			SBOptionStore.KeyDisallow(Keys.Escape);
			SBOptionStore.KeyDisallow(Keys.F1);
			SBOptionStore.KeyDisallow(Keys.F2);
			SBOptionStore.KeyDisallow(Keys.F10);
			SBOptionStore.KeyDisallow(Keys.F11);
			SBOptionStore.KeyDisallow(Keys.Capital);
			SBOptionStore.KeyDisallow(Keys.Tab);
			SBOptionStore.KeyDisallow(Keys.Menu);
			SBOptionStore.KeyDisallow(Keys.Oemplus);
			SBOptionStore.KeyDisallow(Keys.OemMinus);
			SBOptionStore.KeyDisallow(Keys.Return);
			SBOptionStore.KeyDisallow(Keys.Subtract);
			SBOptionStore.KeyDisallow(Keys.Add);
			SBOptionStore.KeyDisallow(Keys.OemPeriod);
			SBOptionStore.KeyDisallow(Keys.Decimal);
			SBOptionStore.KeyDisallow(Keys.NumLock);
			SBOptionStore.KeyDisallow(Keys.Scroll);
			SBOptionStore.KeyDisallow(Keys.LWin);
			SBOptionStore.KeyDisallow(Keys.RWin);
			SBOptionStore.KeyDisallow(Keys.Apps);
			SBOptionStore.KeyDisallow(Keys.D0);
			SBOptionStore.KeyDisallow(Keys.D1);
			SBOptionStore.KeyDisallow(Keys.D2);
			SBOptionStore.KeyDisallow(Keys.D3);
			SBOptionStore.KeyDisallow(Keys.D4);
			SBOptionStore.KeyDisallow(Keys.D5);
			SBOptionStore.KeyDisallow(Keys.D6);
			SBOptionStore.KeyDisallow(Keys.D7);
			SBOptionStore.KeyDisallow(Keys.D8);
			SBOptionStore.KeyDisallow(Keys.D9);
			SBOptionStore.KeyDisallow(Keys.NumPad0);
			SBOptionStore.KeyDisallow(Keys.NumPad1);
			SBOptionStore.KeyDisallow(Keys.NumPad2);
			SBOptionStore.KeyDisallow(Keys.NumPad3);
			SBOptionStore.KeyDisallow(Keys.NumPad4);
			SBOptionStore.KeyDisallow(Keys.NumPad5);
			SBOptionStore.KeyDisallow(Keys.NumPad6);
			SBOptionStore.KeyDisallow(Keys.NumPad7);
			SBOptionStore.KeyDisallow(Keys.NumPad8);
			SBOptionStore.KeyDisallow(Keys.NumPad9);
			SBOptionStore.KeyDisallow(Keys.Up);
			SBOptionStore.KeyDisallow(Keys.Down);
			SBOptionStore.KeyDisallow(Keys.Left);
			SBOptionStore.KeyDisallow(Keys.Right);
			SBOptionStore.KeyDisallow(Keys.OemSemicolon);
			SBOptionStore.KeyDisallow(Keys.Space);
		}

		private void frmScoreboard_Shown(System.Object sender, System.EventArgs e)
		{
			// A Quit at the registration check has closed the form in Load; the program ends.
			if (IsDisposed)
				return;
			// The control form is focused first when it is visible, and the splash opens modally
			// over it. Otherwise the splash opens over the scoreboard.
			if (Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.Visible) {
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.Focus();
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmSplash.ShowDialog(Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController);
			} else {
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmSplash.ShowDialog(this);
			}

			// Options are applied again once the splash has closed. The recurring registration
			// timer starts only after that.
			ApplyOptions();

			tmrReg.Enabled = true;

			// "1" converts to true, so help opens by default.
			if (Conversions.ToBoolean(modScoreboard.SBOptions.get_Text("ShowHelpAfterSplash"))) {
				ShowHelp();
			}
		}

		/// <summary>
		/// Does nothing until Load has created m_oStretch. This covers resizes raised while the
		/// form is still being built. The form is covered while the controls are scaled and
		/// uncovered afterwards. Options are then applied again, and the auto-size fonts are
		/// refreshed once the groups exist.
		/// </summary>
		private void frmScoreboard_SizeChanged(System.Object sender, System.EventArgs e)
		{
			if (!(m_oStretch == null)) {
				m_oCover.Cover();
				Microsoft.VisualBasic.Collection tmpNothing = null;
				m_oStretch.StretchProps(ref tmpNothing);
				m_oCover.Uncover();
				ApplyOptions();
				if (tasTitle != null) {
					tasTitle.RefreshFont();
					tasTeamNames.RefreshFont();
					tasSetsWon.RefreshFont();
				}
			}
		}

		/// <summary>
		/// The timer is stopped while the check runs and restarted afterwards, so no tick starts a
		/// second check before this one ends. The default code follows what is in use. With the web
		/// remote running it is 1093; with only the control screen it is 1038; with neither it is
		/// 1037. Features in use whose code requires an override are named in colCodes. The credit
		/// label is updated afterwards, since the check may change what is registered.
		/// </summary>
		private void ShowRegDuringRun()
		{
			tmrReg.Enabled = false;
			Microsoft.VisualBasic.Collection colCodes = new Microsoft.VisualBasic.Collection();
			bool bControlScreenRunning = Operators.CompareString(modScoreboard.SBOptions.get_Text("ShowControlScreen"), "1", false) == 0;
			bool bWebRemoteRunning = Conversions.ToBoolean(modScoreboard.m_oRemoteOptions.get_Text("RemoteRunning"));
			long lDefaultProgramCode = (bWebRemoteRunning ? 1093 : bControlScreenRunning ? 1038 : 1037);

			if (modScoreboard.MyReg.ProgramCodeRequiresOverride(1093) && bWebRemoteRunning) {
				colCodes.Add("Web Remote");
			}
			if (modScoreboard.MyReg.ProgramCodeRequiresOverride(1038) && bControlScreenRunning) {
				colCodes.Add("Control Screen");
			}

			modScoreboard.MyReg.VerifyRegDuringRun(15, lDefaultProgramCode, colCodes);
			tmrReg.Enabled = true;

			ShowHideCreatedBy();
		}

		private void tmrReg_Tick(System.Object sender, System.EventArgs e)
		{
			ShowRegDuringRun();
		}

		/// <summary>
		/// A change in the period clock's running state is passed on to the control screen.
		/// </summary>
		private void hPeriodTime_RunningChanged(bool NewRunning)
		{
			UpdateControlScreenInterface();
		}

		/// <summary>
		/// Acts only when the clock crosses its limit between two ticks. Counting down, a previous
		/// reading of 00:01 and a new one of 00:00 stops the clock and plays the buzzer once.
		/// Counting up with a 20:00 length, 19:59 followed by 20:00 does the same. A clock that
		/// already sat at the limit on the last tick does not sound again.
		/// </summary>
		private void hPeriodTime_TimeTicked(System.TimeSpan NewTime)
		{
			if (modScoreboard.SBOptions.get_ClockDirection("PeriodDirection") == GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Down && m_tsLastPeriodTime > System.TimeSpan.Zero && NewTime == System.TimeSpan.Zero) {
				hPeriodTime.Running = false;
				psEndOfPeriodBuzzer.PlayOnce();
			}

			if (modScoreboard.SBOptions.get_ClockDirection("PeriodDirection") == GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Up && m_tsLastPeriodTime < modScoreboard.SBOptions.get_Time("PeriodLength") && NewTime >= modScoreboard.SBOptions.get_Time("PeriodLength")) {
				hPeriodTime.Running = false;
				psEndOfPeriodBuzzer.PlayOnce();
			}

			// Updated on every tick, after both checks, so the next tick compares against this
			// one.
			m_tsLastPeriodTime = NewTime;
		}

		/// <summary>
		/// Only the period clock is started or stopped here. The result of PeriodClockSetRunning is
		/// not used past its return.
		/// </summary>
		internal void AllClocksSetRunning(bool NewRunning)
		{
			if (!CanStartStopPeriodClock()) {
				return;
			}
			if (!PeriodClockSetRunning(NewRunning)) {
				return;
			}
		}

		/// <summary>
		/// Returns false when the clock may not be started or stopped right now. It also returns
		/// false on a start that would do nothing: a count-down clock at zero, or a count-up clock
		/// already at CountUpToTime. Stopping is never refused once the first check passes. It
		/// returns true after setting Running.
		/// </summary>
		internal bool PeriodClockSetRunning(bool NewRunning)
		{
			if (!CanStartStopPeriodClock()) {
				return false;
			}
			if (NewRunning) {
				if ((modScoreboard.SBOptions.get_ClockDirection("PeriodDirection") == GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Down)) {
					if ((hPeriodTime.Time == System.TimeSpan.Zero))
						return false;
				} else {
					if ((hPeriodTime.Time == hPeriodTime.CountUpToTime))
						return false;
				}
			}
			hPeriodTime.Running = NewRunning;
			return true;
		}

		/// <summary>
		/// The closing arguments are passed on by ref to CloseScoreboard.
		/// </summary>
		private void frmScoreboard_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			CloseScoreboard(ref e);
		}

		/// <summary>
		/// Each tick advances the period clock and the timeout clock, and shows the time of day
		/// while ShowClockTime is set.
		/// </summary>
		private void tmrClocks_Tick(System.Object sender, System.EventArgs e)
		{
			hPeriodTime.Tick();
			hTimeOutTime.Tick();
			if (ShowClockTime) {
				ShowTimeOfDay();
			}
		}

		private void hTimeOutTime_RunningChanged(bool NewRunning)
		{
			// The countdown stops itself at zero. A timeout ended by hand has already left
			// Timeout mode when its countdown is stopped, so it gets no horn.
			if (!NewRunning && ShowMode == ShowModeEnum.Timeout) {
				// The horn plays before TimeOutPressed takes the board out of Timeout mode.
				psEndOfTimeOutHorn.PlayOnce();
				TimeOutPressed();
			}
		}

		/// <summary>
		/// The element that received focus is passed to MyHighlight as the selected element.
		/// </summary>
		private void HighlightElement_Enter(System.Object sender, System.EventArgs e)
		{
			MyHighlight.SelectedElement((Control)sender);
		}

		/// <summary>
		/// Entering a control that should show no highlight clears the selection.
		/// </summary>
		private void HighlightNothing_Enter(System.Object sender, System.EventArgs e)
		{
			MyHighlight.SelectNothing();
		}

		private void ArrowKeys_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			// Arrow keys would move the focus and never reach KeyDown; as input keys they reach
			// the form's KeyDown.
			if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) {
				e.IsInputKey = true;
			}
		}

		private void lblCreatedBy_Click(System.Object sender, System.EventArgs e)
		{
			// The credit label between the two arrows clears the possession.
			PossNone();
		}

		/// <summary>
		/// Clicking either possession arrow label sets possession to that side.
		/// </summary>
		private void lblPossHome_Click(System.Object sender, System.EventArgs e)
		{
			PossLeft();
		}

		private void lblPossVisitor_Click(System.Object sender, System.EventArgs e)
		{
			PossRight();
		}

		/// <summary>
		/// The control screen's spinner follows a set score. UpdatingNUD keeps the value from
		/// being written back; an empty slot shows as 0, and the value is kept within the
		/// spinner's range.
		/// </summary>
		private void ShowOnSpinner(NumericUpDown nudTarget, string NewValue)
		{
			// For example, "27" on a spinner whose maximum is 25 shows as 25, and "" shows as 0
			// when 0 lies within the range. UpdatingNUD is raised only around the assignment.
			decimal decValue = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(NewValue));
			decValue = Math.Min(Math.Max(decValue, nudTarget.Minimum), nudTarget.Maximum);
			Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.UpdatingNUD = true;
			nudTarget.Value = decValue;
			Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.UpdatingNUD = false;
		}

		/// <summary>
		/// Each set slot handler mirrors its value onto the matching spinner on the control form.
		/// </summary>
		private void hGame1H_ValueChanged(string NewValue)
		{
			ShowOnSpinner(Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.nudGame1H, NewValue);
		}

		private void hGame1V_ValueChanged(string NewValue)
		{
			ShowOnSpinner(Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.nudGame1V, NewValue);
		}

		private void hGame2H_ValueChanged(string NewValue)
		{
			ShowOnSpinner(Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.nudGame2H, NewValue);
		}

		private void hGame2V_ValueChanged(string NewValue)
		{
			ShowOnSpinner(Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.nudGame2V, NewValue);
		}

		private void hGame3H_ValueChanged(string NewValue)
		{
			ShowOnSpinner(Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.nudGame3H, NewValue);
		}

		private void hGame3V_ValueChanged(string NewValue)
		{
			ShowOnSpinner(Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.nudGame3V, NewValue);
		}

		private void hGame4H_ValueChanged(string NewValue)
		{
			ShowOnSpinner(Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.nudGame4H, NewValue);
		}

		private void hGame4V_ValueChanged(string NewValue)
		{
			ShowOnSpinner(Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.nudGame4V, NewValue);
		}

		private void RemoteSetupComponents()
		{
			// Titles and captions may hold tokens, which the page fills in from
			// m_oContentTokenHandler.
			m_oRemoteScoreH = new RemoteNumber("{TeamNameHome} Score", hScoreH);
			// Each remote field wraps the same handler that the keys and the control form change.
			// An edit from the web page therefore lands on the shared value.
			m_oRemoteScoreV = new RemoteNumber("{TeamNameVisitor} Score", hScoreV);
			m_oRemoteGame1H = new RemoteNumber("Set 1 {TeamNameHome}", hGame1H);
			m_oRemoteGame1V = new RemoteNumber("Set 1 {TeamNameVisitor}", hGame1V);
			m_oRemoteGame2H = new RemoteNumber("Set 2 {TeamNameHome}", hGame2H);
			m_oRemoteGame2V = new RemoteNumber("Set 2 {TeamNameVisitor}", hGame2V);
			m_oRemoteGame3H = new RemoteNumber("Set 3 {TeamNameHome}", hGame3H);
			m_oRemoteGame3V = new RemoteNumber("Set 3 {TeamNameVisitor}", hGame3V);
			m_oRemoteGame4H = new RemoteNumber("Set 4 {TeamNameHome}", hGame4H);
			m_oRemoteGame4V = new RemoteNumber("Set 4 {TeamNameVisitor}", hGame4V);
			m_oRemoteGamesWonH = new RemoteNumber("{TeamNameHome} Sets Won", hGamesWonH);
			m_oRemoteGamesWonV = new RemoteNumber("{TeamNameVisitor} Sets Won", hGamesWonV);
			m_oRemotePeriodTime = new RemoteTime("Period Time", hPeriodTime);

			// Buttons carry only a caption here. Their clicks reach the handlers at the end of
			// this file.
			m_oRemotePeriodTimeStartStop = new RemoteButton("Start / Stop");
			m_oRemotePeriodTimeReset = new RemoteButton("Reset");
			m_oRemoteGameClock = new RemoteButton("Game / Clock");
			m_oRemoteTimeout = new RemoteButton("Timeout");
			m_oRemotePossessionLeft = new RemoteButton("< {TeamNameHome}");
			m_oRemotePossessionNone = new RemoteButton("None");
			m_oRemotePossessionRight = new RemoteButton("{TeamNameVisitor} >");
			m_oRemoteBuzzerToggle = new RemoteButton("Buzzer On / Off");
			m_oRemoteSetWon = new RemoteButton("Set Won");
			m_oRemoteNewGame = new RemoteButton("New Match");

			// Change boxes and Set boxes may carry the same title. The same remote field is placed
			// in both kinds in RemoteSetPageBindings.
			m_oRemoteBoxScoreHChange = new RemoteGroupBox("{TeamNameHome} Score", RemoteGroupBox.GroupTypeEnum.Change);
			m_oRemoteBoxScoreVChange = new RemoteGroupBox("{TeamNameVisitor} Score", RemoteGroupBox.GroupTypeEnum.Change);
			m_oRemoteBoxGamesWonHChange = new RemoteGroupBox("{TeamNameHome} Sets Won", RemoteGroupBox.GroupTypeEnum.Change);
			m_oRemoteBoxGamesWonVChange = new RemoteGroupBox("{TeamNameVisitor} Sets Won", RemoteGroupBox.GroupTypeEnum.Change);
			m_oRemoteBoxPeriodTimeChange = new RemoteGroupBox("Period Time", RemoteGroupBox.GroupTypeEnum.Change);
			m_oRemoteBoxGameClockChange = new RemoteGroupBox("Game / Clock", RemoteGroupBox.GroupTypeEnum.Buttons);
			m_oRemoteBoxPossession = new RemoteGroupBox("Possession", RemoteGroupBox.GroupTypeEnum.Buttons);
			m_oRemoteBoxBuzzer = new RemoteGroupBox("Buzzer", RemoteGroupBox.GroupTypeEnum.Buttons);
			m_oRemoteBoxSetActions = new RemoteGroupBox("Set", RemoteGroupBox.GroupTypeEnum.Buttons);
			m_oRemoteBoxPeriodTimeStartStop = new RemoteGroupBox("Period Clock", RemoteGroupBox.GroupTypeEnum.Buttons);
			m_oRemoteBoxTimeoutChange = new RemoteGroupBox("Timeout", RemoteGroupBox.GroupTypeEnum.Buttons);
			m_oRemoteBoxScoreHSet = new RemoteGroupBox("{TeamNameHome} Score", RemoteGroupBox.GroupTypeEnum.Set);
			m_oRemoteBoxScoreVSet = new RemoteGroupBox("{TeamNameVisitor} Score", RemoteGroupBox.GroupTypeEnum.Set);
			m_oRemoteBoxGame1HSet = new RemoteGroupBox("Set 1 {TeamNameHome}", RemoteGroupBox.GroupTypeEnum.Set);
			m_oRemoteBoxGame1VSet = new RemoteGroupBox("Set 1 {TeamNameVisitor}", RemoteGroupBox.GroupTypeEnum.Set);
			m_oRemoteBoxGame2HSet = new RemoteGroupBox("Set 2 {TeamNameHome}", RemoteGroupBox.GroupTypeEnum.Set);
			m_oRemoteBoxGame2VSet = new RemoteGroupBox("Set 2 {TeamNameVisitor}", RemoteGroupBox.GroupTypeEnum.Set);
			m_oRemoteBoxGame3HSet = new RemoteGroupBox("Set 3 {TeamNameHome}", RemoteGroupBox.GroupTypeEnum.Set);
			m_oRemoteBoxGame3VSet = new RemoteGroupBox("Set 3 {TeamNameVisitor}", RemoteGroupBox.GroupTypeEnum.Set);
			m_oRemoteBoxGame4HSet = new RemoteGroupBox("Set 4 {TeamNameHome}", RemoteGroupBox.GroupTypeEnum.Set);
			m_oRemoteBoxGame4VSet = new RemoteGroupBox("Set 4 {TeamNameVisitor}", RemoteGroupBox.GroupTypeEnum.Set);
			m_oRemoteBoxGamesWonHSet = new RemoteGroupBox("{TeamNameHome} Sets Won", RemoteGroupBox.GroupTypeEnum.Set);
			m_oRemoteBoxGamesWonVSet = new RemoteGroupBox("{TeamNameVisitor} Sets Won", RemoteGroupBox.GroupTypeEnum.Set);
			m_oRemoteBoxPeriodTimeSet = new RemoteGroupBox("Period Time", RemoteGroupBox.GroupTypeEnum.Set);
			m_oRemoteBoxOtherActions = new RemoteGroupBox("Other Actions", RemoteGroupBox.GroupTypeEnum.Buttons);
		}

		/// <summary>
		/// Adds the remote defaults: no username or password, port 8080, automatic port on, and
		/// server not running. Load then reads the saved values over them.
		/// </summary>
		private void RemoteConfigureOptionStore(ref GALRARIX.Options.OptionStore RemoteOptions)
		{
			// Stored as frmOptions writes them: the port as a number, the flags as "True" or "False".
			RemoteOptions.TextAdd("RemoteUsername", "");
			RemoteOptions.TextAdd("RemotePassword", "");
			RemoteOptions.TextAdd("RemotePort", Conversions.ToString(8080));
			RemoteOptions.TextAdd("RemotePortAuto", Conversions.ToString(true));
			RemoteOptions.TextAdd("RemoteRunning", Conversions.ToString(false));
		}

		/// <summary>
		/// A new port takes effect at the server's next start.
		/// </summary>
		internal void RemoteConfigureServerFromOptions(ref HttpRemoteServer RemoteServer, ref GALRARIX.Options.OptionStore RemoteOptions)
		{
			// Val reads the stored port text. "8080" gives 8080, and text that is not a number
			// gives 0.
			RemoteServer.BasicAuthUsername = RemoteOptions.get_Text("RemoteUsername");
			RemoteServer.BasicAuthPassword = RemoteOptions.get_Text("RemotePassword");
			RemoteServer.Port = Conversions.ToInteger(Microsoft.VisualBasic.Conversion.Val(RemoteOptions.get_Text("RemotePort")));
			RemoteServer.PortAuto = Conversions.ToBoolean(RemoteOptions.get_Text("RemotePortAuto"));
		}

		private void RemoteSetPageBindings()
		{
			// The server's list of group boxes is emptied before the boxes are added again. The
			// page title is the {Title} token, filled in by the token handler.
			m_oRemoteServer.ClearGroupBoxes();
			m_oRemoteServer.TokenHandler = m_oContentTokenHandler;
			m_oRemoteServer.PageTitle = "{Title}";

			// The score, sets-won and period-time fields each sit in a Change box and in a Set
			// box, while the four set slots appear only in Set boxes.
			m_oRemoteBoxScoreHChange.Add(m_oRemoteScoreH);
			m_oRemoteBoxScoreVChange.Add(m_oRemoteScoreV);
			m_oRemoteBoxPeriodTimeStartStop.Add(m_oRemotePeriodTimeStartStop);
			m_oRemoteBoxPeriodTimeStartStop.Add(m_oRemotePeriodTimeReset);
			m_oRemoteBoxPeriodTimeChange.Add(m_oRemotePeriodTime);
			m_oRemoteBoxTimeoutChange.Add(m_oRemoteTimeout);
			m_oRemoteBoxGameClockChange.Add(m_oRemoteGameClock);
			m_oRemoteBoxPossession.Add(m_oRemotePossessionLeft);
			m_oRemoteBoxPossession.Add(m_oRemotePossessionNone);
			m_oRemoteBoxPossession.Add(m_oRemotePossessionRight);
			m_oRemoteBoxBuzzer.Add(m_oRemoteBuzzerToggle);
			m_oRemoteBoxSetActions.Add(m_oRemoteSetWon);
			m_oRemoteBoxGamesWonHChange.Add(m_oRemoteGamesWonH);
			m_oRemoteBoxGamesWonVChange.Add(m_oRemoteGamesWonV);
			m_oRemoteBoxScoreHSet.Add(m_oRemoteScoreH);
			m_oRemoteBoxScoreVSet.Add(m_oRemoteScoreV);
			m_oRemoteBoxGame1HSet.Add(m_oRemoteGame1H);
			m_oRemoteBoxGame1VSet.Add(m_oRemoteGame1V);
			m_oRemoteBoxGame2HSet.Add(m_oRemoteGame2H);
			m_oRemoteBoxGame2VSet.Add(m_oRemoteGame2V);
			m_oRemoteBoxGame3HSet.Add(m_oRemoteGame3H);
			m_oRemoteBoxGame3VSet.Add(m_oRemoteGame3V);
			m_oRemoteBoxGame4HSet.Add(m_oRemoteGame4H);
			m_oRemoteBoxGame4VSet.Add(m_oRemoteGame4V);
			m_oRemoteBoxGamesWonHSet.Add(m_oRemoteGamesWonH);
			m_oRemoteBoxGamesWonVSet.Add(m_oRemoteGamesWonV);
			m_oRemoteBoxPeriodTimeSet.Add(m_oRemotePeriodTime);
			m_oRemoteBoxOtherActions.Add(m_oRemoteNewGame);

			// The page shows the boxes in this order: the match's actions first, then the fields
			// that set a value.
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxScoreHChange);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxScoreVChange);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxPeriodTimeStartStop);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxPeriodTimeChange);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxTimeoutChange);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxGameClockChange);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxPossession);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxBuzzer);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxSetActions);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxGamesWonHChange);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxGamesWonVChange);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxScoreHSet);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxScoreVSet);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxGame1HSet);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxGame1VSet);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxGame2HSet);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxGame2VSet);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxGame3HSet);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxGame3VSet);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxGame4HSet);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxGame4VSet);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxGamesWonHSet);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxGamesWonVSet);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxPeriodTimeSet);
			m_oRemoteServer.AddGroupBox(m_oRemoteBoxOtherActions);
		}

		private void RemoteSetTokens()
		{
			// Token values are copied at the moment of the call. The page shows the title and team
			// names from the last time this ran.
			m_oContentTokenHandler.SetToken("Title", modScoreboard.SBOptions.get_Text("Title"));
			m_oContentTokenHandler.SetToken("TeamNameHome", modScoreboard.SBOptions.get_Text("TeamNameHome"));
			m_oContentTokenHandler.SetToken("TeamNameVisitor", modScoreboard.SBOptions.get_Text("TeamNameVisitor"));
		}

		/// <summary>
		/// RemoteRunning is stored as the server really runs, so a start that failed is not
		/// tried again at the next start-up.
		/// </summary>
		internal void RemoteSetServerRunning(bool NewRunning, ref HttpRemoteServer RemoteServer, ref GALRARIX.Options.OptionStore RemoteOptions, ref string AppKey)
		{
			// Start and Stop are called only when the server is not already in the requested
			// state. The running state is saved on every call either way.
			if (NewRunning) {
				if (!RemoteServer.Running) {
					RemoteServer.Start();
				}
			} else {
				if (RemoteServer.Running) {
					RemoteServer.Stop();
				}
			}
			RemoteOptions.set_Text("RemoteRunning", Conversions.ToString(RemoteServer.Running));
			RemoteOptions.SaveToRegistry(AppKey);
		}

		/// <summary>
		/// Each remote button calls the same action the scoreboard uses, so a remote press behaves
		/// like a local one.
		/// </summary>
		private void m_oRemotePeriodTimeStartStop_Click()
		{
			PeriodClockStartStop();
		}

		private void m_oRemotePeriodTimeReset_Click()
		{
			PeriodClockReset();
		}

		private void m_oRemoteGameClock_Click()
		{
			GameClockSwitch();
		}

		private void m_oRemoteTimeout_Click()
		{
			TimeOutPressed();
		}

		private void m_oRemotePossessionLeft_Click()
		{
			PossLeft();
		}

		private void m_oRemotePossessionNone_Click()
		{
			PossNone();
		}

		private void m_oRemotePossessionRight_Click()
		{
			PossRight();
		}

		/// <summary>
		/// m_bBuzzerOn decides whether this press stops or starts the buzzer.
		/// </summary>
		private void m_oRemoteBuzzerToggle_Click()
		{
			// A web page cannot hold a button down, so the remote switches the buzzer on and off.
			if (m_bBuzzerOn) {
				BuzzerStop();
			} else {
				BuzzerStart();
			}
		}

		/// <summary>
		/// Goes through SetWon, so a press with both scores at 0 does nothing.
		/// </summary>
		private void m_oRemoteSetWon_Click()
		{
			SetWon();
		}

		/// <summary>
		/// Goes through the prompt. The confirmation box appears on the scoreboard computer, not on
		/// the web page.
		/// </summary>
		private void m_oRemoteNewGame_Click()
		{
			NewGameWithPrompt();
		}
	}
}
