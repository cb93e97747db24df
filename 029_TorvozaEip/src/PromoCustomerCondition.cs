namespace Torvoza.Eip
{
    /// <summary>
    /// 促销的店铺条件页：即 BusinessControl 的条件页，以本程序窗体所用的名字
    /// </summary>
    internal class PromoCustomerCondition : Torvoza.Eip.BusinessControl.PromoCustomerCondition
    {
    }
}
