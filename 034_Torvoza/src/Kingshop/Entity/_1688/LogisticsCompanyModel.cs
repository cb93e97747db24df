namespace Torvoza.Kingshop.Entity._1688
{
    /// <summary>
    /// 物流信息
    /// </summary>
    public class LogisticsCompanyModel
    {
        /// <summary>
        ///  物流公司ID
        /// </summary>
        public long ID { get; set; }
        /// <summary>
        ///  物流公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        ///  物流公司编号
        /// </summary>
        public string CompanyNo { get; set; }

    }
}
