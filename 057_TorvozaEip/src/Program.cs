/*
 * Starts the desktop application by filling static Regent and Torvoza globals with a fixed SYSTEM
 * user, demo version mode and shop A1. It then initializes access rights and report sizing, and
 * only after all of that constructs and runs ShopPuRenoticeForm as the main window.
 */
using System;
using System.Windows.Forms;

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
            // Both WinForms rendering calls must come before any window is created, and
            // SetCompatibleTextRenderingDefault throws if one already exists.
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            Regent.Generic.GenericObject.IsOffline = false;
            Regent.Generic.GlobalRegent aa = new Regent.Generic.GlobalRegent();
            aa.UserID = "SYSTEM";
            aa.UserName = "SYSTEM";
            Regent.Generic.GlobalRegent.VersionMode = Regent.Generic.VersionMode.Demo;
            Regent.Generic.GlobalRegent.StaticUserID = "SYSTEM";
            Regent.Generic.GlobalRegent.StaticUserName = "SYSTEM";
            Regent.Generic.GlobalRegent.CustomerMathod = "自营";

            Regent.Generic.GlobalRegent.GlobalRegentObject = aa;
            aa.RightListObject.Init("SYSTEM", new Regent.Generic.WebServiceRegentGeneric());

            // The Torvoza globals are set separately from the Regent ones, with the same user and
            // demo mode.
            Torvoza.Common.GlobalObject.UserID = "SYSTEM";
            Torvoza.Common.GlobalObject.ShopID = "A1";
            Torvoza.Common.GlobalObject.ShopName = "A1 Name";
            Torvoza.Common.GlobalObject.VersionMode = Torvoza.Common.VersionMode.Demo;
            AccessRightManager.Init("Saga");
            // Report sizing takes its count from CacheManager.MaxSizeCount, so both use one limit.
            ReportManager.SizeManager.SizeCount = CacheManager.MaxSizeCount;


            // Run blocks in the message loop until this form closes, ending Main.
            System.Windows.Forms.Application.Run(new ShopPuRenoticeForm());
        }
    }
}
