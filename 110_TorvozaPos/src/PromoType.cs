namespace Torvoza.Pos
{
    /// <summary>
    /// 促销类型号（SPromoTypeID）
    /// </summary>
    public enum PromoType
    {
        /// <summary>
        /// 线下门店促销：不参与折扣券的叠加检查
        /// </summary>
        OfflineCustomerPromo = 18
    }
}
