/*
 * Lets the user edit the scoreboard's options on a private working copy and commit them only when
 * OK is pressed. frmOptions_Load copies the global modScoreboard.SBOptions into PageOptionStore.
 * It then registers the key and color selectors with KeyT and ColorT and fills every other control
 * from that copy. Each control's change handler writes its new value back into PageOptionStore
 * under a fixed option name. When the form closes with OK, those edits are copied into the global
 * store and saved to the registry; on any other close they are dropped. Web remote settings work
 * differently: they go to the live server and the registry as soon as they change, without waiting
 * for OK.
 */
using Volleyball_Scoreboard_Pro;


using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Volleyball_Scoreboard_Pro
{
    partial class frmOptions
    {
        /// <summary>
        /// Working copy of all options on this page. It is created in the constructor and filled
        /// from the global store in frmOptions_Load. Every change handler writes here, and nothing
        /// reaches the global store until an OK close.
        /// </summary>
        private GALRARIX.Options.OptionStore PageOptionStore;
        /// <summary>
        /// Receives the key selectors through AddKeySelect. frmOptions_Load registers all thirteen
        /// of them before calling LoadFromStore, and btnResetKeys_Click uses it to reload defaults.
        /// </summary>
        private GALRARIX.Options.KeyTransfer KeyT;
        private GALRARIX.Options.ColorTransfer ColorT;

        private void TabPage1_Click(object sender, EventArgs e)
        {
        }

        private void TextSelect4_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs after every close, whether through OK, Cancel or the window's close box. Only
        /// DialogResult.OK commits the edits.
        /// </summary>
        private void frmOptions_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                // The copy must come before SaveToRegistry; in the other order, the registry would
                // get the values from before the edits.
                modScoreboard.SBOptions.Copy(ref PageOptionStore);
                modScoreboard.SBOptions.SaveToRegistry("Volleyball Scoreboard Pro");
            }
            // The form disposes itself after each close, so its controls and PageOptionStore are
            // not usable afterwards.
            Dispose();
        }

        private void frmOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// KeyT.AddKeySelect takes both arguments by ref. Passing them through these parameters
        /// lets callers hand in form fields and string literals directly.
        /// </summary>
        private void AddKeySelect(GALRARIX.Options.KeySelect Selector, string OptionName)
        {
            KeyT.AddKeySelect(ref Selector, ref OptionName);
        }

        private void AddColorSelect(GALRARIX.Options.ColorSelect Selector, string OptionName)
        {
            ColorT.AddColorSelect(ref Selector, ref OptionName);
        }

        private void frmOptions_Load(object sender, EventArgs e)
        {
            // This has to run first, because every read below comes from PageOptionStore rather
            // than from the global options.
            PageOptionStore.Copy(ref modScoreboard.SBOptions);

            AddKeySelect(ksStartStopClock, "StartStopClock");
            AddKeySelect(ksResetClock, "ResetClock");
            AddKeySelect(ksGameClockSwitch, "GameClockSwitch");
            AddKeySelect(ksBuzzer, "Buzzer");
            AddKeySelect(ksClearValue, "ClearValue");
            AddKeySelect(ksNewGame, "NewGame");
            AddKeySelect(ksNoPoss, "NoPoss");
            AddKeySelect(ksScoreHPlus1, "ScoreHPlus1");
            AddKeySelect(ksScoreHMinus1, "ScoreHMinus1");
            AddKeySelect(ksScoreVPlus1, "ScoreVPlus1");
            AddKeySelect(ksScoreVMinus1, "ScoreVMinus1");
            AddKeySelect(ksSetWon, "SetWon");
            AddKeySelect(ksTimeOut, "TimeOut");
            // Called only after all key selectors are registered, so the whole set is loaded in
            // one pass.
            KeyT.LoadFromStore("");

            AddColorSelect(csFormBackground, "FormBackground");
            AddColorSelect(csNumberBackground, "NumberBackground");
            AddColorSelect(csScores, "Scores");
            AddColorSelect(csText, "Text");
            AddColorSelect(csPeriodTime, "PeriodTime");
            AddColorSelect(csGamesWon, "GamesWon");
            AddColorSelect(csPossessionLights, "PossessionLights");
            // The "Previous sets" selector uses the option name "Sets", not "SetScores".
            AddColorSelect(csSetScores, "Sets");
            AddColorSelect(csSelectedElement, "SelectedElement");
            ColorT.LoadFromStore("");

            // The option name is spelled "SelectedThicknes", the same as the write in
            // udSelectedThickness_ValueChanged, so the two must change together. The control's
            // range is 0 to 5, and a stored value outside it makes the Value assignment throw.
            udSelectedThickness.Value = System.Convert.ToDecimal(PageOptionStore.get_Text("SelectedThicknes"));
            // Setting control values here can raise their change handlers. Those handlers write
            // back into PageOptionStore the same values just read from it.
            tsTeamNameHome.Text = PageOptionStore.get_Text("TeamNameHome");
            tsTeamNameVisitor.Text = PageOptionStore.get_Text("TeamNameVisitor");
            psTeamLogoHome.Picture = PageOptionStore.get_Picture("TeamLogoHome");
            psTeamLogoVisitor.Picture = PageOptionStore.get_Picture("TeamLogoVisitor");
            psScoreboard.Picture = PageOptionStore.get_Picture("ScoreboardPicture");
            ssBuzzer.Sound = PageOptionStore.get_Sound("Buzzer");
            ssEndOfPeriod.Sound = PageOptionStore.get_Sound("EndOfPeriod");
            ssEndOfTimeout.Sound = PageOptionStore.get_Sound("EndOfTimeOut");
            tsTitle.Text = PageOptionStore.get_Text("Title");
            tsSetsWon.Text = PageOptionStore.get_Text("SetsWon");
            tsPeriodLength.Time = PageOptionStore.get_Time("PeriodLength");
            tsTimeOutLength.Time = PageOptionStore.get_Time("TimeOutLength");
            // PeriodDirection is the one direction option: of the control's two handlers only
            // cdsPeriodDirection_ClockDirectionChanged writes, and it writes this key.
            cdsPeriodDirection.ClockDirectionSetting = PageOptionStore.get_ClockDirection("PeriodDirection");
            // Check boxes are stored as the integer text of CheckState, matching the writes in the
            // Click handlers. For example, "1" becomes Checked and "0" becomes Unchecked.
            chkShowControlScreen.CheckState = (CheckState)System.Convert.ToInt32(PageOptionStore.get_Text("ShowControlScreen"));
            chkSaveWindowState.CheckState = (CheckState)System.Convert.ToInt32(PageOptionStore.get_Text("SaveWindowState"));
            dsDigitType.DigitTypeSetting = PageOptionStore.get_DigitType("DigitType");
            // Remote settings are read from the scoreboard form's live server, not from
            // PageOptionStore.
            GALRARIX.HttpRemote.HttpRemoteServer oRemoteServer = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.m_oRemoteServer;
            RemoteServerToConfig(ref oRemoteServer, ref roRemote);
        }

        /// <summary>
        /// The second subscriber to cdsPeriodDirection.ClockDirectionChanged; it does nothing.
        /// </summary>
        private void dirClockDirection_ClockDirectionChanged(ref GALRARIX.Options.ClockDirectionSelect sender, GALRARIX.Timing.TimeKeeper.CountDirectionEnum NewSetting)
        {
        }

        /// <summary>
        /// Fetches the default sound from the page store and shows it in the control. This handler
        /// itself writes nothing to the store.
        /// </summary>
        private void ssEndOfTimeout_DefaultClicked(ref GALRARIX.Options.SoundSelect sender)
        {
            ssEndOfTimeout.Sound = PageOptionStore.get_SoundDefault("EndOfTimeOut");
        }

        private void ssEndOfTimeout_SoundChanged(ref GALRARIX.Options.SoundSelect sender, string NewSound)
        {
            PageOptionStore.set_Sound("EndOfTimeOut", NewSound);
        }

        private void tsTimeOutLength_TimeChanged(ref GALRARIX.Options.TimeSelect sender, TimeSpan NewTime)
        {
            PageOptionStore.set_Time("TimeOutLength", NewTime);
        }

        private void chkSaveWindowState_Click(object sender, EventArgs e)
        {
            // Handles Click rather than CheckedChanged, so only user clicks are stored. CheckState
            // already reflects the toggle when this runs.
            PageOptionStore.set_Text("SaveWindowState", System.Convert.ToString((int)chkSaveWindowState.CheckState));
        }

        private void cdsPeriodDirection_ClockDirectionChanged(ref GALRARIX.Options.ClockDirectionSelect sender, GALRARIX.Timing.TimeKeeper.CountDirectionEnum NewSetting)
        {
            PageOptionStore.set_ClockDirection("PeriodDirection", NewSetting);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so that frmOptions_FormClosed sees which button
            // ended the dialog.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnResetKeys_Click(object sender, EventArgs e)
        {
            // Only a Yes answer reloads the key selectors from their defaults through KeyT.
            if ((Interaction.MsgBox("Are you sure you want to reset all keys?", MsgBoxStyle.YesNo | MsgBoxStyle.Question, "Reset All Keys?") == MsgBoxResult.Yes))
            {
                KeyT.LoadFromDefaults("");
            }
        }

        private void btnResetColors_Click(object sender, EventArgs e)
        {
            if ((Interaction.MsgBox("Are you sure you want to reset all colors?", MsgBoxStyle.YesNo | MsgBoxStyle.Question, "Reset All Colors?") == MsgBoxResult.Yes))
            {
                ColorT.LoadFromDefaults("");
            }
        }

        private void udSelectedThickness_ValueChanged(object sender, EventArgs e)
        {
            // The decimal is stored as text, so 3 becomes "3", which frmOptions_Load turns back
            // into 3 with Convert.ToDecimal.
            PageOptionStore.set_Text("SelectedThicknes", System.Convert.ToString(udSelectedThickness.Value));
        }

        private void tsTeamNameHome_TextChanged(object sender, EventArgs e)
        {
            PageOptionStore.set_Text("TeamNameHome", tsTeamNameHome.Text);
        }

        private void tsTeamNameVisitor_TextChanged(object sender, EventArgs e)
        {
            PageOptionStore.set_Text("TeamNameVisitor", tsTeamNameVisitor.Text);
        }

        private void psTeamLogoHome_PictureChanged(ref GALRARIX.Options.PictureSelect sender, string NewPicture)
        {
            PageOptionStore.set_Picture("TeamLogoHome", NewPicture);
        }

        private void psTeamLogoVisitor_PictureChanged(ref GALRARIX.Options.PictureSelect sender, string NewPicture)
        {
            PageOptionStore.set_Picture("TeamLogoVisitor", NewPicture);
        }

        private void ssBuzzer_SoundChanged(ref GALRARIX.Options.SoundSelect sender, string NewSound)
        {
            PageOptionStore.set_Sound("Buzzer", NewSound);
        }

        private void ssEndOfPeriod_SoundChanged(ref GALRARIX.Options.SoundSelect sender, string NewSound)
        {
            PageOptionStore.set_Sound("EndOfPeriod", NewSound);
        }

        private void ssBuzzer_DefaultClicked(ref GALRARIX.Options.SoundSelect sender)
        {
            ssBuzzer.Sound = PageOptionStore.get_SoundDefault("Buzzer");
        }

        private void ssEndOfPeriod_DefaultClicked(ref GALRARIX.Options.SoundSelect sender)
        {
            ssEndOfPeriod.Sound = PageOptionStore.get_SoundDefault("EndOfPeriod");
        }

        private void tsTitle_TextChanged(object sender, EventArgs e)
        {
            PageOptionStore.set_Text("Title", tsTitle.Text);
        }

        private void dsDigitType_DigitTypeChanged(ref GALRARIX.Options.DigitTypeSelect sender, GALRARIX.LED.LEDTypeEnum NewSetting)
        {
            PageOptionStore.set_DigitType("DigitType", NewSetting);
        }

        private void tsPeriodLength_TimeChanged(ref GALRARIX.Options.TimeSelect sender, TimeSpan NewTime)
        {
            PageOptionStore.set_Time("PeriodLength", NewTime);
        }

        private void chkShowControlScreen_Click(object sender, EventArgs e)
        {
            // Only the change to Checked is checked against registration feature 1038; unchecking
            // never consults it. If the feature comes back Disable, the box is cleared again
            // before storing, so the store gets "0".
            if ((chkShowControlScreen.CheckState == CheckState.Checked))
            {
                string featureName = "Control Screen";
                if ((modScoreboard.MyReg.FeatureEnable(1038L, ref featureName) == GALRARIX.Registration.RegMain.FeatureStateReturn.Disable))
                {
                    chkShowControlScreen.CheckState = CheckState.Unchecked;
                }
            }
            PageOptionStore.set_Text("ShowControlScreen", System.Convert.ToString((int)chkShowControlScreen.CheckState));
        }

        private void ksBuzzer_Load(object sender, EventArgs e)
        {
        }

        private void psScoreboard_PictureChanged(ref GALRARIX.Options.PictureSelect sender, string NewPicture)
        {
            PageOptionStore.set_Picture("ScoreboardPicture", NewPicture);
        }

        private void btnPrintForm_Click(object sender, EventArgs e)
        {

            // Any dialog result other than Cancel goes on to print.
            if (PrintDialog1.ShowDialog(this) != DialogResult.Cancel)
            {
                PrintForm1.PrinterSettings = PrintDialog1.PrinterSettings;
                // Set after copying the dialog's settings, so landscape always overrides whatever
                // orientation was chosen there.
                PrintForm1.PrinterSettings.DefaultPageSettings.Landscape = true;
                // ClientAreaOnly prints this form's client area: the tab page currently shown plus
                // the OK and Cancel buttons.
                PrintForm1.Print(this, Microsoft.VisualBasic.PowerPacks.Printing.PrintForm.PrintOption.ClientAreaOnly);
            }
        }

        private void tsSetsWon_TextChanged(object sender, EventArgs e)
        {
            PageOptionStore.set_Text("SetsWon", tsSetsWon.Text);
        }

        /// <summary>
        /// Bypasses OK and Cancel: each config change is saved to the registry at once and applied
        /// to the scoreboard's server.
        /// </summary>
        private void roRemote_ConfigChanged()
        {
            RemoteConfigToOptions(ref roRemote, ref modScoreboard.m_oRemoteOptions, "Volleyball Scoreboard Pro");
            GALRARIX.HttpRemote.HttpRemoteServer oRemoteServer = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.m_oRemoteServer;
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.RemoteConfigureServerFromOptions(ref oRemoteServer, ref modScoreboard.m_oRemoteOptions);
        }

        /// <summary>
        /// A start request is turned into a stop request when registration feature 1093 comes back
        /// Disable. A stop request never consults registration.
        /// </summary>
        private void roRemote_RunningChanged(bool NewRunning)
        {
            if ((NewRunning))
            {
                string featureName = "Web Remote";
                if ((modScoreboard.MyReg.FeatureEnable(1093L, ref featureName) == GALRARIX.Registration.RegMain.FeatureStateReturn.Disable))
                {
                    NewRunning = false;
                }
            }

            string programName = "Volleyball Scoreboard Pro";
            GALRARIX.HttpRemote.HttpRemoteServer oRemoteServer = Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.m_oRemoteServer;
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.RemoteSetServerRunning(NewRunning, ref oRemoteServer, ref modScoreboard.m_oRemoteOptions, ref programName);
            // Refreshes the control from the server after the attempt, so it shows the server's
            // real state, including a start that failed.
            RemoteServerToConfigRunningState(ref oRemoteServer, ref roRemote);
            if ((NewRunning))
            {
                // Compares the server's actual state with what was asked for. A requested start
                // that left it stopped gets a message.
                if ((Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.m_oRemoteServer.Running == false))
                {
                    Interaction.MsgBox("The server failed to start.  Try changing the port or selecting Auto.", MsgBoxStyle.Exclamation, Application.ProductName);
                }
            }
        }

        private void RemoteConfigToOptions(ref GALRARIX.HttpRemote.RemoteOptions RemoteConfig, ref GALRARIX.Options.OptionStore RemoteOptions, string ProgramName)
        {
            // Writes to the shared remote option store passed in, not to PageOptionStore, which is
            // why these values are saved here instead of on OK.
            RemoteOptions.set_Text("RemoteUsername", RemoteConfig.Username);
            RemoteOptions.set_Text("RemotePassword", RemoteConfig.Password);
            RemoteOptions.set_Text("RemotePort", System.Convert.ToString(RemoteConfig.Port));
            // Port is stored as its decimal text, for example 8080 becomes "8080", and PortAuto as
            // the Boolean's text, "True" or "False".
            RemoteOptions.set_Text("RemotePortAuto", System.Convert.ToString(RemoteConfig.PortAuto));
            RemoteOptions.SaveToRegistry(ProgramName);
        }


        /// <summary>
        /// Fills every field of the control from the live server. The running state and endpoint
        /// are filled through the helper that roRemote_RunningChanged also uses.
        /// </summary>
        private void RemoteServerToConfig(ref GALRARIX.HttpRemote.HttpRemoteServer RemoteServer, ref GALRARIX.HttpRemote.RemoteOptions RemoteConfig)
        {
            RemoteConfig.Username = RemoteServer.BasicAuthUsername;
            RemoteConfig.Password = RemoteServer.BasicAuthPassword;
            RemoteConfig.PortAuto = RemoteServer.PortAuto;
            RemoteConfig.Port = RemoteServer.Port;
            RemoteServerToConfigRunningState(ref RemoteServer, ref RemoteConfig);
        }

        /// <summary>
        /// Copies only the running state and endpoint, so calling it after a start or stop leaves
        /// the user name, password and port in the control untouched.
        /// </summary>
        private void RemoteServerToConfigRunningState(ref GALRARIX.HttpRemote.HttpRemoteServer RemoteServer, ref GALRARIX.HttpRemote.RemoteOptions RemoteConfig)
        {
            RemoteConfig.Running = RemoteServer.Running;
            RemoteConfig.LocalEndPoint = RemoteServer.LocalEndPoint;
        }
    }
}
