using System;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Torvoza.Json
{
    /// <summary>
    /// JSON 转换, 交给 Newtonsoft.Json
    /// </summary>
    public static class Converter
    {
        private static readonly JsonConverter[] Converters = { new NamedTableConverter() };

        public static string SerializeObject(object value)
        {
            return JsonConvert.SerializeObject(value, Converters);
        }

        public static T DeserializeObject<T>(string value)
        {
            return JsonConvert.DeserializeObject<T>(value, Converters);
        }

        /// <summary>
        /// A DataTable keeps its name both ways (105's FindDetailByName is asked for the table of its name and answers it, read by
        /// TableName): a named one is written as a DataSet's table, under its name ({"name":[rows]}); one without a name, and a list of
        /// rows read, as a list of rows.
        /// </summary>
        private class NamedTableConverter : DataTableConverter
        {
            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                string name = ((DataTable)value).TableName;
                if (name.Length > 0)
                {
                    writer.WriteStartObject();
                    writer.WritePropertyName(name);
                }
                base.WriteJson(writer, value, serializer);
                if (name.Length > 0) writer.WriteEndObject();
            }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                if (reader.TokenType != JsonToken.StartObject) return base.ReadJson(reader, objectType, existingValue, serializer);
                reader.Read();
                object table = base.ReadJson(reader, objectType, existingValue, serializer);
                reader.Read();
                return table;
            }
        }
    }
}
