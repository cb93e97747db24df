/*
 * Client-side wrappers for order-based sorting: order lookup, customer credit queries, goods
 * information, sorting data, saving and listing saved sortings, and stock occupancy. Most methods
 * compress each non-null DataSet with ZIP.CompressDS, pass null for each null one, and call a
 * SmartSorting method on the service from Service.GetService(). A null byte reply becomes a null
 * DataSet; any other reply is decompressed with ZIP.DecompressDS. Several overloads only supply
 * defaults and delegate, so the work for those names happens in the longest overload.
 * GetStockOccupy stands apart: it calls General.InvokeMemberZip with the business-logic assembly
 * and type named by strings, compressing its condition with ZipService.CompressBigData.
 */
namespace Torvoza.Sorting.Agent
{
    using System;
    using System.Data;
    using Torvoza.Core;
    using Torvoza.General.Agent;
    using RegentZip;

    public class SmartSorting
    {
        /// <summary>
        /// dsCondition is optional; a null condition is sent as a null buffer and is not replaced
        /// by an empty DataSet.
        /// </summary>
        public static DataSet FindOrders(DataSet dsCondition)
        {
            byte[] conditionBuffer = null;
            if (dsCondition != null)
            {
                conditionBuffer = ZIP.CompressDS(dsCondition);
            }
            byte[] buffer = Service.GetService().SmartSortingFindOrders(conditionBuffer);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Batch form of GetCreditInformation: all customers go as one compressed DataSet in a
        /// single service call, rather than one call per customer_id.
        /// </summary>
        public static DataSet GetCreditInformationByBatch(DataSet dsCustomer)
        {
            byte[] customerBuffer = null;
            if (dsCustomer != null)
            {
                customerBuffer = ZIP.CompressDS(dsCustomer);
            }
            byte[] buffer = Service.GetService().SmartSortingGetCreditInformationByBatch(customerBuffer);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// customer_id goes as a plain string, and nothing is compressed on the way out.
        /// </summary>
        public static DataSet GetCreditInformation(string customer_id)
        {
            byte[] buffer = Service.GetService().SmartSortingGetCreditInformation(customer_id);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Only dsInformation is compressed. The order, warehouse, customer, goods, colour and
        /// length keys follow as strings in a fixed order, and because all of them are strings,
        /// swapping two would not be caught at compile time.
        /// </summary>
        public static DataSet GetGoodsInformationForCustomer(DataSet dsInformation, string orderId, string warehouse_no, string customer_id, string goods_No, string colorId, string goodsLong)
        {
            byte[] informationBuffer = null;
            if (dsInformation != null)
            {
                informationBuffer = ZIP.CompressDS(dsInformation);
            }
            byte[] buffer = Service.GetService().SmartSortingGetGoodsInformationForCustomer(informationBuffer, orderId, warehouse_no, customer_id, goods_No, colorId, goodsLong);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Supplies a null filter and forwards to the five-argument overload.
        /// </summary>
        public static DataSet GetGoodsInformationBatchForCustomer(string warehouse_no, DataSet dsInformation, DataSet dsDetailData, string registerKey)
        {
            return GetGoodsInformationBatchForCustomer(warehouse_no, dsInformation, dsDetailData, registerKey, null);
        }

        /// <summary>
        /// The most complete overload, reached by the shorter ones. For example, the three-argument
        /// call becomes (warehouse_no, dsInformation, dsDetailData, string.Empty) and then (...,
        /// string.Empty, null), so it sends an empty registerKey and a null filter buffer to
        /// SmartSortingGetGoodsInformationBatchForCustomer2.
        /// </summary>
        public static DataSet GetGoodsInformationBatchForCustomer(string warehouse_no, DataSet dsInformation, DataSet dsDetailData, string registerKey, DataSet dsFilter)
        {
            byte[] informationBuffer = null;
            if (dsInformation != null)
            {
                informationBuffer = ZIP.CompressDS(dsInformation);
            }
            byte[] detailDataBuffer = null;
            if (dsDetailData != null)
            {
                detailDataBuffer = ZIP.CompressDS(dsDetailData);
            }
            byte[] filterBuffer = null;
            if (dsFilter != null)
            {
                filterBuffer = ZIP.CompressDS(dsFilter);
            }
            byte[] buffer = Service.GetService().SmartSortingGetGoodsInformationBatchForCustomer2(warehouse_no, informationBuffer, detailDataBuffer, registerKey, filterBuffer);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Supplies an empty registerKey, not null; the four-argument overload then adds the null
        /// filter.
        /// </summary>
        public static DataSet GetGoodsInformationBatchForCustomer(string warehouse_no, DataSet dsInformation, DataSet dsDetailData)
        {
            return GetGoodsInformationBatchForCustomer(warehouse_no, dsInformation, dsDetailData, string.Empty);
        }

        /// <summary>
        /// Orders and goods are both optional and are compressed only when present.
        /// </summary>
        public static DataSet SelectSortingData(string warehouse_no, DataSet dsOrders, DataSet dsGoods)
        {
            byte[] ordersBuffer = null;
            if (dsOrders != null)
            {
                ordersBuffer = ZIP.CompressDS(dsOrders);
            }
            byte[] goodsBuffer = null;
            if (dsGoods != null)
            {
                goodsBuffer = ZIP.CompressDS(dsGoods);
            }
            byte[] buffer = Service.GetService().SmartSortingSelectSortingData(warehouse_no, ordersBuffer, goodsBuffer);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// A single-customer credit query that, like GetCreditInformation, sends the ID as a string
        /// and decompresses the reply.
        /// </summary>
        public static DataSet GetCreditInformationForCustomerHorizontal(string customer_id)
        {
            byte[] buffer = Service.GetService().SmartSortingGetCreditInformationForCustomerHorizontal(customer_id);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Two compressed DataSets are followed by four string keys. size is the extra key compared
        /// with GetGoodsInformationForCustomer, which instead takes orderId, warehouse and
        /// customer_id strings.
        /// </summary>
        public static DataSet GetGoodsInformationForCustomerHorizontal(DataSet dsInformation, DataSet dsCustomer, string goods_No, string colorId, string goodsLong, string size)
        {
            byte[] informationBuffer = null;
            if (dsInformation != null)
            {
                informationBuffer = ZIP.CompressDS(dsInformation);
            }
            byte[] customerBuffer = null;
            if (dsCustomer != null)
            {
                customerBuffer = ZIP.CompressDS(dsCustomer);
            }
            byte[] buffer = Service.GetService().SmartSortingGetGoodsInformationForCustomerHorizontal(informationBuffer, customerBuffer, goods_No, colorId, goodsLong, size);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Calls the ForCustomerHorizontal service method. The four-argument overload below adds
        /// dsFilter and calls ForCustomerHorizontal2, and neither delegates to the other, so a
        /// change to one must be repeated in the other.
        /// </summary>
        public static DataSet GetGoodsInformationBatchForCustomerHorizontal(DataSet dsInformation, DataSet dsOrder, DataSet dsDetailData)
        {
            byte[] informationBuffer = null;
            if (dsInformation != null)
            {
                informationBuffer = ZIP.CompressDS(dsInformation);
            }
            byte[] orderBuffer = null;
            if (dsOrder != null)
            {
                orderBuffer = ZIP.CompressDS(dsOrder);
            }
            byte[] detailDataBuffer = null;
            if (dsDetailData != null)
            {
                detailDataBuffer = ZIP.CompressDS(dsDetailData);
            }
            byte[] buffer = Service.GetService().SmartSortingGetGoodsInformationBatchForCustomerHorizontal(informationBuffer, orderBuffer, detailDataBuffer);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        public static DataSet GetGoodsInformationBatchForCustomerHorizontal(DataSet dsInformation, DataSet dsOrder, DataSet dsDetailData, DataSet dsFilter)
        {
            byte[] informationBuffer = null;
            if (dsInformation != null)
            {
                informationBuffer = ZIP.CompressDS(dsInformation);
            }
            byte[] orderBuffer = null;
            if (dsOrder != null)
            {
                orderBuffer = ZIP.CompressDS(dsOrder);
            }
            byte[] detailDataBuffer = null;
            if (dsDetailData != null)
            {
                detailDataBuffer = ZIP.CompressDS(dsDetailData);
            }
            byte[] filterBuffer = null;
            if (dsFilter != null)
            {
                filterBuffer = ZIP.CompressDS(dsFilter);
            }
            byte[] buffer = Service.GetService().SmartSortingGetGoodsInformationBatchForCustomerHorizontal2(informationBuffer, orderBuffer, detailDataBuffer, filterBuffer);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// registerKey goes to the service as given; the three-argument overload below passes
        /// string.Empty.
        /// </summary>
        public static DataSet SelectSortingDataForCustomerHorizontal(string warehouse_no, DataSet dsOrders, DataSet dsGoods, string registerKey)
        {
            byte[] ordersBuffer = null;
            if (dsOrders != null)
            {
                ordersBuffer = ZIP.CompressDS(dsOrders);
            }
            byte[] goodsBuffer = null;
            if (dsGoods != null)
            {
                goodsBuffer = ZIP.CompressDS(dsGoods);
            }
            byte[] buffer = Service.GetService().SmartSortingSelectSortingDataForCustomerHorizontal(warehouse_no, ordersBuffer, goodsBuffer, registerKey);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Supplies string.Empty as registerKey and forwards to the four-argument overload.
        /// </summary>
        public static DataSet SelectSortingDataForCustomerHorizontal(string warehouse_no, DataSet dsOrders, DataSet dsGoods)
        {
            return SelectSortingDataForCustomerHorizontal(warehouse_no, dsOrders, dsGoods, string.Empty);
        }

        /// <summary>
        /// Credit for several customers at once, taken from one compressed customer DataSet.
        /// </summary>
        public static DataSet GetCreditInformationForMultipleCustomer(DataSet dsCustomer)
        {
            byte[] customerBuffer = null;
            if (dsCustomer != null)
            {
                customerBuffer = ZIP.CompressDS(dsCustomer);
            }
            byte[] buffer = Service.GetService().SmartSortingGetCreditInformationForMultipleCustomer(customerBuffer);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Same pattern as the multiple-customer query, but keyed by orders and calling
        /// SmartSortingGetCreditInformationForMultipleOrders.
        /// </summary>
        public static DataSet GetCreditInformationForMultipleOrders(DataSet dsOrders)
        {
            byte[] ordersBuffer = null;
            if (dsOrders != null)
            {
                ordersBuffer = ZIP.CompressDS(dsOrders);
            }
            byte[] buffer = Service.GetService().SmartSortingGetCreditInformationForMultipleOrders(ordersBuffer);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Unlike the other sorting families, this Save takes no type argument; the string reply is
        /// returned unchecked.
        /// </summary>
        public static string Save(string warehouse_no, DateTime sortingDate, DataSet dsData, string userNo, string manual_id, string remark)
        {
            byte[] buffer = null;
            if (dsData != null)
            {
                buffer = ZIP.CompressDS(dsData);
            }
            return Service.GetService().SmartSortingSave(warehouse_no, sortingDate, buffer, userNo, manual_id, remark);
        }

        /// <summary>
        /// Orders are sent before the sorting data, after warehouse and date, and each DataSet is
        /// compressed only when non-null.
        /// </summary>
        public static string SaveForCustomerHorizontal(string warehouse_no, DateTime sortingDate, DataSet dsOrders, DataSet dsData, string userNo, string manual_id, string remark)
        {
            byte[] ordersBuffer = null;
            if (dsOrders != null)
            {
                ordersBuffer = ZIP.CompressDS(dsOrders);
            }
            byte[] dataBuffer = null;
            if (dsData != null)
            {
                dataBuffer = ZIP.CompressDS(dsData);
            }
            return Service.GetService().SmartSortingSaveForCustomerHorizontal(warehouse_no, sortingDate, ordersBuffer, dataBuffer, userNo, manual_id, remark);
        }

        /// <summary>
        /// Sends the user number and applies the usual null-or-decompress rule to the reply.
        /// </summary>
        public static DataSet SelectSmartSortingList(string userNo)
        {
            byte[] buffer = Service.GetService().SmartSortingSelectSmartSortingList(userNo);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        public static DataSet SelectSmartSortingByID(string smartSortingID)
        {
            byte[] buffer = Service.GetService().SmartSortingSelectSmartSortingByID(smartSortingID);
            if (buffer == null)
            {
                return null;
            }
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// Returns nothing, so a failure shows only as an exception from the service call.
        /// </summary>
        public static void DeleteByID(string smartSortingID)
        {
            Service.GetService().SmartSortingDeleteByID(smartSortingID);
        }

        /// <summary>
        /// Takes no input and passes the service's string straight back.
        /// </summary>
        public static string GetNewBillNo()
        {
            return Service.GetService().SmartSortingGetNewBillNo();
        }

        /// <summary>
        /// A null dsSmartSorting is sent as a null buffer.
        /// </summary>
        public static string SaveSmartSorting(DataSet dsSmartSorting)
        {
            byte[] buffer = null;
            if (dsSmartSorting != null)
            {
                buffer = ZIP.CompressDS(dsSmartSorting);
            }
            return Service.GetService().SmartSortingSaveSmartSorting(buffer);
        }

        /// <summary>
        /// The buffers are built orders first but passed smart-sorting first, matching the
        /// service's parameter order.
        /// </summary>
        public static string SaveSmartSortingForCustomerHorizontal(DataSet dsSmartSorting, DataSet dsOrders)
        {
            byte[] ordersBuffer = null;
            if (dsOrders != null)
            {
                ordersBuffer = ZIP.CompressDS(dsOrders);
            }
            byte[] smartSortingBuffer = null;
            if (dsSmartSorting != null)
            {
                smartSortingBuffer = ZIP.CompressDS(dsSmartSorting);
            }
            return Service.GetService().SmartSortingSaveSmartSortingForCustomerHorizontal(smartSortingBuffer, ordersBuffer);
        }

        /// <summary>
        /// The only method here that bypasses Service.GetService(). The condition is compressed
        /// with ZipService.CompressBigData without a null check, and the result comes straight from
        /// InvokeMemberZip with no null check in this method.
        /// </summary>
        public static DataSet GetStockOccupy(DataSet dsCondition)
        {
            byte[] chArray = ZipService.CompressBigData(dsCondition);
            object[] parameters = new object[] { chArray };
            return General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.SmartSorting", "GetStockOccupy", parameters);
        }
    }
}
