/*
 * Forwards receiving-workbench calls, each naming a bill by type and ID, to
 * Service.GetFgsService(). Unlike the neighbouring wrappers, it packs DataSets with
 * ZipService.CompressFromDataSet and unpacks them with ZipService.Decompress2DataSet from
 * Torvoza.Core; keep to these helpers when adding calls so that packing stays consistent within
 * the class. Outgoing DataSets are packed only when not null, and every read returning a DataSet
 * gives null on a null reply. CheckBillBuildBoxFlag, UpdateBuildBoxFlag, DeleteBill and
 * CompleteBill deal with the box codes recorded against a bill.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 收货业务工作台操作类
    /// </summary>
    public class ReceiveStockWork
    {
        /// <summary>
        /// 查询收货单数据
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>返回的DataSet包含Master，Detail两个表</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // condition stays null when no filter set is given, and the service then receives
            // null.
            byte[] condition = null;
            if (dsFindCondition != null)
                condition = ZipService.CompressFromDataSet(dsFindCondition);

            byte[] compressDs = Service.GetFgsService().ReceiveStockWorkFind(condition);
            // A null reply yields null instead of an unpack attempt.
            if (compressDs == null) return null;

            return ZipService.Decompress2DataSet(compressDs);
        }
        /// <summary>
        /// 检查单据是否完成
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billID">单据编号</param>
        public static bool IsBillComplete(string billType, string billID)
        {
            // billType and billID together select the bill, and the service's boolean is returned
            // as is.
            return Service.GetFgsService().ReceiveStockWorkIsBillComplete(billType, billID);
        }
        /// <summary>
        /// 删除单据所生成的所有箱码
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billID">单据编号</param>
        public static int DeleteBill(string billType, string billID)
        {
            // This overload covers every box of the bill; the three-argument overload narrows the
            // delete to one box and calls the Ex service method.
            return Service.GetFgsService().ReceiveStockWorkDeleteBill(billType, billID);
        }
        /// <summary>
        /// 删除单据所生成的所有箱码
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billID">单据编号</param>
        /// <param name="boxNo">需要进行删除处理的箱码（rft_box_no）</param>
        public static int DeleteBill(string billType, string billID, string boxNo)
        {
            // This goes to ReceiveStockWorkDeleteBillEx, so it does not share a service method
            // with the whole-bill delete.
            return Service.GetFgsService().ReceiveStockWorkDeleteBillEx(billType, billID, boxNo);
        }
        /// <summary>
        /// 完成单据
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billID">单据编号</param>
        /// <param name="dsBoxes">箱码明细</param>
        /// <param name="userNo">提交人</param>
        /// <param name="receiveNo">到货凭证号</param>
        public static string CompleteBill(string billType, string billID, DataSet dsBoxes,string userNo, string receiveNo, string ReceiptUserNo)
        {
            // Boxes are packed only when present, so completing a bill with no box data sends
            // null.
            byte[] condition = null;
            if (dsBoxes != null)
                condition = ZipService.CompressFromDataSet(dsBoxes);

            // The order is billType, billID, boxes, userNo, receiveNo, then ReceiptUserNo; the two
            // user arguments are separate parameters and must not be swapped.
            return Service.GetFgsService().ReceiveStockWorkCompleteBill(billType, billID, condition, userNo, receiveNo, ReceiptUserNo);
        }
        /// <summary>
        /// 取得收货单数据
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billID">单据编号</param>
        /// <returns></returns>
        public static DataSet SelectPurchaseDataByID(string billType, string billID, string pureceiptId)
        {
            // The three-argument form adds pureceiptId and calls the non-Ex service method, while
            // the two-argument form below calls the Ex variant.
            byte[] bt = Service.GetFgsService().ReceiveStockWorkSelectPurchaseDataByID(billType, billID, pureceiptId);
            if (bt == null) return null;
            return ZipService.Decompress2DataSet(bt);
        }
        /// <summary>
        /// 取得收货单数据
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billID">单据编号</param>
        /// <returns></returns>
        public static DataSet SelectPurchaseDataByID(string billType, string billID)
        {
            // Unpacking matches the overload above; only the service method and the missing
            // pureceiptId differ.
            byte[] bt = Service.GetFgsService().ReceiveStockWorkSelectPurchaseDataByIDEx(billType, billID);
            if (bt == null) return null;
            return ZipService.Decompress2DataSet(bt);
        }
        /// <summary>
        /// 取得收货单数据
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billID">单据编号</param>
        /// <returns></returns>
        public static DataSet SelectDataByID(string billType, string billID)
        {
            // Reads the bill through ReceiveStockWorkSelectDataByID, a different service method
            // from the purchase-data reads above.
            byte[] bt = Service.GetFgsService().ReceiveStockWorkSelectDataByID(billType, billID);
            if (bt == null) return null;
            return ZipService.Decompress2DataSet(bt);
        }
        /// <summary>
        /// 查询收货关联的预收货通知单数据
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="notifyBillID">预收货通知单ID（Notify_ID）</param>
        public static DataSet SelectReferenceNotifyBill(string billType, string notifyBillID)
        {
            // notifyBillID is the Notify_ID of the linked notice, not the receiving bill ID.
            byte[] bt = Service.GetFgsService().ReceiveStockWorkSelectReferenceNotifyBill(billType, notifyBillID);
            if (bt == null) return null;
            return ZipService.Decompress2DataSet(bt);
        }
        /// <summary>
        /// 检查数据是否完成建箱
        /// </summary>
        /// <param name="billType"></param>
        /// <param name="billId"></param>
        /// <returns></returns>
        public static bool CheckBillBuildBoxFlag(string billType, string billId)
        {
            // Pairs with UpdateBuildBoxFlag, which sets the flag this call reads.
            return Service.GetFgsService().ReceiveStockWorkCheckBillBuildBoxFlag(billType, billId);
        }
        /// <summary>
        /// 更新质检单建箱码标志为已经建箱码，并插入建箱明细
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billId">单据编号</param>
        /// <param name="IsBuildBoxFlag">建箱标志</param>
        /// <param name="dsBoxes">建箱明细</param>
        public static void UpdateBuildBoxFlag(string billType, string billId, bool IsBuildBoxFlag, DataSet dsBoxes)
        {
            // Box details are optional, and a null dsBoxes sends null alongside the flag.
            byte[] condition = null;
            if (dsBoxes != null)
                condition = ZipService.CompressFromDataSet(dsBoxes);

            // The flag and the box rows go out in a single call, so the service receives both
            // together.
            Service.GetFgsService().ReceiveStockWorkUpdateBuildBoxFlag(billType, billId, IsBuildBoxFlag, condition);
        }
        /// <summary>
        /// 获取预收货通知单与收货单的比较数据
        /// </summary>
        /// <param name="billType">收货单类型</param>
        /// <param name="billID">收货单号</param>
        /// <returns>数据集</returns>
        public static DataSet GetBillCompare(string billType, string billID)
        {
            byte[] bt = Service.GetFgsService().ReceiveStockWorkGetBillCompare(billType, billID);
            // A null reply stays null; otherwise the comparison set is unpacked with ZipService
            // like the other reads.
            if (bt == null) return null;
            return ZipService.Decompress2DataSet(bt);
        }
    }
}
