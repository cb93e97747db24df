/*
 * Starts the Windows Forms receipt application: it hooks UI-thread exception reporting, sets
 * rendering defaults, fills shared global settings with fixed user and shop values, grants rights
 * for that user, then runs the main form.
 */
using System;
using System.Windows.Forms;

namespace Torvoza.Eip
{ 
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Registered before Application.Run so exceptions raised on the UI thread reach this
            // handler rather than the default dialog.
            System.Windows.Forms.Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            System.Windows.Forms.Application.EnableVisualStyles();
            // Must run before any window is created.
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            Common.GlobalObject.UserID = "system";

            Common.GlobalObject.UserID = "system";
            Common.GlobalObject.ShopID = "A1";
            Common.GlobalObject.ShopName = "A1 Name";

            Common.GlobalObject.VersionMode = Torvoza.Common.VersionMode.WMS_RFID;
            Common.GlobalObject.GoodsLabelMode = true;
            AccessRightManager.Init("system");
            ReportManager.SizeManager.SizeCount = CacheManager.MaxSizeCount;
            Application.Run(new PureceiptForm());
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            string mMessage = "Error";
            // Passes the short message with a caption, plus the full text including the stack
            // trace.
            ExceptionManager.ShowMessage(e.Exception.Message, mMessage, e.Exception.ToString());
        }
    }
}
