namespace Torvoza.Core
{
    // The states of an online retail order (KS2_RetailOrder.OrderStatusID and OperatorStatusID),
    // as the server's queries number them: 1 not paid, 2 and 3 waiting to ship; operator state 0
    // new, 2 arranged for distribution, 3 printed.

    /// <summary>订单状态 (OrderStatusID)</summary>
    public enum E_OrderStatus
    {
        Pending = 1,
        Deliverly = 2,
        Debt = 3,
        Refund = 4
    }

    /// <summary>订单处理状态 (OperatorStatusID)</summary>
    public enum E_OrderOperatorStatus
    {
        New = 0
    }

    /// <summary>JIT 订单的库存状态 (OrderStatusID)</summary>
    public enum RetailOrderStatus
    {
        已预锁库存 = 5,
        已匹配库存 = 6
    }

    /// <summary>JIT 订单的处理状态 (OperatorStatusID)</summary>
    public enum RetailOrderOperatorStatus
    {
        安排配货 = 2
    }
}
