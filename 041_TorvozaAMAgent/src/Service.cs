/*
 * Gives the agent one shared client for the remote AM service, plus thin static wrappers that
 * forward each call to it. Callers set ServiceUrl before calling. Every wrapper goes through
 * GetAMService, which builds the client once, keeps it in a static field, and points it at the
 * current ServiceUrl before returning it. The wrappers pass their arguments through unchanged and
 * return the service's string reply.
 */
namespace Torvoza.AM.Agent
{
    public class Service
    {
        /// <summary>
        /// Cached client shared by all wrappers; it stays null until the first GetAMService call
        /// creates it.
        /// </summary>
        private static JalviNia.AMService amService = null;

        /// <summary>
        /// Copied into the client's Url on every GetAMService call, so a later change applies to
        /// the next request without rebuilding the client.
        /// </summary>
        public static string ServiceUrl = string.Empty;

        public static JalviNia.AMService GetAMService()
        {
            if (amService == null)
            {
                amService = new JalviNia.AMService();
                // Timeout is in milliseconds, so 3000000 lets a call run for up to 50 minutes; it
                // is set only when the client is created.
                amService.Timeout = 3000000;
            }
            amService.Url = ServiceUrl;
            return amService;
        }

        /// <summary>
        /// 门店C端修改退换货申请
        /// </summary>
        public static string changeReturnApplyStatus(string checkCode, string retailOrderID, int status)
        {
            return GetAMService().changeReturnApplyStatus(checkCode, retailOrderID, status);
        }

        /// <summary>
        /// 向总部发送消费通知
        /// </summary>
        /// <param name="vip">微信号</param>
        /// <param name="customer_ID">客户Id</param>
        /// <param name="TtlSalePrice">消费金额</param>
        /// <param name="status">消费状态</param>
        /// <param name="PayTerm">支付条款</param>
        /// <param name="TtlMIntegral">消费积分</param>
        /// <param name="Create_date">添加时间</param>
        public static string SendConsumptionTemplate(string vip, string customer_ID, double TtlSalePrice, string status, string PayTerm, double TtlMIntegral, string Create_date)
        {
            // Amounts and points go out as doubles, while the date goes as text, so the caller
            // formats it.
            return GetAMService().SendConsumptionTemplate(vip, customer_ID, TtlSalePrice, status, PayTerm, TtlMIntegral, Create_date);
        }

        /// <summary>
        /// 向总部发送会员等级变化通知
        /// </summary>
        /// <param name="vip">微信号</param>
        /// <param name="OriginalGrade">原始等级</param>
        /// <param name="CurrentGrade">当前等级</param>
        public static string VipTemplate(string vip, string OriginalGrade, string CurrentGrade)
        {
            return GetAMService().VipTemplate(vip, OriginalGrade, CurrentGrade);
        }

        /// <summary>
        /// 向总部发送会员积分变动条目
        /// </summary>
        /// <param name="vip">会员微信号</param>
        /// <param name="ChangeTime">完成时间</param>
        /// <param name="ChangeIntegral">变动积分</param>
        /// <param name="IntegralBalance">当前积分</param>
        /// <param name="ChangeReason">变动原因</param>
        public static string VipIntegral(string vip, string ChangeTime, string ChangeIntegral, string IntegralBalance, string ChangeReason)
        {
            return GetAMService().VipIntegral(vip, ChangeTime, ChangeIntegral, IntegralBalance, ChangeReason);
        }

        /// <summary>
        /// 向总部发送会员余额变动条目
        /// </summary>
        /// <param name="vip">会员微信号</param>
        /// <param name="ChangeTime">变动日期</param>
        /// <param name="ChangeType">变动类型</param>
        /// <param name="ChangeBalance">变动余额</param>
        /// <param name="CurrentBalance">现期余额</param>
        public static string VipBalance(string vip, string ChangeTime, string ChangeType, string ChangeBalance, string CurrentBalance)
        {
            // Balance values go out as strings, so the caller formats them.
            return GetAMService().VipBalance(vip, ChangeTime, ChangeType, ChangeBalance, CurrentBalance);
        }
    }
}
