/*
 * Boots the desktop app: it routes unhandled UI-thread exceptions to a message box and fills
 * global session values with fixed user and shop data. It then loads access rights for that user,
 * copies a size count into the report module, and runs one form until that form closes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Torvoza.Common;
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
            //添加全局异常处理
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            // Visual styles must be enabled before the first form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            GlobalObject.UserID = "SYSTEM";
            GlobalObject.UserID = "SYSTEM";
            GlobalObject.ShopID = "A1";
            GlobalObject.ShopName = "A1 Name";
            GlobalObject.VersionMode = Torvoza.Common.VersionMode.Multiple;
            AccessRightManager.Init("SYSTEM");
            // The report module gets the same size count limit as this module's cache manager.
            Torvoza.ReportManager.SizeManager.SizeCount = Torvoza.Eip.CacheManager.MaxSizeCount;

            Application.Run(new RenoticeForm());
            
        }

        /// <summary>
        /// 捕获异常并提示信息
        /// </summary>
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string strCaption = "Error";
            // Shows the short message, and passes the full exception text, including the stack
            // trace, as the detail.
            ExceptionManager.ShowMessage(e.Exception.Message, strCaption, e.Exception.ToString());
        }
    }
}
