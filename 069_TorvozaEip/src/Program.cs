/*
 * Starts the Windows Forms app. It routes unhandled UI-thread exceptions to a message display,
 * then fills the shared static session values with the fixed "SYSTEM" identity and sets up access
 * rights for it. Only after that does it run the carton form's message loop.
 */
using System;
using System.Windows.Forms;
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

            //注册全局异常处理
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            Application.EnableVisualStyles();
            // Both style calls must come before any window is created, or
            // SetCompatibleTextRenderingDefault throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);

            #region 传递公共参数
            // The same identity goes into the instance and the static fields, all before
            // Application.Run.
            Regent.Generic.GlobalRegent globalRegentObject = new Regent.Generic.GlobalRegent();
            globalRegentObject.UserID = "SYSTEM";
            globalRegentObject.UserName = "SYSTEM Name";
            Regent.Generic.GlobalRegent.StaticUserID = "SYSTEM";
            Regent.Generic.GlobalRegent.StaticUserName = "SYSTEM Name";
            Regent.Generic.GlobalRegent.CustomerMathod = "自营";
            Regent.Generic.GlobalRegent.GlobalRegentObject = globalRegentObject;
            Regent.Generic.GenericObject.IsOffline = false;
            Torvoza.Common.GlobalObject.UserID = "SYSTEM";
            AccessRightManager.Init("SYSTEM");
            #endregion
            Application.Run(new WareCartonForm());

        }


        /// <summary>
        /// 全局异常处理
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {

            string caption = "Error";
            // The short message is shown as text, and the full ToString, with its stack trace, is
            // passed as detail.
            Regent.Common.ExceptionManager.ShowMessage(e.Exception.Message, caption, e.Exception.ToString());

        }


    }
}
