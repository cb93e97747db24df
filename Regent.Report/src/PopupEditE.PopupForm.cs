namespace Regent.Report.Component
{
    public partial class PopupEditE
    {
        /// <summary>
        /// 选择窗口的设置
        /// </summary>
        public PopupEditForm PopupForm { get; } = new PopupEditForm();
    }

    public class PopupEditForm
    {
        /// <summary>
        /// 已选项目的列表
        /// </summary>
        public MultiSelect MultiSelect2 { get; } = new MultiSelect();
    }

    public class MultiSelect
    {
        /// <summary>
        /// 首次载入可选项目时保留调用方预设的已选项目（不保留时已选项目清空）
        /// </summary>
        public bool RetainData2 { get; set; } = true;
    }
}
