/*
 * Starts the Windows Forms app: it registers a UI-thread exception handler and fills the shared
 * user and shop globals of both the Regent and Torvoza libraries with fixed SYSTEM and A1 values.
 * It then initialises access rights and the report size count and runs Check2Form. The globals are
 * set first, before rights initialisation and before the form is shown.
 */
using System;
using System.Windows.Forms;

namespace Torvoza.Pos
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Registered before Application.Run, so unhandled exceptions on the UI thread reach
            // Application_ThreadException instead of the default error dialog.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            Regent.Generic.GlobalRegent regentGlobalObject = new Regent.Generic.GlobalRegent();
            regentGlobalObject.UserID = "SYSTEM";
            regentGlobalObject.UserName = "SYSTEM Name";
            regentGlobalObject.ShopID = "A1";

            //连线
            Torvoza.Common.GlobalObject.UserID = "SYSTEM";
            Regent.Generic.GlobalRegent.StaticUserName = "SYSTEM Name";
            Regent.Generic.GlobalRegent.CustomerMathod = "自营";
            Regent.Generic.GlobalRegent.GlobalRegentObject = regentGlobalObject;
            Regent.Generic.GenericObject.IsOffline = false;

            Torvoza.Common.GlobalObject.UserID = "SYSTEM";
            Torvoza.Common.GlobalObject.ShopID = "A1";
            Torvoza.Common.GlobalObject.ShopName = "A1 Name";
            Torvoza.Common.GlobalObject.VersionMode = Torvoza.Common.VersionMode.Offline;

            Regent.Generic.GlobalRegent.VersionMode = Regent.Generic.VersionMode.Offline;

            // Both rights managers are initialised for the same SYSTEM user set above.
            regentGlobalObject.RightListObject.Init("SYSTEM", new Regent.Generic.WebServiceRegentGeneric());
            Torvoza.Eip.AccessRightManager.Init("SYSTEM");


            ReportManager.SizeManager.SizeCount = Torvoza.Eip.CacheManager.MaxSizeCount;

            Application.Run(new Check2Form());

        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            string caption = "Error";

            // Shows the short message, with the full exception text, including the stack trace, as
            // detail.
            Torvoza.Eip.ExceptionManager.ShowMessage(e.Exception.Message, caption, e.Exception.ToString());
        }

    }
}
