namespace Torvoza.Kingshop.Entity._1688
{
    /// <summary>
    /// Unit defaults to null here, even though the source treats it as a piece by default.
    /// </summary>
    public class SpecItem
    {
        /// <summary>
        /// 商品属性名
        /// </summary>
        public string SpecName { get; set; }
        /// <summary>
        /// 商品属性值
        /// </summary>
        public string SpecValue { get; set; }
        /// <summary>
        /// 商品单位(保留字段，目前默认为件)
        /// </summary>
        public string Unit { get; set; }
    }
}
