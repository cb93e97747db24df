using System;
using System.Reflection;

namespace Torvoza.Common.Dal
{
    /// <summary>
    /// 扩展方法定义
    /// </summary>
    public static class ExtendCommon
    {
        /// <summary>
        /// 判断对象与指定方法是否具有 重载 关系
        /// </summary>
        /// <param name="obj">对象实例引用</param>
        /// <param name="MethodName">方法名</param>
        /// <returns>true 有重载 false 未重载</returns>
        public static bool MethodIsOverridden(object obj, string MethodName)
        {
            // GetMethod matches public methods only and returns null when the name is missing,
            // which makes the next line throw.
            var method = obj.GetType().GetMethod(MethodName);

            // Both tests must fail to match: a method declared on the base itself equals its base
            // definition, so only a subclass override yields true.
            return !method.Equals(method.GetBaseDefinition()) &&
                !method.DeclaringType.Equals(method.GetBaseDefinition().DeclaringType);
        }

        /// <summary>
        /// 判断对象与指定方法是否具有 重载 关系
        /// </summary>
        /// <param name="obj">对象实例引用</param>
        /// <param name="MethodName">方法名</param>
        /// <param name="types">方法参数</param>
        /// <returns>true 有重载 false 未重载</returns>
        public static bool MethodIsOverridden(object obj, string MethodName, Type[] types)
        {
            // Passing parameter types picks one overload, where the name-only form throws
            // AmbiguousMatchException when several share the name.
            var method = obj.GetType().GetMethod(MethodName, types);

            return !method.Equals(method.GetBaseDefinition()) &&
                !method.DeclaringType.Equals(method.GetBaseDefinition().DeclaringType);
        }
    }
}
