/*
 * Gives the operator a control screen that drives the public scoreboard. Every button, clickable
 * label, spinner and key press here is forwarded to a method or field of the frmScoreboard
 * instance reached through My.MyProject.Forms, and this form keeps no score of its own. The event
 * handlers are attached in the control property setters, which run as InitializeComponent assigns
 * each control. Load creates the Stretch, WindowState and TextAutoSize helpers, SizeChanged uses
 * them to rescale the layout behind a RedrawCover, and FormClosed saves the window state. Focus
 * moves a Highlight marker onto an LED display, or hides it for buttons, spinners and shapes, and
 * the UpdatingNUD flag lets callers change the eight set spinners without sending the value back
 * to the scoreboard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Volleyball_Scoreboard_Pro
{
    /// <summary>
    /// The controller form class; the attribute tags it as designer-laid-out. All of its layout
    /// comes from InitializeComponent, and its behaviour sits in the handlers at the end of the
    /// class.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal class frmController : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns the two timers, which InitializeComponent constructs with this container. Dispose
        /// disposes the container and the timers with it. It is null until InitializeComponent
        /// runs.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The form's own event handlers are attached first, then the RedrawCover is made, and only
        /// then does InitializeComponent build the controls. Setting ClientSize inside
        /// InitializeComponent can raise SizeChanged, but m_oStretch is still null at that point,
        /// so frmController_SizeChanged does nothing until Load has run.
        /// </summary>
        public frmController()
        {
            Load += frmController_Load;
            SizeChanged += frmController_SizeChanged;
            // The form itself routes arrow keys through ArrowKeys_PreviewKeyDown, the same handler
            // the buttons and border shapes get from their property setters.
            PreviewKeyDown += ArrowKeys_PreviewKeyDown;
            FormClosing += frmController_FormClosing;
            FormClosed += frmController_FormClosed;
            // KeyDown and KeyUp work together with KeyPreview, which InitializeComponent sets to
            // true. The form therefore sees each key before the focused control and can pass it on
            // to the scoreboard.
            KeyDown += frmController_KeyDown;
            KeyUp += frmController_KeyUp;
            // The RedrawCover constructor takes its target by ref, and this cannot be passed by
            // ref, so the form is copied into a local first.
            System.Windows.Forms.Control coverTarget = this;
            // Created before InitializeComponent, so m_oCover already exists when SizeChanged
            // later calls Cover and Uncover around a stretch.
            m_oCover = new GALRARIX.Common.RedrawCover(ref coverTarget);
            // Starts cleared, so the operator's spinner edits are forwarded to the scoreboard from
            // the first change.
            UpdatingNUD = false;
            // Each control assignment inside this call goes through a property setter below. Those
            // setters are where the Click, Enter, PreviewKeyDown, MouseDown/Up and ValueChanged
            // handlers get attached.
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes base.Dispose run even if disposing the components throws.
            try
            {
                // On the finalizer path (disposing false) managed components are left alone.
                // components is null only if InitializeComponent never ran.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Form.Dispose releases the window handle and the child controls added to
                // Controls.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds and places every control in a 952 by 532 client area. This covers the two score
        /// LEDs, the two sets-won LEDs, four grey set panels, the period clock LED with its
        /// TimeSelect editor, and the operator buttons. Each set panel holds two set-score LEDs,
        /// two spinners capped at 99 and two white dots. The BeginInit and SuspendLayout calls at
        /// the top are matched by EndInit and ResumeLayout at the bottom, so the properties are
        /// applied as one batch. Every button gets TabStop false, so Tab never lands on one. These
        /// positions are the layout in place when Load calls m_oStretch.RecordProps.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmController));
            this.picScoreboard = new System.Windows.Forms.PictureBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.picTeamLogoVisitor = new System.Windows.Forms.PictureBox();
            this.lblTeamNameVisitor = new System.Windows.Forms.Label();
            this.tmrReg = new System.Windows.Forms.Timer(this.components);
            this.lblPossVisitor = new System.Windows.Forms.Label();
            this.lblPossHome = new System.Windows.Forms.Label();
            this.picTeamLogoHome = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblTeamNameHome = new System.Windows.Forms.Label();
            this.lblCreatedBy = new System.Windows.Forms.Label();
            this.tmrClocks = new System.Windows.Forms.Timer(this.components);
            this.lednScoreVisitor = new GALRARIX.LED.LEDNumber();
            this.lednScoreHome = new GALRARIX.LED.LEDNumber();
            this.shpOuter = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.shpInner = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.tsPeriodTime = new GALRARIX.Options.TimeSelect();
            this.MyHighlight = new GALRARIX.Common.Highlight();
            this.btnScoreHomePlus1 = new System.Windows.Forms.Button();
            this.btnScoreHomeMinus1 = new System.Windows.Forms.Button();
            this.btnScoreVisitorMinus1 = new System.Windows.Forms.Button();
            this.btnScoreVisitorPlus1 = new System.Windows.Forms.Button();
            this.btnPeriodStartStop = new System.Windows.Forms.Button();
            this.btnPeriodReset = new System.Windows.Forms.Button();
            this.btnPeriodSet = new System.Windows.Forms.Button();
            this.btnNewGame = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnGameClock = new System.Windows.Forms.Button();
            this.Label3 = new System.Windows.Forms.Label();
            this.lblSetsWon = new System.Windows.Forms.Label();
            this.pnlGame2 = new System.Windows.Forms.Panel();
            this.lednGame2V = new GALRARIX.LED.LEDNumber();
            this.lednGame2H = new GALRARIX.LED.LEDNumber();
            this.ShapeContainer5 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.OvalShape7 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.OvalShape8 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.pnlGame3 = new System.Windows.Forms.Panel();
            this.lednGame3V = new GALRARIX.LED.LEDNumber();
            this.lednGame3H = new GALRARIX.LED.LEDNumber();
            this.ShapeContainer4 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.OvalShape5 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.OvalShape6 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.pnlGame4 = new System.Windows.Forms.Panel();
            this.lednGame4V = new GALRARIX.LED.LEDNumber();
            this.lednGame4H = new GALRARIX.LED.LEDNumber();
            this.ShapeContainer3 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.OvalShape3 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.OvalShape4 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.pnlGame1 = new System.Windows.Forms.Panel();
            this.lednGame1V = new GALRARIX.LED.LEDNumber();
            this.lednGame1H = new GALRARIX.LED.LEDNumber();
            this.ShapeContainer2 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.OvalShape2 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.OvalShape1 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
            this.lednGamesWonV = new GALRARIX.LED.LEDNumber();
            this.lednGamesWonH = new GALRARIX.LED.LEDNumber();
            this.btnGamesWonHPlus1 = new System.Windows.Forms.Button();
            this.btnGamesWonVPlus1 = new System.Windows.Forms.Button();
            this.btnSetWon = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnOptions = new System.Windows.Forms.Button();
            this.btnBuzzer = new System.Windows.Forms.Button();
            this.btnGamesWonHMinus1 = new System.Windows.Forms.Button();
            this.btnGamesWonVMinus1 = new System.Windows.Forms.Button();
            this.btnTimeOut = new System.Windows.Forms.Button();
            this.lblTimeout = new System.Windows.Forms.Label();
            this.ledtPeriodTime = new GALRARIX.LED.LEDTime();
            this.nudGame1H = new System.Windows.Forms.NumericUpDown();
            this.nudGame1V = new System.Windows.Forms.NumericUpDown();
            this.nudGame2V = new System.Windows.Forms.NumericUpDown();
            this.nudGame2H = new System.Windows.Forms.NumericUpDown();
            this.nudGame3V = new System.Windows.Forms.NumericUpDown();
            this.nudGame3H = new System.Windows.Forms.NumericUpDown();
            this.nudGame4V = new System.Windows.Forms.NumericUpDown();
            this.nudGame4H = new System.Windows.Forms.NumericUpDown();
            this.btnGame2Clear = new System.Windows.Forms.Button();
            this.btnGame3Clear = new System.Windows.Forms.Button();
            this.btnGame4Clear = new System.Windows.Forms.Button();
            this.btnGame1Clear = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picScoreboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoVisitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoHome)).BeginInit();
            this.pnlGame2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGame2V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGame2H)).BeginInit();
            this.pnlGame3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGame3V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGame3H)).BeginInit();
            this.pnlGame4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGame4V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGame4H)).BeginInit();
            this.pnlGame1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGame1V)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGame1H)).BeginInit();
            this.SuspendLayout();
            // 
            // picScoreboard
            // 
            this.picScoreboard.Location = new System.Drawing.Point(388, 254);
            this.picScoreboard.Name = "picScoreboard";
            this.picScoreboard.Size = new System.Drawing.Size(177, 41);
            this.picScoreboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picScoreboard.TabIndex = 62;
            this.picScoreboard.TabStop = false;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.ForeColor = System.Drawing.Color.White;
            this.Label4.Location = new System.Drawing.Point(345, 315);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(31, 33);
            this.Label4.TabIndex = 56;
            this.Label4.Text = "2";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.White;
            this.Label2.Location = new System.Drawing.Point(576, 315);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(31, 33);
            this.Label2.TabIndex = 52;
            this.Label2.Text = "3";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ForeColor = System.Drawing.Color.White;
            this.Label1.Location = new System.Drawing.Point(114, 315);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(31, 33);
            this.Label1.TabIndex = 51;
            this.Label1.Text = "1";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // picTeamLogoVisitor
            // 
            this.picTeamLogoVisitor.Location = new System.Drawing.Point(694, 219);
            this.picTeamLogoVisitor.Name = "picTeamLogoVisitor";
            this.picTeamLogoVisitor.Size = new System.Drawing.Size(56, 80);
            this.picTeamLogoVisitor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoVisitor.TabIndex = 47;
            this.picTeamLogoVisitor.TabStop = false;
            // 
            // lblTeamNameVisitor
            // 
            this.lblTeamNameVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 23.25F);
            this.lblTeamNameVisitor.ForeColor = System.Drawing.Color.White;
            this.lblTeamNameVisitor.Location = new System.Drawing.Point(756, 177);
            this.lblTeamNameVisitor.Name = "lblTeamNameVisitor";
            this.lblTeamNameVisitor.Size = new System.Drawing.Size(169, 36);
            this.lblTeamNameVisitor.TabIndex = 46;
            this.lblTeamNameVisitor.Text = "Team 1 Kicks g";
            this.lblTeamNameVisitor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameVisitor.UseMnemonic = false;
            // 
            // tmrReg
            // 
            this.tmrReg.Interval = 240000;
            // 
            // lblPossVisitor
            // 
            this.lblPossVisitor.AutoSize = true;
            this.lblPossVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F);
            this.lblPossVisitor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblPossVisitor.Location = new System.Drawing.Point(595, 175);
            this.lblPossVisitor.Name = "lblPossVisitor";
            this.lblPossVisitor.Size = new System.Drawing.Size(36, 37);
            this.lblPossVisitor.TabIndex = 45;
            this.lblPossVisitor.Text = ">";
            // 
            // lblPossHome
            // 
            this.lblPossHome.AutoSize = true;
            this.lblPossHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F);
            this.lblPossHome.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblPossHome.Location = new System.Drawing.Point(322, 175);
            this.lblPossHome.Name = "lblPossHome";
            this.lblPossHome.Size = new System.Drawing.Size(36, 37);
            this.lblPossHome.TabIndex = 44;
            this.lblPossHome.Text = "<";
            // 
            // picTeamLogoHome
            // 
            this.picTeamLogoHome.Location = new System.Drawing.Point(203, 219);
            this.picTeamLogoHome.Name = "picTeamLogoHome";
            this.picTeamLogoHome.Size = new System.Drawing.Size(56, 80);
            this.picTeamLogoHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picTeamLogoHome.TabIndex = 43;
            this.picTeamLogoHome.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(8, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(937, 46);
            this.lblTitle.TabIndex = 42;
            this.lblTitle.Text = "Sample Arena Title";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.UseMnemonic = false;
            // 
            // lblTeamNameHome
            // 
            this.lblTeamNameHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 23.25F);
            this.lblTeamNameHome.ForeColor = System.Drawing.Color.White;
            this.lblTeamNameHome.Location = new System.Drawing.Point(28, 177);
            this.lblTeamNameHome.Name = "lblTeamNameHome";
            this.lblTeamNameHome.Size = new System.Drawing.Size(169, 36);
            this.lblTeamNameHome.TabIndex = 39;
            this.lblTeamNameHome.Text = "Team 1 Kicks g";
            this.lblTeamNameHome.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTeamNameHome.UseMnemonic = false;
            // 
            // lblCreatedBy
            // 
            this.lblCreatedBy.AutoSize = true;
            this.lblCreatedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreatedBy.ForeColor = System.Drawing.Color.White;
            this.lblCreatedBy.Location = new System.Drawing.Point(373, 183);
            this.lblCreatedBy.Name = "lblCreatedBy";
            this.lblCreatedBy.Size = new System.Drawing.Size(206, 20);
            this.lblCreatedBy.TabIndex = 38;
            this.lblCreatedBy.Text = "www.vendor.example";
            this.lblCreatedBy.UseMnemonic = false;
            // 
            // tmrClocks
            // 
            this.tmrClocks.Enabled = true;
            this.tmrClocks.Interval = 50;
            // 
            // lednScoreVisitor
            // 
            this.lednScoreVisitor.BackColor = System.Drawing.Color.Black;
            this.lednScoreVisitor.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednScoreVisitor.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednScoreVisitor.FontSize = 64;
            this.lednScoreVisitor.ForeColor = System.Drawing.Color.Red;
            this.lednScoreVisitor.Location = new System.Drawing.Point(827, 219);
            this.lednScoreVisitor.MaxValue = ((long)(99));
            this.lednScoreVisitor.Name = "lednScoreVisitor";
            this.lednScoreVisitor.PaddingHoriz = 6;
            this.lednScoreVisitor.PaddingVertical = 6;
            this.lednScoreVisitor.Size = new System.Drawing.Size(98, 76);
            this.lednScoreVisitor.Spacing = 14;
            this.lednScoreVisitor.TabIndex = 4;
            this.lednScoreVisitor.Text = "88";
            // 
            // lednScoreHome
            // 
            this.lednScoreHome.BackColor = System.Drawing.Color.Black;
            this.lednScoreHome.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednScoreHome.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednScoreHome.FontSize = 64;
            this.lednScoreHome.ForeColor = System.Drawing.Color.Red;
            this.lednScoreHome.Location = new System.Drawing.Point(28, 219);
            this.lednScoreHome.MaxValue = ((long)(99));
            this.lednScoreHome.Name = "lednScoreHome";
            this.lednScoreHome.PaddingHoriz = 6;
            this.lednScoreHome.PaddingVertical = 6;
            this.lednScoreHome.Size = new System.Drawing.Size(98, 76);
            this.lednScoreHome.Spacing = 14;
            this.lednScoreHome.TabIndex = 1;
            this.lednScoreHome.Text = "88";
            // 
            // shpOuter
            // 
            this.shpOuter.BorderColor = System.Drawing.Color.White;
            this.shpOuter.BorderWidth = 7;
            this.shpOuter.Location = new System.Drawing.Point(12, 54);
            this.shpOuter.Name = "shpOuter";
            this.shpOuter.SelectionColor = System.Drawing.Color.Transparent;
            this.shpOuter.Size = new System.Drawing.Size(928, 470);
            // 
            // shpInner
            // 
            this.shpInner.BorderColor = System.Drawing.Color.White;
            this.shpInner.BorderWidth = 7;
            this.shpInner.CornerRadius = 15;
            this.shpInner.Location = new System.Drawing.Point(78, 54);
            this.shpInner.Name = "shpInner";
            this.shpInner.SelectionColor = System.Drawing.Color.Transparent;
            this.shpInner.Size = new System.Drawing.Size(796, 110);
            // 
            // ShapeContainer1
            // 
            this.ShapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.ShapeContainer1.Name = "ShapeContainer1";
            this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.shpInner, this.shpOuter });
            this.ShapeContainer1.Size = new System.Drawing.Size(952, 532);
            this.ShapeContainer1.TabIndex = 64;
            this.ShapeContainer1.TabStop = false;
            // 
            // tsPeriodTime
            // 
            this.tsPeriodTime.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsPeriodTime.BackColor = System.Drawing.Color.Transparent;
            this.tsPeriodTime.BoxWidthHours = 83L;
            this.tsPeriodTime.BoxWidthMinutes = 83L;
            this.tsPeriodTime.BoxWidthSeconds = 106L;
            this.tsPeriodTime.ForeColor = System.Drawing.Color.White;
            this.tsPeriodTime.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Bold);
            this.tsPeriodTime.LabelWidth = 239L;
            this.tsPeriodTime.Location = new System.Drawing.Point(214, 113);
            this.tsPeriodTime.MaxHours = 0L;
            this.tsPeriodTime.MaxMinutes = 99L;
            this.tsPeriodTime.MaxSeconds = new decimal(new int[] { 599, 0, 0, 65536 });
            this.tsPeriodTime.Name = "tsPeriodTime";
            this.tsPeriodTime.SecondsDecimals = 1;
            this.tsPeriodTime.Size = new System.Drawing.Size(451, 41);
            this.tsPeriodTime.TabIndex = 70;
            this.tsPeriodTime.TabStop = false;
            this.tsPeriodTime.Time = System.TimeSpan.Parse("00:00:00");
            this.tsPeriodTime.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsPeriodTime.TimeLabel = "Game Time:";
            // 
            // MyHighlight
            // 
            this.MyHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.MyHighlight.HideHighlight = false;
            this.MyHighlight.Location = new System.Drawing.Point(296, 476);
            this.MyHighlight.Name = "MyHighlight";
            this.MyHighlight.Size = new System.Drawing.Size(48, 39);
            this.MyHighlight.TabIndex = 48;
            this.MyHighlight.TabStop = false;
            this.MyHighlight.Thickness = 0L;
            this.MyHighlight.ThicknessProportion = 1F;
            // 
            // btnScoreHomePlus1
            // 
            this.btnScoreHomePlus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScoreHomePlus1.Location = new System.Drawing.Point(132, 219);
            this.btnScoreHomePlus1.Name = "btnScoreHomePlus1";
            this.btnScoreHomePlus1.Size = new System.Drawing.Size(65, 37);
            this.btnScoreHomePlus1.TabIndex = 72;
            this.btnScoreHomePlus1.TabStop = false;
            this.btnScoreHomePlus1.Text = "+ 1";
            this.btnScoreHomePlus1.UseVisualStyleBackColor = true;
            // 
            // btnScoreHomeMinus1
            // 
            this.btnScoreHomeMinus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScoreHomeMinus1.Location = new System.Drawing.Point(132, 262);
            this.btnScoreHomeMinus1.Name = "btnScoreHomeMinus1";
            this.btnScoreHomeMinus1.Size = new System.Drawing.Size(65, 37);
            this.btnScoreHomeMinus1.TabIndex = 74;
            this.btnScoreHomeMinus1.TabStop = false;
            this.btnScoreHomeMinus1.Text = "- 1";
            this.btnScoreHomeMinus1.UseVisualStyleBackColor = true;
            // 
            // btnScoreVisitorMinus1
            // 
            this.btnScoreVisitorMinus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScoreVisitorMinus1.Location = new System.Drawing.Point(756, 262);
            this.btnScoreVisitorMinus1.Name = "btnScoreVisitorMinus1";
            this.btnScoreVisitorMinus1.Size = new System.Drawing.Size(65, 37);
            this.btnScoreVisitorMinus1.TabIndex = 77;
            this.btnScoreVisitorMinus1.TabStop = false;
            this.btnScoreVisitorMinus1.Text = "- 1";
            this.btnScoreVisitorMinus1.UseVisualStyleBackColor = true;
            // 
            // btnScoreVisitorPlus1
            // 
            this.btnScoreVisitorPlus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScoreVisitorPlus1.Location = new System.Drawing.Point(756, 219);
            this.btnScoreVisitorPlus1.Name = "btnScoreVisitorPlus1";
            this.btnScoreVisitorPlus1.Size = new System.Drawing.Size(65, 37);
            this.btnScoreVisitorPlus1.TabIndex = 75;
            this.btnScoreVisitorPlus1.TabStop = false;
            this.btnScoreVisitorPlus1.Text = "+ 1";
            this.btnScoreVisitorPlus1.UseVisualStyleBackColor = true;
            // 
            // btnPeriodStartStop
            // 
            this.btnPeriodStartStop.BackColor = System.Drawing.Color.Transparent;
            this.btnPeriodStartStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPeriodStartStop.Location = new System.Drawing.Point(539, 64);
            this.btnPeriodStartStop.Name = "btnPeriodStartStop";
            this.btnPeriodStartStop.Size = new System.Drawing.Size(158, 43);
            this.btnPeriodStartStop.TabIndex = 87;
            this.btnPeriodStartStop.TabStop = false;
            this.btnPeriodStartStop.Text = "Start / Stop";
            this.btnPeriodStartStop.UseVisualStyleBackColor = false;
            // 
            // btnPeriodReset
            // 
            this.btnPeriodReset.BackColor = System.Drawing.Color.Transparent;
            this.btnPeriodReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPeriodReset.Location = new System.Drawing.Point(703, 64);
            this.btnPeriodReset.Name = "btnPeriodReset";
            this.btnPeriodReset.Size = new System.Drawing.Size(158, 43);
            this.btnPeriodReset.TabIndex = 88;
            this.btnPeriodReset.TabStop = false;
            this.btnPeriodReset.Text = "Reset";
            this.btnPeriodReset.UseVisualStyleBackColor = false;
            // 
            // btnPeriodSet
            // 
            this.btnPeriodSet.BackColor = System.Drawing.Color.Transparent;
            this.btnPeriodSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPeriodSet.Location = new System.Drawing.Point(671, 113);
            this.btnPeriodSet.Name = "btnPeriodSet";
            this.btnPeriodSet.Size = new System.Drawing.Size(68, 41);
            this.btnPeriodSet.TabIndex = 89;
            this.btnPeriodSet.TabStop = false;
            this.btnPeriodSet.Text = "Set";
            this.btnPeriodSet.UseVisualStyleBackColor = false;
            // 
            // btnNewGame
            // 
            this.btnNewGame.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewGame.Location = new System.Drawing.Point(479, 472);
            this.btnNewGame.Name = "btnNewGame";
            this.btnNewGame.Size = new System.Drawing.Size(119, 43);
            this.btnNewGame.TabIndex = 90;
            this.btnNewGame.TabStop = false;
            this.btnNewGame.Text = "New Match";
            this.btnNewGame.UseVisualStyleBackColor = true;
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(798, 472);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(119, 43);
            this.btnExit.TabIndex = 91;
            this.btnExit.TabStop = false;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // btnGameClock
            // 
            this.btnGameClock.BackColor = System.Drawing.Color.Transparent;
            this.btnGameClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGameClock.Location = new System.Drawing.Point(255, 64);
            this.btnGameClock.Name = "btnGameClock";
            this.btnGameClock.Size = new System.Drawing.Size(158, 43);
            this.btnGameClock.TabIndex = 93;
            this.btnGameClock.TabStop = false;
            this.btnGameClock.Text = "Game / Clock";
            this.btnGameClock.UseVisualStyleBackColor = false;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ForeColor = System.Drawing.Color.White;
            this.Label3.Location = new System.Drawing.Point(807, 315);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(31, 33);
            this.Label3.TabIndex = 94;
            this.Label3.Text = "4";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSetsWon
            // 
            this.lblSetsWon.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.lblSetsWon.ForeColor = System.Drawing.Color.White;
            this.lblSetsWon.Location = new System.Drawing.Point(387, 222);
            this.lblSetsWon.Name = "lblSetsWon";
            this.lblSetsWon.Size = new System.Drawing.Size(179, 29);
            this.lblSetsWon.TabIndex = 95;
            this.lblSetsWon.Text = "Sets Won";
            this.lblSetsWon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSetsWon.UseMnemonic = false;
            // 
            // pnlGame2
            // 
            this.pnlGame2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnlGame2.Controls.Add(this.nudGame2V);
            this.pnlGame2.Controls.Add(this.nudGame2H);
            this.pnlGame2.Controls.Add(this.lednGame2V);
            this.pnlGame2.Controls.Add(this.lednGame2H);
            this.pnlGame2.Controls.Add(this.ShapeContainer5);
            this.pnlGame2.Location = new System.Drawing.Point(259, 352);
            this.pnlGame2.Name = "pnlGame2";
            this.pnlGame2.Size = new System.Drawing.Size(203, 112);
            this.pnlGame2.TabIndex = 97;
            // 
            // nudGame2V
            // 
            this.nudGame2V.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudGame2V.Location = new System.Drawing.Point(116, 65);
            this.nudGame2V.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudGame2V.Name = "nudGame2V";
            this.nudGame2V.Size = new System.Drawing.Size(83, 41);
            this.nudGame2V.TabIndex = 123;
            this.nudGame2V.TabStop = false;
            this.nudGame2V.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // The eight set spinners centre their value: Mono hides right-aligned text under the
            // spinner buttons.
            // 
            // nudGame2H
            // 
            this.nudGame2H.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudGame2H.Location = new System.Drawing.Point(5, 65);
            this.nudGame2H.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudGame2H.Name = "nudGame2H";
            this.nudGame2H.Size = new System.Drawing.Size(83, 41);
            this.nudGame2H.TabIndex = 122;
            this.nudGame2H.TabStop = false;
            this.nudGame2H.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lednGame2V
            // 
            this.lednGame2V.BackColor = System.Drawing.Color.Black;
            this.lednGame2V.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednGame2V.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednGame2V.FontSize = 45;
            this.lednGame2V.ForeColor = System.Drawing.Color.Yellow;
            this.lednGame2V.Location = new System.Drawing.Point(122, 4);
            this.lednGame2V.MaxValue = ((long)(99));
            this.lednGame2V.Name = "lednGame2V";
            this.lednGame2V.PaddingHoriz = 5;
            this.lednGame2V.PaddingVertical = 5;
            this.lednGame2V.Size = new System.Drawing.Size(70, 55);
            this.lednGame2V.Spacing = 10;
            this.lednGame2V.TabIndex = 1;
            this.lednGame2V.Text = "18";
            // 
            // lednGame2H
            // 
            this.lednGame2H.BackColor = System.Drawing.Color.Black;
            this.lednGame2H.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednGame2H.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednGame2H.FontSize = 45;
            this.lednGame2H.ForeColor = System.Drawing.Color.Yellow;
            this.lednGame2H.Location = new System.Drawing.Point(11, 4);
            this.lednGame2H.MaxValue = ((long)(99));
            this.lednGame2H.Name = "lednGame2H";
            this.lednGame2H.PaddingHoriz = 5;
            this.lednGame2H.PaddingVertical = 5;
            this.lednGame2H.Size = new System.Drawing.Size(70, 55);
            this.lednGame2H.Spacing = 10;
            this.lednGame2H.TabIndex = 0;
            this.lednGame2H.Text = "21";
            // 
            // ShapeContainer5
            // 
            this.ShapeContainer5.Location = new System.Drawing.Point(0, 0);
            this.ShapeContainer5.Margin = new System.Windows.Forms.Padding(0);
            this.ShapeContainer5.Name = "ShapeContainer5";
            this.ShapeContainer5.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { this.OvalShape7, this.OvalShape8 });
            this.ShapeContainer5.Size = new System.Drawing.Size(203, 112);
            this.ShapeContainer5.TabIndex = 2;
            this.ShapeContainer5.TabStop = false;
            // 
            // OvalShape7
            // 
            this.OvalShape7.BorderColor = System.Drawing.Color.Transparent;
            this.OvalShape7.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.OvalShape7.FillColor = System.Drawing.Color.White;
            this.OvalShape7.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.OvalShape7.Location = new System.Drawing.Point(95, 40);
            this.OvalShape7.Name = "OvalShape2";
            this.OvalShape7.Size = new System.Drawing.Size(10, 10);
            // 
            // OvalShape8
            // 
            this.OvalShape8.BorderColor = System.Drawing.Color.Transparent;
            this.OvalShape8.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.OvalShape8.FillColor = System.Drawing.Color.White;
            this.OvalShape8.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.OvalShape8.Location = new System.Drawing.Point(95, 12);
            this.OvalShape8.Name = "OvalShape1";
            this.OvalShape8.Size = new System.Drawing.Size(10, 10);
            // 
            // pnlGame3
            // 
            this.pnlGame3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnlGame3.Controls.Add(this.nudGame3V);
            this.pnlGame3.Controls.Add(this.nudGame3H);
            this.pnlGame3.Controls.Add(this.lednGame3V);
            this.pnlGame3.Controls.Add(this.lednGame3H);
            this.pnlGame3.Controls.Add(this.ShapeContainer4);
            this.pnlGame3.Location = new System.Drawing.Point(490, 352);
            this.pnlGame3.Name = "pnlGame3";
            this.pnlGame3.Size = new System.Drawing.Size(203, 112);
            this.pnlGame3.TabIndex = 98;
            // 
            // nudGame3V
            // 
            this.nudGame3V.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudGame3V.Location = new System.Drawing.Point(116, 65);
            this.nudGame3V.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudGame3V.Name = "nudGame3V";
            this.nudGame3V.Size = new System.Drawing.Size(83, 41);
            this.nudGame3V.TabIndex = 123;
            this.nudGame3V.TabStop = false;
            this.nudGame3V.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudGame3H
            // 
            this.nudGame3H.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudGame3H.Location = new System.Drawing.Point(5, 65);
            this.nudGame3H.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudGame3H.Name = "nudGame3H";
            this.nudGame3H.Size = new System.Drawing.Size(83, 41);
            this.nudGame3H.TabIndex = 122;
            this.nudGame3H.TabStop = false;
            this.nudGame3H.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lednGame3V
            // 
            this.lednGame3V.BackColor = System.Drawing.Color.Black;
            this.lednGame3V.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednGame3V.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednGame3V.FontSize = 45;
            this.lednGame3V.ForeColor = System.Drawing.Color.Yellow;
            this.lednGame3V.Location = new System.Drawing.Point(122, 4);
            this.lednGame3V.MaxValue = ((long)(99));
            this.lednGame3V.Name = "lednGame3V";
            this.lednGame3V.PaddingHoriz = 5;
            this.lednGame3V.PaddingVertical = 5;
            this.lednGame3V.Size = new System.Drawing.Size(70, 55);
            this.lednGame3V.Spacing = 10;
            this.lednGame3V.TabIndex = 1;
            this.lednGame3V.Text = "18";
            // 
            // lednGame3H
            // 
            this.lednGame3H.BackColor = System.Drawing.Color.Black;
            this.lednGame3H.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednGame3H.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednGame3H.FontSize = 45;
            this.lednGame3H.ForeColor = System.Drawing.Color.Yellow;
            this.lednGame3H.Location = new System.Drawing.Point(11, 4);
            this.lednGame3H.MaxValue = ((long)(99));
            this.lednGame3H.Name = "lednGame3H";
            this.lednGame3H.PaddingHoriz = 5;
            this.lednGame3H.PaddingVertical = 5;
            this.lednGame3H.Size = new System.Drawing.Size(70, 55);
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
            this.ShapeContainer4.Size = new System.Drawing.Size(203, 112);
            this.ShapeContainer4.TabIndex = 2;
            this.ShapeContainer4.TabStop = false;
            // 
            // OvalShape5
            // 
            this.OvalShape5.BorderColor = System.Drawing.Color.Transparent;
            this.OvalShape5.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.OvalShape5.FillColor = System.Drawing.Color.White;
            this.OvalShape5.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.OvalShape5.Location = new System.Drawing.Point(95, 40);
            this.OvalShape5.Name = "OvalShape2";
            this.OvalShape5.Size = new System.Drawing.Size(10, 10);
            // 
            // OvalShape6
            // 
            this.OvalShape6.BorderColor = System.Drawing.Color.Transparent;
            this.OvalShape6.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.OvalShape6.FillColor = System.Drawing.Color.White;
            this.OvalShape6.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.OvalShape6.Location = new System.Drawing.Point(95, 12);
            this.OvalShape6.Name = "OvalShape1";
            this.OvalShape6.Size = new System.Drawing.Size(10, 10);
            // 
            // pnlGame4
            // 
            this.pnlGame4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnlGame4.Controls.Add(this.nudGame4V);
            this.pnlGame4.Controls.Add(this.nudGame4H);
            this.pnlGame4.Controls.Add(this.lednGame4V);
            this.pnlGame4.Controls.Add(this.lednGame4H);
            this.pnlGame4.Controls.Add(this.ShapeContainer3);
            this.pnlGame4.Location = new System.Drawing.Point(721, 352);
            this.pnlGame4.Name = "pnlGame4";
            this.pnlGame4.Size = new System.Drawing.Size(203, 112);
            this.pnlGame4.TabIndex = 99;
            // 
            // nudGame4V
            // 
            this.nudGame4V.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudGame4V.Location = new System.Drawing.Point(116, 65);
            this.nudGame4V.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudGame4V.Name = "nudGame4V";
            this.nudGame4V.Size = new System.Drawing.Size(83, 41);
            this.nudGame4V.TabIndex = 123;
            this.nudGame4V.TabStop = false;
            this.nudGame4V.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudGame4H
            // 
            this.nudGame4H.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudGame4H.Location = new System.Drawing.Point(5, 65);
            this.nudGame4H.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudGame4H.Name = "nudGame4H";
            this.nudGame4H.Size = new System.Drawing.Size(83, 41);
            this.nudGame4H.TabIndex = 122;
            this.nudGame4H.TabStop = false;
            this.nudGame4H.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lednGame4V
            // 
            this.lednGame4V.BackColor = System.Drawing.Color.Black;
            this.lednGame4V.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednGame4V.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednGame4V.FontSize = 45;
            this.lednGame4V.ForeColor = System.Drawing.Color.Yellow;
            this.lednGame4V.Location = new System.Drawing.Point(118, 4);
            this.lednGame4V.MaxValue = ((long)(99));
            this.lednGame4V.Name = "lednGame4V";
            this.lednGame4V.PaddingHoriz = 5;
            this.lednGame4V.PaddingVertical = 5;
            this.lednGame4V.Size = new System.Drawing.Size(70, 55);
            this.lednGame4V.Spacing = 10;
            this.lednGame4V.TabIndex = 1;
            this.lednGame4V.Text = "18";
            // 
            // lednGame4H
            // 
            this.lednGame4H.BackColor = System.Drawing.Color.Black;
            this.lednGame4H.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednGame4H.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednGame4H.FontSize = 45;
            this.lednGame4H.ForeColor = System.Drawing.Color.Yellow;
            this.lednGame4H.Location = new System.Drawing.Point(11, 4);
            this.lednGame4H.MaxValue = ((long)(99));
            this.lednGame4H.Name = "lednGame4H";
            this.lednGame4H.PaddingHoriz = 5;
            this.lednGame4H.PaddingVertical = 5;
            this.lednGame4H.Size = new System.Drawing.Size(70, 55);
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
            this.ShapeContainer3.Size = new System.Drawing.Size(203, 112);
            this.ShapeContainer3.TabIndex = 2;
            this.ShapeContainer3.TabStop = false;
            // 
            // OvalShape3
            // 
            this.OvalShape3.BorderColor = System.Drawing.Color.Transparent;
            this.OvalShape3.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.OvalShape3.FillColor = System.Drawing.Color.White;
            this.OvalShape3.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.OvalShape3.Location = new System.Drawing.Point(95, 40);
            this.OvalShape3.Name = "OvalShape2";
            this.OvalShape3.Size = new System.Drawing.Size(10, 10);
            // 
            // OvalShape4
            // 
            this.OvalShape4.BorderColor = System.Drawing.Color.Transparent;
            this.OvalShape4.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.OvalShape4.FillColor = System.Drawing.Color.White;
            this.OvalShape4.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.OvalShape4.Location = new System.Drawing.Point(95, 12);
            this.OvalShape4.Name = "OvalShape1";
            this.OvalShape4.Size = new System.Drawing.Size(10, 10);
            // 
            // pnlGame1
            // 
            this.pnlGame1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnlGame1.Controls.Add(this.nudGame1V);
            this.pnlGame1.Controls.Add(this.nudGame1H);
            this.pnlGame1.Controls.Add(this.lednGame1V);
            this.pnlGame1.Controls.Add(this.lednGame1H);
            this.pnlGame1.Controls.Add(this.ShapeContainer2);
            this.pnlGame1.Location = new System.Drawing.Point(28, 352);
            this.pnlGame1.Name = "pnlGame1";
            this.pnlGame1.Size = new System.Drawing.Size(203, 112);
            this.pnlGame1.TabIndex = 96;
            // 
            // nudGame1V
            // 
            this.nudGame1V.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudGame1V.Location = new System.Drawing.Point(116, 65);
            this.nudGame1V.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudGame1V.Name = "nudGame1V";
            this.nudGame1V.Size = new System.Drawing.Size(83, 41);
            this.nudGame1V.TabIndex = 121;
            this.nudGame1V.TabStop = false;
            this.nudGame1V.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudGame1H
            // 
            this.nudGame1H.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudGame1H.Location = new System.Drawing.Point(5, 65);
            this.nudGame1H.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudGame1H.Name = "nudGame1H";
            this.nudGame1H.Size = new System.Drawing.Size(83, 41);
            this.nudGame1H.TabIndex = 120;
            this.nudGame1H.TabStop = false;
            this.nudGame1H.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lednGame1V
            // 
            this.lednGame1V.BackColor = System.Drawing.Color.Black;
            this.lednGame1V.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednGame1V.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednGame1V.FontSize = 45;
            this.lednGame1V.ForeColor = System.Drawing.Color.Yellow;
            this.lednGame1V.Location = new System.Drawing.Point(122, 4);
            this.lednGame1V.MaxValue = ((long)(99));
            this.lednGame1V.Name = "lednGame1V";
            this.lednGame1V.PaddingHoriz = 5;
            this.lednGame1V.PaddingVertical = 5;
            this.lednGame1V.Size = new System.Drawing.Size(70, 55);
            this.lednGame1V.Spacing = 10;
            this.lednGame1V.TabIndex = 1;
            this.lednGame1V.Text = "18";
            // 
            // lednGame1H
            // 
            this.lednGame1H.BackColor = System.Drawing.Color.Black;
            this.lednGame1H.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednGame1H.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednGame1H.FontSize = 45;
            this.lednGame1H.ForeColor = System.Drawing.Color.Yellow;
            this.lednGame1H.Location = new System.Drawing.Point(11, 4);
            this.lednGame1H.MaxValue = ((long)(99));
            this.lednGame1H.Name = "lednGame1H";
            this.lednGame1H.PaddingHoriz = 5;
            this.lednGame1H.PaddingVertical = 5;
            this.lednGame1H.Size = new System.Drawing.Size(70, 55);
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
            this.ShapeContainer2.Size = new System.Drawing.Size(203, 112);
            this.ShapeContainer2.TabIndex = 2;
            this.ShapeContainer2.TabStop = false;
            // 
            // OvalShape2
            // 
            this.OvalShape2.BorderColor = System.Drawing.Color.Transparent;
            this.OvalShape2.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.OvalShape2.FillColor = System.Drawing.Color.White;
            this.OvalShape2.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.OvalShape2.Location = new System.Drawing.Point(96, 40);
            this.OvalShape2.Name = "OvalShape2";
            this.OvalShape2.Size = new System.Drawing.Size(10, 10);
            // 
            // OvalShape1
            // 
            this.OvalShape1.BorderColor = System.Drawing.Color.Transparent;
            this.OvalShape1.BorderStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.OvalShape1.FillColor = System.Drawing.Color.White;
            this.OvalShape1.FillStyle = Microsoft.VisualBasic.PowerPacks.FillStyle.Solid;
            this.OvalShape1.Location = new System.Drawing.Point(96, 12);
            this.OvalShape1.Name = "OvalShape1";
            this.OvalShape1.Size = new System.Drawing.Size(10, 10);
            // 
            // btnGame1Clear
            // 
            this.btnGame1Clear.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGame1Clear.Location = new System.Drawing.Point(149, 313);
            this.btnGame1Clear.Name = "btnGame1Clear";
            this.btnGame1Clear.Size = new System.Drawing.Size(80, 37);
            this.btnGame1Clear.TabIndex = 122;
            this.btnGame1Clear.TabStop = false;
            this.btnGame1Clear.Text = "Clear";
            this.btnGame1Clear.UseVisualStyleBackColor = true;
            // 
            // lednGamesWonV
            // 
            this.lednGamesWonV.BackColor = System.Drawing.Color.Black;
            this.lednGamesWonV.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednGamesWonV.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednGamesWonV.FontSize = 64;
            this.lednGamesWonV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lednGamesWonV.Location = new System.Drawing.Point(571, 219);
            this.lednGamesWonV.MaxValue = ((long)(9));
            this.lednGamesWonV.Name = "lednGamesWonV";
            this.lednGamesWonV.PaddingHoriz = 5;
            this.lednGamesWonV.PaddingVertical = 5;
            this.lednGamesWonV.Size = new System.Drawing.Size(46, 74);
            this.lednGamesWonV.Spacing = 10;
            this.lednGamesWonV.TabIndex = 3;
            this.lednGamesWonV.Text = "8";
            // 
            // lednGamesWonH
            // 
            this.lednGamesWonH.BackColor = System.Drawing.Color.Black;
            this.lednGamesWonH.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.lednGamesWonH.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lednGamesWonH.FontSize = 64;
            this.lednGamesWonH.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lednGamesWonH.Location = new System.Drawing.Point(336, 219);
            this.lednGamesWonH.MaxValue = ((long)(9));
            this.lednGamesWonH.Name = "lednGamesWonH";
            this.lednGamesWonH.PaddingHoriz = 5;
            this.lednGamesWonH.PaddingVertical = 5;
            this.lednGamesWonH.Size = new System.Drawing.Size(46, 74);
            this.lednGamesWonH.Spacing = 10;
            this.lednGamesWonH.TabIndex = 2;
            this.lednGamesWonH.Text = "8";
            // 
            // btnGamesWonHPlus1
            // 
            this.btnGamesWonHPlus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGamesWonHPlus1.Location = new System.Drawing.Point(265, 219);
            this.btnGamesWonHPlus1.Name = "btnGamesWonHPlus1";
            this.btnGamesWonHPlus1.Size = new System.Drawing.Size(65, 37);
            this.btnGamesWonHPlus1.TabIndex = 102;
            this.btnGamesWonHPlus1.TabStop = false;
            this.btnGamesWonHPlus1.Text = "+ 1";
            this.btnGamesWonHPlus1.UseVisualStyleBackColor = true;
            // 
            // btnGamesWonVPlus1
            // 
            this.btnGamesWonVPlus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGamesWonVPlus1.Location = new System.Drawing.Point(623, 219);
            this.btnGamesWonVPlus1.Name = "btnGamesWonVPlus1";
            this.btnGamesWonVPlus1.Size = new System.Drawing.Size(65, 37);
            this.btnGamesWonVPlus1.TabIndex = 103;
            this.btnGamesWonVPlus1.TabStop = false;
            this.btnGamesWonVPlus1.Text = "+ 1";
            this.btnGamesWonVPlus1.UseVisualStyleBackColor = true;
            // 
            // btnSetWon
            // 
            this.btnSetWon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetWon.Location = new System.Drawing.Point(354, 472);
            this.btnSetWon.Name = "btnSetWon";
            this.btnSetWon.Size = new System.Drawing.Size(119, 43);
            this.btnSetWon.TabIndex = 104;
            this.btnSetWon.TabStop = false;
            this.btnSetWon.Text = "Set Won";
            this.btnSetWon.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.Location = new System.Drawing.Point(35, 472);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(119, 43);
            this.btnHelp.TabIndex = 105;
            this.btnHelp.TabStop = false;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // btnOptions
            // 
            this.btnOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOptions.Location = new System.Drawing.Point(160, 472);
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(119, 43);
            this.btnOptions.TabIndex = 106;
            this.btnOptions.TabStop = false;
            this.btnOptions.Text = "Options";
            this.btnOptions.UseVisualStyleBackColor = true;
            // 
            // btnBuzzer
            // 
            this.btnBuzzer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBuzzer.Location = new System.Drawing.Point(673, 472);
            this.btnBuzzer.Name = "btnBuzzer";
            this.btnBuzzer.Size = new System.Drawing.Size(119, 43);
            this.btnBuzzer.TabIndex = 107;
            this.btnBuzzer.TabStop = false;
            this.btnBuzzer.Text = "Buzzer";
            this.btnBuzzer.UseVisualStyleBackColor = true;
            // 
            // btnGamesWonHMinus1
            // 
            this.btnGamesWonHMinus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGamesWonHMinus1.Location = new System.Drawing.Point(265, 262);
            this.btnGamesWonHMinus1.Name = "btnGamesWonHMinus1";
            this.btnGamesWonHMinus1.Size = new System.Drawing.Size(65, 37);
            this.btnGamesWonHMinus1.TabIndex = 108;
            this.btnGamesWonHMinus1.TabStop = false;
            this.btnGamesWonHMinus1.Text = "- 1";
            this.btnGamesWonHMinus1.UseVisualStyleBackColor = true;
            // 
            // btnGamesWonVMinus1
            // 
            this.btnGamesWonVMinus1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGamesWonVMinus1.Location = new System.Drawing.Point(623, 262);
            this.btnGamesWonVMinus1.Name = "btnGamesWonVMinus1";
            this.btnGamesWonVMinus1.Size = new System.Drawing.Size(65, 37);
            this.btnGamesWonVMinus1.TabIndex = 109;
            this.btnGamesWonVMinus1.TabStop = false;
            this.btnGamesWonVMinus1.Text = "- 1";
            this.btnGamesWonVMinus1.UseVisualStyleBackColor = true;
            // 
            // btnTimeOut
            // 
            this.btnTimeOut.BackColor = System.Drawing.Color.Transparent;
            this.btnTimeOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTimeOut.Location = new System.Drawing.Point(91, 64);
            this.btnTimeOut.Name = "btnTimeOut";
            this.btnTimeOut.Size = new System.Drawing.Size(158, 43);
            this.btnTimeOut.TabIndex = 110;
            this.btnTimeOut.TabStop = false;
            this.btnTimeOut.Text = "Timeout";
            this.btnTimeOut.UseVisualStyleBackColor = true;
            // 
            // lblTimeout
            // 
            this.lblTimeout.AutoSize = true;
            this.lblTimeout.BackColor = System.Drawing.Color.Black;
            this.lblTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeout.ForeColor = System.Drawing.Color.Red;
            this.lblTimeout.Location = new System.Drawing.Point(143, 115);
            this.lblTimeout.Name = "lblTimeout";
            this.lblTimeout.Size = new System.Drawing.Size(55, 36);
            this.lblTimeout.TabIndex = 111;
            this.lblTimeout.Text = "TO";
            this.lblTimeout.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblTimeout.Visible = false;
            // 
            // ledtPeriodTime
            // 
            this.ledtPeriodTime.BackColor = System.Drawing.Color.Black;
            this.ledtPeriodTime.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
            this.ledtPeriodTime.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledtPeriodTime.FontSize = 35;
            this.ledtPeriodTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.ledtPeriodTime.Location = new System.Drawing.Point(419, 64);
            this.ledtPeriodTime.Name = "ledtPeriodTime";
            this.ledtPeriodTime.PaddingHoriz = 4;
            this.ledtPeriodTime.PaddingSeparator = 5;
            this.ledtPeriodTime.PaddingVertical = 4;
            long[] pledtPeriodTimeParts = { 99, 99 };
            this.ledtPeriodTime.Parts = pledtPeriodTimeParts;
            this.ledtPeriodTime.SeparatorColor = System.Drawing.Color.White;
            this.ledtPeriodTime.ShowSeparators = true;
            this.ledtPeriodTime.Size = new System.Drawing.Size(114, 43);
            this.ledtPeriodTime.Spacing = 8;
            this.ledtPeriodTime.TabIndex = 0;
            this.ledtPeriodTime.Text = "59:59";
            this.ledtPeriodTime.TextMode = GALRARIX.LED.LEDTime.TextModeEnum.Interpreted;
            // 
            // btnGame2Clear
            // 
            this.btnGame2Clear.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGame2Clear.Location = new System.Drawing.Point(380, 313);
            this.btnGame2Clear.Name = "btnGame2Clear";
            this.btnGame2Clear.Size = new System.Drawing.Size(80, 37);
            this.btnGame2Clear.TabIndex = 124;
            this.btnGame2Clear.TabStop = false;
            this.btnGame2Clear.Text = "Clear";
            this.btnGame2Clear.UseVisualStyleBackColor = true;
            // 
            // btnGame3Clear
            // 
            this.btnGame3Clear.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGame3Clear.Location = new System.Drawing.Point(611, 313);
            this.btnGame3Clear.Name = "btnGame3Clear";
            this.btnGame3Clear.Size = new System.Drawing.Size(80, 37);
            this.btnGame3Clear.TabIndex = 124;
            this.btnGame3Clear.TabStop = false;
            this.btnGame3Clear.Text = "Clear";
            this.btnGame3Clear.UseVisualStyleBackColor = true;
            // 
            // btnGame4Clear
            // 
            this.btnGame4Clear.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGame4Clear.Location = new System.Drawing.Point(838, 313);
            this.btnGame4Clear.Name = "btnGame4Clear";
            this.btnGame4Clear.Size = new System.Drawing.Size(80, 37);
            this.btnGame4Clear.TabIndex = 124;
            this.btnGame4Clear.TabStop = false;
            this.btnGame4Clear.Text = "Clear";
            this.btnGame4Clear.UseVisualStyleBackColor = true;
            // 
            // frmController
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(952, 532);
            this.Controls.Add(this.btnGame4Clear);
            this.Controls.Add(this.btnGame3Clear);
            this.Controls.Add(this.btnGame2Clear);
            this.Controls.Add(this.btnGame1Clear);
            this.Controls.Add(this.lblTimeout);
            this.Controls.Add(this.btnTimeOut);
            this.Controls.Add(this.btnGamesWonVMinus1);
            this.Controls.Add(this.btnGamesWonHMinus1);
            this.Controls.Add(this.btnBuzzer);
            this.Controls.Add(this.btnOptions);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSetWon);
            this.Controls.Add(this.btnGamesWonVPlus1);
            this.Controls.Add(this.btnGamesWonHPlus1);
            this.Controls.Add(this.lednGamesWonV);
            this.Controls.Add(this.lednGamesWonH);
            this.Controls.Add(this.pnlGame2);
            this.Controls.Add(this.pnlGame3);
            this.Controls.Add(this.pnlGame4);
            this.Controls.Add(this.pnlGame1);
            this.Controls.Add(this.lblSetsWon);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.btnGameClock);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnNewGame);
            this.Controls.Add(this.btnPeriodSet);
            this.Controls.Add(this.btnPeriodReset);
            this.Controls.Add(this.btnPeriodStartStop);
            this.Controls.Add(this.btnScoreVisitorMinus1);
            this.Controls.Add(this.btnScoreVisitorPlus1);
            this.Controls.Add(this.btnScoreHomeMinus1);
            this.Controls.Add(this.btnScoreHomePlus1);
            this.Controls.Add(this.tsPeriodTime);
            this.Controls.Add(this.picScoreboard);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.picTeamLogoVisitor);
            this.Controls.Add(this.picTeamLogoHome);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblTeamNameHome);
            this.Controls.Add(this.lblCreatedBy);
            this.Controls.Add(this.lednScoreVisitor);
            this.Controls.Add(this.lednScoreHome);
            this.Controls.Add(this.ledtPeriodTime);
            this.Controls.Add(this.MyHighlight);
            this.Controls.Add(this.lblTeamNameVisitor);
            this.Controls.Add(this.lblPossVisitor);
            this.Controls.Add(this.lblPossHome);
            this.Controls.Add(this.ShapeContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmController";
            this.Text = "Control Screen - Volleyball Scoreboard Pro";
            ((System.ComponentModel.ISupportInitialize)(this.picScoreboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoVisitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTeamLogoHome)).EndInit();
            this.pnlGame2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudGame2V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGame2H)).EndInit();
            this.pnlGame3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudGame3V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGame3H)).EndInit();
            this.pnlGame4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudGame4V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGame4H)).EndInit();
            this.pnlGame1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudGame1V)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGame1H)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// These plain auto-properties have no event wiring. Label1, Label4, Label2 and Label3 read
        /// 1, 2, 3 and 4 from left to right (x 114, 345, 576 and 807), so the digit in a label's
        /// name is not the set number it shows.
        /// </summary>
        internal virtual System.Windows.Forms.PictureBox picScoreboard { get; set; }
        internal virtual System.Windows.Forms.Label Label4 { get; set; }
        internal virtual System.Windows.Forms.Label Label2 { get; set; }
        internal virtual System.Windows.Forms.Label Label1 { get; set; }
        /// <summary>
        /// HighlightElement_Enter moves this marker onto an LED display that gains focus, and
        /// HighlightNothing_Enter hides it with SelectNothing. Resizing and F11 call
        /// SelectedElement(null, false) because the marked element may have moved.
        /// </summary>
        internal virtual GALRARIX.Common.Highlight MyHighlight { get; set; }
        internal virtual System.Windows.Forms.PictureBox picTeamLogoVisitor { get; set; }
        internal virtual System.Windows.Forms.Label lblTeamNameVisitor { get; set; }
        /// <summary>
        /// InitializeComponent gives it a 240000 ms interval, which is four minutes, and leaves
        /// Enabled at its default of false. It belongs to components and is disposed with them.
        /// </summary>
        internal virtual System.Windows.Forms.Timer tmrReg { get; set; }
        private System.Windows.Forms.Label _lblPossVisitor;
        /// <summary>
        /// Every event-bearing control property follows this pattern. The setter unsubscribes its
        /// handler from the old control, stores the new one, then subscribes again, so a replaced
        /// control keeps no handler and assigning null only detaches. Removing a freshly made
        /// delegate works because two delegates to the same method on the same target compare
        /// equal. Here, clicking the orange "&gt;" label calls PossRight on the scoreboard.
        /// </summary>
        internal virtual System.Windows.Forms.Label lblPossVisitor
        {
            get { return _lblPossVisitor; }
            set
            {
                EventHandler handler = lblPossVisitor_Click;
                if (_lblPossVisitor != null)
                    _lblPossVisitor.Click -= handler;
                _lblPossVisitor = value;
                if (_lblPossVisitor != null)
                    _lblPossVisitor.Click += handler;
            }
        }
        private System.Windows.Forms.Label _lblPossHome;
        /// <summary>
        /// Clicking the orange "&lt;" label on the left calls PossLeft on the scoreboard.
        /// </summary>
        internal virtual System.Windows.Forms.Label lblPossHome
        {
            get { return _lblPossHome; }
            set
            {
                EventHandler handler = lblPossHome_Click;
                if (_lblPossHome != null)
                    _lblPossHome.Click -= handler;
                _lblPossHome = value;
                if (_lblPossHome != null)
                    _lblPossHome.Click += handler;
            }
        }
        internal virtual System.Windows.Forms.PictureBox picTeamLogoHome { get; set; }
        internal virtual System.Windows.Forms.Label lblTitle { get; set; }
        internal virtual System.Windows.Forms.Label lblTeamNameHome { get; set; }
        private System.Windows.Forms.Label _lblCreatedBy;

        /// <summary>
        /// The label centred between the two team names is clickable as well. Its handler calls
        /// PossNone, so clicking it clears possession.
        /// </summary>
        internal virtual System.Windows.Forms.Label lblCreatedBy
        {
            get { return _lblCreatedBy; }
            set
            {
                EventHandler handler = lblCreatedBy_Click;
                if (_lblCreatedBy != null)
                    _lblCreatedBy.Click -= handler;
                _lblCreatedBy = value;
                if (_lblCreatedBy != null)
                    _lblCreatedBy.Click += handler;
            }
        }
        /// <summary>
        /// InitializeComponent enables it with a 50 ms interval, which is up to twenty ticks a
        /// second, as soon as the form is built. It is owned by components.
        /// </summary>
        internal virtual System.Windows.Forms.Timer tmrClocks { get; set; }
        private GALRARIX.LED.LEDNumber _lednScoreVisitor;
        /// <summary>
        /// Both main score LEDs are capped at 99 by MaxValue and take only an Enter handler, which
        /// moves the highlight onto them when they get focus. Points change through the +1 and -1
        /// buttons and forwarded keys, not through these displays.
        /// </summary>
        internal virtual GALRARIX.LED.LEDNumber lednScoreVisitor
        {
            get { return _lednScoreVisitor; }
            set
            {
                EventHandler handler = HighlightElement_Enter;
                if (_lednScoreVisitor != null)
                    _lednScoreVisitor.Enter -= handler;
                _lednScoreVisitor = value;
                if (_lednScoreVisitor != null)
                    _lednScoreVisitor.Enter += handler;
            }
        }
        private GALRARIX.LED.LEDNumber _lednScoreHome;
        /// <summary>
        /// The home score display has the same Enter-only wiring as the visitor display.
        /// </summary>
        internal virtual GALRARIX.LED.LEDNumber lednScoreHome
        {
            get { return _lednScoreHome; }
            set
            {
                EventHandler handler = HighlightElement_Enter;
                if (_lednScoreHome != null)
                    _lednScoreHome.Enter -= handler;
                _lednScoreHome = value;
                if (_lednScoreHome != null)
                    _lednScoreHome.Enter += handler;
            }
        }
        private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpOuter;
        /// <summary>
        /// The two white border rectangles subscribe to PreviewKeyDown and Enter. Arrow keys
        /// pressed while a shape has focus still reach the form, and selecting a shape hides the
        /// highlight.
        /// </summary>
        internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpOuter
        {
            get { return _shpOuter; }
            set
            {
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler = HighlightNothing_Enter;
                if (_shpOuter != null)
                {
                    _shpOuter.PreviewKeyDown -= handler2;
                    _shpOuter.Enter -= handler;
                }
                _shpOuter = value;
                if (_shpOuter != null)
                {
                    _shpOuter.PreviewKeyDown += handler2;
                    _shpOuter.Enter += handler;
                }
            }
        }
        private Microsoft.VisualBasic.PowerPacks.RectangleShape _shpInner;
        /// <summary>
        /// The inner rounded rectangle frames the clock row and uses the same two handlers as
        /// shpOuter.
        /// </summary>
        internal virtual Microsoft.VisualBasic.PowerPacks.RectangleShape shpInner
        {
            get { return _shpInner; }
            set
            {
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler = HighlightNothing_Enter;
                if (_shpInner != null)
                {
                    _shpInner.PreviewKeyDown -= handler2;
                    _shpInner.Enter -= handler;
                }
                _shpInner = value;
                if (_shpInner != null)
                {
                    _shpInner.PreviewKeyDown += handler2;
                    _shpInner.Enter += handler;
                }
            }
        }
        /// <summary>
        /// Hosts both border rectangles and spans the whole client area. ScaleControl rescales its
        /// shapes itself.
        /// </summary>
        internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1 { get; set; }
        private GALRARIX.Options.TimeSelect _tsPeriodTime;
        /// <summary>
        /// Focusing the period time editor hides the highlight. Its Time goes to the scoreboard
        /// only when btnPeriodSet is clicked, not on every edit, and MaxHours 0 with MaxMinutes 99
        /// bound what it can hold.
        /// </summary>
        internal virtual GALRARIX.Options.TimeSelect tsPeriodTime
        {
            get { return _tsPeriodTime; }
            set
            {
                EventHandler handler = HighlightNothing_Enter;
                if (_tsPeriodTime != null)
                    _tsPeriodTime.Enter -= handler;
                _tsPeriodTime = value;
                if (_tsPeriodTime != null)
                    _tsPeriodTime.Enter += handler;
            }
        }
        private System.Windows.Forms.Button _btnScoreHomePlus1;

        /// <summary>
        /// Every operator button gets the same three handlers. Its own Click action runs the
        /// button's command. ArrowKeys_PreviewKeyDown keeps arrow keys reaching the form, and
        /// HighlightNothing_Enter clears the LED highlight when the button takes focus. For this
        /// button, a click adds one home point through ScoreHomePlus1.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnScoreHomePlus1
        {
            get { return _btnScoreHomePlus1; }
            set
            {
                EventHandler handler = btnScoreHomePlus1_Click;
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler3 = HighlightNothing_Enter;
                if (_btnScoreHomePlus1 != null)
                {
                    _btnScoreHomePlus1.Click -= handler;
                    _btnScoreHomePlus1.PreviewKeyDown -= handler2;
                    _btnScoreHomePlus1.Enter -= handler3;
                }
                _btnScoreHomePlus1 = value;
                if (_btnScoreHomePlus1 != null)
                {
                    _btnScoreHomePlus1.Click += handler;
                    _btnScoreHomePlus1.PreviewKeyDown += handler2;
                    _btnScoreHomePlus1.Enter += handler3;
                }
            }
        }
        private System.Windows.Forms.Button _btnScoreHomeMinus1;
        /// <summary>
        /// Takes one point from the home side through ScoreHomeMinus1.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnScoreHomeMinus1
        {
            get { return _btnScoreHomeMinus1; }
            set
            {
                EventHandler handler = btnScoreHomeMinus1_Click;
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler3 = HighlightNothing_Enter;
                if (_btnScoreHomeMinus1 != null)
                {
                    _btnScoreHomeMinus1.Click -= handler;
                    _btnScoreHomeMinus1.PreviewKeyDown -= handler2;
                    _btnScoreHomeMinus1.Enter -= handler3;
                }
                _btnScoreHomeMinus1 = value;
                if (_btnScoreHomeMinus1 != null)
                {
                    _btnScoreHomeMinus1.Click += handler;
                    _btnScoreHomeMinus1.PreviewKeyDown += handler2;
                    _btnScoreHomeMinus1.Enter += handler3;
                }
            }
        }
        private System.Windows.Forms.Button _btnScoreVisitorMinus1;

        /// <summary>
        /// Takes one point from the visitor side through ScoreVisitorMinus1.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnScoreVisitorMinus1
        {
            get { return _btnScoreVisitorMinus1; }
            set
            {
                EventHandler handler = btnScoreVisitorMinus1_Click;
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler3 = HighlightNothing_Enter;
                if (_btnScoreVisitorMinus1 != null)
                {
                    _btnScoreVisitorMinus1.Click -= handler;
                    _btnScoreVisitorMinus1.PreviewKeyDown -= handler2;
                    _btnScoreVisitorMinus1.Enter -= handler3;
                }
                _btnScoreVisitorMinus1 = value;
                if (_btnScoreVisitorMinus1 != null)
                {
                    _btnScoreVisitorMinus1.Click += handler;
                    _btnScoreVisitorMinus1.PreviewKeyDown += handler2;
                    _btnScoreVisitorMinus1.Enter += handler3;
                }
            }
        }
        private System.Windows.Forms.Button _btnScoreVisitorPlus1;

        /// <summary>
        /// Adds one visitor point through ScoreVisitorPlus1.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnScoreVisitorPlus1
        {
            get { return _btnScoreVisitorPlus1; }
            set
            {
                EventHandler handler = btnScoreVisitorPlus1_Click;
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler3 = HighlightNothing_Enter;
                if (_btnScoreVisitorPlus1 != null)
                {
                    _btnScoreVisitorPlus1.Click -= handler;
                    _btnScoreVisitorPlus1.PreviewKeyDown -= handler2;
                    _btnScoreVisitorPlus1.Enter -= handler3;
                }
                _btnScoreVisitorPlus1 = value;
                if (_btnScoreVisitorPlus1 != null)
                {
                    _btnScoreVisitorPlus1.Click += handler;
                    _btnScoreVisitorPlus1.PreviewKeyDown += handler2;
                    _btnScoreVisitorPlus1.Enter += handler3;
                }
            }
        }
        private System.Windows.Forms.Button _btnPeriodStartStop;

        /// <summary>
        /// Toggles the period clock through PeriodClockStartStop.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnPeriodStartStop
        {
            get { return _btnPeriodStartStop; }
            set
            {
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler = HighlightNothing_Enter;
                EventHandler handler1 = btnPeriodStartStop_Click;
                if (_btnPeriodStartStop != null)
                {
                    _btnPeriodStartStop.PreviewKeyDown -= handler2;
                    _btnPeriodStartStop.Enter -= handler;
                    _btnPeriodStartStop.Click -= handler1;
                }
                _btnPeriodStartStop = value;
                if (_btnPeriodStartStop != null)
                {
                    _btnPeriodStartStop.PreviewKeyDown += handler2;
                    _btnPeriodStartStop.Enter += handler;
                    _btnPeriodStartStop.Click += handler1;
                }
            }
        }
        private System.Windows.Forms.Button _btnPeriodReset;

        /// <summary>
        /// Resets the period clock through PeriodClockReset.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnPeriodReset
        {
            get { return _btnPeriodReset; }
            set
            {
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler = HighlightNothing_Enter;
                EventHandler handler1 = btnPeriodReset_Click;
                if (_btnPeriodReset != null)
                {
                    _btnPeriodReset.PreviewKeyDown -= handler2;
                    _btnPeriodReset.Enter -= handler;
                    _btnPeriodReset.Click -= handler1;
                }
                _btnPeriodReset = value;
                if (_btnPeriodReset != null)
                {
                    _btnPeriodReset.PreviewKeyDown += handler2;
                    _btnPeriodReset.Enter += handler;
                    _btnPeriodReset.Click += handler1;
                }
            }
        }
        private System.Windows.Forms.Button _btnPeriodSet;

        /// <summary>
        /// Copies the time chosen in tsPeriodTime into the scoreboard's hPeriodTime.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnPeriodSet
        {
            get { return _btnPeriodSet; }
            set
            {
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler = HighlightNothing_Enter;
                EventHandler handler1 = btnPeriodSet_Click;
                if (_btnPeriodSet != null)
                {
                    _btnPeriodSet.PreviewKeyDown -= handler2;
                    _btnPeriodSet.Enter -= handler;
                    _btnPeriodSet.Click -= handler1;
                }
                _btnPeriodSet = value;
                if (_btnPeriodSet != null)
                {
                    _btnPeriodSet.PreviewKeyDown += handler2;
                    _btnPeriodSet.Enter += handler;
                    _btnPeriodSet.Click += handler1;
                }
            }
        }
        private System.Windows.Forms.Button _btnNewGame;

        /// <summary>
        /// The "New Match" button calls NewGameWithPrompt on the scoreboard.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnNewGame
        {
            get { return _btnNewGame; }
            set
            {
                EventHandler handler = btnNewGame_Click;
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler3 = HighlightNothing_Enter;
                if (_btnNewGame != null)
                {
                    _btnNewGame.Click -= handler;
                    _btnNewGame.PreviewKeyDown -= handler2;
                    _btnNewGame.Enter -= handler3;
                }
                _btnNewGame = value;
                if (_btnNewGame != null)
                {
                    _btnNewGame.Click += handler;
                    _btnNewGame.PreviewKeyDown += handler2;
                    _btnNewGame.Enter += handler3;
                }
            }
        }
        private System.Windows.Forms.Button _btnExit;

        /// <summary>
        /// Closes through the scoreboard's CloseScoreboard, the same path as closing the window.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnExit
        {
            get { return _btnExit; }
            set
            {
                EventHandler handler = btnExit_Click;
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler3 = HighlightNothing_Enter;
                if (_btnExit != null)
                {
                    _btnExit.Click -= handler;
                    _btnExit.PreviewKeyDown -= handler2;
                    _btnExit.Enter -= handler3;
                }
                _btnExit = value;
                if (_btnExit != null)
                {
                    _btnExit.Click += handler;
                    _btnExit.PreviewKeyDown += handler2;
                    _btnExit.Enter += handler3;
                }
            }
        }
        private System.Windows.Forms.Button _btnGameClock;

        /// <summary>
        /// The "Game / Clock" button calls GameClockSwitch on the scoreboard.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnGameClock
        {
            get { return _btnGameClock; }
            set
            {
                EventHandler handler = btnGameClock_Click;
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler3 = HighlightNothing_Enter;
                if (_btnGameClock != null)
                {
                    _btnGameClock.Click -= handler;
                    _btnGameClock.PreviewKeyDown -= handler2;
                    _btnGameClock.Enter -= handler3;
                }
                _btnGameClock = value;
                if (_btnGameClock != null)
                {
                    _btnGameClock.Click += handler;
                    _btnGameClock.PreviewKeyDown += handler2;
                    _btnGameClock.Enter += handler3;
                }
            }
        }
        /// <summary>
        /// Label3 reads "4" and sits over the fourth set panel.
        /// </summary>
        internal virtual System.Windows.Forms.Label Label3 { get; set; }
        /// <summary>
        /// tasSetsWon refits this caption's font after every resize.
        /// </summary>
        internal virtual System.Windows.Forms.Label lblSetsWon { get; set; }
        /// <summary>
        /// Grey panel for the second set, holding two LEDs, two spinners and a pair of dots.
        /// </summary>
        internal virtual System.Windows.Forms.Panel pnlGame2 { get; set; }
        private GALRARIX.LED.LEDNumber _lednGame2V;
        /// <summary>
        /// The set-score LEDs inside the panels get the highlight on focus, just like the main
        /// scores, and each is capped at 99.
        /// </summary>
        internal virtual GALRARIX.LED.LEDNumber lednGame2V
        {
            get { return _lednGame2V; }
            set
            {
                EventHandler handler = HighlightElement_Enter;
                if (_lednGame2V != null)
                    _lednGame2V.Enter -= handler;
                _lednGame2V = value;
                if (_lednGame2V != null)
                    _lednGame2V.Enter += handler;
            }
        }
        private GALRARIX.LED.LEDNumber _lednGame2H;
        internal virtual GALRARIX.LED.LEDNumber lednGame2H
        {
            get { return _lednGame2H; }
            set
            {
                EventHandler handler = HighlightElement_Enter;
                if (_lednGame2H != null)
                    _lednGame2H.Enter -= handler;
                _lednGame2H = value;
                if (_lednGame2H != null)
                    _lednGame2H.Enter += handler;
            }
        }
        /// <summary>
        /// Holds the two white dots of panel 2. OvalShape7 and OvalShape8 carry the Name strings
        /// "OvalShape2" and "OvalShape1", so a shape's Name does not match its field.
        /// </summary>
        internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer5 { get; set; }
        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape OvalShape7 { get; set; }
        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape OvalShape8 { get; set; }
        /// <summary>
        /// Panel for the third set, laid out like pnlGame2 at x 490.
        /// </summary>
        internal virtual System.Windows.Forms.Panel pnlGame3 { get; set; }
        private GALRARIX.LED.LEDNumber _lednGame3V;
        internal virtual GALRARIX.LED.LEDNumber lednGame3V
        {
            get { return _lednGame3V; }
            set
            {
                EventHandler handler = HighlightElement_Enter;
                if (_lednGame3V != null)
                    _lednGame3V.Enter -= handler;
                _lednGame3V = value;
                if (_lednGame3V != null)
                    _lednGame3V.Enter += handler;
            }
        }
        private GALRARIX.LED.LEDNumber _lednGame3H;
        internal virtual GALRARIX.LED.LEDNumber lednGame3H
        {
            get { return _lednGame3H; }
            set
            {
                EventHandler handler = HighlightElement_Enter;
                if (_lednGame3H != null)
                    _lednGame3H.Enter -= handler;
                _lednGame3H = value;
                if (_lednGame3H != null)
                    _lednGame3H.Enter += handler;
            }
        }
        internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer4 { get; set; }
        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape OvalShape5 { get; set; }
        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape OvalShape6 { get; set; }
        /// <summary>
        /// Panel for the fourth set. Its visitor LED sits at x 118 instead of the 122 used in the
        /// other panels.
        /// </summary>
        internal virtual System.Windows.Forms.Panel pnlGame4 { get; set; }
        private GALRARIX.LED.LEDNumber _lednGame4V;
        internal virtual GALRARIX.LED.LEDNumber lednGame4V
        {
            get { return _lednGame4V; }
            set
            {
                EventHandler handler = HighlightElement_Enter;
                if (_lednGame4V != null)
                    _lednGame4V.Enter -= handler;
                _lednGame4V = value;
                if (_lednGame4V != null)
                    _lednGame4V.Enter += handler;
            }
        }
        private GALRARIX.LED.LEDNumber _lednGame4H;
        internal virtual GALRARIX.LED.LEDNumber lednGame4H
        {
            get { return _lednGame4H; }
            set
            {
                EventHandler handler = HighlightElement_Enter;
                if (_lednGame4H != null)
                    _lednGame4H.Enter -= handler;
                _lednGame4H = value;
                if (_lednGame4H != null)
                    _lednGame4H.Enter += handler;
            }
        }
        internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer3 { get; set; }
        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape OvalShape3 { get; set; }
        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape OvalShape4 { get; set; }
        /// <summary>
        /// Panel for the first set, at the far left (x 28).
        /// </summary>
        internal virtual System.Windows.Forms.Panel pnlGame1 { get; set; }
        private GALRARIX.LED.LEDNumber _lednGame1V;
        internal virtual GALRARIX.LED.LEDNumber lednGame1V
        {
            get { return _lednGame1V; }
            set
            {
                EventHandler handler = HighlightElement_Enter;
                if (_lednGame1V != null)
                    _lednGame1V.Enter -= handler;
                _lednGame1V = value;
                if (_lednGame1V != null)
                    _lednGame1V.Enter += handler;
            }
        }
        private GALRARIX.LED.LEDNumber _lednGame1H;
        internal virtual GALRARIX.LED.LEDNumber lednGame1H
        {
            get { return _lednGame1H; }
            set
            {
                EventHandler handler = HighlightElement_Enter;
                if (_lednGame1H != null)
                    _lednGame1H.Enter -= handler;
                _lednGame1H = value;
                if (_lednGame1H != null)
                    _lednGame1H.Enter += handler;
            }
        }
        internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer2 { get; set; }
        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape OvalShape2 { get; set; }
        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape OvalShape1 { get; set; }
        private GALRARIX.LED.LEDNumber _lednGamesWonV;
        /// <summary>
        /// The sets-won LEDs are limited to one digit by MaxValue 9. They change through the +1 and
        /// -1 buttons beside them.
        /// </summary>
        internal virtual GALRARIX.LED.LEDNumber lednGamesWonV
        {
            get { return _lednGamesWonV; }
            set
            {
                EventHandler handler = HighlightElement_Enter;
                if (_lednGamesWonV != null)
                    _lednGamesWonV.Enter -= handler;
                _lednGamesWonV = value;
                if (_lednGamesWonV != null)
                    _lednGamesWonV.Enter += handler;
            }
        }
        private GALRARIX.LED.LEDNumber _lednGamesWonH;
        internal virtual GALRARIX.LED.LEDNumber lednGamesWonH
        {
            get { return _lednGamesWonH; }
            set
            {
                EventHandler handler = HighlightElement_Enter;
                if (_lednGamesWonH != null)
                    _lednGamesWonH.Enter -= handler;
                _lednGamesWonH = value;
                if (_lednGamesWonH != null)
                    _lednGamesWonH.Enter += handler;
            }
        }
        private System.Windows.Forms.Button _btnGamesWonHPlus1;

        /// <summary>
        /// Raises the home sets-won count; see btnGamesWonHPlus1_Click for the text arithmetic.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnGamesWonHPlus1
        {
            get { return _btnGamesWonHPlus1; }
            set
            {
                EventHandler handler = btnGamesWonHPlus1_Click;
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler3 = HighlightNothing_Enter;
                if (_btnGamesWonHPlus1 != null)
                {
                    _btnGamesWonHPlus1.Click -= handler;
                    _btnGamesWonHPlus1.PreviewKeyDown -= handler2;
                    _btnGamesWonHPlus1.Enter -= handler3;
                }
                _btnGamesWonHPlus1 = value;
                if (_btnGamesWonHPlus1 != null)
                {
                    _btnGamesWonHPlus1.Click += handler;
                    _btnGamesWonHPlus1.PreviewKeyDown += handler2;
                    _btnGamesWonHPlus1.Enter += handler3;
                }
            }
        }
        private System.Windows.Forms.Button _btnGamesWonVPlus1;

        /// <summary>
        /// Raises the visitor sets-won count by one.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnGamesWonVPlus1
        {
            get { return _btnGamesWonVPlus1; }
            set
            {
                EventHandler handler = btnGamesWonVPlus1_Click;
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler3 = HighlightNothing_Enter;
                if (_btnGamesWonVPlus1 != null)
                {
                    _btnGamesWonVPlus1.Click -= handler;
                    _btnGamesWonVPlus1.PreviewKeyDown -= handler2;
                    _btnGamesWonVPlus1.Enter -= handler3;
                }
                _btnGamesWonVPlus1 = value;
                if (_btnGamesWonVPlus1 != null)
                {
                    _btnGamesWonVPlus1.Click += handler;
                    _btnGamesWonVPlus1.PreviewKeyDown += handler2;
                    _btnGamesWonVPlus1.Enter += handler3;
                }
            }
        }
        private System.Windows.Forms.Button _btnSetWon;

        /// <summary>
        /// The "Set Won" button calls SetWon on the scoreboard.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnSetWon
        {
            get { return _btnSetWon; }
            set
            {
                EventHandler handler = btnSetWon_Click;
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler3 = HighlightNothing_Enter;
                if (_btnSetWon != null)
                {
                    _btnSetWon.Click -= handler;
                    _btnSetWon.PreviewKeyDown -= handler2;
                    _btnSetWon.Enter -= handler3;
                }
                _btnSetWon = value;
                if (_btnSetWon != null)
                {
                    _btnSetWon.Click += handler;
                    _btnSetWon.PreviewKeyDown += handler2;
                    _btnSetWon.Enter += handler3;
                }
            }
        }
        private System.Windows.Forms.Button _btnHelp;

        /// <summary>
        /// Opens help through the scoreboard's ShowHelp.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnHelp
        {
            get { return _btnHelp; }
            set
            {
                EventHandler handler = btnHelp_Click;
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler3 = HighlightNothing_Enter;
                if (_btnHelp != null)
                {
                    _btnHelp.Click -= handler;
                    _btnHelp.PreviewKeyDown -= handler2;
                    _btnHelp.Enter -= handler3;
                }
                _btnHelp = value;
                if (_btnHelp != null)
                {
                    _btnHelp.Click += handler;
                    _btnHelp.PreviewKeyDown += handler2;
                    _btnHelp.Enter += handler3;
                }
            }
        }
        private System.Windows.Forms.Button _btnOptions;

        /// <summary>
        /// Opens the options through the scoreboard's ShowOptions.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnOptions
        {
            get { return _btnOptions; }
            set
            {
                EventHandler handler = btnOptions_Click;
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler3 = HighlightNothing_Enter;
                if (_btnOptions != null)
                {
                    _btnOptions.Click -= handler;
                    _btnOptions.PreviewKeyDown -= handler2;
                    _btnOptions.Enter -= handler3;
                }
                _btnOptions = value;
                if (_btnOptions != null)
                {
                    _btnOptions.Click += handler;
                    _btnOptions.PreviewKeyDown += handler2;
                    _btnOptions.Enter += handler3;
                }
            }
        }
        private System.Windows.Forms.Button _btnBuzzer;

        /// <summary>
        /// The buzzer uses MouseDown and MouseUp rather than Click. BuzzerStart runs on press and
        /// BuzzerStop on release, so the span between the two calls is the time the mouse button is
        /// held.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnBuzzer
        {
            get { return _btnBuzzer; }
            set
            {
                MouseEventHandler handler1 = btnBuzzer_MouseUp;
                MouseEventHandler handler = btnBuzzer_MouseDown;
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler3 = HighlightNothing_Enter;
                if (_btnBuzzer != null)
                {
                    _btnBuzzer.MouseUp -= handler1;
                    _btnBuzzer.MouseDown -= handler;
                    _btnBuzzer.PreviewKeyDown -= handler2;
                    _btnBuzzer.Enter -= handler3;
                }
                _btnBuzzer = value;
                if (_btnBuzzer != null)
                {
                    _btnBuzzer.MouseUp += handler1;
                    _btnBuzzer.MouseDown += handler;
                    _btnBuzzer.PreviewKeyDown += handler2;
                    _btnBuzzer.Enter += handler3;
                }
            }
        }
        private System.Windows.Forms.Button _btnGamesWonHMinus1;

        /// <summary>
        /// Lowers the home sets-won count by one.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnGamesWonHMinus1
        {
            get { return _btnGamesWonHMinus1; }
            set
            {
                EventHandler handler = btnGamesWonHMinus1_Click;
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler3 = HighlightNothing_Enter;
                if (_btnGamesWonHMinus1 != null)
                {
                    _btnGamesWonHMinus1.Click -= handler;
                    _btnGamesWonHMinus1.PreviewKeyDown -= handler2;
                    _btnGamesWonHMinus1.Enter -= handler3;
                }
                _btnGamesWonHMinus1 = value;
                if (_btnGamesWonHMinus1 != null)
                {
                    _btnGamesWonHMinus1.Click += handler;
                    _btnGamesWonHMinus1.PreviewKeyDown += handler2;
                    _btnGamesWonHMinus1.Enter += handler3;
                }
            }
        }
        private System.Windows.Forms.Button _btnGamesWonVMinus1;

        /// <summary>
        /// Lowers the visitor sets-won count by one.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnGamesWonVMinus1
        {
            get { return _btnGamesWonVMinus1; }
            set
            {
                EventHandler handler = btnGamesWonVMinus1_Click;
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler3 = HighlightNothing_Enter;
                if (_btnGamesWonVMinus1 != null)
                {
                    _btnGamesWonVMinus1.Click -= handler;
                    _btnGamesWonVMinus1.PreviewKeyDown -= handler2;
                    _btnGamesWonVMinus1.Enter -= handler3;
                }
                _btnGamesWonVMinus1 = value;
                if (_btnGamesWonVMinus1 != null)
                {
                    _btnGamesWonVMinus1.Click += handler;
                    _btnGamesWonVMinus1.PreviewKeyDown += handler2;
                    _btnGamesWonVMinus1.Enter += handler3;
                }
            }
        }
        private System.Windows.Forms.Button _btnTimeOut;

        /// <summary>
        /// Calls TimeOutPressed on the scoreboard.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnTimeOut
        {
            get { return _btnTimeOut; }
            set
            {
                EventHandler handler = btnTimeOut_Click;
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler3 = HighlightNothing_Enter;
                if (_btnTimeOut != null)
                {
                    _btnTimeOut.Click -= handler;
                    _btnTimeOut.PreviewKeyDown -= handler2;
                    _btnTimeOut.Enter -= handler3;
                }
                _btnTimeOut = value;
                if (_btnTimeOut != null)
                {
                    _btnTimeOut.Click += handler;
                    _btnTimeOut.PreviewKeyDown += handler2;
                    _btnTimeOut.Enter += handler3;
                }
            }
        }
        private System.Windows.Forms.Label _lblTimeout;

        /// <summary>
        /// A red "TO" label that InitializeComponent creates hidden. Its Click handler has no body.
        /// </summary>
        internal virtual System.Windows.Forms.Label lblTimeout
        {
            get { return _lblTimeout; }
            set
            {
                EventHandler handler = lblTimeout_Click;
                if (_lblTimeout != null)
                    _lblTimeout.Click -= handler;
                _lblTimeout = value;
                if (_lblTimeout != null)
                    _lblTimeout.Click += handler;
            }
        }
        private GALRARIX.LED.LEDTime _ledtPeriodTime;

        /// <summary>
        /// Period clock LED with two parts, each up to 99. The Load handler it gets has no body,
        /// and Enter moves the highlight onto it.
        /// </summary>
        internal virtual GALRARIX.LED.LEDTime ledtPeriodTime
        {
            get { return _ledtPeriodTime; }
            set
            {
                EventHandler handler = ledtPeriodTime_Load;
                EventHandler handler2 = HighlightElement_Enter;
                if (_ledtPeriodTime != null)
                {
                    _ledtPeriodTime.Load -= handler;
                    _ledtPeriodTime.Enter -= handler2;
                }
                _ledtPeriodTime = value;
                if (_ledtPeriodTime != null)
                {
                    _ledtPeriodTime.Load += handler;
                    _ledtPeriodTime.Enter += handler2;
                }
            }
        }
        private System.Windows.Forms.NumericUpDown _nudGame1H;
        /// <summary>
        /// Each set spinner forwards user changes to its matching hGame field on the scoreboard as
        /// text, unless UpdatingNUD is set. Entering a spinner hides the highlight. Values run from
        /// the default minimum 0 to the Maximum 99 set in InitializeComponent.
        /// </summary>
        internal virtual System.Windows.Forms.NumericUpDown nudGame1H
        {
            get { return _nudGame1H; }
            set
            {
                EventHandler handler = nudGame1H_ValueChanged;
                EventHandler handler2 = HighlightNothing_Enter;
                if (_nudGame1H != null)
                {
                    _nudGame1H.ValueChanged -= handler;
                    _nudGame1H.Enter -= handler2;
                }
                _nudGame1H = value;
                if (_nudGame1H != null)
                {
                    _nudGame1H.ValueChanged += handler;
                    _nudGame1H.Enter += handler2;
                }
            }
        }
        private System.Windows.Forms.NumericUpDown _nudGame1V;
        internal virtual System.Windows.Forms.NumericUpDown nudGame1V
        {
            get { return _nudGame1V; }
            set
            {
                EventHandler handler = nudGame1V_ValueChanged;
                EventHandler handler2 = HighlightNothing_Enter;
                if (_nudGame1V != null)
                {
                    _nudGame1V.ValueChanged -= handler;
                    _nudGame1V.Enter -= handler2;
                }
                _nudGame1V = value;
                if (_nudGame1V != null)
                {
                    _nudGame1V.ValueChanged += handler;
                    _nudGame1V.Enter += handler2;
                }
            }
        }
        private System.Windows.Forms.NumericUpDown _nudGame2V;
        /// <summary>
        /// Same wiring as the set 1 spinners, only subscribed in the other order. Each event has a
        /// single handler from this setter, so the order has no effect.
        /// </summary>
        internal virtual System.Windows.Forms.NumericUpDown nudGame2V
        {
            get { return _nudGame2V; }
            set
            {
                EventHandler handler = HighlightNothing_Enter;
                EventHandler handler2 = nudGame2V_ValueChanged;
                if (_nudGame2V != null)
                {
                    _nudGame2V.Enter -= handler;
                    _nudGame2V.ValueChanged -= handler2;
                }
                _nudGame2V = value;
                if (_nudGame2V != null)
                {
                    _nudGame2V.Enter += handler;
                    _nudGame2V.ValueChanged += handler2;
                }
            }
        }
        private System.Windows.Forms.NumericUpDown _nudGame2H;
        internal virtual System.Windows.Forms.NumericUpDown nudGame2H
        {
            get { return _nudGame2H; }
            set
            {
                EventHandler handler = HighlightNothing_Enter;
                EventHandler handler2 = nudGame2H_ValueChanged;
                if (_nudGame2H != null)
                {
                    _nudGame2H.Enter -= handler;
                    _nudGame2H.ValueChanged -= handler2;
                }
                _nudGame2H = value;
                if (_nudGame2H != null)
                {
                    _nudGame2H.Enter += handler;
                    _nudGame2H.ValueChanged += handler2;
                }
            }
        }
        private System.Windows.Forms.NumericUpDown _nudGame3V;
        internal virtual System.Windows.Forms.NumericUpDown nudGame3V
        {
            get { return _nudGame3V; }
            set
            {
                EventHandler handler = HighlightNothing_Enter;
                EventHandler handler2 = nudGame3V_ValueChanged;
                if (_nudGame3V != null)
                {
                    _nudGame3V.Enter -= handler;
                    _nudGame3V.ValueChanged -= handler2;
                }
                _nudGame3V = value;
                if (_nudGame3V != null)
                {
                    _nudGame3V.Enter += handler;
                    _nudGame3V.ValueChanged += handler2;
                }
            }
        }
        private System.Windows.Forms.NumericUpDown _nudGame3H;
        internal virtual System.Windows.Forms.NumericUpDown nudGame3H
        {
            get { return _nudGame3H; }
            set
            {
                EventHandler handler = HighlightNothing_Enter;
                EventHandler handler2 = nudGame3H_ValueChanged;
                if (_nudGame3H != null)
                {
                    _nudGame3H.Enter -= handler;
                    _nudGame3H.ValueChanged -= handler2;
                }
                _nudGame3H = value;
                if (_nudGame3H != null)
                {
                    _nudGame3H.Enter += handler;
                    _nudGame3H.ValueChanged += handler2;
                }
            }
        }
        private System.Windows.Forms.NumericUpDown _nudGame4V;
        internal virtual System.Windows.Forms.NumericUpDown nudGame4V
        {
            get { return _nudGame4V; }
            set
            {
                EventHandler handler = HighlightNothing_Enter;
                EventHandler handler2 = nudGame4V_ValueChanged;
                if (_nudGame4V != null)
                {
                    _nudGame4V.Enter -= handler;
                    _nudGame4V.ValueChanged -= handler2;
                }
                _nudGame4V = value;
                if (_nudGame4V != null)
                {
                    _nudGame4V.Enter += handler;
                    _nudGame4V.ValueChanged += handler2;
                }
            }
        }
        private System.Windows.Forms.NumericUpDown _nudGame4H;
        internal virtual System.Windows.Forms.NumericUpDown nudGame4H
        {
            get { return _nudGame4H; }
            set
            {
                EventHandler handler = HighlightNothing_Enter;
                EventHandler handler2 = nudGame4H_ValueChanged;
                if (_nudGame4H != null)
                {
                    _nudGame4H.Enter -= handler;
                    _nudGame4H.ValueChanged -= handler2;
                }
                _nudGame4H = value;
                if (_nudGame4H != null)
                {
                    _nudGame4H.Enter += handler;
                    _nudGame4H.ValueChanged += handler2;
                }
            }
        }
        private System.Windows.Forms.Button _btnGame2Clear;

        /// <summary>
        /// Each Clear button empties both values of one set on the scoreboard, and also gets the
        /// arrow-key and highlight handlers.
        /// </summary>
        internal virtual System.Windows.Forms.Button btnGame2Clear
        {
            get { return _btnGame2Clear; }
            set
            {
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler = HighlightNothing_Enter;
                EventHandler handler1 = btnGame2Clear_Click;
                if (_btnGame2Clear != null)
                {
                    _btnGame2Clear.PreviewKeyDown -= handler2;
                    _btnGame2Clear.Enter -= handler;
                    _btnGame2Clear.Click -= handler1;
                }
                _btnGame2Clear = value;
                if (_btnGame2Clear != null)
                {
                    _btnGame2Clear.PreviewKeyDown += handler2;
                    _btnGame2Clear.Enter += handler;
                    _btnGame2Clear.Click += handler1;
                }
            }
        }
        private System.Windows.Forms.Button _btnGame3Clear;

        internal virtual System.Windows.Forms.Button btnGame3Clear
        {
            get { return _btnGame3Clear; }
            set
            {
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler = HighlightNothing_Enter;
                EventHandler handler1 = btnGame3Clear_Click;
                if (_btnGame3Clear != null)
                {
                    _btnGame3Clear.PreviewKeyDown -= handler2;
                    _btnGame3Clear.Enter -= handler;
                    _btnGame3Clear.Click -= handler1;
                }
                _btnGame3Clear = value;
                if (_btnGame3Clear != null)
                {
                    _btnGame3Clear.PreviewKeyDown += handler2;
                    _btnGame3Clear.Enter += handler;
                    _btnGame3Clear.Click += handler1;
                }
            }
        }
        private System.Windows.Forms.Button _btnGame4Clear;

        internal virtual System.Windows.Forms.Button btnGame4Clear
        {
            get { return _btnGame4Clear; }
            set
            {
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler = HighlightNothing_Enter;
                EventHandler handler1 = btnGame4Clear_Click;
                if (_btnGame4Clear != null)
                {
                    _btnGame4Clear.PreviewKeyDown -= handler2;
                    _btnGame4Clear.Enter -= handler;
                    _btnGame4Clear.Click -= handler1;
                }
                _btnGame4Clear = value;
                if (_btnGame4Clear != null)
                {
                    _btnGame4Clear.PreviewKeyDown += handler2;
                    _btnGame4Clear.Enter += handler;
                    _btnGame4Clear.Click += handler1;
                }
            }
        }
        private System.Windows.Forms.Button _btnGame1Clear;

        internal virtual System.Windows.Forms.Button btnGame1Clear
        {
            get { return _btnGame1Clear; }
            set
            {
                PreviewKeyDownEventHandler handler2 = ArrowKeys_PreviewKeyDown;
                EventHandler handler = HighlightNothing_Enter;
                EventHandler handler1 = btnGame1Clear_Click;
                if (_btnGame1Clear != null)
                {
                    _btnGame1Clear.PreviewKeyDown -= handler2;
                    _btnGame1Clear.Enter -= handler;
                    _btnGame1Clear.Click -= handler1;
                }
                _btnGame1Clear = value;
                if (_btnGame1Clear != null)
                {
                    _btnGame1Clear.PreviewKeyDown += handler2;
                    _btnGame1Clear.Enter += handler;
                    _btnGame1Clear.Click += handler1;
                }
            }
        }

        /// <summary>
        /// Does the same as btnPeriodStartStop_Click and calls PeriodClockStartStop.
        /// </summary>
        void btnStartStopClock_Click(object sender, EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.PeriodClockStartStop();
        }

        /// <summary>
        /// Does the same as btnPeriodReset_Click and calls PeriodClockReset.
        /// </summary>
        void btnResetClock_Click(object sender, EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.PeriodClockReset();
        }

        /// <summary>
        /// Copies tsPeriodTime.Time straight into hPeriodTime.Time with no check here. The only
        /// bounds are those configured on the TimeSelect.
        /// </summary>
        void btnSetTime_Click(object sender, EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hPeriodTime.Time = tsPeriodTime.Time;
        }

        /// <summary>
        /// Called when the "&lt;" label is clicked; sets possession to the left team.
        /// </summary>
        private void lblPossHome_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.PossLeft();
        }

        private void btnTimeOut_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.TimeOutPressed();
        }

        private void lblPossVisitor_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.PossRight();
        }

        /// <summary>
        /// Hands the closing args to the scoreboard's CloseScoreboard by ref, so closing this
        /// window goes through the scoreboard's close logic.
        /// </summary>
        private void frmController_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.CloseScoreboard(ref e);
        }

        /// <summary>
        /// Saves position and size for the next start. The null check covers a close that happens
        /// before Load has created m_oWindowState.
        /// </summary>
        private void frmController_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (m_oWindowState != null)
            {
                m_oWindowState.Save();
            }
        }

        /// <summary>
        /// PowerPacks shapes sit inside ShapeContainers and are not child controls, so they are
        /// scaled here explicitly before the base class scales the controls.
        /// </summary>
        protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
        {
            {
                // ScaleShapes takes the container by ref, so it needs a local variable, and the
                // result is written back to ShapeContainer1.
                var tmpRef = ShapeContainer1;
                GALRARIX.Common.CommonFunctions.ScaleShapes(ref tmpRef, factor, specified);
                ShapeContainer1 = tmpRef;
                // The set dots in the set panels are scaled too.
                foreach (var oContainer in new[] { ShapeContainer2, ShapeContainer3, ShapeContainer4, ShapeContainer5 })
                {
                    // Each set panel's dot container goes through the same ScaleShapes call with
                    // the same factor.
                    tmpRef = oContainer;
                    GALRARIX.Common.CommonFunctions.ScaleShapes(ref tmpRef, factor, specified);
                }
            }
            // The base call scales the ordinary child controls after the shapes.
            base.ScaleControl(factor, specified);
        }

        private void frmController_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F11 is handled here and never reaches the scoreboard. Any other key is forwarded.
            if (e.KeyCode == Keys.F11)
            {
                // Toggles full screen through the WindowState helper that Load creates.
                m_oWindowState.FlipFullScreen();
                // Going full screen moves every element, so the highlight is hidden instead of
                // being left in the wrong place.
                MyHighlight.SelectedElement(null, false);
            }
            else
            {
                // Passes the same sender and args to the scoreboard's KeyDown handler, so that key
                // handling also runs for keys pressed on this screen.
                Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.frmScoreboard_KeyDown(sender, e);
            }
        }

        private void shpOuter_Click(object sender, System.EventArgs e)
        {
        }

        private void frmController_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Forwards key releases as well, so the scoreboard sees each key press paired with its
            // release.
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.frmScoreboard_KeyUp(sender, e);
        }

        /// <summary>
        /// Created in Load. Its recorded layout is what SizeChanged stretches from, and until it
        /// exists SizeChanged does nothing.
        /// </summary>
        private GALRARIX.Common.Stretch m_oStretch;
        /// <summary>
        /// Saves and restores this window under the "Controller" section and toggles full screen on
        /// F11.
        /// </summary>
        private GALRARIX.Common.WindowState m_oWindowState;
        /// <summary>
        /// Set in the constructor around the form. SizeChanged covers the form while controls are
        /// moved and uncovers it afterwards.
        /// </summary>
        private GALRARIX.Common.RedrawCover m_oCover;
        /// <summary>
        /// The three TextAutoSize helpers refit the title, the two team names and the "Sets Won"
        /// caption after each resize.
        /// </summary>
        private GALRARIX.Common.TextAutoSize tasTitle;
        private GALRARIX.Common.TextAutoSize tasTeamNames;
        private GALRARIX.Common.TextAutoSize tasSetsWon;

        /// <summary>
        /// The helpers are made in a set order. Stretch first records the designed layout.
        /// WindowState then loads the saved size, which can raise SizeChanged, and stretching
        /// already works at that point. The TextAutoSize helpers come last, so while tasTitle is
        /// still null the font refresh in SizeChanged is skipped.
        /// </summary>
        private void frmController_Load(object sender, System.EventArgs e)
        {
            // The Stretch constructor takes both arguments by ref, so the form and a null
            // exclusion collection are passed through locals.
            System.Windows.Forms.Control stretchTarget = this;
            Microsoft.VisualBasic.Collection stretchExclude = null;
            m_oStretch = new GALRARIX.Common.Stretch(ref stretchTarget, ref stretchExclude);
            // Captures the layout InitializeComponent produced, before any saved window size is
            // applied.
            m_oStretch.RecordProps();
            string appName = "Volleyball Scoreboard Pro";
            string sectionName = "Controller";
            System.Windows.Forms.Form stateForm = this;
            m_oWindowState = new GALRARIX.Common.WindowState(ref appName, ref sectionName, ref stateForm);
            // Restores the saved window only when modScoreboard.SaveWindowState() returns true.
            if (modScoreboard.SaveWindowState())
            {
                m_oWindowState.Load(); // load it
            }
            // The false argument and the label lists decide which labels each helper refits.
            // tasTeamNames covers both team name labels together.
            tasTitle = new GALRARIX.Common.TextAutoSize(false, lblTitle);
            tasTeamNames = new GALRARIX.Common.TextAutoSize(false, lblTeamNameHome, lblTeamNameVisitor);
            tasSetsWon = new GALRARIX.Common.TextAutoSize(false, lblSetsWon);
        }

        /// <summary>
        /// Reacts to every resize once Load has run. The form is covered, the controls are
        /// stretched to the new size, the form is uncovered, and then the highlight is cleared.
        /// </summary>
        private void frmController_SizeChanged(object sender, System.EventArgs e)
        {
            if (m_oStretch != null)
            {
                // Cover and Uncover bracket StretchProps so the many moves in between appear as
                // one change.
                m_oCover.Cover();
                Microsoft.VisualBasic.Collection stretchExclude = null;
                // A null exclusion collection means no control is left out of the stretch.
                m_oStretch.StretchProps(ref stretchExclude);
                m_oCover.Uncover();
                // The highlighted element has just moved, so the marker is hidden.
                MyHighlight.SelectedElement(null, false);
                //reset autosizes text labels
                if (tasTitle != null)
                {
                    // The three helpers are created one after another at the end of Load, so
                    // checking tasTitle alone is enough to know all three exist.
                    tasTitle.RefreshFont();
                    tasTeamNames.RefreshFont();
                    tasSetsWon.RefreshFont();
                }
            }
        }

        /// <summary>
        /// Puts the highlight on the sender. The same code appears in the three handlers that
        /// follow and in HighlightElement_Enter.
        /// </summary>
        private void ledtPeriodTime_Enter(object sender, System.EventArgs e)
        {
            MyHighlight.SelectedElement((Control)sender);
        }

        private void lednScoreHome_Enter(object sender, System.EventArgs e)
        {
            MyHighlight.SelectedElement((Control)sender);
        }

        private void lednPeriod_Enter(object sender, System.EventArgs e)
        {
            MyHighlight.SelectedElement((Control)sender);
        }

        private void lednScoreVisitor_Enter(object sender, System.EventArgs e)
        {
            MyHighlight.SelectedElement((Control)sender);
        }

        /// <summary>
        /// Called for the Start / Stop button; toggles the period clock on the scoreboard.
        /// </summary>
        private void btnPeriodStartStop_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.PeriodClockStartStop();
        }

        private void btnPeriodReset_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.PeriodClockReset();
        }

        /// <summary>
        /// Sends the edited period time to the scoreboard in a single assignment.
        /// </summary>
        private void btnPeriodSet_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hPeriodTime.Time = tsPeriodTime.Time;
        }

        /// <summary>
        /// Casts the sender to Control and marks it. The property setters attach this handler to
        /// every LED display.
        /// </summary>
        private void HighlightElement_Enter(object sender, System.EventArgs e)
        {
            MyHighlight.SelectedElement((Control)sender);
        }

        /// <summary>
        /// Attached to the buttons, spinners, shapes and the time editor, so focusing any of them
        /// removes the marker.
        /// </summary>
        private void HighlightNothing_Enter(object sender, System.EventArgs e)
        {
            MyHighlight.SelectNothing();
        }

        /// <summary>
        /// Attached to the form and to each button and border shape.
        /// </summary>
        private void ArrowKeys_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Arrow keys normally move focus between controls and never reach KeyDown. Marking
            // them as input keys lets them reach the form's KeyDown and from there the scoreboard.
            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Clicking the centre label clears possession on the scoreboard.
        /// </summary>
        private void lblCreatedBy_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.PossNone();
        }

        /// <summary>
        /// Any confirmation before the new match comes from NewGameWithPrompt.
        /// </summary>
        private void btnNewGame_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.NewGameWithPrompt();
        }

        /// <summary>
        /// Goes through the same close path as the window close button.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // Builds closing args as if the user had closed the window, with Cancel starting
            // false.
            FormClosingEventArgs closingArgs = new FormClosingEventArgs(CloseReason.UserClosing, false);
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.CloseScoreboard(ref closingArgs);
        }

        /// <summary>
        /// Calls the scoreboard's GameClockSwitch.
        /// </summary>
        private void btnGameClock_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.GameClockSwitch();
        }

        /// <summary>
        /// Subscribed to ledtPeriodTime.Load by the property setter. It has no body, so loading
        /// that display triggers nothing.
        /// </summary>
        private void ledtPeriodTime_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The four score buttons below each call one scoreboard method and keep no count here.
        /// </summary>
        private void btnScoreHomeMinus1_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.ScoreHomeMinus1();
        }

        private void btnScoreVisitorMinus1_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.ScoreVisitorMinus1();
        }

        private void btnScoreHomePlus1_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.ScoreHomePlus1();
        }

        private void btnScoreVisitorPlus1_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.ScoreVisitorPlus1();
        }

        private void btnGamesWonHPlus1_Click(object sender, System.EventArgs e)
        {
            // Reads the current text with Conversion.Val, adds one and writes the result back as
            // text. For example, "2" becomes 2, then 3, then "3", and an empty value reads as 0,
            // so it becomes "1". No upper limit is applied in this handler.
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGamesWonH.Value = Conversions.ToString(Conversion.Val(Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGamesWonH.Value) + 1d);
        }

        private void btnGamesWonVPlus1_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGamesWonV.Value = Conversions.ToString(Conversion.Val(Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGamesWonV.Value) + 1d);
        }

        private void btnSetWon_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.SetWon();
        }

        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.ShowHelp();
        }

        private void btnOptions_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.ShowOptions();
        }

        /// <summary>
        /// The press starts the buzzer; the matching release handler below stops it.
        /// </summary>
        private void btnBuzzer_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.BuzzerStart();
        }

        private void btnBuzzer_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.BuzzerStop();
        }

        private void btnGamesWonHMinus1_Click(object sender, System.EventArgs e)
        {
            // Same text arithmetic, taking one away. This handler does not clamp, so from "0" it
            // writes "-1".
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGamesWonH.Value = Conversions.ToString(Conversion.Val(Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGamesWonH.Value) - 1d);
        }

        private void btnGamesWonVMinus1_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGamesWonV.Value = Conversions.ToString(Conversion.Val(Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGamesWonV.Value) - 1d);
        }

        /// <summary>
        /// Attached to lblTimeout by its property setter, but has no body.
        /// </summary>
        private void lblTimeout_Click(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// While true, the eight ValueChanged handlers return at once. A caller can set it, change
        /// the spinners and clear it again without the new values being written back to the
        /// scoreboard.
        /// </summary>
        internal bool UpdatingNUD = false;

        /// <summary>
        /// Each spinner handler first checks UpdatingNUD, then writes its own value to the matching
        /// hGame field on the scoreboard.
        /// </summary>
        private void nudGame1H_ValueChanged(object sender, System.EventArgs e)
        {
            if (UpdatingNUD)
                return;
            // The decimal spinner value is written as text. For example, a value of 21 becomes
            // "21" in hGame1H.Value.
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGame1H.Value = Conversions.ToString(nudGame1H.Value);
        }

        private void nudGame1V_ValueChanged(object sender, System.EventArgs e)
        {
            if (UpdatingNUD)
                return;
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGame1V.Value = Conversions.ToString(nudGame1V.Value);
        }

        private void nudGame2H_ValueChanged(object sender, System.EventArgs e)
        {
            if (UpdatingNUD)
                return;
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGame2H.Value = Conversions.ToString(nudGame2H.Value);
        }

        private void nudGame2V_ValueChanged(object sender, System.EventArgs e)
        {
            if (UpdatingNUD)
                return;
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGame2V.Value = Conversions.ToString(nudGame2V.Value);
        }

        private void nudGame3H_ValueChanged(object sender, System.EventArgs e)
        {
            if (UpdatingNUD)
                return;
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGame3H.Value = Conversions.ToString(nudGame3H.Value);
        }

        private void nudGame3V_ValueChanged(object sender, System.EventArgs e)
        {
            if (UpdatingNUD)
                return;
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGame3V.Value = Conversions.ToString(nudGame3V.Value);
        }

        private void nudGame4H_ValueChanged(object sender, System.EventArgs e)
        {
            if (UpdatingNUD)
                return;
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGame4H.Value = Conversions.ToString(nudGame4H.Value);
        }

        private void nudGame4V_ValueChanged(object sender, System.EventArgs e)
        {
            if (UpdatingNUD)
                return;
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGame4V.Value = Conversions.ToString(nudGame4V.Value);
        }

        /// <summary>
        /// Writes an empty string to both the home and visitor values of set 1, rather than zero.
        /// The spinners are not touched here.
        /// </summary>
        private void btnGame1Clear_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGame1H.Value = "";
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGame1V.Value = "";
        }

        /// <summary>
        /// Empties both values of set 2 on the scoreboard.
        /// </summary>
        private void btnGame2Clear_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGame2H.Value = "";
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGame2V.Value = "";
        }

        /// <summary>
        /// Empties both values of set 3 on the scoreboard.
        /// </summary>
        private void btnGame3Clear_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGame3H.Value = "";
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGame3V.Value = "";
        }

        /// <summary>
        /// Empties both values of set 4 on the scoreboard.
        /// </summary>
        private void btnGame4Clear_Click(object sender, System.EventArgs e)
        {
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGame4H.Value = "";
            Volleyball_Scoreboard_Pro.My.MyProject.Forms.frmScoreboard.hGame4V.Value = "";
        }
    }
}
