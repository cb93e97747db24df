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
    /// 回款计划
    /// </summary>
    public class ReceivedPaymentsPlan
    {
        /// <summary>
        /// 读取所有记录
        /// </summary>
        /// <returns>存单的表</returns>
        public static DataTable SelectAll()
        {
            // Only the first table of the unpacked reply is returned. A reply with no tables
            // throws.
            byte[] btData = Service.GetFgsService().ReceivedPaymentsPlanSelectAll();
            DataSet ds = ZIP.DecompressDS(btData);
            return ds.Tables[0];
        } // SelectAll

        /// <summary>
        /// 根据回款计划单号读取一条回款计划记录
        /// </summary>
        /// <param name="charge_No">回款计划单号</param>
        /// <returns>存储回款计划的数据集</returns>
        public static DataSet SelectByID(string charge_No)
        {
            byte[] btData = Service.GetFgsService().ReceivedPaymentsPlanSelectByID(charge_No);
            return ZIP.DecompressDS(btData);
        } // SelectByID

        /// <summary>
        /// 根据回款计划单号判断是否存在一条回款计划记录
        /// </summary>
        /// <param name="charge_No">回款计划单号</param>
        /// <returns>是否存在</returns>
        public static bool ExistsByID(string charge_No)
        {
            // This asks the service directly, so no data set is transferred or unpacked.
            return Service.GetFgsService().ReceivedPaymentsPlanExistsByID(charge_No);
        } // ExistsByID

        /// <summary>
        /// 根据 ID 删除一条记录
        /// </summary>
        /// <param name="charge_No">回款计划单号</param>
        /// <returns>大于 0 则成功，小于 0 则不成功</returns>
        public static int DeleteByID(string charge_No, string userNo)
        {
            return Service.GetFgsService().ReceivedPaymentsPlanDeleteByID(charge_No, userNo);
        } // DeleteByID

        /// <summary>
        /// 保存一条回款计划记录
        /// </summary>
        /// <param name="ds">存储回款计划的 数据集</param>
        /// <returns>若保存，不成功则返回字符串错误信息</returns>
        public static string Save(DataSet ds, bool isModify, string charge_No, string userNo)
        {
            // The data set is compressed before sending, and the returned string carries the
            // service's save outcome.
            return Service.GetFgsService().ReceivedPaymentsPlanSave(ZIP.CompressDS(ds), isModify, charge_No, userNo);
        } // Save

        /// <summary>
        /// 根据条件查询回款计划
        /// </summary>
        /// <param name="dsFindCondition">存储条件</param>
        /// <returns>单据表</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // The conditions are compressed, and only the first table of the reply is returned.
            byte[] btData = Service.GetFgsService().ReceivedPaymentsPlanFind(ZIP.CompressDS(dsFindCondition));
            DataSet dsData = ZIP.DecompressDS(btData);
            return dsData.Tables[0];
        } // Find
    } // ReceivedPaymentsPlan
} // Torvoza.Fgs.Agent
