// Stand-in for the VIP OSP SDK's protocol (Osp.Sdk.Protocol): structs are written as JSON objects keyed by
// field name, lists and sets as arrays, maps as objects; Newtonsoft.Json holds the tree.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Osp.Sdk.Protocol
{
    public class Protocol
    {
        public const byte T_STOP = 0, T_BOOL = 2, T_BYTE = 3, T_DOUBLE = 4, T_I16 = 6, T_I32 = 8, T_I64 = 10,
            T_STRING = 11, T_STRUCT = 12, T_MAP = 13, T_SET = 14, T_LIST = 15;

        private class Frame
        {
            public JContainer Node;
            public bool IsMap, IsStruct, IsReplyRoot;
            public string Name;
            public List<JToken> Items;
            public int Pos;
            public JToken Value;
            public int Index;
        }

        private readonly Stack<Frame> frames = new Stack<Frame>();
        private readonly bool replyRoot;

        /// <summary>The tree written so far; a new Protocol writes.</summary>
        public JToken Written { get; private set; }

        public Protocol() { }

        /// <summary>Reads the given tree; replyRoot marks the result of a call, which an id-keyed reader sees as field 0.</summary>
        public Protocol(JToken root, bool replyRoot = false)
        {
            frames.Push(new Frame { Items = new List<JToken> { root ?? JValue.CreateNull() } });
            this.replyRoot = replyRoot;
        }

        // ---- writing ----
        private void Put(JToken value)
        {
            if (frames.Count == 0) { Written = value; return; }
            Frame top = frames.Peek();
            if (top.Node is JArray array) array.Add(value);
            else if (top.IsMap && top.Name == null) top.Name = value.ToString();
            else { ((JObject)top.Node)[top.Name] = value; top.Name = null; }
        }

        private void Open(JContainer node, bool isMap)
        {
            Put(node);
            frames.Push(new Frame { Node = node, IsMap = isMap });
        }

        public void WriteStructBegin() { Open(new JObject(), false); }
        public void WriteStructEnd() { frames.Pop(); }
        public void WriteFieldBegin(string name) { frames.Peek().Name = name; }
        public void WriteFieldEnd() { }
        public void WriteFieldStop() { }
        public void WriteListBegin() { Open(new JArray(), false); }
        public void WriteListEnd() { frames.Pop(); }
        public void WriteSetBegin() { Open(new JArray(), false); }
        public void WriteSetEnd() { frames.Pop(); }
        public void WriteMapBegin() { Open(new JObject(), true); }
        public void WriteMapEnd() { frames.Pop(); }
        public void WriteString(string value) { Put(new JValue(value)); }
        public void WriteBool(bool value) { Put(new JValue(value)); }
        public void WriteByte(byte value) { Put(new JValue(value)); }
        public void WriteI16(short value) { Put(new JValue(value)); }
        public void WriteI32(int value) { Put(new JValue(value)); }
        public void WriteI64(long value) { Put(new JValue(value)); }
        public void WriteDouble(double value) { Put(new JValue(value)); }

        // ---- reading ----
        /// <summary>The next value of the current struct field, list, set or map; past the last one it throws, which ends the readers' loops.</summary>
        private JToken NextValue()
        {
            Frame top = frames.Peek();
            if (top.IsStruct)
            {
                JToken value = top.Value;
                top.Value = null;
                if (value == null) throw new Exception.OspException("protocol", "no field value to read");
                return value;
            }
            if (top.Pos >= top.Items.Count) throw new Exception.OspException("protocol", "no more values");
            return top.Items[top.Pos++];
        }

        private T OpenRead<T>(bool isStruct, bool isMap) where T : JContainer
        {
            bool atRoot = frames.Count == 1 && frames.Peek().Node == null;
            if (!(NextValue() is T node)) throw new Exception.OspException("protocol", "expected " + typeof(T).Name);
            IEnumerable<JToken> items = isMap
                ? ((JObject)(JContainer)node).Properties().SelectMany(p => new[] { new JValue(p.Name), p.Value })
                : isStruct ? node.Children<JProperty>().Cast<JToken>() : node.Children();
            frames.Push(new Frame { Node = node, IsStruct = isStruct, IsReplyRoot = atRoot && replyRoot, Items = items.ToList() });
            return node;
        }

        /// <summary>Returns null where the next value is no struct.</summary>
        public string ReadStructBegin()
        {
            try { return OpenRead<JObject>(true, false) != null ? "" : null; }
            catch (Exception.OspException) { return null; }
        }

        public void ReadStructEnd() { frames.Pop(); }

        /// <summary>The next field's name, or null after the last field.</summary>
        public string ReadFieldBegin()
        {
            Frame top = frames.Peek();
            if (top.Pos >= top.Items.Count) { top.Value = null; return null; }
            JProperty property = (JProperty)top.Items[top.Pos++];
            top.Value = property.Value;
            return property.Name;
        }

        /// <summary>Id-keyed reading: a call's result stands as field 0; other fields are numbered from 1 in order.</summary>
        public void ReadFieldBegin(Field field)
        {
            Frame top = frames.Peek();
            if (top.IsReplyRoot)
            {
                top.IsReplyRoot = false;
                top.Value = top.Node;
                top.Pos = top.Items.Count;
                field.name = "success"; field.id_ = 0; field.type_ = TypeOf(top.Node);
                return;
            }
            field.name = ReadFieldBegin();
            field.id_ = (short)++top.Index;
            field.type_ = field.name == null ? T_STOP : TypeOf(top.Value);
        }

        private static byte TypeOf(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Object: return T_STRUCT;
                case JTokenType.Array: return T_LIST;
                case JTokenType.Integer: return T_I64;
                case JTokenType.Float: return T_DOUBLE;
                case JTokenType.Boolean: return T_BOOL;
                default: return T_STRING;
            }
        }

        public void ReadFieldEnd() { }
        public void ReadListBegin() { OpenRead<JArray>(false, false); }
        public void ReadListEnd() { frames.Pop(); }
        public void ReadSetBegin() { OpenRead<JArray>(false, false); }
        public void ReadSetEnd() { frames.Pop(); }
        public void ReadMapBegin() { OpenRead<JObject>(false, true); }
        public void ReadMapEnd() { frames.Pop(); }
        public string ReadString() { JToken t = NextValue(); return t.Type == JTokenType.Null ? null : (string)t; }
        public bool ReadBool() { return (bool)NextValue(); }
        public byte ReadByte() { return (byte)NextValue(); }
        public short ReadI16() { return (short)NextValue(); }
        public int ReadI32() { return (int)NextValue(); }
        public long ReadI64() { return (long)NextValue(); }
        public double ReadDouble() { return (double)NextValue(); }

        /// <summary>Whether the list, set or map being read holds more values.</summary>
        public bool HasMore() { Frame top = frames.Peek(); return top.Pos < top.Items.Count; }

        /// <summary>Passes over the value of the field just begun.</summary>
        public void Skip() { NextValue(); }
    }

    /// <summary>A field as an id-keyed reader sees it.</summary>
    public class Field
    {
        public string name;
        public byte type_;
        public short id_;
    }

    public static class ProtocolUtil
    {
        public static void skip(Protocol iprot) { iprot.Skip(); }
    }

    public static class TProtocolUtil
    {
        public static void Skip(Protocol iprot, byte type) { iprot.Skip(); }
    }
}
