using System;
using System.Windows.Forms;

namespace Torvoza.Kingshop.PlatformSetting
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any window is created, or controls are drawn in
            // the classic style.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The user that the suite's shell would hand in, named on every save and delete.
            Torvoza.Common.GlobalObject.UserID = "SYSTEM";
            // Blocks until the settings window closes, and that ends the process.
            Application.Run(new frmPlatformSetting());
        }
    }
}
