using System;
using System.Windows.Forms;
using Fenvevo.Core.Services.Configuration;
using log4net.Config;
using TELBELIA.DRTool.Common.Localizer;
using TELBELIA.DRTool.Resources;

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
            XmlConfigurator.Configure();
            // The Core's start-up: its property store, then its directories, then the workspace.
            Configuration.InitSharpDevelop();
            Configuration.Initialize(Application.StartupPath);
            Configuration.LoadWorkspace();
            LocalizeManager.Init(StringResource.ResourceManager);
            Application.Run(new MainForm());
        }
    }
}
