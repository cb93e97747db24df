/*
 * Static pass-through for re-check records: it lists them by member, date range, user and status,
 * and saves a recall date, result and user against a check ID.
 */
using System;
using System.Data;
using Torvoza.Vip.Agent.RegentModule;

namespace Torvoza.Vip.Agent
{
    /// <summary>
    /// 复查
    /// </summary>
    public class CheckReCall
    {
        /// <summary>
        /// GetReCallList
        /// </summary>
        public static DataSet GetReCallList(string vip, DateTime dateBegin, DateTime dateEnd, string userNo, BoolState reCallStatus)
        {
            // The proxy's DataSet is returned as is, with no decompression step.
            return Service.GetService().CheckReCallGetReCallList(vip, dateBegin, dateEnd, userNo, reCallStatus);
        }

        /// <summary>
        /// Save
        /// </summary>
        public static void Save(string checkID, string reCallDate, string reCallResult, string reCallUser)
        {
            Service.GetService().CheckReCallSave(checkID, reCallDate, reCallResult, reCallUser);
        }
    }
}
