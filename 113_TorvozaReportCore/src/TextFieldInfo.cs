namespace Torvoza.Report.Core
{
    /// <summary>
    /// 带字段的文本信息
    /// </summary>
    public class TextFieldInfo
    {
        /// <summary>
        /// 表头
        /// </summary>
        public string Caption
        {
            get;
            set;
        }

        /// <summary>
        /// 内容
        /// </summary>
        public string Text
        {
            get;
            set;
        }

        /// <summary>
        /// 字段长度是否固定
        /// </summary>
        public bool AutoSize
        {
            get;
            set;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="caption">表头</param>
        /// <param name="text">内容</param>
        /// <param name="autoSize">字段长度是否固定</param>
        public TextFieldInfo(string caption, string text, bool autoSize = false)
        {
            this.Caption = caption;
            this.Text = text;
            this.AutoSize = autoSize;
        }
    }
}
