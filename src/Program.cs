using System;
using System.Windows.Forms;

namespace PhotoBatch
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // FormMain_Load takes the splash down once the main window is ready.
            Splash.Show();
            Application.Run(new FormMain());
        }
    }
}
