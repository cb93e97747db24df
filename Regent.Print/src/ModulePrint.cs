using System.Data;
using System.IO;
using System.Windows.Forms;
using Torvoza.ReportManager;

namespace Regent.Print
{
    /// <summary>
    /// 模块单据打印：模块的打印模板（PrintSchema\ReportSchema\模块[尺码排列].repx）与单据数据交给报表打印。
    /// </summary>
    public class ModulePrint
    {
        /// <summary>
        /// 模块的打印模板文件
        /// </summary>
        public static string GetTemplateFile(string module, string sizeLayout)
        {
            return Path.Combine(Application.StartupPath, "PrintSchema", "ReportSchema", module + sizeLayout + ".repx");
        }

        public static void ShowPrintPreview(string module, string sizeLayout, DataSet dsPrint, string title)
        {
            SizeManager.Preview(GetTemplateFile(module, sizeLayout), dsPrint);
        }

        public static void DirectPrint(string module, string sizeLayout, DataSet dsPrint)
        {
            SizeManager.Print(GetTemplateFile(module, sizeLayout), dsPrint, false);
        }
    }
}
