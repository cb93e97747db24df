/*
 * Two wrappers for the KS2_MultiLinkStockScaleSetting type in Torvoza.Kingshop.Bll.StockSync.dll.
 * Find sends a compressed condition DataSet and returns a ResultDataSet. Save sends a compressed
 * change set with the user number and returns nothing to the caller.
 */
namespace Torvoza.Kingshop.Agent 
{ 
    using System.Data;
    using Torvoza.Core;
    
    public class KS2_MultiLinkStockScaleSetting
    {
        
        public static ResultDataSet Find(DataSet dsFindCondition)
        {
            byte[] compressBuff = Torvoza.Core.ZipService.CompressBigData(dsFindCondition);
            object[] Parameters = new object[1];
            Parameters[0] = compressBuff;
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.StockSync.dll", "Torvoza.Kingshop.NewBll.KS2_MultiLinkStockScaleSetting", "Find", Parameters);
        }
        
        public static void Save(DataSet dsChange, string userNo)
        {
            byte[] compressBuff = Torvoza.Core.ZipService.CompressBigData(dsChange);
            // The array is positional, holding the compressed data first and then userNo. Swapping
            // the two would change which value lands in which argument.
            object[] Parameters = new object[2];
            Parameters[0] = compressBuff;
            Parameters[1] = userNo;
            Torvoza.General.Agent.General.InvokeMember("Torvoza.Kingshop.Bll.StockSync.dll", "Torvoza.Kingshop.NewBll.KS2_MultiLinkStockScaleSetting", "Save", Parameters);
        }
    }
}
