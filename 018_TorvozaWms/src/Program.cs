/*
 * Starts the WinForms application: it routes unhandled UI-thread exceptions to a message dialog,
 * fills the shared GlobalObject session fields and access rights for the SYSTEM user, then runs
 * the returns form until it closes.
 */
using System;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Eip;

namespace Torvoza.Wms
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Subscribed before Application.Run, so exceptions thrown on the UI thread reach this
            // handler.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            GlobalObject.UserID = "SYSTEM";
            GlobalObject.UserID = "SYSTEM";
            GlobalObject.ShopID = "000";
            GlobalObject.ShopName = "A1 Name";

            GlobalObject.VersionMode = VersionMode.Basic; // 模式切换

            AccessRightManager.Init("SYSTEM");
            // Set before the first form is created.
            ReportManager.SizeManager.SizeCount = CacheManager.MaxSizeCount;  

            Application.Run(new BackGoodsForRetailOrderForm());
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            string title = "Error";
            // ToString adds the exception type and stack trace as detail text.
            ExceptionManager.ShowMessage(e.Exception.Message, title, e.Exception.ToString());
        }

    }
}
