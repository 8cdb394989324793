using System;
using System.Windows.Forms;

namespace Volleyball_Scoreboard_Pro
{
    /// <summary>
    /// Stands in for the VB application framework: the scoreboard's default instance is the
    /// startup form, and the program ends when it closes.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(My.MyProject.Forms.frmScoreboard);
        }
    }
}
