using System.IO;
using System.Windows.Forms;
using Regent.Generic;

namespace Regent.PosOne
{
    /// <summary>
    /// 零售（POS）的共用功能：小票模板、券插件、折扣检查、读卡器
    /// </summary>
    public class Utility
    {
        /// <summary>
        /// 打印模板（PrintSchema\ReportSchema\名称.repx）存在时为其路径，否则为空串
        /// </summary>
        public static string checkPrintSchemaTemplateFile(string templateName)
        {
            string file = Path.Combine(Application.StartupPath, "PrintSchema", "ReportSchema", templateName + ".repx");
            return File.Exists(file) ? file : "";
        }

        /// <summary>
        /// 装有代金券接口（ITokenCoilApi）的插件
        /// </summary>
        public static bool HasTokencoilPlugin()
        {
            return new PluginManager.PluginManager().GetPluginFunction("ITokenCoilApi") != null;
        }

        /// <summary>
        /// 折扣须在 0 与 1 之间；不合时 message 为原因
        /// </summary>
        public static bool IsDiscountValid(decimal discount, ref string message)
        {
            if (discount >= 0 && discount <= 1) return true;
            message = "折扣须在 0 与 1 之间";
            return false;
        }

        /// <summary>
        /// 读卡器的参数：此机的读卡器（PosIO）没有可设的参数
        /// </summary>
        public static void CardReaderSetting(PosIO.ICardReader cardReader, WebServiceRegentGeneric wsRegentGeneric)
        {
        }
    }
}
