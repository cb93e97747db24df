/*
 * Thin static wrappers over the common service. Each method forwards its arguments unchanged and,
 * where the reply is a compressed byte array, unpacks it into a DataSet or DataTable. Unpacking
 * goes through either ZipService.Decompress2DataSet or RegentZip.ZIP.DecompressDS. Only some
 * methods turn a null reply into a null result. The bill-number, procedure-parameter and
 * temp-table calls return or do the service's work directly with no decompression.
 */
using Torvoza.Core;

namespace Torvoza.Com.Agent
{
    public class Generic
    {
        public static System.Data.DataSet GetTableDataByOrganization(string tableName, string userNo, string columnNames, string where)
        {
            byte[] Data = Service.GetCommonService().GetTableDataByOrganization(tableName, userNo, columnNames, where);
            return ZipService.Decompress2DataSet(Data);
        }
        /// <summary>
        /// Keeps only the first table of the decompressed set and renames it to tableName, so the
        /// returned table carries the requested name.
        /// </summary>
        public static System.Data.DataTable GetTableData(string tableName)
        {
            byte[] b = Service.GetCommonService().GetTableDataEx2(tableName);
            System.Data.DataSet ds = RegentZip.ZIP.DecompressDS(b);
            ds.Tables[0].TableName = tableName;
            return ds.Tables[0];
        }

        public static System.Data.DataTable SelectTableDataByID(string tableName, string columnNames, string idFieldName, string idValue)
        {
            byte[] b = Service.GetCommonService().SelectTableDataByID(tableName, columnNames, idFieldName, idValue);
            // Both a null payload and a null decompressed set yield null here, so callers must
            // check the result before reading rows.
            if (b == null)
                return null;

            System.Data.DataSet ds = RegentZip.ZIP.DecompressDS(b);
            if (ds == null)
                return null;

            return ds.Tables[0];
        }

        /// <summary>
        /// Unlike the DecompressDS-based methods, this reply goes to ZipService.Decompress2DataSet
        /// with no null check of its own.
        /// </summary>
        public static System.Data.DataSet GetTableData(string tableName, string columnNames, string where)
        {
            byte[] Data = Service.GetCommonService().GetTableDataEx(tableName, columnNames, where);
            return ZipService.Decompress2DataSet(Data);
        }

        public static bool ExistProcParam(string procName, string param)
        {
            return Service.GetCommonService().CommonExistProcParam(procName, param);
        }

        public static void DropSolidTempTable(string dataSourceTable)
        {
            Service.GetCommonService().DropSolidTempTable(dataSourceTable);
        }

        /// <summary>
        /// pageIndex and pageRecordCount are passed to the service unchanged, and a null reply
        /// returns null instead of an empty set.
        /// </summary>
        public static System.Data.DataSet GetPageDataTable(string dataSourceTable, int pageIndex, int pageRecordCount)
        {
            byte[] b = Service.GetCommonService().GetPageDataTable(dataSourceTable, pageIndex, pageRecordCount);
            if (b == null)
                return null;

            return RegentZip.ZIP.DecompressDS(b);
        }

        /// <summary>
        /// The bill number comes entirely from the service, built from the prefix, table, field and
        /// customer ID; nothing is added here.
        /// </summary>
        public static string GetNewBillNo(string pre, string tableName, string fieldName, string customer_ID)
        {
            return Service.GetCommonService().GetNewBillNo(pre, tableName, fieldName, customer_ID);
        }

        /// <summary>
        /// The timestamp is sent as a long along with the row count and the column list, and a null
        /// reply becomes a null DataSet.
        /// </summary>
        public static System.Data.DataSet GetTableDataSetByTimestamp(string tableName, string timestampFieldName, long timestamp, int count, string columnsToTrimAndUpper)
        {
            byte[] b = Service.GetCommonService().GetTableDataSetByTimestampEx(tableName, timestampFieldName, timestamp, count, columnsToTrimAndUpper);
            if (b == null)
                return null;

            return RegentZip.ZIP.DecompressDS(b);
        }
    }
}
