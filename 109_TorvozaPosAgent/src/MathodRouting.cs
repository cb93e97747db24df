namespace Torvoza.Pos.Agent
{
    /// <summary>
    /// 路由调用 (MathodRouting...) 的单据类型编号
    /// </summary>
    public enum Services
    {
        Order = 1,
        DealereturnManage = 10
    }

    /// <summary>
    /// 路由调用 (MathodRouting...) 的店铺单据类型编号
    /// </summary>
    public enum BillType
    {
        Renotice = 11,
        ShopApplyOut = 55,
        ShopTout = 58
    }
}
