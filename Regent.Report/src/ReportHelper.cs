namespace Regent.Report.Define
{
    /// <summary>
    /// 报表的会话设置：操作员、语言和报表服务的用户；程序启动时设置。
    /// </summary>
    public class ReportHelper
    {
        /// <summary>
        /// 输出项目值的类型
        /// </summary>
        public enum DataValueType
        {
            生成语句,
            ID,
            Name,
            Both,
            String,
            StringType,
            StringArray,
            NormalValue,
            ValueCaption,
            com_Text
        }

        public const string Generic_Tip = "提示";

        public static string Operator { get; set; }
        public static string Locale { get; set; }
        public static string WebUser { get; set; }
        public static string WebPassword { get; set; }
    }
}
