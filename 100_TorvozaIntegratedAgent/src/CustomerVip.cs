/*
 * VIP customer operations. Each one forwards its arguments, one for one, to the like-named static
 * method of Torvoza.Vip.Agent.CustomerVip and returns the result unchanged. Nothing is compressed,
 * cached or checked here. Searches take a condition DataSet, token-coil lookups return a DataTable
 * rather than a DataSet, and the import calls return nothing. Find, FindByPageIndex and FindCount
 * accept the same condition DataSet, so one set of criteria can give both a page and a total.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Torvoza.Core;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class CustomerVip
    {
        /// <summary>
        /// 查询Vip客户信息
        /// </summary>
        /// <param name="dsFindCondition">dsFindCondition</param>
        /// <returns>客户符式信息</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            return Torvoza.Vip.Agent.CustomerVip.Find(dsFindCondition);
        }

        /// <summary>
        /// 查询Vip客户信息（分页）
        /// </summary>
        /// <param name="dsFindCondition">dsFindCondition</param>
        /// <param name="pageIndex">pageIndex</param>
        /// <param name="pageSize">pageSize</param>
        /// <returns>客户数据集</returns>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // pageIndex and pageSize are forwarded without range checks.
            return Torvoza.Vip.Agent.CustomerVip.FindByPageIndex(dsFindCondition, pageIndex, pageSize);
        }

        /// <summary>
        /// 查询客户数量
        /// </summary>
        /// <param name="dsFindCondition">dsFindCondition</param>
        /// <returns>客户数量</returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            return Torvoza.Vip.Agent.CustomerVip.FindCount(dsFindCondition);
        }

        /// <summary>
        /// 查询Vip客户信息
        /// </summary>
        /// <param name="dsFindCondition">dsFindCondition</param>
        /// <returns>客户抵用券信息</returns>
        public static DataTable FindTokenCoil(DataSet dsFindCondition)
        {
            // Returns a DataTable straight from the VIP agent; this is the condition-based version
            // of FindTokenCoilByVip.
            return Torvoza.Vip.Agent.CustomerVip.FindTokenCoil(dsFindCondition);
        }

        /// <summary>
        /// 查询Vip客户信息
        /// </summary>
        /// <param name="vip">vip</param>
        /// <returns>客户抵用券信息</returns>
        public static DataTable FindTokenCoilByVip(string vip)
        {
            // Looks up token coils by a single vip string rather than a condition DataSet.
            return Torvoza.Vip.Agent.CustomerVip.FindTokenCoilByVip(vip);
        }

        /// <summary>
        /// 取得客户基本信息
        /// </summary>
        /// <param name="dtFind">dtFind(Vip卡号条件)</param>
        /// <returns>Vip客户信息</returns>
        public static DataSet GetVipInfoEx(DataTable dtFind)
        {
            // Takes its conditions as a DataTable instead of a DataSet, unlike the search calls
            // above.
            return Torvoza.Vip.Agent.CustomerVip.GetVipInfoEx(dtFind);
        }

        /// <summary>
        /// 检查Vip/客户是否对应使用组/客户相同
        /// </summary>
        /// <param name="vip">vip卡号</param>
        /// <param name="customer_ID">使用组或客户编号</param>
        /// <returns>布尔值</returns>
        public static bool IsAccordVipUseGroup(string vip, string customer_ID)
        {
            // Returns the VIP agent's bool as is. customer_ID is the second argument, after the
            // vip card number.
            return Torvoza.Vip.Agent.CustomerVip.IsAccordVipUseGroup(vip, customer_ID);
        }

        /// <summary>
        /// 查询vip卡是否选中
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="customerID"></param>
        /// <param name="capacityType"></param>
        /// <param name="days"></param>
        /// <returns></returns>
        public static DataSet SelectVipByCapacit(string customerID, string userNo, int days, string capacityType)
        { 
            // The signature order is customerID, userNo, days, capacityType, and the call forwards
            // them in that order. The first two are both strings, so swapped arguments would still
            // compile.
            return Torvoza.Vip.Agent.CustomerVip.SelectVipByCapacit(customerID, userNo, days, capacityType);
        }

        /// <summary>
        /// 查询会员过期参数
        /// </summary>
        /// <returns></returns>
        public static DataTable GetCustomerVIPCapacity()
        {
            // Takes no arguments and returns the VIP agent's DataTable as is.
            return Torvoza.Vip.Agent.CustomerVip.GetCustomerVIPCapacity();
        }

        /// <summary>
        /// 查询激活日期是否在区间
        /// </summary>
        /// <returns></returns>
        public static bool IsCanExchange(string vip, System.DateTime checkDate)
        {
            // checkDate is passed as a DateTime with its time part intact; no trimming to a date
            // happens here.
            return Torvoza.Vip.Agent.CustomerVip.IsCanExchange(vip, checkDate);
        }

        #region 导入新VIP信息
        /// <summary>
        /// 导入新VIP信息
        /// </summary>
        /// <param name="dsVip">客户VIP数据集</param>
        public static void ImportVip(DataSet dsVip)
        {
            // ImportVip, ImportNewVip and ImportAllVip share one signature and differ only in the
            // VIP agent method they call, so the choice of wrapper alone decides which import
            // runs.
            Torvoza.Vip.Agent.CustomerVip.ImportVip(dsVip);
        }
        #endregion

        #region 导入新VIP信息
        /// <summary>
        /// 导入新VIP信息
        /// </summary>
        /// <param name="dsVip">新增客户VIP数据集</param>
        public static void ImportNewVip(DataSet dsVip)
        {
            // Calls ImportNewVip downstream with dsVip unchanged.
            Torvoza.Vip.Agent.CustomerVip.ImportNewVip(dsVip);
        }
        #endregion

        #region 导入新VIP信息
        /// <summary>
        /// 导入新VIP信息
        /// </summary>
        /// <param name="dsVip">客户VIP数据集</param>
        public static void ImportAllVip(DataSet dsVip)
        {
            // Calls ImportAllVip downstream with dsVip unchanged.
            Torvoza.Vip.Agent.CustomerVip.ImportAllVip(dsVip);
        }
        #endregion

        /// <summary>
        /// 取客户VIP积分添加时间
        /// </summary>
        /// <param name="vip">客户VIP卡号</param>
        /// <returns>返回客户VIP积分添加时间</returns>
        public static DateTime GetMaxVipAmountHisDate(string vip)
        {
            // Returns a DateTime, so this wrapper cannot report "no history" as null; whatever
            // value the VIP agent uses for that case comes through unchanged.
            return Torvoza.Vip.Agent.CustomerVip.GetMaxVipAmountHisDate(vip);
        }

        /// <summary>
        /// 取客户VIP储值消费记录时间
        /// </summary>
        /// <param name="vip">客户VIP卡号</param>
        /// <returns></returns>
        public static DateTime GetMaxVipIntegralHisDate(string vip)
        {
            // Has the same shape as GetMaxVipAmountHisDate but calls GetMaxVipIntegralHisDate;
            // only the method name tells the two apart.
            return Torvoza.Vip.Agent.CustomerVip.GetMaxVipIntegralHisDate(vip);
        }
    }
}
