/*
 * Distribution packing lists are handled here. Select, delete, save, find, post and print by ID
 * all go through the shared MathodRouting service methods, and each passes
 * EnumMathodRoutingBill.WareLoadOutCarton cast to int. Changing that code changes which bill kind
 * every one of those calls acts on. Data sets cross the call as byte arrays packed with
 * ZIP.CompressDS and unpacked with ZIP.DecompressDS. Only printing by carton mark uses a dedicated
 * service method.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using RegentZip;
using System.Data.SqlClient;
namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 配货装箱单
    /// </summary>
    public class WareLoadOutCarton
    {
        /// <summary>
        /// 根据 ID 读取一条记录
        /// </summary>
        /// <param name="WareLoadOutCartonID">自定义单据号</param>
        /// <returns>存储配货装箱单的 数据集</returns>
        public static DataSet SelectByID(string WareLoadOutCartonID)
        {
            // Every routing call in this class passes the same enum code, and the full unpacked
            // data set is returned.
            byte[] btData = Service.GetFgsService().MathodRoutingSelectByID((int)EnumMathodRoutingBill.WareLoadOutCarton, WareLoadOutCartonID);
            return ZIP.DecompressDS(btData);
        } // SelectByID

        /// <summary>
        /// 根据 ID 删除一条记录
        /// </summary>
        /// <param name="WareLoadOutCartonID">自定义单据号</param>
        /// <returns>大于 0 则成功，小于 0 则不成功</returns>
        public static int DeleteByID(string WareLoadOutCartonID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingDeleteByID((int)EnumMathodRoutingBill.WareLoadOutCarton, WareLoadOutCartonID, userNo);
        } // DeleteByID

        /// <summary>
        /// 保存一条配货装箱单记录
        /// </summary>
        /// <param name="ds">存储配货装箱单的 数据集</param>
        /// <returns>若保存，不成功则返回字符串错误信息</returns>
        public static string Save(DataSet ds, bool isModify, string WareLoadOutCartonID, string userNo)
        {
            // The data set is packed before the call, so the routing method receives the bytes
            // together with the bill code, the edit flag, the ID and the user number.
            byte[] btData = ZIP.CompressDS(ds);
            return Service.GetFgsService().MathodRoutingSave((int)EnumMathodRoutingBill.WareLoadOutCarton, btData, isModify, WareLoadOutCartonID, userNo);
        } // Save

        /// <summary>
        /// 根据条件查询配货装箱单
        /// </summary>
        /// <param name="dsFindCondition">存储条件</param>
        /// <returns>单据表</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] btReq = ZIP.CompressDS(dsFindCondition);
            byte[] btData = Service.GetFgsService().MathodRoutingFind((int)EnumMathodRoutingBill.WareLoadOutCarton, btReq);
            DataSet dsData = ZIP.DecompressDS(btData);
            // Only the first table of the unpacked reply is returned, and a reply without tables
            // makes this indexer throw.
            return dsData.Tables[0];
        } // Find

        /// <summary>
        /// 审核指定ID的单据
        /// </summary>
        /// <param name="WareLoadOutCartonID">自定义单据编号</param>
        /// <returns>大于或等于0则成功，小于0则不成功</returns>
        public static int Post(string WareLoadOutCartonID, string userNo)
        {
            // Post is its own routing call, and nothing in Save triggers it.
            return Service.GetFgsService().MathodRoutingPost((int)EnumMathodRoutingBill.WareLoadOutCarton, WareLoadOutCartonID, userNo);
        } // Post
        #region 打印
        /// <summary>
        /// 获取打印数据
        /// </summary>
        public static DataSet GetPrintDataByID(string WareLoadOutCartonID)
        {
            byte[] btData = Service.GetFgsService().MathodRoutingGetPrintDataByID((int)EnumMathodRoutingBill.WareLoadOutCarton, WareLoadOutCartonID);
            return ZIP.DecompressDS(btData);
        }
        /// <summary>
        /// 获取打印数据
        /// </summary>
        public static DataSet GetPrintDataByCartonMark(string WareLoadOutCartonID, string beginCartonMark, string endCartonMark)
        {
            // This is the only method here that skips the routing methods and calls a dedicated
            // service method. The begin and end carton marks are passed unchanged as strings, so
            // this wrapper leaves any check of their format or order to the service.
            byte[] btData = Service.GetFgsService().WareLoadOutCartonGetPrintDataByCartonMark(WareLoadOutCartonID, beginCartonMark, endCartonMark);
            return ZIP.DecompressDS(btData);
        }
        #endregion
    } // WareLoadOutCarton
} // Torvoza.Fgs.Agent
