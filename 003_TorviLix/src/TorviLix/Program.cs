using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using TriangleNet;


namespace TorviLix
{
    /// <summary>
    /// Runs the Main form on an STA thread, which Windows Forms requires, until that form closes.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // False means another copy is running.
            if (!SingleInstance.Start("TorviLix")) return;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
            SingleInstance.Stop();
        }


    }
}
