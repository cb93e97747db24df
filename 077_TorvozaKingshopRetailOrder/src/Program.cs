using System;
using System.Windows.Forms;

namespace Torvoza.Kingshop.RetailOrder
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles must be enabled before any window is created, so this runs first.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The session that the suite's shell would hand in: the SYSTEM user in shop A1, with its rights.
            Torvoza.Common.GlobalObject.UserID = "SYSTEM";
            Torvoza.Common.GlobalObject.ShopID = "A1";
            Torvoza.Eip.AccessRightManager.Init("SYSTEM");
            Application.Run(new frmRetailOrder());
        }
    }
}
