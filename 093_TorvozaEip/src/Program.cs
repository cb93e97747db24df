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
            // The message loop runs until PromoType1Form closes.
            Application.Run(new Torvoza.Eip.PromoType1Form());
        }
    }
}
