/*
 * Records and queries staff clock-in and clock-out entries. Each static method forwards the
 * customer, POS class and employee strings to the matching CheckWork endpoint on
 * Service.GetService(). The two state checks return the service's booleans directly. The two data
 * queries decompress the reply with ZIP and return only its first table.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Security.Cryptography;
using System.Resources;
using Torvoza.General.Agent;
using RegentZip;
using Torvoza.Core;
using Torvoza.Json;

namespace Torvoza.Pos.Agent
{
    ///<summary>
    /// 计时管理
    ///</summary>
    public class CheckWork
    {
        /// <summary>
        /// 保存上班记录
        /// </summary> 
        public static void SaveOnDuty(string customer_id,string posclass,string employee) {
            Service.GetService().CheckWorkSaveOnDuty(customer_id, posclass, employee);
        }

        /// <summary>
        /// 保存下班记录
        /// </summary> 
        public static void SaveOffDuty(string customer_id, string posclass, string employee)
        {
            Service.GetService().CheckWorkSaveOffDuty(customer_id, posclass, employee);
        }

        /// <summary>
        /// 用户是否已上班
        /// </summary> 
        public static bool IsOnDuty(string customer_id, string posclass, string employee) {
            return Service.GetService().CheckWorkIsOnDuty(customer_id, posclass, employee);
        }

        /// <summary>
        /// 用户是否已下班
        /// </summary> 
        public static bool IsOffDuty(string customer_id, string posclass, string employee)
        {
           return Service.GetService().CheckWorkIsOffDuty(customer_id, posclass, employee);
        }

        /// <summary>
        /// 根据客户ID、POS类型、时间段  取计时管理表内容
        /// </summary> 
        public static DataTable GetCheckWorkData(string customer_id,string posclass, DateTime beginDate, DateTime endDate) {
            // beginDate and endDate are sent as full DateTime values, time of day included. Only
            // Tables[0] of the decompressed reply is returned.
            Byte[] bRes = Service.GetService().CheckWorkGetCheckWorkData(customer_id, posclass, beginDate, endDate);
            DataSet ds = ZIP.DecompressDS(bRes);
            return ds.Tables[0];

        }

        /// <summary>
        /// 根据员工、日期  取计时管理表内容
        /// </summary> 
        public static DataTable GetCheckWorkDataForEmployee(string employee,DateTime date)
        {
            // Looks up one employee on a single date and returns only the first table of the
            // decompressed reply.
            Byte[] bRes = Service.GetService().CheckWorkGetCheckWorkDataForEmployee(employee,date);
            DataSet ds = ZIP.DecompressDS(bRes);
            return ds.Tables[0];
        }

    }
}
