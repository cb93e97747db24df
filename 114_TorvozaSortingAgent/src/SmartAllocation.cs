/*
 * Calls the SmartAllocation business type by name through General.InvokeMember and
 * InvokeMemberZip. The two private helpers fix the assembly and type names, so each public method
 * supplies only a member name and its arguments. Results from InvokeMember are cast to string, int
 * or bool, and DataSets are packed with ZIP.CompressDS before being sent.
 */
using System.Data;
using RegentZip;
using Torvoza.Core;
using Torvoza.General.Agent;

namespace Torvoza.Sorting.Agent
{
    public class SmartAllocation
    {
        #region 初始化
        /// <summary>
        /// The assembly name has no ".dll" suffix, unlike the one in GoodsAnalysis.
        /// </summary>
        private const string DllName = "Torvoza.Fgs.BLL";
        private const string FullTypeName = "Torvoza.Fgs.BLL.SmartAllocation";

        /// <summary>
        /// Forwards useBigZip to General.InvokeMemberZip, and returns the reply as a DataSet.
        /// </summary>
        private static DataSet InvokeMemberZip(string methodName, bool useBigZip, params object[] parameters)
        {
            return Torvoza.General.Agent.General.InvokeMemberZip(DllName, FullTypeName, methodName, useBigZip, parameters);
        }

        private static object InvokeMember(string methodName, params object[] parameters)
        {
            return Torvoza.General.Agent.General.InvokeMember(DllName, FullTypeName, methodName, parameters);
        }
        #endregion

        public static DataSet SelectByID(string SmartAllocationID, string type, string userNo)
        {
            // SelectByID passes false for useBigZip.
            return InvokeMemberZip("SelectByID", false, SmartAllocationID, type, userNo);
        }

        public static string Save(DataSet ds,bool isModify,string smartAllocationID,string userNo)
        {
            // The DataSet is packed before the call, and the returned object is cast to string.
            return (string)InvokeMember("Save", ZIP.CompressDS(ds), isModify, smartAllocationID, userNo);
        }

        public static int DeleteByID(string smartAllocationID, string userNo)
        {
            // The boxed result is unboxed to int, so any other returned type throws
            // InvalidCastException.
            return (int)InvokeMember("DeleteByID", smartAllocationID, userNo);
        }

        public static int Post(string smartAllocationID, string userNo)
        {
            // Post uses the same two-argument, int-result shape as DeleteByID.
            return (int)InvokeMember("Post", smartAllocationID, userNo);
        }

        public static int Cancel(string smartAllocationID, string userNo)
        {
            // Cancel uses the same two-argument, int-result shape as Post.
            return (int)InvokeMember("Cancel", smartAllocationID, userNo);
        }

        public static bool IsAllCustInRight(DataTable dtCondition, string userNo)
        {
            // A copy of dtCondition is added, since the table may already belong to another
            // DataSet.
            DataSet ds = new DataSet();
            ds.Tables.Add(dtCondition.Copy());
            // The single-table DataSet is packed, and the result is unboxed to bool.
            return (bool)InvokeMember("IsAllCustInRight", ZIP.CompressDS(ds), userNo);
        }
    }
}
