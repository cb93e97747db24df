namespace PluginManager
{
    /// <summary>
    /// 扩展菜单插件: 菜单上的文字, 当前用户能否使用, 以及它打开的窗体的全名
    /// </summary>
    public interface IPluginEx
    {
        /// <summary>菜单文字</summary>
        string GetText();

        /// <summary>当前用户是否有权使用</summary>
        bool IsHaveRight();

        /// <summary>插件打开的窗体类型全名</summary>
        string ReplaceModule();
    }
}
