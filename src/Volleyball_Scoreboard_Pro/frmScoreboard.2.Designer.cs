using System.Collections.Generic;
using Microsoft.VisualBasic.CompilerServices;

namespace Volleyball_Scoreboard_Pro
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal partial class frmScoreboard : System.Windows.Forms.Form
	{
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScoreboard));
			this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.shpInner = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.shpOuter = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.ledtPeriodTime = new MD.LED.LEDTime();
			this.lednScoreHome = new MD.LED.LEDNumber();
			this.lednScoreVisitor = new MD.LED.LEDNumber();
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
			this.lednGame1V = new MD.LED.LEDNumber();
			this.lednGame1H = new MD.LED.LEDNumber();
			this.ShapeContainer2 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.OvalShape2 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape1 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.pnlGame4 = new System.Windows.Forms.Panel();
			this.lednGame4V = new MD.LED.LEDNumber();
			this.lednGame4H = new MD.LED.LEDNumber();
			this.ShapeContainer3 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.OvalShape3 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape4 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.pnlGame3 = new System.Windows.Forms.Panel();
			this.lednGame3V = new MD.LED.LEDNumber();
			this.lednGame3H = new MD.LED.LEDNumber();
			this.ShapeContainer4 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.OvalShape5 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape6 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.lednGamesWonH = new MD.LED.LEDNumber();
			this.lednGamesWonV = new MD.LED.LEDNumber();
			this.OvalShape8 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.OvalShape7 = new Microsoft.VisualBasic.PowerPacks.OvalShape();
			this.ShapeContainer5 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.lednGame2H = new MD.LED.LEDNumber();
			this.lednGame2V = new MD.LED.LEDNumber();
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
			this.ledtPeriodTime.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.ledtPeriodTime.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.ledtPeriodTime.FontSize = 92;
			this.ledtPeriodTime.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.ledtPeriodTime.Location = new System.Drawing.Point(333, 74);
			this.ledtPeriodTime.Name = "ledtPeriodTime";
			this.ledtPeriodTime.PaddingHoriz = 8;
			this.ledtPeriodTime.PaddingSeparator = 10;
			this.ledtPeriodTime.PaddingVertical = 8;
			var _with1 = this.ledtPeriodTime;
			_with1.Parts = new long[] { 99, 99 };
			this.ledtPeriodTime.SeparatorColor = System.Drawing.Color.White;
			this.ledtPeriodTime.ShowSeparators = true;
			this.ledtPeriodTime.Size = new System.Drawing.Size(286, 108);
			this.ledtPeriodTime.Spacing = 18;
			this.ledtPeriodTime.TabIndex = 0;
			this.ledtPeriodTime.Text = "59:59";
			this.ledtPeriodTime.TextMode = MD.LED.LEDTime.TextModeEnum.Interpreted;
			// 
			// lednScoreHome
			// 
			this.lednScoreHome.BackColor = System.Drawing.Color.Black;
			this.lednScoreHome.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednScoreHome.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.lednScoreVisitor.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednScoreVisitor.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.lblCreatedBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.lblTeamNameHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 35.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.lblPossHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.lblPossVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 36f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.lblPossVisitor.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.lblPossVisitor.Location = new System.Drawing.Point(596, 223);
			this.lblPossVisitor.Name = "lblPossVisitor";
			this.lblPossVisitor.Size = new System.Drawing.Size(52, 55);
			this.lblPossVisitor.TabIndex = 14;
			this.lblPossVisitor.Text = ">";
			// 
			// lblTeamNameVisitor
			// 
			this.lblTeamNameVisitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.lblSetsWon.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.lednGame1V.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednGame1V.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.lednGame1H.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednGame1H.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.lednGame4V.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednGame4V.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.lednGame4H.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednGame4H.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.lednGame3V.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednGame3V.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.lednGame3H.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednGame3H.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.lednGamesWonH.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednGamesWonH.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.lednGamesWonV.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednGamesWonV.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.lednGame2H.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednGame2H.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.lednGame2V.DigitType = MD.LED.LEDTypeEnum.Segments;
			this.lednGame2V.FontDigitFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
			this.lblTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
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
	}
}
