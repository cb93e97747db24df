/*
 * Wraps the OrderToPurchaseSM service operations in the same select, calculate and build-purchase
 * pattern as the PM wrappers, and adds CheckData and BuildBatchPurchase. Each method compresses
 * its DataSet arguments with ZIP.CompressDS and sends null for any argument that is null. It then
 * calls Service.GetFgsService() and turns a byte reply back into a DataSet with ZIP.DecompressDS.
 * SelectOrders and Calculate return null for a null reply. CheckData and BuildBatchPurchase hand
 * the reply to DecompressDS without that test, and BuildPurchase returns the service's string as
 * is.
 */
using System;
using System.Data;
using System.Web.Services;

using RegentZip;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    public class OrderToPurchaseSM
    {
        public static DataSet CheckData(DataSet dsOrder, DataSet dsGoods)
        {
            // Both DataSets are optional. The service receives the order bytes first and the goods
            // bytes second, matching this method's parameter order.
            byte[] buffGoods = null;
            byte[] buffOrder = null;
            if (dsGoods != null)
                buffGoods = ZIP.CompressDS(dsGoods);
            if (dsOrder != null)
                buffOrder = ZIP.CompressDS(dsOrder);
            
            byte[] buffChecked = Service.GetFgsService().OrderToPurchaseSMCheckData(buffOrder, buffGoods);
            // There is no null test here, unlike SelectOrders and Calculate, so the reply goes to
            // DecompressDS whatever it is.
            return ZIP.DecompressDS(buffChecked);
        }


        public static DataSet SelectOrders(DataSet dsGoods, DataSet dsCustomer, string OrderType, DateTime OrderbeginDate, DateTime OrderendDate, DateTime DeliverBeginDate, DateTime DeliverEndDate)
        {
            byte[] buffGoods = null;
            byte[] buffCustomer = null;
            if (dsGoods != null)
                buffGoods = ZIP.CompressDS(dsGoods);
            if (dsCustomer != null)
                buffCustomer = ZIP.CompressDS(dsCustomer);

            byte[] buffResult = Service.GetFgsService().OrderToPurchaseSMSelectOrders(buffGoods, buffCustomer, OrderType, OrderbeginDate, OrderendDate, DeliverBeginDate, DeliverEndDate);
            if (buffResult == null)
                return null;

            return ZIP.DecompressDS(buffResult);
        }

        public static DataSet Calculate(DataSet dsOrders, DataSet dsGoods, DateTime delivery_date, string supply_no, int pricetype, decimal discount)
        {
            // Goods are compressed before orders, but the service call takes the orders first. The
            // order of these compression statements has no effect on the call.
            byte[] buffGoods = null;
            if (dsGoods != null)
                buffGoods = ZIP.CompressDS(dsGoods);

            byte[] buffOrders = null;
            if (dsOrders != null)
                buffOrders = ZIP.CompressDS(dsOrders);

            byte[] buffResult = Service.GetFgsService().OrderToPurchaseSMCalculate(buffOrders, buffGoods, delivery_date, supply_no, pricetype, discount);
            if (buffResult == null)
                return null;

            return ZIP.DecompressDS(buffResult);
        }

        public static string BuildPurchase(DataSet dsData, DataSet dsOrders, DateTime purch_Date, DateTime delivery_date, string manual_id, string supply_no, string company_id, string kind, string remark, string userNo)
        {
            // Takes the same arguments as BuildBatchPurchase, but returns the service's string
            // reply instead of a DataSet.
            byte[] buffData = null;
            if (dsData != null)
                buffData = ZIP.CompressDS(dsData);

            byte[] buffOrders = null;
            if (dsOrders != null)
                buffOrders = ZIP.CompressDS(dsOrders);

            return Service.GetFgsService().OrderToPurchaseSMBuildPurchase(buffData, buffOrders, purch_Date,delivery_date, manual_id,supply_no, company_id, kind, remark, userNo);
        }


        public static DataSet BuildBatchPurchase(DataSet dsData, DataSet dsOrders, DateTime purch_Date, DateTime delivery_date, string manual_id, string supply_no, string company_id, string kind, string remark, string userNo)
        {
            byte[] buffData = null;
            if (dsData != null)
                buffData = ZIP.CompressDS(dsData);

            byte[] buffOrders = null;
            if (dsOrders != null)
                buffOrders = ZIP.CompressDS(dsOrders);

            // The batch call replies with bytes, which are decompressed into a DataSet for the
            // caller.
            byte[] buffData1 = Service.GetFgsService().OrderToPurchaseSMBuildBatchPurchase(buffData, buffOrders, purch_Date, delivery_date, manual_id, supply_no, company_id, kind, remark, userNo);
            return ZIP.DecompressDS(buffData1);

        }
    }
}
