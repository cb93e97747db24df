namespace Regent.Generic
{
    public partial class GenericObject
    {
        /// <summary>
        /// 服务调用的结果（ReturnID）
        /// </summary>
        public static class ReturnValue
        {
            public const int Succeed = 1;
        }

        private static bool? _IsHasTimestampColumn;

        /// <summary>
        /// 服务端货品表有时间戳栏（Timestamp），可按时间戳下载新货品；首次用到时问服务端
        /// </summary>
        public static bool IsHasTimestampColumn
        {
            get
            {
                if (_IsHasTimestampColumn == null)
                    _IsHasTimestampColumn = new WebServiceRegentGeneric().IsExistColumn("Goods", "Timestamp");
                return _IsHasTimestampColumn.Value;
            }
        }

        /// <summary>
        /// 预开票模式（参数 ShowOpenRecept 为 "1"）
        /// </summary>
        public static bool IsShowOpenRecept()
        {
            return GlobalRegent.CacheManager.GetOption("ShowOpenRecept") == "1";
        }

        /// <summary>
        /// 经营方式为自营的门店写核销单（Check），其余写联营核销单（CheckL）
        /// </summary>
        public static bool IsCheck(string customerMathod)
        {
            return (customerMathod ?? "").Trim() == "自营";
        }
    }
}
