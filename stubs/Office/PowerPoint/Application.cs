// Stand-in for PowerPoint's automation library (PowerPoint is a host program and is not rebuilt here).
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Application
    {
        Assistant Assistant { get; }
        PpWindowState WindowState { get; set; }
        Presentations Presentations { get; }
        void Quit();
    }
}
