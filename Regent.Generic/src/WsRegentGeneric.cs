namespace Regent.Generic.WsRegentGeneric
{
    /// <summary>
    /// 货品资料
    /// </summary>
    public class Goods
    {
        public string GoodsId { get; set; }
        public string GoodsName { get; set; }
        public string Pattern { get; set; }
        public string Item { get; set; }
        public decimal UnitPrice { get; set; }
        public string SizeClass { get; set; }
        public decimal RetailPrice { get; set; }
        public decimal SpecPrice { get; set; }
        public string Brand { get; set; }
        public string Reserve1 { get; set; }
    }

    /// <summary>
    /// 条码对应的货品：货号、颜色、长度、尺码与价格
    /// </summary>
    public class Goods2
    {
        public string Barcode { get; set; }
        public string GoodsId { get; set; }
        public string GoodsName { get; set; }
        public string ColorId { get; set; }
        public string ColorName { get; set; }
        public string GoodsLong { get; set; }
        public string GoodsSize { get; set; }
        public string SizeClass { get; set; }
        public string Item { get; set; }
        public string Brand { get; set; }
        public string Reserve1 { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal RetailPrice { get; set; }
        public decimal SpecPrice { get; set; }
    }

    /// <summary>
    /// 货品的颜色
    /// </summary>
    public class GoodsColor
    {
        public string ColorId { get; set; }
        public string ColorName { get; set; }
    }

    /// <summary>
    /// 代用券（礼券）：券号、面额
    /// </summary>
    public class TokenCoil
    {
        public string TokenCoilId { get; set; }
        public decimal Amount { get; set; }
    }

    /// <summary>
    /// 零售付款方式
    /// </summary>
    public class RetailPayment
    {
        public string PaymentId { get; set; }
        public string PaymentName { get; set; }
    }

    /// <summary>
    /// 会员卡
    /// </summary>
    public class CustomerVip
    {
        public string VipId { get; set; }
        public string VipName { get; set; }
        public string MobileTel { get; set; }
        public string VipGrade { get; set; }
        public System.DateTime BirthDate { get; set; }
        public bool IsExchange { get; set; }
    }

    /// <summary>
    /// 用户对一个模块的权限
    /// </summary>
    public class RightAdd
    {
        public bool AddNew { get; set; }
        public bool Modify { get; set; }
        public bool DeleteRec { get; set; }
        public bool ReadRec { get; set; }
        public bool Post { get; set; }
    }

    /// <summary>
    /// 店铺资料
    /// </summary>
    public class Customer
    {
        public string CustomerId { get; set; }
        public string CustomerAbbrev { get; set; }
        public string CustomerName { get; set; }
        public bool AllowMinusStock { get; set; }
        public bool NotIntegral { get; set; }
    }

    /// <summary>
    /// 字典类别，对应字典表 "Dict" + 类别名
    /// </summary>
    public enum DictType
    {
        Region,
        Group,
        City,
        FictitiousPerson,
        Sort,
        VipUseGroup,
        TokenCoilType,
        UnKnown,
        ReturnMessser,
        ReturnUserType,
        ReturnFollowerType,
        ReturnResult,
        Range,
        Category,
        Pattern,
        Item,
        Authorisation,
        Material,
        Season,
        Year,
        Sex,
        Unit
    }
}
