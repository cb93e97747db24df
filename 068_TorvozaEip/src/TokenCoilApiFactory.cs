using System;


namespace Torvoza.Eip
{
    /// <summary>
    /// 代金券数据API工厂类
    /// </summary>
    public class TokenCoilApiFactory
    {

        /// <summary>
        /// 获取代金券API
        /// </summary>
        /// <param name="className">类名</param>
        /// <returns></returns>
        public static ITokenCoilApi GetTokenCoilApi(string className)
        {
            // Only types in this assembly under the Torvoza.Eip namespace are found. An unknown
            // name gives null, and a null className throws before any lookup.
            var c = System.Reflection.Assembly.GetExecutingAssembly().CreateInstance("Torvoza.Eip." + className.Trim());
            if (c == null)
            {
                return null;
            }
            // A type that exists but does not implement the interface also comes back as null, so
            // callers cannot tell it apart from an unknown name.
            return c as ITokenCoilApi;
        }

        /// <summary>
        /// 获取代金券API-支持下载会员信息
        /// </summary>
        /// <param name="className">类名</param>
        /// <returns></returns>
        public static ITokenCoilApiExtend GetTokenCoilVipDataApi(string className)
        {
            var c = System.Reflection.Assembly.GetExecutingAssembly().CreateInstance("Torvoza.Eip." + className.Trim());
            if (c == null)
            {
                return null;
            }
            return c as ITokenCoilApiExtend;
        }
    }
}
