/*
 * Handles shop return documents by calling the Fgs service's MathodRouting endpoints with 53 as
 * the first argument. The pattern matches ShopArrival, which passes 50 in the same position.
 * DataSets are compressed before sending and replies decompressed. Find keeps only the first table
 * of the result. Post has two overloads: the two-argument form goes through routing, while the
 * form with a flag calls the dedicated ShopDealeReturnPostEx endpoint. Goods label data is the one
 * reply here checked for null before decompression.
 */
using RegentZip;
using System.Data;
namespace Torvoza.Fgs.Agent
{
    public class ShopDealeReturn
    {
        /// <summary>
        /// 根据单据ID取得门市退货数据
        /// </summary>
        /// <param name="puReceiptID">进货单ID</param>
        /// <returns>门市退货数据</returns>
        public static DataSet SelectByID(string puReceiptID)
        {
            // This is routed with 53, the value shared by every routed call in this class.
            byte[] bs = Service.GetFgsService().MathodRoutingSelectByID(53, puReceiptID);
            return ZIP.DecompressDS(bs);
        }

        /// <summary>
        /// 根据单据ID删除门市退货
        /// </summary>
        /// <param name="puReceiptID">进货单ID</param>
        public static int DeleteByID(string puReceiptID, string userNo)
        {
            // The service's int result is returned unchanged.
            return Service.GetFgsService().MathodRoutingDeleteByID(53, puReceiptID, userNo);
        }

        /// <summary>
        /// 保存进货单
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="isModify">是否修改</param>
        /// <param name="puReceiptID">门市退货单ID</param>
        /// <param name="userNo">用户编号</param>
        public static string Save(DataSet ds, bool isModify, string puReceiptID, string userNo)
        {
            byte[] bs = ZIP.CompressDS(ds);
            // isModify and puReceiptID pass through beside the compressed DataSet.
            return Service.GetFgsService().MathodRoutingSave(53, bs, isModify, puReceiptID, userNo);
        }

        /// <summary>
        /// 取得门市退货的列表
        /// </summary>
        /// <param name="dsFindCondition">查询条件数据集</param>
        /// <returns>门市退货的列表，主表加客户表15个字段</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] bs = ZIP.CompressDS(dsFindCondition);
            // bs is reused for the outgoing conditions and the incoming reply.
            bs = Service.GetFgsService().MathodRoutingFind(53, bs);
            DataSet ds = ZIP.DecompressDS(bs);
            return ds.Tables[0];
        }

        public static int Post(string puReceiptID, string userNo)
        {
            // This plain post goes through the routed endpoint with 53.
            return Service.GetFgsService().MathodRoutingPost(53, puReceiptID, userNo);
        }

        public static int Post(string puReceiptID, string userNo, bool IsUpdateRenoticeFlag)
        {
            // The flagged overload skips the routing endpoint and passes IsUpdateRenoticeFlag to
            // ShopDealeReturnPostEx.
            return Service.GetFgsService().ShopDealeReturnPostEx(puReceiptID, userNo, IsUpdateRenoticeFlag);
        }

        /// <summary>
        /// 取得门市退货的打印资料
        /// </summary>
        /// <param name="puReceiptID">门市退货ID资料</param>
        /// <returns>返回门市退货的打印资料</returns>
        public static DataSet GetPrintDataByID(string puReceiptID)
        {
            byte[] bs = Service.GetFgsService().MathodRoutingGetPrintDataByID(53, puReceiptID);
            DataSet ds = ZIP.DecompressDS(bs);

            return ds;
        }

        /// <summary>
        /// 取得门市退货 商品信息条码数据表打印资料
        /// </summary>
        /// <param name="id">门市退货ID</param>
        /// <returns>mingxi数据表，field相关字段，其中若为null，或者没有返回值，则没有相应打印资料</returns>
        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            byte[] bs = Service.GetFgsService().ShopDealeReturnSelectGoodsLabelDataByID(id);

            // A null reply means there is no label print data, so null is returned instead of
            // decompressing.
            if (bs == null)
                return null;

            return ZIP.DecompressDS(bs);
        }
    }
}
