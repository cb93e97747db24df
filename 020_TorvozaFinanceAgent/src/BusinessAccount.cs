/*
 * Wraps three finance service calls. A condition DataSet, when given, is compressed with
 * RegentZip.ZIP before it is sent, and byte replies are unpacked back into a whole DataSet.
 * UpdateFlag sends the flag with the user number and returns nothing.
 */
using System.Data;

namespace Torvoza.Finance.Agent
{
    public class BusinessAccount
    {
        //获取业务款项列表
        public static DataSet GetBusinessAccountData(string userNo, DataSet dsCondition)
        {
            byte[] conditionData = null;

            // A null condition goes out as a null byte array rather than as an empty compressed
            // DataSet.
            if (dsCondition != null)
                conditionData = RegentZip.ZIP.CompressDS(dsCondition);

            byte[] data = Service.GetService().BusinessAccountGetBusinessAccountData(userNo, conditionData);

            return RegentZip.ZIP.DecompressDS(data);
        }

        public static void UpdateFlag(string userNo, DataSet dsCOndition, bool flag)
        {
            byte[] conditionData = null;

            if (dsCOndition != null)
                conditionData = RegentZip.ZIP.CompressDS(dsCOndition);

            Service.GetService().BusinessAccountUpdateFlag(userNo, conditionData, flag);
        }

        public static DataSet GetBillType()
        {
            byte[] data = Service.GetService().BusinessGetBillType();

            return RegentZip.ZIP.DecompressDS(data);
        }
    }
}
