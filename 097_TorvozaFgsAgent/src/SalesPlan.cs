/*
 * Sales plans and their templates are handled here, and each method makes one call on the service
 * object returned by Service.GetFgsService(). Outgoing data sets are packed into byte arrays with
 * ZIP.CompressDS, and replies are unpacked with ZIP.DecompressDS. Plans have select, save, find,
 * post and delete keyed by the plan ID, and templates have their own set keyed by template name.
 * No state is kept between calls, so the caller must keep any order such as save before post.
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
    /// 销售计划
    /// </summary>
    public class SalesPlan
    {
        /// <summary>
        /// 根据 ID 读取一条记录
        /// </summary>
        /// <param name="SalesPlanID">自定义单据号</param>
        /// <returns>存储销售计划的 数据集</returns>
        public static DataSet SelectByID(string SalesPlanID)
        {
            byte[] btData = Service.GetFgsService().SalesPlanSelectByID(SalesPlanID);
            // The whole unpacked data set is returned, while Find keeps only its first table.
            return ZIP.DecompressDS(btData);
        } // SelectByID

        /// <summary>
        /// 根据 ID 删除一条记录
        /// </summary>
        /// <param name="SalesPlanID">自定义单据号</param>
        /// <returns>大于 0 则成功，小于 0 则不成功</returns>
        public static int DeleteByID(string SalesPlanID, string userNo)
        {
            return Service.GetFgsService().SalesPlanDeleteByID(SalesPlanID, userNo);
        } // DeleteByID

        /// <summary>
        /// 保存一条 销售计划记录
        /// </summary>
        /// <param name="ds">存储销售计划的 数据集</param>
        /// <returns>若保存，不成功则返回字符串错误信息</returns>
        public static string Save(DataSet ds, bool isModify, string salesPlanID, string userNo)
        {
            // isModify and salesPlanID are passed through unchanged, so the service decides what
            // they mean; this wrapper adds no checks of its own.
            return Service.GetFgsService().SalesPlanSave(ZIP.CompressDS(ds), isModify, salesPlanID, userNo);
        } // Save

        /// <summary>
        /// 根据条件查询销售计划
        /// </summary>
        /// <param name="dsFindCondition">存储条件</param>
        /// <returns>单据表</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] btData = Service.GetFgsService().SalesPlanFind(ZIP.CompressDS(dsFindCondition));
            DataSet dsData = ZIP.DecompressDS(btData);
            // Only the first table of the reply is kept, and if the reply carries no tables this
            // indexer throws.
            return dsData.Tables[0];
        } // Find

        /// <summary>
        /// 审核指定ID的单据
        /// </summary>
        /// <param name="SalesPlanID">自定义单据编号</param>
        /// <returns>大于或等于0则成功，小于0则不成功</returns>
        public static int Post(string SalesPlanID, string userNo)
        {
            // Posting is a separate service call from Save, so Save never posts the plan on its
            // own.
            return Service.GetFgsService().SalesPlanPost(SalesPlanID, userNo);
        } // Post
        #region 销售计划类别设置

        /// <summary>
        /// 获取销售计划类型
        /// </summary>
        public static DataTable GetSalesPlanTempletList(string planMode)
        {
            // planMode goes to the service unchanged, and only the first table of the reply is
            // returned.
            byte[] btData = Service.GetFgsService().SalesPlanGetSalesPlanTempletList(planMode);
            DataSet dsData = ZIP.DecompressDS(btData);
            return dsData.Tables[0];
        } // GetSalesPlanTempletList

        /// <summary>
        /// 模糊查询销售计划类别
        /// </summary>
        /// <param name="dsFindCondition">存储条件</param>
        /// <returns>单据表</returns>
        public static DataTable SalesPlanTempletFind(DataSet dsFindCondition)
        {
            byte[] btData = Service.GetFgsService().SalesPlanTempletFind(ZIP.CompressDS(dsFindCondition));
            DataSet dsData = ZIP.DecompressDS(btData);
            return dsData.Tables[0];
        } // SalesPlanTempletFind

        /// <summary>
        /// 获取销售计划
        /// </summary>
        public static DataSet SelectSalesPlanTemplet(string templetName)
        {
            // Templates are looked up by name, and the full unpacked data set is returned.
            byte[] btData = Service.GetFgsService().SalesPlanSelectSalesPlanTemplet(templetName);
            return ZIP.DecompressDS(btData);
        } // SelectSalesPlanTemplet

        /// <summary>
        /// 删除销售计划
        /// </summary>
        public static int DeleteSalesPlanTemplet(string templetName, string userNo)
        {
            return Service.GetFgsService().SalesPlanDeleteSalesPlanTemplet(templetName, userNo);
        } // DeleteSalesPlanTemplet

        /// <summary>
        /// 保存销售计划
        /// </summary>
        public static void SaveSalesPlanTemplet(DataSet ds, string templetName)
        {
            // Unlike Save, this sends no user number and returns nothing, so a failure can only
            // surface as an exception from the service call.
            Service.GetFgsService().SalesPlanSaveSalesPlanTemplet(ZIP.CompressDS(ds), templetName);
        } // SaveSalesPlanTemplet
        #endregion
    } // SalesPlan
} // Torvoza.Fgs.Agent
