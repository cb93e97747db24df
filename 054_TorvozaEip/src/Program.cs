/*
 * Starts the Windows Forms application under a fixed "SYSTEM" identity. It routes UI-thread
 * exceptions to an error dialog and sets rendering defaults. It then fills the static session
 * settings of the Regent and Torvoza layers with that identity and loads its access rights.
 * Finally it runs PurchaseForm as the main window.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Application.EnableVisualStyles();
            // This must run before any window is created, or it throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Regent.Generic.GlobalRegent globalRegent = new Regent.Generic.GlobalRegent();
            globalRegent.UserID = "SYSTEM";
            globalRegent.UserName = "SYSTEM Name";
            Regent.Generic.GlobalRegent.StaticUserID = "SYSTEM";
            Regent.Generic.GlobalRegent.StaticUserName = "SYSTEM Name";
            Regent.Generic.GlobalRegent.CustomerMathod = "自营";
            // The instance and the static fields get the same identity; the instance is then
            // published as the shared global object.
            Regent.Generic.GlobalRegent.GlobalRegentObject = globalRegent;
            Regent.Generic.GenericObject.IsOffline = false;
            Torvoza.Common.GlobalObject.VersionMode = Torvoza.Common.VersionMode.Standard;
            Torvoza.Common.GlobalObject.UserID = "SYSTEM";
            AccessRightManager.Init("SYSTEM");
            ReportManager.SizeManager.SizeCount = Regent.Generic.GlobalRegent.CacheManager.MaxSizeCount;
            Application.Run(new PurchaseForm());
        }

        /// <summary>
        /// 未处理异常
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string caption = "Error";
            // The exception message is the short text, and ToString(), with its stack trace, is
            // the detail.
            Torvoza.Controls.ExceptionHelper.ShowMessage(e.Exception.Message, caption, e.Exception.ToString());
        }
    }
}
