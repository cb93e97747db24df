/*
 * Reads all InitTableNet data and sends table-initialisation DataSets through the shared service,
 * using ZIP compression in both directions.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class InitTableNet
    {
        public static DataSet SelectAll()
        {
            byte[] bytesData = Service.GetService().InitTableNetSelectAll();
            // A null reply returns null without being decompressed.
            if (bytesData == null)
                return null;
            else
                return ZIP.DecompressDS(bytesData);
        }

        /// <summary>
        /// 初始化表
        /// </summary>
        /// <param name="dsData">数据集</param>
        public static void InitTable(DataSet dsData)
        {
            byte[] dataByte = null;
            // A null dsData is sent as null bytes instead of being compressed.
            if (dsData != null)
                dataByte = ZIP.CompressDS(dsData);
            Service.GetService().InitTableNetInitTable(dataByte);
        }
    }
}
