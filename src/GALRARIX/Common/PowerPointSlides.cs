/*
 * Plays one PowerPoint presentation file inside every registered WinForms form through COM
 * interop. Each PresentationWindow opens its own copy of the file as a paused kiosk slide show and
 * keeps that show's window over its form's client area. Setting SlideShowPath starts PowerPoint
 * and reopens every window. A 500 ms timer takes the first live slide show as the master, calls
 * Next once the slide's advance time has passed, and then moves every other show to the same
 * slide. Showing only controls whether slides advance: hiding pauses every show and resets the
 * slide timing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using GALRARIX.Common.My;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using Microsoft.VisualBasic.CompilerServices;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Core;

namespace GALRARIX.Common
{
    partial class PowerPointSlides
    {

        #region MS

        private System.Windows.Forms.Timer _tmrSlideAdvancer;

        /// <summary>
        /// Assigning a timer moves the Tick handler from the old timer to the new one, so
        /// SlideAdvance runs only from the timer currently held here.
        /// </summary>
        internal virtual System.Windows.Forms.Timer tmrSlideAdvancer
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get { return _tmrSlideAdvancer; }
            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler TickEventHandler = tmrSlideAdvancer_Tick;
                if (_tmrSlideAdvancer != null)
                {
                    _tmrSlideAdvancer.Tick -= TickEventHandler;
                }
                _tmrSlideAdvancer = value;
                if (_tmrSlideAdvancer != null)
                {
                    _tmrSlideAdvancer.Tick += TickEventHandler;
                }
            }
        }

        #endregion


        #region Vars

        /// <summary>
        /// One PowerPoint instance shared by all windows. PowerPointStart creates it on first use,
        /// and PowerPointStop quits it when the last form closes.
        /// </summary>
        internal Microsoft.Office.Interop.PowerPoint.Application oPPT;

        /// <summary>
        /// The Presentations collection of oPPT, from which each window opens its own copy of the
        /// file. PresentationWindow.ShowWindow does nothing while this is null.
        /// </summary>
        internal Microsoft.Office.Interop.PowerPoint.Presentations objPresSet;
        /// <summary>
        /// Slide number, counted from 1, at which a reopened show starts. It is reset to 1 when the
        /// path changes and taken from the live show on a forced reload.
        /// </summary>
        internal long CurrentSlide;
        /// <summary>
        /// Time the master show was first seen on its current slide. SlideAdvance subtracts it from
        /// the current time to get the seconds spent on the slide.
        /// </summary>
        internal DateTime SwitchedToNewSlide;
        /// <summary>
        /// Slide number seen on the previous timer tick. It is set to 0 on Hide so the next tick
        /// treats the slide as new and restarts its timing.
        /// </summary>
        internal int PrevSlideNumber;


        private string mSlideShowPath;
        /// <summary>
        /// Backing field for Showing. While false the timer keeps ticking but never calls Next.
        /// </summary>
        private bool mSlideShowRunning;
        public List<PresentationWindow> PresentationWindows;
        #endregion

        #region Events

        public delegate void HideStartEventHandler();
        public event HideStartEventHandler HideStart;

        public delegate void ShowStartEventHandler();
        public event ShowStartEventHandler ShowStart;

        #endregion

        #region Public Functions

        /// <summary>
        /// Makes every window exit its slide show and reopen it at the current slide.
        /// </summary>
        public void Reload()
        {
            foreach (Form frm in PresentationWindows.Select(w => w.mForm))
                ShowWindow(frm, true);
        }

        public void AddWindow(Form mForm)
        {
            // Registers the form and opens its slide show at once, provided the form is visible
            // and PowerPoint has been started.
            PresentationWindow PW = new PresentationWindow(mForm, this);
            PresentationWindows.Add(PW);
            ShowWindow(mForm);
        }

        public void ShowWindow(Form mForm, bool ForceReload = false)
        {
            PresentationWindowFromForm(mForm).ShowWindow(ForceReload);
        }

        public void HideWindow(Form mForm)
        {
            PresentationWindowFromForm(mForm).HideWindow();
        }

        #endregion

        #region Functions

        /// <summary>
        /// Linear search using Equals. It throws if the form was never passed to AddWindow or has
        /// already closed.
        /// </summary>
        PresentationWindow PresentationWindowFromForm(Form mForm)
        {
            foreach(var w in PresentationWindows)
            {
                Form frm = w.mForm;
            
            if ( frm.Equals(mForm)){
                    return w;
            }
            }
        throw new Exception("PresentationWindowFromForm: cannot find form.");
        }

        /// <summary>
        /// Returns the window's current slide show, which is null before it is opened and after a
        /// hide has closed it. Callers check for null.
        /// </summary>
        internal SlideShowWindow SlideShowWinFromForm(Form mForm)
        {
            foreach(var w in PresentationWindows)
            {
                 Form frm= w.mForm;
            if ( mForm.Equals(frm)){
                    return w.SlideShowWin;
            }
            }
        throw new Exception("SlideShowWinFromForm: cannot find form.");
        }

        #endregion

        #region New/Dispose

        public PowerPointSlides()
        {
            // Assigning the timer wires the Tick handler. The timer is only enabled below when
            // PowerPoint is registered.
            tmrSlideAdvancer = new System.Windows.Forms.Timer();

            CurrentSlide = 1;
            SwitchedToNewSlide = new DateTime();

            mSlideShowPath = "";
            mSlideShowRunning = false;

            PresentationWindows = new List<PresentationWindow>();
            
            if (!IsPowerPointInstalled())
                return;

            // SlideAdvance also reads this interval when it works out how long a slide has been
            // shown.
            tmrSlideAdvancer.Interval = 500;
            tmrSlideAdvancer.Enabled = true;
        }

        #endregion


        #region Is PowerPoint Installed functions

        public static bool IsPowerPointInstalled()
        {
            return CheckPowerPointAutomation();
        }

        /// <summary>
        /// Checks only that the PowerPoint.Application ProgID key exists under HKEY_CLASSES_ROOT,
        /// not that PowerPoint will actually start. The key is closed at once.
        /// </summary>
        static bool CheckPowerPointAutomation()
        {
            RegistryKey PowerPointApp = Registry.ClassesRoot.OpenSubKey("PowerPoint.Application", false);
            if (PowerPointApp != null)
            {
                PowerPointApp.Close();
                return true;
            }
            return false;
        }
        #endregion


        #region Show/Hide functions

        public void Show()
        {
            Showing = true;

        }

        public void Hide()
        {
            Showing = false;
        }

        /// <summary>
        /// Setting true raises ShowStart and then lets SlideAdvance call Next. Setting false raises
        /// HideStart, brings the forms in front of the shows, pauses each show and clears the slide
        /// timing.
        /// </summary>
        public bool Showing
        {
            get { return mSlideShowRunning; }
            set
            {
                if (value == true)
                {
                    ShowStart?.Invoke();

                    mSlideShowRunning = true;
                }
                else
                {
                    HideStart?.Invoke();

                    foreach (var w in PresentationWindows)
                        w.mForm.BringToFront();

                    try
                    {
                        // The inner catch skips a single window whose COM object fails. The outer
                        // catch handles a failure of the loop itself.
                        foreach(var fr in PresentationWindows)
                        {
                            Form frm = fr.mForm;
                        SlideShowWindow win = SlideShowWinFromForm(frm);
                        if (win != null)
                        {
                            try
                            {
                                // Reading Active throws for a show window that is no longer live.
                                // That skips the pause for that window only.
                                bool Active = win.Active == MsoTriState.msoTrue;
                                win.View.State = PpSlideShowState.ppSlideShowPaused;
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                    }
                    catch (Exception ex)
                    {
                        HideSlideShow();
                    }
                    SwitchedToNewSlide = new DateTime();
                    PrevSlideNumber = 0;

                    mSlideShowRunning = false;
                }
            }
        }
        #endregion

        #region PowerPoint Functions
        public string SlideShowPath
        {
            get { return mSlideShowPath; }
            set
            {
                // Without PowerPoint the new path is not even stored. Assigning the same path
                // again does nothing.
                if (!IsPowerPointInstalled())
                    return;

                if (value != mSlideShowPath)
                {
                    mSlideShowPath = value;
                    // PowerPointStart already hides and reopens every window. For a window whose
                    // show is open, the following ShowWindow call, without a forced reload, opens
                    // nothing new.
                    PowerPointStart();
                    foreach (var w in PresentationWindows)
                    {
                        Form frm = w.mForm;
                        ShowWindow(frm);
                    }
                }
            }
        }
        string mPresPath = "";
       

        internal void PowerPointStart()
        {
            if (!IsPowerPointInstalled())
                return;

            if (My.MyProject.Computer.FileSystem.FileExists(mSlideShowPath))
            {
                //Start from the first slide if the presentation path has changed
                if (mPresPath != mSlideShowPath)
                {
                    // The timer stays off until every window has been reopened below, so no tick
                    // runs against a show that is still being built.
                    tmrSlideAdvancer.Enabled = false;
                    CurrentSlide = 1;
                }

                if (oPPT == null)
                {
                    oPPT = new PowerPoint.ApplicationClass();
                    try
                    {
                        // Turning the Assistant off can throw. The failure is ignored so startup
                        // continues.
                        oPPT.Assistant.On = false;
                    }
                    catch (Exception ex)
                    {

                    }
                    // Only PowerPoint's own application window is minimized. The slide show
                    // windows are positioned separately over the forms.
                    oPPT.WindowState = PpWindowState.ppWindowMinimized;
                    objPresSet = oPPT.Presentations;
                   
                }

                foreach (var w in PresentationWindows)
                {
                    Form frm = w.mForm;
                    // The synchronous hide waits until the old show and presentation are closed,
                    // so ShowWindow then opens the new file rather than keeping the old show.
                    w.HideWindow(true);

                    w.ShowWindow();
                }

                tmrSlideAdvancer.Enabled = true;
            }
            else
            {
                // When the file does not exist, every window's show is closed but the PowerPoint
                // instance is kept.
                foreach(var fr in PresentationWindows)
                {
                    Form frm = fr.mForm;
                    PresentationWindowFromForm(frm).HideWindow();
                }
            }
        }

        internal void PowerPointStop()
        {
            if (oPPT != null)
            {
                // Clearing objPresSet first makes any later ShowWindow return early instead of
                // using the instance being quit.
                objPresSet = null;
                oPPT.Quit();
                oPPT = null;
            }
        }

        /// <summary>
        /// Converts a screen rectangle in pixels to points as pixels * 72 / DPI. For example, at 96
        /// DPI a 1920 pixel width becomes 1920 * 72 / 96 = 1440 points. The Graphics object is
        /// created only to read the form's DPI and is disposed afterwards.
        /// </summary>
        internal static RectangleF GetPointBounds(Rectangle Bounds, Form MyForm)
        {
            RectangleF R = default(RectangleF);
            Graphics g = MyForm.CreateGraphics();

            R.Y = Bounds.Top * 72 / g.DpiY;
            R.X = Bounds.Left * 72 / g.DpiX;
            R.Width = Bounds.Width * 72 / g.DpiX;
            R.Height = Bounds.Height * 72 / g.DpiY;
            g.Dispose();

            return R;
        }



        internal void HideSlideShow()
        {
            if (!IsPowerPointInstalled())
                return;

            
        }

        /// <summary>
        /// Returns the first registered window whose show exists and still answers Active, so a
        /// window whose COM object has died is skipped. SlideAdvance times slides against this
        /// master show.
        /// </summary>
        SlideShowWindow SlideShowWindowFromRunningSlideShow()
        {
            foreach(var w in PresentationWindows)
            {
                Form frm =w.mForm;
                SlideShowWindow win = SlideShowWinFromForm(frm);
                if (win != null)
                {
                    try
                    {
                        bool Active = win.Active == MsoTriState.msoTrue;
                        return win;
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }

            return null;
        }

        #endregion


        #region PowerPoint Event Handlers

        private void tmrSlideAdvancer_Tick(object sender, EventArgs e)
        {
            SlideAdvance();
        }

        /// <summary>
        /// Slides advance when (seconds on slide - interval / 1000 - 0.5) is greater than the
        /// slide's AdvanceTime. With a 5 s AdvanceTime and the 500 ms interval, Next fires on the
        /// first tick after more than 6 s, for example at 6.5 s, where 6.5 - 0.5 - 0.5 = 5.5 &gt;
        /// 5. Each show is left paused, so slides change only through these Next and GotoSlide
        /// calls.
        /// </summary>
        public void SlideAdvance()
        {
            if (!IsPowerPointInstalled())
                return;

            SlideShowWindow win = SlideShowWindowFromRunningSlideShow();

            if (win == null)
                return;

            int slideNumber = win.View.CurrentShowPosition;

            bool NewSlide = false;

            // If the same slide was seen on the last tick, it is checked against its time.
            // Otherwise its timing starts now.
            if (PrevSlideNumber == slideNumber)
            {
                DateTime DT = DateAndTime.Now;
                TimeSpan TS = DT.Subtract(SwitchedToNewSlide);
                double SecondsOnSlide = TS.TotalSeconds;

                //Have we been on this slide longer than the required time?
                double Tolerance = 0.5; //500ms

                double Advance = (SecondsOnSlide - tmrSlideAdvancer.Interval / 1000.0) - Tolerance;

                float SlideTimeStillToPass = 0;
                try
                {
                    // A slide with an AdvanceTime of 0 moves on once the expression exceeds 0,
                    // which is a little over 1 s after it was first seen.
                    SlideTimeStillToPass = win.View.Slide.SlideShowTransition.AdvanceTime;
                }
                catch (Exception ex)
                {
                    HideSlideShow();
                    // A failure here shows a modal message box and ends this tick without changing
                    // the timing state.
                    Interaction.MsgBox("a2", MsgBoxStyle.OkOnly, null);
                    return;
                }

                if (Advance > SlideTimeStillToPass)
                {
                    // When the show is not running, Next is skipped but the timestamp below is
                    // still reset. The slide therefore waits at least one more full period after
                    // Showing turns true.
                    if (mSlideShowRunning)
                    {
                        try
                        {
                            win.View.Next();
                            NewSlide = true;
                        }
                        catch (Exception ex)
                        {
                            HideSlideShow();
                            Interaction.MsgBox("a3", MsgBoxStyle.OkOnly, null);
                            return;
                        }
                    }
                    SwitchedToNewSlide = DateTime.Now;
                }
            }
            else
            {
                SwitchedToNewSlide = DateTime.Now;
            }

            //We'll remember the current position with this variable for later computing
            int CurrentShowPosition = win.View.CurrentShowPosition;
            // The position is read again after Next, so the next tick sees the new slide as
            // unchanged and times it from the reset timestamp.
            PrevSlideNumber = CurrentShowPosition;

            //If we've switched to a new slide then check that all the screens are on the same silde
            if (NewSlide)
            {
                // Every window, the master included, is checked. A window on a different slide is
                // sent to the master's slide. A failing window shows a message box, and the loop
                // moves on to the next window.
                foreach (var w in PresentationWindows)
                {
                 Form frm= w.mForm;
                    SlideShowWindow Win = SlideShowWinFromForm(frm);
                    if (Win != null)
                    {
                        try
                        {
                            bool Active = Win.Active == MsoTriState.msoTrue;
                            if (Win.View.CurrentShowPosition != CurrentShowPosition)
                            {
                                Win.View.GotoSlide(CurrentShowPosition, MsoTriState.msoTrue);
                            }
                        }
                        catch (Exception ex)
                        {
                            Interaction.MsgBox("a1", MsgBoxStyle.OkOnly, null);
                        }
                    }
                }
            }
        }
        #endregion

        #region PresentationWindow Class

        public partial class PresentationWindow
        {
            /// <summary>
            /// Form whose client area this window's slide show covers. It is set through the mForm
            /// property so the form's events are hooked.
            /// </summary>
            private Form _mForm;
            /// <summary>
            /// Slide show opened by ShowWindow. It is set to null by HideWindowSub once the show
            /// has been closed.
            /// </summary>
            public SlideShowWindow SlideShowWin;
            internal PowerPointSlides PowerPointSlideShow;
            /// <summary>
            /// This window's own open copy of the presentation. SetPowerPointBounds does nothing
            /// while it is null.
            /// </summary>
            internal Presentation objPres;
            private System.ComponentModel.BackgroundWorker _BWHideWindow;
            public object Slide;

            /// <summary>
            /// Assigning a form moves six event handlers from the previous form to the new one, so
            /// only the current form drives this window.
            /// </summary>
            internal virtual Form mForm
            {
                [System.Diagnostics.DebuggerNonUserCode()]
                get { return _mForm; }
                [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                set
                {
                    EventHandler VisibleChangedEventHandler = mForm_VisibleChanged;
                    EventHandler SizeChangedEventHandler = mForm_SizeChanged;
                    EventHandler ShownEventHandler = mForm_Shown;
                    EventHandler ResizeEndEventHandler = mForm_ResizeEnd;
                    EventHandler LocationChangedEventHandler = mForm_LocationChanged;
                    FormClosedEventHandler FormClosedEventHandler = mForm_FormClosed;
                    if (_mForm != null)
                    {
                        _mForm.VisibleChanged -= VisibleChangedEventHandler;
                        _mForm.SizeChanged -= SizeChangedEventHandler;
                        _mForm.Shown -= ShownEventHandler;
                        _mForm.ResizeEnd -= ResizeEndEventHandler;
                        _mForm.LocationChanged -= LocationChangedEventHandler;
                        _mForm.FormClosed -= FormClosedEventHandler;
                    }
                    _mForm = value;
                    if (_mForm != null)
                    {
                        _mForm.VisibleChanged += VisibleChangedEventHandler;
                        _mForm.SizeChanged += SizeChangedEventHandler;
                        _mForm.Shown += ShownEventHandler;
                        _mForm.ResizeEnd += ResizeEndEventHandler;
                        _mForm.LocationChanged += LocationChangedEventHandler;
                        _mForm.FormClosed += FormClosedEventHandler;
                    }
                }
            }

            private System.ComponentModel.BackgroundWorker BWHideWindow
            {
                [System.Diagnostics.DebuggerNonUserCode()]
                get { return _BWHideWindow; }
                [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                set
                {
                    System.ComponentModel.DoWorkEventHandler DoWorkEventHandler = BWHideWindow_DoWork;
                    if (_BWHideWindow != null)
                    {
                        _BWHideWindow.DoWork -= DoWorkEventHandler;
                    }
                    _BWHideWindow = value;
                    if (_BWHideWindow != null)
                    {
                        _BWHideWindow.DoWork += DoWorkEventHandler;
                    }
                }
            }

            #region Event Handlers

            /// <summary>
            /// Closes the show synchronously and unregisters the window. When it was the last
            /// window, PowerPoint itself is quit.
            /// </summary>
            private void mForm_FormClosed(object sender, FormClosedEventArgs e)
            {
                HideWindow(true);
                PowerPointSlideShow.PresentationWindows.Remove(this);
                if (PowerPointSlideShow.PresentationWindows.Count <= 0)
                {
                    PowerPointSlideShow.PowerPointStop();
                }
            }

            private void mForm_LocationChanged(object sender, EventArgs e)
            {
            }

            private void mForm_ResizeEnd(object sender, EventArgs e)
            {
                SetPowerPointBounds(SlideShowWin);
            }

            /// <summary>
            /// The parameter hides the field of the same name, and callers pass the field.
            /// SlideShowWindow position and size are in points, so the form's screen pixels are
            /// converted first.
            /// </summary>
            internal void SetPowerPointBounds(SlideShowWindow SlideShowWin)
            {
                if (!IsPowerPointInstalled())
                    return;

                if (objPres != null)
                {
                    Rectangle Bounds = mForm.ClientRectangle;
                    // The client rectangle starts at (0,0) in client coordinates. PointToScreen
                    // moves it to where the client area lies on the screen.
                    Bounds.Location = mForm.PointToScreen(Bounds.Location);
                    RectangleF RR = GetPointBounds(Bounds, mForm);

                    if (SlideShowWin != null)
                    {
                        SlideShowWin.Width = RR.Width;
                        SlideShowWin.Height = RR.Height;
                        SlideShowWin.Top = RR.Top;
                        SlideShowWin.Left = RR.Left;
                    }
                }
            }

            private void mForm_Shown(object sender, EventArgs e)
            {
                SetPowerPointBounds(SlideShowWin);

            }

            private void mForm_SizeChanged(object sender, EventArgs e)
            {
                BoundsChanged();
            }
            FormWindowState PrevWindowState;
            /// <summary>
            /// Minimizing closes the show only when the form has a minimize box. Coming back from
            /// minimized reopens the show, and every other size change resizes it. PrevWindowState
            /// starts at Normal, the default value of the enum.
            /// </summary>
            void BoundsChanged()
            {
                if (mForm.WindowState == FormWindowState.Minimized)
                {
                    if (mForm.MinimizeBox)
                    {
                        HideWindow();
                    }
                }
                else
                {
                    if (PrevWindowState == FormWindowState.Minimized & mForm.WindowState != FormWindowState.Minimized)
                    {
                        // The show was closed on minimize, so this opens it again. ShowWindow
                        // first waits for that hide thread to finish.
                        ShowWindow();
                    }
                    SetPowerPointBounds(SlideShowWin);
                }
                PrevWindowState = mForm.WindowState;
            }

            #endregion

            #region Show/Hide

            /// <summary>
            /// Does nothing for a hidden form or before PowerPointStart has created the
            /// Presentations collection.
            /// </summary>
            internal void ShowWindow(bool ForceReload = false)
            {
                if (!mForm.Visible)
                {
                    return;
                }

                if (PowerPointSlideShow.objPresSet == null)
                {
                    return;
                }

                // A hide still running would end the show after this has checked it.
                if (thdHide != null)
                {
                    thdHide.Join();
                }

                if (ForceReload & (SlideShowWin != null))
                {
                    // The current position is saved before Exit so the reopened show resumes on
                    // the same slide.
                    PowerPointSlideShow.CurrentSlide = SlideShowWin.View.CurrentShowPosition;
                    SlideShowWin.View.Exit();
                }

                // Reopens when there is no show yet or a reload is forced, and only if the file
                // still exists. After a forced Exit, SlideShowWin is stale until it is replaced
                // below.
                if ((SlideShowWin == null | ForceReload) & My.MyProject.Computer.FileSystem.FileExists(PowerPointSlideShow.mSlideShowPath))
                {
                    if (objPres != null)
                    {
                        objPres.Close();
                    }
                    // The file is opened read-write, as a titled file and without a document
                    // window. Only its slide show is displayed.
                    objPres = PowerPointSlideShow.objPresSet.Open(PowerPointSlideShow.mSlideShowPath, MsoTriState.msoFalse, MsoTriState.msoFalse, MsoTriState.msoFalse);
                    // Uses slide timings, loops until stopped and runs in kiosk mode, which takes
                    // away the normal navigation controls.
                    objPres.SlideShowSettings.AdvanceMode = PpSlideShowAdvanceMode.ppSlideShowUseSlideTimings;
                    objPres.SlideShowSettings.LoopUntilStopped = MsoTriState.msoCTrue;
                    objPres.SlideShowSettings.ShowType = PpSlideShowType.ppShowTypeKiosk;

                    // Run returns the new show window. It is sent to the shared CurrentSlide
                    // before it is moved over the form.
                    SlideShowWin = objPres.SlideShowSettings.Run();
                    SlideShowWin.View.GotoSlide(Conversions.ToInteger(PowerPointSlideShow.CurrentSlide), MsoTriState.msoTrue);
                    SetPowerPointBounds(SlideShowWin);

                    //This is a workaround to get the static slideshow image to redisplay at the new location after moving the form
                    SlideShowWin.View.GotoSlide(Conversions.ToInteger(PowerPointSlideShow.CurrentSlide), MsoTriState.msoTrue);
                    // The show is left paused, so slides change only when SlideAdvance calls Next
                    // or GotoSlide.
                    SlideShowWin.View.State = PpSlideShowState.ppSlideShowPaused;

                    //Workaround for focus problems during startup, problems with the slideshow hiding the frm                    
                    System.Threading.Thread.Sleep(1);
                    mForm.Activate();
                    System.Threading.Thread.Sleep(1);
                    mForm.Activate();
                    System.Threading.Thread.Sleep(1);
                    mForm.Focus();
                    System.Threading.Thread.Sleep(1);
                    mForm.BringToFront();
                    System.Threading.Thread.Sleep(1);
                    mForm.BringToFront();
                }
            }

            /// <summary>
            /// Hide thread started most recently. ShowWindow joins it, and joining a thread that
            /// has already finished returns at once.
            /// </summary>
            private Thread thdHide;

            /// <summary>
            /// Each call starts HideWindowSub on a new thread and overwrites thdHide. By default
            /// the call returns at once, while ForceSynchronous waits until the show has been
            /// closed.
            /// </summary>
            internal void HideWindow(bool ForceSynchronous = false)
            {
                Thread thd = new Thread(HideWindowSub);
                thdHide = thd;
                thd.Start();
                if (ForceSynchronous)
                {
                    thd.Join();
                }
            }

            /// <summary>
            /// Showing the form opens its slide show if none is open. Hiding it closes the show on
            /// a background thread.
            /// </summary>
            private void mForm_VisibleChanged(object sender, EventArgs e)
            {
                if (mForm.Visible)
                {
                    ShowWindow();
                }
                else
                {
                    HideWindow();
                }
            }

            /// <summary>
            /// Reading Active tests that the show is live. If SlideShowWin is null, or its COM
            /// object has died, the read throws and nothing is closed or cleared.
            /// </summary>
            void HideWindowSub()
            {
                //Workaround for problem with runtime-error when trying to display w/o switching focus:
                object Active = null;
                bool Realized = false;

                try
                {
                    Active = SlideShowWin.Active;
                    Realized = true;
                }
                catch (Exception ex)
                {

                }

                // The fields are cleared even when Exit or Close throws, so the next ShowWindow
                // opens a fresh presentation.
                if (Realized & objPres != null & SlideShowWin != null)
                {
                    //Workaround for 'Generic Error' thrown in SlideShown window when switching between open and closed files
                    try
                    {
                        SlideShowWin.View.Exit();
                        objPres.Close();
                    }
                    catch (Exception ex)
                    {
                    }

                    objPres = null;
                    SlideShowWin = null;
                }
            }

            private void BWHideWindow_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
            {

            }
            #endregion

        }
        #endregion
    }
}
