/*
 * Goods receipt sorted by box is handled here. The code queries receipt data, checks, completes or
 * deletes a bill identified by bill type and ID, and reads that bill's data, each with one call on
 * the service object from Service.GetFgsService(). Find and SelectDataByID return the whole data
 * set, and they return null when the service replies with null.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using RegentZip;
using System.Data.SqlClient;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 商品收货（按箱排序）	
    /// </summary>
    public class WareReceiveBoxWork
    {
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="dsFindCondition">存储条件的数据集</param>
        /// <returns>存储数据的数据集</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // btResponse here carries the outgoing condition bytes. It stays null when no
            // condition set is given, and null is then sent to the service.
            byte[] btResponse = null;
            if (dsFindCondition != null)
                btResponse = dsFindCondition.CompressFromDataSet();
            byte[] btData = Service.GetFgsService().WareReceiveBoxWorkFind(btResponse);
            // A null reply is passed back as null rather than unpacked, so callers must check it
            // before reading any tables.
            if (btData == null)
                return null;
            else
                return btData.Decompress2DataSet();
        } // Find

        #region 判断完成
        /// <summary>
        /// 判断完成
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billID">单据ID</param>
        /// <returns>完成标识</returns>
        public static bool IsBillComplete(string billType, string billID)
        {
            return Service.GetFgsService().WareReceiveBoxWorkIsBillComplete(billType, billID);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billID">单据ID</param>
        /// <returns>大于0则成功，小于0则不成功</returns>
        public static int DeleteBill(string billType, string billID)
        {
            // The two DeleteBill overloads reach different service methods, and this one sends no
            // box number and calls WareReceiveBoxWorkDeleteBill.
            return Service.GetFgsService().WareReceiveBoxWorkDeleteBill(billType, billID);
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billID">单据ID</param>
        /// <param name="boxNo">箱号</param>
        /// <returns>大于0则成功，小于0则不成功</returns>
        public static int DeleteBill(string billType, string billID, string boxNo)
        {
            // Adding boxNo routes the call to WareReceiveBoxWorkDeleteBillEx instead.
            return Service.GetFgsService().WareReceiveBoxWorkDeleteBillEx(billType, billID, boxNo);
        }

        /// <summary>
        /// 完成单据
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billID">单据ID</param>
        public static void CompleteBill(string billType, string billID)
        {
            // No result comes back from this call, so a failure can only surface as an exception.
            Service.GetFgsService().WareReceiveBoxWorkCompleteBill(billType, billID);
        }
        #endregion

        #region 根据单据获取数据
        /// <summary>
        /// 根据单据类型获取对应的单据数据
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="billID">单据ID</param>
        /// <returns>获到的数据</returns>
        public static DataSet SelectDataByID(string billType, string billID)
        {
            // Like Find, this returns null for a null reply; otherwise it returns the whole set
            // unpacked by the Decompress2DataSet extension.
            byte[] btData = Service.GetFgsService().WareReceiveBoxWorkSelectDataByID(billType, billID);
            if (btData == null)
                return null;
            else
                return btData.Decompress2DataSet();
        }
        #endregion
    } // WareReceiveBoxWork
} // Torvoza.Fgs.Agent
