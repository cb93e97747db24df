/*
 * Starts the Windows Forms desktop program: it routes unhandled UI-thread exceptions to a message
 * handler, fixes the user as "SYSTEM" in production mode on static global objects, initializes
 * access rights for that user, then runs the main form. All of this setup finishes before the form
 * is created.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Torvoza.Eip
{
    static class Program
    {
       
        [STAThread]
        static void Main()
        {
            // Attached before any form exists so that exceptions on the UI thread during the run
            // reach Application_ThreadException.
            Application.ThreadException +=new ThreadExceptionEventHandler(Application_ThreadException);
            Application.EnableVisualStyles();
            // This must run before any window is created, or it throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);

            //初始化GlobalRegentObject
            Regent.Generic.GlobalRegent GlobalRegentObject = new Regent.Generic.GlobalRegent();
            GlobalRegentObject.UserID = "SYSTEM";
            GlobalRegentObject.UserName = "SYSTEM Name";
            Torvoza.Common.GlobalObject.UserID = "SYSTEM";
            Regent.Generic.GlobalRegent.StaticUserName = "SYSTEM Name";
            Regent.Generic.GlobalRegent.CustomerMathod = "自营";

            // Publishes the instance through the static property only after its user fields are
            // filled in.
            Regent.Generic.GlobalRegent.GlobalRegentObject = GlobalRegentObject;
            Regent.Generic.GenericObject.IsOffline = false;

            Torvoza.Common.GlobalObject.UserID = "SYSTEM";
            Torvoza.Common.GlobalObject.VersionMode = Torvoza.Common.VersionMode.Production;
            Regent.Generic.GlobalRegent.VersionMode = Regent.Generic.VersionMode.Production;

            GlobalRegentObject.RightListObject.Init("SYSTEM", new Regent.Generic.WebServiceRegentGeneric());
            AccessRightManager.Init("SYSTEM");
            ReportManager.SizeManager.SizeCount = CacheManager.MaxSizeCount;
            // Blocks until the form closes, after which Main returns and the process ends.
            Application.Run(new ShopReceiveBySupplyForm());
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string ErrMsg = "Error";
            // Passes the exception message, the "Error" caption and the full exception text
            // including its stack trace.
            Regent.Common.ExceptionManager.ShowMessage(e.Exception.Message, ErrMsg, e.Exception.ToString());
        }   
    }
}
