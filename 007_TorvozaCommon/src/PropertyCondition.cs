namespace Torvoza.Common
{
    /// <summary>
    /// 货品属性条件: one condition on a goods property, as ButtonEditMultiSelect keeps them.
    /// </summary>
    public class PropertyCondition
    {
    }
}
