using System;
using System.IO;
using System.Windows.Forms;

namespace TimeIsMoney
{
    internal static class Program
    {
        /// <summary>
        /// Opens the database named by the first argument, else TimeIsMoney.tim beside the program.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Global.DatabasePath = args.Length > 0 ? args[0] : Path.Combine(Application.StartupPath, "TimeIsMoney.tim");
            Global.LoadGlobals(true);
            Application.Run(new frmMain());
        }
    }
}
