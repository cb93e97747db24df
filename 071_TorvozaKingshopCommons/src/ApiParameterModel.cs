using System;

namespace Torvoza.Kingshop.Commons
{
    /// <summary>
    /// One outgoing request to a third party made while handling an API call.
    /// </summary>
    public class ApiParameterModel
    {
        /// <summary>
        /// Has no default; it stays Guid.Empty unless the caller assigns it.
        /// </summary>
        public Guid guid { get; set; }

        /// <summary>
        /// 账户ID
        /// </summary>
        public string KSCustomer_ID { get; set; }

        /// <summary>
        /// 平台ID
        /// </summary>
        public string PlatformID { get; set; }

        /// <summary>
        /// 零售单ID
        /// </summary>
        public string RetailOrderID { get; set; }

        /// <summary>
        /// 来源电商ID
        /// </summary>
        public string EOrderID { get; set; }

        /// <summary>
        /// 第三方名称
        /// </summary>
        public string ThirdApiName { get; set; }

        /// <summary>
        /// 推送電商結果
        /// </summary>
        public bool? IsSuccess { get; set; }

        /// <summary>
        /// 发送给第三方参数
        /// </summary>
        public string RequestParam { get; set; }

        /// <summary>
        /// 返回结果
        /// </summary>
        public string Result { get; set; }

        /// <summary>
        /// 发送时间
        /// </summary>
        public DateTime? RequestDateTime { get; set; }
    }
}
