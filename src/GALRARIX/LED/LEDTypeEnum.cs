/*
 * Chooses whether LED displays draw digits as seven segments or as font glyphs.
 */
namespace GALRARIX.LED
{
    public enum LEDTypeEnum
    {
        Segments,
        Font
    }
}
