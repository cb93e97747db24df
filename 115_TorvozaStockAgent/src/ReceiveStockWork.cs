/*
 * Client-side calls for inbound stock bills, laid out like the outbound class. They cover finding
 * and paging bills, completion and box-building checks, deleting whole bills or single boxes,
 * completing bills, and reading purchase, bill, reference and comparison data. DataSet arguments
 * are compressed with Torvoza.Core.ZipService, and replies are decompressed with the same helper.
 * Each call goes to a ReceiveStockWork method on the object from Service.GetService(). billType
 * strings such as "301" choose the bill kind and pass through unchanged.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Stock.Agent
{
    /// <summary>
    /// 入库作业类
    /// </summary>
    public class ReceiveStockWork
    {
        /// <summary>
        /// 调用服务方法查询单据,以简明方式显示
        /// </summary>
        /// <param name="dsFindCondition">查询条件对象</param>
        /// <returns>符合查询条件的单据数据集合</returns>
        /// <remarks></remarks>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // A null condition set travels as a null byte array, and a null reply is returned as
            // null.
            byte[] dsbyte = null;
            if (dsFindCondition != null)
                dsbyte = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            byte[] temp = Service.GetService().ReceiveStockWorkFind(dsbyte);
            if (temp == null) return null;
            return Torvoza.Core.ZipService.Decompress2DataSet(temp);
        }
        /// <summary>
        /// 分页的方法
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // pageIndex and pageSize are forwarded unchanged, and only the first table of the
            // reply is returned.
            byte[] dsByte = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            byte[] returnByteDs = Service.GetService().ReceiveStockWorkFindByPageIndex(dsByte, pageIndex, pageSize);
            return Torvoza.Core.ZipService.Decompress2DataSet(returnByteDs).Tables[0];
        }
        /// <summary>
        /// 调用服务方法查询单据的数量
        /// </summary>
        /// <param name="dsFindCondition">查询条件对象</param>
        /// <returns>符合查询条件的单据的数量</returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            // Pass the same condition set as for FindByPageIndex so the count matches the paged
            // rows.
            byte[] dsbyte = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().ReceiveStockWorkFindCount(dsbyte);
        }

        /// <summary>
        /// 判断指定单据是否已经完整履行，完整履行返回true，否则返回false
        /// </summary>
        /// <param name="billID">单据ID</param>
        /// <returns>返回判断是否已经完整履行的值</returns>
        public static bool IsBillComplete(string billType, string billID)
        {
            // The completion flag is returned exactly as the service reports it.
            return Service.GetService().ReceiveStockWorkIsBillComplete(billType, billID);
        }
        /// <summary>
        /// 删除指定的单据
        /// </summary>
        /// <param name="billType">单据类型（收货预警通知单：300；采购入库通知单：301；采购单401；采购入库单402
        ///   商场采购：采购入库通知单：301；采购单：401）</param>
        /// <param name="billID">要删除的单据ID</param>
        /// <returns>删除成功返回1，删除失败返回0</returns>
        public static int DeleteBill(string billType, string billID)
        {
            // This overload deletes the whole bill, while the three-argument overload calls
            // ReceiveStockWorkDeleteBillEx for a single box.
            return Service.GetService().ReceiveStockWorkDeleteBill(billType, billID);
        }

        /// <summary>
        /// 删除指定的单据中指定箱号的明细(单箱)
        /// </summary>
        /// <param name="billType">单据类型（收货预警通知单：300；采购入库通知单：301；采购单401；采购入库单402）</param>
        /// <param name="billID">要删除的单据ID</param>
        /// <param name="boxNo">要删除的箱号</param>
        /// <returns>删除成功返回1，删除失败返回0</returns>
        public static int DeleteBill(string billType, string billID, string boxNo)
        {
            // boxNo is sent as a string next to the bill identifiers.
            return Service.GetService().ReceiveStockWorkDeleteBillEx(billType, billID, boxNo);
        }

        /// <summary>
        /// 根据箱号数量DataSet，更新有效的箱号数量，完成单据
        /// </summary>
        /// <param name="billType">单据类型（收货预警通知单：300；采购入库通知单：301；采购单401；采购入库单402）</param>
        /// <param name="billID">单据ID</param>
        /// <param name="dsBoxes">箱号数量的集合表(如果为NULL或是0行则表示处理箱号数量）</param>
        /// <param name="userNo">操作员编码</param>
        /// <param name="receiveNo">收货商Code</param>
        /// <param name="ReceiptUserNo">入账人员</param>
        /// <returns>单据最终完成状态</returns>
        public static string CompleteBill(string billType, string billID, DataSet dsBoxes, string userNo, string receiveNo, string ReceiptUserNo)
        {
            // Unlike the outbound CompleteBill, this takes billType and billID directly instead of
            // a bill DataSet, and returns the service's string. A null dsBoxes is sent as null.
            byte[] boxesbyte = null;
            if (dsBoxes != null)
                boxesbyte = Torvoza.Core.ZipService.CompressFromDataSet(dsBoxes);
            return Service.GetService().ReceiveStockWorkCompleteBill(billType, billID, boxesbyte, userNo, receiveNo, ReceiptUserNo);
        }

        /// <summary>
        /// 根据采购单ID、采购入库通知单ID或是采购单ID读取相应的采购结构数据
        /// </summary>
        /// <param name="billType">单据类型（收货预警通知单：300；采购入库通知单：301；采购单401；采购入库单402）</param>
        /// <param name="billID">单据ID</param>
        /// <param name="pureceiptId">采购入库单ID</param>
        /// <returns>种指数据集合</returns>
        public static DataSet SelectPurchaseDataByID(string billType, string billID, string pureceiptId)
        {
            // The three-argument form adds pureceiptId and calls
            // ReceiveStockWorkSelectPurchaseDataByID. The two-argument overload below calls the Ex
            // method instead.
            byte[] temp = Service.GetService().ReceiveStockWorkSelectPurchaseDataByID(billType, billID, pureceiptId);
            if (temp == null) return null;
            return Torvoza.Core.ZipService.Decompress2DataSet(temp);
        }

        /// <summary>
        /// 商场作业的读取采购入库通知单中还未操作完的“本次入库数量”的数据集。
        /// 1.采购入库通知单ID为空，通过采购单ID来选出操作过的采购入库单“本次入库数量=0”的详细信息
        /// 2.采购单ID和采购入库通知单ID都不为空，同时满足条件时读取相应的采购通知单“本次入库数量=0”的详细信息
        /// 3.采购入库通知单ID不为空，采购单ID为空，按照收货商ID、采购组ID、分供商ID的查询条件从采购通知汇总信息结构读取“完成标示=0（表示未完成）”
        /// 或是“本次入库数量=0”的数据。
        /// </summary>
        /// <param name="billType">单据类型（收货预警通知单：300；采购入库通知单：301；采购单401；采购入库单402）</param>
        /// <param name="billID">单据ID</param>
        /// <returns>指定条件下的采购数据集合</returns>
        public static DataSet SelectPurchaseDataByID(string billType, string billID)
        {
            // The three cases in the summary are resolved by the service, since this wrapper sends
            // only billType and billID.
            byte[] temp = Service.GetService().ReceiveStockWorkSelectPurchaseDataByIDEx(billType, billID);
            if (temp == null) return null;
            return Torvoza.Core.ZipService.Decompress2DataSet(temp);
        }

        /// <summary>
        /// 根据单据ID读取相应的结构数据
        /// </summary>
        /// <param name="billType">单据类型（收货预警通知单：300；采购入库通知单：301；采购单401；采购入库单402）</param>
        /// <param name="billID">单据ID</param>
        /// <returns>种指数据集合</returns>
        public static DataSet SelectDataByID(string billType, string billID)
        {
            // A null reply returns null, so check the result before reading tables.
            byte[] temp = Service.GetService().ReceiveStockWorkSelectDataByID(billType, billID);
            if (temp == null) return null;
            return Torvoza.Core.ZipService.Decompress2DataSet(temp);
        }

        /// <summary>
        /// 根据单据ID读取相应的结构数据
        /// </summary>
        /// <param name="notifyBillID">单据ID</param>
        /// <returns>单据数据集合</returns>
        public static DataSet SelectReferenceNotifyBill(string billType, string notifyBillID)
        {
            // Same shape as SelectDataByID but for the referenced notify bill.
            byte[] temp = Service.GetService().ReceiveStockWorkSelectReferenceNotifyBill(billType, notifyBillID);
            if (temp == null) return null;
            return Torvoza.Core.ZipService.Decompress2DataSet(temp);
        }

        /// <summary>
        /// 检验单据是否已经装箱
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billId">单据id</param>
        /// <returns>单据是否已经装箱的布尔值</returns>
        public static bool CheckBillBuildBoxFlag(string billType, string billId)
        {
            // The boolean comes straight from the service.
            return Service.GetService().ReceiveStockWorkCheckBillBuildBoxFlag(billType, billId);
        }

        /// <summary>
        /// 修改单据装箱标志
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billId">单据id</param>
        /// <param name="IsBuildBoxFlag">装箱标志</param>
        /// <param name="dsBoxes">箱号明细</param>
        public static void UpdateBuildBoxFlag(string billType, string billId, bool IsBuildBoxFlag, DataSet dsBoxes)
        {
            // The flag and the optional box set are sent in one call, with dsBoxes null sent as
            // null.
            byte[] boxesbyte = null;
            if (dsBoxes != null)
                boxesbyte = Torvoza.Core.ZipService.CompressFromDataSet(dsBoxes);
            Service.GetService().ReceiveStockWorkUpdateBuildBoxFlag(billType, billId, IsBuildBoxFlag, boxesbyte);
        }

        /// <summary>
        /// 读取采购及采购的入单据的对比数据
        /// </summary>
        /// <param name="billType">类型</param>
        /// <param name="billID">采购ID</param>
        /// <returns></returns>
        public static DataSet GetBillCompare(string billType, string billID)
        {
            // The comparison data is unpacked only when the service returns something.
            byte[] temp = Service.GetService().ReceiveStockWorkGetBillCompare(billType, billID);
            if (temp == null) return null;
            return Torvoza.Core.ZipService.Decompress2DataSet(temp);
        }
    }
}
