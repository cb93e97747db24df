using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;
using Torvoza.Core;

namespace Torvoza.Common
{
    /// <summary>
    /// 与财务服务之间传送的压缩数据: 数据集为 ZipService 的格式, 其它对象为压缩的 JSON
    /// </summary>
    public class GenericUtility
    {
        public static byte[] SerializeWithZIP(object value)
        {
            DataSet ds = value as DataSet;
            if (ds != null)
                return ZipService.CompressFromDataSet(ds);

            byte[] json = Encoding.UTF8.GetBytes(Torvoza.Json.Converter.SerializeObject(value));
            using (MemoryStream output = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                {
                    zip.Write(json, 0, json.Length);
                }
                return output.ToArray();
            }
        }

        /// <summary>
        /// 解压为类型化数据集: 表按名称并入 T 的表
        /// </summary>
        public static T DeSerializeWithZIP<T>(byte[] bytes) where T : DataSet, new()
        {
            T ds = new T();
            ds.Merge(ZipService.Decompress2DataSet(bytes));
            return ds;
        }
    }
}
