namespace Torvoza.Kingshop.Entity._1688
{
    /// <summary>
    /// This is a free-form name and value pair. Neither part is checked or typed.
    /// </summary>
    public class CustomOrderAttributeModel
    {
        /// <summary>
        ///  自定义属性名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        ///  自定义属性值
        /// </summary>
        public string Value { get; set; }

    }
}
