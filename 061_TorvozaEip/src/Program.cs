/*
 * Starts the Windows Forms application: it routes UI-thread exceptions to a message dialog, fills
 * the static global settings of the Regent and Torvoza libraries with a fixed "SYSTEM" user and
 * shop, initialises access rights and report sizing, then runs ShopReturnBySupplyForm.
 */
using System;
using System.Windows.Forms;

namespace Torvoza.Eip
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Registered before Application.Run, so unhandled exceptions on the UI thread go to
			// the handler below instead of the default dialog.
			Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);

			Application.EnableVisualStyles();
			// Must be called before any window is created, or Windows Forms throws.
			Application.SetCompatibleTextRenderingDefault(false);

			Regent.Generic.GenericObject.IsOffline = false;

			#region Temp
            Regent.Generic.GlobalRegent GlobalRegentObject = new Regent.Generic.GlobalRegent();
			GlobalRegentObject.UserID = "SYSTEM";
			GlobalRegentObject.UserName = "SYSTEM";
			Regent.Generic.GlobalRegent.VersionMode = Regent.Generic.VersionMode.FGS;
			Regent.Generic.GlobalRegent.StaticUserID = "SYSTEM";
			Regent.Generic.GlobalRegent.StaticUserName = "SYSTEM";
			Regent.Generic.GlobalRegent.CustomerMathod = "自营";
			Regent.Generic.GlobalRegent.GlobalRegentObject = GlobalRegentObject;
			// The object is published to the static field before its rights list is initialised.
			GlobalRegentObject.RightListObject.Init("SYSTEM", new Regent.Generic.WebServiceRegentGeneric());
			#endregion

			#region Temp base
			Torvoza.Common.GlobalObject.UserID = "SYSTEM";
			Torvoza.Common.GlobalObject.UserID = "SYSTEM";
			Torvoza.Common.GlobalObject.ShopID = "A1";
			Torvoza.Common.GlobalObject.ShopName = "A1 Name";
			Torvoza.Common.GlobalObject.VersionMode = Torvoza.Common.VersionMode.FGS;
			#endregion

			AccessRightManager.Init("Saga");
			// Copies the cache's maximum size count into the report size manager.
			ReportManager.SizeManager.SizeCount = CacheManager.MaxSizeCount;

			Application.Run(new ShopReturnBySupplyForm());
		}

		static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			string strListTitle = "Error";
			// Shows the short message, with the full exception text including the stack trace as
			// the detail.
			ExceptionManager.ShowMessage(e.Exception.Message, strListTitle, e.Exception.ToString());
		}
	}
}
