using System.Collections.Generic;

namespace Torvoza.Brineren.Entity
{
    /// <summary>
    /// 订单推送请求参数
    /// </summary>
	public class ReceiveRetailOrderRequest
	{
        /// <summary>
        /// 零售单ID
        /// </summary>
        public string RetailOrderID { get; set; }

        /// <summary>
        /// ERP仓库编码WarehouseNo,可以为空不传
        /// </summary>
        public string warehouse_no { get; set; }

        /// <summary>
        /// -- 默认为2   ERP仓库类型1=橙联二分,2=橙联三分仓
        /// </summary>
        public string warehouse_type { get; set; }

        /// <summary>
        /// ERP发货人
        /// </summary>
        public string sortingid { get; set; }

        /// <summary>
        /// 平台单据编号（淘宝是交易号）***
        /// </summary>
        public string eorderid { get; set; }

        /// <summary>
        /// 平台编号 （1=淘宝 ，2=京东，3=苏宁………）
        /// </summary>
        public string platformid { get; set; }


        /// <summary>
        /// 单据下单日期时间
        /// </summary>
        public string retailorder_time { get; set; }

        /// <summary>
        /// Payment time as text, in whatever format the receiver parses.
        /// </summary>
        public string paytime { get; set; }

        /// <summary>
        /// 订单总金额
        /// </summary>
        public string amount { get; set; }

        /// <summary>
        /// 卖家备注
        /// </summary>
        public string sellerremark { get; set; }

        /// <summary>
        /// 买家下单留言
        /// </summary>
        public string buyerremark { get; set; }

        /// <summary>
        /// 订单物流公司备注
        /// </summary>
        public string operatorremark { get; set; }

        /// <summary>
        /// Receiver region fields sent as text names.
        /// </summary>
        public string receiverprovince { get; set; }

        public string receivercity { get; set; }

        public string receiverdistrict { get; set; }

        /// <summary>
        /// ''送货地址
        /// </summary>
        public string receiverdetail { get; set; }

        /// <summary>
        /// ''送货人电话 （收货人电话和手机必须有一个）
        /// </summary>
        public string receiverphone { get; set; }
        /// <summary>
        /// ''送货人手机（收货人电话和手机必须有一个）
        /// </summary>
        public string receivermobile { get; set; }

        /// <summary>
        /// ''送货人姓名
        /// </summary>
        public string receivername { get; set; }

        /// <summary>
        /// 商品明细组(参考商品明细)
        /// </summary>
        public List<Goodsinfo> goodsinfo { get; set; }

        /// <summary>
        /// ''客户后台-店铺管理-商城接口设置页面的“商店后台执行sql环境标识”
        /// </summary>
        public string shopid { get; set; }
    }

    /// <summary>
    /// 商品明细组
    /// </summary>
    public class Goodsinfo
    {


        /// <summary>
        /// ERP的SKU编码,和EntSKUID传一个即可
        /// </summary>
         public string eordergoodsid { get; set; }

        /// <summary>
        /// 平台商品ID的唯一标识,零售订单中，每种商品要唯一 (如 淘宝的 sku_id)
        /// </summary>
        public string barcode { get; set; }

        /// <summary>
        /// 该明细商品购买数量
        /// </summary>
        public int quantity { get; set; }
    }
}
