/*
 * A thin pass-through for cost adjustment bills. Every method hands its arguments unchanged to the
 * matching method of Torvoza.Finance.Agent.CostAdjust and returns that result, so nothing is
 * packed, converted or checked here.
 */
using System.Data;

namespace Torvoza.Integrated.Agent
{
    public class CostAdjust
    {
        public static DataSet SelectByID(string costAdjustID)
        {
            return Torvoza.Finance.Agent.CostAdjust.SelectByID(costAdjustID);
        }

        public static int DeleteByID(string costAdjustID, string userNo)
        {
            return Torvoza.Finance.Agent.CostAdjust.DeleteByID(costAdjustID, userNo);
        }

        public static string Save(DataSet ds, bool isModify, string costAdjustID, string userNo)
        {
            return Torvoza.Finance.Agent.CostAdjust.Save(ds, isModify, costAdjustID, userNo);
        }

        public static DataSet Find(DataSet dsFindCondition)
        {
            return Torvoza.Finance.Agent.CostAdjust.Find(dsFindCondition);
        }

        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {

            // pageIndex and pageSize are not checked here; they are forwarded exactly as given.
            return Torvoza.Finance.Agent.CostAdjust.FindByPageIndex(dsFindCondition, pageIndex, pageSize);
        }

        public static int FindCount(DataSet dsFindCondition)
        {
            return Torvoza.Finance.Agent.CostAdjust.FindCount(dsFindCondition);
        }

        public static int Post(string costAdjustID, string userNo)
        {
            return Torvoza.Finance.Agent.CostAdjust.Post(costAdjustID, userNo);
        }

        /// <summary>
        /// Print data is the same DataSet that SelectByID returns for the bill id; no separate
        /// print query is made.
        /// </summary>
        public static DataSet GetPrintDataByID(string billId)
        {
            return Torvoza.Finance.Agent.CostAdjust.SelectByID(billId);
        }

    }
}
