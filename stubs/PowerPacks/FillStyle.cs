// Stand-in for the Microsoft.VisualBasic.PowerPacks library (not on this machine, not served):
// only the members the program uses.
namespace Microsoft.VisualBasic.PowerPacks
{
    public enum FillStyle
    {
        Transparent,
        Solid
    }
}
