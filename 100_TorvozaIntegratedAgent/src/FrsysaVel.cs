/*
 * Reads and saves FrsysaVel data through the shared service. Outgoing DataSets are compressed with
 * ZIP and replies are decompressed; a null reply yields null.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class FrsysaVel
    {
        /// <summary>
        /// 按Id查询运费单
        /// </summary>
        /// <param name="outBillID">Id</param>
        /// <returns>运费单信息的数据集</returns>
        public static DataSet SelectByID(string outBillID)
        {
            // No decompression is attempted when the service sends null.
            byte[] bytesData = Service.GetService().FrsysaVelSelectByID(outBillID);
            if (bytesData == null)
                return null;
            else
                return ZIP.DecompressDS(bytesData);
        }


        /// <summary>
        /// 保存运费单
        /// </summary>
        /// <param name="dsData">运费单资料</param>
        public static void Save(DataSet dsData)
        {
            // A null dsData skips compression and reaches FrsysaVelSave as a null byte array.
            byte[] dsDataBytes = null;
            if (dsData != null)
                dsDataBytes = ZIP.CompressDS(dsData);
            Service.GetService().FrsysaVelSave(dsDataBytes);
        }
    }
}
