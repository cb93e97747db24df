using System;

namespace Regent.Common
{
    public partial class Utility
    {
        /// <summary>
        /// 登录备用金的本地参数键：门店＋营业日（营业日不论写法，按日期取 yyyyMMdd）
        /// </summary>
        public static string CreateLoginReserveMoneyKey2(string shopID, string shopDate)
        {
            return shopID + "_" + Convert.ToDateTime(shopDate).ToString("yyyyMMdd");
        }
    }
}
