using System;
using System.Windows.Forms;

namespace RateAnalysis
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must be called before the first window is created; otherwise Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new RAMenu());
        }
    }
}
