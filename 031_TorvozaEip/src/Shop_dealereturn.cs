/*
 * Starts a Windows Forms application that opens the dealer return form, and supplies static
 * validation hooks for that form. Main registers a UI exception handler, sets the web service URL,
 * fills the session globals with fixed values and starts access rights before it runs the form. If
 * the URL setup fails, no form is shown. Each validator method casts the form in its
 * ValidatorParameters to ShopDealereturnForm and returns the result of the form's method with the
 * same name.
 */
using System;
using System.Windows.Forms;

using Torvoza.Eip;

using Torvoza.Common;

using DevExpress.Utils;

namespace Torvoza.Eip
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The handler is attached before Run, so exceptions thrown on the UI thread during the
            // message loop are passed to Application_ThreadException.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
   
            Application.EnableVisualStyles();
            // This call must come before any window is created, or Windows Forms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);


            bool inited = BusinessControlComm.SetWebServiceUrl(VersionMode.Buildnew);

            // When the URL setup reports failure, Main returns at once and the application exits
            // without showing a window.
            if (!inited)
            {
                return;
            }
            
            // The session uses the fixed user SYSTEM and shop A1, and these are set before the
            // calls below.
            GlobalObject.UserID = "SYSTEM";
            GlobalObject.UserID = "SYSTEM";
            GlobalObject.ShopID = "A1";
            GlobalObject.ShopName = "A1 Name";
            GlobalObject.VersionMode = VersionMode.Retail;

            // This is called with the same user ID that is assigned to GlobalObject above.
            AccessRightManager.Init("SYSTEM");

            // The size count is copied from the cache before the form is created.
            ReportManager.SizeManager.SizeCount = CacheManager.MaxSizeCount;

            // This blocks until the form closes, and then Main ends.
            Application.Run(new ShopDealereturnForm());

            

        }  

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            string caption = "Error";

            // The message text is passed as the main text, and ToString, which includes the stack
            // trace, is passed as the detail.
            ExceptionManager.ShowMessage(e.Exception.Message, caption, e.Exception.ToString());
        }      
      
    }

    /// <summary>
    /// 批發退貨單的驗證器。
    /// </summary>
    public class ShopDealereturnValidator
    {
        /// <summary>
        /// 是否按設業務員
        /// </summary>
        /// <param name="args">傳入參數類別</param>
        /// <returns>True/False</returns>
        public static bool IsSetBusinessMan(ValidatorParameters args)
        {
            //假定主介面
            ShopDealereturnForm changeForm = (ShopDealereturnForm)args.Form;
            // If args.Form is not a ShopDealereturnForm, the cast throws InvalidCastException, and
            // the same is true for every validator below.
            return changeForm.IsSetBusinessMan();
        }

        /// <summary>
        /// 驗證單據是否為障訂退則
        /// </summary>
        /// <param name="args">傳入參數類別</param>
        /// <returns>True/False(有/無)</returns>
        public static bool CheckShopReturnMustByRenotice(ValidatorParameters args)
        {
            ShopDealereturnForm changeForm = (ShopDealereturnForm)args.Form;
            return changeForm.CheckShopReturnMustByRenotice();
        }

        /// <summary>
        /// 驗證是否可銷出負庫存
        /// </summary>
        /// <param name="args">傳入參數類別</param>
        /// <returns>True/False</returns>
        public static bool IsAllowNegative(ValidatorParameters args)
        {
            //假定主介面
            ShopDealereturnForm changeForm = (ShopDealereturnForm)args.Form;
            return changeForm.IsAllowNegative();
        }

        /// <summary>
        /// 庫存驗証
        /// </summary>
        /// <param name="args">傳入參數類別</param>
        /// <returns>True/False</returns>
        public static bool CheckStock(ValidatorParameters args)
        {
            //假定主介面
            ShopDealereturnForm changeForm = (ShopDealereturnForm)args.Form;
            return changeForm.CheckStock();
        }

        /// <summary>
        /// 進銷差額檢查(儲存時檢查)
        /// </summary>
        /// <param name="args">傳入參數類別</param>
        /// <returns>True/False</returns>
        public static bool CheckDiffForSave(ValidatorParameters args)
        {
            //假定主介面
            ShopDealereturnForm changeForm = (ShopDealereturnForm)args.Form;
            // The save check and the post check (CheckDiffForPost) each call a separate form
            // method, so either one can change without changing the other.
            return changeForm.CheckDiffForSave();
        }

        /// <summary>
        /// 進銷差額檢查(過帳時檢查)
        /// </summary>
        /// <param name="args">傳入參數類別</param>
        /// <returns>True/False</returns>
        public static bool CheckDiffForPost(ValidatorParameters args)
        {
            //假定主介面
            ShopDealereturnForm changeForm = (ShopDealereturnForm)args.Form;
            return changeForm.CheckDiffForPost();
        }

        /// <summary>
        /// 送貨地址
        /// </summary>
        /// <param name="args">傳入參數類別</param>
        /// <returns>True/False</returns>
        public static bool CheckSendAddress(ValidatorParameters args)
        {
            //假定主介面
            ShopDealereturnForm changeForm = (ShopDealereturnForm)args.Form;
            // The address check depends only on the form's own CheckSendAddress result.
            return changeForm.CheckSendAddress();
        }
    }
}
