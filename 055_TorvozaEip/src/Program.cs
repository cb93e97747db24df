/*
 * Starts the Windows Forms app: it hooks UI-thread exceptions, fills the global user context with
 * a fixed "SYSTEM" identity, loads that user's rights through a web-service object, and then runs
 * ShopArrivalForm as the main window.
 */
using System;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException); //添加線程異常事件

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The identity is written both to this instance and to the static fields, so code
            // reading either one sees the same user.
            Regent.Generic.GlobalRegent Global = new Regent.Generic.GlobalRegent();
            Global.UserID = "SYSTEM";
            Global.UserName = "SYSTEM Name";
            Regent.Generic.GlobalRegent.StaticUserID = "SYSTEM";
            Regent.Generic.GlobalRegent.StaticUserName = "SYSTEM Name";
            Regent.Generic.GlobalRegent.CustomerMathod = "自营";
            Regent.Generic.GlobalRegent.GlobalRegentObject = Global;
            Regent.Generic.GenericObject.IsOffline = false;                       // for offline Using
            Regent.Generic.GlobalRegent.VersionMode = Regent.Generic.VersionMode.ECHOST;
            Torvoza.Common.GlobalObject.UserID = "SYSTEM";

            // Rights are loaded after the global object is published and before the form opens.
            Global.RightListObject.Init("SYSTEM", new Regent.Generic.WebServiceRegentGeneric());

            Application.Run(new ShopArrivalForm());
        }



        /// <summary>
        /// Passes the exception's message, a fixed caption and the full ToString text, including
        /// the stack trace, to ExceptionManager.
        /// </summary>
        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            string Header = "Error";
            Regent.Common.ExceptionManager.ShowMessage(e.Exception.Message, Header, e.Exception.ToString());
        }

    }
}
