using System.Data;

namespace Regent.Generic
{
    /// <summary>
    /// 会话的全局对象：当前用户、店铺、权限列表，及全局参数缓存。
    /// </summary>
    public partial class GlobalRegent
    {
        /// <summary>
        /// 当前会话对象
        /// </summary>
        public static GlobalRegent GlobalRegentObject { get; set; }

        public static string StaticUserID { get; set; }

        public static string StaticUserName { get; set; }

        /// <summary>
        /// 经营方式（自营、代理……）
        /// </summary>
        public static string CustomerMathod { get; set; }

        public static VersionMode VersionMode { get; set; }

        /// <summary>
        /// 是否代理商模式
        /// </summary>
        public static bool IsAgentMode { get; set; }

        /// <summary>
        /// 是否会员模式
        /// </summary>
        public static bool VipMode { get; set; }

        /// <summary>
        /// 淘宝卖家编号
        /// </summary>
        public static string TaobaoPartner { get; set; }

        private RightList _RightListObject = new RightList();

        public string UserID { get; set; }

        public string UserName { get; set; }

        public string ShopID { get; set; }

        public string ShopName { get; set; }

        /// <summary>
        /// 营业日期
        /// </summary>
        public string ShopDate { get; set; }

        public string LanguageID { get; set; }

        /// <summary>
        /// 机器编号
        /// </summary>
        public string Machine { get; set; }

        /// <summary>
        /// 班次
        /// </summary>
        public string UserShift { get; set; }

        public string Weather { get; set; }

        public string TemperatureLow { get; set; }

        public string TemperatureHigh { get; set; }

        /// <summary>
        /// 当前用户的权限列表
        /// </summary>
        public RightList RightListObject
        {
            get { return _RightListObject; }
        }

        public static string ConvertToString(object value)
        {
            return GenericObject.ConvertToString(value);
        }

        public static decimal ConvertToDecimal(object value)
        {
            return GenericObject.ConvertToDecimal(value);
        }

        public static int ConvertToInt(object value)
        {
            return GenericObject.ConvertToInt(value);
        }

        public static bool ConvertToBoolean(object value)
        {
            return GenericObject.ConvertToBoolean(value);
        }

        public static bool IsHasRow(DataTable dt)
        {
            return GenericObject.IsHasRow(dt);
        }
    }
}
