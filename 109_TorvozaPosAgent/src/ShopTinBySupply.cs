/*
 * Wraps a document type whose standard operations go through the generic MathodRouting calls with
 * the value 51. Paging, counting, barcode export and the label lookup use dedicated service
 * methods. Routed calls use RegentZip.ZIP, and paging and counting use Torvoza.Core.ZipService.
 * ExportBarcodeDetail and SelectGoodsLabelDataByID are the only methods that guard against a null
 * reply, and ExportBarcodeDetail also sends a null DataSet as null bytes.
 */
using System.Data;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Pos.Agent
{
    public class ShopTinBySupply
    {
        #region SelectByID
        public static DataSet SelectByID(string puReceiptID )
        {
            // 51 is passed by every routed call in this class and must match across them.
            byte[] bytesRevert = Service.GetService().MathodRoutingSelectByID(51, puReceiptID);
            return ZIP.DecompressDS(bytesRevert);
        }
        #endregion

        #region DeleteByID
        public static int DeleteByID(string puReceiptID,string userNo)
        {
            return Service.GetService().MathodRoutingDeleteByID(51, puReceiptID, userNo);
        }
        #endregion

        #region Save
        public static string Save(DataSet ds, bool isModify, string puReceiptID, string userNo)
        {
            byte[] compressDS = ZIP.CompressDS(ds);
            return Service.GetService().MathodRoutingSave(51, compressDS, isModify, puReceiptID, userNo);
        }
        #endregion

        #region Find
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] bytesCondition = ZIP.CompressDS(dsFindCondition);
            byte[] bytesRevert = Service.GetService().MathodRoutingFind(51, bytesCondition);
            DataSet ds = ZIP.DecompressDS(bytesRevert);
            // Only the first table is returned; a reply without tables throws at this index.
            return ds.Tables[0];
        }
        #endregion
        #region FindByPageIndex
        public static DataTable FindByPageIndex(DataSet dsFindCondition,int pageIndex,int pageSize)
        {
            byte[] bytesCondition  = ZipService.CompressFromDataSet(dsFindCondition);
            // pageIndex and pageSize pass through unchecked to the service.
            byte[] bytesRevert = Service.GetService().ShopTinBySupplyFindByPageIndex(bytesCondition, pageIndex, pageSize);
            DataSet ds = ZipService.Decompress2DataSet(bytesRevert);
            return ds.Tables[0];
        }

        #endregion
        #region FindCount
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] bytesCondition = ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().ShopTinBySupplyFindCount(bytesCondition);
        }

        #endregion
        #region Post
        public static int Post(string puReceiptID,string userNo)
        {
            return Service.GetService().MathodRoutingPost(51, puReceiptID, userNo);
        }

        #endregion

        #region GetPrintDataByID
        public static DataSet GetPrintDataByID(string puReceiptID)
        {
            byte[] bytesRevert = Service.GetService().MathodRoutingGetPrintDataByID(51, puReceiptID);
            return ZIP.DecompressDS(bytesRevert);
        }
        #endregion
        /// <summary>
        /// 导出条码
        /// </summary>
        /// <param name="dsData">要导出的条码数据</param>
        /// <param name="customer_id"></param>
        public static DataSet ExportBarcodeDetail(DataSet dsData, string customer_id)
        {
            // Left null when dsData is null, so the service gets null rather than an empty
            // compressed DataSet.
            byte[] bytesData = null;
            if (dsData != null)
                bytesData = ZIP.CompressDS(dsData);
            byte[] bytesRevert = Service.GetService().ShopTinBySupplyExportBarcodeDetail(bytesData, customer_id);
            // A null reply is returned as null, skipping decompression.
            if (bytesRevert == null) return null;
            return ZIP.DecompressDS(bytesRevert);
        }
        /// <summary>
        /// 查询门店配货单的标签数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            byte[] byteRevert = Service.GetService().ShopTinBySupplySelectGoodsLabelDataByID(id);
            if(byteRevert == null) return null;
            return ZIP.DecompressDS(byteRevert);
        }
    }
}
