
/*
 * Lists the service verification token keys as enum values 0 to 6. Every member except value 0
 * carries an ApiVerificationInfo attribute holding a label and a date string, so code that reads
 * the attribute can describe each key.
 */
namespace Torvoza.Kingshop.Commons
{
    /// <summary>
    /// 服务验证Token枚举
    /// </summary>
    public enum ApiVerificationEnum
    {
        /// <summary>
        /// 旧公用密钥
        /// </summary>
        A939AC4F46F96259F = 0,

        /// <summary>
        /// Value 1 has no summary, so its label exists only in the attribute.
        /// </summary>
        [ApiVerificationInfo("客户甲", "2020-12-28")]
        NORTAREX939AC4F46F96259F = 1,

        /// <summary>
        /// EPOS
        /// </summary>
        [ApiVerificationInfo("EPOS", "2021-05-11")]
        EPOSBC70699CE49FA6F1 = 2,

        /// <summary>
        /// 中台
        /// </summary>
        [ApiVerificationInfo("中台", "2021-05-14")]
        Central6903C6CD96312076 = 3,

        /// <summary>
        /// Exchange
        /// </summary>
        [ApiVerificationInfo("Exchange", "2021-11-16")]
        Exchange684B990FDEA732A5 = 4,

        [ApiVerificationInfo("客户乙", "2021-11-22")]
        DALDERO7E74F69EDE50F06A = 5,
       /// <summary>
       /// 云仓
       /// </summary>
       [ApiVerificationInfo("云仓", "2024-11-18")]
        YUNCANGC19E2684ADBDF089 = 6,
    }
}
