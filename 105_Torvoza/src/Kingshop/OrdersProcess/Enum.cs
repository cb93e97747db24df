namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>
    /// 平台 (KS2_RetailOrder.PlatformID), as the order-processing form names them: the Kingshop
    /// commons' EPlatform values; the platforms that EPlatform lacks (微官网, 小店微, 新华通, 幸福库,
    /// 线上, 小程序) have no platform id in this code, so they take values that no platform has.
    /// </summary>
    public enum Eplatform
    {
        TaoBao = Torvoza.Kingshop.Commons.EPlatform.淘宝,
        PDD = Torvoza.Kingshop.Commons.EPlatform.拼多多,
        YouZan = Torvoza.Kingshop.Commons.EPlatform.有赞,
        WeiGuanWang = -1,
        XiaoDianWei = -2,
        XinHuaTong = -3,
        XingFuKu = -4,
        Oline = -5,
        Mini = -6
    }

    /// <summary>查询条件的比较方式 (a filter row's CompareType): 0 equal, 1 like.</summary>
    public static class Operator
    {
        public const int Equal = 0;
        public const int Like = 1;
    }
}
