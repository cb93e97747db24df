using System.Data;

namespace Regent.LocalBusiness
{
    /// <summary>
    /// 本地库的内购折扣（InnerShopDiscount：货号、折扣 Discount、价格类型 PriceType，0 为按吊牌价折让）
    /// </summary>
    public class InnerShopDiscount
    {
        public static DataTable SelectByGoodsNo(string goodsNo)
        {
            LocalTable.Ensure("InnerShopDiscount", "Goods_No TEXT PRIMARY KEY, Discount NUMERIC, PriceType TEXT");
            return LocalTable.Select("InnerShopDiscount", "Goods_No = @Goods_No", "@Goods_No", goodsNo);
        }
    }
}
