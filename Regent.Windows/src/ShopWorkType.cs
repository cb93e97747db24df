namespace Regent.Windows
{
    /// <summary>
    /// 工作区所处理的单据类别（查询列表据此取单号、日期等列）
    /// </summary>
    public enum ShopWorkType
    {
        促销单,
        分拣包箱,
        分拣出库,
        仓位调整,
        发货通知单,
        订货单,
        采购入库,
        分拣入库,
        收货单,
        到货通知单,
        采购退货单,
        退货入库,
        到货通知单处理,
        订阅单,
        补充订阅单,
        移库单,
        包材领用
    }
}
