using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data;
using RegentZip;
using Torvoza.Core;
namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 付款详单 帐业务处理
    /// </summary>
    public class PayCharge
    {
        /// <summary>
        /// 取得最大付款单号
        /// </summary>
        /// <returns>最大付款单号</returns>
        public static string GetMaxPayChargeNo()
        {
            // This returns the service's string as is, with no parsing.
            return Service.GetFgsService().PayChargeGetMaxNo();
        }// GetMaxPayChargeNo

        /// <summary>
        /// 读取所有付款单头的记录
        /// </summary>
        /// <returns>存储付款单头的 数据集</returns>
        public static DataTable SelectAll()
        {
            // Only the first table of the unpacked reply is returned.
            byte[] btData = Service.GetFgsService().PayChargeSelectAll();
            DataSet ds = ZIP.DecompressDS(btData);
            return ds.Tables[0];
        } // SelectAll

        /// <summary>
        /// 根据 付款单号 读取一条付款单头的记录
        /// </summary>
        /// <param name="payCharge_No">付款单号</param>
        /// <returns>存储付款单头的 数据集</returns>
        public static DataSet SelectByID(string payCharge_No)
        {
            byte[] btData = Service.GetFgsService().PayChargeSelectByID(payCharge_No);
            return ZIP.DecompressDS(btData);
        } // SelectByID

        /// <summary>
        /// 根据 付款单号 删除一条付款单
        /// </summary>
        /// <param name="payCharge_No">付款单号</param>
        /// <returns>大于 0 则成功，小于 0 则不成功</returns>
        public static int DeleteByID(string payCharge_No, string userNo)
        {
            return Service.GetFgsService().PayChargeDeleteByID(payCharge_No, userNo);
        } // DeleteByID

        /// <summary>
        /// 保存一条商品付款单
        /// <param name="ds">存储实际付款单信息数据</param>
        /// <returns>成功代表成功，否则返回错误信息</returns>
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string payCharge_No, string userNo)
        {
            // The data set is compressed before sending. The returned string is the save result or
            // the error message.
            return Service.GetFgsService().PayChargeSave(ZIP.CompressDS(ds), isModify, payCharge_No, userNo);
        } // Save

        /// <summary>
        /// 根据条件查询付款单据
        /// </summary>
        /// <param name="dsFindCondition">存储条件</param>
        /// <returns>付款单据</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // The conditions are compressed, and only the first table of the reply is returned.
            byte[] btData = Service.GetFgsService().PayChargeFind(ZIP.CompressDS(dsFindCondition));
            DataSet dsData = ZIP.DecompressDS(btData);
            return dsData.Tables[0];
        } // Find

        /// <summary>
        /// 审核单据
        /// </summary>
        /// <param name="payCharge_No">付款单号</param>
        /// <returns>成功返回0，否则返回-1</returns>
        public static int Post(string payCharge_No, string userNo)
        {
            return Service.GetFgsService().PayChargePost(payCharge_No, userNo);
        } // Post

        #region 打印
        /// <summary>
        /// 获取打印数据
        /// </summary>
        public static DataSet GetPrintDataByID(string payCharge_No)
        {
            byte[] btData = Service.GetFgsService().PayChargeGetPrintDataByID(payCharge_No);
            // A null reply returns null before any unpacking.
            if (btData == null)
                return null;
            return ZIP.DecompressDS(btData);
        }
        #endregion
    } // PayCharge
} // Torvoza.Fgs.Agent
