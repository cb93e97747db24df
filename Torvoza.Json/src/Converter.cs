using System;
using Newtonsoft.Json;

namespace Torvoza.Json
{
    /// <summary>
    /// JSON 转换, 交给 Newtonsoft.Json
    /// </summary>
    public static class Converter
    {
        public static string SerializeObject(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static T DeserializeObject<T>(string value)
        {
            return JsonConvert.DeserializeObject<T>(value);
        }
    }
}
