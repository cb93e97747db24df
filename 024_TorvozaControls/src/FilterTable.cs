/*
 * Creates and fills a fixed-name table of three string columns, ID, Data and DataType, for filter
 * values; FilterParamName holds the parameter name that goes with it.
 */
using System.Data;

namespace Torvoza.Controls {
    public class FilterTable {
        public const string TableName = "##E5D8B5D60C3347B5AB4D00BC002603D8";
        public const string FilterParamName = "FilterTable";

        public static DataTable NewFilterTable() {
            DataTable dt = new DataTable(TableName);
            dt.Columns.Add("ID");
            dt.Columns.Add("Data");
            dt.Columns.Add("DataType");

            return dt;
        }

        /// <summary>
        /// A null table is created first, and the table is returned so calls can be chained
        /// starting from null.
        /// </summary>
        public static DataTable AppendData(DataTable dt, string id, string data, string dataType) {
            if (dt == null) dt = NewFilterTable();
            dt.Rows.Add(new object[] { id, data, dataType });
            return dt;
        }

    }
}
