/*
 * Handles shop receipt documents by calling the Fgs service's MathodRouting endpoints for select,
 * delete, save, find, post and print. Each call passes 50 as its first argument. That value is the
 * only difference from the identical calls in ShopDealeReturn, which passes 53, and ShopLoadIn,
 * which passes 59. DataSets are compressed before sending and replies decompressed. Find keeps
 * only the first table of the result.
 */
using RegentZip;
using System.Data;
namespace Torvoza.Fgs.Agent
{
    public class ShopArrival
    {
        /// <summary>
        /// 根据单据ID取得门市收货数据
        /// </summary>
        /// <param name="puReceiptID">进货单ID</param>
        /// <returns>门市收货数据</returns>
        public static DataSet SelectByID(string puReceiptID)
        {
            byte[] bs = Service.GetFgsService().MathodRoutingSelectByID(50, puReceiptID);
            return ZIP.DecompressDS(bs);
        }

        /// <summary>
        /// 根据单据ID删除门市收货
        /// </summary>
        /// <param name="puReceiptID">进货单ID</param>
        public static int DeleteByID(string puReceiptID,string userNo)
        {
            // The int from the service is returned as is, and userNo goes along with the ID.
            return Service.GetFgsService().MathodRoutingDeleteByID(50, puReceiptID, userNo);
        }        

        /// <summary>
        /// 保存进货单
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="isModify">是否修改</param>
        /// <param name="arrivalID">门市收货单ID</param>
        /// <param name="userNo">用户编号</param>
        public static string Save(DataSet ds, bool isModify, string arrivalID, string userNo)
        {
            byte[] bs = ZIP.CompressDS(ds);
            // isModify and arrivalID pass through unchanged beside the compressed set, and the
            // service's string is returned.
            return Service.GetFgsService().MathodRoutingSave(50, bs, isModify, arrivalID, userNo);
        }

        /// <summary>
        /// 取得门市收货的列表
        /// </summary>
        /// <param name="dsFindCondition">查询条件数据集</param>
        /// <returns>门市收货的列表，主表加客户表15个字段</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] bs = ZIP.CompressDS(dsFindCondition);
            // bs is reused for the compressed conditions and then the compressed reply. Only the
            // first table is returned.
            bs = Service.GetFgsService().MathodRoutingFind(50, bs);
            DataSet ds = ZIP.DecompressDS(bs);
            return ds.Tables[0];
        }

        public static int Post(string arrivalID, string userNo)
        {
            // Posting sends the ID and user with the same routing value 50.
            return Service.GetFgsService().MathodRoutingPost(50, arrivalID, userNo);
        }

        /// <summary>
        /// 取得门市收货的打印资料
        /// </summary>
        /// <param name="puReceiptID">门市收货ID资料</param>
        /// <returns>返回门市收货的打印资料</returns>
        public static DataSet GetPrintDataByID(string puReceiptID)
        {
            byte[] bs = Service.GetFgsService().MathodRoutingGetPrintDataByID(50, puReceiptID);
            DataSet ds = ZIP.DecompressDS(bs);

            return ds;
        }
    }
}
