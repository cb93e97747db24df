/*
 * Wraps three service calls, SelectOrders, Calculate and BuildPurchase, forwarding each to
 * Service.GetFgsService() with DataSets compressed by RegentZip's ZIP.CompressDS. A null DataSet
 * argument is sent as a null byte array rather than being compressed. SelectOrders and Calculate
 * return null when the service replies with null; otherwise they decompress the reply with
 * ZIP.DecompressDS. BuildPurchase returns the service's string directly.
 */
using System;
using System.Data;
using System.Web.Services;

using RegentZip;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    public class OrderToPurchasePM
    {
        public static DataSet SelectOrders(DataSet dsGoods, DataSet dsCustomer, string OrderType, DateTime OrderbeginDate, DateTime OrderendDate, DateTime DeliverBeginDate, DateTime DeliverEndDate)
        {
            byte[] buffGoods = null;
            byte[] buffCustomer = null;
            if (dsGoods != null)
                buffGoods = ZIP.CompressDS(dsGoods);
            if (dsCustomer != null)
                buffCustomer = ZIP.CompressDS(dsCustomer);

            byte[] buffResult = Service.GetFgsService().OrderToPurchasePMSelectOrders(buffGoods, buffCustomer, OrderType, OrderbeginDate, OrderendDate, DeliverBeginDate, DeliverEndDate);
            // This is tested before DecompressDS, so a null reply reaches the caller as null
            // instead of being handed to the decompressor.
            if (buffResult == null)
                return null;

            return ZIP.DecompressDS(buffResult);
        }

        public static DataSet Calculate(DataSet dsOrders, DataSet dsGoods, DateTime delivery_date, string supply_no, int pricetype, decimal discount)
        {
            byte[] buffGoods = null;
            if (dsGoods != null)
                buffGoods = ZIP.CompressDS(dsGoods);

            byte[] buffOrders = null;
            if (dsOrders != null)
                buffOrders = ZIP.CompressDS(dsOrders);

            byte[] buffResult = Service.GetFgsService().OrderToPurchasePMCalculate(buffOrders, buffGoods, delivery_date, supply_no, pricetype, discount);
            if (buffResult == null)
                return null;

            return ZIP.DecompressDS(buffResult);
        }

        public static string BuildPurchase(DataSet dsData, DataSet dsOrders, DateTime purch_Date, DateTime delivery_date, string manual_id, string supply_no, string company_id, string kind, string remark, string userNo)
        {
            byte[] buffData = null;
            // dsData and dsOrders are compressed separately, so the service gets two byte arrays,
            // each null when its DataSet was null.
            if (dsData != null)
                buffData = ZIP.CompressDS(dsData);

            byte[] buffOrders = null;
            if (dsOrders != null)
                buffOrders = ZIP.CompressDS(dsOrders);

            return Service.GetFgsService().OrderToPurchasePMBuildPurchase(buffData, buffOrders, purch_Date, delivery_date, manual_id, supply_no, company_id, kind, remark, userNo);
        }

    }
}
