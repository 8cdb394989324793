using System;
using System.Runtime.CompilerServices;

namespace Volleyball_Scoreboard_Pro
{
	internal partial class frmScoreboard : System.Windows.Forms.Form
	{
		internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1 {
			get { return _ShapeContainer1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _ShapeContainer1 = value; }
		}
		internal virtual MD.LED.LEDTime ledtPeriodTime {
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
		internal virtual MD.LED.LEDNumber lednScoreHome {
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
		internal virtual MD.LED.LEDNumber lednScoreVisitor {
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
		internal virtual MD.Common.Highlight MyHighlight {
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
		internal virtual MD.LED.LEDNumber lednGame1V {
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
		internal virtual MD.LED.LEDNumber lednGame1H {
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
		internal virtual MD.LED.LEDNumber lednGame4V {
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
		internal virtual MD.LED.LEDNumber lednGame4H {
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
		internal virtual MD.LED.LEDNumber lednGame3V {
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
		internal virtual MD.LED.LEDNumber lednGame3H {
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
		internal virtual MD.LED.LEDNumber lednGamesWonH {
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
		internal virtual MD.LED.LEDNumber lednGamesWonV {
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
		internal virtual MD.LED.LEDNumber lednGame2H {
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
		internal virtual MD.LED.LEDNumber lednGame2V {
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

		#region MD Framework Components
		internal virtual MD.HttpRemote.HttpRemoteServer m_oRemoteServer {
			get { return _m_oRemoteServer; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oRemoteServer = value; }
		}
		private MD.HttpRemote.ContentTokenHandler m_oContentTokenHandler {
			get { return _m_oContentTokenHandler; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _m_oContentTokenHandler = value; }
		}
		internal virtual MD.Handlers.NumberHandler hScoreH {
			get { return _hScoreH; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _hScoreH = value; }
		}
		internal virtual MD.Handlers.NumberHandler hScoreV {
			get { return _hScoreV; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _hScoreV = value; }
		}
		internal virtual MD.Handlers.NumberHandler hGame1H {
			get { return _hGame1H; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new MD.Handlers.NumberHandler.ValueChangedEventHandler(hGame1H_ValueChanged);
				if (_hGame1H != null) {
					_hGame1H.ValueChanged -= evHandler;
				}
				_hGame1H = value;
				if (_hGame1H != null) {
					_hGame1H.ValueChanged += evHandler;
				}
			}
		}
		internal virtual MD.Handlers.NumberHandler hGame1V {
			get { return _hGame1V; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new MD.Handlers.NumberHandler.ValueChangedEventHandler(hGame1V_ValueChanged);
				if (_hGame1V != null) {
					_hGame1V.ValueChanged -= evHandler;
				}
				_hGame1V = value;
				if (_hGame1V != null) {
					_hGame1V.ValueChanged += evHandler;
				}
			}
		}
		internal virtual MD.Handlers.NumberHandler hGame2H {
			get { return _hGame2H; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new MD.Handlers.NumberHandler.ValueChangedEventHandler(hGame2H_ValueChanged);
				if (_hGame2H != null) {
					_hGame2H.ValueChanged -= evHandler;
				}
				_hGame2H = value;
				if (_hGame2H != null) {
					_hGame2H.ValueChanged += evHandler;
				}
			}
		}
		internal virtual MD.Handlers.NumberHandler hGame2V {
			get { return _hGame2V; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new MD.Handlers.NumberHandler.ValueChangedEventHandler(hGame2V_ValueChanged);
				if (_hGame2V != null) {
					_hGame2V.ValueChanged -= evHandler;
				}
				_hGame2V = value;
				if (_hGame2V != null) {
					_hGame2V.ValueChanged += evHandler;
				}
			}
		}
		internal virtual MD.Handlers.NumberHandler hGame3H {
			get { return _hGame3H; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new MD.Handlers.NumberHandler.ValueChangedEventHandler(hGame3H_ValueChanged);
				if (_hGame3H != null) {
					_hGame3H.ValueChanged -= evHandler;
				}
				_hGame3H = value;
				if (_hGame3H != null) {
					_hGame3H.ValueChanged += evHandler;
				}
			}
		}
		internal virtual MD.Handlers.NumberHandler hGame3V {
			get { return _hGame3V; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new MD.Handlers.NumberHandler.ValueChangedEventHandler(hGame3V_ValueChanged);
				if (_hGame3V != null) {
					_hGame3V.ValueChanged -= evHandler;
				}
				_hGame3V = value;
				if (_hGame3V != null) {
					_hGame3V.ValueChanged += evHandler;
				}
			}
		}
		internal virtual MD.Handlers.NumberHandler hGame4H {
			get { return _hGame4H; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new MD.Handlers.NumberHandler.ValueChangedEventHandler(hGame4H_ValueChanged);
				if (_hGame4H != null) {
					_hGame4H.ValueChanged -= evHandler;
				}
				_hGame4H = value;
				if (_hGame4H != null) {
					_hGame4H.ValueChanged += evHandler;
				}
			}
		}
		internal virtual MD.Handlers.NumberHandler hGame4V {
			get { return _hGame4V; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evHandler = new MD.Handlers.NumberHandler.ValueChangedEventHandler(hGame4V_ValueChanged);
				if (_hGame4V != null) {
					_hGame4V.ValueChanged -= evHandler;
				}
				_hGame4V = value;
				if (_hGame4V != null) {
					_hGame4V.ValueChanged += evHandler;
				}
			}
		}
		internal virtual MD.Handlers.NumberHandler hGamesWonH {
			get { return _hGamesWonH; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _hGamesWonH = value; }
		}
		#endregion

	}
}
