/*
 * Client-side calls for outbound stock bills. They cover finding and paging bills, checking
 * completion and box-building flags, deleting whole bills or single boxes, completing bills, and
 * reading bill and print data. Most methods convert DataSet arguments with Torvoza.Core.ZipService
 * and call a matching method on the object from Service.GetService(), then convert byte replies
 * back. GetPrintDataForJIT and GetBoxNoForSorting instead go through General.InvokeMemberZip,
 * naming an assembly, a type and a method as strings. No state is kept between calls.
 */
using System;
using System.Data;
using RegentZip;
using Torvoza.General.Agent;

namespace Torvoza.Stock.Agent
{
    /// <summary>
    /// 出库作业类
    /// </summary>
    public class DeliveryStockWork
    {
        /// <summary>
        /// 调用服务方法查询单据,以简明方式显示
        /// </summary>
        /// <param name="dsFindCondition">查询条件对象</param>
        /// <returns>符合查询条件的单据数据集合</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // A null condition set is sent as a null byte array, and a null reply is returned as
            // null instead of being decompressed.
            byte[] dsbyte = null;
            if (dsFindCondition != null)
                dsbyte = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            byte[] temp = Service.GetService().DeliveryStockWorkFind(dsbyte);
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
            // Page numbers are forwarded as given, and only the first table of the reply is kept.
            byte[] dsByte = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            byte[] returnByteDs = Service.GetService().DeliveryStockWorkFindByPageIndex(dsByte, pageIndex, pageSize);
            return Torvoza.Core.ZipService.Decompress2DataSet(returnByteDs).Tables[0];
        }
        /// <summary>
        /// 调用服务方法查询单据的数量
        /// </summary>
        /// <param name="dsFindCondition">查询条件对象</param>
        /// <returns>符合查询条件的单据的数量</returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            // Use the same condition set as for FindByPageIndex so the count and the pages agree.
            byte[] dsbyte = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().DeliveryStockWorkFindCount(dsbyte);
        }

        /// <summary>
        /// 判断指定单据是否已经完整履行，完整履行返回true，否则返回false
        /// </summary>
        /// <param name="billID">单据ID</param>
        /// <returns>返回判断是否已经完整履行的值</returns>
        public static bool IsBillComplete(string billType, string billID)
        {
            // billType is forwarded as a string, using the codes listed for SelectDataByID such as
            // "401".
            return Service.GetService().DeliveryStockWorkIsBillComplete(billType, billID);
        }

        /// <summary>
        /// 删除指定的单据
        /// </summary>
        /// <param name="billID">要删除的单据ID</param>
        /// <returns>删除成功返回1，删除失败返回0</returns>
        public static int DeleteBill(string billType, string billID)
        {
            // The two DeleteBill overloads differ only by boxNo. This one calls
            // DeliveryStockWorkDeleteBill for the whole bill, and the three-argument one calls
            // DeliveryStockWorkDeleteBillEx for one box.
            return Service.GetService().DeliveryStockWorkDeleteBill(billType, billID);
        }

        /// <summary>
        /// 删除指定的单据中指定箱号的明细(单箱)
        /// </summary>
        /// <param name="billID">要删除的单据ID</param>
        /// <param name="boxNo">要删除的箱号</param>
        /// <returns>删除成功返回1，删除失败返回0</returns>
        public static int DeleteBill(string billType, string billID, string boxNo)
        {
            // The box number is passed as a string alongside the bill, and the service's status is
            // returned unchanged.
            return Service.GetService().DeliveryStockWorkDeleteBillEx(billType, billID, boxNo);
        }

        /// <summary>
        /// 根据箱号数量批量临时表，更新有效的箱号数量，完成单据
        /// </summary>
        /// <param name="dsBoxes">箱号数量的临时集合表，为NULL或是0行则表示不用处理箱号数量而直接完成单据</param>
        /// <param name="dsBill">需要处理是箱号数量的数据表</param>
        public static void CompleteBill(DataSet dsBoxes, DataSet dsBill)
        {
            // Both sets are optional and compressed independently before going to
            // DeliveryStockWorkCompleteBill2. For example, dsBoxes null with dsBill set sends
            // (null, bytes).
            byte[] boxesbyte = null;
            byte[] billbyte = null;
            if (dsBoxes != null)
                boxesbyte = Torvoza.Core.ZipService.CompressFromDataSet(dsBoxes);
            if (dsBill != null)
                billbyte = Torvoza.Core.ZipService.CompressFromDataSet(dsBill);
            Service.GetService().DeliveryStockWorkCompleteBill2(boxesbyte, billbyte);
        }

        /// <summary>
        /// 根据单据ID读取相应的结构数据
        /// </summary>
        /// <param name="billType">单据类型（400：出货预警通知单；401：配货单；402出货单）</param>
        /// <param name="billID">单据ID</param>
        /// <returns>种指数据集合</returns>
        public static DataSet SelectDataByID(string billType, string billID)
        {
            // billType tells the service which bill kind the ID refers to. It is not checked here.
            byte[] temp = Service.GetService().DeliveryStockWorkSelectDataByID(billType, billID);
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
            // A null reply returns null, like the other readers in this class.
            byte[] temp = Service.GetService().DeliveryStockWorkSelectReferenceNotifyBill(billType, notifyBillID);
            if (temp == null) return null;
            return Torvoza.Core.ZipService.Decompress2DataSet(temp);
        }

        /// <summary>
        /// 修改单据采集标志
        /// </summary>
        /// <param name="billId">单据id</param>
        /// <param name="IsFlag">是否完成采集</param>
        /// <param name="dsBoxes">需要修改的箱号数量表</param>
        public static void UpdateFlag(string billType, string billId, bool IsFlag, DataSet dsBoxes)
        {
            // IsFlag and the optional box set go in one call, so the flag change and the box
            // quantities reach the service together.
            byte[] boxesbyte = null;
            if (dsBoxes != null)
                boxesbyte = Torvoza.Core.ZipService.CompressFromDataSet(dsBoxes);
            Service.GetService().DeliveryStockWorkUpdateFlag(billType, billId, IsFlag, boxesbyte);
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
            return Service.GetService().DeliveryStockWorkCheckBillBuildBoxFlag(billType, billId);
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
            // Same packing as UpdateFlag, but the box-building flag is set through
            // DeliveryStockWorkUpdateBuildBoxFlag.
            byte[] boxesbyte = null;
            if (dsBoxes != null)
                boxesbyte = Torvoza.Core.ZipService.CompressFromDataSet(dsBoxes);
            Service.GetService().DeliveryStockWorkUpdateBuildBoxFlag(billType, billId, IsBuildBoxFlag, boxesbyte);
        }

        /// <summary>
        /// 批量获取单据箱号信息
        /// </summary>
        /// <param name="dsCondition"> 需要箱号的单据集合信息 包括列：billType 单据类型 BillNo 单据编号</param>
        /// <returns></returns>
        public static String GetBillBoxNoStringBatch(DataSet dsCondition)
        {
            // The batch condition set is compressed if present. The reply is a single string
            // returned without parsing.
            byte[] boxesbyte = null;
            if (dsCondition != null)
                boxesbyte = Torvoza.Core.ZipService.CompressFromDataSet(dsCondition);
            return Service.GetService().GetBillBoxNoStringBatch(boxesbyte);
        }

        /// <summary>
        /// 获取JIT打印数据
        /// </summary>
        /// <param name="BillId"></param>
        /// <returns></returns>
        public static DataSet GetPrintDataForJIT(string BillId)
        {
            // The assembly file, type and method are named by string, so a rename on that side is
            // not caught at compile time. BillId is the only element of the argument array.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll"
                                           , "Torvoza.Fgs.BLL.DeliveryStockWork"
                                           , "GetPrintDataForJIT"
                                           , new object[] { BillId });
        }

        /// <summary>
        /// 获取规码箱号
        /// </summary>
        /// <param name="SortingID"></param>
        /// <returns></returns>
        public static DataSet GetBoxNoForSorting(string SortingID)
        {
            // Same string-named call as GetPrintDataForJIT, with SortingID as its only argument.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll"
                                           , "Torvoza.Fgs.BLL.DeliveryStockWork"
                                           , "GetBoxNoForSorting"
                                           , new object[] { SortingID });
        }
    }
}
