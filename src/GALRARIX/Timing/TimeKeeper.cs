/*
 * Declares only the two directions a count can run: up or down.
 */
namespace GALRARIX.Timing
{
    public class TimeKeeper
    {
        public enum CountDirectionEnum
        {
            Up,
            Down
        }
    }
}
