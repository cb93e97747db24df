/*
 * Wraps the smart owed-goods transfer calculations and saves on the sorting service. The methods
 * take a warehouse number, a scheme ID (AssignScalarID), a Mode string and up to four DataSets:
 * customer, goods, find conditions and information. Each non-null set is packed with
 * ZIP.CompressDS and sent in one call on the shared proxy, and any reply is unpacked with
 * ZIP.DecompressDS. A null reply becomes null. The ForCustomerHorizontal variants have the same
 * shape but call separate service methods.
 */
using System.Data;
using RegentZip;
using Torvoza.Sorting.Agent.SortingService;

namespace Torvoza.Sorting.Agent
{
    /// <summary>
    /// 智能欠货调拨单
    /// </summary>
    public class ScalarSmartOweSorting
    {
        /// <summary>
        /// 计算智能调拨
        /// </summary>
        /// <param name="warehouse_no"></param>
        /// <param name="dsCustomer"></param>
        /// <param name="dsGoods"></param>
        /// <param name="dsFindCondition"></param>
        /// <param name="dsInformation"></param>
        /// <param name="AssignScalarID"></param>
        /// <param name="Mode"></param>
        /// <returns></returns>
        public static DataSet SelectSortingData(string warehouse_no, DataSet dsCustomer, DataSet dsGoods, DataSet dsFindCondition, DataSet dsInformation, string AssignScalarID, string Mode)
        {
            // All four buffers start as null, so an omitted DataSet reaches the service as null.
            byte[] goodsBuffer = null;
            byte[] customerBuffer = null;
            byte[] informationBuffer = null;
            byte[] findBuffer = null;

            // The sets are packed in goods, customer, information, find order. Only the order of
            // arguments in the call below matters.
            if (dsGoods != null)
                goodsBuffer = ZIP.CompressDS(dsGoods);

            if (dsCustomer != null)
                customerBuffer = ZIP.CompressDS(dsCustomer);

            if (dsInformation != null)
                informationBuffer = ZIP.CompressDS(dsInformation);

            if (dsFindCondition != null)
                findBuffer = ZIP.CompressDS(dsFindCondition);

            // The order sent is warehouse, customer, goods, find, information, scheme ID, mode.
            // This matches this method's parameter order, not the packing order above.
            byte[] buffer = Service.GetService().ScalarSmartOweSortingSelectSortingData(warehouse_no, customerBuffer, goodsBuffer, findBuffer, informationBuffer, AssignScalarID, Mode);
            if (buffer == null) return null;
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// This has the same inputs and packing as SelectSortingData, but calls the
        /// customer-horizontal calculation.
        /// </summary>
        public static DataSet SelectSortingDataForCustomerHorizontal(string warehouse_no, DataSet dsCustomer, DataSet dsGoods, DataSet dsFindCondition, DataSet dsInformation, string AssignScalarID, string Mode)
        {
            byte[] goodsBuffer = null;
            byte[] customerBuffer = null;
            byte[] informationBuffer = null;
            byte[] findBuffer = null;

            if (dsGoods != null)
                goodsBuffer = ZIP.CompressDS(dsGoods);

            if (dsCustomer != null)
                customerBuffer = ZIP.CompressDS(dsCustomer);

            if (dsInformation != null)
                informationBuffer = ZIP.CompressDS(dsInformation);

            if (dsFindCondition != null)
                findBuffer = ZIP.CompressDS(dsFindCondition);

            // The argument order is the same as in SelectSortingData.
            byte[] buffer = Service.GetService().ScalarSmartOweSortingSelectSortingDataForCustomerHorizontal(warehouse_no, customerBuffer, goodsBuffer, findBuffer, informationBuffer, AssignScalarID, Mode);
            if (buffer == null) return null;
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// 智能调拨单查询
        /// </summary>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static DataSet SelectSmartSortingList(string userNo)
        {
            // Only the user number is sent, and the list comes back as a packed DataSet.
            byte[] buffer = Service.GetService().ScalarSmartOweSortingSelectSmartSortingList(userNo);
            if (buffer == null) return null;
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// 保存智能单
        /// </summary>
        /// <param name="dsSmartSorting"></param>
        /// <returns></returns>
        public static string SaveSmartSorting(DataSet dsSmartSorting)
        {
            byte[] buffer = null;
            // A null set is sent as a null buffer.
            if (dsSmartSorting != null)
                buffer = ZIP.CompressDS(dsSmartSorting);

            // The string result from the service is passed back as is.
            return Service.GetService().ScalarSmartOweSortingSaveSmartSorting(buffer);
        }

        /// <summary>
        /// Saves the smart order together with the customer set.
        /// </summary>
        public static string SaveSmartSortingForCustomerHorizontal(DataSet dsSmartSorting,DataSet dsCustomer)
        {
            byte[] bufferCustomer = null;
            if (dsCustomer != null)
                bufferCustomer = ZIP.CompressDS(dsCustomer);

            byte[] bufferSmartSorting = null;
            if (dsSmartSorting != null)
                bufferSmartSorting = ZIP.CompressDS(dsSmartSorting);

            // The smart-sorting buffer is sent first and the customer buffer second, even though
            // the customer set is packed first.
            return Service.GetService().ScalarSmartOweSortingSaveSmartSortingForCustomerHorizontal(bufferSmartSorting,bufferCustomer);
        }

        /// <summary>
        /// 获取欠货与可用的数据
        /// </summary>
        /// <param name="warehouse_no">仓库编号</param>
        /// <param name="dsCustomer"></param>
        /// <param name="dsGoods"></param>
        /// <param name="dsFindCondition">筛选条件</param>
        /// <param name="AssignScalarID">方案编号</param>
        /// <param name="Mode"></param>
        /// <returns></returns>
        public static DataSet GetOweAndUsableStockData(string warehouse_no, DataSet dsCustomer, DataSet dsGoods, DataSet dsFindCondition, string AssignScalarID, string Mode)
        {
            // This has the same packing pattern as the calculation methods, but without an
            // information set.
            byte[] customerBuffer = null;
            if (dsCustomer != null)
                customerBuffer = ZIP.CompressDS(dsCustomer);
     
            byte[] goodsBuffer = null;
            if (dsGoods != null)
                goodsBuffer = ZIP.CompressDS(dsGoods);

            byte[] findBuffer = null;
            if (dsFindCondition != null)
                findBuffer = ZIP.CompressDS(dsFindCondition);

            // The order is warehouse, customer, goods, find, scheme ID, mode. There is no
            // information buffer on this call.
            byte[] buffer = Service.GetService().ScalarSmartOweSortingGetOweAndUsableStockData(warehouse_no, customerBuffer, goodsBuffer, findBuffer, AssignScalarID, Mode);
            if (buffer == null) return null;
            return ZIP.DecompressDS(buffer);
        }

    }
}
