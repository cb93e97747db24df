namespace Torvoza.Pos
{
    /// <summary>
    /// 主单表
    /// </summary>
    public class ErpSalesOrderRequest
    {
        /// <summary>
        /// App_key and App_secrept are sent alongside the orders in the same body, so a serialized
        /// request carries the credentials.
        /// </summary>
        public string App_key { get; set; }
        public string App_secrept { get; set; }
        /// <summary>
        /// Orders are sent as an array inside one request, so the credentials above apply to every
        /// order in the batch.
        /// </summary>
        public ErpSalesOrder[] Data { get; set; } 

    }
    /// <summary>
    /// Money fields are strings rather than decimals, so their number format is whatever the caller
    /// writes; only the quantities are integers.
    /// </summary>
    public class ErpSalesOrder
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public string SheetId { get; set; }
        /// <summary>
        /// 渠道码
        /// </summary>
        public string ChannelCode { get; set; }
        /// <summary>
        /// 销售时间
        /// </summary>
        public string Saledate { get; set; }
        /// <summary>
        /// 会员卡
        /// </summary>
        public string Cardno { get; set; }
        /// <summary>
        /// 合计数量
        /// </summary>
        public int SumQuantity { get; set; }
        /// <summary>
        /// 实收金额
        /// </summary>
        public string Recmoney { get; set; }
        /// <summary>
        /// 实际消费
        /// </summary>
        public string Realmoney { get; set; }
        /// <summary>
        /// 户实退款额  退货时使用
        /// </summary>
        public string Returnmoney { get; set; }
        /// <summary>
        /// 积分抵扣
        /// </summary>
        public string Accintegral { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// Pos机号+EIP生成的单号
        /// </summary>
        public string manual_order_no { get; set; }
        /// <summary>
        /// 网络重复请求时间点 格式统一如“2017-11-03 13:31:00”
        /// </summary>
        public string CheckDate { get; set; }
        /// <summary>
        /// 子单列表
        /// </summary>
        public ErpSalesOrderDetail[] DetailsliList { get; set; }
    }
    /// <summary>
    /// Each line repeats its order's SheetId, which ties it back to the header when lines are
    /// handled apart from the order.
    /// </summary>
    public class ErpSalesOrderDetail
    {
       /// <summary>
        /// 流水号
       /// </summary>
        public string SheetId { get; set; }
        /// <summary>
        /// 条形码
        /// </summary>
        public string Barcode { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// 折后价
        /// </summary>
        public string Disprice { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string Goods_name { get; set; }
        /// <summary>
        /// 商品款号
        /// </summary>
        public string Goods_sn { get; set; }
        /// <summary>
        /// 颜色
        /// </summary>
        public string Color_name { get; set; }
        /// <summary>
        /// 尺码
        /// </summary>
        public string Size_name { get; set; }
    }

    /// <summary>
    /// Top-level code and msg describe the whole call.
    /// </summary>
    public class ErpSalesOrderResponse
    {
        /// <summary>
        /// The reply uses lowercase names here but capitalized names in ErpSalesOrderResponseData,
        /// so a case-sensitive deserializer must match each spelling as written.
        /// </summary>
        public int code { get; set; }
        public string msg { get; set; }
        /// <summary>
        /// Each entry reports the outcome for one row, keyed by RowUniqueKey, so a single request
        /// can partly succeed and the top-level code alone does not show which orders were
        /// accepted.
        /// </summary>
        public ErpSalesOrderResponseData[] data { get; set; }
    }
    /// <summary>
    /// Code is a string here while the top-level code is an int.
    /// </summary>
    public class ErpSalesOrderResponseData
    {
        public string RowUniqueKey { get; set; }
        public string Msg { get; set; }
        public string Code { get; set; }
    }
    /// <summary>
    /// 用于和服务器通信的专用类
    /// </summary>
    public class ErpSalesOrderTbale
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public string SheetId { get; set; }
        /// <summary>
        /// 渠道码
        /// </summary>
        public string ChannelCode { get; set; }
        /// <summary>
        /// 销售时间
        /// </summary>
        public string Saledate { get; set; }
        /// <summary>
        /// 会员卡
        /// </summary>
        public string Cardno { get; set; }
        /// <summary>
        /// 合计数量
        /// </summary>
        public int SumQuantity { get; set; }
        /// <summary>
        /// 实收金额
        /// </summary>
        public string Recmoney { get; set; }
        /// <summary>
        /// 实际消费
        /// </summary>
        public string Realmoney { get; set; }
        /// <summary>
        /// 户实退款额  退货时使用
        /// </summary>
        public string Returnmoney { get; set; }
        /// <summary>
        /// 积分抵扣
        /// </summary>
        public string Accintegral { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// Pos机号+EIP生成的单号
        /// </summary>
        public string manual_order_no { get; set; }
        /// <summary>
        /// 网络重复请求时间点
        /// </summary>
        public string CheckDate { get; set; }

       /// <summary>
       /// 条形码
       /// </summary>
        public string Barcode { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// 折后价
        /// </summary>
        public string Disprice { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string Goods_name { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string Goods_sn { get; set; }
        /// <summary>
        /// 颜色
        /// </summary>
        public string Color_name { get; set; }
        /// <summary>
        /// 尺码
        /// </summary>
        public string Size_name { get; set; }
    }
    /// <summary>
    /// 根据单号判断主单子单是否上传
    /// </summary>
    public class DorriVo_Post_ErpSalesOrderCheckId
    {
        /// <summary>
        /// CheckID and Barcode together identify one uploaded row, since an order can span many
        /// lines and only the pair matches the flat table layout.
        /// </summary>
        public string CheckID { get; set; }
        public string Barcode { get; set; }
    }
}
