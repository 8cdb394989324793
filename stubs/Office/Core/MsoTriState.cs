// Stand-in for PowerPoint's automation library (PowerPoint is a host program and is not rebuilt here).
namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse = 0,
        msoCTrue = 1
    }
}
