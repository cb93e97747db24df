namespace Torvoza.Report.Core
{
    /// <summary>
    /// 方案数据来源类型
    /// </summary>
    public enum SchemeDataTypeEnum
    {
        /// <summary>
        /// DataTable对应到服务器上的XML方案名称
        /// </summary>
        STRING,
        /// <summary>
        /// DataTable对应到客户端的DataTable对象
        /// </summary>
        DATATABLE,
        /// <summary>
        /// 自定义列
        /// </summary>
        Custom
    }
}
