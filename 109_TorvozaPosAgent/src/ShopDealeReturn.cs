/*
 * Wraps one document type. Most operations go through the generic MathodRouting service calls, all
 * of which pass the value 53. Paging, counting, the flagged Post and the label lookup use
 * dedicated service methods instead. Routed calls compress and decompress with RegentZip.ZIP,
 * whereas FindByPageIndex and FindCount use Torvoza.Core.ZipService, so check which helper a
 * method uses before changing it. Only SelectGoodsLabelDataByID checks the reply for null before
 * decompressing; the other reads pass the reply straight to the decompressor.
 */
using System.Data;
using RegentZip;
using Torvoza.Core;
namespace Torvoza.Pos.Agent
{
    public class ShopDealeReturn
    {
        #region SelectByID
        public static DataSet SelectByID(string puReceiptID )
        {
            // Every MathodRouting call in this class passes 53, while the sibling wrappers pass
            // 51, 52, 54 and 59, so keep the value identical across this class's routed calls.
            byte[] bytesRevert = Service.GetService().MathodRoutingSelectByID(53, puReceiptID);
            return  ZIP.DecompressDS(bytesRevert);
        }
        #endregion

        #region DeleteByID
        public static int DeleteByID(string puReceiptID,string userNo)
        {
            return Service.GetService().MathodRoutingDeleteByID(53, puReceiptID, userNo);
        }
        #endregion

        #region Save
        public static string Save(DataSet ds, bool isModify, string puReceiptID, string userNo)
        {
            byte[] compressDS = ZIP.CompressDS(ds);
            return Service.GetService().MathodRoutingSave(53, compressDS, isModify, puReceiptID, userNo);
        }
        #endregion

        #region Find
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] bytesCondition = ZIP.CompressDS(dsFindCondition);
            byte[] bytesRevert = Service.GetService().MathodRoutingFind(53, bytesCondition);
            DataSet ds = ZIP.DecompressDS(bytesRevert);
            // Only the first table of the reply is returned; a reply with no tables makes this
            // index throw IndexOutOfRangeException.
            return ds.Tables[0];
        }
        #endregion
        #region FindByPageIndex
        public static DataTable FindByPageIndex(DataSet dsFindCondition,int pageIndex,int pageSize)
        {
            byte[] bytesCondition  = ZipService.CompressFromDataSet(dsFindCondition);
            byte[] bytesRevert = Service.GetService().ShopDealeReturnFindByPageIndex(bytesCondition, pageIndex, pageSize);
            // pageIndex and pageSize are forwarded without validation; their base and range are
            // decided by the service.
            DataSet ds = ZipService.Decompress2DataSet(bytesRevert);
            return ds.Tables[0];
        }

        #endregion
        #region FindCount
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] bytesCondition = ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().ShopDealeReturnFindCount(bytesCondition);
         }

        #endregion
        #region Post
        public static int Post(string puReceiptID,string userNo)
        {
            return Service.GetService().MathodRoutingPost(53, puReceiptID, userNo);
        }

        /// <summary>
        /// 过账,是否对采购通知的截单标记进行更新
        /// </summary>
        /// <param name="puReceiptID"></param>
        /// <param name="userNo"></param>
        /// <param name="IsUpdateRenoticeFlag">true:更新采购通知的截单标记</param>
        /// <returns></returns>
        public static int Post(string puReceiptID, string userNo,bool IsUpdateRenoticeFlag)
        {
            // Unlike the two-argument Post, this overload bypasses MathodRouting and calls a
            // dedicated service method that also receives the flag.
            return Service.GetService().ShopDealeReturnPostEx(puReceiptID, userNo, IsUpdateRenoticeFlag);
        }
        #endregion

        #region GetPrintDataByID
        public static DataSet GetPrintDataByID(string puReceiptID)
        {
            byte[] bytesRevert = Service.GetService().MathodRoutingGetPrintDataByID(53, puReceiptID);
            return ZIP.DecompressDS(bytesRevert);
        }
        #endregion
        /// <summary>
        /// 查询零售退货的标签数据
        /// </summary>
        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            byte[] byteRevert = Service.GetService().ShopDealeReturnSelectGoodsLabelDataByID(id);
            if (byteRevert == null) return null;
            // A null reply returns null here instead of reaching DecompressDS.
            return ZIP.DecompressDS(byteRevert);
        }
    }

   

}
