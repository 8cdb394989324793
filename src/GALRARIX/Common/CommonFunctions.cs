using System;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.LED;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;

namespace GALRARIX.Common
{
    public static class CommonFunctions
    {
        // Sets a property on every control (or PowerPacks shape) of the type within Target and its
        // nested containers. Items: the objects to set; when Nothing it is filled (without keys:
        // designer names repeat) and handed back. Value is handed back as the objects now hold it.
        public static void SetProperty(ref Control Target, ref Type ControlType, ref string PropertyName, ref object Value, ref Collection Items)
        {
            if (Items == null)
            {
                Items = new Collection();
                CollectItems(Target, ControlType, Items);
            }
            foreach (object o in Items)
            {
                PropertyInfo p = o.GetType().GetProperty(PropertyName);
                p.SetValue(o, Value, null);
                Value = p.GetValue(o, null);
            }
        }

        // Sets DigitType on every LEDNumber and LEDTime within Target and its nested containers.
        public static void SetDigitType(Control Target, LEDTypeEnum DigitType, ref Collection Items)
        {
            if (Items == null)
            {
                Items = new Collection();
                CollectItems(Target, typeof(LEDDisplay), Items);
            }
            foreach (LEDDisplay o in Items)
            {
                o.DigitType = DigitType;
            }
        }

        // Scales the shapes, which are not child controls, the way Control.Scale scales controls.
        public static void ScaleShapes(ref ShapeContainer Container, SizeF Factor, BoundsSpecified Specified)
        {
            if (Container == null)
            {
                return;
            }
            // A shape's place scales with its size, as a child control's does: Mono hands a form's
            // ScaleControl Size alone, where .NET hands it All.
            if ((Specified & BoundsSpecified.Size) != 0)
            {
                Specified |= BoundsSpecified.Location;
            }
            foreach (Shape s in Container.Shapes)
            {
                Rectangle r = s.Bounds;
                if ((Specified & BoundsSpecified.X) != 0)
                {
                    r.X = (int)Math.Round(r.X * Factor.Width);
                }
                if ((Specified & BoundsSpecified.Y) != 0)
                {
                    r.Y = (int)Math.Round(r.Y * Factor.Height);
                }
                if ((Specified & BoundsSpecified.Width) != 0)
                {
                    r.Width = (int)Math.Round(r.Width * Factor.Width);
                }
                if ((Specified & BoundsSpecified.Height) != 0)
                {
                    r.Height = (int)Math.Round(r.Height * Factor.Height);
                }
                s.Bounds = r;
            }
        }

        private static void CollectItems(Control Container, Type ItemType, Collection Items)
        {
            foreach (Control c in Container.Controls)
            {
                if (ItemType.IsInstanceOfType(c))
                {
                    Items.Add(c);
                }
                ShapeContainer oShapes = c as ShapeContainer;
                if (oShapes != null)
                {
                    foreach (Shape s in oShapes.Shapes)
                    {
                        if (ItemType.IsInstanceOfType(s))
                        {
                            Items.Add(s);
                        }
                    }
                }
                CollectItems(c, ItemType, Items);
            }
        }
    }
}
