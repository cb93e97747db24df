namespace Torvoza.Kingshop.Entity._1688
{
    /// <summary>
    /// One product attribute. PropId is an int while PropValueId is a string.
    /// </summary>
    public class ProductFeatureInfo
    {
        /// <summary>
        ///  属性ID
        /// </summary>
        public int PropId { get; set; }
        /// <summary>
        ///  属性名称
        /// </summary>
        public string PropName { get; set; }
        /// <summary>
        ///  属性值ID
        /// </summary>
        public string PropValueId { get; set; }
        /// <summary>
        ///  属性值
        /// </summary>
        public string PropValue { get; set; }
    }
}
