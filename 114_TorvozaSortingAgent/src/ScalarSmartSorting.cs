/*
 * Wraps the sorting-service calls for smart transfer orders built from a ratio allocation scheme.
 * The methods either calculate transfer data, fetch goods information for saving, list saved
 * orders, find orders that can be transferred, or save. Every DataSet argument is packed with
 * ZIP.CompressDS when it is non-null and sent as a null buffer otherwise. Each reply is unpacked
 * with ZIP.DecompressDS, and a null reply is returned as null. The ForCustomerHorizontal variants
 * add a warehouse number, scheme ID and mode, or an orders set, and call their own service
 * methods.
 */
using System.Data;
using RegentZip;
using Torvoza.Sorting.Agent.SortingService;

namespace Torvoza.Sorting.Agent
{
    /// <summary>
    /// 按比配货方案智能调拨单
    /// </summary>
    public class ScalarSmartSorting
    {
        /// <summary>
        /// 计算
        /// </summary>
        /// <param name="dsOrders"></param>
        /// <param name="dsGoods"></param>
        /// <returns></returns>
        public static DataSet SelectSortingData(DataSet dsOrders, DataSet dsGoods)
        {
            // The orders and goods sets are packed independently, and either may be null.
            byte[] ordersBuffer = null;
            if (dsOrders != null)
                ordersBuffer = ZIP.CompressDS(dsOrders);

            byte[] goodsBuffer = null;
            if (dsGoods != null)
                goodsBuffer = ZIP.CompressDS(dsGoods);

            // Only the two buffers are sent. This form takes no warehouse, scheme or mode.
            byte[] buffer = Service.GetService().ScalarSmartSortingSelectSortingData(ordersBuffer, goodsBuffer);
            if (buffer == null) return null;
            return ZIP.DecompressDS(buffer);
        }


        /// <summary>
        /// 计算
        /// </summary>
        /// <param name="warehouse_no"></param>
        /// <param name="dsOrders"></param>
        /// <param name="dsGoods"></param>
        /// <param name="AssignScalarID"></param>
        /// <param name="Mode">模式：A客户智能调拨，B客户手工调拨</param>
        /// <returns></returns>
        public static DataSet SelectSortingDataForCustomerHorizontal(string warehouse_no, DataSet dsOrders, DataSet dsGoods, string AssignScalarID, string Mode)
        {
            // This has the same packing as SelectSortingData, plus the warehouse, scheme ID and
            // mode arguments.
            byte[] ordersBuffer = null;
            if (dsOrders != null)
                ordersBuffer = ZIP.CompressDS(dsOrders);

            byte[] goodsBuffer = null;
            if (dsGoods != null)
                goodsBuffer = ZIP.CompressDS(dsGoods);

            // The warehouse number comes first in the call, then orders, goods, scheme ID and
            // Mode. Mode is not checked against the A and B values in the doc comment.
            byte[] buffer = Service.GetService().ScalarSmartSortingSelectSortingDataForCustomerHorizontal(warehouse_no, ordersBuffer, goodsBuffer, AssignScalarID, Mode);
            if (buffer == null) return null;
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// 按客户保存获取信息
        /// </summary>
        /// <param name="warehouse_no"></param>
        /// <param name="dsInformation"></param>
        /// <param name="dsDetailData"></param>
        /// <param name="AssignScalarID"></param>
        /// <param name="Mode"></param>
        /// <returns></returns>
        public static DataSet GetGoodsInformationBatchForCustomer(string warehouse_no, DataSet dsInformation, DataSet dsDetailData, string AssignScalarID, string Mode)
        {
            // The information set and the detail rows are packed before the call, and a null set
            // is left as null.
            byte[] informationBuffer = null;
            if (dsInformation != null)
                informationBuffer = ZIP.CompressDS(dsInformation);
            byte[] detailBuffer = null;
            if (dsDetailData != null)
                detailBuffer = ZIP.CompressDS(dsDetailData);
            // The order is warehouse, information, detail, scheme ID, mode.
            byte[] buffer = Service.GetService().ScalarSmartSortingGetGoodsInformationBatchForCustomer(warehouse_no, informationBuffer, detailBuffer, AssignScalarID, Mode);
            if (buffer == null) return null;
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// 按客户保存获取信息
        /// </summary>
        public static DataSet GetGoodsInformationBatchForCustomer(string warehouse_no, DataSet dsInformation, DataSet dsDetailData, string AssignScalarID, string Mode, string registerKey)
        {
            // This overload adds registerKey and calls the service's ...ForCustomer2 method
            // instead of ...ForCustomer.
            byte[] informationBuffer = null;
            if (dsInformation != null)
                informationBuffer = ZIP.CompressDS(dsInformation);
            byte[] detailBuffer = null;
            if (dsDetailData != null)
                detailBuffer = ZIP.CompressDS(dsDetailData);
            // registerKey is sent last, after Mode.
            byte[] buffer = Service.GetService().ScalarSmartSortingGetGoodsInformationBatchForCustomer2(warehouse_no, informationBuffer, detailBuffer, AssignScalarID, Mode, registerKey);
            if (buffer == null) return null;
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// This method takes information first and the warehouse number fourth, unlike the
        /// ForCustomer overloads.
        /// </summary>
        public static DataSet GetGoodsInformationBatchForCustomerHorizontal(DataSet dsInformation, DataSet dsOrder, DataSet dsDetailData, string warehouse_no, string AssignScalarID, string Mode)
        {
            byte[] orderBuffer = null;
            if (dsOrder != null)
                orderBuffer = ZIP.CompressDS(dsOrder);

            byte[] informationBuffer = null;
            if (dsInformation != null)
                informationBuffer = ZIP.CompressDS(dsInformation);

            byte[] detailBuffer = null;
            if (dsDetailData != null)
                detailBuffer = ZIP.CompressDS(dsDetailData);

            // The order sent is information, order, detail, warehouse, scheme ID, mode, which
            // follows this method's parameter order.
            byte[] buffer = Service.GetService().ScalarSmartSortingGetGoodsInformationBatchForCustomerHorizontal(informationBuffer, orderBuffer, detailBuffer, warehouse_no, AssignScalarID, Mode);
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
            // Returns the saved smart orders for one user.
            byte[] buffer = Service.GetService().ScalarSmartSortingSelectSmartSortingList(userNo);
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
            // A null set is sent as a null buffer, and the service decides what a save with no
            // data does.
            if (dsSmartSorting != null)
                buffer = ZIP.CompressDS(dsSmartSorting);

            // Returns the service's string unchanged.
            return Service.GetService().ScalarSmartSortingSaveSmartSorting(buffer);
        }

        /// <summary>
        /// The orders set is sent with the smart order so the horizontal save can use both.
        /// </summary>
        public static string SaveSmartSortingForCustomerHorizontal(DataSet dsSmartSorting, DataSet dsOrders)
        {
            byte[] bufferOrders = null;
            if (dsOrders != null)
                bufferOrders = ZIP.CompressDS(dsOrders);

            byte[] bufferSmartSorting = null;
            if (dsSmartSorting != null)
                bufferSmartSorting = ZIP.CompressDS(dsSmartSorting);

            // The smart-sorting buffer goes first and the orders buffer second, even though the
            // orders set is packed first.
            return Service.GetService().ScalarSmartSortingSaveSmartSortingForCustomerHorizontal(bufferSmartSorting, bufferOrders);
        }

        /// <summary>
        /// 查询可调单据
        /// </summary>
        /// <param name="dsCondition"></param>
        /// <returns></returns>
        public static DataSet FindOrders(DataSet dsCondition)
        {
            // A null condition set is sent as a null buffer.
            byte[] conditionBuffer = null;
            if (dsCondition != null)
                conditionBuffer = ZIP.CompressDS(dsCondition);
            // Returns the orders that match the conditions and can be transferred.
            byte[] buffer = Service.GetService().ScalarSmartSortingFindOrders(conditionBuffer);
            if (buffer == null) return null;
            return ZIP.DecompressDS(buffer);
        }
    }
}
