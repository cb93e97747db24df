/*
 * Forwards global display board requests to the Torvoza.Fgs.BLL.GlobalDisplayBoard class through
 * the shared General.InvokeMemberResultDataSet helper. It names the target assembly, class and
 * method as strings and returns the helper's ResultDataSet unchanged.
 */
using System;
using System.Data;


using Torvoza.Core;
namespace Torvoza.Fgs.Agent
{
    using Torvoza.General.Agent;

    public class GlobalDisplayBoard
    {
        #region 通用
        /// <summary>
        /// Fills in the fixed assembly and class names, so callers supply only the remote method
        /// name and its arguments in order.
        /// </summary>
        private static ResultDataSet InvokeMemberResultDataSet(string methodName, params object[] parameters)
        {
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Fgs.BLL", "Torvoza.Fgs.BLL.GlobalDisplayBoard", methodName, parameters);
        }
        #endregion

        public static ResultDataSet GetDataByID(int intQueryType, string userNo, DateTime deBegin, DateTime deEnd, DataTable dtQueryFilter)
        {
            // Calls the helper directly instead of going through the private wrapper. It sends
            // dtQueryFilter as a plain DataTable without compression.
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Fgs.BLL", "Torvoza.Fgs.BLL.GlobalDisplayBoard", "GetDataByID",
                 intQueryType, userNo, deBegin, deEnd, dtQueryFilter);
        }

        public static ResultDataSet GoodsGetDataByID(int intQueryType, string userNo, DateTime deBegin, DateTime deEnd, DataSet QueryCondition)
        {
            // Unlike GetDataByID, the condition travels as the compressed byte array from
            // ZipService.CompressBigData.
            return InvokeMemberResultDataSet("GoodsGetDataByID", intQueryType, userNo, deBegin, deEnd, ZipService.CompressBigData(QueryCondition));
        }
        public static ResultDataSet GetDictData(string userNo)
        {
            return InvokeMemberResultDataSet("GetDictData",userNo);
        }
    }
}
