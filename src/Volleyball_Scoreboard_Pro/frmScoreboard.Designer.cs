namespace Volleyball_Scoreboard_Pro {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    partial class frmScoreboard : global::System.Windows.Forms.Form {
        private global::System.ComponentModel.IContainer components;
        private global::Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;
        private global::MD.LED.LEDTime _ledtPeriodTime;
        private global::MD.LED.LEDNumber _lednScoreHome;
        private global::MD.LED.LEDNumber _lednScoreVisitor;
        private global::System.Windows.Forms.Label _lblCreatedBy;
        private global::System.Windows.Forms.Label _lblTeamNameHome;
        private global::System.Windows.Forms.Label _lblTitle;
        private global::System.Windows.Forms.PictureBox _picTeamLogoHome;
        private global::System.Windows.Forms.Label _lblPossHome;
        private global::System.Windows.Forms.Label _lblPossVisitor;
        private global::System.Windows.Forms.Label _lblTeamNameVisitor;
        private global::System.Windows.Forms.PictureBox _picTeamLogoVisitor;
        private global::System.Windows.Forms.Timer _tmrClocks;
        private global::System.Windows.Forms.Timer _tmrReg;
        private global::GALRARIX.Common.Highlight _MyHighlight;
        private global::Microsoft.VisualBasic.PowerPacks.RectangleShape _shpOuter;
        private global::Microsoft.VisualBasic.PowerPacks.RectangleShape _shpInner;
        private global::System.Windows.Forms.Label _Label1;
        private global::System.Windows.Forms.Label _Label2;
        private global::System.Windows.Forms.Label _Label3;
        private global::System.Windows.Forms.Label _Label4;
        private global::System.Windows.Forms.PictureBox _picScoreboard;
        private global::System.Windows.Forms.Label _lblSetsWon;
        private global::System.Windows.Forms.Panel _pnlGame1;
        private global::MD.LED.LEDNumber _lednGame1V;
        private global::MD.LED.LEDNumber _lednGame1H;
        private global::Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer2;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _OvalShape1;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _OvalShape2;
        private global::System.Windows.Forms.Panel _pnlGame4;
        private global::MD.LED.LEDNumber _lednGame4V;
        private global::MD.LED.LEDNumber _lednGame4H;
        private global::Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer3;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _OvalShape3;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _OvalShape4;
        private global::System.Windows.Forms.Panel _pnlGame3;
        private global::MD.LED.LEDNumber _lednGame3V;
        private global::MD.LED.LEDNumber _lednGame3H;
        private global::Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer4;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _OvalShape5;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _OvalShape6;
        private global::MD.LED.LEDNumber _lednGamesWonH;
        private global::MD.LED.LEDNumber _lednGamesWonV;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _OvalShape8;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _OvalShape7;
        private global::Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer5;
        private global::MD.LED.LEDNumber _lednGame2H;
        private global::MD.LED.LEDNumber _lednGame2V;
        private global::System.Windows.Forms.Panel _pnlGame2;
        private global::System.Windows.Forms.Label _lblTimeout;
        internal global::GALRARIX.Common.HelpFile Help;
        private global::GALRARIX.Common.Stretch m_oStretch;
        private global::GALRARIX.Common.WindowState m_WindowState;
        private global::GALRARIX.Common.RedrawCover m_oCover;
        private enum ShowModeEnum {
            ShowLogos,
            ShowSets
        }

        private ShowModeEnum ShowMode;
        private global::MD.HttpRemote.HttpRemoteServer _m_oRemoteServer;
        private global::MD.HttpRemote.ContentTokenHandler _m_oContentTokenHandler;
        private global::MD.Handlers.NumberHandler _hScoreH;
        private global::MD.Handlers.NumberHandler _hScoreV;
        private global::MD.Handlers.NumberHandler _hGame1H;
        private global::MD.Handlers.NumberHandler _hGame1V;
        private global::MD.Handlers.NumberHandler _hGame2H;
        private global::MD.Handlers.NumberHandler _hGame2V;
        private global::MD.Handlers.NumberHandler _hGame3H;
        private global::MD.Handlers.NumberHandler _hGame3V;
        private global::MD.Handlers.NumberHandler _hGame4H;
        private global::MD.Handlers.NumberHandler _hGame4V;
        private global::MD.Handlers.NumberHandler _hGamesWonH;
        private global::MD.Handlers.NumberHandler _hGamesWonV;
        private global::MD.Handlers.TimeHandler _hPeriodTime;
        private global::MD.Handlers.TimeHandler _hTimeOutTime;
        private global::GALRARIX.Common.PlaySound psEndOfPeriodBuzzer;
        private global::GALRARIX.Common.PlaySound psEndOfTimeOutHorn;
        private global::GALRARIX.Common.PlaySound psBuzzer;
        private global::GALRARIX.Common.TextAutoSize tasTitle;
        private global::GALRARIX.Common.TextAutoSize tasTeamNames;
        private global::GALRARIX.Common.TextAutoSize tasSetsWon;
        private global::MD.HttpRemote.RemoteNumber _m_oRemoteScoreH;
        private global::MD.HttpRemote.RemoteNumber _m_oRemoteScoreV;
        private global::MD.HttpRemote.RemoteNumber _m_oRemoteGame1H;
        private global::MD.HttpRemote.RemoteNumber _m_oRemoteGame1V;
        private global::MD.HttpRemote.RemoteNumber _m_oRemoteGame2H;
        private global::MD.HttpRemote.RemoteNumber _m_oRemoteGame2V;
        private global::MD.HttpRemote.RemoteNumber _m_oRemoteGame3H;
        private global::MD.HttpRemote.RemoteNumber _m_oRemoteGame3V;
        private global::MD.HttpRemote.RemoteNumber _m_oRemoteGame4H;
        private global::MD.HttpRemote.RemoteNumber _m_oRemoteGame4V;
        private global::MD.HttpRemote.RemoteNumber _m_oRemoteGamesWonH;
        private global::MD.HttpRemote.RemoteNumber _m_oRemoteGamesWonV;
        private global::MD.HttpRemote.RemoteTime _m_oRemotePeriodTime;
        private global::MD.HttpRemote.RemoteButton _m_oRemotePeriodTimeStartStop;
        private global::MD.HttpRemote.RemoteButton _m_oRemotePeriodTimeReset;
        private global::MD.HttpRemote.RemoteButton _m_oRemoteGameClock;
        private global::MD.HttpRemote.RemoteButton _m_oRemoteTimeout;
        private global::MD.HttpRemote.RemoteButton _m_oRemotePossessionLeft;
        private global::MD.HttpRemote.RemoteButton _m_oRemotePossessionNone;
        private global::MD.HttpRemote.RemoteButton _m_oRemotePossessionRight;
        private global::MD.HttpRemote.RemoteButton _m_oRemoteBuzzerToggle;
        private global::MD.HttpRemote.RemoteButton _m_oRemoteSetWon;
        private global::MD.HttpRemote.RemoteButton _m_oRemoteNewGame;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxScoreHChange;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxScoreVChange;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxGamesWonHChange;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxGamesWonVChange;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxPeriodTimeChange;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxGameClockChange;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxPossession;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxBuzzer;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxSetActions;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxPeriodTimeStartStop;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxTimeoutChange;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxScoreHSet;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxScoreVSet;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxGame1HSet;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxGame1VSet;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxGame2HSet;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxGame2VSet;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxGame3HSet;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxGame3VSet;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxGame4HSet;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxGame4VSet;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxGamesWonHSet;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxGamesWonVSet;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxPeriodTimeSet;
        private global::MD.HttpRemote.RemoteGroupBox _m_oRemoteBoxOtherActions;
        private bool ShowClockTime;
        private enum PossEnum {
            Left,
            Right,
            None
        }

        private PossEnum PossIndicator;
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try {
                if ((disposing && (components != null))) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }
    }
}
