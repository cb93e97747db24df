/*
 * Forwards business-account queries, flag updates and bill-type lookups to
 * Torvoza.Finance.Agent.BusinessAccount with the arguments unchanged. No compression or conversion
 * happens here, unlike the classes that invoke members by name.
 */
using System.Data;

namespace Torvoza.Fgs.Agent
{
    public class BusinessAccount
    {
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="userNo"></param>
        /// <param name="dsCondition"></param>
        /// <returns></returns>
        public static DataSet GetBusinessAccountData(string userNo, DataSet dsCondition)
        {
            return Torvoza.Finance.Agent.BusinessAccount.GetBusinessAccountData(userNo, dsCondition);
        }

        public static void UpdateFlag(string userNo, DataSet dsCOndition, bool flag)
        {
            Torvoza.Finance.Agent.BusinessAccount.UpdateFlag(userNo, dsCOndition, flag);
        }

        public static DataSet GetBillType()
        {
            return Torvoza.Finance.Agent.BusinessAccount.GetBillType();
        }
    }
}
