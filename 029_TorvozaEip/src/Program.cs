/*
 * Starts the Windows Forms application with visual styles and GDI text rendering, running a
 * SelectCustomer form.
 */
using System;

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
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.Run(new SelectCustomer());
        }
    }
}
