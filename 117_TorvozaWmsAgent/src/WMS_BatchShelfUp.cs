/*
 * Client-side wrappers for batch shelf-up bills. Each static method forwards its arguments to the
 * WMS service object from Service.GetWmsService() and converts between DataSets and compressed
 * bytes. Outgoing sets are packed with Torvoza.Core.ZipService.CompressFromDataSet and replies are
 * unpacked with Decompress2DataSet. The exception is the stock-in type lookup, which uses
 * RegentZip.ZIP and returns null when nothing comes back. No state is kept between calls, and the
 * two-argument SelectPureceipt overloads forward to the three-argument ones with an empty receipt
 * ID.
 */
using System.Data;

namespace Torvoza.Wms.Agent
{
    public class WMS_BatchShelfUp
    {
        /// <summary>
        /// Reads the lookup table "WMS_BatchStockInType" through GetTableData. A null byte array,
        /// or a null from DecompressDS, yields null instead of a table, so callers must check
        /// before using the result.
        /// </summary>
        public static DataTable GetBatchStockInType()
        {
            byte[] result = Service.GetWmsService().GetTableData("WMS_BatchStockInType");
            if (result == null) return null;
            DataSet ds = RegentZip.ZIP.DecompressDS(result);
            if (ds == null) return null;
            return ds.Tables[0];
        }

        public static string GetNewBillNo()
        {
            // Asks the service for the next bill number, passing the table name WMS_BatchShelfUp
            // and its key column BatchShelfUpID together with fixed first and last arguments.
            return Service.GetWmsService().GetNewBillNo("U", "WMS_BatchShelfUp", "BatchShelfUpID", "");
        }

        public static DataSet SelectByID(string batchShelfUpID)
        {
            byte[] result = Service.GetWmsService().WMS_BatchShelfUpSelectByID(batchShelfUpID);
            return Torvoza.Core.ZipService.Decompress2DataSet(result);
        }

        public static int DeleteByID(string batchShelfUpID, string userNo)
        {
            return Service.GetWmsService().WMS_BatchShelfUpDeleteByID(batchShelfUpID, userNo);
        }

        /// <summary>
        /// isModify and batchShelfUpID are passed through with the packed set, and the string reply
        /// is returned unchanged.
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string batchShelfUpID, string userNo)
        {
            return Service.GetWmsService().WMS_BatchShelfUpSave(Torvoza.Core.ZipService.CompressFromDataSet(ds), isModify, batchShelfUpID, userNo);
        }

        ///<summary>
        ///<para  >查询上架单</para>
        ///</summary>
        public static DataTable Find(DataTable dtCondition)
        {
            // When the condition table already belongs to a DataSet, that whole set, with all its
            // tables, is sent. Otherwise a copy is wrapped in a new DataSet so the caller's table
            // is not attached to it, since a DataTable can belong to only one DataSet. A null
            // condition leaves ds null and passes that on.
            DataSet ds = null;
            if (dtCondition != null)
            {
                ds = dtCondition.DataSet;
                if (ds == null)
                {
                    ds = new DataSet();
                    ds.Tables.Add(dtCondition.Copy());
                }
            }

            byte[] result = Service.GetWmsService().WMS_BatchShelfUpFind(Torvoza.Core.ZipService.CompressFromDataSet(ds));

            // The first table is taken with no check, so if the unpacked set is null or has no
            // tables, this line throws instead of returning null.
            return Torvoza.Core.ZipService.Decompress2DataSet(result).Tables[0];
        }

        public static int Post(string batchShelfUpID, string userNo)
        {
            return Service.GetWmsService().WMS_BatchShelfUpPost(batchShelfUpID, userNo);
        }

        public static DataTable SelectPureceipt1(string userNo, string warehouse_no)
        {
            // Forwards with an empty pureceiptID. The short forms of SelectPureceipt2 and
            // SelectPureceipt3 below do the same.
            return SelectPureceipt1(userNo, warehouse_no, "");
        }

        public static DataTable SelectPureceipt1(string userNo, string warehouse_no, string pureceiptID)
        {
            byte[] result = Service.GetWmsService().WMS_BatchShelfUpSelectPureceipt1(userNo, warehouse_no, pureceiptID);
            return Torvoza.Core.ZipService.Decompress2DataSet(result).Tables[0];
        }

        public static DataTable SelectPureceipt2(string userNo, string warehouse_no)
        {
            return SelectPureceipt2(userNo, warehouse_no, "");
        }

        public static DataTable SelectPureceipt2(string userNo, string warehouse_no, string pureceiptID)
        {
            byte[] result = Service.GetWmsService().WMS_BatchShelfUpSelectPureceipt2(userNo, warehouse_no, pureceiptID);
            return Torvoza.Core.ZipService.Decompress2DataSet(result).Tables[0];
        }

        public static DataTable SelectPureceipt3(string userNo, string warehouse_no)
        {
            return SelectPureceipt3(userNo, warehouse_no, "");
        }

        public static DataTable SelectPureceipt3(string userNo, string warehouse_no, string pureceiptID)
        {
            byte[] result = Service.GetWmsService().WMS_BatchShelfUpSelectPureceipt3(userNo, warehouse_no, pureceiptID);
            return Torvoza.Core.ZipService.Decompress2DataSet(result).Tables[0];
        }

        public static DataSet PureceiptSelectByID(string puReceiptID)
        {
            byte[] result = Service.GetWmsService().WMS_BatchShelfUpPureceiptSelectByID(puReceiptID);
            return Torvoza.Core.ZipService.Decompress2DataSet(result);
        }

        public static DataSet GetPrintDataByID(string batchShelfUpID)
        {
            byte[] result = Service.GetWmsService().WMS_BatchShelfUpGetPrintDataByID(batchShelfUpID);
            return Torvoza.Core.ZipService.Decompress2DataSet(result);
        }

        /// <summary>
        /// Packs the detail table the same way as Find (the owning set, or a copy in a new set) and
        /// returns the first table of the service reply unchecked.
        /// </summary>
        public static DataTable UpdateShelfByStock(string userNo, string warehouse_No, DataTable dtDetail)
        {
            DataSet ds = null;
            if (dtDetail != null)
            {
                ds = dtDetail.DataSet;
                if (ds == null)
                {
                    ds = new DataSet();
                    ds.Tables.Add(dtDetail.Copy());
                }
            }
            byte[] result = Service.GetWmsService().WMS_BatchShelfUpUpdateShelfByStock(userNo, warehouse_No, Torvoza.Core.ZipService.CompressFromDataSet(ds));
            return Torvoza.Core.ZipService.Decompress2DataSet(result).Tables[0];
        }

    }
}
