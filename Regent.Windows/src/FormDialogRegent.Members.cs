namespace Regent.Windows
{
    public partial class FormDialogRegent
    {
        /// <summary>
        /// 通用服务（服务器日期、店铺、字典）
        /// </summary>
        protected Regent.Generic.WebServiceRegentGeneric _RegentGeneric = new Regent.Generic.WebServiceRegentGeneric();

        /// <summary>
        /// 对话框交回调用方的结果（如保存后的单号）
        /// </summary>
        public string ReturnMessage { get; set; }

        /// <summary>
        /// 本窗体模块（LoadCaptionsProperty 所设）中文字编号 id 的文字，没有时为 id
        /// </summary>
        protected string GetCaption(string id)
        {
            return Regent.Common.LanguageManager.GetLanguage(_CaptionModuleID, id);
        }

        protected static string ConvertToString(object value)
        {
            return Regent.Generic.GenericObject.ConvertToString(value);
        }

        protected static int ConvertToInt(object value)
        {
            return Regent.Generic.GenericObject.ConvertToInt(value);
        }
    }

    public partial class ComboBoxEditRegent
    {
        /// <summary>
        /// 字典中已有下拉项
        /// </summary>
        public bool dictExists { get; set; }
    }
}
