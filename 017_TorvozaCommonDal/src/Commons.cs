/*
 * Static data-access helpers for SQL Server, built on Enterprise Library's Database. They cover
 * permission checks, server date and zone lookups, code and bill-number generation, size-column
 * SQL fragments, table and barcode reads, existence checks and bill posting. Most methods get
 * their own Database from DatabaseService and run one command. A few take the caller's Database,
 * connection or transaction, so their work joins an open unit. Code numbers chain GetZone into
 * GetMaxID, bill numbers come from a stored procedure's output parameter, and Posted calls
 * IsAllowUpdateBillDate before it builds its UPDATE.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Xml;
using Torvoza.Core;

namespace Torvoza.Common.Dal
{
    public partial class Commons
    {
        /// <summary>
        /// 检查是否有修改单据日期的权限(暂时使用审核单据作为修改单据日期的权限)
        /// </summary>
        public static bool IsAllowUpdateBillDate(string userNo)
        {
            // The catch rethrows, so the code after the using block runs only when ds was filled.
            DataSet ds;
            bool result = false;
            StringBuilder SB = new StringBuilder();
            var db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    SB.Clear();
                    SB.AppendLine("SELECT * ");
                    SB.AppendLine("FROM RightAdd A ");
                    SB.AppendLine("WHERE A.ModuleID = 'PostBillUpdateBillDate'");
                    SB.AppendLine("AND A.UserNo = @UserNo");
                    var cmd = db.GetSqlStringCommand(SB.ToString());
                    // A null userNo is sent as an empty string rather than as a null parameter
                    // value.
                    db.AddInParameter(cmd, "UserNo", DbType.AnsiString, userNo ?? string.Empty);
                    cmd.Connection = conn;
                    ds = db.ExecuteDataSet(cmd);
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
            // The right needs exactly one row for the user; no row or duplicate rows leave the
            // result false.
            if (ds.Tables[0].Rows.Count == 1)
            {
                // Convert.ToBoolean throws on DBNull, so all five flag columns must hold values in
                // the matched row.
                bool AddNew = Convert.ToBoolean(ds.Tables[0].Rows[0]["AddNew"]);
                bool Modify = Convert.ToBoolean(ds.Tables[0].Rows[0]["Modify"]);
                bool DeleteRec = Convert.ToBoolean(ds.Tables[0].Rows[0]["DeleteRec"]);
                bool ReadRec = Convert.ToBoolean(ds.Tables[0].Rows[0]["ReadRec"]);
                bool Post = Convert.ToBoolean(ds.Tables[0].Rows[0]["Post"]);
                // Any one flag grants the right. For example, only ReadRec true gives true, and
                // all five false gives false.
                if (AddNew == false && Modify == false && DeleteRec == false && ReadRec == false && Post == false)
                {
                    result = false;
                }
                else
                {
                    result = true;
                }
            }

            return result;
        }
        #region GetZone
        /// <summary>
        /// 获取当前区域
        /// </summary>
        /// <returns></returns>
        public static string GetZone()
        {
            Database db = DatabaseService.NewDatabase();
            // The Data value of the Options row named zone is converted by
            // ConvertService.ConvertToString; what an absent row yields depends on that converter.
            return ConvertService.ConvertToString(db.ExecuteScalar(CommandType.Text, "SELECT Data FROM [Options] WHERE [Name]='zone'"));
        }
        #endregion//GetZone

        #region GetServerDate
        /// <summary>
        /// 获取数据库服务器日期
        /// </summary>
        /// <returns></returns>
        public static DateTime GetServerDate()
        {
            Database db = DatabaseService.NewDatabase();
            // Uses the database server's clock, not the local machine's.
            return Convert.ToDateTime(db.ExecuteScalar(CommandType.Text, "SELECT GETDATE()"));
        }
        #endregion//GetServerDate
        #region 生成编码

        #region GetNewNo
        /// <summary>
        /// 获取新的编码
        /// 规则：区位（3位）+计数（7位）
        /// 例如：001-0000001
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public static string GetNewNo(string tableName, string fieldName)
        {
            // The zone is both the prefix searched in GetMaxID and the first part of the new code.
            string zone = GetZone();
            // The counter is the largest numeric 7-character tail among values starting with the
            // zone, plus one.
            int no = GetMaxID(tableName,fieldName,zone,7) + 1;
            // PadRight only lengthens the zone. '01' becomes '010' here, while GetMaxID searched
            // with '01%'; a zone longer than three characters is kept whole. With zone '001' and a
            // maximum of 41 the result is '0010000042'.
            return zone.PadRight(3, '0') + no.ToString().PadLeft(7, '0');
        }

        /// <summary>
        /// 获取新的编码
        /// 规则：区位（3位）+计数（可选）
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fieldName"></param>
        /// <param name="length">编码的总长度</param>
        /// <returns></returns>
        public static string GetNewNo(string tableName, string fieldName,int length)
        {
            string zone = GetZone();
            // length includes the three zone characters, so length 12 gives a 9-digit counter. A
            // length below 3 gives a negative width, which PadLeft rejects with an exception.
            int no = GetMaxID(tableName, fieldName, zone, length-3) + 1;
            return zone.PadRight(3, '0') + no.ToString().PadLeft(length-3, '0');
        }

        /// <summary>
        /// 获取最大号码
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fieldName"></param>
        /// <param name="pre">区分（3位）</param>
        /// <param name="count">计数部分的位数</param>
        /// <returns></returns>
        public static int GetMaxID(string tableName, string fieldName,string pre,int count)
        {
            StringBuilder strSqlCmd = new StringBuilder();
            // RIGHT takes the counter digits and CAST AS INT makes MAX compare numerically, so a
            // non-numeric tail in any matching value fails on the server. Field and table names
            // are formatted into the SQL text; only the prefix is a parameter.
            strSqlCmd.AppendFormat("SELECT MAX(CAST(RIGHT({0},{1}) AS INT)) FROM [{2}]\n",
                fieldName,count,tableName);
            strSqlCmd.AppendFormat("WHERE [{0}] LIKE @Pre",fieldName);
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(strSqlCmd.ToString());
            // The trailing % makes a starts-with LIKE match; any % or _ inside pre still acts as a
            // wildcard.
            db.AddInParameter(cmd, "Pre", DbType.String, pre + "%");
            // MAX returns NULL when nothing matches the prefix; the int then comes from
            // ConvertService.ConvertToInt.
            return ConvertService.ConvertToInt(db.ExecuteScalar(cmd));
        }
        #endregion//GetNewNo

        /// <summary>
        /// 从数据库获取新编号，编号规则根据客户的订货生产模式而定
        /// </summary>
        /// <param name="pre">编号前缀</param>
        /// <param name="tableName">表名</param>
        /// <param name="fieldName">字段名</param>
        /// <returns>新编号</returns>
        public static string GetNewBillNo(string pre, string tableName, string fieldName)
        {
            // Delegates with an empty customer ID.
            return GetNewBillNo(pre, tableName, fieldName, "");
        }

        /// <summary>
        /// 从数据库获取新编号，编号规则根据客户的订货生产模式而定
        /// </summary>
        /// <param name="pre">编号前缀</param>
        /// <param name="tableName">表名</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="customer_ID">客户ID</param>
        /// <returns>新编号</returns>
        public static string GetNewBillNo(string pre, string tableName, string fieldName, string customer_ID)
        {
            // Delegates on the default database, with usingPt false.
            return GetNewBillNo(pre, tableName, fieldName, customer_ID, false);
        }

        /// <summary>
        /// 从数据库获取新编号，编号规则根据客户的订货生产模式而定
        /// </summary>
        /// <param name="pre">编号前缀</param>
        /// <param name="tableName">表名</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="customer_ID">客户ID</param>
        /// <returns>新编号</returns>
        public static string GetNewBillNo(string pre, string tableName, string fieldName, string customer_ID, bool usingPt)
        {
            Database db;
            // usingPt takes the database from NewPtDatabase instead of NewDatabase; the rest of
            // the call is the same.
            if (usingPt)
                db = DatabaseService.NewPtDatabase();
            else
                db = DatabaseService.NewDatabase();
            // The stored procedure builds the number from prefix, table, field and customer; this
            // method only passes them in and reads MaxBillId back.
            DbCommand cmd = db.GetStoredProcCommand("pn_GetMaxBillIdByCustomerID");
            db.AddInParameter(cmd, "PreFix", DbType.String, pre);
            db.AddInParameter(cmd, "TableName", DbType.String, tableName);
            db.AddInParameter(cmd, "FieldName", DbType.String, fieldName);
            db.AddInParameter(cmd, "Customer_ID", DbType.String, customer_ID);
            // The output parameter is sized 20, so the generated number must fit in 20 characters.
            db.AddOutParameter(cmd, "MaxBillId", DbType.String, 20);
            db.ExecuteNonQuery(cmd);
            return ConvertService.ConvertToString(db.GetParameterValue(cmd, "MaxBillId"));
        }

        /// <summary>
        /// 从数据库获取新编号，编号规则根据客户的订货生产模式而定
        /// </summary>
        /// <param name="pre">编号前缀</param>
        /// <param name="tableName">表名</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="customer_ID">客户ID</param>
        /// <returns>新编号</returns>
        public static string GetNewBillNo(Database db, DbTransaction trans, string pre, string tableName, string fieldName, string customer_ID)
        {
            // Same procedure call as the overload above, but on the caller's Database so it can
            // join the caller's transaction.
            DbCommand cmd = db.GetStoredProcCommand("pn_GetMaxBillIdByCustomerID");
            db.AddInParameter(cmd, "PreFix", DbType.String, pre);
            db.AddInParameter(cmd, "TableName", DbType.String, tableName);
            db.AddInParameter(cmd, "FieldName", DbType.String, fieldName);
            db.AddInParameter(cmd, "Customer_ID", DbType.String, customer_ID);
            db.AddOutParameter(cmd, "MaxBillId", DbType.String, 20);
            // With a transaction, the command runs on that transaction's connection so the number
            // is read inside it. Without one, the Database runs it on a connection of its own.
            if (trans != null)
            {
                cmd.Connection = trans.Connection;
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();
            }
            else
            {
                db.ExecuteNonQuery(cmd);
            }
            // The output value is read from cmd's parameters after either path.
            return ConvertService.ConvertToString(db.GetParameterValue(cmd, "MaxBillId"));
        }

        /// <summary>
        /// 从数据库获取码量列的个数
        /// </summary>
        /// <returns>码量列的个数</returns>
        public static int GetSizeCount()
        {
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetStoredProcCommand("GetSizeCount");
            // The count comes back as a string output of size 4 and is parsed by
            // ConvertService.ConvertToInt.
            db.AddOutParameter(cmd, "SizeCount", DbType.String, 4);
            db.ExecuteNonQuery(cmd);
            return ConvertService.ConvertToInt(db.GetParameterValue(cmd, "SizeCount"));
        }

        /// <summary>
        /// 得到称码数相加的sql语句
        /// </summary>
        /// <returns></returns>
        public static string GetPlusSizeString()
        {
            return GetPlusSizeString("");
        }

        /// <summary>
        /// 得到称码数相加的sql语句
        /// </summary>
        /// <returns></returns>
        public static string GetPlusSizeString(string pre)
        {
            // A count of -1 makes the next overload query GetSizeCount.
            return GetPlusSizeString(-1, pre);
        }

        /// <summary>
        /// 得到称码数相加的sql语句，没有计算列S5,S6,S7
        /// </summary>
        /// <returns></returns>
        public static string GetPlusSizeString(int sizeCount, string pre)
        {
            // Any count of zero or less is replaced by the database's size count.
            if (sizeCount <= 0)
            {
                sizeCount = GetSizeCount();
            }
            StringBuilder sbSize = new StringBuilder();
            for (int i = 1; i <= sizeCount; i++)
            {
                // With sizeCount 2 and pre 'a.', this builds '+ISNULL(a.S1,0)+ISNULL(a.S2,0)'.
                sbSize.AppendFormat("+ISNULL({0}S{1},0)", pre, i);
            }
            // The leading '+' is removed. If the loop added nothing, because the database count
            // was also zero or less, an empty string is returned.
            if (sbSize.Length < 1)
                return sbSize.ToString();
            else
                return sbSize.Remove(0, 1).ToString();
        }

        /// <summary>
        /// 得到称码数相加的sql语句，有计算列S5,S6,S7
        /// </summary>
        /// <returns></returns>
        public static string GetSumSizeString(string pre)
        {
            // Always queries the count here. The overload below queries again only if that count
            // is not positive.
            int sizeCount = GetSizeCount();
            return GetSumSizeString(sizeCount, pre);
        }

        /// <summary>
        /// 得到称码数相加的sql语句，有计算列S5,S6,S7
        /// </summary>
        /// <returns></returns>
        public static string GetSumSizeString(int sizeCount, string pre)
        {
            if (sizeCount <= 0)
            {
                sizeCount = GetSizeCount();
            }
            StringBuilder sbSize = new StringBuilder();
            // Starting with 'SUM(0' keeps the expression valid with no size columns. sizeCount 2
            // and pre 'a.' give 'SUM(0+ISNULL(a.S1,0)+ISNULL(a.S2,0))', and no columns give
            // 'SUM(0)'.
            sbSize.Append("SUM(0");
            for (int i = 1; i <= sizeCount; i++)
            {
                sbSize.AppendFormat("+ISNULL({0}S{1},0)", pre, i);
            }
            sbSize.Append(")");
            return sbSize.ToString();
        }

        /// <summary>
        /// 得到称码数列表的sql语句
        /// </summary>
        /// <returns></returns>
        public static string GetListSizeString()
        {
            // No prefix and no aliases.
            return GetListSizeString(-1, "", false);
        }

        /// <summary>
        /// 得到称码数列表的sql语句
        /// </summary>
        /// <returns></returns>
        public static string GetListSizeString(string pre)
        {
            // With a prefix, each column gets an 'AS S1', 'AS S2' alias, so the result columns
            // keep the plain S names.
            return GetListSizeString(-1, pre, true);
        }

        /// <summary>
        /// 得到称码数列表的sql语句，默认有别名
        /// </summary>
        /// <returns></returns>
        public static string GetListSizeString(int sizeCount, string pre, bool hasAs)
        {
            // hasSum false.
            return GetListSizeString(sizeCount, pre, hasAs, false);
        }

        /// <summary>
        /// 得到称码数列表的sql语句
        /// </summary>
        /// <returns></returns>
        public static string GetListSizeString(int sizeCount, string pre, bool hasAs, bool hasSum)
        {
            // isPlus true, so the columns are not negated.
            return GetListSizeString(sizeCount, pre, hasAs, hasSum, true);
        }
        #endregion//GetNewBillNo

        #region 默认记录集(初始数据)
        /// <summary>
        /// 获取系统表的数据集
        /// </summary>
        /// <param name="tableName">系统表名</param>
        /// <param name="columnNames">显示列名</param>
        /// <returns>默认记录集</returns>
        public static DataSet GetTableData(string tableName, string columnNames)
        {
            Database db = DatabaseService.NewDatabase();
            DataSet ds = null;
            // An empty or null column list means all columns, and only that case gets primary keys
            // below.
            columnNames = string.IsNullOrEmpty(columnNames) ? "*" : columnNames;
            StringBuilder sql = new StringBuilder();
            // The table name is bracketed and the column list is inserted as given.
            sql.AppendFormat("SELECT {0} FROM [{1}]", columnNames, tableName);
            ds = db.ExecuteDataSet(CommandType.Text, sql.ToString());
            ds.Tables[0].TableName = tableName;
            // sp_pkeys lists tableName's key columns. They become the DataTable's PrimaryKey,
            // which Rows.Find and keyed merges rely on.
            if (columnNames == "*")
            {
                DbCommand cmd = db.GetStoredProcCommand("sp_pkeys");
                db.AddInParameter(cmd, "table_name", DbType.String, tableName);
                DataSet dsSchemaTable = db.ExecuteDataSet(cmd);
                DataTable dtTable = ds.Tables[0];
                List<DataColumn> lstKeys = new List<DataColumn>();
                foreach (DataRow row in dsSchemaTable.Tables[0].Rows)
                {
                    // With '*' every key column is in the result, so each name finds its
                    // DataColumn.
                    lstKeys.Add(dtTable.Columns[row["COLUMN_NAME"].ToString()]);
                }
                dtTable.PrimaryKey = lstKeys.ToArray();
            }
            return ds;
        }

        /// <summary>
        /// 获取系统表的数据集
        /// </summary>
        /// <param name="tableName">系统表名</param>
        /// <param name="columnNames">显示列名</param>
        /// <param name="where">条件</param>
        /// <returns>默认记录集</returns>
        public static DataSet GetTableData(string tableName, string columnNames, string where)
        {
            // Delegates on the default database.
            return GetTableData(tableName, columnNames, where, false);
        }

        /// <summary>
        /// 获取系统表的数据集
        /// </summary>
        /// <param name="tableName">系统表名</param>
        /// <param name="columnNames">显示列名</param>
        /// <param name="where">条件</param>
        /// <returns>默认记录集</returns>
        public static DataSet GetTableData(string tableName, string columnNames, string where, bool usingPt)
        {
            Database db;
            if (usingPt)
                db = DatabaseService.NewPtDatabase();
            else
                db = DatabaseService.NewDatabase();
            columnNames = string.IsNullOrEmpty(columnNames) ? "*" : columnNames;
            StringBuilder sql = new StringBuilder();
            // where is appended after 'WHERE 1=1', so it must be empty or start with AND, for
            // example " AND Code='A'".
            sql.AppendFormat("SELECT {0} FROM [{1}] WHERE 1=1 {2}", columnNames, tableName, where);
            DataSet ds = db.ExecuteDataSet(CommandType.Text, sql.ToString());
            ds.Tables[0].TableName = tableName;
            // The same primary-key step as the two-argument overload, run on the chosen database.
            if (columnNames == "*")
            {
                DbCommand cmd = db.GetStoredProcCommand("sp_pkeys");
                db.AddInParameter(cmd, "table_name", DbType.String, tableName);
                DataSet dsSchemaTable = db.ExecuteDataSet(cmd);
                DataTable dtTable = ds.Tables[0];
                List<DataColumn> lstKeys = new List<DataColumn>();
                foreach (DataRow row in dsSchemaTable.Tables[0].Rows)
                {
                    lstKeys.Add(dtTable.Columns[row["COLUMN_NAME"].ToString()]);
                }
                dtTable.PrimaryKey = lstKeys.ToArray();
            }
            return ds;
        }
        #endregion//GetTableData

        #region GetBarcodeData
        /// <summary>
        /// 获取商品_码量的条码数据
        /// </summary>
        /// <param name="barcode">条码</param>
        /// <returns>返回数据集：商品_码量的某一行数据）</returns>
        public static DataSet GetBarcodeData(string barcode, string customer_id)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT a.Barcode,a.Goods_No,a.Goods_Name,a.ColorID,a.Color,a.Long,a.Size,g.Size_Class,s.FieldName SizeFieldName");
            // With a customer, DpPrice is that customer's retail-based price from vGoodsDpPrice;
            // without one it is the goods' UnitPrice.
            if (!string.IsNullOrEmpty(customer_id))
            {
                sql.AppendLine(",vdp.DpPriceByRetail DpPrice");
            }
            else
            {
                sql.AppendLine(",g.UnitPrice DpPrice");
            }
            sql.AppendLine("     FROM VN_GoodsBarcode a");
            sql.AppendLine("     INNER JOIN Goods g ON a.Goods_No=g.Goods_No");
            sql.AppendLine("     INNER JOIN DictSize s ON g.Size_Class=s.Size_Class AND a.Size=s.Size");
            if (!string.IsNullOrEmpty(customer_id))
            {
                // This INNER JOIN drops barcodes that have no price row for the customer.
                sql.AppendLine("     INNER JOIN vGoodsDpPrice vdp ON vdp.Customer_ID=@Customer_ID AND a.Goods_No=vdp.Goods_No");
            }
            // Goods marked ShutOut are excluded; a NULL ShutOut counts as 0.
            sql.AppendLine("     WHERE a.Barcode=@Barcode AND ISNULL(g.ShutOut, 0) = 0");
            DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
            db.AddInParameter(cmd, "Barcode", DbType.String, barcode);
            db.AddInParameter(cmd, "Customer_ID", DbType.String, customer_id);
            DataSet ds = db.ExecuteDataSet(cmd);
            // The result table is renamed Barcode for callers.
            ds.Tables[0].TableName = "Barcode";
            return ds;
        }
        #endregion//GetBarcodeData

        #region GetTableDataSetByTimestamp
        /// <summary>
        /// 根据计时的顺序获取表的数据集
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="timestampFieldName"></param>
        /// <param name="timestamp"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static DataSet GetTableDataSetByTimestamp(string tableName, string timestampFieldName, long timestamp, int count)
        {
            // No columns are trimmed.
            return GetTableDataSetByTimestamp(tableName, timestampFieldName, timestamp, count, "");
        }


        /// <summary>
        /// 根据计时的顺序获取表的数据集
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="timestampFieldName"></param>
        /// <param name="timestamp"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static DataSet GetTableDataSetByTimestamp(string tableName, string timestampFieldName, long timestamp, int count, string columnsToTrimAndUpper)
        {
            StringBuilder sql = new StringBuilder();
            // Returns up to count rows whose field exceeds timestamp, in ascending order. Passing
            // the last row's value fetches the next page; for example, 100 and count 50 give the
            // next 50 rows after 100.
            sql.AppendFormat(" SELECT TOP {0} * FROM [{1}]", count, tableName);
            sql.AppendFormat(" WHERE [{0}]>@timestamp ORDER BY [{0}] ASC", timestampFieldName);
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sql.ToString());
            // The timestamp field is compared as Int64.
            db.AddInParameter(cmd, "timestamp", DbType.Int64, timestamp);
            DataTable dt = db.ExecuteDataSet(cmd).Tables[0];
            dt.TableName = tableName;
            if (!string.IsNullOrEmpty(columnsToTrimAndUpper))
            {
                // Names are split on commas but not trimmed, so 'A, B' looks for a column named '
                // B'.
                string[] columns = columnsToTrimAndUpper.Split(',');
                foreach (DataRow row in dt.Rows)
                {
                    foreach (string column in columns)
                    {
                        // Missing columns and non-string columns are skipped.
                        if (dt.Columns.Contains(column)
                            && dt.Columns[column].DataType == typeof(string))
                        {
                            // Each listed string cell is trimmed and upper-cased in place, so the
                            // returned rows show the changed values.
                            row[column] = ConvertService.ConvertToString(row[column]).Trim().ToUpper();
                        }
                    }
                }
            }
            // Returns the DataSet that ExecuteDataSet created, which holds the renamed table.
            return dt.DataSet;
        }
        #endregion//GetTableDataSetByTimestamp

        #region ExistTable
        /// <summary>
        /// 判断表是否存在
        /// </summary>
        /// <returns>true:表示存在；false：表示不存在</returns>
        public static bool ExistTable(string tableName)
        {
            Database db = DatabaseService.NewDatabase();
            // OBJECT_ID resolves the bracketed name, and IsUserTable rules out views, procedures
            // and other objects with that name.
            DbCommand cmd = db.GetSqlStringCommand("SELECT COUNT(*) FROM sysobjects WHERE id = OBJECT_ID(N'[' + @TableName + N']') AND OBJECTPROPERTY(id,N'IsUserTable') = 1");
            db.AddInParameter(cmd, "TableName", DbType.String, tableName);
            return ConvertService.ConvertToInt(db.ExecuteScalar(cmd)) >= 1;
        }
        #endregion

        #region ConvertSizeRowToCol
        /// <summary>
        /// 将S1~S7转化为S1C~S7C并返回新的临时表名
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="rowDataTable"></param>
        /// <returns></returns>
        public static string ConvertSizeRowToCol(Database db, DbConnection conn, string rowDataTable)
        {
            // A new table name is generated, and p_GetColDataFromSize fills it from rowDataTable.
            string colDataTable = DatabaseService.NewTempTableName();
            using (DbCommand commInsert = db.GetStoredProcCommand("p_GetColDataFromSize"))
            {
                db.AddInParameter(commInsert, "RowTable", DbType.String, rowDataTable);
                db.AddInParameter(commInsert, "ColTable", DbType.String, colDataTable);
                // Runs directly on the caller's connection, which must already be open; the
                // returned name is used by later commands.
                commInsert.Connection = conn;
                commInsert.ExecuteNonQuery();
            }
            return colDataTable;
        }
        #endregion

        #region GetDataSetFromXml
        /// <summary>
        /// 从配置文件里获取数据
        /// </summary>
        /// <returns></returns>
        public static DataSet GetDataSetFromXml(string file)
        {
            // file is taken relative to the application's base directory.
            string path = AppDomain.CurrentDomain.BaseDirectory + Path.DirectorySeparatorChar + file;
            // A missing file returns null rather than an empty DataSet.
            if (File.Exists(path))
            {
                DataSet ds = new DataSet();
                // ReadXml infers tables and columns from the file's content.
                ds.ReadXml(path);
                return ds;
            }
            else
                return null;
        }
        #endregion

        #region ExistTableColumnValue

        /// <summary>
        /// 判断表中是否存在指定的值
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="columsNames">列名集合以逗号分隔</param>
        /// <param name="columsValues">列对应的值集合以逗号分隔</param>
        /// <returns>是否存在</returns>
        public static bool ExistTableColumnValue(string tableName, string columsNames, string columsValues)
        {
            DbCommand cmd;
            Database db = DatabaseService.NewDatabase();
            StringBuilder strSqlCmd = new StringBuilder();
            using (DbConnection con = db.CreateConnection())
            {
                con.Open();
                // Names and values are paired by position. A value containing a comma shifts the
                // pairs, and fewer values than names make values[i] throw
                // IndexOutOfRangeException.
                string[] keys = columsNames.Split(',');
                string[] values = columsValues.Split(',');
                strSqlCmd.Length = 0;
                strSqlCmd.AppendLine("SELECT 1 ");
                strSqlCmd.AppendLine("FROM [" + tableName + "]");
                // 'WHERE 2=2' lets every condition start with AND.
                strSqlCmd.AppendLine("WHERE 2=2 ");
                for (int i = 0; i < keys.Length; i++)
                {
                    // Names 'Code, Name' give ' AND [Code]=@Value0' and ' AND [Name]=@Value1'.
                    strSqlCmd.AppendLine(" AND [" + keys[i].Trim() + "]=@Value" + i);
                }
                using (cmd = db.GetSqlStringCommand(strSqlCmd.ToString()))
                {
                    for (int i = 0; i < keys.Length; i++)
                    {
                        // Every value is sent as a trimmed string, whatever the column's type.
                        db.AddInParameter(cmd, "Value" + i, DbType.String, values[i].Trim());
                    }
                    cmd.Connection = con;
                    object val = db.ExecuteScalar(cmd);
                    // 'SELECT 1' yields the int 1 when a row matches and null when none does, so
                    // the cast sees only 1.
                    if (val != null && (int)val > 0)
                    {
                        return true;
                    }
                    return false;
                }
            }

        }

        #endregion


        #region 获取web.config AppSetting数据
        /// <summary>   
        /// 读取配置文件appSettings节点中指定key的value值
        /// </summary>   
        /// <param name="key">key的值</param>
        /// <returns>返回对应的值，如果不存在返回空字符串</returns>
        public static string ReadAppSetting(string key)
        {
            //获取配置文件信息
            XmlDocument xdoc = new XmlDocument();
            // With a null XmlResolver, Load does not resolve external resources such as a DTD.
            xdoc.XmlResolver = null;
            //获取对应的appconfig节点
            string path = "/configuration/appSettings/add[@key='?']";
            // web.config is read from disk on every call.
            string baseDir = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string fileName = "web.config";
            xdoc.Load(System.IO.Path.Combine(baseDir, fileName));
            // The key replaces '?' in the XPath text. If no add element has that key, an empty
            // string is returned.
            XmlNode node = xdoc.SelectSingleNode(path.Replace("?", key));
            //判断是否存在该节点
            if (node == null)
                return "";
            else
                //返回该节点对应的值
                return node.Attributes["value"].Value == null ? "" : node.Attributes["value"].Value.ToString();
        }

        #endregion

        #region ExistProcParam
        /// <summary>
        /// 判断指定的存储过程中是否存在指定的参数
        /// </summary>
        /// <param name="procName">存储过程名称</param>
        /// <param name="param">参数名</param>
        /// <returns></returns>
        public static bool ExistProcParam(string procName, string param)
        {
            Database db = DatabaseService.NewDatabase();
            // syscolumns also lists procedure parameters, with their leading '@', so param
            // 'UserNo' is matched as '@UserNo'.
            DbCommand cmd = db.GetSqlStringCommand(@"SELECT COUNT(1) FROM sysobjects A
	                                INNER JOIN syscolumns B ON A.id=B.id
                                WHERE OBJECTPROPERTY(A.id, N'IsProcedure') = 1
                                    AND A.id = object_id(@ProcName)
                                    AND B.name='@' + @ParamName");
            db.AddInParameter(cmd, "ProcName", DbType.String, procName);
            db.AddInParameter(cmd, "ParamName", DbType.String, param);
            return ConvertService.ConvertToInt(db.ExecuteScalar(cmd)) >= 1;
        }
        #endregion

        public static int Post(string tableName, string billFieldName, string billNo, string billType, string userNo, bool addInStock)
        {            
            // Uses PostDate as the posted-date field, on the default database.
            return Posted(tableName, billFieldName, billNo,billType, userNo, "PostDate");
        }

        /// <summary>
        /// 单据过账
        /// </summary>
        /// <param name="tableName">需重新过账的单据表名称</param>
        /// <param name="billFieldName">单据号字段名</param>
        /// <param name="billNo">单号</param>
        /// <param name="billType">单据类型</param>
        /// <param name="userNo">当前操作用户编号</param>
        /// <param name="postedDateFieldName">过账日期字段名</param>
        /// <returns></returns>
        public static int Posted(string tableName, string billFieldName, string billNo, string billType, string userNo, string postedDateFieldName)
        {
            // usingPt false.
            return Posted(tableName, billFieldName, billNo, billType, userNo, postedDateFieldName, false);
        }

        /// <summary>
        /// 单据过账
        /// </summary>
        /// <param name="tableName">需重新过账的单据表名称</param>
        /// <param name="billFieldName">单据号字段名</param>
        /// <param name="billNo">单号</param>
        /// <param name="billType">单据类型</param>
        /// <param name="userNo">当前操作用户编号</param>
        /// <param name="postedDateFieldName">过账日期字段名</param>
        /// <returns></returns>
        public static int Posted(string tableName, string billFieldName, string billNo, string billType, string userNo, string postedDateFieldName, bool usingPt)
        {
            // 是否需要更新送货时间
            bool isUpdateDeliveryDate = IsAllowUpdateBillDate(userNo);
            // The permission check above runs first, on its own connection.
            Database db;
            if (usingPt)
                db = DatabaseService.NewPtDatabase();
            else
                db = DatabaseService.NewDatabase();
            StringBuilder strSqlCmd = new StringBuilder();
            // Sets Posted=1, the posting user, and the date field from the server's GETDATE().
            // Table and field names are formatted into the SQL text.
            strSqlCmd.AppendLine(string.Format("update {0}", tableName));
            strSqlCmd.AppendLine(string.Format("set Posted=1 ,PostUser=@PostUser,{0}=CONVERT(VARCHAR(20),GETDATE(),23)", postedDateFieldName));
            // 更新送货日期
            if (tableName.ToLower() == "wms_deliveryadvice" && isUpdateDeliveryDate)
            {
                // Keeping 10 characters of the style-120 text and casting back to DATETIME drops
                // the time, giving midnight of the current day.
                strSqlCmd.AppendLine(",DeliveryAdviceDate = CAST(CONVERT(VARCHAR(10), GETDATE(), 120) AS DATETIME)");
            }
            strSqlCmd.AppendLine(string.Format("where {0}=@billNo", billFieldName));
            DbCommand cmd = db.GetSqlStringCommand(strSqlCmd.ToString());
            db.AddInParameter(cmd, "PostUser", DbType.String, userNo);
            db.AddInParameter(cmd, "billNo", DbType.String, billNo);
            // Returns the affected row count, which is 0 when no bill has that number.
            return db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 得到称码数列表的sql语句
        /// </summary>
        /// <returns></returns>
        public static string GetListSizeString(int sizeCount, string pre, bool hasAs, bool hasSum, bool isPlus)
        {
            // Any count of zero or less is replaced by the database's size count.
            if (sizeCount <= 0)
            {
                sizeCount = GetSizeCount();
            }
            // When isPlus is false, each column is prefixed with a minus sign, which negates it.
            string sls = isPlus ? "" : "-";
            StringBuilder sbSize = new StringBuilder();
            for (int i = 1; i <= sizeCount; i++)
            {
                // sizeCount 2, pre 'a.', hasSum true, hasAs true and isPlus false give
                // ',-SUM(a.S1) AS S1,-SUM(a.S2) AS S2' before the first comma is removed.
                sbSize.AppendFormat(",{0}{1}S{2}{3}{4}",
                    hasSum ? sls + "SUM(" : sls,
                    pre,
                    i,
                    hasSum ? ")" : "",
                    hasAs ? string.Format(" AS S{0}", i) : string.Empty);
            }
            // The leading comma is removed; an empty result stays empty.
            if (sbSize.Length < 1)
                return sbSize.ToString();
            else
                return sbSize.Remove(0, 1).ToString();
        }

        /// <summary>
        /// 验证某值是否存在于表中
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="columnName">列名</param>
        /// <param name="value">待验证值</param>
        /// <returns>存在</returns>
        public static bool IsExistsValue(string tableName, string columnName, string value)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sqlCmd = new StringBuilder();
            // Column and table names are bracketed and formatted in; only the value is a
            // parameter.
            sqlCmd.AppendLine(string.Format("SELECT [{0}] FROM [{1}] ", columnName, tableName));
            sqlCmd.AppendLine(string.Format("WHERE [{0}] = @Value", columnName));

            DbCommand cmd = db.GetSqlStringCommand(sqlCmd.ToString());
            db.AddInParameter(cmd, "Value", DbType.String, value);

            object obj = db.ExecuteScalar(cmd);
            // A match whose column is NULL or an empty string counts as absent, because
            // DBNull.ToString() is empty, the same as no row.
            if (obj == null || obj.ToString() == "")
                return false;
            else
                return true;
        }
    }
}
