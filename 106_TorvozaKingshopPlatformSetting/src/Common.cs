/*
 * Holds two lookups for the platform settings screen. The first is a lazily built dictionary that
 * pairs each setting key with a Chinese display label. The second is a factory that turns a
 * numeric platform ID into an IPlatformAuthorize object. The dictionary is created on the first
 * read of DicFileName and then shared by every later caller until the setter replaces it.
 * CreatePlatform keeps no state and builds a fresh object on each call.
 */
using Torvoza.Kingshop.PlatformSetting.Authorize;
using System;
using System.Collections.Generic;

namespace Torvoza.Kingshop.PlatformSetting
{
    public static class Common
    {
        /// <summary>
        /// Backing store for DicFileName. It stays null until the first get builds the default
        /// table or a caller assigns one through the setter.
        /// </summary>
        private static IDictionary<string, string> _dicFileName;
        public static IDictionary<string, string> DicFileName
        {
            get
            {
                // The table is built only when the field is null. Later gets return the same
                // instance, so the default entries are added once per non-null lifetime of the
                // field.
                if (_dicFileName == null)
                {
                    // Dictionary.Add throws ArgumentException on a duplicate key, so every key in
                    // the lists below must be unique. Adding a key that already appears would make
                    // the first read of DicFileName throw.
                    _dicFileName = new Dictionary<string, string>();
                    // This first group uses bare key names. Each value is the label text paired
                    // with that key, and some keys, such as AppKey, AppSecret and SessionKey, use
                    // their own name as the label.
                    _dicFileName.Add("KSCustomer_ID", "电商渠道编号");
                    _dicFileName.Add("SellerNo", "商家名称");
                    _dicFileName.Add("AppKey", "AppKey");
                    _dicFileName.Add("AppSecret", "AppSecret");
                    _dicFileName.Add("SessionKey", "SessionKey");
                    _dicFileName.Add("PlatformID", "平台类型");
                    _dicFileName.Add("Customer_ID", "对应销售渠道");
                    _dicFileName.Add("Warehouse_No", "缺省仓库");
                    _dicFileName.Add("LogisticsID", "缺省物流公司");
                    _dicFileName.Add("DeliveryType", "商家类型");
                    _dicFileName.Add("SendPerson", "发货人");
                    _dicFileName.Add("SendMobile", "发货手机");
                    _dicFileName.Add("SendPhone", "发货电话");
                    _dicFileName.Add("SendZip", "发货邮编");
                    _dicFileName.Add("SendAddress", "发货地址");
                    _dicFileName.Add("OrderBeginTime", "自动下单开始时间");
                    _dicFileName.Add("OrderInterval", "自动下单间隔时间");
                    _dicFileName.Add("StockBeginTime", "库存同步开始时间");
                    _dicFileName.Add("StockInterval", "库存同步间隔时间");
                    _dicFileName.Add("MarketID", "市场编号");
                    _dicFileName.Add("RealUserId","淘宝渠道ID");
                    _dicFileName.Add("JDCustomerNo", "云仓店铺ID");
                    _dicFileName.Add("ReturnWarehouse","缺省收退货仓库");
                    _dicFileName.Add("ReturnExplain","缺省退货原因");
                    _dicFileName.Add("EExpressType","缺省电子面单类型");

                    // Every key in this group and the next carries the KS2_ prefix. This keeps
                    // them apart from the bare keys above while sharing one lookup table.
                    _dicFileName.Add("KS2_DownLoadOrder", "订单下载");
                    _dicFileName.Add("KS2_CheckGoodsType", "验货时扫描");
                    _dicFileName.Add("KS2_RefundSortingType", "退款订单配货方式");
                    _dicFileName.Add("KS2_DeliverySmsContent", "发货时发送短信内容");
                    _dicFileName.Add("KS2_DownLoadIsLock", "下载订单是否锁单");
                    _dicFileName.Add("KS2_AutoMerge", "下载订单是否自动合并订单");
                    _dicFileName.Add("KS2_SortingNotPay", "未付款订单是否可以配货");
                    _dicFileName.Add("KS2_SortingCheckStock", "订单配货时是否判断库存");
                    _dicFileName.Add("KS2_ExpressCompanySetting", "启用异常地区快递公司设置");
                    _dicFileName.Add("KS2_NotPayOrderOccupyStock", "未付款订单是否占可用库存");
                    _dicFileName.Add("KS2_DeliveryChangOnlineStatus", "发货时是否改变线上订单状态");
                    _dicFileName.Add("KS2_DeliverySendSms", "发货是否同时发送短信");
                    _dicFileName.Add("KS2_MustCheckGoods", "必须验货才可以发货");
                    _dicFileName.Add("KS2_IsDelivery", "验货后是否自动发货");
                    _dicFileName.Add("KS2_IWeigh", "电子秤串口");
                    _dicFileName.Add("KS2_IsSortSendSMS1", "配货是否同时发送短信");
                    _dicFileName.Add("KS2_IsSortSendSMS2", "配货是否同时发送消息");
                    _dicFileName.Add("KS2_TSortSendSMS1", "配货是否同时发送短信默认值");
                    _dicFileName.Add("KS2_TSortSendSMS2", "配货是否同时发送消息默认值");
                    _dicFileName.Add("KS2_IsAutoSync", "库存是否自动同步");
                    _dicFileName.Add("KS2_AutoSortingService", "启用自动配货功能");
                    _dicFileName.Add("KS2_IsAutoDownLoad", "订单是否自动下载");
                    _dicFileName.Add("KS2_IsAutoPostOrders", "自动审单");
                    _dicFileName.Add("KS2_VipType", "是否生成会员");
                    _dicFileName.Add("KS2_VipCardFixedChar", "固定字首");
                    _dicFileName.Add("KS2_VipCardFlowLength", "固定长度");
                    _dicFileName.Add("KS2_IsLackStock", "下载时是否计算缺货");
                    _dicFileName.Add("KS2_OrderModifyPrice", "是否设置渠道调价");
                    _dicFileName.Add("KS2_EExpressNo", "是否开通菜鸟电子面单");
                    _dicFileName.Add("KS2_LineCredit", "配货时是否判断信用额度");
                    _dicFileName.Add("KS2_DownloadNoPay", "未付款订单是否下载");
                    _dicFileName.Add("KS2_DeliveryFactPostFee", "发货时是否生成实际邮费费用单");
                    _dicFileName.Add("KS2_DeliveryNotWeigh", "未称重订单是否允许发货");
                    _dicFileName.Add("KS2_IsSplitGoodsChild", "是否对商品组合进行拆分");
                    _dicFileName.Add("KS2_AutoCoverReceiveAddress", "自动同步收货地址");
                    _dicFileName.Add("KS2_MatchByGoodsNo", "自动匹配无条码商品");
                    _dicFileName.Add("KS2_IsFenXiao", "是否分销店铺");
                    _dicFileName.Add("KS2_NOAutoCoverSellerRemark", "不自动同步卖家备注（已发货后）");
                    _dicFileName.Add("KS2_RefundGoodsCanSorting", "退款商品可以配货");
                    _dicFileName.Add("KS2_ExamineChangOnlineStatus", "验货后是否改变线上订单状态");
                    _dicFileName.Add("KS2_IsAutoReturn", "是否自动退货");
                    _dicFileName.Add("KS2_DeliveryJudgeOnlineStatus", "发货实时判断退款状态");
                    _dicFileName.Add("KS2_IsNoIntegral", "线上订单不积分");
                    _dicFileName.Add("KS2_EAlphaExpressNo", "是否开通京东电子面单");
                    _dicFileName.Add("KS2_PlatformAutoSortingExcludeStock", "不参与自动配货的配货单位");

                    // These keys continue the KS2_ set. Most of them are named NotAutoPost...,
                    // with RetailOrder and sorting-mode entries among them.
                    _dicFileName.Add("KS2_EnablePlatformSetForAutoPost", "启用平台自动配货设置");
                    _dicFileName.Add("KS2_RetailOrderSortingMode", "订单排序方式");
                    _dicFileName.Add("KS2_RetailOrderSplitMode", "订单拆单方式");
                    _dicFileName.Add("KS2_StockSortingMode", "发货单位优先方式");
                    _dicFileName.Add("KS2_AutoCreateSorting", "自动生成配货单");
                    _dicFileName.Add("KS2_RetailOrderSplitNum", "订单拆分后单据数");
                    _dicFileName.Add("KS2_NotAutoPostExchange", "排除换货订单");
                    _dicFileName.Add("KS2_NotAutoPostRestore", "排除还原订单");
                    _dicFileName.Add("KS2_NotAutoPostLackStock", "排除无货标记订单");
                    _dicFileName.Add("KS2_NotAutoPostBuyerRemark", "排除买家备注不为空订单");
                    _dicFileName.Add("KS2_NotAutoPostSellerRemark", "排除卖家备注不为空订单");
                    _dicFileName.Add("KS2_NotAutoPostOperatorRemark", "排除客服备注不为空订单");
                    _dicFileName.Add("KS2_NotAutoPostDiscountPriceCheck", "排除实付金额");
                    _dicFileName.Add("KS2_NotAutoPostDiscountPriceAmount", "排除实付金额大于等于");
                }
                // The live dictionary is returned, not a copy. Any Add or Remove made by a caller
                // is therefore seen by every later reader of DicFileName.
                return _dicFileName;
            }

            // Any assigned value replaces the table outright. Assigning null makes the next get
            // rebuild the default entries from scratch.
            set
            {
                _dicFileName = value;
            }
        }

        /// <summary>
        /// 创建平台实例
        /// </summary>
        /// <param name="platformID"></param>
        /// <returns></returns>
        public static IPlatformAuthorize CreatePlatform(int platformID)
        {
            // Maps a platform ID to a new IPlatformAuthorize implementation, and each call builds
            // a new object. For example, an ID of 3 matches no case, breaks out of the default
            // branch and reaches the final return null, so callers must check the result before
            // they use it.
            switch (platformID)
            {
                case 1://淘宝
                    return new TaoBao();
                case 2://京东
                    return new JingDong();
                case 7://当当
                    return new DangDang();
                case 13://苏宁
                    return new Suning();
                case 14://阿里巴巴1688
                    return new _1688();
                case 24://考拉
                    return new Kaola();
                // The three IDs 17, 27 and 35 fall through to one shared branch. Each of them
                // yields the same VIP type.
                case 17://唯品会
                case 27://唯品会
                case 35://唯品会
                    return new VIP();
                case 26://蘑菇街
                    return new Mogojie();
                case 28://微选
                    return new WeiXuan();
                case 29://拼多多
                    return new PinDuoDuo();
                case 32://贝店
                    return new BeiDian();
                case 38://得物
                    return new DeWu();
                default:
                    break;
            }
            // Reached only from the default branch, because every matched case returns inside the
            // switch.
            return null;
        }

    }
}
