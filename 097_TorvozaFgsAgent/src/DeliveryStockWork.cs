/*
 * Provides static, stateless wrappers for bill, box and flag operations on delivery stock work.
 * Each one forwards to the matching DeliveryStockWork method of the service object returned by
 * Service.GetFgsService(). DataSet arguments go out as byte arrays built by
 * ZipService.CompressFromDataSet, and byte-array replies come back through
 * ZipService.Decompress2DataSet. A DataSet argument that is null is never packed; a null byte
 * array goes in its place. Find, SelectDataByID and SelectReferenceNotifyBill turn a null reply
 * into null, while GetBoxNoForSorting and GetPrintDataForJIT hand the reply straight to the
 * unpacker. The class holds no fields, so the calls can be made in any order.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    public class DeliveryStockWork
    {
        /// <summary>
        /// 通过单据类型和单据ID串查找单据数据
        /// </summary>
        /// <param name="dsFindCondition">单据类型和单据ID</param>
        /// <returns>数据集</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // Stays null when no condition set is given, so in that case the service receives a
            // null request instead of packed data.
            byte[] zippedReqStream = null;
            if (dsFindCondition != null)
                zippedReqStream = ZipService.CompressFromDataSet(dsFindCondition);
            // The reply is a packed byte array and is only unpacked when it is not null. For
            // example, a null reply makes Find return null without calling Decompress2DataSet.
            byte[] zippedAckStream = Service.GetFgsService().DeliveryStockWorkFind(zippedReqStream);
            if (zippedAckStream == null)
                return null;
            else
                return ZipService.Decompress2DataSet(zippedAckStream);
        }

        /// <summary>
        /// 检查指定的单据是否已终结
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billID">单据编号</param>
        /// <returns>检查结果</returns>
        public static bool IsBillComplete(string billType, string billID)
        {
            // Returns the service's bool unchanged; billType and billID are not checked here
            // before they are sent.
            return Service.GetFgsService().DeliveryStockWorkIsBillComplete(billType, billID);
        }

        /// <summary>
        /// 删除单据数据
        /// </summary>
        /// <param name="billType">待删除的单据类型</param>
        /// <param name="billID">待删除的单据号</param>
        public static int DeleteBill(string billType, string billID)
        {
            // The int comes straight from DeliveryStockWorkDeleteBill; this wrapper does not
            // interpret it.
            return Service.GetFgsService().DeliveryStockWorkDeleteBill(billType, billID);
        }

        /// <summary>
        /// 删除单据箱子数据
        /// </summary>
        /// <param name="billType">待删除的单据类型</param>
        /// <param name="billID">待删除的单据号</param>
        /// <param name="boxNo">待删除箱子号</param>
        public static int DeleteBill(string billType, string billID, string boxNo)
        {
            // Differs from the two-argument overload only in sending boxNo as well and calling
            // DeliveryStockWorkDeleteBillEx; the int result is passed through as is.
            return Service.GetFgsService().DeliveryStockWorkDeleteBillEx(billType, billID, boxNo);
        }

        /// <summary>
        /// 完成单据，写入物品（外加箱子）数据
        /// </summary>
        /// <param name="dsBoxes">物品（外加箱子）数据集</param>
        /// <param name="dsBill">单据数据集</param>
        public static void CompleteBill(DataSet dsBoxes, DataSet dsBill)
        {
            // The two sets are packed independently and either may be missing. For example,
            // dsBoxes null with dsBill set sends (null, packed bill) to the service.
            byte[] zippedRetailShippingBoxesReqStream = null;
            byte[] zippedRetailShippingReqStream = null;

            if (dsBoxes != null)
                zippedRetailShippingBoxesReqStream = ZipService.CompressFromDataSet(dsBoxes);

            if (dsBill != null)
                zippedRetailShippingReqStream = ZipService.CompressFromDataSet(dsBill);

            // The boxes go first and the bill second, following the parameter order of
            // DeliveryStockWorkCompleteBill2. Swapping the two variables would put each set in the
            // other's slot.
            Service.GetFgsService().DeliveryStockWorkCompleteBill2(zippedRetailShippingBoxesReqStream, zippedRetailShippingReqStream);
        }

        /// <summary>
        /// 通过单据ID查找单据数据
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billID">单据号</param>
        /// <returns>Dataset</returns>
        public static DataSet SelectDataByID(string billType, string billID)
        {
            // The service is queried by bill type and ID. A null reply means there is nothing to
            // unpack, and the method returns null.
            byte[] returnValue = Service.GetFgsService().DeliveryStockWorkSelectDataByID(billType, billID);
            if (returnValue == null)
                return null;
            else
                return ZipService.Decompress2DataSet(returnValue);
        }

        /// <summary>
        /// Queries by billType and notifyBillID and uses the same null-reply handling as
        /// SelectDataByID.
        /// </summary>
        public static DataSet SelectReferenceNotifyBill(string billType, string notifyBillID)
        {
            byte[] returnValue = Service.GetFgsService().DeliveryStockWorkSelectReferenceNotifyBill(billType, notifyBillID);
            if (returnValue == null)
                return null;
            else
                return ZipService.Decompress2DataSet(returnValue);
        }

        /// <summary>
        /// 判断单据状态已标志
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billId">单据ID</param>
        /// <param name="IsFlag">标志</param>
        /// <param name="dsBoxes">箱子数据</param>
        public static void UpdateFlag(string billType, string billId, bool IsFlag, DataSet dsBoxes)
        {
            // Only the box set is packed; billType, billId and IsFlag go to
            // DeliveryStockWorkUpdateFlag as plain arguments.
            byte[] zippedRetailShippingBoxesReqStream = null;
            if (dsBoxes != null)
                zippedRetailShippingBoxesReqStream = ZipService.CompressFromDataSet(dsBoxes);
            Service.GetFgsService().DeliveryStockWorkUpdateFlag(billType, billId, IsFlag, zippedRetailShippingBoxesReqStream);
        }

        /// <summary>
        /// 判断单据状态每箱是否已标志
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billId">单据ID</param>
        public static bool CheckBillBuildBoxFlag(string billType, string billId)
        {
            // Returns the service's bool unchanged.
            return Service.GetFgsService().DeliveryStockWorkCheckBillBuildBoxFlag(billType, billId);
        }

        /// <summary>
        /// 修改箱子丢标签标志
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billId">单据ID</param>
        /// <param name="IsBuildBoxFlag">标志</param>
        /// <param name="dsBoxes">箱子数据</param>
        public static void UpdateBuildBoxFlag(string billType, string billId, bool IsBuildBoxFlag, DataSet dsBoxes)
        {
            // Has the same shape as UpdateFlag, but calls DeliveryStockWorkUpdateBuildBoxFlag and
            // sends IsBuildBoxFlag.
            byte[] zippedRetailShippingBoxesReqStream = null;
            if (dsBoxes != null)
                zippedRetailShippingBoxesReqStream = ZipService.CompressFromDataSet(dsBoxes);
            Service.GetFgsService().DeliveryStockWorkUpdateBuildBoxFlag(billType, billId, IsBuildBoxFlag, zippedRetailShippingBoxesReqStream);
        }

        /// <summary>
        /// 获取分拣的箱子数据
        /// </summary>
        /// <param name="SortingID">分拣单号</param>
        /// <returns>箱子数据集</returns>
        public static DataSet GetBoxNoForSorting(string SortingID)
        {
            // The reply goes directly to Decompress2DataSet with no null test in this method, so a
            // null reply gets whatever that method does with null.
            return ZipService.Decompress2DataSet(Service.GetFgsService().DeliveryStockWorkGetBoxNoForSorting(SortingID));
        }

        /// <summary>
        /// JIT打印模型数据集
        /// </summary>
        /// <param name="BillId">单号</param>
        /// <returns>数据集</returns>
        public static DataSet GetPrintDataForJIT(string BillId)
        {
            // Unpacks the reply directly, in the same way as GetBoxNoForSorting.
            return ZipService.Decompress2DataSet(Service.GetFgsService().DeliveryStockWorkGetPrintDataForJIT(BillId));
        }

        /// <summary>
        /// 获取箱子集
        /// </summary>
        /// <param name="dsCondition">dataset(TableName=BillIDs, Columns=BillType,BillID)</param>
        /// <returns>箱子号串</returns>
        public static string GetBillBoxNoStringBatch(DataSet dsCondition)
        {
            // The reply is a plain string, so only the request is packed; a null dsCondition sends
            // null.
            byte[] zippedReqStream = null;
            if (dsCondition != null)
                zippedReqStream = ZipService.CompressFromDataSet(dsCondition);
            return Service.GetFgsService().GetBillBoxNoStringBatch(zippedReqStream);
        }
    }
}
