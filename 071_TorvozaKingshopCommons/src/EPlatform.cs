/*
 * Numbers the sales platforms with explicit values, so declaration order carries no meaning and
 * values 19 and 21 are unused. Some members from 小红书 on carry a CentralParameter attribute. It
 * passes a flag, a number equal to the member's own value and a short code string, plus optional
 * named settings such as refund switches and AutoReturnStatus, a comma-separated list of
 * single-quoted status values.
 */
namespace Torvoza.Kingshop.Commons
{
    /// <summary>
    /// 平台枚举
    /// </summary>
    public enum EPlatform
    {
        线下平台 = 0,
        淘宝 = 1,
        京东 = 2,
        拍拍 = 3,
        一号店 = 4,
        优购 = 5,
        凡客 = 6,
        当当网 = 7,
        亚马逊 = 8,
        邮乐 = 9,
        库吧 = 10,
        微商城 = 11,
        聚美优品 = 12,
        苏宁 = 13,
        阿里巴巴 = 14,
        银泰 = 15,
        尚品 = 16,
        唯品会 = 17,
        微盟 = 18,
        京东到家 = 22,
        /// <summary>
        /// Unlike the other tagged members, it sets IsSendGoodsCancel to true and turns both refund
        /// switches off, and its AutoReturnStatus values are plain digits.
        /// </summary>
        [CentralParameter(false, 23,"xhs", IsSendGoodsCancel = true, IsRefund = false, IsRefundStatus = false, AutoReturnStatus = "'2','3'")]
        小红书 = 23,
        考拉 = 24,
        寺库 = 25,
        蘑菇街 = 26,
        唯品会OXO = 27,
        微选 = 28,
        [CentralParameter(false, 29,"pdd", AutoReturnStatus = "'WAIT_SELLERANDGOODS_AGREE'", IsAuthorizationExpired = true)]
        拼多多 = 29,
        爱库存 = 30,
        洋葱 = 31,
        贝店 = 32,
        云集 = 33,
        /// <summary>
        /// Declared after 云集 although its value is 20; the value is explicit, so moving this line
        /// changes nothing.
        /// </summary>
        有赞 = 20,
        草动 = 34,
        唯品会MarketPlace = 35,
        头条小店 = 36,
        驿氪 = 37,
        [CentralParameter(true, 38,"dewu")]
        得物 = 38,
        [CentralParameter(true, 39,"kuaishou")]
        快手 = 39,
        [CentralParameter(true, 40, "shopify")]
        Shopify = 40,
        [CentralParameter(true, 41, "weixinxiaodian",IsRefund=false,IsRefundStatus=false)]
        微信小商店 = 41,
        [CentralParameter(true, 42, "yunmall", IsItemListing = true, AutoReturnStatus = "'WAITING_RECEIVE'")]
        腾讯云Mall = 42,
        [CentralParameter(false, 43, "jdcz")]
        京东厂直 = 43,
        [CentralParameter(false, 44, "weixinvideoshop", IsRefund = false, AutoReturnStatus = "'MERCHANT_WAIT_RECEIPT','USER_WAIT_RETURN'")]
        微信视频号小店 = 44,
        [CentralParameter(true, 45, "tmallglobal")]
        天猫国际 = 45,
        [CentralParameter(true, 46, "D2")]
        D2 = 46
    }
}
