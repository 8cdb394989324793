using MD;
using GALRARIX.Common;
using MD.Handlers;
using MD.Handlers.EventArguments;
using MD.LED;
using MD.Options;
using MD.Timing;
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Management;

namespace Volleyball_Scoreboard_Pro
{
    partial class frmScoreboard
    {
        private void SetOptionColor(Control ctlTarget, Type typTarget, string strProperty, string strOption)
        {
            object objColor = modScoreboard.SBOptions.get_Color(strOption);
            Collection colItems = null;
            CommonFunctions.SetProperty(ref ctlTarget, ref typTarget, ref strProperty, ref objColor, ref colItems);
            modScoreboard.SBOptions.set_Color(strOption, objColor == null ? default(Color) : (Color)objColor);
        }

        private void ApplyOptions()
        {
            var blnHideControlForm = Conversion.Val(modScoreboard.SBOptions.get_Text("ShowControlScreen")) == 1;
            this.BackColor = modScoreboard.SBOptions.get_Color("FormBackground");
            My.MyProject.Forms.frmController.BackColor = modScoreboard.SBOptions.get_Color("FormBackground");
            SetOptionColor(this, typeof(LEDNumber), "BackColor", "NumberBackground");
            SetOptionColor(My.MyProject.Forms.frmController, typeof(LEDNumber), "BackColor", "NumberBackground");
            this.ledtPeriodTime.ForeColor = modScoreboard.SBOptions.get_Color("PeriodTime");
            My.MyProject.Forms.frmController.ledtPeriodTime.ForeColor = modScoreboard.SBOptions.get_Color("PeriodTime");
            this.ledtPeriodTime.BackColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            My.MyProject.Forms.frmController.ledtPeriodTime.BackColor = modScoreboard.SBOptions.get_Color("NumberBackground");
            this.ledtPeriodTime.SeparatorColor = modScoreboard.SBOptions.get_Color("Text");
            My.MyProject.Forms.frmController.ledtPeriodTime.SeparatorColor = modScoreboard.SBOptions.get_Color("Text");
            SetOptionColor(this, typeof(Label), "ForeColor", "Text");
            SetOptionColor(My.MyProject.Forms.frmController, typeof(Label), "ForeColor", "Text");
            SetOptionColor(this, typeof(Panel), "BackColor", "NumberBackground");
            SetOptionColor(My.MyProject.Forms.frmController, typeof(Panel), "BackColor", "FormBackground");

            SetOptionColor(this, typeof(Microsoft.VisualBasic.PowerPacks.OvalShape), "FillColor", "Text");
            SetOptionColor(My.MyProject.Forms.frmController, typeof(Microsoft.VisualBasic.PowerPacks.OvalShape), "FillColor", "Text");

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

            MyHighlight.Thickness = Convert.ToInt64(Math.Round(Conversion.Val(modScoreboard.SBOptions.get_Text("SelectedThicknes"))));
            My.MyProject.Forms.frmController.MyHighlight.Thickness = Convert.ToInt64(Math.Round(Conversion.Val(modScoreboard.SBOptions.get_Text("SelectedThicknes"))));
            MyHighlight.HideHighlight = blnHideControlForm;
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

            psEndOfPeriodBuzzer.SoundLocation = modScoreboard.SBOptions.get_Sound("EndOfPeriod");
            psBuzzer.SoundLocation = modScoreboard.SBOptions.get_Sound("Buzzer");
            psEndOfTimeOutHorn.SoundLocation = modScoreboard.SBOptions.get_Sound("EndOfTimeOut");

            Collection colItems = null;
            CommonFunctions.SetDigitType(this, modScoreboard.SBOptions.get_DigitType("DigitType"), ref colItems);
            colItems = null;
            CommonFunctions.SetDigitType(My.MyProject.Forms.frmController, modScoreboard.SBOptions.get_DigitType("DigitType"), ref colItems);

            hPeriodTime.CountDirection = modScoreboard.SBOptions.get_ClockDirection("PeriodDirection");
            hPeriodTime.CountUpToTime = modScoreboard.SBOptions.get_Time("PeriodLength");
            if (modScoreboard.SBOptions.get_ClockDirection("PeriodDirection") == TimeKeeper.CountDirectionEnum.Down)
            {
                hPeriodTime.DecimalsUnderMinute = 1;
            }
            else {
                hPeriodTime.DecimalsUnderMinute = 0;
            }

            My.MyProject.Forms.frmController.tsPeriodTime.ForeColor = modScoreboard.SBOptions.get_Color("Text");

            this.UpdatePossession();

            hGame1H.ClearKey = modScoreboard.SBOptions["ClearValue"];
            hGame1V.ClearKey = modScoreboard.SBOptions["ClearValue"];
            hGame2H.ClearKey = modScoreboard.SBOptions["ClearValue"];
            hGame2V.ClearKey = modScoreboard.SBOptions["ClearValue"];
            hGame3H.ClearKey = modScoreboard.SBOptions["ClearValue"];
            hGame3V.ClearKey = modScoreboard.SBOptions["ClearValue"];
            hGame4H.ClearKey = modScoreboard.SBOptions["ClearValue"];
            hGame4V.ClearKey = modScoreboard.SBOptions["ClearValue"];

            hTimeOutTime.CountUpToTime = modScoreboard.SBOptions.get_Time("TimeOutLength");
            if (blnHideControlForm)
                My.MyProject.Forms.frmController.Show();
            else
                My.MyProject.Forms.frmController.Hide();
        }

        internal void frmScoreboard_KeyUp(object sender, KeyEventArgs e)
        {
            Keys KeyPressed;
            KeyPressed = e.KeyCode;

            if (KeyPressed == modScoreboard.SBOptions["Buzzer"])
            {
                this.BuzzerStop();
            }
        }
    }
}
