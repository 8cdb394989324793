/*
 * Constructor of the nested PresentationWindow: it stores the form and the owning PowerPointSlides
 * instance.
 */
using System.Windows.Forms;

namespace GALRARIX.Common
{
    partial class PowerPointSlides
    {
        public partial class PresentationWindow
        {
            public PresentationWindow(Form mForm, PowerPointSlides PowerPointSlideShow)
            {
                this.mForm = mForm;
                this.PowerPointSlideShow = PowerPointSlideShow;
            }
        }
    }
}
