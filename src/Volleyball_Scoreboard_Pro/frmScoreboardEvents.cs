using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MD.HttpRemote;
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
		/// Period time from the previous tick, used to find the limit crossing. It starts at zero,
		/// so a first tick at zero while counting down does not buzz.
		/// </summary>
		private System.TimeSpan m_tsLastPeriodTime;

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private void frmScoreboard_Load(System.Object sender, System.EventArgs e)
		{
			MD.Registration.RegMain MyModRegTmp = modScoreboard.MyReg;
			MyModRegTmp.AddLowerProgramCode(1093);
			MyModRegTmp.AddLowerProgramCode(1121);
			MyModRegTmp.AddLowerProgramCode(1038);
			MyModRegTmp.AddLowerProgramCode(1037);
			MyModRegTmp.Icon = this.Icon;
			MyModRegTmp.TrialUnlimited();
			MyModRegTmp.HideSerialReg = false;
			MyModRegTmp.RegisterNowURL = "http://www.vendor.example/register";
			// The registration check runs before anything is built, so a Quit result exits without
			// loading options or starting the remote server.
			if (MyModRegTmp.VerifyRegStartUp() == MD.Registration.RegMain.VerifyRegReturn.Quit) {
				Application.Exit();
				return;
			}

			{
				Control tmpThis = this;
				Microsoft.VisualBasic.Collection tmpNothing = null;
				m_oStretch = new GALRARIX.Common.Stretch(ref tmpThis, ref tmpNothing);
			}
			// The layout is recorded here, before options are applied, and every later stretch
			// scales from it.
			m_oStretch.RecordProps();

			DisallowedKeys(modScoreboard.SBOptions);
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
			modScoreboard.SBOptions.TextAdd("SelectedThicknes", Conversions.ToString(0));
			modScoreboard.SBOptions.TextAdd("TeamNameHome", "Home Team");
			modScoreboard.SBOptions.TextAdd("TeamNameVisitor", "Visitor Team");
			modScoreboard.SBOptions.TimeAdd("TimeOutLength", new TimeSpan(0, 0, 30));
			modScoreboard.SBOptions.PictureAdd("TeamLogoHome", "");
			modScoreboard.SBOptions.PictureAdd("TeamLogoVisitor", "");
			modScoreboard.SBOptions.PictureAdd("ScoreboardPicture", "");
			modScoreboard.SBOptions.SoundAdd("EndOfPeriod", My.MyProject.Application.Info.DirectoryPath + "\\Buzzer.wav");
			modScoreboard.SBOptions.SoundAdd("Buzzer", My.MyProject.Application.Info.DirectoryPath + "\\BuzzerLoop.wav");
			modScoreboard.SBOptions.SoundAdd("EndOfTimeOut", My.MyProject.Application.Info.DirectoryPath + "\\Horn.wav");
			modScoreboard.SBOptions.TimeAdd("PeriodLength", new TimeSpan(0, 20, 0));
			modScoreboard.SBOptions.TextAdd("ShowControlScreen", Conversions.ToString(1));
			modScoreboard.SBOptions.TextAdd("Title", "Field Name");
			modScoreboard.SBOptions.TextAdd("SetsWon", "Sets Won");
			modScoreboard.SBOptions.ClockDirectionAdd("PeriodDirection", MD.Timing.TimeKeeper.CountDirectionEnum.Down);
			modScoreboard.SBOptions.DigitTypeAdd("DigitType", MD.LED.LEDTypeEnum.Segments);
			modScoreboard.SBOptions.TextAdd("ShowHelpAfterSplash", Conversions.ToString(1));
			modScoreboard.SBOptions.TextAdd("SaveWindowState", Conversions.ToString(1));
			// Defaults are registered first; the registry load runs after them and fills the
			// entries just defined.
			modScoreboard.SBOptions.LoadFromRegistry("Volleyball Scoreboard Pro");

			picTeamLogoHome.Image = null;
			picTeamLogoVisitor.Image = null;

			// This is the code that ShowRegDuringRun ties to the control screen. When it needs an
			// override, the control screen is switched off and saved before the window state is
			// chosen below.
			if (modScoreboard.MyReg.ProgramCodeRequiresOverride(1038)) {
				modScoreboard.SBOptions.set_Text("ShowControlScreen", Conversions.ToString(0));
				modScoreboard.SBOptions.SaveToRegistry("Volleyball Scoreboard Pro");
			}

			{
				// Each handler drives the LED on this form and the matching LED on frmController,
				// so both screens show the same value. The pattern repeats for every score and set
				// display.
				MD.LED.LEDTime tmpRef = ledtPeriodTime;
				hPeriodTime.AddLEDTime(ref tmpRef);
				ledtPeriodTime = tmpRef;
			}
			{
				MD.LED.LEDTime tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.ledtPeriodTime;
				hPeriodTime.AddLEDTime(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.ledtPeriodTime = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = lednScoreHome;
				hScoreH.AddLEDNumber(ref tmpRef);
				lednScoreHome = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednScoreHome;
				hScoreH.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednScoreHome = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = lednScoreVisitor;
				hScoreV.AddLEDNumber(ref tmpRef);
				lednScoreVisitor = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednScoreVisitor;
				hScoreV.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednScoreVisitor = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = lednGame1H;
				hGame1H.AddLEDNumber(ref tmpRef);
				lednGame1H = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame1H;
				hGame1H.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame1H = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = lednGame1V;
				hGame1V.AddLEDNumber(ref tmpRef);
				lednGame1V = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame1V;
				hGame1V.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame1V = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = lednGame2H;
				hGame2H.AddLEDNumber(ref tmpRef);
				lednGame2H = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame2H;
				hGame2H.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame2H = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = lednGame2V;
				hGame2V.AddLEDNumber(ref tmpRef);
				lednGame2V = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame2V;
				hGame2V.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame2V = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = lednGame3H;
				hGame3H.AddLEDNumber(ref tmpRef);
				lednGame3H = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame3H;
				hGame3H.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame3H = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = lednGame3V;
				hGame3V.AddLEDNumber(ref tmpRef);
				lednGame3V = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame3V;
				hGame3V.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame3V = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = lednGame4H;
				hGame4H.AddLEDNumber(ref tmpRef);
				lednGame4H = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame4H;
				hGame4H.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame4H = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = lednGame4V;
				hGame4V.AddLEDNumber(ref tmpRef);
				lednGame4V = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame4V;
				hGame4V.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGame4V = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = lednGamesWonH;
				hGamesWonH.AddLEDNumber(ref tmpRef);
				lednGamesWonH = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGamesWonH;
				hGamesWonH.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGamesWonH = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = lednGamesWonV;
				hGamesWonV.AddLEDNumber(ref tmpRef);
				lednGamesWonV = tmpRef;
			}
			{
				MD.LED.LEDNumber tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGamesWonV;
				hGamesWonV.AddLEDNumber(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lednGamesWonV = tmpRef;
			}

			// hTimeOutTime is attached to the same period-time LEDs as hPeriodTime on both forms.
			// It starts disabled and does not accept typed values.
			hTimeOutTime.Enabled = false;
			hTimeOutTime.AllowUserEntry = false;
			{
				MD.LED.LEDTime tmpRef = ledtPeriodTime;
				hTimeOutTime.AddLEDTime(ref tmpRef);
				ledtPeriodTime = tmpRef;
			}

			{
				MD.LED.LEDTime tmpRef = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.ledtPeriodTime;
				hTimeOutTime.AddLEDTime(ref tmpRef);
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.ledtPeriodTime = tmpRef;
			}

			// Options are applied before NewGame, so the new match starts from the values just
			// loaded.
			ApplyOptions();
			NewGame();

			{
				string tmpAppKey = "Volleyball Scoreboard Pro";
				string tmpSection = "Scoreboard";
				Form tmpForm = this;
				m_WindowState = new GALRARIX.Common.WindowState(ref tmpAppKey, ref tmpSection, ref tmpForm);
			}
			bool bLoaded = false;
			if (modScoreboard.SaveWindowState()) {
				bLoaded = m_WindowState.Load();
			}
			// With no saved layout, the board is maximized when it runs without a control screen
			// and left normal when a control screen shares the desktop.
			if (!bLoaded) {
				// ShowControlScreen is stored as "0" or "1".
				if (Conversions.ToDouble(modScoreboard.SBOptions.get_Text("ShowControlScreen")) == 0) {
					WindowState = FormWindowState.Maximized;
				} else {
					WindowState = FormWindowState.Normal;
				}
			}

			modScoreboard.MyReg.UnlicensedNoticeContainers.Add(this);
			modScoreboard.MyReg.UnlicensedNoticeContainers.Add(Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController);

			tasTitle = new GALRARIX.Common.TextAutoSize(false, new Control[] { lblTitle });
			tasTeamNames = new GALRARIX.Common.TextAutoSize(false, new Control[] { lblTeamNameHome, lblTeamNameVisitor });
			tasSetsWon = new GALRARIX.Common.TextAutoSize(false, new Control[] { lblSetsWon });

			RemoteSetupComponents();

			RemoteConfigureOptionStore(ref modScoreboard.m_oRemoteOptions);
			// Remote options must be loaded before RemoteRunning is read below.
			modScoreboard.m_oRemoteOptions.LoadFromRegistry("Volleyball Scoreboard Pro");

			// This is the code that ShowRegDuringRun ties to the web remote. RemoteRunning is
			// forced off before the server is configured and started.
			if (modScoreboard.MyReg.ProgramCodeRequiresOverride(1093)) {
				modScoreboard.m_oRemoteOptions.set_Text("RemoteRunning", Conversions.ToString(false));
			}

			{
				HttpRemoteServer tmpRef = m_oRemoteServer;
				RemoteConfigureServerFromOptions(ref tmpRef, ref modScoreboard.m_oRemoteOptions);
				m_oRemoteServer = tmpRef;
			}
			m_oRemoteServer.BasicAuthRealm = Application.ProductName;

			RemoteSetPageBindings();

			{
				HttpRemoteServer tmpRef = m_oRemoteServer;
				string tmpAppKey = "Volleyball Scoreboard Pro";
				RemoteSetServerRunning(Conversions.ToBoolean(modScoreboard.m_oRemoteOptions.get_Text("RemoteRunning")), ref tmpRef, ref modScoreboard.m_oRemoteOptions, ref tmpAppKey);
				m_oRemoteServer = tmpRef;
			}

			ShowHideCreatedBy();
		}

		internal void ShowHideCreatedBy()
		{
			if (modScoreboard.MyReg.ProgramCodeRegistered(1122) || modScoreboard.MyReg.ProgramCodeRegistered(1121)) {
				lblCreatedBy.Text = "";
			} else {
				lblCreatedBy.Text = "www.vendor.example";
			}
			// Both screens always show the same credit text.
			Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.lblCreatedBy.Text = lblCreatedBy.Text;
		}


		internal void ShowHelp()
		{
			if (Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.Visible) {
				// Help opens over the control screen when it is visible, so it appears on the
				// operator's screen.
				Help.Show(Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController);
			} else {
				Help.Show(this);
			}
		}

		internal void ShowOptions()
		{
			if (Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmOptions.Visible) {
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmOptions.Activate();
			} else {
				// The dialog is owned by the control screen when it is visible. Options are
				// applied only when the dialog closes with OK.
				if (Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmOptions.ShowDialog(!Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.Visible ? this : (IWin32Window)Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController) == System.Windows.Forms.DialogResult.OK) {
					ApplyOptions();
				}
			}
		}

		internal void NewGameWithPrompt()
		{
			if (Interaction.MsgBox("Are you sure you want to clear all values and start a new match?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Start new match?") == Microsoft.VisualBasic.MsgBoxResult.Yes) {
				ApplyOptions();
				NewGame();
			}
		}

		private void NewGame()
		{
			// A running timeout is ended first so the board returns to period mode before the
			// clock is reset.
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
			// An empty string marks an unused set slot, and SetWon looks for exactly that.
			hGame1H.Value = "";
			hGame1V.Value = "";
			hGame2H.Value = "";
			hGame2V.Value = "";
			hGame3H.Value = "";
			hGame3V.Value = "";
			hGame4H.Value = "";
			hGame4V.Value = "";

			PossNone();
		}

		internal void SetWon()
		{
			// Val reads non-numeric text as 0, so a blank score counts as zero here and no set is
			// recorded.
			if (Microsoft.VisualBasic.Conversion.Val(hScoreH.Value) == 0 && Microsoft.VisualBasic.Conversion.Val(hScoreV.Value) == 0) {
				return;
			}

			List<Sets> colSets = new List<Sets>();
			{
				MD.Handlers.NumberHandler tmpRef = hGame1H;

				MD.Handlers.NumberHandler tmpRef2 = hGame1V;
				// The handlers go in by ref and are written back afterwards, so the fields keep
				// whatever the call leaves in them.
				colSets.Add(new Sets(ref tmpRef, ref tmpRef2));
				hGame1V = tmpRef2;
				hGame1H = tmpRef;
			}
			{
				MD.Handlers.NumberHandler tmpRef = hGame2H;

				MD.Handlers.NumberHandler tmpRef2 = hGame2V;
				colSets.Add(new Sets(ref tmpRef, ref tmpRef2));
				hGame2V = tmpRef2;
				hGame2H = tmpRef;
			}
			{
				MD.Handlers.NumberHandler tmpRef = hGame3H;

				MD.Handlers.NumberHandler tmpRef2 = hGame3V;
				colSets.Add(new Sets(ref tmpRef, ref tmpRef2));
				hGame3V = tmpRef2;
				hGame3H = tmpRef;
			}
			{
				MD.Handlers.NumberHandler tmpRef = hGame4H;

				MD.Handlers.NumberHandler tmpRef2 = hGame4V;
				colSets.Add(new Sets(ref tmpRef, ref tmpRef2));
				hGame4V = tmpRef2;
				hGame4H = tmpRef;
			}

			// Only the first slot with both sides empty takes the score, so NewGame must clear
			// slots to "" for this to find them. With set 1 at 25-18, set 2 empty and a live score
			// of 25-21, set 2 becomes 25-21, home sets won goes up by one and both scores return
			// to 0. A tied score is recorded without changing sets won. When all four slots are
			// filled, nothing changes.
			foreach (Sets oSet in colSets) {
				if ((Operators.CompareString(oSet.SetHome.Value, "", false) == 0) && (Operators.CompareString(oSet.SetVisitor.Value, "", false) == 0)) {
					oSet.SetHome.Value = hScoreH.Value;
					oSet.SetVisitor.Value = hScoreV.Value;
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
		/// These keys cannot be assigned to scoreboard actions.
		/// </summary>
		private void DisallowedKeys(MD.Options.OptionStore SBOptionStore)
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
			if (Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.Visible) {
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController.Focus();
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmSplash.ShowDialog(Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmController);
			} else {
				Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmSplash.ShowDialog(this);
			}

			ApplyOptions();

			// The registration timer starts only after the splash closes, so no check appears over
			// the splash.
			tmrReg.Enabled = true;

			if (Conversions.ToBoolean(modScoreboard.SBOptions.get_Text("ShowHelpAfterSplash"))) {
				ShowHelp();
			}
		}

		private void frmScoreboard_SizeChanged(System.Object sender, System.EventArgs e)
		{
			// SizeChanged can fire before Load has built m_oStretch, so nothing is stretched until
			// then.
			if (!(m_oStretch == null)) {
				// The form is covered while the controls are stretched and uncovered afterwards.
				m_oCover.Cover();
				Microsoft.VisualBasic.Collection tmpNothing = null;
				m_oStretch.StretchProps(ref tmpNothing);
				m_oCover.Uncover();
				ApplyOptions();
				// The three auto-size helpers are created together near the end of Load, so
				// checking one covers all three.
				if (tasTitle != null) {
					tasTitle.RefreshFont();
					tasTeamNames.RefreshFont();
					tasSetsWon.RefreshFont();
				}
			}
		}

		private void ShowRegDuringRun()
		{
			// The timer stays off while VerifyRegDuringRun runs, so no tick can start another
			// check before this one returns.
			tmrReg.Enabled = false;
			Microsoft.VisualBasic.Collection colCodes = new Microsoft.VisualBasic.Collection();
			bool bControlScreenRunning = Operators.CompareString(modScoreboard.SBOptions.get_Text("ShowControlScreen"), "1", false) == 0;
			bool bWebRemoteRunning = Conversions.ToBoolean(modScoreboard.m_oRemoteOptions.get_Text("RemoteRunning"));
			// When both are running, the web remote code takes precedence over the control screen
			// code.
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

		private void hPeriodTime_RunningChanged(bool NewRunning)
		{
			UpdateControlScreenInterface();
		}

		private void hPeriodTime_TimeTicked(System.TimeSpan NewTime)
		{
			// The previous tick is kept so the buzzer fires only on the tick that crosses the
			// limit, not on every later tick that still reads it. Counting down, a last time of
			// 00:01 and a new time of 00:00 stops the clock and buzzes once; the next tick at
			// 00:00 sees a last time of zero and does nothing.
			if (modScoreboard.SBOptions.get_ClockDirection("PeriodDirection") == MD.Timing.TimeKeeper.CountDirectionEnum.Down && m_tsLastPeriodTime > System.TimeSpan.Zero && NewTime == System.TimeSpan.Zero) {
				hPeriodTime.Running = false;
				psEndOfPeriodBuzzer.PlayOnce();
			}

			// Counting up, the limit is PeriodLength, and the test is >= so a tick that jumps past
			// it still counts. With a 20:00 length, a last time of 19:59 and a new time of 20:00
			// stops the clock.
			if (modScoreboard.SBOptions.get_ClockDirection("PeriodDirection") == MD.Timing.TimeKeeper.CountDirectionEnum.Up && m_tsLastPeriodTime < modScoreboard.SBOptions.get_Time("PeriodLength") && NewTime >= modScoreboard.SBOptions.get_Time("PeriodLength")) {
				hPeriodTime.Running = false;
				psEndOfPeriodBuzzer.PlayOnce();
			}

			m_tsLastPeriodTime = NewTime;
		}

		internal void AllClocksSetRunning(bool NewRunning)
		{
			if (!CanStartStopPeriodClock()) {
				return;
			}
			if (!PeriodClockSetRunning(NewRunning)) {
				return;
			}
		}

		internal bool PeriodClockSetRunning(bool NewRunning)
		{
			if (!CanStartStopPeriodClock()) {
				return false;
			}
			if (NewRunning) {
				if ((modScoreboard.SBOptions.get_ClockDirection("PeriodDirection") == MD.Timing.TimeKeeper.CountDirectionEnum.Down)) {
					// Starting is refused once the clock has reached its end (zero counting down,
					// CountUpToTime counting up); the caller gets false. Stopping only depends on
					// CanStartStopPeriodClock.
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
	}
}
