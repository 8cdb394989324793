using GALRARIX.Options;
using GALRARIX.Registration;
using Microsoft.VisualBasic;

namespace Volleyball_Scoreboard_Pro
{
    internal static class modScoreboard
    {
        // Fields, not properties: the option stores are passed by ref.
        public static OptionStore SBOptions = new OptionStore();
        public static OptionStore m_oRemoteOptions = new OptionStore();
        public static RegMain MyReg = new RegMain();

        /// <summary>
        /// The "SaveWindowState" option is stored as "0" or "1".
        /// </summary>
        public static bool SaveWindowState()
        {
            return Conversion.Val(SBOptions.get_Text("SaveWindowState")) == 1;
        }
    }
}
