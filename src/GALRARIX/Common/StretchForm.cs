/*
 * Turns a borderless form into a surface that can be moved by dragging anywhere on it, or resized
 * by dragging a corner while keeping the aspect ratio of a recorded design size. Mouse handlers go
 * on the panel and, recursively, on every child added to it, so a press anywhere starts a drag.
 * MouseDown records the start point, the start bounds and the corner being dragged. Each MouseMove
 * rebuilds the bounds from those saved values plus the total mouse offset, then applies them to
 * the whole form when floating or to the panel alone in full-screen mode. Size changes outside a
 * drag redefine the design size and rescale the rounded corners, which DrawCorners applies as
 * clipping regions once the form has loaded.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GALRARIX;
using GALRARIX.Common;
using GALRARIX.CommonInterfaces;

namespace GALRARIX.Common
{
    partial class StretchForm
    {
        #region New code

        /// <summary>
        /// Only read when the first LoadState call builds the WindowState, so it must be set before
        /// that call.
        /// </summary>
        private string m_sProgramName;

        private string m_sWindowName;
        /// <summary>
        /// Created lazily by LoadState; stays null if LoadState is never called, and then
        /// FormClosed saves nothing.
        /// </summary>
        private WindowState m_oWindowState;

        private Stretch m_oStretch;

        /// <summary>
        /// Screen-coordinate bounds captured at MouseDown. Every MouseMove starts again from these
        /// and the total drag offset rather than from the previous step, so rounding errors do not
        /// pile up during a drag.
        /// </summary>
        private Rectangle mInitBoundsFormAndPanel;
        private Point InitMouseLocation;
        /// <summary>
        /// True between MouseDown and MouseUp, and briefly during ScaleToSize. While set, size
        /// changes do not redefine the design size and CornerRadius does not record a new design
        /// radius.
        /// </summary>
        private bool Dragging = false;
        /// <summary>
        /// Flags for the panel edges the press was near. NearSides only returns pairs that form a
        /// corner, or no flags at all.
        /// </summary>
        private struct SidesStruct
        {
            public bool Top, Left, Right, Bottom;

            /// <summary>
            /// True when no edge is flagged, meaning the drag moves the content instead of resizing
            /// it.
            /// </summary>
            public bool Moving()
            {
                return Top == false && Left == false && Right == false &&
                       Bottom == false;
            }
        }

        /// <summary>
        /// Fixed at MouseDown for the whole drag, so leaving the corner zone mid-drag does not
        /// switch between moving and resizing.
        /// </summary>
        private SidesStruct DraggingFromSides;
        // The border width you can use to drag the control around
        private long DraggableBorderWidth;

        /// <summary>
        /// Built in the constructor around this form; the DisplayMode setter turns its IsFullScreen
        /// on and off.
        /// </summary>
        internal FullScreen m_oFullScreen;

        /// <summary>
        /// Makes the corner grab zone grow with the corner radius, so a large rounded corner, whose
        /// tip is clipped away, can still be grabbed.
        /// </summary>
        private void RecalculateDraggableWidth()
        {
            int iTwoThirdsCornerRadius =
                (int)Math.Round(mRoundedCorners * 2 / 3.0);
            // For example, a radius of 30 gives 20 pixels, while a radius of 12 gives 8, which is
            // raised to the floor of 15.
            DraggableBorderWidth = Math.Max(iTwoThirdsCornerRadius, 15);
        }

        /// <summary>
        /// Hooks the mouse handlers on a control and its whole subtree, and watches each level for
        /// added or removed children so later additions are hooked too. An ISkipChildControls
        /// control gets the mouse handlers itself, but its children are neither hooked nor watched.
        /// </summary>
        private void GetControlMouseMoves(ref Control ParentControl)
        {
            ParentControl.MouseMove += pnlStretch_MouseMove;
            ParentControl.MouseDown += pnlStretch_MouseDown;
            ParentControl.MouseUp += pnlStretch_MouseUp;
            if (!(ParentControl is ISkipChildControls))
            {
                ParentControl.ControlAdded += this.pnlStretch_ControlAdded;
                ParentControl.ControlRemoved += this.pnlStretch_ControlRemoved;
                foreach (Control ControlInForm in ParentControl.Controls)
                {
                    Control ChildControl = ControlInForm;
                    GetControlMouseMoves(ref ChildControl);
                }
            }
        }

        /// <summary>
        /// Exact mirror of GetControlMouseMoves. The two must stay symmetrical, or a removed
        /// control keeps handlers that still move this form.
        /// </summary>
        private void RemoveControlMouseMoves(ref Control ParentControl)
        {
            ParentControl.MouseMove -= pnlStretch_MouseMove;
            ParentControl.MouseDown -= pnlStretch_MouseDown;
            ParentControl.MouseUp -= pnlStretch_MouseUp;
            if (!(ParentControl is ISkipChildControls))
            {
                ParentControl.ControlAdded -= this.pnlStretch_ControlAdded;
                ParentControl.ControlRemoved -= this.pnlStretch_ControlRemoved;
                foreach (Control ControlInForm in ParentControl.Controls)
                {
                    Control ChildControl = ControlInForm;
                    RemoveControlMouseMoves(ref ChildControl);
                }
            }
        }

        /// <summary>
        /// Takes a point in panel client coordinates. Each side is flagged when the point lies
        /// within DraggableBorderWidth of that edge. With a 200x100 panel and a 15 pixel border,
        /// (190,5) flags Top and Right and is kept, while (100,5) flags only Top.
        /// </summary>
        private SidesStruct NearSides(Point MouseLocation)
        {
            SidesStruct oReturn = default;
            if (MouseLocation.Y <= DraggableBorderWidth)
            {
                oReturn.Top = true;
            }

            if (MouseLocation.Y >= pnlStretch.Height - DraggableBorderWidth)
            {
                oReturn.Bottom = true;
            }

            if (MouseLocation.X <= DraggableBorderWidth)
            {
                oReturn.Left = true;
            }

            if (MouseLocation.X >= pnlStretch.Width - DraggableBorderWidth)
            {
                oReturn.Right = true;
            }

            // A lone edge is not a resize zone: unless two adjacent sides are flagged, every flag
            // is cleared and the press counts as a move, as with (100,5) above.
            if (oReturn.Top && oReturn.Left ||
                oReturn.Bottom && oReturn.Right ||
                oReturn.Top && oReturn.Right || oReturn.Bottom && oReturn.Left)
            {
                return oReturn;
            }
            else
            {
                oReturn.Top = false;
                oReturn.Left = false;
                oReturn.Right = false;
                oReturn.Bottom = false;
                return oReturn;
            }
        }

        /// <summary>
        /// Unhooks the removed control and its subtree, so it no longer reacts to drags.
        /// </summary>
        private void pnlStretch_ControlRemoved(object sender, ControlEventArgs e)
        {
            Control argControlInForm = e.Control;
            RemoveControlMouseMoves(ref argControlInForm);
        }

        private Screen InitScreen;
        /// <summary>
        /// The sender may be any hooked child control, so its point is taken to screen coordinates
        /// and then to panel coordinates before NearSides tests it.
        /// </summary>
        private void pnlStretch_MouseDown(object sender, MouseEventArgs e)
        {
            Point screenPoint = ((Control)sender).PointToScreen(new Point(e.X, e.Y));
            Point pnlStretchPoint = pnlStretch.PointToClient(screenPoint);
            DraggingFromSides = NearSides(pnlStretchPoint);
            Dragging = true;
            InitMouseLocation = screenPoint;
            InitScreen = Screen.FromPoint(screenPoint);
            // Captured once per press; MouseMove measures all later changes against this.
            mInitBoundsFormAndPanel = this.InitialBoundsFromFormAndPanel();
            if (DraggingFromSides.Moving())
            {
                // Only a move sets the cursor here; for a corner, the resize cursor already set
                // while hovering stays in place.
                Cursor = Cursors.SizeAll;
            }
        }

        private long FormBorderWidth()
        {
            return Width - ClientRectangle.Width;
        }

        private long FormBorderHeight()
        {
            return Height - ClientRectangle.Height;
        }

        /// <summary>
        /// Hooked only on the panel itself, so leaving a child control for the panel does not reset
        /// the cursor.
        /// </summary>
        private void pnlStretch_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Screen under the cursor on the previous full-screen move, used to notice when the drag
        /// crosses to another monitor. Starts null, so the first move never triggers a jump.
        /// </summary>
        private Screen PreviousScreen;

        private void pnlStretch_MouseMove(object sender, MouseEventArgs e)
        {
            Point ScreenMouseLocation = ((Control)sender).PointToScreen(new Point(e.X, e.Y));

            // Total offset since the press, in screen pixels. Pressing at (500,300) and reaching
            // (530,280) gives (30,-20).
            Size DragChange =
                new Size(ScreenMouseLocation.X - InitMouseLocation.X,
                    ScreenMouseLocation.Y - InitMouseLocation.Y);
            Point MouseLocation = pnlStretch.PointToClient(ScreenMouseLocation);
            // Without a press this only gives hover feedback: a diagonal resize cursor over a
            // corner zone, and the default cursor elsewhere.
            if (!Dragging)
            {
                SidesStruct NearestSides = NearSides(MouseLocation);
                if (NearestSides.Top && NearestSides.Left ||
                    NearestSides.Bottom && NearestSides.Right)
                {
                    Cursor = Cursors.SizeNWSE;
                }
                else if (NearestSides.Top && NearestSides.Right ||
                         NearestSides.Bottom && NearestSides.Left)
                {
                    Cursor = Cursors.SizeNESW;
                }
                else
                {
                    Cursor = Cursors.Default;
                }
            }
            else
            {
                Rectangle NewBoundsFormAndPanel =
                    mInitBoundsFormAndPanel;
                // Resize: the corner opposite the dragged one stays fixed, the dragged corner
                // follows the mouse, and StretchBox turns that into a size that keeps the design
                // ratio and fits the limits.
                if (!DraggingFromSides.Moving())
                {
                    Point AnchorPoint = this.AnchorPoint(NewBoundsFormAndPanel);
                    Point MovingPoint = this.MovingPoint(NewBoundsFormAndPanel);
                    Size NewSize =
                        this.StretchBox(AnchorPoint, MovingPoint, DragChange);
                    NewBoundsFormAndPanel =
                        this.NewBoundsResized(AnchorPoint, NewSize);
                }
                else
                {
                    // Move: the box shifts by the total offset and is then pushed back inside the
                    // virtual screen that spans all monitors. Bottom is checked after top and
                    // right after left, so content larger than the virtual screen ends up aligned
                    // to its bottom and right.
                    NewBoundsFormAndPanel.Location += DragChange;
                    if (NewBoundsFormAndPanel.Top <
                        SystemInformation.VirtualScreen.Top)
                    {
                        NewBoundsFormAndPanel.Y =
                            SystemInformation.VirtualScreen.Top;
                    }

                    if (NewBoundsFormAndPanel.Bottom >
                        SystemInformation.VirtualScreen.Bottom)
                    {
                        NewBoundsFormAndPanel.Y =
                            SystemInformation.VirtualScreen.Bottom -
                            NewBoundsFormAndPanel.Height;
                    }

                    if (NewBoundsFormAndPanel.Left <
                        SystemInformation.VirtualScreen.Left)
                    {
                        NewBoundsFormAndPanel.X =
                            SystemInformation.VirtualScreen.Left;
                    }

                    if (NewBoundsFormAndPanel.Right >
                        SystemInformation.VirtualScreen.Right)
                    {
                        NewBoundsFormAndPanel.X =
                            SystemInformation.VirtualScreen.Right -
                            NewBoundsFormAndPanel.Width;
                    }
                    // In full screen the form covers one screen. When the cursor enters a screen
                    // with different bounds, the form is restored, moved to cover that screen, and
                    // maximized again, so the panel can follow onto it.
                    if (DisplayMode == DisplayModeEnum.FullScreenWithBackgroundColor) {
                        Screen NewScreen = Screen.FromPoint(ScreenMouseLocation);
                        if (PreviousScreen != null && PreviousScreen.Bounds != NewScreen.Bounds) {
                            WindowState = FormWindowState.Normal;
                            base.Bounds = NewScreen.Bounds;
                            WindowState = FormWindowState.Maximized;
                        }
                        PreviousScreen = NewScreen;
                    }
                }
                // Applied even when nothing changed; NewBoundsToFormAndPanel decides which change
                // events to raise.
                NewBoundsToFormAndPanel(NewBoundsFormAndPanel);
            }
        }

        /// <summary>
        /// Returns the corner diagonally opposite the dragged one, which stays fixed while
        /// resizing. Only called when a corner was grabbed; with no corner flagged it falls through
        /// to (0,0).
        /// </summary>
        private Point AnchorPoint(Rectangle PanelBounds)
        {
            {
                if (DraggingFromSides.Left)
                {
                    if (DraggingFromSides.Top)
                    {
                        return new Point(PanelBounds.Right,
                            PanelBounds.Bottom);
                    }
                    else if (DraggingFromSides.Bottom)
                    {
                        return new Point(PanelBounds.Right, PanelBounds.Top);
                    }
                }
                else if (DraggingFromSides.Right)
                {
                    if (DraggingFromSides.Top)
                    {
                        return new Point(PanelBounds.Left,
                            PanelBounds.Bottom);
                    }
                    else if (DraggingFromSides.Bottom)
                    {
                        return new Point(PanelBounds.Left, PanelBounds.Top);
                    }
                }
            }

            return default;
        }

        /// <summary>
        /// Returns the corner that was grabbed, which StretchBox moves by the drag offset.
        /// </summary>
        private Point MovingPoint(Rectangle PanelBounds)
        {
            {
                if (DraggingFromSides.Left)
                {
                    if (DraggingFromSides.Top)
                    {
                        return new Point(PanelBounds.Left, PanelBounds.Top);
                    }
                    else if (DraggingFromSides.Bottom)
                    {
                        return new Point(PanelBounds.Left,
                            PanelBounds.Bottom);
                    }
                }
                else if (DraggingFromSides.Right)
                {
                    if (DraggingFromSides.Top)
                    {
                        return new Point(PanelBounds.Right, PanelBounds.Top);
                    }
                    else if (DraggingFromSides.Bottom)
                    {
                        return new Point(PanelBounds.Right,
                            PanelBounds.Bottom);
                    }
                }
            }

            return default;
        }

        /// <summary>
        /// Largest size that still fits between the fixed corner and the virtual screen edges in
        /// the drag direction. With the virtual screen's right edge at 1920 and the anchor at x
        /// 1500, dragging right allows 420 pixels of width. If opposite sides are both flagged,
        /// Left wins over Right and Top over Bottom, because they are assigned later.
        /// </summary>
        private Size MaxSizeForScreenBounds(Point AnchorPoint,
            SidesStruct DraggingSides)
        {
            Size oReturn = new Size();
            if (DraggingSides.Right)
            {
                oReturn.Width =
                    SystemInformation.VirtualScreen.Right - AnchorPoint.X;
            }

            if (DraggingSides.Left)
            {
                oReturn.Width =
                    AnchorPoint.X - SystemInformation.VirtualScreen.Left;
            }

            if (DraggingSides.Bottom)
            {
                oReturn.Height =
                    SystemInformation.VirtualScreen.Bottom - AnchorPoint.Y;
            }

            if (DraggingSides.Top)
            {
                oReturn.Height =
                    AnchorPoint.Y - SystemInformation.VirtualScreen.Top;
            }

            return oReturn;
        }

        /// <summary>
        /// Builds the rectangle growing from the fixed corner toward the dragged one. Dragging the
        /// top-left corner with the anchor at (800,600) and a size of 300x200 gives a rectangle at
        /// (500,400) of 300x200.
        /// </summary>
        private Rectangle NewBoundsResized(Point AnchorPoint, Size NewSize)
        {
            {
                if (DraggingFromSides.Left)
                {
                    if (DraggingFromSides.Top)
                    {
                        return new Rectangle(
                            AnchorPoint.X - NewSize.Width, AnchorPoint.Y - NewSize.Height,
                            NewSize.Width, NewSize.Height);
                    }
                    else if (DraggingFromSides.Bottom)
                    {
                        return new Rectangle(
                            AnchorPoint.X - NewSize.Width, AnchorPoint.Y, NewSize.Width,
                            NewSize.Height);
                    }
                }
                else if (DraggingFromSides.Right)
                {
                    if (DraggingFromSides.Top)
                    {
                        return new Rectangle(
                            AnchorPoint.X, AnchorPoint.Y - NewSize.Height,
                            NewSize.Width, NewSize.Height);
                    }
                    else if (DraggingFromSides.Bottom)
                    {
                        return new Rectangle(
                            AnchorPoint.X, AnchorPoint.Y, NewSize.Width,
                            NewSize.Height);
                    }
                }
            }

            return default;
        }

        /// <summary>
        /// Screen-coordinate bounds of the visible content: the whole form when floating, or the
        /// panel offset by the form's location in full-screen mode. This is also what the public
        /// Bounds getter returns.
        /// </summary>
        private Rectangle InitialBoundsFromFormAndPanel()
        {
            if (DisplayMode == DisplayModeEnum.Floating)
            {
                return base.Bounds;
            }
            else if (DisplayMode == DisplayModeEnum.FullScreenWithBackgroundColor)
            {
                return new Rectangle(base.Location + (Size)pnlStretch.Location,
                    pnlStretch.Size);
            }
            return default;
        }

        /// <summary>
        /// Last bounds passed to NewBoundsToFormAndPanel, compared with the next call to find out
        /// what changed. Starts as Rectangle.Empty.
        /// </summary>
        private Rectangle m_oPrevBounds;
        /// <summary>
        /// Floating moves the form itself, and the form raises its own events. In full screen the
        /// form stays put and only the panel moves, so SizeChanged and LocationChanged are raised
        /// here by hand, letting listeners see a panel change as a change of the window.
        /// </summary>
        private void NewBoundsToFormAndPanel(Rectangle Bounds)
        {
            bool blnSizeChanged = false;
            bool blnLocationChanged = false;
            if (Bounds != m_oPrevBounds)
            {
                if (Bounds.Size != m_oPrevBounds.Size)
                {
                    blnSizeChanged = true;
                }
                if (Bounds.Location != m_oPrevBounds.Location)
                {
                    blnLocationChanged = true;
                }
                m_oPrevBounds = Bounds;
            }
            if (this.DisplayMode == DisplayModeEnum.Floating)
            {
                base.Bounds = Bounds;
            }
            else if (this.DisplayMode == DisplayModeEnum.FullScreenWithBackgroundColor)
            {
                // The form has no border, so subtracting its location turns screen coordinates
                // into panel coordinates within the form.
                this.pnlStretch.Bounds = new Rectangle(Bounds.Location - (Size)base.Location, Bounds.Size);
                if (blnSizeChanged)
                {
                    OnSizeChanged(new EventArgs());
                }
                if (blnLocationChanged)
                {
                    OnLocationChanged(new EventArgs());
                }
            }
        }

        /// <summary>
        /// Moves the grabbed corner by the drag, measures the distance to the anchor, then adjusts
        /// the dimension that grew relatively less to match the design ratio. With a 400x200 design
        /// and a raw 500x200, 1.25 is more than 1.0, so the height becomes 250. Abs keeps the size
        /// positive if the mouse crosses the anchor, and the box still extends in the original
        /// direction.
        /// </summary>
        private Size StretchBox(Point AnchorPoint, Point MovingPoint,
            Size DragChange)
        {
            {
                Point NewMovingPoint = new Point(MovingPoint.X + DragChange.Width,
                    MovingPoint.Y + DragChange.Height);
                Size NewSize = new Size(System.Math.Abs(NewMovingPoint.X - AnchorPoint.X),
                    System.Math.Abs(NewMovingPoint.Y - AnchorPoint.Y));
                if (NewSize.Width / (double)mDesignSize.Width > NewSize.Height / (double)mDesignSize.Height)
                {
                    NewSize.Height = this.StretchHeightForWidth(NewSize.Width);
                }
                else
                {
                    NewSize.Width = this.StretchWidthForHeight(NewSize.Height);
                }

                NewSize = this.ApplySizeConstraints(NewSize, AnchorPoint, DraggingFromSides);
                return NewSize;
            }
        }

        /// <summary>
        /// For example, a 400x300 design and a width of 250 give 187.5, which Math.Round rounds to
        /// even and returns as 188.
        /// </summary>
        private int StretchHeightForWidth(int NewWidth)
        {
            return (int)Math.Round(
                NewWidth * mDesignSize.Height / (double)mDesignSize.Width);
        }

        private int StretchWidthForHeight(int NewHeight)
        {
            return (int)Math.Round(
                NewHeight * mDesignSize.Width / (double)mDesignSize.Height);
        }

        /// <summary>
        /// Order matters: the minimum size first, then the whole virtual screen, then the room left
        /// beyond the anchor. A maximum can therefore undo the minimum when both cannot be met.
        /// </summary>
        private Size ApplySizeConstraints(Size NewSize, Point AnchorPoint,
            SidesStruct DraggingSides)
        {
            {
                Size oReturn = NewSize;
                oReturn = this.ApplyMinSize(oReturn, MinimumSize);
                oReturn = this.ApplyMaxSize(oReturn, SystemInformation.VirtualScreen.Size);
                oReturn = this.ApplyMaxSize(oReturn,
                    this.MaxSizeForScreenBounds(AnchorPoint, DraggingSides));
                return oReturn;
            }
        }

        /// <summary>
        /// Raises any dimension below the minimum. If that changed anything, it restores the design
        /// ratio by enlarging the other dimension. With a 400x200 design, 60x30 and a minimum of
        /// 45x45, the height goes to 45, giving 60x45. Since 0.15 is less than 0.225, the width
        /// becomes 90, giving 90x45.
        /// </summary>
        private Size ApplyMinSize(Size OriginalSize, Size MinSize)
        {
            {
                Size NewSize = OriginalSize;
                if (NewSize.Width < MinSize.Width)
                {
                    NewSize.Width = MinSize.Width;
                }

                if (NewSize.Height < MinSize.Height)
                {
                    NewSize.Height = MinSize.Height;
                }

                if (NewSize == OriginalSize)
                {
                    return OriginalSize;
                }

                if (NewSize.Width / (double)mDesignSize.Width > NewSize.Height / (double)mDesignSize.Height)
                {
                    NewSize.Height =
                        (int)System.Math.Round(NewSize.Width * mDesignSize.Height / (double)mDesignSize.Width);
                }
                else
                {
                    NewSize.Width =
                        (int)System.Math.Round(NewSize.Height * mDesignSize.Width /
                                                 (double)mDesignSize.Height);
                }

                return NewSize;
            }
        }

        /// <summary>
        /// Clamps to the maximum, then restores the ratio by shrinking the relatively larger
        /// dimension. With a 400x200 design, 800x400 and a maximum of 600x1000, the width goes to
        /// 600. Since 1.5 is less than 2.0, the height becomes 300, giving 600x300.
        /// </summary>
        private Size ApplyMaxSize(Size OriginalSize, Size MaxSize)
        {
            {
                Size NewSize = OriginalSize;
                if (NewSize.Width > MaxSize.Width)
                {
                    NewSize.Width = MaxSize.Width;
                }

                if (NewSize.Height > MaxSize.Height)
                {
                    NewSize.Height = MaxSize.Height;
                }

                if (NewSize == OriginalSize)
                {
                    return OriginalSize;
                }

                if (NewSize.Width / (double)mDesignSize.Width < NewSize.Height / (double)mDesignSize.Height)
                {
                    NewSize.Height =
                        (int)System.Math.Round(NewSize.Width * mDesignSize.Height / (double)mDesignSize.Width);
                }
                else
                {
                    NewSize.Width =
                        (int)System.Math.Round(NewSize.Height * mDesignSize.Width /
                                                  (double)mDesignSize.Height);
                }

                return NewSize;
            }
        }

        /// <summary>
        /// Ends the drag, so later moves only update the hover cursor and size changes can again
        /// redefine the design size.
        /// </summary>
        private void pnlStretch_MouseUp(object sender, MouseEventArgs e)
        {
            Dragging = false;
        }

        public enum DisplayModeEnum
        {
            Floating,
            FullScreenWithBackgroundColor
        }

        /// <summary>
        /// Starts as Floating, the first member of the enum.
        /// </summary>
        private DisplayModeEnum mDisplayMode = default;
        public DisplayModeEnum DisplayMode
        {
            get
            {
                return mDisplayMode;
            }

            // Runs its switch on every assignment, even when the value does not change.
            // DisplayModeChanging stops the size events fired during the switch from overwriting
            // the design size.
            set
            {
                mDisplayMode = value;
                DisplayModeChanging = true;
                switch (value)
                {
                    case DisplayModeEnum.Floating:
                        // Before leaving full screen, the form is set to the panel's on-screen
                        // rectangle, so the content stays where it was and the panel can fill the
                        // form again.
                        Rectangle Bounds =
                            new Rectangle(pnlStretch.Location + (Size)base.Location, pnlStretch.Size);
                        base.Bounds = Bounds;
                        m_oFullScreen.IsFullScreen = false;
                        pnlStretch.Dock = DockStyle.Fill;
                        break;
                    case DisplayModeEnum.FullScreenWithBackgroundColor
                        :
                        {
                            // Sized before it is undocked: Mono gives an undocked panel back its
                            // designed size, and then ignores a Size that it takes for the current one.
                            pnlStretch.Size = base.Size;
                            pnlStretch.Dock = DockStyle.None;
                            Point FormLocation = base.Location;
                            m_oFullScreen.IsFullScreen = true;
                            // FormLocation is read before full screen starts, and the screen
                            // bounds are read afterward from the form's new location. Subtracting
                            // that screen's origin places the panel where the floating form sat on
                            // that screen.
                            pnlStretch.Location = FormLocation - (Size)Screen.GetBounds(base.Location).Location;
                            break;
                        }
                }
                
                // Corners are redrawn for the new mode, because the form and panel regions differ
                // between floating and full screen.
                this.DrawCorners();
                Refresh();
                DisplayModeChanging = false;
            }
        }

        public string ProgramName
        {
            get
            {
                return m_sProgramName;
            }

            set
            {
                m_sProgramName = value;
            }
        }

        public string WindowName
        {
            get
            {
                return m_sWindowName;
            }

            set
            {
                m_sWindowName = value;
            }
        }

        /// <summary>
        /// Declared without override, so this hides Form.Bounds: only calls made through a
        /// StretchForm reference reach it, and it means the content's screen bounds. The setter
        /// applies the value without aspect or size limits.
        /// </summary>
        public Rectangle Bounds
        {
            get
            {
                return this.InitialBoundsFromFormAndPanel();
            }

            set
            {
                this.NewBoundsToFormAndPanel(value);
            }
        }

        /// <summary>
        /// This and the properties below each read Bounds, change one part, and write the whole
        /// rectangle back, so each assignment is a full Bounds update in the current mode.
        /// </summary>
        public Point Location
        {
            get
            {
                return Bounds.Location;
            }

            set
            {
                Rectangle newBounds = Bounds;
                newBounds.Location = value;
                Bounds = newBounds;
            }
        }

        public Size Size
        {
            get
            {
                return Bounds.Size;
            }

            set
            {
                Rectangle newBounds = Bounds;
                newBounds.Size = value;
                Bounds = newBounds;
            }
        }

        public int Width
        {
            get
            {
                return Bounds.Width;
            }

            set
            {
                Rectangle newBounds = Bounds;
                newBounds.Width = value;
                Bounds = newBounds;
            }
        }

        public int Height
        {
            get
            {
                return Bounds.Height;
            }

            set
            {
                Rectangle newBounds = Bounds;
                newBounds.Height = value;
                Bounds = newBounds;
            }
        }

        public int Left
        {
            get
            {
                return Bounds.Left;
            }

            set
            {
                Rectangle newBounds = Bounds;
                newBounds.X = value;
                Bounds = newBounds;
            }
        }

        public int Top
        {
            get
            {
                return Bounds.Top;
            }

            set
            {
                Rectangle newBounds = Bounds;
                newBounds.Y = value;
                Bounds = newBounds;
            }
        }

        /// <summary>
        /// Derives the height from the design ratio before scaling. With a 400x200 design, a width
        /// of 300 gives 300x150.
        /// </summary>
        public void ScaleToWidth(int NewWidth)
        {
            Size StretchWidth = new Size();
            StretchWidth.Width = NewWidth;
            StretchWidth.Height = this.StretchHeightForWidth(StretchWidth.Width);
            this.ScaleToSize(StretchWidth);
        }

        public void ScaleToHeight(int NewHeight)
        {
            Size StretchHeight = new Size();
            StretchHeight.Height = NewHeight;
            StretchHeight.Width = this.StretchWidthForHeight(StretchHeight.Height);
            this.ScaleToSize(StretchHeight);
        }

        /// <summary>
        /// Marks a drag for the duration so the size change does not redefine the design size or
        /// the design corner radius, and then restores the previous flag. It treats the change as a
        /// drag of the bottom-right corner from Location, so the room limit is measured from the
        /// top-left corner to the right and bottom edges of the virtual screen.
        /// </summary>
        private void ScaleToSize(Size NewSize)
        {
            bool WasDragging = Dragging;
            Dragging = true;
            SidesStruct DraggingToSides = default;
            DraggingToSides.Bottom = true;
            DraggingToSides.Right = true;
            NewSize = this.ApplySizeConstraints(NewSize, Location, DraggingToSides);
            Size = NewSize;
            Dragging = WasDragging;
        }

        /// <summary>
        /// The WindowState is created once, from the names and form as they are at the first call,
        /// and the result of its Load is returned.
        /// </summary>
        public bool LoadState()
        {
            if (m_oWindowState == null)
            {
                Form argForm = this;
                m_oWindowState = new WindowState(ref m_sProgramName, ref m_sWindowName, ref argForm);
            }

            return m_oWindowState.Load();
        }

        /// <summary>
        /// Hooks a newly added control and its subtree, so dragging on it drags the form.
        /// </summary>
        private void pnlStretch_ControlAdded(object sender, ControlEventArgs e)
        {
            Control argControlInForm = e.Control;
            this.GetControlMouseMoves(ref argControlInForm);
        }

        /// <summary>
        /// Joins four quarter-arcs of diameter 2*radius, going clockwise from the top-right corner.
        /// For a 200x100 rectangle with radius 10, the first arc's box is (180,0,20,20). A radius
        /// of zero gives a plain rectangle, and the checked arithmetic throws OverflowException
        /// instead of wrapping.
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath RoundedRectangle(Rectangle r, int radius)
        {
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            if (radius == 0)
            {
                gp.AddRectangle(r);
                return gp;
            }
            int d = checked(radius * 2);
            gp.AddArc(new Rectangle(checked(r.Right - d), r.Top, d, d), 270.0F, 90.0F);
            gp.AddArc(new Rectangle(checked(r.Right - d), checked(r.Bottom - d), d, d), 0.0F, 90.0F);
            gp.AddArc(new Rectangle(r.Left, checked(r.Bottom - d), d, d), 90.0F, 90.0F);
            gp.AddArc(new Rectangle(r.Left, r.Top, d, d), 180.0F, 90.0F);
            gp.CloseFigure();
            return gp;
        }

        #endregion

        /// <summary>
        /// Saves only if LoadState has created the WindowState.
        /// </summary>
        private void StretchForm_FormClosed(object sender,
            FormClosedEventArgs e)
        {
            if (m_oWindowState != null)
            {
                m_oWindowState.Save();
            }
        }

        /// <summary>
        /// DrawCorners does nothing until Load has run, because earlier size events come before the
        /// form is ready for regions. Load then draws the corners for the first time.
        /// </summary>
        private bool m_Loaded;

        private void StretchForm_Load(object sender, EventArgs e)
        {
            m_Loaded = true;
            DrawCorners();
        }

        /// <summary>
        /// Floors each dimension of the minimum size at 45, so 30x100 becomes 45x100. That minimum
        /// also feeds the size limits used while resizing.
        /// </summary>
        private void StretchForm_MinimumSizeChanged(object sender, EventArgs e)
        {
            Size newSize = new Size(MinimumSize.Width, MinimumSize.Height);
            if (MinimumSize.Width < 45)
            {
                newSize.Width = 45;
            }

            if (MinimumSize.Height < 45)
            {
                newSize.Height = 45;
            }

            MinimumSize = newSize;
        }

        /// <summary>
        /// When floating, the panel fills the form, so a resize usually triggers this handler and
        /// the panel's handler below.
        /// </summary>
        private void StretchForm_SizeChanged(object sender, EventArgs e)
        {
            SizeChangeEvent(sender, e);
            DrawCorners();
        }

        private void pnlStretch_SizeChanged(object sender, EventArgs e)
        {
            SizeChangeEvent(sender, e);
            DrawCorners();
        }

        /// <summary>
        /// Panel size whose ratio is kept by every aspect calculation. It is recorded from the
        /// panel on each size change outside a drag or mode switch, so a resize made in code also
        /// redefines the ratio.
        /// </summary>
        private System.Drawing.Size mDesignSize;
        /// <summary>
        /// Together with the next field, records the radius and the panel's shorter side when the
        /// radius was last set outside a drag. These are the base for scaling the corners.
        /// </summary>
        public long mDesignRoundedCorners = 0L;
        private long mDesignRoundedCornersMinSize = 0L;
        private bool DisplayModeChanging = false;
        /// <summary>
        /// Scales the corners with the panel's shorter side. A radius of 20 recorded at a shorter
        /// side of 200 becomes 15 at 150. Outside a drag the CornerRadius setter records a new base
        /// each time, while during a drag the base stays fixed.
        /// </summary>
        private void SizeChangeEvent(object sender, EventArgs e)
        {
            if (!Dragging && !DisplayModeChanging)
            {
                mDesignSize = pnlStretch.Size;
            }

            if (mDesignRoundedCornersMinSize > 0)
            {
                this.CornerRadius = (long)Math.Round(
                    Math.Min(pnlStretch.Height, pnlStretch.Width) /
                    (double)mDesignRoundedCornersMinSize * mDesignRoundedCorners);
            }
        }

        private long mRoundedCorners = 0L;
        /// <summary>
        /// Setting the radius also resizes the grab zone and redraws the corners. Outside a drag it
        /// becomes the new design radius.
        /// </summary>
        public long CornerRadius
        {
            get
            {
                return mRoundedCorners;
            }

            set
            {
                mRoundedCorners = value;
                RecalculateDraggableWidth();
                if (!Dragging)
                {
                    mDesignRoundedCorners = mRoundedCorners;
                    mDesignRoundedCornersMinSize =
                        Math.Min(pnlStretch.Width, pnlStretch.Height);
                }

                DrawCorners();
            }
        }

        private void DrawCorners()
        {
            if (!m_Loaded)
                return;
            // The old regions are kept and disposed only after the new ones are assigned, so
            // neither control ever holds a disposed region.
            System.Drawing.Region rgnOld = Region;
            System.Drawing.Region rgnOldPanel = pnlStretch.Region;
            switch (mDisplayMode)
            {
                case DisplayModeEnum.Floating:
                    {
                        Region = GetRoundedRectangleRegion(base.Size);
                        // Rounded too: Mono's form region clips the form's own painting, not the
                        // panel that fills it.
                        pnlStretch.Region = GetRoundedRectangleRegion(pnlStretch.Size);
                        break;
                    }

                // In full screen the form keeps a plain rectangle covering the screen, and only
                // the panel gets rounded corners.
                case DisplayModeEnum.FullScreenWithBackgroundColor:
                    {
                        Region = GetRectangleRegion(base.Size);
                        pnlStretch.Region = GetRoundedRectangleRegion(pnlStretch.Size);
                        break;
                    }
            }
            if (rgnOld != null)
            {
                rgnOld.Dispose();
            }
            if (rgnOldPanel != null)
            {
                rgnOldPanel.Dispose();
            }
        }

        /// <summary>
        /// The path is only needed to build the region and is disposed at once. The checked cast
        /// throws if the radius does not fit in an int.
        /// </summary>
        private System.Drawing.Region GetRoundedRectangleRegion(System.Drawing.Size RegionSize)
        {
            using (System.Drawing.Drawing2D.GraphicsPath gp = this.RoundedRectangle(new Rectangle(new Point(0, 0), RegionSize), checked((int)mRoundedCorners)))
            {
                return new System.Drawing.Region(gp);
            }
        }
        private System.Drawing.Region GetRectangleRegion(System.Drawing.Size RegionSize)
        {
            using (System.Drawing.Drawing2D.GraphicsPath gp = this.RoundedRectangle(new Rectangle(new Point(0, 0), RegionSize), 0))
            {
                return new System.Drawing.Region(gp);
            }
        }
    }
}
