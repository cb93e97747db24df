using System;

namespace Torvoza.Kingshop.Api.TaoBaoSafe
{
    /// <summary>
    /// 淘宝个人敏感信息
    /// </summary>
    public class orderSensitiveInfo
    {
        /// <summary>
        /// 不为Oaid解密的字段
        /// </summary>
        public Boolean IsNotOaidDecryptField { get; set; } = false;

        /// <summary>
        /// 是否手动修改了收货人信息
        /// </summary>
        public Boolean IsManualUpdateReceiverInfo { get; set; } = false;

        /// <summary>
        /// Decryption scene code sent with the request. It defaults to "1004", so a new instance
        /// always carries a scene unless the caller overrides it.
        /// </summary>
        public String Scene { get; set; } = "1004";

        /// <summary>
        /// 是否拆单
        /// </summary>
        public Boolean IsSplit { get; set; } = false;

        /// <summary>
        /// 申请离线解密天数, 天数范围7~30
        /// </summary>
        public Int32 SecretNoDays { get; set; } = 30;

        /// <summary>
        /// 加密后的订单ID
        /// </summary>
        public String OrderNo { get; set; }

        /// <summary>
        /// 开店平台业务订单ID
        /// </summary>
        public String EOrderId { get; set; }

        /// <summary>
        /// 订单加密买家支付宝ID（订单级别，可以脱离订单使用）， 加密支付宝ID按天刷新的，业务方需要保存加密支付宝ID和日期。
        /// </summary>
        public String BuyerAlipayNo { get; set; }

        /// <summary>
        ///订单加密支付宝ID（订单级别，可以脱离订单使用），加密支付宝ID，业务方需要长期保存
        /// </summary>
        public String EncryptAlipayId { get; set; }


        /// <summary>
        /// 买家昵称（订单级别，可以脱离订单使用）
        /// </summary>
        public String BuyerNick { get; set; }

        /// <summary>
        /// 买家邮箱（订单级别，可以脱离订单使用）
        /// </summary>
        public String BuyerEmail { get; set; }

        /// <summary>
        /// 收件人省
        /// </summary>
        public String ReceiverProvince { get; set; }

        /// <summary>
        /// 收件人市
        /// </summary>
        public String ReceiverCity { get; set; }

        /// <summary>
        /// 收件人区
        /// </summary>
        public String ReceiverDistrict { get; set; }

        /// <summary>
        /// 收件地址，由系统拼接收件人的详细地址详细地址+城市+省份+区县
        /// </summary>
        public String ReceiverAddress { get; set; }

        /// <summary>
        /// 收货人姓名
        /// </summary>
        public String ReceiverName { get; set; }

        /// <summary>
        /// 收货人手机
        /// </summary>
        public String ReceiverMobile { get; set; }

        /// <summary>
        /// 收货人固话
        /// </summary>
        public String ReceiverPhone { get; set; }

        /// <summary>
        /// Off by default, so privacy-protected handling applies only when a caller sets it.
        /// </summary>
        public Boolean Privacy_protection { get; set; } = false;

        public String KeyWord { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        public String KeyWordByPhone { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public String KeyWordByText { get; set; }

        public String OAID { get; set; }

        /// <summary>
        /// 起始日志
        /// </summary>
        public String startDate { get; set; }

        /// <summary>
        /// 截止日期
        /// </summary>
        public String endDate { get; set; }

        /// <summary>
        /// 订单类型 0:淘宝 1:拼多多
        /// </summary>
        public Int32 OrderType { get; set; }

        /// <summary>
        /// 离线订单脱敏的时间点
        /// </summary>
        public DateTime? Secret_no_expire_time { get; set; }

        /// <summary>
        /// Returns a shallow copy carrying every property, including defaults that the caller has
        /// since changed, such as Scene or SecretNoDays.
        /// </summary>
        public orderSensitiveInfo Clone()
        {
            // MemberwiseClone keeps the runtime type, so the as-cast never yields null, even for a
            // subclass. Every member is a string, a value type or a nullable DateTime, so setting
            // a property on the copy leaves the original unchanged.
            return this.MemberwiseClone() as orderSensitiveInfo;
        }
    }
}
