namespace Torvoza.KingShop.BLL
{
    /// <summary>
    /// 配送方式
    /// </summary>
    public enum DeliveryType
    {
        /// <summary>
        /// VJIA自营配送 -自主接单
        /// </summary>
        Vjia_Send_BYSelf,
        /// <summary>
        /// VJIA自营配送 - 自动接单
        /// </summary>
        Vjia_Send_Auto,
        /// <summary>
        /// 京东配送PL
        /// </summary>
        JD_Send_SOPL,
        /// <summary>
        /// 京东配送P
        /// </summary>
        JD_Send_SOP,
        /// <summary>
        /// 京东配送LBP
        /// </summary>
        JD_Send_LBP
    }
}
