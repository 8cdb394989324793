using System.Collections.Generic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;

namespace Volleyball_Scoreboard_Pro {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    partial class frmScoreboard : global::System.Windows.Forms.Form {
        private global::System.ComponentModel.IContainer components;
        private global::Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;
        private global::GALRARIX.LED.LEDTime _ledtPeriodTime;
        private global::GALRARIX.LED.LEDNumber _lednScoreHome;
        private global::GALRARIX.LED.LEDNumber _lednScoreVisitor;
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
        private global::GALRARIX.LED.LEDNumber _lednGame1V;
        private global::GALRARIX.LED.LEDNumber _lednGame1H;
        private global::Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer2;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _OvalShape1;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _OvalShape2;
        private global::System.Windows.Forms.Panel _pnlGame4;
        private global::GALRARIX.LED.LEDNumber _lednGame4V;
        private global::GALRARIX.LED.LEDNumber _lednGame4H;
        private global::Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer3;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _OvalShape3;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _OvalShape4;
        private global::System.Windows.Forms.Panel _pnlGame3;
        private global::GALRARIX.LED.LEDNumber _lednGame3V;
        private global::GALRARIX.LED.LEDNumber _lednGame3H;
        private global::Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer4;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _OvalShape5;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _OvalShape6;
        private global::GALRARIX.LED.LEDNumber _lednGamesWonH;
        private global::GALRARIX.LED.LEDNumber _lednGamesWonV;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _OvalShape8;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _OvalShape7;
        private global::Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer5;
        private global::GALRARIX.LED.LEDNumber _lednGame2H;
        private global::GALRARIX.LED.LEDNumber _lednGame2V;
        private global::System.Windows.Forms.Panel _pnlGame2;
        private global::System.Windows.Forms.Label _lblTimeout;
        internal global::GALRARIX.Common.HelpFile Help;
        private global::GALRARIX.Common.Stretch m_oStretch;
        private global::GALRARIX.Common.WindowState m_WindowState;
        private global::GALRARIX.Common.RedrawCover m_oCover;
        private enum ShowModeEnum {
            ShowLogos,
            ShowSets,
            Period,
            Timeout
        }

        private ShowModeEnum ShowMode;
        private global::GALRARIX.HttpRemote.HttpRemoteServer _m_oRemoteServer;
        private global::GALRARIX.HttpRemote.ContentTokenHandler _m_oContentTokenHandler;
        private global::GALRARIX.Handlers.NumberHandler _hScoreH;
        private global::GALRARIX.Handlers.NumberHandler _hScoreV;
        private global::GALRARIX.Handlers.NumberHandler _hGame1H;
        private global::GALRARIX.Handlers.NumberHandler _hGame1V;
        private global::GALRARIX.Handlers.NumberHandler _hGame2H;
        private global::GALRARIX.Handlers.NumberHandler _hGame2V;
        private global::GALRARIX.Handlers.NumberHandler _hGame3H;
        private global::GALRARIX.Handlers.NumberHandler _hGame3V;
        private global::GALRARIX.Handlers.NumberHandler _hGame4H;
        private global::GALRARIX.Handlers.NumberHandler _hGame4V;
        private global::GALRARIX.Handlers.NumberHandler _hGamesWonH;
        private global::GALRARIX.Handlers.NumberHandler _hGamesWonV;
        private global::GALRARIX.Handlers.TimeHandler _hPeriodTime;
        private global::GALRARIX.Handlers.TimeHandler _hTimeOutTime;
        private global::GALRARIX.Common.PlaySound psEndOfPeriodBuzzer;
        private global::GALRARIX.Common.PlaySound psEndOfTimeOutHorn;
        private global::GALRARIX.Common.PlaySound psBuzzer;
        private global::GALRARIX.Common.TextAutoSize tasTitle;
        private global::GALRARIX.Common.TextAutoSize tasTeamNames;
        private global::GALRARIX.Common.TextAutoSize tasSetsWon;
        private global::GALRARIX.HttpRemote.RemoteNumber _m_oRemoteScoreH;
        private global::GALRARIX.HttpRemote.RemoteNumber _m_oRemoteScoreV;
        private global::GALRARIX.HttpRemote.RemoteNumber _m_oRemoteGame1H;
        private global::GALRARIX.HttpRemote.RemoteNumber _m_oRemoteGame1V;
        private global::GALRARIX.HttpRemote.RemoteNumber _m_oRemoteGame2H;
        private global::GALRARIX.HttpRemote.RemoteNumber _m_oRemoteGame2V;
        private global::GALRARIX.HttpRemote.RemoteNumber _m_oRemoteGame3H;
        private global::GALRARIX.HttpRemote.RemoteNumber _m_oRemoteGame3V;
        private global::GALRARIX.HttpRemote.RemoteNumber _m_oRemoteGame4H;
        private global::GALRARIX.HttpRemote.RemoteNumber _m_oRemoteGame4V;
        private global::GALRARIX.HttpRemote.RemoteNumber _m_oRemoteGamesWonH;
        private global::GALRARIX.HttpRemote.RemoteNumber _m_oRemoteGamesWonV;
        private global::GALRARIX.HttpRemote.RemoteTime _m_oRemotePeriodTime;
        private global::GALRARIX.HttpRemote.RemoteButton _m_oRemotePeriodTimeStartStop;
        private global::GALRARIX.HttpRemote.RemoteButton _m_oRemotePeriodTimeReset;
        private global::GALRARIX.HttpRemote.RemoteButton _m_oRemoteGameClock;
        private global::GALRARIX.HttpRemote.RemoteButton _m_oRemoteTimeout;
        private global::GALRARIX.HttpRemote.RemoteButton _m_oRemotePossessionLeft;
        private global::GALRARIX.HttpRemote.RemoteButton _m_oRemotePossessionNone;
        private global::GALRARIX.HttpRemote.RemoteButton _m_oRemotePossessionRight;
        private global::GALRARIX.HttpRemote.RemoteButton _m_oRemoteBuzzerToggle;
        private global::GALRARIX.HttpRemote.RemoteButton _m_oRemoteSetWon;
        private global::GALRARIX.HttpRemote.RemoteButton _m_oRemoteNewGame;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxScoreHChange;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxScoreVChange;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxGamesWonHChange;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxGamesWonVChange;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxPeriodTimeChange;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxGameClockChange;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxPossession;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxBuzzer;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxSetActions;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxPeriodTimeStartStop;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxTimeoutChange;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxScoreHSet;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxScoreVSet;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxGame1HSet;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxGame1VSet;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxGame2HSet;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxGame2VSet;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxGame3HSet;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxGame3VSet;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxGame4HSet;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxGame4VSet;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxGamesWonHSet;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxGamesWonVSet;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxPeriodTimeSet;
        private global::GALRARIX.HttpRemote.RemoteGroupBox _m_oRemoteBoxOtherActions;
        private bool ShowClockTime;
        private enum PossEnum {
            Left,
            Right,
            None
        }

        private PossEnum PossIndicator;

        public frmScoreboard()
        {
            Load += frmScoreboard_Load;
            Shown += frmScoreboard_Shown;
            SizeChanged += frmScoreboard_SizeChanged;
            KeyDown += frmScoreboard_KeyDown;
            KeyUp += frmScoreboard_KeyUp;
            FormClosing += frmScoreboard_FormClosing;
            // The handler properties attach their events in their setters, so the handlers are
            // assigned through them.
            hScoreH = new global::GALRARIX.Handlers.NumberHandler();
            hScoreV = new global::GALRARIX.Handlers.NumberHandler();
            hGame1H = new global::GALRARIX.Handlers.NumberHandler();
            hGame1V = new global::GALRARIX.Handlers.NumberHandler();
            hGame2H = new global::GALRARIX.Handlers.NumberHandler();
            hGame2V = new global::GALRARIX.Handlers.NumberHandler();
            hGame3H = new global::GALRARIX.Handlers.NumberHandler();
            hGame3V = new global::GALRARIX.Handlers.NumberHandler();
            hGame4H = new global::GALRARIX.Handlers.NumberHandler();
            hGame4V = new global::GALRARIX.Handlers.NumberHandler();
            hGamesWonH = new global::GALRARIX.Handlers.NumberHandler();
            hGamesWonV = new global::GALRARIX.Handlers.NumberHandler();
            hPeriodTime = new global::GALRARIX.Handlers.TimeHandler();
            hTimeOutTime = new global::GALRARIX.Handlers.TimeHandler();
            psEndOfPeriodBuzzer = new global::GALRARIX.Common.PlaySound();
            psEndOfTimeOutHorn = new global::GALRARIX.Common.PlaySound();
            psBuzzer = new global::GALRARIX.Common.PlaySound();
            Help = new global::GALRARIX.Common.HelpFile();
            global::System.Windows.Forms.Control coverTarget = this;
            // RedrawCover takes the form by ref, so it is passed through a local.
            m_oCover = new global::GALRARIX.Common.RedrawCover(ref coverTarget);
            m_oRemoteServer = new global::GALRARIX.HttpRemote.HttpRemoteServer();
            m_oContentTokenHandler = new global::GALRARIX.HttpRemote.ContentTokenHandler();
            InitializeComponent();
        }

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

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScoreboard));
			this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.shpInner = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.shpOuter = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.ledtPeriodTime = new GALRARIX.LED.LEDTime();
			this.lednScoreHome = new GALRARIX.LED.LEDNumber();
			this.lednScoreVisitor = new GALRARIX.LED.LEDNumber();
			this.lblCreatedBy = new System.Windows.Forms.Label();
			this.lblTeamNameHome = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.picTeamLogoHome = new System.Windows.Forms.PictureBox();
			this.lblPossHome = new System.Windows.Forms.Label();
			this.lblPossVisitor = new System.Windows.Forms.Label();
			this.lblTeamNameVisitor = new System.Windows.Forms.Label();
			this.picTeamLogoVisitor = new System.Windows.Forms.PictureBox();
			this.tmrClocks = new System.Windows.Forms.Timer(this.components);
			this.tmrReg = new System.Windows.Forms.Timer(this.components);
			this.MyHighlight = new GALRARIX.Common.Highlight();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.picScoreboard = new System.Windows.Forms.PictureBox();
			this.lblSetsWon = new System.Windows.Forms.Label();
			this.pnlGame1 = new System.Windows.Forms.Panel();
			this.lednGame1V = new GALRARIX.LED.LEDNumber();
			this.lednGame1H = new GALRARIX.LED.LEDNumber();
			this.ShapeContainer2 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.OvalShape2 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape1 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.pnlGame4 = new System.Windows.Forms.Panel();
			this.lednGame4V = new GALRARIX.LED.LEDNumber();
			this.lednGame4H = new GALRARIX.LED.LEDNumber();
			this.ShapeContainer3 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.OvalShape3 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape4 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.pnlGame3 = new System.Windows.Forms.Panel();
			this.lednGame3V = new GALRARIX.LED.LEDNumber();
			this.lednGame3H = new GALRARIX.LED.LEDNumber();
			this.ShapeContainer4 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.OvalShape5 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape6 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.lednGamesWonH = new GALRARIX.LED.LEDNumber();
			this.lednGamesWonV = new GALRARIX.LED.LEDNumber();
			this.OvalShape8 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape7 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.ShapeContainer5 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.lednGame2H = new GALRARIX.LED.LEDNumber();
			this.lednGame2V = new GALRARIX.LED.LEDNumber();
			this.pnlGame2 = new System.Windows.Forms.Panel();
			this.lblTimeout = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoHome).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoVisitor).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.picScoreboard).BeginInit();
			this.pnlGame1.SuspendLayout();
			this.pnlGame4.SuspendLayout();
			this.pnlGame3.SuspendLayout();
			this.pnlGame2.SuspendLayout();
			this.SuspendLayout();
			// 
			// ShapeContainer1
			// 
			this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.ShapeContainer1.Name = "ShapeContainer1";
			this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.shpInner, this.shpOuter });
			this.ShapeContainer1.Size = new System.Drawing.Size(952, 532);
			this.ShapeContainer1.TabIndex = 0;
			this.ShapeContainer1.TabStop = false;
			// 
			// shpInner
			// 
			this.shpInner.BorderColor = System.Drawing.Color.White;
			this.shpInner.BorderWidth = 7;
			this.shpInner.CornerRadius = 15;
			this.shpInner.Location = new System.Drawing.Point(321, 65);
			this.shpInner.Name = "shpInner";
			this.shpInner.SelectionColor = System.Drawing.Color.Transparent;
			this.shpInner.Size = new System.Drawing.Size(310, 127);
			// 
			// shpOuter
			// 
			this.shpOuter.BorderColor = System.Drawing.Color.White;
			this.shpOuter.BorderWidth = 7;
			this.shpOuter.Location = new System.Drawing.Point(12, 65);
			this.shpOuter.Name = "shpOuter";
			this.shpOuter.SelectionColor = System.Drawing.Color.Transparent;
			this.shpOuter.Size = new System.Drawing.Size(928, 457);
			// 
			// ledtPeriodTime
			// 
			this.ledtPeriodTime.BackColor = System.Drawing.Color.Black;
			this.ledtPeriodTime.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.ledtPeriodTime.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ledtPeriodTime.FontSize = 92;
			this.ledtPeriodTime.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ledtPeriodTime.Location = new System.Drawing.Point(333, 74);
			this.ledtPeriodTime.Name = "ledtPeriodTime";
			this.ledtPeriodTime.PaddingHoriz = 8;
			this.ledtPeriodTime.PaddingSeparator = 10;
			this.ledtPeriodTime.PaddingVertical = 8;
			this.ledtPeriodTime.Parts = new long[] { 99, 99 };
			this.ledtPeriodTime.SeparatorColor = System.Drawing.Color.White;
			this.ledtPeriodTime.ShowSeparators = true;
			this.ledtPeriodTime.Size = new System.Drawing.Size(286, 108);
			this.ledtPeriodTime.Spacing = 18;
			this.ledtPeriodTime.TabIndex = 0;
			this.ledtPeriodTime.Text = "59:59";
			this.ledtPeriodTime.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Interpreted;
			// 
			// lednScoreHome
			// 
			this.lednScoreHome.BackColor = System.Drawing.Color.Black;
			this.lednScoreHome.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednScoreHome.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednScoreHome.FontSize = 92;
			this.lednScoreHome.ForeColor = System.Drawing.Color.Red;
			this.lednScoreHome.Location = new System.Drawing.Point(97, 233);
			this.lednScoreHome.MaxValue = 99;
			this.lednScoreHome.Name = "lednScoreHome";
			this.lednScoreHome.PaddingHoriz = 10;
			this.lednScoreHome.PaddingVertical = 10;
			this.lednScoreHome.Size = new System.Drawing.Size(140, 112);
			this.lednScoreHome.Spacing = 18;
			this.lednScoreHome.TabIndex = 1;
			this.lednScoreHome.Text = "8";
			// 
			// lednScoreVisitor
			// 
			this.lednScoreVisitor.BackColor = System.Drawing.Color.Black;
			this.lednScoreVisitor.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednScoreVisitor.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednScoreVisitor.FontSize = 92;
			this.lednScoreVisitor.ForeColor = System.Drawing.Color.Red;
			this.lednScoreVisitor.Location = new System.Drawing.Point(715, 233);
			this.lednScoreVisitor.MaxValue = 99;
			this.lednScoreVisitor.Name = "lednScoreVisitor";
			this.lednScoreVisitor.PaddingHoriz = 10;
			this.lednScoreVisitor.PaddingVertical = 10;
			this.lednScoreVisitor.Size = new System.Drawing.Size(140, 112);
			this.lednScoreVisitor.Spacing = 18;
			this.lednScoreVisitor.TabIndex = 4;
			this.lednScoreVisitor.Text = "8";
			// 
			// lblCreatedBy
			// 
			this.lblCreatedBy.AutoSize = true;
			this.lblCreatedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCreatedBy.ForeColor = System.Drawing.Color.White;
			this.lblCreatedBy.Location = new System.Drawing.Point(373, 239);
			this.lblCreatedBy.Name = "lblCreatedBy";
			this.lblCreatedBy.Size = new System.Drawing.Size(206, 20);
			this.lblCreatedBy.TabIndex = 5;
			this.lblCreatedBy.Text = "www.sportsdisplays.example";
			this.lblCreatedBy.UseMnemonic = false;
			// 
			// lblTeamNameHome
			// 
			this.lblTeamNameHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTeamNameHome.ForeColor = System.Drawing.Color.White;
			this.lblTeamNameHome.Location = new System.Drawing.Point(27, 180);
			this.lblTeamNameHome.Name = "lblTeamNameHome";
			this.lblTeamNameHome.Size = new System.Drawing.Size(281, 45);
			this.lblTeamNameHome.TabIndex = 6;
			this.lblTeamNameHome.Text = "Team 1 Kicks g";
			this.lblTeamNameHome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTeamNameHome.UseMnemonic = false;
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 35.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitle.ForeColor = System.Drawing.Color.White;
			this.lblTitle.Location = new System.Drawing.Point(8, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(937, 58);
			this.lblTitle.TabIndex = 11;
			this.lblTitle.Text = "Lakeview Sports Arena";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTitle.UseMnemonic = false;
			// 
			// picTeamLogoHome
			// 
			this.picTeamLogoHome.Location = new System.Drawing.Point(27, 74);
			this.picTeamLogoHome.Name = "picTeamLogoHome";
			this.picTeamLogoHome.Size = new System.Drawing.Size(281, 103);
			this.picTeamLogoHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picTeamLogoHome.TabIndex = 12;
			this.picTeamLogoHome.TabStop = false;
			// 
			// lblPossHome
			// 
			this.lblPossHome.AutoSize = true;
			this.lblPossHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPossHome.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lblPossHome.Location = new System.Drawing.Point(305, 223);
			this.lblPossHome.Name = "lblPossHome";
			this.lblPossHome.Size = new System.Drawing.Size(52, 55);
			this.lblPossHome.TabIndex = 13;
			this.lblPossHome.Text = "<";
			// 
			// lblPossVisitor
			// 
			this.lblPossVisitor.AutoSize = true;
			this.lblPossVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPossVisitor.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lblPossVisitor.Location = new System.Drawing.Point(596, 223);
			this.lblPossVisitor.Name = "lblPossVisitor";
			this.lblPossVisitor.Size = new System.Drawing.Size(52, 55);
			this.lblPossVisitor.TabIndex = 14;
			this.lblPossVisitor.Text = ">";
			// 
			// lblTeamNameVisitor
			// 
			this.lblTeamNameVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTeamNameVisitor.ForeColor = System.Drawing.Color.White;
			this.lblTeamNameVisitor.Location = new System.Drawing.Point(645, 180);
			this.lblTeamNameVisitor.Name = "lblTeamNameVisitor";
			this.lblTeamNameVisitor.Size = new System.Drawing.Size(281, 45);
			this.lblTeamNameVisitor.TabIndex = 15;
			this.lblTeamNameVisitor.Text = "Team 1 Kicks g";
			this.lblTeamNameVisitor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTeamNameVisitor.UseMnemonic = false;
			// 
			// picTeamLogoVisitor
			// 
			this.picTeamLogoVisitor.Location = new System.Drawing.Point(645, 74);
			this.picTeamLogoVisitor.Name = "picTeamLogoVisitor";
			this.picTeamLogoVisitor.Size = new System.Drawing.Size(281, 103);
			this.picTeamLogoVisitor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picTeamLogoVisitor.TabIndex = 16;
			this.picTeamLogoVisitor.TabStop = false;
			// 
			// tmrClocks
			// 
			this.tmrClocks.Enabled = true;
			this.tmrClocks.Interval = 50;
			// 
			// tmrReg
			// 
			this.tmrReg.Interval = 240000;
			// 
			// MyHighlight
			// 
			this.MyHighlight.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.MyHighlight.HideHighlight = false;
			this.MyHighlight.Location = new System.Drawing.Point(690, 352);
			this.MyHighlight.Name = "MyHighlight";
			this.MyHighlight.Size = new System.Drawing.Size(83, 39);
			this.MyHighlight.TabIndex = 17;
			this.MyHighlight.TabStop = false;
			this.MyHighlight.Thickness = 0;
			this.MyHighlight.ThicknessProportion = 1f;
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.ForeColor = System.Drawing.Color.White;
			this.Label1.Location = new System.Drawing.Point(114, 375);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(31, 33);
			this.Label1.TabIndex = 20;
			this.Label1.Text = "1";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label2.ForeColor = System.Drawing.Color.White;
			this.Label2.Location = new System.Drawing.Point(807, 375);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(31, 33);
			this.Label2.TabIndex = 21;
			this.Label2.Text = "4";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Label3
			// 
			this.Label3.AutoSize = true;
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label3.ForeColor = System.Drawing.Color.White;
			this.Label3.Location = new System.Drawing.Point(576, 375);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(31, 33);
			this.Label3.TabIndex = 24;
			this.Label3.Text = "3";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Label4
			// 
			this.Label4.AutoSize = true;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label4.ForeColor = System.Drawing.Color.White;
			this.Label4.Location = new System.Drawing.Point(345, 375);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(31, 33);
			this.Label4.TabIndex = 25;
			this.Label4.Text = "2";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// picScoreboard
			// 
			this.picScoreboard.Location = new System.Drawing.Point(387, 326);
			this.picScoreboard.Name = "picScoreboard";
			this.picScoreboard.Size = new System.Drawing.Size(179, 77);
			this.picScoreboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picScoreboard.TabIndex = 32;
			this.picScoreboard.TabStop = false;
			// 
			// lblSetsWon
			// 
			this.lblSetsWon.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSetsWon.ForeColor = System.Drawing.Color.White;
			this.lblSetsWon.Location = new System.Drawing.Point(387, 285);
			this.lblSetsWon.Name = "lblSetsWon";
			this.lblSetsWon.Size = new System.Drawing.Size(179, 33);
			this.lblSetsWon.TabIndex = 33;
			this.lblSetsWon.Text = "Sets Won";
			this.lblSetsWon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSetsWon.UseMnemonic = false;
			// 
			// pnlGame1
			// 
			this.pnlGame1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.pnlGame1.Controls.Add(this.lednGame1V);
			this.pnlGame1.Controls.Add(this.lednGame1H);
			this.pnlGame1.Controls.Add(this.ShapeContainer2);
			this.pnlGame1.Location = new System.Drawing.Point(24, 411);
			this.pnlGame1.Name = "pnlGame1";
			this.pnlGame1.Size = new System.Drawing.Size(210, 100);
			this.pnlGame1.TabIndex = 34;
			// 
			// lednGame1V
			// 
			this.lednGame1V.BackColor = System.Drawing.Color.Black;
			this.lednGame1V.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednGame1V.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednGame1V.FontSize = 64;
			this.lednGame1V.ForeColor = System.Drawing.Color.Yellow;
			this.lednGame1V.Location = new System.Drawing.Point(115, 13);
			this.lednGame1V.MaxValue = 99;
			this.lednGame1V.Name = "lednGame1V";
			this.lednGame1V.PaddingHoriz = 5;
			this.lednGame1V.PaddingVertical = 5;
			this.lednGame1V.Size = new System.Drawing.Size(92, 74);
			this.lednGame1V.Spacing = 10;
			this.lednGame1V.TabIndex = 1;
			this.lednGame1V.Text = "18";
			// 
			// lednGame1H
			// 
			this.lednGame1H.BackColor = System.Drawing.Color.Black;
			this.lednGame1H.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednGame1H.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednGame1H.FontSize = 64;
			this.lednGame1H.ForeColor = System.Drawing.Color.Yellow;
			this.lednGame1H.Location = new System.Drawing.Point(2, 13);
			this.lednGame1H.MaxValue = 99;
			this.lednGame1H.Name = "lednGame1H";
			this.lednGame1H.PaddingHoriz = 5;
			this.lednGame1H.PaddingVertical = 5;
			this.lednGame1H.Size = new System.Drawing.Size(92, 74);
			this.lednGame1H.Spacing = 10;
			this.lednGame1H.TabIndex = 0;
			this.lednGame1H.Text = "21";
			// 
			// ShapeContainer2
			// 
			this.ShapeContainer2.Location = new System.Drawing.Point(0, 0);
			this.ShapeContainer2.Margin = new System.Windows.Forms.Padding(0);
			this.ShapeContainer2.Name = "ShapeContainer2";
			this.ShapeContainer2.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.OvalShape2, this.OvalShape1 });
			this.ShapeContainer2.Size = new System.Drawing.Size(210, 100);
			this.ShapeContainer2.TabIndex = 2;
			this.ShapeContainer2.TabStop = false;
			// 
			// OvalShape2
			// 
			this.OvalShape2.BorderColor = System.Drawing.Color.Transparent;
			this.OvalShape2.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
			this.OvalShape2.FillColor = System.Drawing.Color.White;
			this.OvalShape2.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.OvalShape2.Location = new System.Drawing.Point(97, 67);
			this.OvalShape2.Name = "OvalShape2";
			this.OvalShape2.Size = new System.Drawing.Size(13, 13);
			// 
			// OvalShape1
			// 
			this.OvalShape1.BorderColor = System.Drawing.Color.Transparent;
			this.OvalShape1.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
			this.OvalShape1.FillColor = System.Drawing.Color.White;
			this.OvalShape1.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.OvalShape1.Location = new System.Drawing.Point(97, 21);
			this.OvalShape1.Name = "OvalShape1";
			this.OvalShape1.Size = new System.Drawing.Size(13, 13);
			// 
			// pnlGame4
			// 
			this.pnlGame4.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.pnlGame4.Controls.Add(this.lednGame4V);
			this.pnlGame4.Controls.Add(this.lednGame4H);
			this.pnlGame4.Controls.Add(this.ShapeContainer3);
			this.pnlGame4.Location = new System.Drawing.Point(717, 411);
			this.pnlGame4.Name = "pnlGame4";
			this.pnlGame4.Size = new System.Drawing.Size(210, 100);
			this.pnlGame4.TabIndex = 35;
			// 
			// lednGame4V
			// 
			this.lednGame4V.BackColor = System.Drawing.Color.Black;
			this.lednGame4V.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednGame4V.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednGame4V.FontSize = 64;
			this.lednGame4V.ForeColor = System.Drawing.Color.Yellow;
			this.lednGame4V.Location = new System.Drawing.Point(115, 13);
			this.lednGame4V.MaxValue = 99;
			this.lednGame4V.Name = "lednGame4V";
			this.lednGame4V.PaddingHoriz = 5;
			this.lednGame4V.PaddingVertical = 5;
			this.lednGame4V.Size = new System.Drawing.Size(92, 74);
			this.lednGame4V.Spacing = 10;
			this.lednGame4V.TabIndex = 1;
			this.lednGame4V.Text = "18";
			// 
			// lednGame4H
			// 
			this.lednGame4H.BackColor = System.Drawing.Color.Black;
			this.lednGame4H.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednGame4H.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednGame4H.FontSize = 64;
			this.lednGame4H.ForeColor = System.Drawing.Color.Yellow;
			this.lednGame4H.Location = new System.Drawing.Point(2, 13);
			this.lednGame4H.MaxValue = 99;
			this.lednGame4H.Name = "lednGame4H";
			this.lednGame4H.PaddingHoriz = 5;
			this.lednGame4H.PaddingVertical = 5;
			this.lednGame4H.Size = new System.Drawing.Size(92, 74);
			this.lednGame4H.Spacing = 10;
			this.lednGame4H.TabIndex = 0;
			this.lednGame4H.Text = "21";
			// 
			// ShapeContainer3
			// 
			this.ShapeContainer3.Location = new System.Drawing.Point(0, 0);
			this.ShapeContainer3.Margin = new System.Windows.Forms.Padding(0);
			this.ShapeContainer3.Name = "ShapeContainer3";
			this.ShapeContainer3.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.OvalShape3, this.OvalShape4 });
			this.ShapeContainer3.Size = new System.Drawing.Size(210, 100);
			this.ShapeContainer3.TabIndex = 2;
			this.ShapeContainer3.TabStop = false;
			// 
			// OvalShape3
			// 
			this.OvalShape3.BorderColor = System.Drawing.Color.Transparent;
			this.OvalShape3.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
			this.OvalShape3.FillColor = System.Drawing.Color.White;
			this.OvalShape3.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.OvalShape3.Location = new System.Drawing.Point(97, 67);
			this.OvalShape3.Name = "OvalShape2";
			this.OvalShape3.Size = new System.Drawing.Size(13, 13);
			// 
			// OvalShape4
			// 
			this.OvalShape4.BorderColor = System.Drawing.Color.Transparent;
			this.OvalShape4.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
			this.OvalShape4.FillColor = System.Drawing.Color.White;
			this.OvalShape4.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.OvalShape4.Location = new System.Drawing.Point(97, 21);
			this.OvalShape4.Name = "OvalShape1";
			this.OvalShape4.Size = new System.Drawing.Size(13, 13);
			// 
			// pnlGame3
			// 
			this.pnlGame3.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.pnlGame3.Controls.Add(this.lednGame3V);
			this.pnlGame3.Controls.Add(this.lednGame3H);
			this.pnlGame3.Controls.Add(this.ShapeContainer4);
			this.pnlGame3.Location = new System.Drawing.Point(486, 411);
			this.pnlGame3.Name = "pnlGame3";
			this.pnlGame3.Size = new System.Drawing.Size(210, 100);
			this.pnlGame3.TabIndex = 35;
			// 
			// lednGame3V
			// 
			this.lednGame3V.BackColor = System.Drawing.Color.Black;
			this.lednGame3V.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednGame3V.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednGame3V.FontSize = 64;
			this.lednGame3V.ForeColor = System.Drawing.Color.Yellow;
			this.lednGame3V.Location = new System.Drawing.Point(115, 13);
			this.lednGame3V.MaxValue = 99;
			this.lednGame3V.Name = "lednGame3V";
			this.lednGame3V.PaddingHoriz = 5;
			this.lednGame3V.PaddingVertical = 5;
			this.lednGame3V.Size = new System.Drawing.Size(92, 74);
			this.lednGame3V.Spacing = 10;
			this.lednGame3V.TabIndex = 1;
			this.lednGame3V.Text = "18";
			// 
			// lednGame3H
			// 
			this.lednGame3H.BackColor = System.Drawing.Color.Black;
			this.lednGame3H.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednGame3H.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednGame3H.FontSize = 64;
			this.lednGame3H.ForeColor = System.Drawing.Color.Yellow;
			this.lednGame3H.Location = new System.Drawing.Point(2, 13);
			this.lednGame3H.MaxValue = 99;
			this.lednGame3H.Name = "lednGame3H";
			this.lednGame3H.PaddingHoriz = 5;
			this.lednGame3H.PaddingVertical = 5;
			this.lednGame3H.Size = new System.Drawing.Size(92, 74);
			this.lednGame3H.Spacing = 10;
			this.lednGame3H.TabIndex = 0;
			this.lednGame3H.Text = "21";
			// 
			// ShapeContainer4
			// 
			this.ShapeContainer4.Location = new System.Drawing.Point(0, 0);
			this.ShapeContainer4.Margin = new System.Windows.Forms.Padding(0);
			this.ShapeContainer4.Name = "ShapeContainer4";
			this.ShapeContainer4.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.OvalShape5, this.OvalShape6 });
			this.ShapeContainer4.Size = new System.Drawing.Size(210, 100);
			this.ShapeContainer4.TabIndex = 2;
			this.ShapeContainer4.TabStop = false;
			// 
			// OvalShape5
			// 
			this.OvalShape5.BorderColor = System.Drawing.Color.Transparent;
			this.OvalShape5.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
			this.OvalShape5.FillColor = System.Drawing.Color.White;
			this.OvalShape5.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.OvalShape5.Location = new System.Drawing.Point(97, 67);
			this.OvalShape5.Name = "OvalShape2";
			this.OvalShape5.Size = new System.Drawing.Size(13, 13);
			// 
			// OvalShape6
			// 
			this.OvalShape6.BorderColor = System.Drawing.Color.Transparent;
			this.OvalShape6.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
			this.OvalShape6.FillColor = System.Drawing.Color.White;
			this.OvalShape6.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.OvalShape6.Location = new System.Drawing.Point(97, 21);
			this.OvalShape6.Name = "OvalShape1";
			this.OvalShape6.Size = new System.Drawing.Size(13, 13);
			// 
			// lednGamesWonH
			// 
			this.lednGamesWonH.BackColor = System.Drawing.Color.Black;
			this.lednGamesWonH.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednGamesWonH.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednGamesWonH.FontSize = 70;
			this.lednGamesWonH.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednGamesWonH.Location = new System.Drawing.Point(329, 283);
			this.lednGamesWonH.MaxValue = 9;
			this.lednGamesWonH.Name = "lednGamesWonH";
			this.lednGamesWonH.PaddingHoriz = 5;
			this.lednGamesWonH.PaddingVertical = 5;
			this.lednGamesWonH.Size = new System.Drawing.Size(49, 80);
			this.lednGamesWonH.Spacing = 10;
			this.lednGamesWonH.TabIndex = 2;
			this.lednGamesWonH.Text = "8";
			// 
			// lednGamesWonV
			// 
			this.lednGamesWonV.BackColor = System.Drawing.Color.Black;
			this.lednGamesWonV.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednGamesWonV.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednGamesWonV.FontSize = 70;
			this.lednGamesWonV.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lednGamesWonV.Location = new System.Drawing.Point(575, 283);
			this.lednGamesWonV.MaxValue = 9;
			this.lednGamesWonV.Name = "lednGamesWonV";
			this.lednGamesWonV.PaddingHoriz = 5;
			this.lednGamesWonV.PaddingVertical = 5;
			this.lednGamesWonV.Size = new System.Drawing.Size(49, 80);
			this.lednGamesWonV.Spacing = 10;
			this.lednGamesWonV.TabIndex = 3;
			this.lednGamesWonV.Text = "8";
			// 
			// OvalShape8
			// 
			this.OvalShape8.BorderColor = System.Drawing.Color.Transparent;
			this.OvalShape8.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
			this.OvalShape8.FillColor = System.Drawing.Color.White;
			this.OvalShape8.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.OvalShape8.Location = new System.Drawing.Point(97, 21);
			this.OvalShape8.Name = "OvalShape1";
			this.OvalShape8.Size = new System.Drawing.Size(13, 13);
			// 
			// OvalShape7
			// 
			this.OvalShape7.BorderColor = System.Drawing.Color.Transparent;
			this.OvalShape7.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
			this.OvalShape7.FillColor = System.Drawing.Color.White;
			this.OvalShape7.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
			this.OvalShape7.Location = new System.Drawing.Point(97, 67);
			this.OvalShape7.Name = "OvalShape2";
			this.OvalShape7.Size = new System.Drawing.Size(13, 13);
			// 
			// ShapeContainer5
			// 
			this.ShapeContainer5.Location = new System.Drawing.Point(0, 0);
			this.ShapeContainer5.Margin = new System.Windows.Forms.Padding(0);
			this.ShapeContainer5.Name = "ShapeContainer5";
			this.ShapeContainer5.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.OvalShape7, this.OvalShape8 });
			this.ShapeContainer5.Size = new System.Drawing.Size(210, 100);
			this.ShapeContainer5.TabIndex = 2;
			this.ShapeContainer5.TabStop = false;
			// 
			// lednGame2H
			// 
			this.lednGame2H.BackColor = System.Drawing.Color.Black;
			this.lednGame2H.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednGame2H.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednGame2H.FontSize = 64;
			this.lednGame2H.ForeColor = System.Drawing.Color.Yellow;
			this.lednGame2H.Location = new System.Drawing.Point(2, 13);
			this.lednGame2H.MaxValue = 99;
			this.lednGame2H.Name = "lednGame2H";
			this.lednGame2H.PaddingHoriz = 5;
			this.lednGame2H.PaddingVertical = 5;
			this.lednGame2H.Size = new System.Drawing.Size(92, 74);
			this.lednGame2H.Spacing = 10;
			this.lednGame2H.TabIndex = 0;
			this.lednGame2H.Text = "21";
			// 
			// lednGame2V
			// 
			this.lednGame2V.BackColor = System.Drawing.Color.Black;
			this.lednGame2V.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			this.lednGame2V.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lednGame2V.FontSize = 64;
			this.lednGame2V.ForeColor = System.Drawing.Color.Yellow;
			this.lednGame2V.Location = new System.Drawing.Point(115, 13);
			this.lednGame2V.MaxValue = 99;
			this.lednGame2V.Name = "lednGame2V";
			this.lednGame2V.PaddingHoriz = 5;
			this.lednGame2V.PaddingVertical = 5;
			this.lednGame2V.Size = new System.Drawing.Size(92, 74);
			this.lednGame2V.Spacing = 10;
			this.lednGame2V.TabIndex = 1;
			this.lednGame2V.Text = "18";
			// 
			// pnlGame2
			// 
			this.pnlGame2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.pnlGame2.Controls.Add(this.lednGame2V);
			this.pnlGame2.Controls.Add(this.lednGame2H);
			this.pnlGame2.Controls.Add(this.ShapeContainer5);
			this.pnlGame2.Location = new System.Drawing.Point(255, 411);
			this.pnlGame2.Name = "pnlGame2";
			this.pnlGame2.Size = new System.Drawing.Size(210, 100);
			this.pnlGame2.TabIndex = 35;
			// 
			// lblTimeout
			// 
			this.lblTimeout.AutoSize = true;
			this.lblTimeout.BackColor = System.Drawing.Color.Black;
			this.lblTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTimeout.ForeColor = System.Drawing.Color.Red;
			this.lblTimeout.Location = new System.Drawing.Point(450, 203);
			this.lblTimeout.Name = "lblTimeout";
			this.lblTimeout.Size = new System.Drawing.Size(52, 31);
			this.lblTimeout.TabIndex = 72;
			this.lblTimeout.Text = "TO";
			this.lblTimeout.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblTimeout.Visible = false;
			// 
			// frmScoreboard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.ClientSize = new System.Drawing.Size(952, 532);
			this.Controls.Add(this.lblTimeout);
			this.Controls.Add(this.lednGamesWonV);
			this.Controls.Add(this.lednGamesWonH);
			this.Controls.Add(this.pnlGame2);
			this.Controls.Add(this.pnlGame3);
			this.Controls.Add(this.pnlGame4);
			this.Controls.Add(this.pnlGame1);
			this.Controls.Add(this.lblSetsWon);
			this.Controls.Add(this.picScoreboard);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.picTeamLogoVisitor);
			this.Controls.Add(this.lblTeamNameVisitor);
			this.Controls.Add(this.lblPossVisitor);
			this.Controls.Add(this.picTeamLogoHome);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblTeamNameHome);
			this.Controls.Add(this.lblCreatedBy);
			this.Controls.Add(this.lednScoreVisitor);
			this.Controls.Add(this.lednScoreHome);
			this.Controls.Add(this.ledtPeriodTime);
			this.Controls.Add(this.MyHighlight);
			this.Controls.Add(this.lblPossHome);
			this.Controls.Add(this.ShapeContainer1);
			this.Cursor = System.Windows.Forms.Cursors.Cross;
			this.DoubleBuffered = true;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.Name = "frmScoreboard";
			this.Text = "Scoreboard - Volleyball Scoreboard Pro";
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoHome).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picTeamLogoVisitor).EndInit();
			((System.ComponentModel.ISupportInitialize)this.picScoreboard).EndInit();
			this.pnlGame1.ResumeLayout(false);
			this.pnlGame4.ResumeLayout(false);
			this.pnlGame3.ResumeLayout(false);
			this.pnlGame2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1 {
			get { return _ShapeContainer1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ShapeContainer1 = value; }
		}
		internal virtual GALRARIX.LED.LEDTime ledtPeriodTime {
			get { return _ledtPeriodTime; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.EventHandler(HighlightElement_Enter);
				if (_ledtPeriodTime != null) {
					_ledtPeriodTime.Enter -= evHandler;
				}
				_ledtPeriodTime = value;
				if (_ledtPeriodTime != null) {
					_ledtPeriodTime.Enter += evHandler;
				}
			}
		}
		internal virtual GALRARIX.LED.LEDNumber lednScoreHome {
			get { return _lednScoreHome; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.EventHandler(HighlightElement_Enter);
				if (_lednScoreHome != null) {
					_lednScoreHome.Enter -= evHandler;
				}
				_lednScoreHome = value;
				if (_lednScoreHome != null) {
					_lednScoreHome.Enter += evHandler;
				}
			}
		}
		internal virtual GALRARIX.LED.LEDNumber lednScoreVisitor {
			get { return _lednScoreVisitor; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.EventHandler(HighlightElement_Enter);
				if (_lednScoreVisitor != null) {
					_lednScoreVisitor.Enter -= evHandler;
				}
				_lednScoreVisitor = value;
				if (_lednScoreVisitor != null) {
					_lednScoreVisitor.Enter += evHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblCreatedBy {
			get { return _lblCreatedBy; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.EventHandler(lblCreatedBy_Click);
				if (_lblCreatedBy != null) {
					_lblCreatedBy.Click -= evHandler;
				}
				_lblCreatedBy = value;
				if (_lblCreatedBy != null) {
					_lblCreatedBy.Click += evHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblTeamNameHome {
			get { return _lblTeamNameHome; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblTeamNameHome = value; }
		}
		internal virtual System.Windows.Forms.Label lblTitle {
			get { return _lblTitle; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblTitle = value; }
		}
		internal virtual System.Windows.Forms.PictureBox picTeamLogoHome {
			get { return _picTeamLogoHome; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _picTeamLogoHome = value; }
		}
		internal virtual System.Windows.Forms.Label lblPossHome {
			get { return _lblPossHome; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.EventHandler(lblPossHome_Click);
				if (_lblPossHome != null) {
					_lblPossHome.Click -= evHandler;
				}
				_lblPossHome = value;
				if (_lblPossHome != null) {
					_lblPossHome.Click += evHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblPossVisitor {
			get { return _lblPossVisitor; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.EventHandler(lblPossVisitor_Click);
				if (_lblPossVisitor != null) {
					_lblPossVisitor.Click -= evHandler;
				}
				_lblPossVisitor = value;
				if (_lblPossVisitor != null) {
					_lblPossVisitor.Click += evHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Label lblTeamNameVisitor {
			get { return _lblTeamNameVisitor; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblTeamNameVisitor = value; }
		}
		internal virtual System.Windows.Forms.PictureBox picTeamLogoVisitor {
			get { return _picTeamLogoVisitor; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _picTeamLogoVisitor = value; }
		}
		internal virtual System.Windows.Forms.Timer tmrClocks {
			get { return _tmrClocks; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.EventHandler(tmrClocks_Tick);
				if (_tmrClocks != null) {
					_tmrClocks.Tick -= evHandler;
				}
				_tmrClocks = value;
				if (_tmrClocks != null) {
					_tmrClocks.Tick += evHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Timer tmrReg {
			get { return _tmrReg; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.EventHandler(tmrReg_Tick);
				if (_tmrReg != null) {
					_tmrReg.Tick -= evHandler;
				}
				_tmrReg = value;
				if (_tmrReg != null) {
					_tmrReg.Tick += evHandler;
				}
			}
		}
		internal virtual GALRARIX.Common.Highlight MyHighlight {
			get { return _MyHighlight; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _MyHighlight = value; }
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpOuter {
			get { return _shpOuter; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.Windows.Forms.PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
				var evHandler1 = new System.EventHandler(HighlightNothing_Enter);
				if (_shpOuter != null) {
					_shpOuter.PreviewKeyDown -= evHandler;
					_shpOuter.Enter -= evHandler1;
				}
				_shpOuter = value;
				if (_shpOuter != null) {
					_shpOuter.PreviewKeyDown += evHandler;
					_shpOuter.Enter += evHandler1;
				}
			}
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpInner {
			get { return _shpInner; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.Windows.Forms.PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
				var evHandler1 = new System.EventHandler(HighlightNothing_Enter);
				if (_shpInner != null) {
					_shpInner.PreviewKeyDown -= evHandler;
					_shpInner.Enter -= evHandler1;
				}
				_shpInner = value;
				if (_shpInner != null) {
					_shpInner.PreviewKeyDown += evHandler;
					_shpInner.Enter += evHandler1;
				}
			}
		}
		internal virtual System.Windows.Forms.Label Label1 {
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		internal virtual System.Windows.Forms.Label Label2 {
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}
		internal virtual System.Windows.Forms.Label Label3 {
			get { return _Label3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label3 = value; }
		}
		internal virtual System.Windows.Forms.Label Label4 {
			get { return _Label4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label4 = value; }
		}
		
		internal virtual System.Windows.Forms.PictureBox picScoreboard {
			get { return _picScoreboard; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _picScoreboard = value; }
		}

		#region "Scoreboard" Controls
		internal virtual System.Windows.Forms.Label lblSetsWon {
			get { return _lblSetsWon; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblSetsWon = value; }
		}
		internal virtual System.Windows.Forms.Panel pnlGame1 {
			get { return _pnlGame1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _pnlGame1 = value; }
		}
		internal virtual GALRARIX.LED.LEDNumber lednGame1V {
			get { return _lednGame1V; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.EventHandler(HighlightElement_Enter);
				if (_lednGame1V != null) {
					_lednGame1V.Enter -= evHandler;
				}
				_lednGame1V = value;
				if (_lednGame1V != null) {
					_lednGame1V.Enter += evHandler;
				}
			}
		}
		internal virtual GALRARIX.LED.LEDNumber lednGame1H {
			get { return _lednGame1H; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.EventHandler(HighlightElement_Enter);
				if (_lednGame1H != null) {
					_lednGame1H.Enter -= evHandler;
				}
				_lednGame1H = value;
				if (_lednGame1H != null) {
					_lednGame1H.Enter += evHandler;
				}
			}
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer2 {
			get { return _ShapeContainer2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ShapeContainer2 = value; }
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape OvalShape1 {
			get { return _OvalShape1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.Windows.Forms.PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
				var evHandler1 = new System.EventHandler(HighlightNothing_Enter);
				if (_OvalShape1 != null) {
					_OvalShape1.PreviewKeyDown -= evHandler;
					_OvalShape1.Enter -= evHandler1;
				}
				_OvalShape1 = value;
				if (_OvalShape1 != null) {
					_OvalShape1.PreviewKeyDown += evHandler;
					_OvalShape1.Enter += evHandler1;
				}
			}
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape OvalShape2 {
			get { return _OvalShape2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.Windows.Forms.PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
				var evHandler1 = new System.EventHandler(HighlightNothing_Enter);
				if (_OvalShape2 != null) {
					_OvalShape2.PreviewKeyDown -= evHandler;
					_OvalShape2.Enter -= evHandler1;
				}
				_OvalShape2 = value;
				if (_OvalShape2 != null) {
					_OvalShape2.PreviewKeyDown += evHandler;
					_OvalShape2.Enter += evHandler1;
				}
			}
		}
		internal virtual System.Windows.Forms.Panel pnlGame4 {
			get { return _pnlGame4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _pnlGame4 = value; }
		}
		internal virtual GALRARIX.LED.LEDNumber lednGame4V {
			get { return _lednGame4V; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.EventHandler(HighlightElement_Enter);
				if (_lednGame4V != null) {
					_lednGame4V.Enter -= evHandler;
				}
				_lednGame4V = value;
				if (_lednGame4V != null) {
					_lednGame4V.Enter += evHandler;
				}
			}
		}
		internal virtual GALRARIX.LED.LEDNumber lednGame4H {
			get { return _lednGame4H; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.EventHandler(HighlightElement_Enter);
				if (_lednGame4H != null) {
					_lednGame4H.Enter -= evHandler;
				}
				_lednGame4H = value;
				if (_lednGame4H != null) {
					_lednGame4H.Enter += evHandler;
				}
			}
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer3 {
			get { return _ShapeContainer3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ShapeContainer3 = value; }
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape OvalShape3 {
			get { return _OvalShape3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.Windows.Forms.PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
				var evHandler1 = new System.EventHandler(HighlightNothing_Enter);
				if (_OvalShape3 != null) {
					_OvalShape3.PreviewKeyDown -= evHandler;
					_OvalShape3.Enter -= evHandler1;
				}
				_OvalShape3 = value;
				if (_OvalShape3 != null) {
					_OvalShape3.PreviewKeyDown += evHandler;
					_OvalShape3.Enter += evHandler1;
				}
			}
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape OvalShape4 {
			get { return _OvalShape4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.Windows.Forms.PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
				var evHandler1 = new System.EventHandler(HighlightNothing_Enter);
				if (_OvalShape4 != null) {
					_OvalShape4.PreviewKeyDown -= evHandler;
					_OvalShape4.Enter -= evHandler1;
				}
				_OvalShape4 = value;
				if (_OvalShape4 != null) {
					_OvalShape4.PreviewKeyDown += evHandler;
					_OvalShape4.Enter += evHandler1;
				}
			}
		}
		internal virtual System.Windows.Forms.Panel pnlGame3 {
			get { return _pnlGame3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _pnlGame3 = value; }
		}
		internal virtual GALRARIX.LED.LEDNumber lednGame3V {
			get { return _lednGame3V; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.EventHandler(HighlightElement_Enter);
				if (_lednGame3V != null) {
					_lednGame3V.Enter -= evHandler;
				}
				_lednGame3V = value;
				if (_lednGame3V != null) {
					_lednGame3V.Enter += evHandler;
				}
			}
		}
		internal virtual GALRARIX.LED.LEDNumber lednGame3H {
			get { return _lednGame3H; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.EventHandler(HighlightElement_Enter);
				if (_lednGame3H != null) {
					_lednGame3H.Enter -= evHandler;
				}
				_lednGame3H = value;
				if (_lednGame3H != null) {
					_lednGame3H.Enter += evHandler;
				}
			}
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer4 {
			get { return _ShapeContainer4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ShapeContainer4 = value; }
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape OvalShape5 {
			get { return _OvalShape5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.Windows.Forms.PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
				var evHandler1 = new System.EventHandler(HighlightNothing_Enter);
				if (_OvalShape5 != null) {
					_OvalShape5.PreviewKeyDown -= evHandler;
					_OvalShape5.Enter -= evHandler1;
				}
				_OvalShape5 = value;
				if (_OvalShape5 != null) {
					_OvalShape5.PreviewKeyDown += evHandler;
					_OvalShape5.Enter += evHandler1;
				}
			}
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape OvalShape6 {
			get { return _OvalShape6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.Windows.Forms.PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
				var evHandler1 = new System.EventHandler(HighlightNothing_Enter);
				if (_OvalShape6 != null) {
					_OvalShape6.PreviewKeyDown -= evHandler;
					_OvalShape6.Enter -= evHandler1;
				}
				_OvalShape6 = value;
				if (_OvalShape6 != null) {
					_OvalShape6.PreviewKeyDown += evHandler;
					_OvalShape6.Enter += evHandler1;
				}
			}
		}
		internal virtual GALRARIX.LED.LEDNumber lednGamesWonH {
			get { return _lednGamesWonH; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.EventHandler(HighlightElement_Enter);
				if (_lednGamesWonH != null) {
					_lednGamesWonH.Enter -= evHandler;
				}
				_lednGamesWonH = value;
				if (_lednGamesWonH != null) {
					_lednGamesWonH.Enter += evHandler;
				}
			}
		}
		internal virtual GALRARIX.LED.LEDNumber lednGamesWonV {
			get { return _lednGamesWonV; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.EventHandler(HighlightElement_Enter);
				if (_lednGamesWonV != null) {
					_lednGamesWonV.Enter -= evHandler;
				}
				_lednGamesWonV = value;
				if (_lednGamesWonV != null) {
					_lednGamesWonV.Enter += evHandler;
				}
			}
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape OvalShape8 {
			get { return _OvalShape8; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.Windows.Forms.PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
				var evHandler1 = new System.EventHandler(HighlightNothing_Enter);
				if (_OvalShape8 != null) {
					_OvalShape8.PreviewKeyDown -= evHandler;
					_OvalShape8.Enter -= evHandler1;
				}
				_OvalShape8 = value;
				if (_OvalShape8 != null) {
					_OvalShape8.PreviewKeyDown += evHandler;
					_OvalShape8.Enter += evHandler1;
				}
			}
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape OvalShape7 {
			get { return _OvalShape7; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.Windows.Forms.PreviewKeyDownEventHandler(ArrowKeys_PreviewKeyDown);
				var evHandler1 = new System.EventHandler(HighlightNothing_Enter);
				if (_OvalShape7 != null) {
					_OvalShape7.PreviewKeyDown -= evHandler;
					_OvalShape7.Enter -= evHandler1;
				}
				_OvalShape7 = value;
				if (_OvalShape7 != null) {
					_OvalShape7.PreviewKeyDown += evHandler;
					_OvalShape7.Enter += evHandler1;
				}
			}
		}
		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer5 {
			get { return _ShapeContainer5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ShapeContainer5 = value; }
		}
		internal virtual GALRARIX.LED.LEDNumber lednGame2H {
			get { return _lednGame2H; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.EventHandler(HighlightElement_Enter);
				if (_lednGame2H != null) {
					_lednGame2H.Enter -= evHandler;
				}
				_lednGame2H = value;
				if (_lednGame2H != null) {
					_lednGame2H.Enter += evHandler;
				}
			}
		}
		internal virtual GALRARIX.LED.LEDNumber lednGame2V {
			get { return _lednGame2V; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new System.EventHandler(HighlightElement_Enter);
				if (_lednGame2V != null) {
					_lednGame2V.Enter -= evHandler;
				}
				_lednGame2V = value;
				if (_lednGame2V != null) {
					_lednGame2V.Enter += evHandler;
				}
			}
		}
		internal virtual System.Windows.Forms.Panel pnlGame2 {
			get { return _pnlGame2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _pnlGame2 = value; }
		}
		#endregion

		internal virtual System.Windows.Forms.Label lblTimeout {
			get { return _lblTimeout; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblTimeout = value; }
		}

		#region GALRARIX Framework Components
		internal virtual GALRARIX.HttpRemote.HttpRemoteServer m_oRemoteServer {
			get { return _m_oRemoteServer; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteServer = value; }
		}
		private GALRARIX.HttpRemote.ContentTokenHandler m_oContentTokenHandler {
			get { return _m_oContentTokenHandler; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oContentTokenHandler = value; }
		}
		internal virtual GALRARIX.Handlers.NumberHandler hScoreH {
			get { return _hScoreH; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _hScoreH = value; }
		}
		internal virtual GALRARIX.Handlers.NumberHandler hScoreV {
			get { return _hScoreV; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _hScoreV = value; }
		}
		internal virtual GALRARIX.Handlers.NumberHandler hGame1H {
			get { return _hGame1H; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler(hGame1H_ValueChanged);
				if (_hGame1H != null) {
					_hGame1H.ValueChanged -= evHandler;
				}
				_hGame1H = value;
				if (_hGame1H != null) {
					_hGame1H.ValueChanged += evHandler;
				}
			}
		}
		internal virtual GALRARIX.Handlers.NumberHandler hGame1V {
			get { return _hGame1V; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler(hGame1V_ValueChanged);
				if (_hGame1V != null) {
					_hGame1V.ValueChanged -= evHandler;
				}
				_hGame1V = value;
				if (_hGame1V != null) {
					_hGame1V.ValueChanged += evHandler;
				}
			}
		}
		internal virtual GALRARIX.Handlers.NumberHandler hGame2H {
			get { return _hGame2H; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler(hGame2H_ValueChanged);
				if (_hGame2H != null) {
					_hGame2H.ValueChanged -= evHandler;
				}
				_hGame2H = value;
				if (_hGame2H != null) {
					_hGame2H.ValueChanged += evHandler;
				}
			}
		}
		internal virtual GALRARIX.Handlers.NumberHandler hGame2V {
			get { return _hGame2V; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler(hGame2V_ValueChanged);
				if (_hGame2V != null) {
					_hGame2V.ValueChanged -= evHandler;
				}
				_hGame2V = value;
				if (_hGame2V != null) {
					_hGame2V.ValueChanged += evHandler;
				}
			}
		}
		internal virtual GALRARIX.Handlers.NumberHandler hGame3H {
			get { return _hGame3H; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler(hGame3H_ValueChanged);
				if (_hGame3H != null) {
					_hGame3H.ValueChanged -= evHandler;
				}
				_hGame3H = value;
				if (_hGame3H != null) {
					_hGame3H.ValueChanged += evHandler;
				}
			}
		}
		internal virtual GALRARIX.Handlers.NumberHandler hGame3V {
			get { return _hGame3V; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler(hGame3V_ValueChanged);
				if (_hGame3V != null) {
					_hGame3V.ValueChanged -= evHandler;
				}
				_hGame3V = value;
				if (_hGame3V != null) {
					_hGame3V.ValueChanged += evHandler;
				}
			}
		}
		internal virtual GALRARIX.Handlers.NumberHandler hGame4H {
			get { return _hGame4H; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler(hGame4H_ValueChanged);
				if (_hGame4H != null) {
					_hGame4H.ValueChanged -= evHandler;
				}
				_hGame4H = value;
				if (_hGame4H != null) {
					_hGame4H.ValueChanged += evHandler;
				}
			}
		}
		internal virtual GALRARIX.Handlers.NumberHandler hGame4V {
			get { return _hGame4V; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.Handlers.NumberHandler.ValueChangedEventHandler(hGame4V_ValueChanged);
				if (_hGame4V != null) {
					_hGame4V.ValueChanged -= evHandler;
				}
				_hGame4V = value;
				if (_hGame4V != null) {
					_hGame4V.ValueChanged += evHandler;
				}
			}
		}
		internal virtual GALRARIX.Handlers.NumberHandler hGamesWonH {
			get { return _hGamesWonH; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _hGamesWonH = value; }
		}
		internal virtual GALRARIX.Handlers.NumberHandler hGamesWonV {
			get { return _hGamesWonV; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _hGamesWonV = value; }
		}
		internal virtual GALRARIX.Handlers.TimeHandler hPeriodTime {
			get { return _hPeriodTime; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.Handlers.TimeHandler.RunningChangedEventHandler(hPeriodTime_RunningChanged);
				var evHandler1 = new GALRARIX.Handlers.TimeHandler.TimeTickedEventHandler(hPeriodTime_TimeTicked);
				if (_hPeriodTime != null) {
					_hPeriodTime.RunningChanged -= evHandler;
					_hPeriodTime.TimeTicked -= evHandler1;
				}
				_hPeriodTime = value;
				if (_hPeriodTime != null) {
					_hPeriodTime.RunningChanged += evHandler;
					_hPeriodTime.TimeTicked += evHandler1;
				}
			}
		}
		internal virtual GALRARIX.Handlers.TimeHandler hTimeOutTime {
			get { return _hTimeOutTime; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.Handlers.TimeHandler.RunningChangedEventHandler(hTimeOutTime_RunningChanged);
				if (_hTimeOutTime != null) {
					_hTimeOutTime.RunningChanged -= evHandler;
				}
				_hTimeOutTime = value;
				if (_hTimeOutTime != null) {
					_hTimeOutTime.RunningChanged += evHandler;
				}
			}
		}
		private GALRARIX.HttpRemote.RemoteNumber m_oRemoteScoreH {
			get { return _m_oRemoteScoreH; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteScoreH = value; }
		}
		private GALRARIX.HttpRemote.RemoteNumber m_oRemoteScoreV {
			get { return _m_oRemoteScoreV; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteScoreV = value; }
		}
		private GALRARIX.HttpRemote.RemoteNumber m_oRemoteGame1H {
			get { return _m_oRemoteGame1H; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteGame1H = value; }
		}
		private GALRARIX.HttpRemote.RemoteNumber m_oRemoteGame1V {
			get { return _m_oRemoteGame1V; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteGame1V = value; }
		}
		private GALRARIX.HttpRemote.RemoteNumber m_oRemoteGame2H {
			get { return _m_oRemoteGame2H; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteGame2H = value; }
		}
		private GALRARIX.HttpRemote.RemoteNumber m_oRemoteGame2V {
			get { return _m_oRemoteGame2V; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteGame2V = value; }
		}
		private GALRARIX.HttpRemote.RemoteNumber m_oRemoteGame3H {
			get { return _m_oRemoteGame3H; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteGame3H = value; }
		}
		private GALRARIX.HttpRemote.RemoteNumber m_oRemoteGame3V {
			get { return _m_oRemoteGame3V; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteGame3V = value; }
		}
		private GALRARIX.HttpRemote.RemoteNumber m_oRemoteGame4H {
			get { return _m_oRemoteGame4H; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteGame4H = value; }
		}
		private GALRARIX.HttpRemote.RemoteNumber m_oRemoteGame4V {
			get { return _m_oRemoteGame4V; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteGame4V = value; }
		}
		private GALRARIX.HttpRemote.RemoteNumber m_oRemoteGamesWonH {
			get { return _m_oRemoteGamesWonH; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteGamesWonH = value; }
		}
		private GALRARIX.HttpRemote.RemoteNumber m_oRemoteGamesWonV {
			get { return _m_oRemoteGamesWonV; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteGamesWonV = value; }
		}
		private GALRARIX.HttpRemote.RemoteTime m_oRemotePeriodTime {
			get { return _m_oRemotePeriodTime; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemotePeriodTime = value; }
		}
		private GALRARIX.HttpRemote.RemoteButton m_oRemotePeriodTimeStartStop {
			get { return _m_oRemotePeriodTimeStartStop; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.HttpRemote.RemoteButton.ClickEventHandler(m_oRemotePeriodTimeStartStop_Click);
				if (_m_oRemotePeriodTimeStartStop != null) {
					_m_oRemotePeriodTimeStartStop.Click -= evHandler;
				}
				_m_oRemotePeriodTimeStartStop = value;
				if (_m_oRemotePeriodTimeStartStop != null) {
					_m_oRemotePeriodTimeStartStop.Click += evHandler;
				}
			}
		}
		private GALRARIX.HttpRemote.RemoteButton m_oRemotePeriodTimeReset {
			get { return _m_oRemotePeriodTimeReset; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.HttpRemote.RemoteButton.ClickEventHandler(m_oRemotePeriodTimeReset_Click);
				if (_m_oRemotePeriodTimeReset != null) {
					_m_oRemotePeriodTimeReset.Click -= evHandler;
				}
				_m_oRemotePeriodTimeReset = value;
				if (_m_oRemotePeriodTimeReset != null) {
					_m_oRemotePeriodTimeReset.Click += evHandler;
				}
			}
		}
		private GALRARIX.HttpRemote.RemoteButton m_oRemoteGameClock {
			get { return _m_oRemoteGameClock; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.HttpRemote.RemoteButton.ClickEventHandler(m_oRemoteGameClock_Click);
				if (_m_oRemoteGameClock != null) {
					_m_oRemoteGameClock.Click -= evHandler;
				}
				_m_oRemoteGameClock = value;
				if (_m_oRemoteGameClock != null) {
					_m_oRemoteGameClock.Click += evHandler;
				}
			}
		}
		private GALRARIX.HttpRemote.RemoteButton m_oRemoteTimeout {
			get { return _m_oRemoteTimeout; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.HttpRemote.RemoteButton.ClickEventHandler(m_oRemoteTimeout_Click);
				if (_m_oRemoteTimeout != null) {
					_m_oRemoteTimeout.Click -= evHandler;
				}
				_m_oRemoteTimeout = value;
				if (_m_oRemoteTimeout != null) {
					_m_oRemoteTimeout.Click += evHandler;
				}
			}
		}
		private GALRARIX.HttpRemote.RemoteButton m_oRemotePossessionLeft {
			get { return _m_oRemotePossessionLeft; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.HttpRemote.RemoteButton.ClickEventHandler(m_oRemotePossessionLeft_Click);
				if (_m_oRemotePossessionLeft != null) {
					_m_oRemotePossessionLeft.Click -= evHandler;
				}
				_m_oRemotePossessionLeft = value;
				if (_m_oRemotePossessionLeft != null) {
					_m_oRemotePossessionLeft.Click += evHandler;
				}
			}
		}
		private GALRARIX.HttpRemote.RemoteButton m_oRemotePossessionNone {
			get { return _m_oRemotePossessionNone; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.HttpRemote.RemoteButton.ClickEventHandler(m_oRemotePossessionNone_Click);
				if (_m_oRemotePossessionNone != null) {
					_m_oRemotePossessionNone.Click -= evHandler;
				}
				_m_oRemotePossessionNone = value;
				if (_m_oRemotePossessionNone != null) {
					_m_oRemotePossessionNone.Click += evHandler;
				}
			}
		}
		private GALRARIX.HttpRemote.RemoteButton m_oRemotePossessionRight {
			get { return _m_oRemotePossessionRight; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.HttpRemote.RemoteButton.ClickEventHandler(m_oRemotePossessionRight_Click);
				if (_m_oRemotePossessionRight != null) {
					_m_oRemotePossessionRight.Click -= evHandler;
				}
				_m_oRemotePossessionRight = value;
				if (_m_oRemotePossessionRight != null) {
					_m_oRemotePossessionRight.Click += evHandler;
				}
			}
		}
		private GALRARIX.HttpRemote.RemoteButton m_oRemoteBuzzerToggle {
			get { return _m_oRemoteBuzzerToggle; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.HttpRemote.RemoteButton.ClickEventHandler(m_oRemoteBuzzerToggle_Click);
				if (_m_oRemoteBuzzerToggle != null) {
					_m_oRemoteBuzzerToggle.Click -= evHandler;
				}
				_m_oRemoteBuzzerToggle = value;
				if (_m_oRemoteBuzzerToggle != null) {
					_m_oRemoteBuzzerToggle.Click += evHandler;
				}
			}
		}
		private GALRARIX.HttpRemote.RemoteButton m_oRemoteSetWon {
			get { return _m_oRemoteSetWon; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.HttpRemote.RemoteButton.ClickEventHandler(m_oRemoteSetWon_Click);
				if (_m_oRemoteSetWon != null) {
					_m_oRemoteSetWon.Click -= evHandler;
				}
				_m_oRemoteSetWon = value;
				if (_m_oRemoteSetWon != null) {
					_m_oRemoteSetWon.Click += evHandler;
				}
			}
		}
		private GALRARIX.HttpRemote.RemoteButton m_oRemoteNewGame {
			get { return _m_oRemoteNewGame; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new GALRARIX.HttpRemote.RemoteButton.ClickEventHandler(m_oRemoteNewGame_Click);
				if (_m_oRemoteNewGame != null) {
					_m_oRemoteNewGame.Click -= evHandler;
				}
				_m_oRemoteNewGame = value;
				if (_m_oRemoteNewGame != null) {
					_m_oRemoteNewGame.Click += evHandler;
				}
			}
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxScoreHChange {
			get { return _m_oRemoteBoxScoreHChange; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxScoreHChange = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxScoreVChange {
			get { return _m_oRemoteBoxScoreVChange; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxScoreVChange = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxGamesWonHChange {
			get { return _m_oRemoteBoxGamesWonHChange; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxGamesWonHChange = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxGamesWonVChange {
			get { return _m_oRemoteBoxGamesWonVChange; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxGamesWonVChange = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxPeriodTimeChange {
			get { return _m_oRemoteBoxPeriodTimeChange; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxPeriodTimeChange = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxGameClockChange {
			get { return _m_oRemoteBoxGameClockChange; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxGameClockChange = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxPossession {
			get { return _m_oRemoteBoxPossession; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxPossession = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxBuzzer {
			get { return _m_oRemoteBoxBuzzer; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxBuzzer = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxSetActions {
			get { return _m_oRemoteBoxSetActions; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxSetActions = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxPeriodTimeStartStop {
			get { return _m_oRemoteBoxPeriodTimeStartStop; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxPeriodTimeStartStop = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxTimeoutChange {
			get { return _m_oRemoteBoxTimeoutChange; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxTimeoutChange = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxScoreHSet {
			get { return _m_oRemoteBoxScoreHSet; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxScoreHSet = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxScoreVSet {
			get { return _m_oRemoteBoxScoreVSet; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxScoreVSet = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxGame1HSet {
			get { return _m_oRemoteBoxGame1HSet; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxGame1HSet = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxGame1VSet {
			get { return _m_oRemoteBoxGame1VSet; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxGame1VSet = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxGame2HSet {
			get { return _m_oRemoteBoxGame2HSet; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxGame2HSet = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxGame2VSet {
			get { return _m_oRemoteBoxGame2VSet; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxGame2VSet = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxGame3HSet {
			get { return _m_oRemoteBoxGame3HSet; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxGame3HSet = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxGame3VSet {
			get { return _m_oRemoteBoxGame3VSet; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxGame3VSet = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxGame4HSet {
			get { return _m_oRemoteBoxGame4HSet; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxGame4HSet = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxGame4VSet {
			get { return _m_oRemoteBoxGame4VSet; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxGame4VSet = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxGamesWonHSet {
			get { return _m_oRemoteBoxGamesWonHSet; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxGamesWonHSet = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxGamesWonVSet {
			get { return _m_oRemoteBoxGamesWonVSet; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxGamesWonVSet = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxPeriodTimeSet {
			get { return _m_oRemoteBoxPeriodTimeSet; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxPeriodTimeSet = value; }
		}
		private GALRARIX.HttpRemote.RemoteGroupBox m_oRemoteBoxOtherActions {
			get { return _m_oRemoteBoxOtherActions; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteBoxOtherActions = value; }
		}
		#endregion
    }
}
