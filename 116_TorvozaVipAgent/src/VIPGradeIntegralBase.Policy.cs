using System.Data;

namespace Torvoza.Vip.Agent
{
    public partial class VIPGradeIntegralBase
    {
        /// <summary>
        /// 积分政策: the points rule that applies to the VIP for the goods at the given discount ratio
        /// (columns Integral and DiscountAmount).
        /// </summary>
        public static DataSet GetIntegralPolicy(string vipCode, string goodsNo, decimal discount)
        {
            return Service.GetService().VIPGradeIntegralBaseGetIntegralPolicy(vipCode, goodsNo, discount);
        }
    }
}
