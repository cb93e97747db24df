/*
 * Starts a WinForms harness for BandGridForm. It first hooks a handler that reports unhandled
 * UI-thread exceptions. It then fixes the global user, shop and version settings and initializes
 * access rights and the size count. Finally it binds the form's grid to a small in-memory table
 * and runs the message loop until the form closes.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Torvoza.Common;

namespace Torvoza.Eip
{
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Registered before any form exists, so exceptions thrown on the UI thread are shown
            // in a message box.
            Application.ThreadException +=Application_ThreadException;

            Application.EnableVisualStyles();
            // Must run before the first window is created, which is why it comes before the form
            // is constructed.
            Application.SetCompatibleTextRenderingDefault(false);

            GlobalObject.UserID  = "system";
            GlobalObject.ShopID = "A1";
            GlobalObject.ShopName = "A1 Name";
            GlobalObject.VersionMode = VersionMode.Taobao;
            AccessRightManager.Init("system");
            ReportManager.SizeManager.SizeCount = CacheManager.MaxSizeCount;

            BandGridForm f = new BandGridForm();

            DataTable dt = new DataTable();
            dt.Columns.Add("111111$222222$Goods_No", typeof(string));
            dt.Columns.Add("Goods_No", typeof(string));
            dt.Columns.Add("Goods_Name", typeof(string));
            dt.Columns.Add("ColorID", typeof(string));
            dt.Columns.Add("Color", typeof(string));
            dt.Columns.Add("Long", typeof(string));
            dt.Columns.Add("Size", typeof(string));
            dt.Columns.Add("Quantity", typeof(decimal));
            dt.Columns.Add("StockQuantity", typeof(decimal));
            dt.Columns.Add("DifferenceQuantity", typeof(decimal));
            // Four identical rows with zero quantities give the grid data to display.
            dt.Rows.Add(new object[] { "10", "1", "2", "3", "4", "5", "6", 0, 0, 0 });
            dt.Rows.Add(new object[] { "10", "1", "2", "3", "4", "5", "6", 0, 0, 0 });
            dt.Rows.Add(new object[] { "10", "1", "2", "3", "4", "5", "6", 0, 0, 0 });
            dt.Rows.Add(new object[] { "10", "1", "2", "3", "4", "5", "6", 0, 0, 0 });
            f.bandGridControl1.DataSource = dt;
            Application.Run(f);
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string strCaption = "Error";
            // Passes the short message for display and the full exception text, including its
            // stack trace, as detail.
            ExceptionManager.ShowMessage(e.Exception.Message, strCaption, e.Exception.ToString());
        }
    }
}
