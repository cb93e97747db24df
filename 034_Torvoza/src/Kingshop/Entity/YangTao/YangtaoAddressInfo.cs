namespace Torvoza.Kingshop.Entity.YangTao
{
    /// <summary>
    /// 洋桃收货人信息
    /// </summary>
    public class YangtaoAddressInfo
    {
        /// <summary>
        ///省份
        /// </summary>
        public string province { get; set; }
        /// <summary>
        ///城市
        /// </summary>
        public string city { get; set; }
        /// <summary>
        ///国家
        /// </summary>
        public string country { get; set; }
    }
}
