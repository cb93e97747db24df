namespace PluginManager
{
    /// <summary>
    /// 单据检查设置的增强插件: 把系统的检查程序集与检查类换成插件(Enhancement 目录)中的
    /// </summary>
    public interface IPluginCheckDataBySetting
    {
        /// <summary>系统检查程序集的文件名</summary>
        string SystemFileName();

        /// <summary>插件中替代它的程序集文件名</summary>
        string PluginFileName();

        /// <summary>系统检查类的名称</summary>
        string SystemValidatorName();

        /// <summary>插件中替代它的检查类名称</summary>
        string PluginValidatorName();

        /// <summary>与权限检查共用的模块键</summary>
        string MappingID { get; }
    }
}
