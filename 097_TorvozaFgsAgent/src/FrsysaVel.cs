/*
 * Reads and saves a record keyed by an out-bill ID through the service, packing and unpacking
 * DataSets with RegentZip.ZIP. SelectByID returns null when the reply is null. Save sends a null
 * byte array when dsData is null and returns nothing.
 */
using RegentZip;
using System.Data;

namespace Torvoza.Fgs.Agent
{
    public class FrsysaVel
    {
        /// <summary>
        /// 通过给定的出库单ID查询快递运输联系单
        /// </summary>
        /// <param name="outBillID">出库单ID</param>
        /// <returns>数据集</returns>
        public static DataSet SelectByID(string outBillID)
        {
            byte[] returnValue = Service.GetFgsService().FrsysaVelSelectByID(outBillID);
            if (returnValue == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(returnValue);
        }

        /// <summary>
        /// 保存快递运输联系单
        /// </summary>
        /// <param name="dsData">数据</param>
        public static void Save(DataSet dsData)
        {
            // Only the data set is sent; unlike the dictionary Save methods, no user number goes
            // with it.
            byte[] zippedRetailShippingBoxesReqStream = null;
            if (dsData != null)
                zippedRetailShippingBoxesReqStream = ZIP.CompressDS(dsData);

            Service.GetFgsService().FrsysaVelSave(zippedRetailShippingBoxesReqStream);
        }
    }
}
