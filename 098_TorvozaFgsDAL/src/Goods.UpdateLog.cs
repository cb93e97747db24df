/*
 * Records field changes to a table and then applies them. Each row of dtData gives a FieldName, a
 * DataType and a ModifyContent value. For each such row, one INSERT copies the old and new value
 * into the log table for every matching record whose value differs. One UPDATE then sets all the
 * fields and, where the columns exist, stamps the operator columns. Both statements run on the
 * caller's connection and transaction, so the log reads the old values before they are
 * overwritten. Names and literals are escaped by the two helpers, and values are bound as
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Data;
using Torvoza.Core;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torvoza.Fgs.DAL
{
    public partial class Goods
    {
        /// <summary>
        /// strWhere is appended raw after "WHERE 1=1", so it must be empty or start with AND, and
        /// it refers to the table through the alias A. The same filter drives both the log and the
        /// update.
        /// </summary>
        static void UpdateGoodsInfoAndRecordLog(Database db, DbConnection conn,
            DbTransaction tran, string strNeedUpdateTable, DataTable dtData, string strWhere,
            string strLogTable, string strLogBillNoColumnName, string userNo, string userName)
        {
            // Returning on an empty table also keeps the Remove(0, 1) call further down from
            // running on an empty builder.
            if (dtData.Rows.Count <= 0)
                return;

            StringBuilder sbRecordLog = new StringBuilder();
            StringBuilder sb = new StringBuilder();

            //先写修改日志
            foreach (DataRow r in dtData.Rows)
            {
                string fieldName = r["FieldName"].ToString();
                sbRecordLog.Clear();
                sbRecordLog.AppendLine("INSERT " + QuoteName(strLogTable) + "(TableName,BillNo,ItemName,OldValue,NewValue)");
                sbRecordLog.AppendLine(string.Format("SELECT {0},A.{1},{2},A.{3},@FieldValue",
                                                    QuoteLiteral(strNeedUpdateTable), QuoteName(strLogBillNoColumnName),
                                                    QuoteLiteral(fieldName), QuoteName(fieldName)));
                sbRecordLog.AppendLine("FROM " + QuoteName(strNeedUpdateTable) + " A");
                sbRecordLog.AppendLine("WHERE 1=1");
                sbRecordLog.AppendLine("   " + strWhere);
                // The IS NULL branch is needed because <> against NULL is never true in SQL. For
                // example, a NULL column with new value 'X' is logged, while a column already
                // holding 'X' is skipped.
                sbRecordLog.AppendLine(string.Format(" AND (A.{0}<>@FieldValue OR A.{0} IS NULL)", QuoteName(fieldName)));

                using (DbCommand comm = db.GetSqlStringCommand(sbRecordLog.ToString()))
                {
                    comm.Connection = conn;
                    comm.Transaction = tran;
                    // Only "string" (trimmed) and "bool" are accepted, in any letter case. An
                    // unknown type throws after earlier rows' log inserts have already run in the
                    // transaction, so the caller is expected to roll back.
                    switch (r["DataType"].ToString().ToLower())
                    {
                        case "string":
                            db.AddInParameter(comm,
                                "FieldValue",
                                DbType.AnsiString,
                                r["ModifyContent"].ToString().Trim());
                            break;
                        case "bool":
                            db.AddInParameter(comm,
                                "FieldValue",
                                DbType.Boolean,
                                ConvertService.ConvertToBool(r["ModifyContent"]));
                            break;
                        default:
                            throw new System.Exception("未设置更新数据类型，请联系管理员！");
                    }

                    comm.ExecuteNonQuery();
                }
            }

            //更新商品档案
            {
                sb.Clear();
                sbRecordLog.Clear();
                sb.AppendLine("UPDATE A");
                sb.AppendLine(" SET ");
                int fieldIndex = 0;
                foreach (DataRow r in dtData.Rows)
                {
                    // Each field gets its own numbered parameter, so fields do not share one
                    // value. The numbering depends on the same row order that the parameter loop
                    // below walks.
                    sbRecordLog.Append(string.Format(",A.{0}=@FieldValue{1}", QuoteName(r["FieldName"].ToString()), fieldIndex));
                    fieldIndex++;
                }
                // Drops the leading comma. For example,
                // ",A.[Name]=@FieldValue0,A.[Flag]=@FieldValue1" becomes
                // "A.[Name]=@FieldValue0,A.[Flag]=@FieldValue1".
                sbRecordLog.Remove(0, 1);
                sb.AppendLine(sbRecordLog.ToString());
                // The operator stamps are added only when Generic.ExistColumn reports that the
                // column exists in the target table.
                if (Generic.ExistColumn(strNeedUpdateTable, "Modi_Operator"))
                {
                    sb.AppendLine(",Modi_Operator=@Modi_Operator");
                }
                if (Generic.ExistColumn(strNeedUpdateTable, "Modi_OperatorName"))
                {
                    sb.AppendLine(",Modi_OperatorName=@Modi_OperatorName");
                }
                if (Generic.ExistColumn(strNeedUpdateTable, "Modi_OperatorTime"))
                {
                    sb.AppendLine(",Modi_OperatorTime=GETDATE()");
                }
                sb.AppendLine("FROM " + QuoteName(strNeedUpdateTable) + " A");
                sb.AppendLine("WHERE 1=1");
                sb.AppendLine("   " + strWhere);
                using (DbCommand comm = db.GetSqlStringCommand(sb.ToString()))
                {
                    comm.Connection = conn;
                    // Both operator parameters are added whether or not the SET clause uses them.
                    db.AddInParameter(comm, "Modi_Operator",
                                    DbType.AnsiString, userNo);
                    db.AddInParameter(comm, "Modi_OperatorName",
                        DbType.AnsiString, userName);
                    int paramIndex = 0;
                    foreach (DataRow r in dtData.Rows)
                    {
                        switch (r["DataType"].ToString().ToLower())
                        {
                            case "string":
                                db.AddInParameter(comm,
                                    "FieldValue" + paramIndex,
                                    DbType.AnsiString,
                                    r["ModifyContent"].ToString().Trim());
                                break;
                            case "bool":
                                db.AddInParameter(comm,
                                    "FieldValue" + paramIndex,
                                    DbType.Boolean,
                                    ConvertService.ConvertToBool(r["ModifyContent"]));
                                break;
                            default:
                                throw new System.Exception("未设置更新数据类型，请联系管理员！");
                        }
                        paramIndex++;
                    }
                    // Setting the transaction before executing puts the update in the same unit of
                    // work as the log inserts.
                    comm.Transaction = tran;
                    comm.ExecuteNonQuery();
                }
            }
        }

        private static string QuoteName(string name)
        {
            // Doubles any closing bracket, so "a]b" becomes "[a]]b]". A null name becomes "[]".
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        private static string QuoteLiteral(string value)
        {
            // Doubles single quotes, so O'Neil becomes 'O''Neil'. A null value becomes ''.
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }
    }
}
