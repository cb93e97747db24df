using System.Data;
using Torvoza.Core;

namespace RegentZip
{
    /// <summary>
    /// ZIP 的扩展写法: 数据集压缩为字节及其还原
    /// </summary>
    public static class ZipExtensions
    {
        public static byte[] CompressFromDataSet(this DataSet ds)
        {
            return ZipService.CompressFromDataSet(ds);
        }

        public static DataSet Decompress2DataSet(this byte[] bytes)
        {
            return ZipService.Decompress2DataSet(bytes);
        }
    }
}
