namespace Torvoza.Eip
{
    /// <summary>
    /// 字段属性类
    /// </summary>
    public class ImportField
    {
        /// <summary>
        /// 是否勾选
        /// </summary>
        public bool Select { get; set; }
        /// <summary>
        /// 导入表中的列名
        /// </summary>
        public string FieldID { get; set; }
        /// <summary>
        /// 导入表中的列类型; null 为文本
        /// </summary>
        public System.Type DataType { get; set; }
        /// <summary>
        /// 字段名
        /// </summary>
        public string FieldName { get; set; }
        /// <summary>
        /// Excel字段中匹配的字段
        /// </summary>
        public string ExcelField { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int OrderIndex { get; set; }
        /// <summary>
        /// 允许为空
        /// </summary>
        public bool AllowEmpty { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 是否主字段（按它判断导入行是否已有）
        /// </summary>
        public bool IsMainField { get; set; }
    }
}
