// Stand-in for PowerPoint's automation library (PowerPoint is a host program and is not rebuilt here).
namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpSlideShowState
    {
        ppSlideShowPaused = 2
    }
}
