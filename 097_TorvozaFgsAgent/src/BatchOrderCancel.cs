/*
 * Wraps three batch order-cancel calls on the service from Service.GetFgsService: selecting
 * orders, loading cancel detail and saving the cancellation. A DataSet that is not null is
 * compressed with ZIP.CompressDS, and a null DataSet is sent as a null byte array. The service's
 * byte reply is decompressed back into a DataSet.
 */
using System;
using System.Data;
using RegentZip;


namespace Torvoza.Fgs.Agent
{
    public class BatchOrderCancel
    {

        public static DataSet SelectOrders(DataSet dsGoods, DataSet dsCustomer, string OrderType, DateTime OrderbeginDate, DateTime OrderendDate)
        {
            byte[] reGoods = null;
            byte[] reCustomer = null;
            if (dsGoods != null) reGoods = RegentZip.ZIP.CompressDS(dsGoods);
            if (dsCustomer != null) reCustomer = RegentZip.ZIP.CompressDS(dsCustomer);
            byte[] result = Service.GetFgsService().BatchOrderCancelSelectOrders(reGoods, reCustomer, OrderType, OrderbeginDate, OrderendDate);
            // Only SelectOrders checks the reply for null, and it returns null without calling
            // DecompressDS.
            if (result == null) return null;
            return RegentZip.ZIP.DecompressDS(result);
        }
        public static DataSet QueryCancelDetail(DataSet dsOrderID, DataSet dsGoods)
        {
            byte[] reGoods = null;
            byte[] reOrderID = null;
            if (dsGoods != null) reGoods = RegentZip.ZIP.CompressDS(dsGoods);
            if (dsOrderID != null) reOrderID = RegentZip.ZIP.CompressDS(dsOrderID);

            byte[] result = Service.GetFgsService().BatchOrderCancelQueryCancelDetail(reOrderID, reGoods);
            return RegentZip.ZIP.DecompressDS(result);
        }
        public static DataSet Save(DataSet dsOrderCancel, DateTime cancel_Date, string manual_Id, String remark, string userNo)
        {
            byte[] reOrderCancel = null;
            if (dsOrderCancel != null) reOrderCancel = RegentZip.ZIP.CompressDS(dsOrderCancel);
            byte[] result = Service.GetFgsService().BatchOrderCancelSave(reOrderCancel, cancel_Date, manual_Id, remark, userNo);

            return RegentZip.ZIP.DecompressDS(result);
        }
    }
}
