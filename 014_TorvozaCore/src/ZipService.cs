using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace Torvoza.Core
{
    /// <summary>
    /// 数据压缩服务: 数据集与 web 服务之间传送的压缩字节
    /// </summary>
    public class ZipService
    {
        /// <summary>
        /// 数据集压缩 (带架构的 XML, GZip)
        /// </summary>
        public static byte[] CompressFromDataSet(DataSet ds)
        {
            using (MemoryStream xml = new MemoryStream())
            {
                ds.WriteXml(xml, XmlWriteMode.WriteSchema);
                return Compress(xml.ToArray());
            }
        }

        /// <summary>
        /// 数据表压缩, 与数据集同一格式
        /// </summary>
        public static byte[] CompressFromDataTable(DataTable dt)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(dt.Copy());
            return CompressFromDataSet(ds);
        }

        /// <summary>
        /// 解压为数据集
        /// </summary>
        public static DataSet Decompress2DataSet(byte[] bytes)
        {
            DataSet ds = new DataSet();
            using (MemoryStream xml = new MemoryStream(Decompress(bytes)))
            {
                ds.ReadXml(xml, XmlReadMode.ReadSchema);
            }
            // 收到的数据是服务端读出的数据, 行状态为未修改
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// 解压为数据表
        /// </summary>
        public static DataTable Decompress2DataTable(byte[] bytes)
        {
            return Decompress2DataSet(bytes).Tables[0];
        }

        /// <summary>
        /// 解压为字符串 (UTF-8)
        /// </summary>
        public static string Decompress2String(byte[] bytes)
        {
            return Encoding.UTF8.GetString(Decompress(bytes));
        }

        /// <summary>
        /// 大数据量的数据集压缩 (二进制序列化, GZip)
        /// </summary>
        public static byte[] CompressBigData(DataSet ds)
        {
            ds.RemotingFormat = SerializationFormat.Binary;
            using (MemoryStream raw = new MemoryStream())
            {
                new BinaryFormatter().Serialize(raw, ds);
                return Compress(raw.ToArray());
            }
        }

        /// <summary>
        /// 解压 CompressBigData 的数据
        /// </summary>
        public static DataSet DecompressBigData(byte[] bytes)
        {
            using (MemoryStream raw = new MemoryStream(Decompress(bytes)))
            {
                return (DataSet)new BinaryFormatter().Deserialize(raw);
            }
        }

        private static byte[] Compress(byte[] data)
        {
            using (MemoryStream output = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
                {
                    zip.Write(data, 0, data.Length);
                }
                return output.ToArray();
            }
        }

        private static byte[] Decompress(byte[] data)
        {
            using (GZipStream zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (MemoryStream output = new MemoryStream())
            {
                zip.CopyTo(output);
                return output.ToArray();
            }
        }
    }
}
