using System;
using System.Windows.Forms;

namespace TELBELIA.DRTool
{
    internal static class Program
    {
        /// <summary>
        /// The program's start.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
