/*
 * Holds a single long Sign value, which stays 0 until assigned.
 */
namespace Torvoza.Kingshop.Entity._1688
{
    public class OrderEntryBizSignModel
    {
        /// <summary>
        /// 1688支持来源数字签名的场景完成后，返回的token
        /// </summary>
        public long Sign { get; set; }

    }
}
