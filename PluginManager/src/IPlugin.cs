namespace PluginManager
{
    /// <summary>
    /// 插件模块: a form that the suite's main program finds in a module's plug-in assembly and opens.
    /// </summary>
    public interface IPlugin
    {
    }
}
