/*
 * Wraps the service calls for shortage-based sorting and for smart sorting bills. Each method
 * compresses only the DataSets it is given, leaving missing ones as null byte arrays, and sends
 * them to a matching SmartOweSorting service method. Fetch methods return null when the service
 * replies null, and otherwise unpack the reply with RegentZip.ZIP.DecompressDS. Overloads that
 * take a type string call the service's Ex variant, and the ForCustomerHorizontal methods use
 * separate service methods for the horizontal customer layout. Save methods return the service's
 * string unchanged.
 */
using System;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 配货单
    /// </summary>
    public class SmartOweSorting
    {
        /// <summary>
        /// 获取缺货数据集合
        /// </summary>
        /// <param name="warehouse_no">缺货地点</param>
        /// <param name="dsCustomer">客户基本信息</param>
        /// <param name="dsGoods">款号基本信息</param>
        /// <param name="dsFindCondition">过滤条件</param>
        /// <param name="dsInformation">附加条件</param>
        /// <returns></returns>
        public static DataSet SelectSortingData(string warehouse_no, DataSet dsCustomer,
            DataSet dsGoods, DataSet dsFindCondition, DataSet dsInformation)
        {
            // All four inputs are optional: each starts as null and is compressed only when its
            // DataSet is given, so the service receives null for any missing set.
            Byte[] compressDS_customer = null;
            Byte[] compressDS_goods = null;
            Byte[] compressDS_findCondition = null;
            Byte[] compressDS_information = null;
            if (dsCustomer != null)
                compressDS_customer = RegentZip.ZIP.CompressDS(dsCustomer);
            if (dsGoods != null)
                compressDS_goods = RegentZip.ZIP.CompressDS(dsGoods);
            if (dsFindCondition != null)
                compressDS_findCondition = RegentZip.ZIP.CompressDS(dsFindCondition);
            if (dsInformation != null)
                compressDS_information = RegentZip.ZIP.CompressDS(dsInformation);

            // The byte arrays must stay in the order customer, goods, find condition, information;
            // swapping two of them would still compile but send the wrong data.
            Byte[] retrunByte = Service.GetFgsService().SmartOweSortingSelectSortingData(warehouse_no, compressDS_customer, compressDS_goods, compressDS_findCondition,
                    compressDS_information);
            // A null reply is returned as null rather than unpacked.
            if (retrunByte == null) return null;
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }

        /// <summary>
        /// 获取缺货数据集合
        /// </summary>
        /// <param name="warehouse_no">缺货地点</param>
        /// <param name="dsCustomer">客户基本信息</param>
        /// <param name="dsGoods">款号基本信息</param>
        /// <param name="dsFindCondition">过滤条件</param>
        /// <param name="dsInformation">附加条件</param>
        /// <param name="type">分货方式</param>
        /// <returns></returns>
        public static DataSet SelectSortingData(string warehouse_no, DataSet dsCustomer,
            DataSet dsGoods, DataSet dsFindCondition, DataSet dsInformation,string type)
        {
            // Same null-tolerant packing as the overload without type.
            Byte[] compressDS_customer = null;
            Byte[] compressDS_goods = null;
            Byte[] compressDS_findCondition = null;
            Byte[] compressDS_information = null;
            if (dsCustomer != null)
                compressDS_customer = RegentZip.ZIP.CompressDS(dsCustomer);
            if (dsGoods != null)
                compressDS_goods = RegentZip.ZIP.CompressDS(dsGoods);
            if (dsFindCondition != null)
                compressDS_findCondition = RegentZip.ZIP.CompressDS(dsFindCondition);
            if (dsInformation != null)
                compressDS_information = RegentZip.ZIP.CompressDS(dsInformation);

            // Adding type sends the call to the Ex service method; everything else matches the
            // first overload.
            Byte[] retrunByte = Service.GetFgsService().SmartOweSortingSelectSortingDataEx(warehouse_no, compressDS_customer, compressDS_goods, compressDS_findCondition,
                    compressDS_information, type);
            // A null reply is returned as null.
            if (retrunByte == null) return null;
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }

        /// <summary>
        /// 获取客户横排分货缺货数据集合
        /// </summary>
        /// <param name="warehouse_no">缺货地点</param>
        /// <param name="dsCustomer">客户基本信息</param>
        /// <param name="dsGoods">款号基本信息</param>
        /// <param name="dsFindCondition">过滤条件</param>
        /// <param name="dsInformation">附加条件</param>
        /// <returns></returns>
        public static DataSet SelectSortingDataForCustomerHorizontal(string warehouse_no,
            DataSet dsCustomer, DataSet dsGoods, DataSet dsFindCondition, DataSet dsInformation)
        {
            // Horizontal variant: the packing is the same as SelectSortingData, and only the
            // service method differs.
            Byte[] compressDS_customer = null;
            Byte[] compressDS_goods = null;
            Byte[] compressDS_findCondition = null;
            Byte[] compressDS_information = null;
            if (dsCustomer != null)
                compressDS_customer = RegentZip.ZIP.CompressDS(dsCustomer);
            if (dsGoods != null)
                compressDS_goods = RegentZip.ZIP.CompressDS(dsGoods);
            if (dsFindCondition != null)
                compressDS_findCondition = RegentZip.ZIP.CompressDS(dsFindCondition);
            if (dsInformation != null)
                compressDS_information = RegentZip.ZIP.CompressDS(dsInformation);

            // The byte arrays keep the same customer, goods, condition, information order as the
            // vertical call.
            Byte[] retrunByte = Service.GetFgsService().SmartOweSortingSelectSortingDataForCustomerHorizontal(
                warehouse_no, compressDS_customer, compressDS_goods, compressDS_findCondition,
                    compressDS_information);
            // A null reply is returned as null.
            if (retrunByte == null) return null;
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }

        /// <summary>
        /// 获取客户横排分货缺货数据集合
        /// </summary>
        /// <param name="warehouse_no">缺货地点</param>
        /// <param name="dsCustomer">客户基本信息</param>
        /// <param name="dsGoods">款号基本信息</param>
        /// <param name="dsFindCondition">过滤条件</param>
        /// <param name="dsInformation">附加条件</param>
        /// <param name="type">分货方式</param>
        /// <returns></returns>
        public static DataSet SelectSortingDataForCustomerHorizontal(string warehouse_no,
            DataSet dsCustomer, DataSet dsGoods, DataSet dsFindCondition, DataSet dsInformation,string type)
        {
            // Same optional packing as the other overloads.
            Byte[] compressDS_customer = null;
            Byte[] compressDS_goods = null;
            Byte[] compressDS_findCondition = null;
            Byte[] compressDS_information = null;
            if (dsCustomer != null)
                compressDS_customer = RegentZip.ZIP.CompressDS(dsCustomer);
            if (dsGoods != null)
                compressDS_goods = RegentZip.ZIP.CompressDS(dsGoods);
            if (dsFindCondition != null)
                compressDS_findCondition = RegentZip.ZIP.CompressDS(dsFindCondition);
            if (dsInformation != null)
                compressDS_information = RegentZip.ZIP.CompressDS(dsInformation);

            // With type, the horizontal call goes to its Ex service method.
            Byte[] retrunByte = Service.GetFgsService().SmartOweSortingSelectSortingDataForCustomerHorizontalEx(
                warehouse_no, compressDS_customer, compressDS_goods, compressDS_findCondition,
                    compressDS_information, type);
            // A null reply is returned as null.
            if (retrunByte == null) return null;
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }

        /// <summary>
        /// 保存分货数据
        /// </summary>
        /// <param name="warehouse_no"></param>
        /// <param name="sortingDate"></param>
        /// <param name="type"></param>
        /// <param name="dsData"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public static String Save(string warehouse_no,DateTime sortingDate,string type,DataSet dsData,
            string userNo, string manual_id, string remark)
        {
            // dsData is optional and is sent as null when missing; the date, type, operator,
            // manual ID and remark are passed unchanged.
            Byte[] compress_data = null;
            if (dsData != null)
                compress_data = RegentZip.ZIP.CompressDS(dsData);
            // The result string comes straight from the service, with no unpacking.
            return Service.GetFgsService().SmartOweSortingSave(warehouse_no, sortingDate, type, compress_data,
                userNo, manual_id, remark);
        }

        /// <summary>
        /// 保存横排分货数据
        /// </summary>
        /// <param name="warehouse_no"></param>
        /// <param name="sortingDate"></param>
        /// <param name="type"></param>
        /// <param name="dsCustomer"></param>
        /// <param name="dsData"></param>
        /// <param name="userNo"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public static String SaveForCustomerHorizontal(string warehouse_no, DateTime sortingDate, string type, DataSet dsCustomer,DataSet dsData,DataSet dsPrice,
            string userNo,string manual_id, string remark)
        {
            // Three optional sets, each compressed only when given; the price set is taken only by
            // this horizontal save.
            Byte[] compress_dsCustomer = null;
            Byte[] compress_dsData = null;
            Byte[] compress_dsPrice = null;
            if (dsCustomer != null)
                compress_dsCustomer = RegentZip.ZIP.CompressDS(dsCustomer);
            if (dsData != null)
                compress_dsData = RegentZip.ZIP.CompressDS(dsData);
            if (dsPrice != null)
                compress_dsPrice = RegentZip.ZIP.CompressDS(dsPrice);
            // The arrays go in the order customer, data, price, matching the parameter order.
            return Service.GetFgsService().SmartOweSortingSaveForCustomerHorizontal(warehouse_no, sortingDate, type, compress_dsCustomer, compress_dsData, compress_dsPrice, userNo,
                manual_id, remark);
        }

        /// <summary>
        /// 获取智能分货单列表
        /// </summary>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static DataSet SelectSmartSortingList(string userNo)
        {
            // A null reply is returned as null.
            Byte[] retrunByte = Service.GetFgsService().SmartOweSortingSelectSmartSortingList(userNo);
            if (retrunByte == null) return null;
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }

        /// <summary>
        /// 获取指定ID的分货单
        /// </summary>
        /// <param name="smartSortingID"></param>
        /// <returns></returns>
        public static DataSet SelectSmartSortingByID(string smartSortingID)
        {
            // A null reply is returned as null; otherwise the stored sorting bill is unpacked.
            Byte[] retrunByte = Service.GetFgsService().SmartOweSortingSelectSmartSortingByID(smartSortingID);
            if (retrunByte == null) return null;
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }

        /// <summary>
        /// 删除指定ID的分货单
        /// </summary>
        /// <param name="smartSortingID"></param>
        public static void DeleteByID(string smartSortingID)
        {
            // Returns nothing, so the caller gets no status back from the delete.
            Service.GetFgsService().SmartOweSortingDeleteByID(smartSortingID);
        }
        /// <summary>
        /// 获取新单据号
        /// </summary>
        /// <returns></returns>
        public static string GetNewBillNo()
        {
            // The bill number is produced by the service; nothing is computed locally.
            return Service.GetFgsService().SmartOweSortingGetNewBillNo();
        }

        /// <summary>
        /// 保存智能分货单
        /// </summary>
        /// <param name="dsSmartSorting"></param>
        /// <returns></returns>
        public static String SaveSmartSorting(DataSet dsSmartSorting)
        {
            Byte[] compressDS_dsSmartSorting = null;
            // A null set is sent as a null byte array.
            if (dsSmartSorting != null) compressDS_dsSmartSorting = RegentZip.ZIP.CompressDS(dsSmartSorting);
            return Service.GetFgsService().SmartOweSortingSaveSmartSorting(compressDS_dsSmartSorting);
        }

        /// <summary>
        /// 保存智能分货横排的分货单
        /// </summary>
        /// <param name="dsSmartSorting"></param>
        /// <param name="dsCustomer"></param>
        /// <returns></returns>
        public static String SaveSmartSortingForCustomerHorizontal(DataSet dsSmartSorting, DataSet dsCustomer)
        {
            // Both sets are optional and are compressed only when given.
            Byte[] compress_dsCustomer = null;
            Byte[] compress_dsSmartSorting = null;
            if (dsCustomer != null)
                compress_dsCustomer = RegentZip.ZIP.CompressDS(dsCustomer);
            if (dsSmartSorting != null)
                compress_dsSmartSorting = RegentZip.ZIP.CompressDS(dsSmartSorting);
            // The service takes the sorting set first and the customer set second, the reverse of
            // this method's compression order.
            return Service.GetFgsService().SmartOweSortingSaveSmartSortingForCustomerHorizontal(compress_dsSmartSorting, compress_dsCustomer);
        }

        /// <summary>
        /// 快速分货获取误配数据
        /// </summary>
        /// <param name="warehouse_no"></param>
        /// <param name="dsCustomer"></param>
        /// <param name="dsGoods"></param>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static DataSet GetOweAndUsableStockData(string warehouse_no,
            DataSet dsCustomer, DataSet dsGoods, DataSet dsFindCondition)
        {
            // Only three optional sets are taken here, with no information set, unlike
            // SelectSortingData.
            Byte[] compressDS_customer = null;
            Byte[] compressDS_goods = null;
            Byte[] compressDS_findCondition = null;
            if (dsCustomer != null)
                compressDS_customer = RegentZip.ZIP.CompressDS(dsCustomer);
            if (dsGoods != null)
                compressDS_goods = RegentZip.ZIP.CompressDS(dsGoods);
            if (dsFindCondition != null)
                compressDS_findCondition = RegentZip.ZIP.CompressDS(dsFindCondition);
            
            // A dedicated service method takes warehouse, customer, goods and conditions in that
            // order.
            Byte[] retrunByte = Service.GetFgsService().SmartOweSortingGetOweAndUsableStockData(
                warehouse_no, compressDS_customer, compressDS_goods, compressDS_findCondition);
            // A null reply is returned as null.
            if (retrunByte == null) return null;
            return RegentZip.ZIP.DecompressDS(retrunByte);
        }
    }
}
