/*
 * Sends smart-sorting requests to the Fgs service. Each method compresses only the DataSets it is
 * given, keeping the others as null arrays, and makes one service call. Query methods decompress
 * non-null replies and return null otherwise, while save methods return the service's string
 * unchanged. Each customer-horizontal method takes its own inputs and calls its own endpoint. The
 * two GetGoodsInformationBatchForCustomer overloads differ only by registerKey, which switches the
 * call to the Customer2 endpoint.
 */
using RegentZip;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    public class ScalarSmartSorting
    {
        /// <summary>
        /// This takes only orders and goods, with no warehouse or mode, unlike the horizontal
        /// variant below.
        /// </summary>
        public static DataSet SelectSortingData(DataSet dsOrders, DataSet dsGoods)
        {
            byte[] borders = null;
            byte[] bgoods = null;
            if (dsOrders != null)
                borders = ZIP.CompressDS(dsOrders);
            if (dsGoods != null)
                bgoods = ZIP.CompressDS(dsGoods);

            // Either array may be null when its DataSet was not supplied.
            byte[] bs = Service.GetFgsService().ScalarSmartSortingSelectSortingData(borders, bgoods);

            if (bs == null)
                return null;

            return ZIP.DecompressDS(bs);
        }

        public static DataSet SelectSortingDataForCustomerHorizontal(string warehouse_no, DataSet dsOrders, DataSet dsGoods, string AssignScalarID, string Mode)
        {
            byte[] borders = null;
            byte[] bgoods = null;
            if (dsOrders != null)
                borders = ZIP.CompressDS(dsOrders);
            if (dsGoods != null)
                bgoods = ZIP.CompressDS(dsGoods);

            // warehouse_no, AssignScalarID and Mode are forwarded unchanged around the two
            // compressed sets.
            byte[] bs = Service.GetFgsService().ScalarSmartSortingSelectSortingDataForCustomerHorizontal(warehouse_no, borders, bgoods, AssignScalarID, Mode);

            if (bs == null)
                return null;

            return ZIP.DecompressDS(bs);
        }

        public static DataSet GetGoodsInformationBatchForCustomer(string warehouse_no, DataSet dsInformation, DataSet dsDetailData, string AssignScalarID, string Mode)
        {
            byte[] binformation = null;
            byte[] bdata = null;
            if (dsInformation != null)
                binformation = ZIP.CompressDS(dsInformation);
            if (dsDetailData != null)
                bdata = ZIP.CompressDS(dsDetailData);

            // This overload has no registerKey and calls the first batch endpoint.
            byte[] bs = Service.GetFgsService().ScalarSmartSortingGetGoodsInformationBatchForCustomer(warehouse_no, binformation, bdata, AssignScalarID, Mode);

            if (bs == null)
                return null;

            return ZIP.DecompressDS(bs);
        }

        public static DataSet GetGoodsInformationBatchForCustomer(string warehouse_no, DataSet dsInformation, DataSet dsDetailData, string AssignScalarID, string Mode, string registerKey)
        {
            byte[] binformation = null;
            byte[] bdata = null;
            if (dsInformation != null)
                binformation = ZIP.CompressDS(dsInformation);
            if (dsDetailData != null)
                bdata = ZIP.CompressDS(dsDetailData);

            // registerKey is forwarded as a plain string to the separate Customer2 endpoint.
            byte[] bs = Service.GetFgsService().ScalarSmartSortingGetGoodsInformationBatchForCustomer2(warehouse_no, binformation, bdata, AssignScalarID, Mode, registerKey);

            if (bs == null)
                return null;

            return ZIP.DecompressDS(bs);
        }


        /// <summary>
        /// Here warehouse_no comes after the three DataSets, unlike the other methods, so
        /// positional callers must follow this order.
        /// </summary>
        public static DataSet GetGoodsInformationBatchForCustomerHorizontal(DataSet dsInformation, DataSet dsOrder, DataSet dsDetailData, string warehouse_no, string AssignScalarID, string Mode)
        {
            byte[] border = null;
            byte[] binformation = null;
            byte[] bdata = null;
            if (dsOrder != null)
                border = ZIP.CompressDS(dsOrder);
            if (dsInformation != null)
                binformation = ZIP.CompressDS(dsInformation);
            if (dsDetailData != null)
                bdata = ZIP.CompressDS(dsDetailData);

            // Arguments reach the service in this method's parameter order, with information
            // before order.
            byte[] bs = Service.GetFgsService().ScalarSmartSortingGetGoodsInformationBatchForCustomerHorizontal(binformation, border, bdata, warehouse_no, AssignScalarID, Mode);

            if (bs == null)
                return null;

            return ZIP.DecompressDS(bs);
        }

        /// <summary>
        /// 返回智能排序方案数据
        /// </summary>
        public static DataSet SelectSmartSortingList(string userNo)
        {
            // A null reply becomes null, as with the other queries.
            byte[] bs = Service.GetFgsService().ScalarSmartSortingSelectSmartSortingList(userNo);
            if (bs == null)
                return null;
            return ZIP.DecompressDS(bs);
        }

        public static string SaveSmartSorting(DataSet dsSmartSorting)
        {
            byte[] bsmart = null;
            if (dsSmartSorting != null)
                bsmart = ZIP.CompressDS(dsSmartSorting);

            // The returned string is passed through from the service without inspection.
            return Service.GetFgsService().ScalarSmartSortingSaveSmartSorting(bsmart);
        }

        public static string SaveSmartSortingForCustomerHorizontal(DataSet dsSmartSorting, DataSet dsOrders)
        {
            byte[] borders = null;
            if (dsOrders != null)
                borders = ZIP.CompressDS(dsOrders);

            byte[] bsmart = null;
            if (dsSmartSorting != null)
                bsmart = ZIP.CompressDS(dsSmartSorting);

            // The sorting scheme is sent first and the orders second, although the orders are
            // compressed first.
            return Service.GetFgsService().ScalarSmartSortingSaveSmartSortingForCustomerHorizontal(bsmart, borders);
        }


        public static DataSet FindOrders(DataSet dsCondition)
        {
            byte[] bcondition = null;
            if (dsCondition != null)
                bcondition = ZIP.CompressDS(dsCondition);

            // A null condition is sent as a null array, so what it matches is decided by the
            // service.
            byte[] bresult = Service.GetFgsService().ScalarSmartSortingFindOrders(bcondition);

            // The full DataSet is returned, not just its first table, and a null reply gives null.
            if (bresult == null)
                return null;

            return ZIP.DecompressDS(bresult);
        }

    }
}
