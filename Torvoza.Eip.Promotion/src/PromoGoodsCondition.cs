namespace Torvoza.Eip
{
    /// <summary>
    /// 促销的货品条件页：即 Regent.Promo 的条件页，以本程序窗体所用的名字
    /// </summary>
    public class PromoGoodsCondition : Regent.Promo.PromoGoodsCondition
    {
    }
}
