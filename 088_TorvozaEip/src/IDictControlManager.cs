/*
 * Lets a caller read or replace the DictControlManager that an implementer holds.
 */
namespace Torvoza.Eip
{
    /// <summary>
    /// 实现接口下拉选字典类型管理（将常用的下拉选字典类型，都放到一个容器中管理，方便编码）
    /// </summary>
    public interface IDictControlManager
    {
        DictControlManager DictControlManager{get;set;}
    }
}
