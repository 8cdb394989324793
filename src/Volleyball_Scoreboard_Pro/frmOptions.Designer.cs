#pragma warning disable 436

using Volleyball_Scoreboard_Pro;



namespace Volleyball_Scoreboard_Pro
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	internal partial class frmOptions : System.Windows.Forms.Form
	{
		public frmOptions()
		{
			PageOptionStore = new GALRARIX.Options.OptionStore();
			KeyT = new GALRARIX.Options.KeyTransfer(ref PageOptionStore);
			ColorT = new GALRARIX.Options.ColorTransfer(ref PageOptionStore);
			Load += frmOptions_Load;
			FormClosing += frmOptions_FormClosing;
			FormClosed += frmOptions_FormClosed;
			InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOptions));
			TabControl1 = new System.Windows.Forms.TabControl();
			TabPage1 = new System.Windows.Forms.TabPage();
			TabPage1.Click += TabPage1_Click;
			ksTimeOut = new GALRARIX.Options.KeySelect();
			btnPrintForm = new System.Windows.Forms.Button();
			btnPrintForm.Click += btnPrintForm_Click;
			ksSetWon = new GALRARIX.Options.KeySelect();
			ksScoreVPlus1 = new GALRARIX.Options.KeySelect();
			ksScoreHPlus1 = new GALRARIX.Options.KeySelect();
			ksClearValue = new GALRARIX.Options.KeySelect();
			ksNoPoss = new GALRARIX.Options.KeySelect();
			ksNewGame = new GALRARIX.Options.KeySelect();
			btnResetKeys = new System.Windows.Forms.Button();
			btnResetKeys.Click += btnResetKeys_Click;
			ksBuzzer = new GALRARIX.Options.KeySelect();
			ksBuzzer.Load += ksBuzzer_Load;
			ksGameClockSwitch = new GALRARIX.Options.KeySelect();
			ksResetClock = new GALRARIX.Options.KeySelect();
			Label1 = new System.Windows.Forms.Label();
			ksStartStopClock = new GALRARIX.Options.KeySelect();
			TabPage2 = new System.Windows.Forms.TabPage();
			csSetScores = new GALRARIX.Options.ColorSelect();
			btnResetColors = new System.Windows.Forms.Button();
			btnResetColors.Click += btnResetColors_Click;
			csPeriodTime = new GALRARIX.Options.ColorSelect();
			csPossessionLights = new GALRARIX.Options.ColorSelect();
			csText = new GALRARIX.Options.ColorSelect();
			csGamesWon = new GALRARIX.Options.ColorSelect();
			csScores = new GALRARIX.Options.ColorSelect();
			csNumberBackground = new GALRARIX.Options.ColorSelect();
			Label2 = new System.Windows.Forms.Label();
			udSelectedThickness = new System.Windows.Forms.NumericUpDown();
			udSelectedThickness.ValueChanged += udSelectedThickness_ValueChanged;
			csSelectedElement = new GALRARIX.Options.ColorSelect();
			csFormBackground = new GALRARIX.Options.ColorSelect();
			TabPage3 = new System.Windows.Forms.TabPage();
			psTeamLogoVisitor = new GALRARIX.Options.PictureSelect();
			psTeamLogoVisitor.PictureChanged += psTeamLogoVisitor_PictureChanged;
			psTeamLogoHome = new GALRARIX.Options.PictureSelect();
			psTeamLogoHome.PictureChanged += psTeamLogoHome_PictureChanged;
			tsTeamNameVisitor = new GALRARIX.Options.TextSelect();
			tsTeamNameVisitor.TextChanged += tsTeamNameVisitor_TextChanged;
			tsTeamNameHome = new GALRARIX.Options.TextSelect();
			tsTeamNameHome.TextChanged += tsTeamNameHome_TextChanged;
			TabPage4 = new System.Windows.Forms.TabPage();
			ssEndOfTimeout = new GALRARIX.Options.SoundSelect();
			ssEndOfTimeout.SoundChanged += ssEndOfTimeout_SoundChanged;
			ssEndOfTimeout.DefaultClicked += ssEndOfTimeout_DefaultClicked;
			ssEndOfPeriod = new GALRARIX.Options.SoundSelect();
			ssEndOfPeriod.DefaultClicked += ssEndOfPeriod_DefaultClicked;
			ssEndOfPeriod.SoundChanged += ssEndOfPeriod_SoundChanged;
			ssBuzzer = new GALRARIX.Options.SoundSelect();
			ssBuzzer.DefaultClicked += ssBuzzer_DefaultClicked;
			ssBuzzer.SoundChanged += ssBuzzer_SoundChanged;
			TabPage5 = new System.Windows.Forms.TabPage();
			tsSetsWon = new GALRARIX.Options.TextSelect();
			tsSetsWon.TextChanged += tsSetsWon_TextChanged;
			tsTimeOutLength = new GALRARIX.Options.TimeSelect();
			tsTimeOutLength.TimeChanged += tsTimeOutLength_TimeChanged;
			chkSaveWindowState = new System.Windows.Forms.CheckBox();
			chkSaveWindowState.Click += chkSaveWindowState_Click;
			cdsPeriodDirection = new GALRARIX.Options.ClockDirectionSelect();
			cdsPeriodDirection.ClockDirectionChanged += cdsPeriodDirection_ClockDirectionChanged;
			cdsPeriodDirection.ClockDirectionChanged += dirClockDirection_ClockDirectionChanged;
			psScoreboard = new GALRARIX.Options.PictureSelect();
			psScoreboard.PictureChanged += psScoreboard_PictureChanged;
			Label4 = new System.Windows.Forms.Label();
			Label3 = new System.Windows.Forms.Label();
			tsPeriodLength = new GALRARIX.Options.TimeSelect();
			tsPeriodLength.TimeChanged += tsPeriodLength_TimeChanged;
			chkShowControlScreen = new System.Windows.Forms.CheckBox();
			chkShowControlScreen.Click += chkShowControlScreen_Click;
			dsDigitType = new GALRARIX.Options.DigitTypeSelect();
			dsDigitType.DigitTypeChanged += dsDigitType_DigitTypeChanged;
			tsTitle = new GALRARIX.Options.TextSelect();
			tsTitle.Load += TextSelect4_Load;
			tsTitle.TextChanged += tsTitle_TextChanged;
			TabPage6 = new System.Windows.Forms.TabPage();
			roRemote = new GALRARIX.HttpRemote.RemoteOptions();
			roRemote.RunningChanged += roRemote_RunningChanged;
			roRemote.ConfigChanged += roRemote_ConfigChanged;
			btnOk = new System.Windows.Forms.Button();
			btnOk.Click += btnOk_Click;
			btnCancel = new System.Windows.Forms.Button();
			btnCancel.Click += btnCancel_Click;
			PrintForm1 = new Microsoft.VisualBasic.PowerPacks.Printing.PrintForm(components);
			PrintDialog1 = new System.Windows.Forms.PrintDialog();
			ksScoreVMinus1 = new GALRARIX.Options.KeySelect();
			ksScoreHMinus1 = new GALRARIX.Options.KeySelect();
			TabControl1.SuspendLayout();
			TabPage1.SuspendLayout();
			TabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)udSelectedThickness).BeginInit();
			TabPage3.SuspendLayout();
			TabPage4.SuspendLayout();
			TabPage5.SuspendLayout();
			TabPage6.SuspendLayout();
			SuspendLayout();
			//
			//TabControl1
			//
			TabControl1.Controls.Add(TabPage1);
			TabControl1.Controls.Add(TabPage2);
			TabControl1.Controls.Add(TabPage3);
			TabControl1.Controls.Add(TabPage4);
			TabControl1.Controls.Add(TabPage5);
			TabControl1.Controls.Add(TabPage6);
			TabControl1.Location = new System.Drawing.Point(12, 12);
			TabControl1.Name = "TabControl1";
			TabControl1.SelectedIndex = 0;
			TabControl1.Size = new System.Drawing.Size(614, 449);
			TabControl1.TabIndex = 0;
			//
			//TabPage1
			//
			TabPage1.Controls.Add(ksScoreVMinus1);
			TabPage1.Controls.Add(ksScoreHMinus1);
			TabPage1.Controls.Add(ksTimeOut);
			TabPage1.Controls.Add(btnPrintForm);
			TabPage1.Controls.Add(ksSetWon);
			TabPage1.Controls.Add(ksScoreVPlus1);
			TabPage1.Controls.Add(ksScoreHPlus1);
			TabPage1.Controls.Add(ksClearValue);
			TabPage1.Controls.Add(ksNoPoss);
			TabPage1.Controls.Add(ksNewGame);
			TabPage1.Controls.Add(btnResetKeys);
			TabPage1.Controls.Add(ksBuzzer);
			TabPage1.Controls.Add(ksGameClockSwitch);
			TabPage1.Controls.Add(ksResetClock);
			TabPage1.Controls.Add(Label1);
			TabPage1.Controls.Add(ksStartStopClock);
			TabPage1.Location = new System.Drawing.Point(4, 22);
			TabPage1.Name = "TabPage1";
			TabPage1.Padding = new System.Windows.Forms.Padding(3);
			TabPage1.Size = new System.Drawing.Size(606, 423);
			TabPage1.TabIndex = 0;
			TabPage1.Text = "Key Settings";
			TabPage1.UseVisualStyleBackColor = true;
			//
			//ksTimeOut
			//
			ksTimeOut.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			ksTimeOut.BackColor = System.Drawing.Color.Transparent;
			ksTimeOut.BackColorActive = System.Drawing.Color.Yellow;
			ksTimeOut.BoxWidth = 100L;
			ksTimeOut.KeyCode = System.Windows.Forms.Keys.None;
			ksTimeOut.KeyLabel = "Timeout:";
			ksTimeOut.KeyName = "Timeout";
			ksTimeOut.LabelWidth = 150L;
			ksTimeOut.Location = new System.Drawing.Point(21, 271);
			ksTimeOut.Name = "ksTimeOut";
			ksTimeOut.Size = new System.Drawing.Size(250, 20);
			ksTimeOut.TabIndex = 13;
			//
			//btnPrintForm
			//
			btnPrintForm.Location = new System.Drawing.Point(21, 391);
			btnPrintForm.Name = "btnPrintForm";
			btnPrintForm.Size = new System.Drawing.Size(75, 23);
			btnPrintForm.TabIndex = 14;
			btnPrintForm.Text = "Print Keys";
			btnPrintForm.UseVisualStyleBackColor = true;
			//
			//ksSetWon
			//
			ksSetWon.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			ksSetWon.BackColor = System.Drawing.Color.Transparent;
			ksSetWon.BackColorActive = System.Drawing.Color.Yellow;
			ksSetWon.BoxWidth = 100L;
			ksSetWon.KeyCode = System.Windows.Forms.Keys.None;
			ksSetWon.KeyLabel = "Set won:";
			ksSetWon.KeyName = "Set Won";
			ksSetWon.LabelWidth = 150L;
			ksSetWon.Location = new System.Drawing.Point(21, 219);
			ksSetWon.Name = "ksSetWon";
			ksSetWon.Size = new System.Drawing.Size(250, 20);
			ksSetWon.TabIndex = 9;
			//
			//ksScoreVPlus1
			//
			ksScoreVPlus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			ksScoreVPlus1.BackColor = System.Drawing.Color.Transparent;
			ksScoreVPlus1.BackColorActive = System.Drawing.Color.Yellow;
			ksScoreVPlus1.BoxWidth = 100L;
			ksScoreVPlus1.KeyCode = System.Windows.Forms.Keys.None;
			ksScoreVPlus1.KeyLabel = "Visitor score +1:";
			ksScoreVPlus1.KeyName = "Visitor Score +1";
			ksScoreVPlus1.LabelWidth = 150L;
			ksScoreVPlus1.Location = new System.Drawing.Point(323, 134);
			ksScoreVPlus1.Name = "ksScoreVPlus1";
			ksScoreVPlus1.Size = new System.Drawing.Size(250, 20);
			ksScoreVPlus1.TabIndex = 6;
			//
			//ksScoreHPlus1
			//
			ksScoreHPlus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			ksScoreHPlus1.BackColor = System.Drawing.Color.Transparent;
			ksScoreHPlus1.BackColorActive = System.Drawing.Color.Yellow;
			ksScoreHPlus1.BoxWidth = 100L;
			ksScoreHPlus1.KeyCode = System.Windows.Forms.Keys.None;
			ksScoreHPlus1.KeyLabel = "Home score +1:";
			ksScoreHPlus1.KeyName = "Home Score +1";
			ksScoreHPlus1.LabelWidth = 150L;
			ksScoreHPlus1.Location = new System.Drawing.Point(21, 134);
			ksScoreHPlus1.Name = "ksScoreHPlus1";
			ksScoreHPlus1.Size = new System.Drawing.Size(250, 20);
			ksScoreHPlus1.TabIndex = 5;
			//
			//ksClearValue
			//
			ksClearValue.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			ksClearValue.BackColor = System.Drawing.Color.Transparent;
			ksClearValue.BackColorActive = System.Drawing.Color.Yellow;
			ksClearValue.BoxWidth = 100L;
			ksClearValue.KeyCode = System.Windows.Forms.Keys.None;
			ksClearValue.KeyLabel = "Clear value:";
			ksClearValue.KeyName = "Clear Value";
			ksClearValue.LabelWidth = 150L;
			ksClearValue.Location = new System.Drawing.Point(323, 75);
			ksClearValue.Name = "ksClearValue";
			ksClearValue.Size = new System.Drawing.Size(250, 20);
			ksClearValue.TabIndex = 4;
			//
			//ksNoPoss
			//
			ksNoPoss.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			ksNoPoss.BackColor = System.Drawing.Color.Transparent;
			ksNoPoss.BackColorActive = System.Drawing.Color.Yellow;
			ksNoPoss.BoxWidth = 100L;
			ksNoPoss.KeyCode = System.Windows.Forms.Keys.None;
			ksNoPoss.KeyLabel = "No possession:";
			ksNoPoss.KeyName = "No Possession";
			ksNoPoss.LabelWidth = 150L;
			ksNoPoss.Location = new System.Drawing.Point(21, 245);
			ksNoPoss.Name = "ksNoPoss";
			ksNoPoss.Size = new System.Drawing.Size(250, 20);
			ksNoPoss.TabIndex = 11;
			//
			//ksNewGame
			//
			ksNewGame.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			ksNewGame.BackColor = System.Drawing.Color.Transparent;
			ksNewGame.BackColorActive = System.Drawing.Color.Yellow;
			ksNewGame.BoxWidth = 100L;
			ksNewGame.KeyCode = System.Windows.Forms.Keys.None;
			ksNewGame.KeyLabel = "New match:";
			ksNewGame.KeyName = "New Match";
			ksNewGame.LabelWidth = 150L;
			ksNewGame.Location = new System.Drawing.Point(323, 219);
			ksNewGame.Name = "ksNewGame";
			ksNewGame.Size = new System.Drawing.Size(250, 20);
			ksNewGame.TabIndex = 10;
			//
			//btnResetKeys
			//
			btnResetKeys.Location = new System.Drawing.Point(478, 391);
			btnResetKeys.Name = "btnResetKeys";
			btnResetKeys.Size = new System.Drawing.Size(95, 23);
			btnResetKeys.TabIndex = 15;
			btnResetKeys.Text = "Reset All Keys";
			btnResetKeys.UseVisualStyleBackColor = true;
			//
			//ksBuzzer
			//
			ksBuzzer.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			ksBuzzer.BackColor = System.Drawing.Color.Transparent;
			ksBuzzer.BackColorActive = System.Drawing.Color.Yellow;
			ksBuzzer.BoxWidth = 100L;
			ksBuzzer.KeyCode = System.Windows.Forms.Keys.None;
			ksBuzzer.KeyLabel = "Buzzer sound:";
			ksBuzzer.KeyName = "Buzzer Sound";
			ksBuzzer.LabelWidth = 150L;
			ksBuzzer.Location = new System.Drawing.Point(323, 245);
			ksBuzzer.Name = "ksBuzzer";
			ksBuzzer.Size = new System.Drawing.Size(250, 20);
			ksBuzzer.TabIndex = 12;
			//
			//ksGameClockSwitch
			//
			ksGameClockSwitch.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			ksGameClockSwitch.BackColor = System.Drawing.Color.Transparent;
			ksGameClockSwitch.BackColorActive = System.Drawing.Color.Yellow;
			ksGameClockSwitch.BoxWidth = 100L;
			ksGameClockSwitch.KeyCode = System.Windows.Forms.Keys.None;
			ksGameClockSwitch.KeyLabel = "Game / clock switch:";
			ksGameClockSwitch.KeyName = "Gane / Clock Switch";
			ksGameClockSwitch.LabelWidth = 150L;
			ksGameClockSwitch.Location = new System.Drawing.Point(21, 75);
			ksGameClockSwitch.Name = "ksGameClockSwitch";
			ksGameClockSwitch.Size = new System.Drawing.Size(250, 20);
			ksGameClockSwitch.TabIndex = 3;
			//
			//ksResetClock
			//
			ksResetClock.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			ksResetClock.BackColor = System.Drawing.Color.Transparent;
			ksResetClock.BackColorActive = System.Drawing.Color.Yellow;
			ksResetClock.BoxWidth = 100L;
			ksResetClock.KeyCode = System.Windows.Forms.Keys.None;
			ksResetClock.KeyLabel = "Reset game clock:";
			ksResetClock.KeyName = "Reset Game Clock";
			ksResetClock.LabelWidth = 150L;
			ksResetClock.Location = new System.Drawing.Point(323, 49);
			ksResetClock.Name = "ksResetClock";
			ksResetClock.Size = new System.Drawing.Size(250, 20);
			ksResetClock.TabIndex = 2;
			//
			//Label1
			//
			Label1.AutoSize = true;
			Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Label1.Location = new System.Drawing.Point(210, 24);
			Label1.Name = "Label1";
			Label1.Size = new System.Drawing.Size(186, 13);
			Label1.TabIndex = 0;
			Label1.Text = "Click on current key to change.";
			//
			//ksStartStopClock
			//
			ksStartStopClock.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			ksStartStopClock.BackColor = System.Drawing.Color.Transparent;
			ksStartStopClock.BackColorActive = System.Drawing.Color.Yellow;
			ksStartStopClock.BoxWidth = 100L;
			ksStartStopClock.KeyCode = System.Windows.Forms.Keys.None;
			ksStartStopClock.KeyLabel = "Start/stop game clock:";
			ksStartStopClock.KeyName = "Start/Stop Game Clock";
			ksStartStopClock.LabelWidth = 150L;
			ksStartStopClock.Location = new System.Drawing.Point(21, 49);
			ksStartStopClock.Name = "ksStartStopClock";
			ksStartStopClock.Size = new System.Drawing.Size(250, 20);
			ksStartStopClock.TabIndex = 1;
			//
			//TabPage2
			//
			TabPage2.Controls.Add(csSetScores);
			TabPage2.Controls.Add(btnResetColors);
			TabPage2.Controls.Add(csPeriodTime);
			TabPage2.Controls.Add(csPossessionLights);
			TabPage2.Controls.Add(csText);
			TabPage2.Controls.Add(csGamesWon);
			TabPage2.Controls.Add(csScores);
			TabPage2.Controls.Add(csNumberBackground);
			TabPage2.Controls.Add(Label2);
			TabPage2.Controls.Add(udSelectedThickness);
			TabPage2.Controls.Add(csSelectedElement);
			TabPage2.Controls.Add(csFormBackground);
			TabPage2.Location = new System.Drawing.Point(4, 22);
			TabPage2.Name = "TabPage2";
			TabPage2.Padding = new System.Windows.Forms.Padding(3);
			TabPage2.Size = new System.Drawing.Size(606, 423);
			TabPage2.TabIndex = 1;
			TabPage2.Text = "Color Settings";
			TabPage2.UseVisualStyleBackColor = true;
			//
			//csSetScores
			//
			csSetScores.BackColor = System.Drawing.Color.Transparent;
			csSetScores.ChangeButtonText = "Change";
			csSetScores.ColorLabel = "Previous sets:";
			csSetScores.Location = new System.Drawing.Point(322, 45);
			csSetScores.Name = "csSetScores";
			csSetScores.SelectedColor = System.Drawing.Color.Empty;
			csSetScores.Size = new System.Drawing.Size(87, 39);
			csSetScores.TabIndex = 2;
			//
			//btnResetColors
			//
			btnResetColors.Location = new System.Drawing.Point(478, 299);
			btnResetColors.Name = "btnResetColors";
			btnResetColors.Size = new System.Drawing.Size(95, 23);
			btnResetColors.TabIndex = 10;
			btnResetColors.Text = "Reset All Colors";
			btnResetColors.UseVisualStyleBackColor = true;
			//
			//csPeriodTime
			//
			csPeriodTime.BackColor = System.Drawing.Color.Transparent;
			csPeriodTime.ChangeButtonText = "Change";
			csPeriodTime.ColorLabel = "Game time:";
			csPeriodTime.Location = new System.Drawing.Point(176, 118);
			csPeriodTime.Name = "csPeriodTime";
			csPeriodTime.SelectedColor = System.Drawing.Color.Empty;
			csPeriodTime.Size = new System.Drawing.Size(86, 39);
			csPeriodTime.TabIndex = 5;
			//
			//csPossessionLights
			//
			csPossessionLights.BackColor = System.Drawing.Color.Transparent;
			csPossessionLights.ChangeButtonText = "Change";
			csPossessionLights.ColorLabel = "Possession lights:";
			csPossessionLights.Location = new System.Drawing.Point(444, 118);
			csPossessionLights.Name = "csPossessionLights";
			csPossessionLights.SelectedColor = System.Drawing.Color.Empty;
			csPossessionLights.Size = new System.Drawing.Size(108, 39);
			csPossessionLights.TabIndex = 7;
			//
			//csText
			//
			csText.BackColor = System.Drawing.Color.Transparent;
			csText.ChangeButtonText = "Change";
			csText.ColorLabel = "Text and borders:";
			csText.Location = new System.Drawing.Point(50, 118);
			csText.Name = "csText";
			csText.SelectedColor = System.Drawing.Color.Empty;
			csText.Size = new System.Drawing.Size(107, 39);
			csText.TabIndex = 4;
			//
			//csGamesWon
			//
			csGamesWon.BackColor = System.Drawing.Color.Transparent;
			csGamesWon.ChangeButtonText = "Change";
			csGamesWon.ColorLabel = "Sets won:";
			csGamesWon.Location = new System.Drawing.Point(322, 118);
			csGamesWon.Name = "csGamesWon";
			csGamesWon.SelectedColor = System.Drawing.Color.Empty;
			csGamesWon.Size = new System.Drawing.Size(86, 39);
			csGamesWon.TabIndex = 6;
			//
			//csScores
			//
			csScores.BackColor = System.Drawing.Color.Transparent;
			csScores.ChangeButtonText = "Change";
			csScores.ColorLabel = "Scores:";
			csScores.Location = new System.Drawing.Point(444, 45);
			csScores.Name = "csScores";
			csScores.SelectedColor = System.Drawing.Color.Empty;
			csScores.Size = new System.Drawing.Size(86, 39);
			csScores.TabIndex = 3;
			//
			//csNumberBackground
			//
			csNumberBackground.BackColor = System.Drawing.Color.Transparent;
			csNumberBackground.ChangeButtonText = "Change";
			csNumberBackground.ColorLabel = "Number background:";
			csNumberBackground.Location = new System.Drawing.Point(176, 45);
			csNumberBackground.Name = "csNumberBackground";
			csNumberBackground.SelectedColor = System.Drawing.Color.Empty;
			csNumberBackground.Size = new System.Drawing.Size(125, 39);
			csNumberBackground.TabIndex = 1;
			//
			//Label2
			//
			Label2.AutoSize = true;
			Label2.Location = new System.Drawing.Point(47, 251);
			Label2.Name = "Label2";
			Label2.Size = new System.Drawing.Size(59, 13);
			Label2.TabIndex = 9;
			Label2.Text = "Thickness:";
			//
			//udSelectedThickness
			//
			udSelectedThickness.Location = new System.Drawing.Point(112, 249);
			udSelectedThickness.Maximum = new decimal(new int[] {5, 0, 0, 0});
			udSelectedThickness.Name = "udSelectedThickness";
			udSelectedThickness.Size = new System.Drawing.Size(44, 20);
			udSelectedThickness.TabIndex = 9;
			//
			//csSelectedElement
			//
			csSelectedElement.BackColor = System.Drawing.Color.Transparent;
			csSelectedElement.ChangeButtonText = "Change";
			csSelectedElement.ColorLabel = "Selected element:";
			csSelectedElement.Location = new System.Drawing.Point(50, 199);
			csSelectedElement.Name = "csSelectedElement";
			csSelectedElement.SelectedColor = System.Drawing.Color.Empty;
			csSelectedElement.Size = new System.Drawing.Size(109, 39);
			csSelectedElement.TabIndex = 8;
			//
			//csFormBackground
			//
			csFormBackground.BackColor = System.Drawing.Color.Transparent;
			csFormBackground.ChangeButtonText = "Change";
			csFormBackground.ColorLabel = "Background:";
			csFormBackground.Location = new System.Drawing.Point(50, 45);
			csFormBackground.Name = "csFormBackground";
			csFormBackground.SelectedColor = System.Drawing.Color.Empty;
			csFormBackground.Size = new System.Drawing.Size(86, 39);
			csFormBackground.TabIndex = 0;
			//
			//TabPage3
			//
			TabPage3.Controls.Add(psTeamLogoVisitor);
			TabPage3.Controls.Add(psTeamLogoHome);
			TabPage3.Controls.Add(tsTeamNameVisitor);
			TabPage3.Controls.Add(tsTeamNameHome);
			TabPage3.Location = new System.Drawing.Point(4, 22);
			TabPage3.Name = "TabPage3";
			TabPage3.Size = new System.Drawing.Size(606, 423);
			TabPage3.TabIndex = 2;
			TabPage3.Text = "Team Settings";
			TabPage3.UseVisualStyleBackColor = true;
			//
			//psTeamLogoVisitor
			//
			psTeamLogoVisitor.BackColor = System.Drawing.Color.Transparent;
			psTeamLogoVisitor.ChangeButtonText = "Change";
			psTeamLogoVisitor.ClearButtonText = "Clear";
			psTeamLogoVisitor.Location = new System.Drawing.Point(317, 86);
			psTeamLogoVisitor.Name = "psTeamLogoVisitor";
			psTeamLogoVisitor.Picture = null;
			psTeamLogoVisitor.PictureLabel = "Picture:";
			psTeamLogoVisitor.PictureSize = new System.Drawing.Size(125, 125);
			psTeamLogoVisitor.Size = new System.Drawing.Size(188, 141);
			psTeamLogoVisitor.TabIndex = 3;
			//
			//psTeamLogoHome
			//
			psTeamLogoHome.BackColor = System.Drawing.Color.Transparent;
			psTeamLogoHome.ChangeButtonText = "Change";
			psTeamLogoHome.ClearButtonText = "Clear";
			psTeamLogoHome.Location = new System.Drawing.Point(44, 86);
			psTeamLogoHome.Name = "psTeamLogoHome";
			psTeamLogoHome.Picture = null;
			psTeamLogoHome.PictureLabel = "Picture:";
			psTeamLogoHome.PictureSize = new System.Drawing.Size(125, 125);
			psTeamLogoHome.Size = new System.Drawing.Size(188, 141);
			psTeamLogoHome.TabIndex = 2;
			//
			//tsTeamNameVisitor
			//
			tsTeamNameVisitor.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			tsTeamNameVisitor.BackColor = System.Drawing.Color.Transparent;
			tsTeamNameVisitor.BoxWidth = 100L;
			tsTeamNameVisitor.LabelWidth = 110L;
			tsTeamNameVisitor.Location = new System.Drawing.Point(317, 60);
			tsTeamNameVisitor.MaxLength = 30;
			tsTeamNameVisitor.Name = "tsTeamNameVisitor";
			tsTeamNameVisitor.SelectionLength = 0;
			tsTeamNameVisitor.SelectionStart = 0;
			tsTeamNameVisitor.Size = new System.Drawing.Size(210, 20);
			tsTeamNameVisitor.TabIndex = 1;
			tsTeamNameVisitor.Text = null;
			tsTeamNameVisitor.TextLabel = "Visitor team name:";
			//
			//tsTeamNameHome
			//
			tsTeamNameHome.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			tsTeamNameHome.BackColor = System.Drawing.Color.Transparent;
			tsTeamNameHome.BoxWidth = 100L;
			tsTeamNameHome.LabelWidth = 110L;
			tsTeamNameHome.Location = new System.Drawing.Point(44, 60);
			tsTeamNameHome.MaxLength = 30;
			tsTeamNameHome.Name = "tsTeamNameHome";
			tsTeamNameHome.SelectionLength = 0;
			tsTeamNameHome.SelectionStart = 0;
			tsTeamNameHome.Size = new System.Drawing.Size(210, 20);
			tsTeamNameHome.TabIndex = 0;
			tsTeamNameHome.Text = null;
			tsTeamNameHome.TextLabel = "Home team name:";
			//
			//TabPage4
			//
			TabPage4.Controls.Add(ssEndOfTimeout);
			TabPage4.Controls.Add(ssEndOfPeriod);
			TabPage4.Controls.Add(ssBuzzer);
			TabPage4.Location = new System.Drawing.Point(4, 22);
			TabPage4.Name = "TabPage4";
			TabPage4.Size = new System.Drawing.Size(606, 423);
			TabPage4.TabIndex = 3;
			TabPage4.Text = "Sound Settings";
			TabPage4.UseVisualStyleBackColor = true;
			//
			//ssEndOfTimeout
			//
			ssEndOfTimeout.BackColor = System.Drawing.Color.Transparent;
			ssEndOfTimeout.ChangeButtonText = "Change";
			ssEndOfTimeout.ClearButtonText = "Clear";
			ssEndOfTimeout.DefaultButtonText = "Default";
			ssEndOfTimeout.FileNameWidth = 100L;
			ssEndOfTimeout.Location = new System.Drawing.Point(129, 252);
			ssEndOfTimeout.Name = "ssEndOfTimeout";
			ssEndOfTimeout.Size = new System.Drawing.Size(343, 39);
			ssEndOfTimeout.Sound = null;
			ssEndOfTimeout.SoundLabel = "End of Timeout:";
			ssEndOfTimeout.TabIndex = 5;
			//
			//ssEndOfPeriod
			//
			ssEndOfPeriod.BackColor = System.Drawing.Color.Transparent;
			ssEndOfPeriod.ChangeButtonText = "Change";
			ssEndOfPeriod.ClearButtonText = "Clear";
			ssEndOfPeriod.DefaultButtonText = "Default";
			ssEndOfPeriod.FileNameWidth = 100L;
			ssEndOfPeriod.Location = new System.Drawing.Point(129, 158);
			ssEndOfPeriod.Name = "ssEndOfPeriod";
			ssEndOfPeriod.Size = new System.Drawing.Size(343, 39);
			ssEndOfPeriod.Sound = null;
			ssEndOfPeriod.SoundLabel = "End of game:";
			ssEndOfPeriod.TabIndex = 1;
			//
			//ssBuzzer
			//
			ssBuzzer.BackColor = System.Drawing.Color.Transparent;
			ssBuzzer.ChangeButtonText = "Change";
			ssBuzzer.ClearButtonText = "Clear";
			ssBuzzer.DefaultButtonText = "Default";
			ssBuzzer.FileNameWidth = 100L;
			ssBuzzer.Location = new System.Drawing.Point(129, 68);
			ssBuzzer.Name = "ssBuzzer";
			ssBuzzer.Size = new System.Drawing.Size(343, 39);
			ssBuzzer.Sound = null;
			ssBuzzer.SoundLabel = "Buzzer:";
			ssBuzzer.TabIndex = 0;
			//
			//TabPage5
			//
			TabPage5.Controls.Add(tsSetsWon);
			TabPage5.Controls.Add(tsTimeOutLength);
			TabPage5.Controls.Add(chkSaveWindowState);
			TabPage5.Controls.Add(cdsPeriodDirection);
			TabPage5.Controls.Add(psScoreboard);
			TabPage5.Controls.Add(Label4);
			TabPage5.Controls.Add(Label3);
			TabPage5.Controls.Add(tsPeriodLength);
			TabPage5.Controls.Add(chkShowControlScreen);
			TabPage5.Controls.Add(dsDigitType);
			TabPage5.Controls.Add(tsTitle);
			TabPage5.Location = new System.Drawing.Point(4, 22);
			TabPage5.Name = "TabPage5";
			TabPage5.Size = new System.Drawing.Size(606, 423);
			TabPage5.TabIndex = 4;
			TabPage5.Text = "Other Settings";
			TabPage5.UseVisualStyleBackColor = true;
			//
			//tsSetsWon
			//
			tsSetsWon.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			tsSetsWon.BackColor = System.Drawing.Color.Transparent;
			tsSetsWon.BoxWidth = 120L;
			tsSetsWon.LabelWidth = 110L;
			tsSetsWon.Location = new System.Drawing.Point(63, 76);
			tsSetsWon.MaxLength = 24;
			tsSetsWon.Name = "tsSetsWon";
			tsSetsWon.SelectionLength = 0;
			tsSetsWon.SelectionStart = 0;
			tsSetsWon.Size = new System.Drawing.Size(230, 20);
			tsSetsWon.TabIndex = 1;
			tsSetsWon.Text = null;
			tsSetsWon.TextLabel = "Sets won:";
			//
			//tsTimeOutLength
			//
			tsTimeOutLength.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			tsTimeOutLength.BackColor = System.Drawing.Color.Transparent;
			tsTimeOutLength.BoxWidthHours = 40L;
			tsTimeOutLength.BoxWidthMinutes = 40L;
			tsTimeOutLength.BoxWidthSeconds = 40L;
			tsTimeOutLength.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
			tsTimeOutLength.LabelWidth = 100L;
			tsTimeOutLength.Location = new System.Drawing.Point(63, 180);
			tsTimeOutLength.MaxHours = 0L;
			tsTimeOutLength.MaxMinutes = 99L;
			tsTimeOutLength.MaxSeconds = 59m;
			tsTimeOutLength.Name = "tsTimeOutLength";
			tsTimeOutLength.SecondsDecimals = 0;
			tsTimeOutLength.Size = new System.Drawing.Size(190, 20);
			tsTimeOutLength.TabIndex = 5;
			tsTimeOutLength.Time = System.TimeSpan.Parse("00:00:00");
			tsTimeOutLength.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			tsTimeOutLength.TimeLabel = "Timeout length:";
			//
			//chkSaveWindowState
			//
			chkSaveWindowState.AutoSize = true;
			chkSaveWindowState.Location = new System.Drawing.Point(63, 309);
			chkSaveWindowState.Name = "chkSaveWindowState";
			chkSaveWindowState.Size = new System.Drawing.Size(188, 17);
			chkSaveWindowState.TabIndex = 8;
			chkSaveWindowState.Text = "Save size and position of windows";
			chkSaveWindowState.UseVisualStyleBackColor = true;
			//
			//cdsPeriodDirection
			//
			cdsPeriodDirection.BackColor = System.Drawing.Color.Transparent;
			cdsPeriodDirection.BoxWidth = 70L;
			cdsPeriodDirection.ClockDirectionLabel = "Clock direction:";
			cdsPeriodDirection.ClockDirectionSetting = GALRARIX.Timing.TimeKeeper.CountDirectionEnum.Down;
			cdsPeriodDirection.LabelWidth = 100L;
			cdsPeriodDirection.Location = new System.Drawing.Point(63, 232);
			cdsPeriodDirection.Name = "cdsPeriodDirection";
			cdsPeriodDirection.Size = new System.Drawing.Size(170, 21);
			cdsPeriodDirection.TabIndex = 6;
			//
			//psScoreboard
			//
			psScoreboard.BackColor = System.Drawing.Color.Transparent;
			psScoreboard.ChangeButtonText = "Change";
			psScoreboard.ClearButtonText = "Clear";
			psScoreboard.Location = new System.Drawing.Point(382, 33);
			psScoreboard.Name = "psScoreboard";
			psScoreboard.Picture = null;
			psScoreboard.PictureLabel = "Picture:";
			psScoreboard.PictureSize = new System.Drawing.Size(125, 125);
			psScoreboard.Size = new System.Drawing.Size(188, 141);
			psScoreboard.TabIndex = 9;
			//
			//Label4
			//
			Label4.AutoSize = true;
			Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Label4.Location = new System.Drawing.Point(206, 138);
			Label4.Name = "Label4";
			Label4.Size = new System.Drawing.Size(56, 13);
			Label4.TabIndex = 3;
			Label4.Text = "Seconds";
			//
			//Label3
			//
			Label3.AutoSize = true;
			Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			Label3.Location = new System.Drawing.Point(155, 138);
			Label3.Name = "Label3";
			Label3.Size = new System.Drawing.Size(51, 13);
			Label3.TabIndex = 2;
			Label3.Text = "Minutes";
			//
			//tsPeriodLength
			//
			tsPeriodLength.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			tsPeriodLength.BackColor = System.Drawing.Color.Transparent;
			tsPeriodLength.BoxWidthHours = 40L;
			tsPeriodLength.BoxWidthMinutes = 40L;
			tsPeriodLength.BoxWidthSeconds = 40L;
			tsPeriodLength.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
			tsPeriodLength.LabelWidth = 100L;
			tsPeriodLength.Location = new System.Drawing.Point(63, 154);
			tsPeriodLength.MaxHours = 0L;
			tsPeriodLength.MaxMinutes = 99L;
			tsPeriodLength.MaxSeconds = 59m;
			tsPeriodLength.Name = "tsPeriodLength";
			tsPeriodLength.SecondsDecimals = 0;
			tsPeriodLength.Size = new System.Drawing.Size(190, 20);
			tsPeriodLength.TabIndex = 4;
			tsPeriodLength.Time = System.TimeSpan.Parse("00:00:00");
			tsPeriodLength.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			tsPeriodLength.TimeLabel = "Game duration:";
			//
			//chkShowControlScreen
			//
			chkShowControlScreen.AutoSize = true;
			chkShowControlScreen.Location = new System.Drawing.Point(63, 286);
			chkShowControlScreen.Name = "chkShowControlScreen";
			chkShowControlScreen.Size = new System.Drawing.Size(123, 17);
			chkShowControlScreen.TabIndex = 7;
			chkShowControlScreen.Text = "Show control screen";
			chkShowControlScreen.UseVisualStyleBackColor = true;
			//
			//dsDigitType
			//
			dsDigitType.BackColor = System.Drawing.Color.Transparent;
			dsDigitType.BoxWidth = 120L;
			dsDigitType.DigitSize = 45L;
			dsDigitType.DigitTypeLabel = "Digit type:";
			dsDigitType.DigitTypeSetting = GALRARIX.LED.LEDTypeEnum.Segments;
			dsDigitType.Location = new System.Drawing.Point(382, 218);
			dsDigitType.Name = "dsDigitType";
			dsDigitType.Size = new System.Drawing.Size(158, 55);
			dsDigitType.TabIndex = 10;
			//
			//tsTitle
			//
			tsTitle.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			tsTitle.BackColor = System.Drawing.Color.Transparent;
			tsTitle.BoxWidth = 170L;
			tsTitle.LabelWidth = 110L;
			tsTitle.Location = new System.Drawing.Point(63, 50);
			tsTitle.MaxLength = 80;
			tsTitle.Name = "tsTitle";
			tsTitle.SelectionLength = 0;
			tsTitle.SelectionStart = 0;
			tsTitle.Size = new System.Drawing.Size(280, 20);
			tsTitle.TabIndex = 0;
			tsTitle.Text = null;
			tsTitle.TextLabel = "Scoreboard title:";
			//
			//TabPage6
			//
			TabPage6.Controls.Add(roRemote);
			TabPage6.Location = new System.Drawing.Point(4, 22);
			TabPage6.Name = "TabPage6";
			TabPage6.Padding = new System.Windows.Forms.Padding(3);
			TabPage6.Size = new System.Drawing.Size(606, 423);
			TabPage6.TabIndex = 5;
			TabPage6.Text = "Web Remote";
			TabPage6.UseVisualStyleBackColor = true;
			//
			//roRemote
			//
			roRemote.LocalEndPoint = null;
			roRemote.Location = new System.Drawing.Point(127, 83);
			roRemote.Name = "roRemote";
			roRemote.Password = "";
			roRemote.Port = 0;
			roRemote.PortAuto = true;
			roRemote.Running = false;
			roRemote.Size = new System.Drawing.Size(352, 150);
			roRemote.TabIndex = 0;
			roRemote.Username = "";
			//
			//btnOk
			//
			btnOk.Location = new System.Drawing.Point(471, 474);
			btnOk.Name = "btnOk";
			btnOk.Size = new System.Drawing.Size(75, 23);
			btnOk.TabIndex = 0;
			btnOk.Text = "OK";
			btnOk.UseVisualStyleBackColor = true;
			//
			//btnCancel
			//
			btnCancel.Location = new System.Drawing.Point(552, 474);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 1;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			//
			//PrintForm1
			//
			PrintForm1.DocumentName = "document";
			PrintForm1.Form = this;
			PrintForm1.PrintAction = System.Drawing.Printing.PrintAction.PrintToPrinter;
			PrintForm1.PrintFileName = null;
			PrintForm1.PrinterSettings = (System.Drawing.Printing.PrinterSettings)resources.GetObject("PrintForm1.PrinterSettings");
			//
			//PrintDialog1
			//
			PrintDialog1.UseEXDialog = true;
			//
			//ksScoreVMinus1
			//
			ksScoreVMinus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			ksScoreVMinus1.BackColor = System.Drawing.Color.Transparent;
			ksScoreVMinus1.BackColorActive = System.Drawing.Color.Yellow;
			ksScoreVMinus1.BoxWidth = 100L;
			ksScoreVMinus1.KeyCode = System.Windows.Forms.Keys.None;
			ksScoreVMinus1.KeyLabel = "Visitor score -1:";
			ksScoreVMinus1.KeyName = "Visitor Score -1";
			ksScoreVMinus1.LabelWidth = 150L;
			ksScoreVMinus1.Location = new System.Drawing.Point(323, 160);
			ksScoreVMinus1.Name = "ksScoreVMinus1";
			ksScoreVMinus1.Size = new System.Drawing.Size(250, 20);
			ksScoreVMinus1.TabIndex = 8;
			//
			//ksScoreHMinus1
			//
			ksScoreHMinus1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			ksScoreHMinus1.BackColor = System.Drawing.Color.Transparent;
			ksScoreHMinus1.BackColorActive = System.Drawing.Color.Yellow;
			ksScoreHMinus1.BoxWidth = 100L;
			ksScoreHMinus1.KeyCode = System.Windows.Forms.Keys.None;
			ksScoreHMinus1.KeyLabel = "Home score -1:";
			ksScoreHMinus1.KeyName = "Home Score -1";
			ksScoreHMinus1.LabelWidth = 150L;
			ksScoreHMinus1.Location = new System.Drawing.Point(21, 160);
			ksScoreHMinus1.Name = "ksScoreHMinus1";
			ksScoreHMinus1.Size = new System.Drawing.Size(250, 20);
			ksScoreHMinus1.TabIndex = 7;
			//
			//frmOptions
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(639, 512);
			Controls.Add(btnCancel);
			Controls.Add(btnOk);
			Controls.Add(TabControl1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmOptions";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Options -Volleyball Scoreboard Pro";
			TabControl1.ResumeLayout(false);
			TabPage1.ResumeLayout(false);
			TabPage1.PerformLayout();
			TabPage2.ResumeLayout(false);
			TabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)udSelectedThickness).EndInit();
			TabPage3.ResumeLayout(false);
			TabPage4.ResumeLayout(false);
			TabPage5.ResumeLayout(false);
			TabPage5.PerformLayout();
			TabPage6.ResumeLayout(false);
			ResumeLayout(false);
		}
		internal System.Windows.Forms.TabControl TabControl1;
		internal System.Windows.Forms.TabPage TabPage1;
		internal System.Windows.Forms.TabPage TabPage2;
		internal System.Windows.Forms.TabPage TabPage3;
		internal System.Windows.Forms.TabPage TabPage4;
		internal System.Windows.Forms.TabPage TabPage5;
		internal GALRARIX.Options.KeySelect ksStartStopClock;
		internal System.Windows.Forms.Label Label1;
		internal GALRARIX.Options.KeySelect ksBuzzer;
		internal GALRARIX.Options.KeySelect ksGameClockSwitch;
		internal GALRARIX.Options.KeySelect ksResetClock;
		internal GALRARIX.Options.KeySelect ksNewGame;
		internal System.Windows.Forms.Button btnResetKeys;
		internal System.Windows.Forms.Button btnOk;
		internal System.Windows.Forms.Button btnCancel;
		internal GALRARIX.Options.ColorSelect csPeriodTime;
		internal GALRARIX.Options.ColorSelect csPossessionLights;
		internal GALRARIX.Options.ColorSelect csText;
		internal GALRARIX.Options.ColorSelect csGamesWon;
		internal GALRARIX.Options.ColorSelect csScores;
		internal GALRARIX.Options.ColorSelect csNumberBackground;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.NumericUpDown udSelectedThickness;
		internal GALRARIX.Options.ColorSelect csSelectedElement;
		internal GALRARIX.Options.ColorSelect csFormBackground;
		internal System.Windows.Forms.Button btnResetColors;
		internal GALRARIX.Options.TextSelect tsTeamNameVisitor;
		internal GALRARIX.Options.TextSelect tsTeamNameHome;
		internal GALRARIX.Options.TextSelect tsTitle;
		internal GALRARIX.Options.PictureSelect psTeamLogoVisitor;
		internal GALRARIX.Options.PictureSelect psTeamLogoHome;
		internal GALRARIX.Options.SoundSelect ssEndOfPeriod;
		internal GALRARIX.Options.SoundSelect ssBuzzer;
		internal System.Windows.Forms.CheckBox chkShowControlScreen;
		internal GALRARIX.Options.DigitTypeSelect dsDigitType;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label3;
		internal GALRARIX.Options.TimeSelect tsPeriodLength;
		internal GALRARIX.Options.KeySelect ksNoPoss;
		internal GALRARIX.Options.PictureSelect psScoreboard;
		internal GALRARIX.Options.KeySelect ksClearValue;
		internal GALRARIX.Options.KeySelect ksScoreVPlus1;
		internal GALRARIX.Options.KeySelect ksScoreHPlus1;
		internal GALRARIX.Options.ColorSelect csSetScores;
		internal GALRARIX.Options.KeySelect ksSetWon;
		internal System.Windows.Forms.Button btnPrintForm;
		internal Microsoft.VisualBasic.PowerPacks.Printing.PrintForm PrintForm1;
		internal System.Windows.Forms.PrintDialog PrintDialog1;
		internal GALRARIX.Options.ClockDirectionSelect cdsPeriodDirection;
		internal System.Windows.Forms.CheckBox chkSaveWindowState;
		internal GALRARIX.Options.KeySelect ksTimeOut;
		internal GALRARIX.Options.TimeSelect tsTimeOutLength;
		internal GALRARIX.Options.SoundSelect ssEndOfTimeout;
		internal GALRARIX.Options.TextSelect tsSetsWon;
		internal System.Windows.Forms.TabPage TabPage6;
		internal GALRARIX.HttpRemote.RemoteOptions roRemote;
		internal GALRARIX.Options.KeySelect ksScoreVMinus1;
		internal GALRARIX.Options.KeySelect ksScoreHMinus1;
	}
}

#pragma warning restore 436
