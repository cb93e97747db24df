/*
 * Marks a field with the third party authorized for it, its join time and an optional authority
 * scope.
 */
using System;

namespace Torvoza.Kingshop.Commons
{
    /// <summary>
    /// 平台接口传参时校验 的相关属性特性
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ApiVerificationInfoAttribute : Attribute
    {
        public ApiVerificationInfoAttribute(string thirdPartyName, string joinDateTime)
        {
            this.ThirdPartyName = thirdPartyName;
            // The join time is passed as a string because attribute arguments cannot be DateTime,
            // and it is converted here on construction.
            this.JoinDateTime = joinDateTime.ToDateTime();
        }

        /// <summary>
        /// 授权第三方名称
        /// </summary>
        public string ThirdPartyName { get; set; }

        /// <summary>
        /// 授权加入时间
        /// </summary>
        public DateTime JoinDateTime { get; set; }

        /// <summary>
        /// 授权范围
        /// </summary>
        public string AuthorityScope { get; set; }
    }
}
