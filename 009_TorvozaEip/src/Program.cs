/*
 * Starts the desktop client. It hooks UI-thread exceptions, sets visual styles, and fixes the
 * global user to SYSTEM with the ShoeB version mode. It then initializes access rights for that
 * user, sets the report size count from the cached maximum, and runs ApplyOutForm as the main
 * form.
 */
using System;
using System.Windows.Forms;
using Torvoza.Fgs.Agent;
using Torvoza.Common;
using Torvoza.Eip;
using Torvoza.Core;
using System.Threading;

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
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            GlobalObject.UserID = "SYSTEM";
            GlobalObject.VersionMode = VersionMode.ShoeB;
            AccessRightManager.Init("SYSTEM");

            ReportManager.SizeManager.SizeCount = CacheManager.MaxSizeCount;

            Application.Run(new ApplyOutForm());
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            //Handle the exception 
            String errorTitle = "Error";
            // Shows the message, with the full exception text including the stack trace as detail.
            ExceptionManager.ShowMessage(e.Exception.Message, errorTitle, e.Exception.ToString());
        }
    }
}
