using System.Collections.Generic;

namespace PluginManager
{
    /// <summary>
    /// 插件选项: 插件(Enhancement 目录)中派生自本类的每个类是一条系统选项, 挂在名称或 ID 为 OptionParent 的选项下
    /// </summary>
    public class PluginOptionInfo
    {
        /// <summary>选项名称</summary>
        public string OptionName { get; set; }

        /// <summary>显示文字</summary>
        public string OptionText { get; set; }

        /// <summary>上级选项的名称或 ID</summary>
        public string OptionParent { get; set; }

        /// <summary>选项类别; 系统选项为空</summary>
        public string OptionType { get; set; }

        /// <summary>说明</summary>
        public string OptionDescription { get; set; }

        /// <summary>编辑控件: CheckBox, ComboBox 或空</summary>
        public string OptionControlType { get; set; }

        /// <summary>排序号; 不大于 0 时按 ID 排</summary>
        public int OptionDisplayIndex { get; set; }

        /// <summary>ComboBox 的下拉项: 序号与文字</summary>
        public Dictionary<int, string> OptionComboList { get; set; }
    }
}
