namespace Torvoza.Kingshop.OrdersProcess.Interface
{
    /// <summary>
    /// 唯品会JIT订单自动配货的外挂: a plug-in registers it under this name; without one, the VIP JIT
    /// orders of an automatic-picking store are picked by hand only.
    /// </summary>
    public interface IOrdersProcessAutoPostJitx
    {
    }
}
