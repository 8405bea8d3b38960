using System;
using System.Windows.Forms;

namespace ProjektXPCSoftware
{
    static class Program
    {
        /// <summary>
        /// Starts the main window. The argument "debug" starts it in debug mode, which shows the
        /// debug controls of InitDebugModus.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(Array.IndexOf(args, "debug") >= 0));
        }
    }
}
