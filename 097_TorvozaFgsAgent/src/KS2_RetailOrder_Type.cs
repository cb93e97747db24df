namespace Torvoza.Fgs.Globle
{
    /// <summary>
    /// 门店的零售订单提醒：1 派给门店待发货的订单，2 退回门店的订单
    /// </summary>
    public enum KS2_RetailOrder_Type
    {
        Send = 1,
        Back = 2
    }
}
