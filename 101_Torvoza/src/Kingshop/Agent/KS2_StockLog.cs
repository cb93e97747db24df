/*
 * Compresses a stock log search condition set with DalZipService, sends it to the service, and
 * unpacks the returned bytes into a DataSet with the same helper.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.Common.Dal;

namespace Torvoza.Kingshop.Agent
{
    public class KS2_StockLog
    {
        public static DataSet FindStockLog(DataSet dsFindCondition)
        {
            byte[] bCondition = DalZipService.CompressServers(dsFindCondition);
            byte[] bResult = Service.GetKingshopService().KS2_StockLogFindStockLog(bCondition);
            return DalZipService.DecompressServers(bResult);
        }
    }
}
