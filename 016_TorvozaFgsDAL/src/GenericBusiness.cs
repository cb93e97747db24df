/*
 * Reads single settings from the Options table and generates the next sequential code for an ID
 * column whose values start with a prefix. The three GetMaxID overloads build the same query and
 * increment the result the same way. They differ only in how the query runs: on a new DataAccess,
 * on a DataAccess connection inside an IDbTransaction, or as an Enterprise Library Database
 * command bound to a DbTransaction. Running inside the transaction lets the lookup see rows
 * inserted earlier in that same transaction.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Regent.DB;

namespace Torvoza.Fgs.DAL
{
    internal class GenericBusiness
    {
        public string GetOptions(string Options)
        {
            DataAccess da = new DataAccess();
            DataAccess.CommandStruct CommandSOptions = new DataAccess.CommandStruct();
            // Single quotes are doubled so the name stays inside the string literal, and ISNULL
            // turns a NULL Data value into an empty string.
            CommandSOptions.CommandText = "SELECT ISNULL(Data,'') FROM Options WHERE [Name]='" + (Options ?? "").Replace("'", "''") + "'";
            CommandSOptions.CommandType = CommandType.Text;
            DataTable dtOptions = da.ExecuteQueryDataTable(CommandSOptions);
            // A missing name gives "", the same result as a stored empty value.
            if (dtOptions == null || dtOptions.Rows.Count <= 0) return "";
            return dtOptions.Rows[0][0].ToString().Trim();
        }

        public static string GetMaxID(string tableName, string columnName, string prefix, int digit)
        {
            StringBuilder sbSelect = new StringBuilder();
            sbSelect.AppendFormat("SELECT TOP 1 {0} FROM [{1}]", columnName, tableName);
            sbSelect.AppendFormat("WHERE [{0}] LIKE '{1}%'", columnName, (prefix ?? "").Replace("'", "''"));
            // Sorting by length first keeps a wider code above a narrower one, so P10 wins over P9
            // even though P9 sorts higher as text.
            sbSelect.AppendFormat(" ORDER BY LEN([{0}]) DESC, [{0}] DESC", columnName);

            DataAccess da = new DataAccess();
            string maxID = Common.ToString(da.ExecuteScalar(sbSelect.ToString()));

            // With prefix P and digit 4, no matching rows gives P0001. A top value of P0041 is
            // read from index 1 as 0041, and the result is P0042.
            if (string.IsNullOrEmpty(maxID))
                maxID = prefix + "1".PadLeft(digit, '0');
            else
            {
                // The counter is the last digit characters, or everything after the prefix when that
                // is longer, so the stored values must end in a numeric part at least that wide.
                int tempID = Common.ToInt(maxID.Substring(Math.Min((prefix ?? "").Length, maxID.Length - digit))) + 1;
                // PadLeft never truncates, so once the counter outgrows the width the code gets
                // longer, for example P9999 becomes P10000.
                maxID = prefix + tempID.ToString().PadLeft(digit, '0');
            }

            return maxID;
        }

        public static string GetMaxID(DataAccess da, IDbTransaction tran, string tableName, string columnName, string prefix, int digit)
        {
            StringBuilder sbSelect = new StringBuilder();
            sbSelect.AppendFormat("SELECT TOP 1 {0} FROM [{1}]", columnName, tableName);
            sbSelect.AppendFormat("WHERE [{0}] LIKE '{1}%'", columnName, (prefix ?? "").Replace("'", "''"));
            sbSelect.AppendFormat(" ORDER BY LEN([{0}]) DESC, [{0}] DESC", columnName);

            DataAccess.CommandStruct CommandSt = new DataAccess.CommandStruct();
            CommandSt.CommandText = sbSelect.ToString();
            CommandSt.CommandType = CommandType.Text;

            string maxID = Common.ToString(da.NewCommand(CommandSt, da.Connection, tran).ExecuteScalar());

            if (string.IsNullOrEmpty(maxID))
                maxID = prefix + "1".PadLeft(digit, '0');
            else
            {
                int tempID = Common.ToInt(maxID.Substring(Math.Min((prefix ?? "").Length, maxID.Length - digit))) + 1;
                maxID = prefix + tempID.ToString().PadLeft(digit, '0');
            }

            return maxID;
        }

        public static string GetMaxID(Database db, DbTransaction tran, string tableName, string columnName, string prefix, int digit)
        {
            StringBuilder sbSelect = new StringBuilder();
            sbSelect.AppendFormat("SELECT TOP 1 {0} FROM [{1}]", columnName, tableName);
            sbSelect.AppendFormat("WHERE [{0}] LIKE '{1}%'", columnName, (prefix ?? "").Replace("'", "''"));
            sbSelect.AppendFormat(" ORDER BY LEN([{0}]) DESC, [{0}] DESC", columnName);

            var cmd = db.GetSqlStringCommand(sbSelect.ToString());
            // The command from GetSqlStringCommand is attached to the transaction's own
            // connection, because ExecuteScalar needs a connection and a transaction can only run
            // on the connection it was started on.
            cmd.Connection = tran.Connection;
            cmd.Transaction = tran;
            string maxID = Common.ToString(cmd.ExecuteScalar());

            if (string.IsNullOrEmpty(maxID))
                maxID = prefix + "1".PadLeft(digit, '0');
            else
            {
                int tempID = Common.ToInt(maxID.Substring(Math.Min((prefix ?? "").Length, maxID.Length - digit))) + 1;
                maxID = prefix + tempID.ToString().PadLeft(digit, '0');
            }

            return maxID;
        }
    }
}
