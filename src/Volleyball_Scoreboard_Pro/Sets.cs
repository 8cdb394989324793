using GALRARIX.Handlers;

namespace Volleyball_Scoreboard_Pro
{
    /// <summary>
    /// One set slot: the home and visitor handlers of the same set, so SetWon can walk the slots.
    /// </summary>
    internal class Sets
    {
        public NumberHandler SetHome;
        public NumberHandler SetVisitor;

        public Sets(ref NumberHandler home, ref NumberHandler visitor)
        {
            SetHome = home;
            SetVisitor = visitor;
        }
    }
}
