using System;

namespace Torvoza.Kingshop.Commons
{
    /// <summary>
    /// Base for API call records; the ID is fixed at construction and can only be set here.
    /// </summary>
    public class ApiInfoModel
    {
        public ApiInfoModel(Guid guid)
        {
            this.ID = guid;
        }

        public Guid ID { get; private set; }

        /// <summary>
        /// 请求时间
        /// </summary>
        public DateTime? RequestDateTime { get; set; }

        /// <summary>
        /// api接口名称
        /// </summary>
        public string ApiName { get; set; }
        /// <summary>
        /// 对接平台如RP,CY
        /// </summary>
        public string Product { get; set; }

        /// <summary>
        /// 调用接口描述
        /// </summary>
        public string Describe { get; set; }

        /// <summary>
        /// 请求ip
        /// </summary>
        public string UserHostName { get; set; }

        /// <summary>
        /// 请求参数
        /// </summary>
        public string RequestParam { get; set; }

        /// <summary>
        /// Raw result text of the call; IsSuccess is kept apart and is not derived from it.
        /// </summary>
        public string Result { get; set; }

        /// <summary>
        /// Defaults to false until the caller sets it.
        /// </summary>
        public bool IsSuccess { get; set; }
    }
}
