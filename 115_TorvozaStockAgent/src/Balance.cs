/*
 * Client-side access to settlement bills. Each static method compresses any DataSet argument and
 * calls a method on the object from Service.GetService(). A byte-array reply is decompressed into
 * a DataSet or its first table. Selecting, deleting, saving, the one-argument find and print data
 * go through the generic MathodRouting calls, each with the selector 101. The typed find, count,
 * paging, posting, vertical print, bookkeeping and label reads call Balance-specific service
 * methods instead. No state is kept, so calls need no particular order.
 */
using System.Data;
using Torvoza.Core;
using Torvoza.Stock.Agent.StockService;
namespace Torvoza.Stock.Agent
{
    /// <summary>
    /// 结算类
    /// </summary>
    public class Balance
    { /// <summary>
        /// 根据结算ID读取结算单
        /// </summary>
        /// <param name="BalanceID">结算单ID</param>
        /// <returns>结算单DataSet</returns>
        public static DataSet SelectByID(string BalanceID)
        {
            // Every MathodRouting call in this class passes 101 first, so if that value changes in
            // one method, change it in all of them to keep them in step.
            byte[] dsbyte = Service.GetService().MathodRoutingSelectByID(101, BalanceID);
            return RegentZip.ZIP.DecompressDS(dsbyte);
        }

        /// <summary>
        /// 调用根据结算单ID删除结算单的服务方法
        /// </summary>
        /// <param name="BalanceID">结算单ID</param>
        /// <returns>删除成功返回1，否则为0</returns>
        public static int DeleteByID(string BalanceID, string userNo)
        {
            // userNo is forwarded with the ID, so the service receives who performed the delete.
            // The integer status is returned as the service gives it.
            return Service.GetService().MathodRoutingDeleteByID(101, BalanceID, userNo);
        }

        /// <summary>
        /// 调用保存结算单的服务方法
        /// </summary>
        /// <param name="ds">结算单的DataSet</param>
        /// <param name="isModify">是否修改结算单，true:修改结算单，false:新建结算单</param>
        /// <param name="BalanceID">结算单ID</param>
        /// <returns>结算单ID字符串</returns>
        public static string Save(DataSet ds, bool isModify, string BalanceID, string userNo)
        {
            // Nothing here checks that BalanceID fits the isModify choice, so pairing the two
            // correctly is up to the caller.
            byte[] dsbyte = RegentZip.ZIP.CompressDS(ds);
            return Service.GetService().MathodRoutingSave(101,  dsbyte, isModify, BalanceID, userNo);
        }

        /// <summary>
        /// 调用查询结算单的服务方法
        /// </summary>
        /// <param name="dsFindCondition">查询条件的DataSet</param>
        /// <returns>返回符合查询条件的DataTable</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // The one-argument Find uses the routed MathodRoutingFind and returns only Tables[0].
            // The overload with type calls BalanceFindEx instead.
            byte[] dsbyte = RegentZip.ZIP.CompressDS(dsFindCondition);
            byte[] byteds = Service.GetService().MathodRoutingFind(101, dsbyte);
            DataSet ds = RegentZip.ZIP.DecompressDS(byteds);
            return ds.Tables[0];
        }

        /// <summary>
        /// 查询调码事务表
        /// </summary>
        /// <param name="dsFindCondition">查询条件对象</param>
        /// <param name="type">查询类型,0为查询结算表，1为查询配送表</param>
        /// <returns></returns>
        public static DataTable Find(DataSet dsFindCondition, int type)
        {
            // type goes through as an int without a range check, and the first table of the
            // unpacked reply is returned.
            byte[] b = Service.GetService().BalanceFindEx(RegentZip.ZIP.CompressDS(dsFindCondition), type);
            DataSet ds = RegentZip.ZIP.DecompressDS(b);
            return ds.Tables[0];
        }

        /// <summary>
        /// 查询调码事务表
        /// </summary>
        /// <param name="dsFindCondition">查询条件对象</param>
        /// <param name="type">查询类型,0为查询结算表，1为查询配送表</param>
        /// <returns></returns>
        public static int FindCount(DataSet dsFindCondition, int type)
        {
            // Count and paging use Torvoza.Core.ZipService rather than RegentZip.ZIP.
            // FindByPageIndex takes type as its first argument, not its last, so check argument
            // order when moving from FindCount to paging.
            byte[] dsbyte = ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().BalanceFindCount(dsbyte, type);
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="type"></param>
        /// <param name="dsFindCondition"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static DataTable FindByPageIndex(int type, DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // Page numbers pass through unchanged, and only the first table of the reply is
            // returned.
            byte[] dsByte = ZipService.CompressFromDataSet(dsFindCondition);
            byte[] returnByteDs = Service.GetService().BalanceFindByPageIndex(type, dsByte, pageIndex, pageSize);
            return ZipService.Decompress2DataSet(returnByteDs).Tables[0];
        }

        /// <summary>
        /// 过账
        /// </summary>
        /// <param name="BalanceID">结算ID</param>
        /// <param name="userNo">过账人编码</param>
        /// <param name="type">类型</param>
        /// <returns></returns>
        public static int Post(string BalanceID, string userNo, int type)
        {
            // The service's integer is returned unchanged, and type is again forwarded without
            // validation.
            return Service.GetService().BalancePost(BalanceID, userNo, type);
        }

        /// <summary>
        /// 根据结算单号获取打印数据
        /// </summary>
        /// <param name="BalanceID">结算单单号</param>
        /// <returns>结算单号的报表数据</returns>
        public static DataSet GetPrintDataByID(string BalanceID)
        {
            // Print data goes through the routed call, while the size-vertical print below calls
            // BalanceGetPrintSizeVerticalDataByID directly.
            byte[] dsByte = Service.GetService().MathodRoutingGetPrintDataByID(101, BalanceID);
            return RegentZip.ZIP.DecompressDS(dsByte);
        }

        /// <summary>
        /// 根据单号获取商品横码尺寸打印报表数据
        /// </summary>
        /// <param name="BalanceID">结算单单号</param>
        /// <returns>报表的数据</returns>
        public static DataSet GetPrintSizeVerticalDataByID(string BalanceID)
        {
            byte[] dsByte = Service.GetService().BalanceGetPrintSizeVerticalDataByID(BalanceID);
            return RegentZip.ZIP.DecompressDS(dsByte);
        }

        /// <summary>
        /// 结算的记账方法
        /// </summary>
        /// <param name="billId">等待处理的单据ID</param>
        /// <param name="jzUser">入账人员ID</param>
        /// <param name="jz">是否入账</param>
        public static void JiZhangShopBalance(string billId, string jzUser, bool jz)
        {
            // One service method handles both values of jz; the flag is forwarded and nothing is
            // returned.
            Service.GetService().BalanceJiZhangShopBalance(billId, jzUser, jz);
        }

        /// <summary>
        /// 根据盘点ID读取盘点单(标签模式),约定：0采集 1计算 2差异 3结账 4报名 -1全部 -2计算且结账
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>标签盘点模式DataSet数据</returns>

        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            // Of the readers in this class, only this one returns null for a null reply instead of
            // decompressing it. The status codes listed in its summary are not used by this
            // wrapper.
            byte[] selectGoodsLabelDataByID = Service.GetService().BalanceSelectGoodsLabelDataByID(id);
            if (selectGoodsLabelDataByID == null) return null;
            return RegentZip.ZIP.DecompressDS(selectGoodsLabelDataByID);
        }
    }
}
