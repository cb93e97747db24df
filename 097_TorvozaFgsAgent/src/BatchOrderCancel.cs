using System;
using System.Data;
using LordaRen;


namespace Torvoza.Fgs.Agent
{
    public class BatchOrderCancel
    {

        public static DataSet SelectOrders(DataSet dsGoods, DataSet dsCustomer, string OrderType, DateTime OrderbeginDate, DateTime OrderendDate)
        {
            byte[] reGoods = null;
            byte[] reCustomer = null;
            if (dsGoods != null) reGoods = LordaRen.ZIP.CompressDS(dsGoods);
            if (dsCustomer != null) reCustomer = LordaRen.ZIP.CompressDS(dsCustomer);
            byte[] result = Service.GetFgsService().BatchOrderCancelSelectOrders(reGoods, reCustomer, OrderType, OrderbeginDate, OrderendDate);
            if (result == null) return null;
            return LordaRen.ZIP.DecompressDS(result);
        }
        public static DataSet QueryCancelDetail(DataSet dsOrderID, DataSet dsGoods)
        {
            byte[] reGoods = null;
            byte[] reOrderID = null;
            if (dsGoods != null) reGoods = LordaRen.ZIP.CompressDS(dsGoods);
            if (dsOrderID != null) reOrderID = LordaRen.ZIP.CompressDS(dsOrderID);

            byte[] result = Service.GetFgsService().BatchOrderCancelQueryCancelDetail(reOrderID, reGoods);
            return LordaRen.ZIP.DecompressDS(result);
        }
        public static DataSet Save(DataSet dsOrderCancel, DateTime cancel_Date, string manual_Id, String remark, string userNo)
        {
            byte[] reOrderCancel = null;
            if (dsOrderCancel != null) reOrderCancel = LordaRen.ZIP.CompressDS(dsOrderCancel);
            byte[] result = Service.GetFgsService().BatchOrderCancelSave(reOrderCancel, cancel_Date, manual_Id, remark, userNo);

            return LordaRen.ZIP.DecompressDS(result);
        }
    }
}
