using System.Data;
using Torvoza.Core;

namespace RegentZip
{
    /// <summary>
    /// 数据集压缩: 与 ZipService.CompressFromDataSet / Decompress2DataSet 同一格式
    /// </summary>
    public class ZIP
    {
        public static byte[] CompressDS(DataSet ds)
        {
            return ZipService.CompressFromDataSet(ds);
        }

        public static DataSet DecompressDS(byte[] bytes)
        {
            return ZipService.Decompress2DataSet(bytes);
        }
    }
}
