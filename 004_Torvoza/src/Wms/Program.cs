/*
 * Starts the desktop app: routes unhandled UI-thread exceptions to a message dialog, sets fixed
 * session globals and access rights, then runs the retail-order delivery form as the main window.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Torvoza.Wms {
    static class Program {
        /// <summary>
        /// Specifies the main entry point of the application.
        /// </summary>
        [STAThread]
        static void Main() {
            // Subscribing before Application.Run sends exceptions thrown on the UI thread during
            // the message loop to the handler below.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Torvoza.Common.GlobalObject.UserID = "testuser";
            // This overwrites the previous assignment, so UserID ends as "SYSTEM", matching the
            // Init argument.
            Torvoza.Common.GlobalObject.UserID = "SYSTEM";
            Torvoza.Common.GlobalObject.ShopID = "000";
            Torvoza.Common.GlobalObject.ShopName = "A1 Name";
            Torvoza.Common.GlobalObject.VersionMode = Torvoza.Common.VersionMode.Release;
            Torvoza.Eip.AccessRightManager.Init("SYSTEM");
            ReportManager.SizeManager.SizeCount = Torvoza.Eip.CacheManager.MaxSizeCount;
            Application.Run(new Torvoza.Eip.DeliveryForRetailOrderForm());
        }
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e) {
            string caption = "Error";
            // The short message is shown as the text, while ToString adds type and stack trace as
            // detail.
            Torvoza.Eip.ExceptionManager.ShowMessage(e.Exception.Message, caption, e.Exception.ToString());
        }
    }
}
