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
            // The forms send this session user as userNo with each service call.
            Torvoza.Common.GlobalObject.UserID = "SYSTEM";
            // The message loop runs until PromoType1Form closes.
            Application.Run(new Torvoza.Eip.PromoType1Form());
        }
    }
}
