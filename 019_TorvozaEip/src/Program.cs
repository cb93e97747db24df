using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using Torvoza.Common;
using Torvoza.Core;

namespace Torvoza.Eip
{
    /// <summary>
    /// Project PaymentsManage
    /// Container Launch
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Application Main Entry
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Subscribed before any form is created so exceptions raised on the UI thread inside
            // the message loop reach the handler instead of the default dialog; exceptions on
            // other threads are not caught here.
            Application.ThreadException += Application_ThreadException;

            // Enable visual styles
            Application.EnableVisualStyles();
            // Must run before the first window is created, otherwise Windows Forms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);

            // Set the current account
            GlobalObject.UserID = "SYSTEM";
            // UserID is assigned before AccessRightManager.Init so both hold the same account when
            // PaymentsForm is built.
            GlobalObject.VersionMode = VersionMode.Base;
            // Get access control manager
            // Temp testing, set userID to SYSTEM
            AccessRightManager.Init("SYSTEM");

            // Application Main Container
            Application.Run(new PaymentsForm());

        }

        /// <summary>
        /// Unhandled Exception Handling
        /// Application_ThreadException event
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Exception information</param>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Declare message title
            string messageCaption = "Error";

            // Display Exception information
            ExceptionManager.ShowMessage(e.Exception.Message, messageCaption, e.Exception.ToString());
        }
    }
}
