/*
 * Online goods are searched and downloaded for a customer through two parallel pairs of calls: one
 * pair for the plain operations and one for the 1688 operations. Each call wraps a single service
 * round trip with ZipService compression.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Brineren.Agent
{
    public class KS2_OnlineGoods
    {
        /// <summary>
        /// 权限控制下的数据统计查询
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <param name="dsGoods">权限控制</param>
        public static DataSet FindOnLineGoods(DataSet dsFindCondition, DataSet dsGoods)
        {
            var data1 = ZipService.CompressFromDataSet(dsFindCondition);

            // dsGoods is compressed and sent as a second argument after the condition set. The two
            // must stay in this order to match the service call.
            var data2 = ZipService.CompressFromDataSet(dsGoods);

            var data3 = Kingshop.Agent.Service.GetKingshopService().KS2_OnLineGoodsFindOnLineGoods(data1, data2);

            return ZipService.Decompress2DataSet(data3);

        }

        /// <summary>
        /// The barcode table is compressed directly as a DataTable and sent after the plain
        /// customer ID, and no result is returned.
        /// </summary>
        public static void DownOnLineGoods(string KSCustomer_ID, DataTable BarcodeDT)
        {
            var data1 = ZipService.CompressFromDataTable(BarcodeDT);

            Kingshop.Agent.Service.GetKingshopService().KS2_OnLineGoodsDownOnLineGoods(KSCustomer_ID, data1);
        }

        /// <summary>
        /// 权限控制下的数据统计查询
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <param name="dsGoods">权限控制</param>
        public static DataSet FindOnLineGoods1688(DataSet dsFindCondition, DataSet dsGoods)
        {
            var data1 = ZipService.CompressFromDataSet(dsFindCondition);

            var data2 = ZipService.CompressFromDataSet(dsGoods);

            // Uses the same argument order as FindOnLineGoods but a different operation name.
            var data3 = Kingshop.Agent.Service.GetKingshopService().KS2_OnLineGoodsFindOnLine1688(data1, data2);

            return ZipService.Decompress2DataSet(data3);
        }

        public static void DownOnLineGoods1688(string KSCustomer_ID, DataTable BarcodeDT)
        {
            var data1 = ZipService.CompressFromDataTable(BarcodeDT);

            Kingshop.Agent.Service.GetKingshopService().KS2_OnLineGoodsDownOnLineGoods1688(KSCustomer_ID, data1);
        }
    }
}
