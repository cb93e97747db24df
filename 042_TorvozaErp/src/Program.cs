/*
 * Starts the Base_Dict form as a standalone Windows Forms application. Main first hooks UI-thread
 * exceptions, then fills the GlobalRegent instance and static user fields and initialises the
 * "System" rights. Only after that does it create and run the form.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Torvoza.Erp;
using Regent.Common;
using Regent.Generic;
using Torvoza.Eip;
using PluginManager;
using ExceptionManager = Regent.Common.ExceptionManager;

namespace Torvoza.Erp
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //处理UI线程异常
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            // SetCompatibleTextRenderingDefault must run before any window is created, which holds
            // here because Base_Dict is constructed last.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            GlobalRegent span = new GlobalRegent();
            span.UserID = "A1";
            span.UserName = "广州1店";
            GlobalRegent.StaticUserID = "demo";
            GlobalRegent.StaticUserName = "demo";
            GlobalRegent.CustomerMathod = "自营";
            GlobalRegent.GlobalRegentObject = span;
            span.RightListObject.Init("System", new WebServiceRegentGeneric()); 
            AccessRightManager.Init("System");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Base_Dict());
        }

        /// <summary>
        /// 处理UI线程异常
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Shows the exception message under the title Error, with the full exception text as
            // detail; Windows Forms then keeps the application running.
            string error = "Error";
            ExceptionManager.ShowMessage(e.Exception.Message, error, e.Exception.ToString());
        }
    }
}
