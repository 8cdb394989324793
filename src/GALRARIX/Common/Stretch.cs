/*
 * Records each child control's bounds and font, and each PowerPacks shape's bounds, against the
 * target's client size. StretchProps then rescales all of them from those recorded values.
 * RecordProps must run first: until it has recorded a positive size, StretchProps does nothing.
 * Scaling always starts from the originals, so repeated stretches do not pile up rounding.
 * Excluded controls and everything inside them are skipped, as are the children of an
 * ISkipChildControls control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.CommonInterfaces;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;

namespace GALRARIX.Common
{
    // Scales the layout of a container's controls (and PowerPacks shapes) with the container's client size.
    public class Stretch
    {
        /// <summary>
        /// The original values that every stretch scales from.
        /// </summary>
        private class RecordedProps
        {
            public Rectangle Bounds;
            public Font Font;
        }

        private Control m_oTarget;
        private Collection m_oExclude;
        private Size m_oRecordedSize;
        /// <summary>
        /// Keyed by control reference, so StretchChildren finds each control's originals directly.
        /// </summary>
        private Dictionary<Control, RecordedProps> m_oControls = new Dictionary<Control, RecordedProps>();
        private Dictionary<Shape, Rectangle> m_oShapes = new Dictionary<Shape, Rectangle>();

        public Stretch(ref Control Target, ref Collection Exclude)
        {
            m_oTarget = Target;
            m_oExclude = Exclude;
        }

        public void RecordProps()
        {
            // Clearing drops controls removed since the last recording.
            m_oControls.Clear();
            m_oShapes.Clear();
            // The size at which the recorded layout has a scale of 1.
            m_oRecordedSize = m_oTarget.ClientSize;
            RecordChildren(m_oTarget);
        }

        private void RecordChildren(Control Parent)
        {
            foreach (Control oChild in Parent.Controls)
            {
                if (IsExcluded(oChild, m_oExclude))
                {
                    continue;
                }
                // The indexer overwrites an existing entry rather than throwing when a control is
                // met again.
                m_oControls[oChild] = new RecordedProps { Bounds = oChild.Bounds, Font = oChild.Font };
                ShapeContainer oShapes = oChild as ShapeContainer;
                if (oShapes != null)
                {
                    foreach (Shape oShape in oShapes.Shapes)
                    {
                        m_oShapes[oShape] = oShape.Bounds;
                    }
                }
                // Children of such a control are neither recorded here nor stretched later.
                if (!(oChild is ISkipChildControls))
                {
                    RecordChildren(oChild);
                }
            }
        }

        /// <summary>
        /// This Exclude is checked at stretch time and may differ from the collection given at
        /// construction.
        /// </summary>
        public void StretchProps(ref Collection Exclude)
        {
            if (m_oRecordedSize.Width <= 0 || m_oRecordedSize.Height <= 0)
            {
                return;
            }
            // For example, recorded 400 by 300 and now 800 by 450 gives scales of 2 and 1.5.
            SizeF oScale = new SizeF(m_oTarget.ClientSize.Width / (float)m_oRecordedSize.Width,
                m_oTarget.ClientSize.Height / (float)m_oRecordedSize.Height);
            // A minimized form has no client area: keep the layout for when it comes back.
            if (oScale.Width <= 0 || oScale.Height <= 0)
            {
                // A minimized form has a zero client size, which gives a scale of 0.
                return;
            }
            StretchChildren(m_oTarget, oScale, Exclude);
        }

        private void StretchChildren(Control Parent, SizeF Scale, Collection Exclude)
        {
            foreach (Control oChild in Parent.Controls)
            {
                RecordedProps oProps;
                // Controls added after RecordProps have no entry and are left as they are.
                if (IsExcluded(oChild, Exclude) || !m_oControls.TryGetValue(oChild, out oProps))
                {
                    continue;
                }
                oChild.Bounds = ScaleRectangle(oProps.Bounds, Scale);
                // The smaller factor keeps text within both dimensions, with a floor of 1. For
                // example, 10 pt at scales 2 and 1.5 gives 15 pt.
                float sFontSize = Math.Max(1F, oProps.Font.Size * Math.Min(Scale.Width, Scale.Height));
                // Skipping near-equal sizes avoids building a new Font on every pass.
                if (Math.Abs(oChild.Font.Size - sFontSize) > 0.01F)
                {
                    // Family, style, unit and character set come from the recorded font, so only
                    // the size changes.
                    oChild.Font = new Font(oProps.Font.FontFamily, sFontSize, oProps.Font.Style, oProps.Font.Unit,
                        oProps.Font.GdiCharSet, oProps.Font.GdiVerticalFont);
                }
                ShapeContainer oShapes = oChild as ShapeContainer;
                if (oShapes != null)
                {
                    foreach (Shape oShape in oShapes.Shapes)
                    {
                        Rectangle oBounds;
                        if (m_oShapes.TryGetValue(oShape, out oBounds))
                        {
                            oShape.Bounds = ScaleRectangle(oBounds, Scale);
                        }
                    }
                }
                if (!(oChild is ISkipChildControls))
                {
                    StretchChildren(oChild, Scale, Exclude);
                }
            }
        }

        private static Rectangle ScaleRectangle(Rectangle Bounds, SizeF Scale)
        {
            // The edges are scaled rather than the width, so neighbouring controls stay touching.
            // For example, Left 10 and Right 21 at 1.5 give 15 and 32 (Math.Round(31.5) is 32), a
            // width of 17.
            int lLeft = (int)Math.Round(Bounds.Left * Scale.Width);
            int lTop = (int)Math.Round(Bounds.Top * Scale.Height);
            return Rectangle.FromLTRB(lLeft, lTop, (int)Math.Round(Bounds.Right * Scale.Width),
                (int)Math.Round(Bounds.Bottom * Scale.Height));
        }

        private static bool IsExcluded(Control TheControl, Collection Exclude)
        {
            // A null collection excludes nothing.
            if (Exclude == null)
            {
                return false;
            }
            foreach (object oItem in Exclude)
            {
                // Matched by reference, not by name or equality.
                if (ReferenceEquals(oItem, TheControl))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
