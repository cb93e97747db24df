/*
 * Reads the goods data of one stock check by its ID from the service and unpacks the byte-array
 * reply with RegentZip.ZIP.DecompressDS. It returns null when the service returns null.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    public class DepositCardUse
    {
        /// <summary>
        /// 通过库位检查单ID查找其单品货物数据（其条码网络传输中不包括）
        /// </summary>
        /// <param name="checkID">盘点单ID</param>
        /// <returns>返回其单品货物数据集（其条码网络传输中不包括）（参考库存表库位明细属性）</returns>
        public static DataSet SelectByCheckID(string checkID)
        {
            byte[] returnValue = Service.GetFgsService().DepositCardUseSelectByCheckID(checkID);
            if (returnValue == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(returnValue);
        }
    }
}
