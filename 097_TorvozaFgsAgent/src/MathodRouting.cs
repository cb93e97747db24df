namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 路由调用 (MathodRouting...) 的单据类型编号; 其余单据在调用处直接写编号
    /// (订单 1, 采购 2, 退货 10, 装箱 15 ...), 这里的编号与它们不重复
    /// </summary>
    public class MathodRouting
    {
        public const int Apply = 3;
        public const int ApplyOut = 5;
        public const int VerifyStorage = 13;
        public const int FinishedProductWareArrival = 14;
        public const int Balance = 101;
    }

    /// <summary>
    /// 全局常量
    /// </summary>
    public class GlobalVars
    {
        /// <summary>
        /// 路由调用 (MathodRouting...) 的店铺单据类型编号
        /// </summary>
        public class BusinessType
        {
            public const int Renotice = 11;
            public const int ShopApplyOut = 55;
            public const int ShopMove = 57;
            public const int ShopTout = 58;
        }
    }

    /// <summary>
    /// 路由调用 (MathodRouting...) 的仓库单据类型编号
    /// </summary>
    public enum EnumMathodRoutingBill
    {
        WareLoadOutCarton = 60,
        WareReceiveReturn = 61
    }
}
