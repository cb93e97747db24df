using System;
using System.Collections.Generic;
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
        /// 插件程序集所在目录; 未指定时为程序目录下的 Enhancement
        /// </summary>
        public string PluginPath { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Enhancement");

        /// <summary>
        /// 实现了名为 interfaceName 的接口的第一个插件类的实例; 没有时为 null
        /// </summary>
        public object GetPluginFunction(string interfaceName)
        {
            return CreateFirst(type => type.GetInterface(interfaceName) != null);
        }

        /// <summary>
        /// 模块 moduleID 的插件(在 PluginPath 下以模块命名的子目录中)里实现了 interfaceName 的第一个类的实例; 没有时为 null
        /// </summary>
        public object GetPluginFunction(string interfaceName, string moduleID)
        {
            if (string.IsNullOrEmpty(PluginPath) || string.IsNullOrEmpty(moduleID))
                return null;
            PluginManager modulePlugins = new PluginManager { PluginPath = Path.Combine(PluginPath, moduleID.Trim()) };
            return modulePlugins.GetPluginFunction(interfaceName);
        }

        /// <summary>
        /// 替换模块: 派生自 moduleType 的第一个插件类, 以 parameterTypes 对应的构造函数创建; 没有时为 null
        /// </summary>
        public object GetInstanceByReplaceModule(Type moduleType, Type[] parameterTypes, object[] parameterValues)
        {
            return GetInstanceByReplaceModule(moduleType.FullName, parameterTypes, parameterValues);
        }

        /// <summary>
        /// 替换模块: 派生自 moduleType 的第一个插件类, 以无参构造函数创建; 没有时为 null
        /// </summary>
        public object GetInstanceByReplaceModule(Type moduleType)
        {
            return GetInstanceByReplaceModule(moduleType, Type.EmptyTypes, null);
        }

        /// <summary>
        /// 全名为 typeFullName 的插件类, 以 args 创建, 再把 parameters 中与其公共属性同名的值赋给它; 没有时为 null
        /// </summary>
        public object GetInstance(string typeFullName, object[] args, Dictionary<string, object> parameters)
        {
            foreach (Type type in PluginTypes())
            {
                if (type.FullName != typeFullName) continue;
                object instance = Activator.CreateInstance(type, args);
                if (parameters != null)
                {
                    foreach (KeyValuePair<string, object> parameter in parameters)
                    {
                        PropertyInfo property = type.GetProperty(parameter.Key);
                        if (property != null && property.CanWrite) property.SetValue(instance, parameter.Value, null);
                    }
                }
                return instance;
            }
            return null;
        }

        /// <summary>
        /// 替换模块: 派生自全名为 moduleTypeName 的类的第一个插件类, 以 parameterTypes 对应的构造函数创建; 没有时为 null
        /// </summary>
        public object GetInstanceByReplaceModule(string moduleTypeName, Type[] parameterTypes, object[] parameterValues)
        {
            return CreateFirst(type => DerivesFromFullName(type, moduleTypeName), parameterTypes, parameterValues);
        }

        private static bool DerivesFromFullName(Type type, string fullName)
        {
            for (Type baseType = type.BaseType; baseType != null; baseType = baseType.BaseType)
            {
                if (baseType.FullName == fullName)
                    return true;
            }
            return false;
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
            return CreateFirst(match, Type.EmptyTypes, new object[0]);
        }

        /// <summary>
        /// 插件中的全部选项: 每个派生自 PluginOptionInfo 的插件类的一个实例
        /// </summary>
        public PluginOptionInfo[] GetPluginOptionList()
        {
            List<PluginOptionInfo> options = new List<PluginOptionInfo>();
            foreach (Type type in PluginTypes())
            {
                if (type.IsSubclassOf(typeof(PluginOptionInfo)))
                    options.Add((PluginOptionInfo)Activator.CreateInstance(type));
            }
            return options.ToArray();
        }

        private object CreateFirst(Func<Type, bool> match, Type[] parameterTypes, object[] parameterValues)
        {
            foreach (Type type in PluginTypes())
            {
                if (match(type))
                    return type.GetConstructor(parameterTypes ?? Type.EmptyTypes).Invoke(parameterValues ?? new object[0]);
            }
            return null;
        }

        private IEnumerable<Type> PluginTypes()
        {
            if (string.IsNullOrEmpty(PluginPath) || !Directory.Exists(PluginPath))
                yield break;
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
                    if (type != null && type.IsClass && !type.IsAbstract && type.IsPublic)
                        yield return type;
                }
            }
        }
    }
}
