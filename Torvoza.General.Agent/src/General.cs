using System.Data;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;
using Torvoza.Core;
using Torvoza.Json;

namespace Torvoza.General.Agent
{
    /// <summary>
    /// 按程序集、类型和方法名调用服务端业务方法
    /// </summary>
    public class General
    {
        /// <summary>
        /// 调用服务端方法; 参数数组以二进制序列化并压缩后传送
        /// </summary>
        public static object InvokeMember(string assemblyName, string typeName, string methodName, params object[] parameters)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress))
                {
                    new BinaryFormatter().Serialize(zip, parameters);
                }
                return Service.GetCommonService().CommonInvokeMember(assemblyName, typeName, methodName, ms.ToArray());
            }
        }

        /// <summary>
        /// 调用服务端方法, 返回值转为 T
        /// </summary>
        public static T InvokeMember<T>(string assemblyName, string typeName, string methodName, params object[] parameters)
        {
            return (T)InvokeMember(assemblyName, typeName, methodName, parameters);
        }

        /// <summary>
        /// 调用服务端方法, 返回的压缩数据 (CompressBigData 格式) 解压为数据集
        /// </summary>
        public static DataSet InvokeMemberZip(string assemblyName, string typeName, string methodName, params object[] parameters)
        {
            return ZipService.DecompressBigData((byte[])InvokeMember(assemblyName, typeName, methodName, parameters));
        }

        /// <summary>
        /// 调用服务端方法, 返回的 JSON 转为 ResultDataSet
        /// </summary>
        public static ResultDataSet InvokeMemberResultDataSet(string assemblyName, string typeName, string methodName, params object[] parameters)
        {
            return Converter.DeserializeObject<ResultDataSet>((string)InvokeMember(assemblyName, typeName, methodName, parameters));
        }

        /// <summary>
        /// 调用服务端方法, 返回的 JSON 转为 ResultObject
        /// </summary>
        public static ResultObject InvokeMemberResultObject(string assemblyName, string typeName, string methodName, params object[] parameters)
        {
            return Converter.DeserializeObject<ResultObject>((string)InvokeMember(assemblyName, typeName, methodName, parameters));
        }
    }
}
