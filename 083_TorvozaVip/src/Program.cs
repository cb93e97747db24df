/*
 * Starts the desktop application by setting fixed session values for user, shop, version mode and
 * report access on several shared static objects, then shows UseCardForm. Exceptions raised on the
 * UI thread are passed to ExceptionManager for display.
 */
using System;
using System.Windows.Forms;

namespace Torvoza.Vip
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Only exceptions raised while the message loop is running reach this handler; an
            // exception thrown during the setup below is not routed here.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Regent.Generic.GlobalRegent generic = new Regent.Generic.GlobalRegent();
            {
                generic.UserID = "SYSTEM";
                generic.UserName = "SYSTEM Name";
                generic.ShopID = "A1";
                Torvoza.Common.GlobalObject.UserID = "SYSTEM";
                Regent.Generic.GlobalRegent.StaticUserName="SYSTEM Name";
                Regent.Generic.GlobalRegent.CustomerMathod="自营";
                Regent.Generic.GlobalRegent.GlobalRegentObject = generic;
                Regent.Generic.GenericObject.IsOffline = false;
                Torvoza.Common.GlobalObject.UserID = "SYSTEM";
                Torvoza.Common.GlobalObject.ShopID = "000";
                Torvoza.Common.GlobalObject.ShopName = "A1 Name";
                Torvoza.Common.GlobalObject.VersionMode = Torvoza.Common.VersionMode.Fgs;
                Regent.Generic.GlobalRegent.VersionMode = Regent.Generic.VersionMode.Fgs;
                // The rights list and the access-right manager are both initialized for the same
                // fixed user ID set above.
                generic.RightListObject.Init("SYSTEM", new Regent.Generic.WebServiceRegentGeneric());
                Torvoza.Eip.AccessRightManager.Init("SYSTEM");
                // These lines read UserID and LanguageID from generic, so they must come after
                // generic is filled in.
                Regent.Report.Define.ReportHelper.Operator = generic.UserID;
                Regent.Report.Define.ReportHelper.Locale = generic.LanguageID;
                Regent.Report.Define.ReportHelper.WebUser = "001";
                Regent.Report.Define.ReportHelper.WebPassword = "<WEB_PASSWORD>";
                // Runs after Locale is assigned, so the report locale reset sees the language set
                // on the line above.
                Regent.Report.Generic.Util.ResetBaseLocale();
            }
             Application.Run(new UseCardForm());
        }
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            string caption = "Error";
            // The exception message is passed as the main text, and the full ToString output,
            // which includes the stack trace, is passed as well.
            Torvoza.Eip.ExceptionManager.ShowMessage(e.Exception.Message, caption, e.Exception.ToString());
        }
    }
}
