namespace Torvoza.Kingshop.NewDal
{
    /// <summary>
    /// 订单操作状态(KS2_RetailOrder.OperatorStatusID, KS2_OperatorStatus.ID)
    /// </summary>
    public enum ProceFlagType
    {
        已验货 = 4
    }
}
