/*
 * Wraps a document type whose standard operations go through the generic MathodRouting service
 * calls with the value 52. A dedicated detail query, paging and counting call their own service
 * methods. Routed calls compress with RegentZip.ZIP, while paging and counting use
 * Torvoza.Core.ZipService. No read method checks the reply for null before decompressing.
 */
using System.Data;
using RegentZip;
using Torvoza.Core;

namespace Torvoza.Pos.Agent
{
    public class ShopPuRenotice
    {
        #region SelectByID
        public static DataSet SelectByID(string puReceiptID )
        {
            // 52 is passed by every routed call in this class; keep the value consistent across
            // them.
            byte[] bytesRevert = Service.GetService().MathodRoutingSelectByID(52, puReceiptID);
            return ZIP.DecompressDS(bytesRevert);
        }
        #endregion
        public static DataSet SelectDetailForDealeReturn(string puReNoticeID)
        {
            // Dedicated service call outside the routing scheme; it takes a single notice ID and
            // decompresses the reply with ZIP.DecompressDS.
            byte[] bytesRevert = Service.GetService().ShopPuReNoticeSelectDetailForDealeReturn(puReNoticeID);
            return ZIP.DecompressDS(bytesRevert);
        }

        #region DeleteByID
        public static int DeleteByID(string puReceiptID,string userNo)
        {
            return Service.GetService().MathodRoutingDeleteByID(52, puReceiptID, userNo);
        }
        #endregion

        #region Save
        public static string Save(DataSet ds, bool isModify, string puReceiptID, string userNo)
        {
            byte[] compressDS = ZIP.CompressDS(ds);
            return Service.GetService().MathodRoutingSave(52, compressDS, isModify, puReceiptID, userNo);
        }
        #endregion

        #region Find
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] bytesCondition = ZIP.CompressDS(dsFindCondition);
            byte[] bytesRevert = Service.GetService().MathodRoutingFind(52, bytesCondition);
            DataSet ds = ZIP.DecompressDS(bytesRevert);
            // Only the first table is returned; a reply without tables throws at this index.
            return ds.Tables[0];
        }
        #endregion
        #region FindByPageIndex
        public static DataTable FindByPageIndex(DataSet dsFindCondition,int pageIndex,int pageSize)
        {
            byte[] bytesCondition  = ZipService.CompressFromDataSet(dsFindCondition);
            // Paging values are forwarded as given; their base and limits are set by the service.
            byte[] bytesRevert = Service.GetService().ShopPuRenoticeFindByPageIndex(bytesCondition, pageIndex, pageSize);
            DataSet ds = ZipService.Decompress2DataSet(bytesRevert);
            return ds.Tables[0];
        }

        #endregion
        #region FindCount
        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] bytesCondition = ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().ShopPuRenoticeFindCount(bytesCondition);
         }

        #endregion
        #region Post
        public static int Post(string puReceiptID,string userNo)
        {
            return Service.GetService().MathodRoutingPost(52, puReceiptID, userNo);
        }

        #endregion

        #region GetPrintDataByID
        public static DataSet GetPrintDataByID(string puReceiptID)
        {
            byte[] bytesRevert = Service.GetService().MathodRoutingGetPrintDataByID(52, puReceiptID);
            return ZIP.DecompressDS(bytesRevert);
        }
        #endregion
    }

   

}
