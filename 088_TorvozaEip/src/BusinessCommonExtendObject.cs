namespace Torvoza.Eip
{
    /// <summary>
    /// BusinessCommon 的扩展：插件继承本类并重写方法，BusinessCommon 通过 PluginManager.GetBaseType 取得实例
    /// </summary>
    public class BusinessCommonExtendObject
    {
        /// <summary>
        /// 自定义格式的条码文件：由首行给出以逗号分隔的列名；null 表示不是该插件的格式
        /// </summary>
        public virtual object CheckBacodeFileTitle(string firstLine)
        {
            return null;
        }

        /// <summary>
        /// 多箱条码文件的首行列名，同 CheckBacodeFileTitle
        /// </summary>
        public virtual object CheckBacodeFileTitleMultBox(string firstLine)
        {
            return null;
        }
    }
}
