namespace Torvoza.Eip
{
    // The coupon codes that the platform imports (Weimeng, ZJian, DouYin) compare with and write
    // into the TokenCoil and DiscountTicket tables. Values that the code states are taken from it:
    // Depose and Posted are 0/1 flags, a goods condition row is GroupID 1 (as every other import
    // writes it), the voucher/discount lookup of Common.IsExistsCouponData is 0/1, ZJian's partial
    // channel scope is 30, and the coupon sources 1-6 and 9 are in use, so the new sources follow.

    /// <summary>作废</summary>
    public enum IsDeploy { 否 = 0, 是 = 1 }

    /// <summary>过账</summary>
    public enum IsPosted { 未过账 = 0, 已过账 = 1 }

    /// <summary>券的来源 (TokenCoil.CouponSource)</summary>
    public enum CouponSource { 微盟 = 7, ImportDouYin = 10 }

    /// <summary>简智券的来源</summary>
    public enum REQCouponSource { 简智 = 8 }

    /// <summary>券条件明细的组 (GroupID): 货品条件</summary>
    public enum PreferentialGroupID { 条件字段 = 1 }

    /// <summary>券条件明细的组 (GroupID): 单品</summary>
    public enum CouponType { 单品 = 1 }

    /// <summary>Common.IsExistsCouponData 的券类: 0 代用券, 其余优惠券</summary>
    public enum ReqCouponHWType { 下载代用券 = 0, 下载优惠券 = 1 }

    /// <summary>简智券的渠道范围 (scope_type 0 全部渠道, 30 部分渠道)</summary>
    public enum REQCouponMScopeType { 全部 = 0, 部分 = 30 }

    /// <summary>简智券的货品范围 (product_type)</summary>
    public enum GoodsType { 全部商品 = 0, 整单排除 = 1, 部分商品 = 2 }

    /// <summary>微盟券的类型: 0 扣减金额 (代金券), 1 扣减百分比 (折扣券)</summary>
    public enum ClientDiscountType { 扣减金额 = 0, 扣减百分比 = 1 }

    /// <summary>微盟券的使用场景</summary>
    public enum UseScene { 最低消费 = 1 }

    /// <summary>微盟券的门店范围 (selectStoreType)</summary>
    public enum ChanelScope { 全部门店 = 1, 部分门店 = 2 }

    /// <summary>微盟券的商品范围 (acceptGoodsType)</summary>
    public enum UseGoodsScope { 所有商品 = 1, 指定商品 = 2, 指定分组 = 3 }

    /// <summary>抖音售后单的状态: 售后完成</summary>
    public enum EAfterSaleOrderStatus { Success = 1 }
}
