namespace Torvoza.Pos
{
    /// <summary>
    /// The names of the sale detail's columns, as the sale grid and its rows name them
    /// </summary>
    public static class ColumnName
    {
        public const string Amount = "Amount";
        public const string BalancePrice = "BalancePrice";
        public const string BarCode = "BarCode";
        public const string BuisnessMan = "BuisnessMan";
        public const string CheckGoodsID = "CheckGoodsID";
        public const string Color = "Color";
        public const string ColorID = "ColorID";
        public const string ColorId = "ColorId";
        public const string ColorName = "ColorName";
        public const string Discount = "Discount";
        public const string DiscountPrice = "DiscountPrice";
        public const string DpDiscount = "DpDiscount";
        public const string Explain = "Explain";
        public const string GoodsId = "GoodsId";
        public const string GoodsLong = "GoodsLong";
        public const string GoodsName = "GoodsName";
        public const string GoodsSize = "GoodsSize";
        public const string GoodsSortID = "GoodsSortID";
        public const string Long = "Long";
        public const string Quantity = "Quantity";
        public const string RetailOrderID = "RetailOrderID";
        public const string RetailPrice = "RetailPrice";
        public const string RetailPriceUP = "RetailPriceUP";
        public const string SaleTypeID = "SaleTypeID";
        public const string Size = "Size";
        public const string SplitRetailOrderAutoID = "SplitRetailOrderAutoID";
        public const string SplitRetailOrderID = "SplitRetailOrderID";
        public const string StatusDesc = "StatusDesc";
        public const string UnitPrice = "UnitPrice";
        public const string Warehouse_No = "Warehouse_No";
        public const string lSale = "lSale";
    }
}

namespace Torvoza.Pos
{
    /// <summary>
    /// The online retail order that a sale line comes from
    /// </summary>
    public static class RetailOrderData
    {
        /// <summary>
        /// The names of the retail order's columns on the sale detail
        /// </summary>
        public static class ColumnName
        {
            public const string RetailOrderID = "RetailOrderID";
            public const string SplitRetailOrderID = "SplitRetailOrderID";
            public const string SplitRetailOrderAutoID = "SplitRetailOrderAutoID";
        }
    }
}
