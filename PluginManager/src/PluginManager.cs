using System;
using System.IO;
using System.Reflection;

namespace PluginManager
{
    /// <summary>
    /// 扩展插件: 在 PluginPath 目录的程序集中, 按接口名或基类名找到实现类并创建其实例
    /// </summary>
    public class PluginManager
    {
        /// <summary>
        /// 插件程序集所在目录
        /// </summary>
        public string PluginPath { get; set; }

        /// <summary>
        /// 实现了名为 interfaceName 的接口的第一个插件类的实例; 没有时为 null
        /// </summary>
        public object GetPluginFunction(string interfaceName)
        {
            return CreateFirst(type => type.GetInterface(interfaceName) != null);
        }

        /// <summary>
        /// 派生自名为 baseTypeName 的类的第一个插件类的实例; 没有时为 null
        /// </summary>
        public object GetBaseType(string baseTypeName)
        {
            return CreateFirst(type => DerivesFrom(type, baseTypeName));
        }

        private static bool DerivesFrom(Type type, string baseTypeName)
        {
            for (Type baseType = type.BaseType; baseType != null; baseType = baseType.BaseType)
            {
                if (baseType.Name == baseTypeName)
                    return true;
            }
            return false;
        }

        private object CreateFirst(Func<Type, bool> match)
        {
            if (string.IsNullOrEmpty(PluginPath) || !Directory.Exists(PluginPath))
                return null;
            foreach (string file in Directory.GetFiles(PluginPath, "*.dll"))
            {
                Type[] types;
                try
                {
                    types = Assembly.LoadFrom(file).GetTypes();
                }
                catch (BadImageFormatException)
                {
                    continue;
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types;
                }
                foreach (Type type in types)
                {
                    if (type != null && type.IsClass && !type.IsAbstract && type.IsPublic && match(type))
                        return Activator.CreateInstance(type);
                }
            }
            return null;
        }
    }
}
