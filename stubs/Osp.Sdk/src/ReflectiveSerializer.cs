// Stand-in for the VIP OSP SDK: the serializer behind the generated helpers that the first commit lacks. It writes
// each GetX/SetX pair as field "x", in the form the generated helpers of the first commit use, and hands nested
// structs to their own helper where one exists.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;
using P = Osp.Sdk.Protocol.Protocol;

namespace Osp.Sdk.Base
{
    public class ReflectiveSerializer<T> : TBeanSerializer<T>
    {
        public virtual void Read(T structs, P iprot) { BeanIO.ReadStruct(structs, iprot); }
        public virtual void Write(T structs, P oprot) { BeanIO.WriteStruct(structs, oprot); }
        public void Validate(T bean) { }
    }

    /// <summary>A call's result wrapper: the reply holds the value of its success field alone.</summary>
    public class ResultSerializer<T> : ReflectiveSerializer<T>
    {
        public override void Read(T structs, P iprot)
        {
            MethodInfo set = typeof(T).GetMethod("SetSuccess");
            if (set != null) set.Invoke(structs, new[] { BeanIO.ReadValue(set.GetParameters()[0].ParameterType, iprot) });
        }
    }

    internal static class BeanIO
    {
        private static IEnumerable<Tuple<string, MethodInfo, MethodInfo>> Fields(Type type)
        {
            foreach (MethodInfo get in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (!get.Name.StartsWith("Get") || get.GetParameters().Length != 0) continue;
                MethodInfo set = type.GetMethod("Set" + get.Name.Substring(3), new[] { get.ReturnType });
                if (set != null) yield return Tuple.Create(char.ToLowerInvariant(get.Name[3]) + get.Name.Substring(4), get, set);
            }
        }

        public static void WriteStruct(object bean, P oprot)
        {
            oprot.WriteStructBegin();
            foreach (var field in Fields(bean.GetType()))
            {
                object value = field.Item2.Invoke(bean, null);
                if (value == null) continue;
                oprot.WriteFieldBegin(field.Item1);
                WriteValue(field.Item2.ReturnType, value, oprot);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public static void ReadStruct(object bean, P iprot)
        {
            if (iprot.ReadStructBegin() == null) throw new OspException();
            var fields = Fields(bean.GetType()).ToDictionary(f => f.Item1);
            string name;
            while ((name = iprot.ReadFieldBegin()) != null)
            {
                if (fields.TryGetValue(name.Trim(), out var field))
                    field.Item3.Invoke(bean, new[] { ReadValue(field.Item3.GetParameters()[0].ParameterType, iprot) });
                else
                    Protocol.ProtocolUtil.skip(iprot);
                iprot.ReadFieldEnd();
            }
            iprot.ReadStructEnd();
        }

        /// <summary>The helper that the generated code has for a struct type, if any.</summary>
        private static object HelperOf(Type type)
        {
            Type helper = type.Assembly.GetType(type.FullName + "Helper");
            MethodInfo get = helper == null ? null : helper.GetMethod("getInstance", BindingFlags.Public | BindingFlags.Static);
            return get == null ? null : get.Invoke(null, null);
        }

        private static Type Element(Type type, Type generic)
        {
            Type face = type.IsGenericType && type.GetGenericTypeDefinition() == generic ? type
                : type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == generic);
            return face == null ? null : face.GetGenericArguments()[0];
        }

        public static void WriteValue(Type type, object value, P oprot)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string)) oprot.WriteString((string)value);
            else if (type == typeof(int)) oprot.WriteI32((int)value);
            else if (type == typeof(long)) oprot.WriteI64((long)value);
            else if (type == typeof(short)) oprot.WriteI16((short)value);
            else if (type == typeof(byte)) oprot.WriteByte((byte)value);
            else if (type == typeof(bool)) oprot.WriteBool((bool)value);
            else if (type == typeof(double)) oprot.WriteDouble((double)value);
            else if (type == typeof(float)) oprot.WriteDouble((float)value);
            else if (type == typeof(DateTime)) oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)value));
            else if (type.IsEnum) oprot.WriteString(value.ToString());
            else if (value is IDictionary map)
            {
                Type[] kv = type.GetGenericArguments();
                oprot.WriteMapBegin();
                foreach (DictionaryEntry entry in map)
                {
                    WriteValue(kv[0], entry.Key, oprot);
                    WriteValue(kv[1], entry.Value, oprot);
                }
                oprot.WriteMapEnd();
            }
            else if (value is IEnumerable items)
            {
                Type element = Element(type, typeof(IEnumerable<>));
                bool set = Element(type, typeof(ISet<>)) != null;
                if (set) oprot.WriteSetBegin(); else oprot.WriteListBegin();
                foreach (object item in items) WriteValue(element, item, oprot);
                if (set) oprot.WriteSetEnd(); else oprot.WriteListEnd();
            }
            else
            {
                object helper = HelperOf(type);
                if (helper == null) WriteStruct(value, oprot);
                else helper.GetType().GetMethod("Write", new[] { type, typeof(P) }).Invoke(helper, new[] { value, oprot });
            }
        }

        public static object ReadValue(Type type, P iprot)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string)) return iprot.ReadString();
            if (type == typeof(int)) return iprot.ReadI32();
            if (type == typeof(long)) return iprot.ReadI64();
            if (type == typeof(short)) return iprot.ReadI16();
            if (type == typeof(byte)) return iprot.ReadByte();
            if (type == typeof(bool)) return iprot.ReadBool();
            if (type == typeof(double)) return iprot.ReadDouble();
            if (type == typeof(float)) return (float)iprot.ReadDouble();
            if (type == typeof(DateTime)) return TimeUtil.FromUnixTime(iprot.ReadI64());
            if (type.IsEnum) return Enum.Parse(type, iprot.ReadString());
            object result = Activator.CreateInstance(type);
            if (result is IDictionary map)
            {
                Type[] kv = type.GetGenericArguments();
                iprot.ReadMapBegin();
                while (iprot.HasMore()) map.Add(ReadValue(kv[0], iprot), ReadValue(kv[1], iprot));
                iprot.ReadMapEnd();
                return map;
            }
            Type element = Element(type, typeof(ICollection<>));
            if (element != null)
            {
                MethodInfo add = type.GetMethod("Add", new[] { element });
                iprot.ReadListBegin();
                while (iprot.HasMore()) add.Invoke(result, new[] { ReadValue(element, iprot) });
                iprot.ReadListEnd();
                return result;
            }
            object helper = HelperOf(type);
            if (helper == null) ReadStruct(result, iprot);
            else helper.GetType().GetMethod("Read", new[] { type, typeof(P) }).Invoke(helper, new[] { result, iprot });
            return result;
        }
    }
}
