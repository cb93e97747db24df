namespace Torvoza.Eip
{
    /// <summary>
    /// 扩展插件的判断（同 Torvoza.Common.Dal.ExtendCommon）
    /// </summary>
    public static class ExtendCommon
    {
        /// <summary>
        /// 对象是否重写了指定方法
        /// </summary>
        public static bool MethodIsOverridden(object obj, string MethodName)
        {
            return Torvoza.Common.Dal.ExtendCommon.MethodIsOverridden(obj, MethodName);
        }
    }
}
