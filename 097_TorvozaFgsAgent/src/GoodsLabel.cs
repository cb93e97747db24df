/*
 * Wraps label operations around the service object from Service.GetFgsService(): lookup, creation,
 * deletion, status and flag updates, reference checks and stock-check reads. Every DataSet
 * argument, except the one in GetCheckGoodsLabelData, is packed with RegentZip.ZIP.CompressDS only
 * when it is not null; otherwise null is sent. Byte-array replies are unpacked with
 * RegentZip.ZIP.DecompressDS, and a null reply becomes a null DataSet. Scalar results (string,
 * bool, int) come back from the service unchanged. The class has no state, so the methods do not
 * depend on one another.
 */
using System.Data;
using Torvoza.Core;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class GoodsLabel
    {
        /// <summary>
        /// 通过ＩＤ查询标签数据
        /// </summary>
        /// <param name="labelNo">标签号</param>
        /// <returns>标签数据</returns>
        public static DataSet SelectByID(string labelNo)
        {
            // Sends labelNo as a plain string. A null reply returns null, and any other reply is
            // unpacked into the label set.
            byte[] returnValue = Service.GetFgsService().GoodsLabelSelectByID(labelNo);
            if (returnValue == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(returnValue);
        }

        /// <summary>
        /// 从服务端建立标签数据
        /// </summary>
        /// <param name="labelNo">标签号</param>
        /// <param name="barcode">标签条码</param>
        /// <param name="labelStatus">标签状态(1~10)</param>
        /// <param name="warehouse_No">仓库编号-库位公共</param>
        /// <param name="customer_id">商家编号-库位公共</param>
        /// <param name="supply_No">厂商编号-库位公共</param>
        /// <param name="userNo">用户号</param>
        /// <param name="operateFlag">Operation Flag [0:do nothing 1:delete 2:create]</param>
        public static void CreateGoodsLabel(string labelNo, string barcode, int labelStatus, string warehouse_No, string customer_id, string supply_No, string userNo, int operateFlag)
        {
            // All eight values go straight through. labelStatus and operateFlag are not
            // range-checked here, so a value such as operateFlag 5 reaches the service as is.
            Service.GetFgsService().GoodsLabelCreateGoodsLabel(labelNo, barcode, labelStatus, warehouse_No, customer_id, supply_No, userNo, operateFlag);
        }

        /// <summary>
        /// 获取标签状态
        /// </summary>
        /// <param name="labelNo">标签号</param>
        /// <returns>标签状态</returns>
        public static DataSet GetGooodsLabelInformationByID(string labelNo)
        {
            // Returns the label information as an unpacked DataSet, or null when the service
            // returns null.
            byte[] returnValue = Service.GetFgsService().GoodsLabelGetGooodsLabelInformationByID(labelNo);
            if (returnValue == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(returnValue);
        }

        /// <summary>
        /// 通过ＩＤ删除标签
        /// </summary>
        /// <param name="labelNo">标签号</param>
        public static void DeleteByID(string labelNo)
        {
            // Nothing comes back, so the caller gets no sign from this wrapper of whether a label
            // was removed.
            Service.GetFgsService().GoodsLabelDeleteByID(labelNo);
        }

        /// <summary>
        /// 根据条件，查询标签
        /// </summary>
        /// <param name="dsFindCondition">条件</param>
        /// <returns>数据集</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // A null condition set is sent as null, so the service decides how to handle that
            // case.
            byte[] zippedReqStream = null;
            if (dsFindCondition != null)
                zippedReqStream = ZIP.CompressDS(dsFindCondition);
            byte[] zippedAckStream = Service.GetFgsService().GoodsLabelFind(zippedReqStream);
            // The null test comes before unpacking, so DecompressDS is only given a non-null
            // reply.
            if (zippedAckStream == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(zippedAckStream);
        }

        /// <summary>
        /// 根据标签号批量删除标签
        /// </summary>
        /// <param name="dsGoodsLabel">标签信息</param>
        public static void DeleteBatchByLabelNo(DataSet dsGoodsLabel)
        {
            // The whole batch goes as one packed set in a single service call.
            byte[] zippedRetailShippingBoxesReqStream = null;
            if (dsGoodsLabel != null)
                zippedRetailShippingBoxesReqStream = ZIP.CompressDS(dsGoodsLabel);

            Service.GetFgsService().GoodsLabelDeleteBatchByLabelNo(zippedRetailShippingBoxesReqStream);
        }

        /// <summary>
        /// 批量修改指定标签信息状态
        /// </summary>
        /// <param name="dsGoodsLabel">标签信息</param>
        public static void UpdateGoodsLabelStatus(DataSet dsGoodsLabel)
        {
            // DeleteBatchByLabelNo, this method and UpdateGoodsLabelFlag all share this shape: one
            // packed set, or null, goes in and nothing comes back.
            byte[] zippedRetailShippingBoxesReqStream = null;
            if (dsGoodsLabel != null)
                zippedRetailShippingBoxesReqStream = ZIP.CompressDS(dsGoodsLabel);

            Service.GetFgsService().GoodsLabelUpdateGoodsLabelStatus(zippedRetailShippingBoxesReqStream);
        }

        /// <summary>
        /// 批量根据标签信息做标签初始化
        /// </summary>
        /// <param name="dsGoodsLabel">标签信息</param>
        /// <param name="userNo">用户编号</param>
        public static void BuildGoodsLabel(DataSet dsGoodsLabel, string userNo)
        {
            // Same packing as the other batch methods, but userNo is sent next to the packed set.
            byte[] zippedRetailShippingBoxesReqStream = null;
            if (dsGoodsLabel != null)
                zippedRetailShippingBoxesReqStream = ZIP.CompressDS(dsGoodsLabel);

            Service.GetFgsService().GoodsLabelBuildGoodsLabel(zippedRetailShippingBoxesReqStream, userNo);
        }

        /// <summary>
        /// Packs dsGoodsLabel when it is present and sends it to GoodsLabelUpdateGoodsLabelFlag
        /// with no other arguments and no result.
        /// </summary>
        public static void UpdateGoodsLabelFlag(DataSet dsGoodsLabel)
        {
            byte[] zippedRetailShippingBoxesReqStream = null;
            if (dsGoodsLabel != null)
                zippedRetailShippingBoxesReqStream = ZIP.CompressDS(dsGoodsLabel);

            Service.GetFgsService().GoodsLabelUpdateGoodsLabelFlag(zippedRetailShippingBoxesReqStream);
        }

        /// <summary>
        /// 获得标签被引用到的单据号
        /// </summary>
        /// <param name="labelNo">标签号</param>
        /// <param name="billTypeName">单据类型名称</param>
        /// <param name="modifyBillNo">修改的单据号</param>
        /// <returns>单据号</returns>
        public static string GetLabelReferenceBillNo(string labelNo, string billTypeName, string modifyBillNo)
        {
            // Sends the three strings unchanged and returns the service's string as is.
            return Service.GetFgsService().GoodsLabelGetLabelReferenceBillNo(labelNo, billTypeName, modifyBillNo);
        }

        /// <summary>
        /// Takes the same arguments as GetLabelReferenceBillNo and differs only in calling
        /// GoodsLabelCheckLabelReferenceBillNo.
        /// </summary>
        public static string CheckLabelReferenceBillNo(string labelNo, string billTypeName, string modifyBillNo)
        {
            return Service.GetFgsService().GoodsLabelCheckLabelReferenceBillNo(labelNo, billTypeName, modifyBillNo);
        }

        /// <summary>
        /// 更新标签
        /// </summary>
        /// <param name="dsGoodsLabel">标签信息</param>
        /// <returns>更新结果</returns>
        public static int UpdateGoodsLabelByBatch(DataSet dsGoodsLabel)
        {
            // Unlike the other batch updates here, this one returns the service's int unchanged.
            byte[] zippedRetailShippingBoxesReqStream = null;
            if (dsGoodsLabel != null)
                zippedRetailShippingBoxesReqStream = ZIP.CompressDS(dsGoodsLabel);

            return Service.GetFgsService().GoodsLabelUpdateGoodsLabelByBatch(zippedRetailShippingBoxesReqStream);
        }

        /// <summary>
        ///     查询出库单/发货清单对应的标签
        /// </summary>
        /// <param name="billName">单据名称:RetailShipping/SalesDelivery</param>
        /// <param name="billId">指定单据</param>
        /// <returns>出库单/发货清单对应的标签</returns>
        public static DataSet SelectGoodsLabelByBillID(string billName, string billId)
        {
            // billName and billId are passed unchanged. A null reply gives null; otherwise the
            // labels come back as an unpacked set.
            byte[] returnValue = Service.GetFgsService().GoodsLabelSelectGoodsLabelByBillID(billName, billId);
            if (returnValue == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(returnValue);
        }

        /// <summary>
        ///     判断标签是否为单据标签
        /// </summary>
        /// <param name="billName">单据名称:RetailShipping/SalesDelivery/StockInOutWare</param>
        /// <param name="billId">指定单据</param>
        /// <param name="lableNo">指定标签号</param>
        /// <returns>true:存在;false:不存在</returns>
        public static bool CheckExistGoodsLabelByBill(string billName, string billId, string lableNo)
        {
            // The three strings pass through unchanged, and the service's bool is returned.
            return Service.GetFgsService().GoodsLabelCheckExistGoodsLabelByBill(billName, billId, lableNo);
        }

        /// <summary>
        /// 获得盘点单(标签)物品数据
        /// </summary>
        /// <param name="checkID">盘点单编号</param>
        /// <param name="dsData">库存表</param>
        /// <returns>库存表</returns>
        public static DataSet GetCheckGoodsLabelData(string checkID, DataSet dsData)
        {
            // dsData is packed with no null test, unlike every other DataSet argument in this
            // class. The variable zippedCheckID holds the packed dsData, not checkID.
            byte[] zippedCheckID = ZIP.CompressDS(dsData);
            // checkID goes as a plain string and the packed stock set as the second argument.
            byte[] returnValue = Service.GetFgsService().GoodsLabelGetCheckGoodsLabelData(checkID, zippedCheckID);
            if (returnValue == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(returnValue);
        }

        /// <summary>
        /// 获得盘点项目按标签盘点的货物
        /// </summary>
        /// <param name="customerId">商家号</param>
        /// <param name="labelNo">货物标签</param>
        /// <returns>Table[0]：盘点结果；Table[1]：盘点物品；Table[2]：库存信息</returns>
        public static DataSet GetGoodsLabelByCheck(string customerId, string labelNo)
        {
            // Passes customerId and labelNo and unpacks a non-null reply; a null reply stays null.
            byte[] returnValue = Service.GetFgsService().GoodsLabelGetGoodsLabelByCheck(customerId, labelNo);
            if (returnValue == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(returnValue);
        }
    }
}
