namespace Torvoza.Kingshop.Entity.Xiu
{
    /// <summary>
    /// 秀衣平台订子单品
    /// </summary>
    public class packageDetail
    {
        /// <summary>
        /// 秀订单子单品Id
        /// </summary>
        public string orderDetailId { get; set; }
        /// <summary>
        /// 品牌商自己的品牌名
        /// </summary>
        public string brandName { get; set; }
        /// <summary>
        /// 子单品名称
        /// </summary>
        public string itemName { get; set; }
        /// <summary>
        /// 秀衣编码，在秀衣平台上的唯一编码
        /// </summary>
        public string xiuSN { get; set; }
        /// <summary>
        /// SKU编码
        /// </summary>
        public string sku { get; set; }
        /// <summary>
        /// 颜色、尺码
        /// </summary>
        public string color_size { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int amount { get; set; }
        /// <summary>
        /// 图片地址
        /// </summary>
        public string imgPath { get; set; }
        /// <summary>
        /// 品牌商自己的产品编码
        /// </summary>
        public string productID { get; set; }
        /// <summary>
        /// 品牌商自己的品目Id
        /// </summary>
        public string itemId { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public double price { get; set; }
    }
}
