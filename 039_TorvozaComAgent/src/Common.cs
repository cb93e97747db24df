/*
 * Static wrappers over the shared proxy from Service.GetCommonService for table reads, server
 * facts, user checks and timestamp-based data pulls. Most calls get a byte array back and unpack
 * it with ZIP.DecompressDS, and the DataTable readers hand back only the first table of that set.
 * The GetTableData overloads rename that table to the requested name. The SelectTableDataByID
 * overloads instead return null when either the bytes or the unpacked set are null.
 * GetFindBillDays differs: it goes through Service.GetResultObject with a named action and
 * converts the result to an int.
 */
namespace Torvoza.Com.Agent
{
    using System;
    using System.Data;
    using RegentZip;

    public class Common
    {
        /// <summary>
        /// The reply must unpack to a set with at least one table, or Tables[0] fails. Renaming
        /// that table to tableName lets callers find it by the name they asked for.
        /// </summary>
        public static DataTable GetTableData(string tableName, string columnNames, string where, bool usingPt)
        {
            byte[] buffer = Service.GetCommonService().CommonsGetTableData(tableName, columnNames, where, usingPt);
            DataSet set = ZIP.DecompressDS(buffer);
            set.Tables[0].TableName = tableName;
            return set.Tables[0];
        }

        public static DataTable GetTableData(string tableName, bool usingPt)
        {
            // Shortcut that asks for "*" as the column list with an empty where text, keeping the
            // caller's usingPt flag.
            return GetTableData(tableName, "*", "", usingPt);
        }

        public static DataTable GetTableData(string tableName)
        {
            // Uses a separate service call, GetTableDataEx2, that takes only the table name, so no
            // usingPt flag is sent.
            byte[] buffer = Service.GetCommonService().GetTableDataEx2(tableName);
            DataSet set = ZIP.DecompressDS(buffer);
            set.Tables[0].TableName = tableName;
            return set.Tables[0];
        }

        /// <summary>
        /// Returns null in two cases, no bytes from the service or a null unpacked set; otherwise
        /// it returns the first table, left with whatever name it came with.
        /// </summary>
        public static DataTable SelectTableDataByID(string tableName, string columnNames, string idFieldName, string idValue)
        {
            byte[] objValue = Service.GetCommonService().SelectTableDataByID(tableName, columnNames, idFieldName, idValue);
            if (objValue == null)
            {
                return null;
            }
            DataSet set = RegentZip.ZIP.DecompressDS(objValue);
            if (set == null)
            {
                return null;
            }
            return set.Tables[0];
        }

        public static DataTable SelectTableDataByID(string tableName, string columnNames, string idFieldName, string idValue, bool usingPt)
        {
            // Same as the four-argument overload, but calls SelectTableDataByID2 so that usingPt
            // reaches the service.
            byte[] objValue = Service.GetCommonService().SelectTableDataByID2(tableName, columnNames, idFieldName, idValue, usingPt);
            if (objValue == null)
            {
                return null;
            }
            DataSet set = RegentZip.ZIP.DecompressDS(objValue);
            if (set == null)
            {
                return null;
            }
            return set.Tables[0];
        }

        public static int GetMaxSizeCount()
        {
            return Service.GetCommonService().GetMaxSizeCount();
        }

        public static DateTime GetServerDate()
        {
            return Service.GetCommonService().GetServerDate();
        }

        public static bool VerifyUser(string userId, string password)
        {
            return Service.GetCommonService().VerifyUser(userId, password);
        }

        /// <summary>
        /// The four ByTimestamp readers below share one pattern: pass the timestamp through, return
        /// null for no bytes, otherwise return the unpacked DataSet.
        /// </summary>
        public static DataSet GetBarcodeDataSetByTimestamp(long timestamp)
        {
            byte[] objValue = Service.GetCommonService().GetBarcodeDataSetByTimestamp(timestamp);
            if (objValue == null)
            {
                return null;
            }
            return RegentZip.ZIP.DecompressDS(objValue);
        }

        public static DataSet GetGoodsDataSetByTimestamp(long timestamp)
        {
            byte[] objValue = Service.GetCommonService().GetGoodsDataSetByTimestamp(timestamp);
            if (objValue == null)
            {
                return null;
            }
            return RegentZip.ZIP.DecompressDS(objValue);
        }

        public static DataSet GetDictColorDataSetByTimestamp(long timestamp)
        {
            byte[] objValue = Service.GetCommonService().GetDictColorDataSetByTimestamp(timestamp);
            if (objValue == null)
            {
                return null;
            }
            return RegentZip.ZIP.DecompressDS(objValue);
        }

        public static DataSet GetDictSizeDataSetByTimestamp(long timestamp)
        {
            byte[] objValue = Service.GetCommonService().GetDictSizeDataSetByTimestamp(timestamp);
            if (objValue == null)
            {
                return null;
            }
            return RegentZip.ZIP.DecompressDS(objValue);
        }

        public static DataSet GetDataSetFromXml(string file)
        {
            byte[] objValue = Service.GetCommonService().GetDataSetFromXml(file);
            if (objValue == null)
            {
                return null;
            }
            return RegentZip.ZIP.DecompressDS(objValue);
        }

        public static bool ExistProcParam(string procName, string param)
        {
            return Service.GetCommonService().CommonExistProcParam(procName, param);
        }

        public static bool ExistTable(string tableName)
        {
            return Service.GetCommonService().ExistTable(tableName);
        }

        /// <summary>
        /// 获取过滤单据天数(从权限或系统配置得到), 由服务端 Generic.GetFindBillDays 给出
        /// </summary>
        public static int GetFindBillDays(string userNo)
        {
            // Service.CallAction serializes the anonymous object into the action's argument text,
            // so its property name userNo is part of what the server reads; the reply comes back
            // as a ResultObject whose Result is then turned into an int.
            Torvoza.Core.ResultObject result = Service.GetResultObject("Torvoza.Fgs.DAL.Generic.GetFindBillDays", new { userNo });
            return Torvoza.Core.ConvertService.ConvertToInt(result.Result);
        }

    }
}
