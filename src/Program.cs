using System;
using System.Windows.Forms;

namespace TelteRio
{
    static class Program
    {
        /// <summary>
        /// The main window is kept so that Orbiter copies textures through its CopyFile, whose
        /// events the window shows as progress.
        /// </summary>
        internal static Main MainWindow;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainWindow = new Main();
            Application.Run(MainWindow);
        }
    }
}
