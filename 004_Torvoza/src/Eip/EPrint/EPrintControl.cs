using System.Data;
using Torvoza.Core;

namespace Torvoza.Eip.EPrint
{
    /// <summary>
    /// 电子面单打印: runs the waybill flow of the platform that the orders' waybill type
    /// (EExpressType: 1 Taobao CaiNiao, 4 JD WuJie, 5 CaiNiao; else the per-carrier template) names.
    /// Printing first checks the rows and fetches their waybill numbers; preview and reprint only
    /// lay the printed data out again. After printing the orders are marked printed.
    /// </summary>
    public class EPrintControl
    {
        public bool EPrint(DataRow[] rows, OperationMode opMode)
        {
            if (rows == null || rows.Length == 0) return false;
            EPrintBase ePrint = Create(ConvertService.ConvertToInt(rows[0]["EExpressType"]));
            DataSet dsRetailOrderID = ePrint.GetPrintDataSet(rows, opMode);
            if (dsRetailOrderID == null) return false;
            if (opMode == OperationMode.PRINT && !ePrint.FillExpressEBill(rows)) return false;
            DataSet printSet = ePrint.GetStatusPrintDataSet(rows, dsRetailOrderID);
            bool printed = ePrint.Print(printSet, null, opMode, ConvertService.ConvertToString(rows[0]["LogisticsID"]).Trim());
            if (printed && opMode != OperationMode.PRINTVIEW) ePrint.UpdataOrderStatus(dsRetailOrderID);
            return printed;
        }

        private static EPrintBase Create(int eExpressType)
        {
            switch (eExpressType)
            {
                case 1: return new EPrintByTaoBaoCaiNiao();
                case 4: return new EPrintByJDWuJie();
                case 5: return new EPrintByCaiNiao();
                default: return new EPrintBase();
            }
        }
    }
}
