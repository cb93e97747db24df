/*
 * Sends owe-order sorting requests to the Fgs service. Each method compresses only the input
 * DataSets it is given, leaving the rest as null byte arrays, and makes one service call. Query
 * methods decompress the reply, but only when it is not null, and otherwise return null. Save
 * methods return the service's string unchanged. The customer-horizontal variants take the same
 * inputs as their plain counterparts but call separate endpoints.
 */
using RegentZip;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    public class ScalarSmartOweSorting
    {
        /// <summary>
        /// 智能欠单排序
        /// </summary>
        public static DataSet SelectSortingData(string warehouse_no, DataSet dsCustomer, DataSet dsGoods, DataSet dsFindCondition, DataSet dsInformation, string AssignScalarID, string Mode)
        {
            // Each array starts as null and is filled only when its DataSet is supplied, so a
            // missing input reaches the service as null rather than as an empty set.
            byte[] bgoods = null;
            byte[] bcustomer = null;
            byte[] binformation = null;
            byte[] bFindCondition = null;

            if (dsGoods != null)
                bgoods = ZIP.CompressDS(dsGoods);
            if (dsCustomer != null)
                bcustomer = ZIP.CompressDS(dsCustomer);
            if (dsInformation != null)
                binformation = ZIP.CompressDS(dsInformation);
            if (dsFindCondition != null)
                bFindCondition = ZIP.CompressDS(dsFindCondition);
            // The arrays go to the service in the same order as this method's DataSet parameters:
            // customer, goods, condition, information. The order in which they were compressed
            // does not matter.
            byte[] bs = Service.GetFgsService().ScalarSmartOweSortingSelectSortingData(warehouse_no, bcustomer, bgoods, bFindCondition, binformation, AssignScalarID, Mode);

            // A null reply is passed back as null, so callers must check before reading tables.
            if (bs == null)
                return null;

            return ZIP.DecompressDS(bs);
        }

        /// <summary>
        /// 智能欠单排序
        /// </summary>
        public static DataSet SelectSortingDataForCustomerHorizontal(string warehouse_no, DataSet dsCustomer, DataSet dsGoods, DataSet dsFindCondition, DataSet dsInformation, string AssignScalarID, string Mode)
        {
            byte[] bgoods = null;
            byte[] bcustomer = null;
            byte[] binformation = null;
            byte[] bFindCondition = null;

            // Each if governs only the single statement after it, even where two share a line.
            // Goods, customer and information are each compressed only when they are non-null.
            if (dsGoods != null)
                bgoods = ZIP.CompressDS(dsGoods); if (dsCustomer != null)
                bcustomer = ZIP.CompressDS(dsCustomer); if (dsInformation != null)
                binformation = ZIP.CompressDS(dsInformation);
            if (dsFindCondition != null)
                bFindCondition = ZIP.CompressDS(dsFindCondition);

            // This call has the same argument order as SelectSortingData but goes to the
            // customer-horizontal endpoint.
            byte[] bs = Service.GetFgsService().ScalarSmartOweSortingSelectSortingDataForCustomerHorizontal(warehouse_no, bcustomer, bgoods, bFindCondition, binformation, AssignScalarID, Mode);

            if (bs == null)
                return null;

            return ZIP.DecompressDS(bs);
        }


        /// <summary>
        /// 返回智能排序方案数据
        /// </summary>
        public static DataSet SelectSmartSortingList(string userNo)
        {
            // The user number is forwarded unchanged, and a null reply becomes null.
            byte[] bs = Service.GetFgsService().ScalarSmartOweSortingSelectSmartSortingList(userNo);
            if (bs == null)
                return null;
            return ZIP.DecompressDS(bs);
        }

        public static string SaveSmartSorting(DataSet dsSmartSorting)
        {
            byte[] bsmart = null;
            // A null dsSmartSorting is sent as a null array, and the returned string comes
            // straight from the service.
            if (dsSmartSorting != null)
                bsmart = ZIP.CompressDS(dsSmartSorting);

            return Service.GetFgsService().ScalarSmartOweSortingSaveSmartSorting(bsmart);
        }

        public static string SaveSmartSortingForCustomerHorizontal(DataSet dsSmartSorting, DataSet dsCustomer)
        {
            byte[] bcustomer = null;
            if (dsCustomer != null)
                bcustomer = ZIP.CompressDS(dsCustomer);

            byte[] bsmart = null;
            if (dsSmartSorting != null)
                bsmart = ZIP.CompressDS(dsSmartSorting);

            // The sorting scheme goes first and the customer set second, the reverse of the order
            // in which they were compressed.
            return Service.GetFgsService().ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontal(bsmart, bcustomer);
        }

        /// <summary>
        /// This has the same shape as SelectSortingData without the information set, and its
        /// replies follow the same null rule.
        /// </summary>
        public static DataSet GetOweAndUsableStockData(string warehouse_no, DataSet dsCustomer, DataSet dsGoods, DataSet dsFindCondition, string AssignScalarID, string Mode)
        {
            byte[] bcustomer = null;
            byte[] bgoods = null;
            byte[] bFindCondition = null;
            if (dsCustomer != null)
                bcustomer = ZIP.CompressDS(dsCustomer);
            if (dsGoods != null)
                bgoods = ZIP.CompressDS(dsGoods);
            if (dsFindCondition != null)
                bFindCondition = ZIP.CompressDS(dsFindCondition);

            byte[] bs = Service.GetFgsService().ScalarSmartOweSortingGetOweAndUsableStockData(warehouse_no, bcustomer, bgoods, bFindCondition, AssignScalarID, Mode);

            if (bs == null)
                return null;

            return ZIP.DecompressDS(bs);
        }
    }
}
