using System;
using System.Windows.Forms;
using PluginManager ;

using Torvoza.Eip ;
using Torvoza.Common ;
using Regent.Common ;
using Torvoza.Kingshop ;
using Torvoza.Core;

namespace Torvoza.Kingshop.OrdersProcess
{
    static class Program
    {
        /// <summary> 
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must run before any window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The session that the suite's shell would hand in: the SYSTEM user in shop A1, with its rights.
            Torvoza.Common.GlobalObject.UserID = "SYSTEM";
            Torvoza.Common.GlobalObject.ShopID = "A1";
            Torvoza.Eip.AccessRightManager.Init("SYSTEM");
            // Blocks until the order form closes.
            Application.Run(new frmOrdersProcess());
        }
    }
}
