/*
 * Sets up and runs a Windows Forms desktop app: it routes UI-thread exceptions to a message
 * dialog, sets fixed global user and shop values, initialises access rights and report sizing,
 * then shows WareLoadOutForm until it closes.
 */
using System;
using System.Windows.Forms;
using Torvoza.Common;
namespace Torvoza.Eip
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Registered before Application.Run so exceptions on the UI thread reach this handler.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            GlobalObject.UserID = "SYSTEM";
            GlobalObject.UserID = "SYSTEM";


            GlobalObject.ShopID = "A1";
            GlobalObject.ShopName = "A1 Name";
            GlobalObject.VersionMode = VersionMode.Enterprise;

            AccessRightManager.Init("SYSTEM");
            ReportManager.SizeManager.SizeCount = CacheManager.MaxSizeCount;
            Application.Run(new WareLoadOutForm());
        }

        static private void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            string msg = "Error";

            // Passes the short message, the "Error" caption and the full exception text with its
            // stack trace.
            ExceptionManager.ShowMessage(e.Exception.Message, msg, e.Exception.ToString());
        }

    }
}
