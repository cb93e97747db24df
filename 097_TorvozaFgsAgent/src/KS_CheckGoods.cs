/*
 * Reads and saves checked-goods detail for retail orders through the service. Lookup is either by
 * transport number or by retail order ID. Both readers unpack the byte-array reply with
 * RegentZip.ZIP.DecompressDS and return null for a null reply.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class KS_CheckGoods
    {
        /// <summary>
        /// 通过订单扫描单快递单号查询复核物品表明细
        /// </summary>
        /// <param name="transportNo">需要查询的订单扫描单快递单号</param>
        /// <returns>订单扫描物品的数据集合类（包含：RetailOrdersID、列表）</returns>
        public static DataSet SelectDetailByTransportNo(string transportNo)
        {
            // transportNo is sent unchanged as the lookup key.
            byte[] returnValue = Service.GetFgsService().KS_CheckGoodsSelectDetailByTransportNo(transportNo);
            if (returnValue == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(returnValue);
        }

        /// <summary>
        /// 通过零售出货单ID查询复核物品表明细
        /// </summary>
        /// <param name="retailOrdersId">需要查询的零售出货单ID</param>
        /// <returns>订单扫描物品的数据集合类（包含：RetailOrdersID、列表）</returns>
        public static DataSet SelectDetailByRetailOrdersID(string retailOrdersId)
        {
            // Same path as SelectDetailByTransportNo, but keyed by retail order ID.
            byte[] returnValue = Service.GetFgsService().KS_CheckGoodsSelectDetailByRetailOrdersID(retailOrdersId);
            if (returnValue == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(returnValue);
        }

        /// <summary>
        /// 保存复核物品数据
        /// </summary>
        /// <param name="dsData">数据</param>
        public static void Save(DataSet dsData, string userNo, string retailOrdersId, string transportNo)
        {
            byte[] zippedRetailShippingBoxesReqStream = null;
            if (dsData != null)
                zippedRetailShippingBoxesReqStream = ZIP.CompressDS(dsData);

            // Besides the packed set, or null when dsData is null, the save sends userNo,
            // retailOrdersId and transportNo in the order KS_CheckGoodsSave takes them, and
            // returns nothing.
            Service.GetFgsService().KS_CheckGoodsSave(zippedRetailShippingBoxesReqStream, userNo, retailOrdersId, transportNo);
        }
    }
}
