/*
 * Static data-access helpers for an inventory and sales database on SQL Server. They read and save
 * options, check whether objects and columns exist, issue bill numbers, check user rights, look up
 * prices, page large result sets and save whole DataSets. Most operations come in two or three
 * overloads that do the same work. One uses the DataAccess wrapper; the others use an Enterprise
 * Library Database, with or without a connection or transaction from the caller, and the shortest
 * overloads open their own. Batch methods stage rows in temporary tables named by GetTempTableName
 * or DatabaseService, and each later statement reads the tables the earlier ones created on the
 * same open connection. Paging works in three steps: BuildPageDataTable copies rows into a
 * numbered table, GetPageDataTable reads that table by row range, and DropSolidTempTable removes
 * it.
 */
using System;
using Torvoza.Core;
using System.Data.Common;
using System.Data;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Central;
using Regent.Commons;
using PluginManager;
using Torvoza.Fgs.DAL;
using Regent.DB;
using System.Collections.Generic;
using System.Data.SqlClient;
using Torvoza.Common.Dal;
using System.Web;
using System.Globalization;
using System.ComponentModel;
using System.IO;

namespace Torvoza.Fgs.DAL
{
    #region 通用

    /// <summary>
    /// 进销存 <see cref="Generic"/>类说明部分代码。
    /// 限制具体业务实现的参数主要以IDataReader，DataTable,DataSet为主.
    /// </summary>
    /// <remarks>
    /// 类说明基本描述。
    /// </remarks>
    public class Generic
    {
        /// <summary>
        /// Boolean 状态
        /// </summary>
        public enum BoolStatus
        {
            /// <summary>
            /// 假
            /// </summary>
            FalseStatus,
            /// <summary>
            /// 真
            /// </summary>
            TrueStatus,
            /// <summary>
            /// 所有
            /// </summary>
            AllStatus
        }

        /// <summary>
        /// 权限类型
        /// </summary>
        public enum RightType
        {
            /// <summary>
            /// 添加
            /// </summary>
            AddNew,
            /// <summary>
            /// 修改
            /// </summary>
            Modify,
            /// <summary>
            /// 删除
            /// </summary>
            DeleteRec,
            /// <summary>
            /// 浏览
            /// </summary>
            ReadRec,
            /// <summary>
            /// 核准
            /// </summary>
            Post,
            /// <summary>
            /// 导入
            /// </summary>
            AddIn
        }

        #region 工具类

        /// <summary>
        /// 0不打印，1打印状态
        /// </summary>
        public const string KINGSHOPPRINTSTATUS = "3";

        /// <summary>
        /// 0不核货，1核货状态
        /// </summary>
        public const string KINGSHOPCHECKGOODSSTATUS = "4";
        /// <summary>
        /// 0未发货，1发货状态
        /// </summary>
        public const string KINGSHOPDELIVERYSTATUS = "5";

        /// <summary>
        /// 条形码货号状态检查
        /// </summary>
        /// <param name="dsBarCode">条形码明细</param>
        /// <param name="supplyNo">厂家代码</param>
        /// <returns></returns>
        public static DataSet CheckBarCodeSupply(DataSet dsBarCode, string supplyNo)
        {
            // Reports which barcodes in the first table of dsBarCode belong to goods that already
            // have a different, non-empty supplier. The rows are copied to a server temp table and
            // matched to BarCode by barcode value. The matches are joined to Goods on Goods_No and
            // kept only when Goods.Supply_No differs from supplyNo. An empty result means no
            // conflict. A null supplyNo is sent as an empty string, so every goods that has any
            // supplier at all is reported.
            DataSet ret = null;
            //创建数据库连接
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                // The input table must have a BarCode column, because the EXISTS clause below
                // matches on that name.
                string srcTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsBarCode.Tables[0]);
                StringBuilder strCmdTxt = new StringBuilder();
                strCmdTxt.AppendLine("WITH CteData ");
                strCmdTxt.AppendLine("AS (");
                strCmdTxt.AppendLine("    SELECT A.* ");
                strCmdTxt.AppendLine("    FROM BarCode A ");
                // The temp table's name is spliced into the text, since a table name cannot be
                // passed as a parameter.
                strCmdTxt.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + srcTable + " B WHERE A.BarCode = B.BarCode)");
                strCmdTxt.AppendLine(")");
                // DISTINCT collapses several BarCode rows that share one barcode and supplier into
                // a single result row.
                strCmdTxt.AppendLine("SELECT DISTINCT B.BarCode, A.Supply_No");
                strCmdTxt.AppendLine("FROM Goods A ");
                strCmdTxt.AppendLine("INNER JOIN CteData B ON A.Goods_No = B.Goods_No ");
                // ISNULL(...,'') <> '' drops goods whose supplier is null or empty, so goods with
                // no supplier are never reported as conflicts.
                strCmdTxt.AppendLine("AND ISNULL(A.Supply_No,'') <> ''");
                strCmdTxt.AppendLine("AND A.Supply_No <> @Supply_No");
                DbCommand sqlCmd = db.GetSqlStringCommand(strCmdTxt.ToString());
                db.AddInParameter(sqlCmd, "Supply_No", DbType.AnsiString, supplyNo ?? string.Empty);
                ret = db.ExecuteDataSet(sqlCmd);
            }
            return ret;
        }

        /// <summary>
        /// 条形码货号状态检查
        /// </summary>
        /// <param name="dsGoods">条形码明细</param>
        /// <param name="supplyNo">厂家代码</param>
        /// <returns></returns>
        public static DataSet CheckGoodsSupply(DataSet dsGoods, string supplyNo)
        {
            // Same conflict check as CheckBarCodeSupply, keyed by goods instead of barcode. The
            // input table must have a Goods_No column. Each goods that already has a non-empty
            // supplier other than supplyNo comes back as one row with that supplier. A null
            // supplyNo is sent as an empty string, so every goods with a supplier is reported.
            DataSet ret = null;
            //创建数据库连接
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                string srcTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
                StringBuilder strCmdTxt = new StringBuilder();

                strCmdTxt.AppendLine("SELECT A.Goods_No, A.Supply_No");
                strCmdTxt.AppendLine("FROM Goods A ");
                strCmdTxt.AppendLine("WHERE EXISTS(SELECT 1 FROM " + srcTable + " B WHERE A.Goods_No = B.Goods_No)");
                strCmdTxt.AppendLine("AND ISNULL(A.Supply_No,'') <> ''");
                strCmdTxt.AppendLine("AND A.Supply_No <> @Supply_No");
                DbCommand sqlCmd = db.GetSqlStringCommand(strCmdTxt.ToString());
                db.AddInParameter(sqlCmd, "Supply_No", DbType.AnsiString, supplyNo ?? string.Empty);
                ret = db.ExecuteDataSet(sqlCmd);
            }
            return ret;
        }

        /// <summary>
        /// 获取配置
        /// </summary>
        /// <param name="Options">参数名</param>
        /// <returns>参数值</returns>
        public static string GetOptions(string Options)
        {
            // Reads one value from the Options name/value table through DataAccess. ISNULL turns a
            // null Data into ''. A missing row or a null result table also gives '', so callers
            // cannot tell an absent option from an empty one. The value is trimmed; for example, a
            // row with Name 'SinglePageRecordCount' and Data ' 500 ' returns '500'.
            DataAccess da = new DataAccess();
            //设置SQL和参数
            DataAccess.CommandStruct Comm = new DataAccess.CommandStruct();
            Comm.CommandText = "SELECT ISNULL(Data,'') FROM Options WHERE [Name]=@Name";
            Comm.CommandType = CommandType.Text;
            Comm.Parameters = new IDataParameter[1];
            Comm.Parameters[0] = da.AddParameter("@Name", DataAccess.DataType.String);
            // A null name is sent as '', so the parameter always has a value; it then matches only
            // an option whose name is empty.
            Comm.Parameters[0].Value = Options ?? string.Empty;

            //执行查询
            DataTable tb = da.ExecuteQueryDataTable(Comm);

            if (tb == null || tb.Rows.Count <= 0)
            {
                return "";
            }
            return tb.Rows[0][0].ToString().Trim();
        }

        /// <summary>
        /// 判断是否存在某个数据库对象
        /// </summary>
        /// <param name="item">对象名称</param>
        /// <param name="type">对象属性</param>
        /// <returns>对象是否存在</returns>
        public static bool IsExistObject(string item, string type)
        {
            // Counts sysobjects rows whose id is OBJECT_ID('[item]') and for which
            // OBJECTPROPERTY(id, type) is 1. type is a property name such as 'IsUserTable' or
            // 'IsProcedure'. item is wrapped in brackets, so a schema-qualified name like
            // 'dbo.Goods' is looked up as one bracketed identifier. Pass the bare object name.
            DataAccess da = new DataAccess();

            //设置SQL语句
            DataAccess.CommandStruct Comm = new DataAccess.CommandStruct();
            Comm.CommandText = string.Format("SELECT COUNT(*) FROM sysobjects WHERE id = OBJECT_ID(N'[{0}]') AND OBJECTPROPERTY(id,N'{1}') = 1", item, type); ;
            Comm.CommandType = CommandType.Text;

            //执行查询
            object value = da.ExecuteScalar(Comm);

            // A null or DBNull scalar is treated as not found.
            if (value == null || value == DBNull.Value)
            {
                return false;
            }
            else
            {
                // TryParse leaves count at 0 when the text is not a number, which also gives
                // false.
                int count = 0;
                int.TryParse(value.ToString(), out count);
                return count >= 1;
            }
        }

        /// <summary>
        /// 是否存在表
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns>布尔值</returns>
        public static bool ExistsTable(string tableName)
        {
            // Uses the 'IsUserTable' property, so a view or procedure with this name gives false.
            return IsExistObject(tableName, "IsUserTable");
        }

        /// <summary>
        /// 检查表是否有此列
        /// </summary>
        /// <param name="table">表名</param>
        /// <param name="column">列名</param>
        /// <returns>检查列是不否存在表里</returns>
        public static bool ExistColumn(string table, string column)
        {
            // OBJECT_ID resolves the table name the way SQL Server does, so both 'Goods' and
            // 'dbo.Goods' work. The number of syscolumns rows with exactly that column name is
            // passed to ConvertToBool; zero rows means the column is absent.
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT COUNT(0) FROM syscolumns");
            strSQL.AppendLine("WHERE id = OBJECT_ID(@TableName) AND [name]=@ColumnName");
            DataAccess da = new DataAccess();
            //设置SQL和参数
            DataAccess.CommandStruct comm = new DataAccess.CommandStruct();
            comm.CommandText = strSQL.ToString();
            comm.CommandType = CommandType.Text;
            comm.Parameters = new IDataParameter[2];
            comm.Parameters[0] = da.AddParameter("@TableName", DataAccess.DataType.String);
            comm.Parameters[0].Value = table;
            comm.Parameters[1] = da.AddParameter("@ColumnName", DataAccess.DataType.String);
            comm.Parameters[1].Value = column;
            //执行sql
            object result = da.ExecuteScalar(comm);
            return Regent.Commons.Convert.ConvertToBool(result);
        }

        /// <summary>
        /// 检查是否有相同存储过程名
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接句柄</param>
        /// <param name="procedureName">存储过程名</param>
        /// <returns>布尔型数据</returns>
        public static bool CheckExistProcedureName(Database db, DbConnection conn, string procedureName)
        {
            //检查是否有重名
            string sSql = string.Format("SELECT COUNT(*) FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[{0}]') AND type in (N'P', N'PC')", procedureName);
            // Looks only in the dbo schema and accepts types P (T-SQL procedure) and PC (CLR
            // procedure). The name is formatted into the text inside brackets. The command runs on
            // the caller's conn, which must already be open.
            DbCommand cmd = db.GetSqlStringCommand(sSql);
            cmd.Connection = conn;
            int dr = Torvoza.Core.ConvertService.ConvertToInt(cmd.ExecuteScalar());
            return dr > 0;

        }

        /// <summary>
        /// 获取新单号
        /// </summary>
        /// <param name="pre">前缀</param>
        /// <param name="tableName">表名</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="customer_ID">客户ID</param>
        /// <returns>string</returns>
        public static string GetNewBillNo(string pre, string tableName, string fieldName, string customer_ID)
        {
            // Asks the stored procedure pn_GetMaxBillIdByCustomerID for the next bill number,
            // passing prefix, table, field and customer as inputs. The procedure writes the number
            // to the @MaxBillId output parameter, which is read back after the call. How the
            // number is composed is decided by the procedure.
            DataAccess da = new DataAccess();

            //设置参数
            IDataParameter[] parm = new IDataParameter[5];
            parm[0] = da.AddParameter("@PreFix", DataAccess.DataType.String);
            parm[0].Value = pre;

            parm[1] = da.AddParameter("@TableName", DataAccess.DataType.String);
            parm[1].Value = tableName;

            parm[2] = da.AddParameter("@FieldName", DataAccess.DataType.String);
            parm[2].Value = fieldName;

            parm[3] = da.AddParameter("@Customer_ID", DataAccess.DataType.String);
            parm[3].Value = customer_ID;

            // String output parameters need an explicit size; 50 caps the length of the returned
            // number.
            parm[4] = da.AddParameter("@MaxBillId", DataAccess.DataType.String, 50, ParameterDirection.Output);

            //设置SQL和参数
            DataAccess.CommandStruct comm = new DataAccess.CommandStruct();
            comm.CommandText = "pn_GetMaxBillIdByCustomerID";
            comm.CommandType = CommandType.StoredProcedure;
            comm.Parameters = parm;

            //执行SQL
            da.ExecuteNonQuery(comm);

            // The output value is read only after ExecuteNonQuery, because output parameters are
            // filled when the command completes.
            return Regent.Commons.Convert.ConvertToString(parm[4].Value);
        }

        /// <summary>
        /// 获取新单号
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="trans">事务对象</param>
        /// <param name="pre">前缀</param>
        /// <param name="tableName">表名</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="customer_ID">客户ID</param>
        /// <returns>string</returns>
        public static string GetNewBillNo(Database db, DbTransaction trans, string pre, string tableName, string fieldName, string customer_ID)
        {
            //设置命令
            DbCommand cmd = db.GetStoredProcCommand("pn_GetMaxBillIdByCustomerID");

            //设置存储过程参数
            db.AddInParameter(cmd, "PreFix", DbType.AnsiString, pre);
            // Same procedure call as the overload above, but inside the caller's transaction. A
            // number taken here and the bill saved with it therefore commit or roll back together.
            db.AddInParameter(cmd, "TableName", DbType.AnsiString, tableName);
            db.AddInParameter(cmd, "FieldName", DbType.AnsiString, fieldName);
            db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customer_ID);
            db.AddOutParameter(cmd, "MaxBillId", DbType.AnsiString, 50);

            // The command borrows the transaction's connection. Both Connection and Transaction
            // are set so that it runs inside trans.
            cmd.Connection = trans.Connection;
            cmd.Transaction = trans;

            //执行存储过程
            cmd.ExecuteNonQuery();

            //获取存储过程返回参数
            object value = db.GetParameterValue(cmd, "MaxBillId");
            // A DBNull output gives an empty string; otherwise the value is trimmed, which removes
            // padding from a char-typed output.
            if (value == DBNull.Value)
            {
                return string.Empty;
            }
            return value.ToString().Trim();
        }

        /// <summary>
        /// 直接返回 DataTable
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="fieldName">查询字段名</param>
        /// <param name="fieldValue">查询字段名值</param>
        /// <returns>DataTable</returns>
        public static DataTable GetDataTable(string tableName, string fieldName, string fieldValue)
        {
            //设置SQL
            string sSql = string.Format("SELECT * FROM [{0}] WHERE [{1}] = @fieldValue"
                                        , tableName, fieldName);
            //创建数据库连接
            Database db = DatabaseService.NewDatabase();

            //设置连接命令
            DbCommand dbCommand = db.GetSqlStringCommand(sSql);

            //设置命令参数
            db.AddInParameter(dbCommand, "fieldValue", DbType.AnsiString, fieldValue);

            // Returns all columns of the rows in tableName whose fieldName equals fieldValue. The
            // table and field names are bracketed into the text, and the value is passed as an
            // ANSI string parameter.
            DataSet ds = db.ExecuteDataSet(dbCommand);
            if (ds == null)
            {
                return null;
            }
            else
            {
                // The table is detached from its DataSet so the caller can add it to another
                // DataSet; a DataTable can belong to only one DataSet.
                DataTable dt = ds.Tables[0];
                ds.Tables.Remove(dt);
                return dt;
            }
        }

        /// <summary>
        /// 返回 RowCount
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="conditionString">查询条件字符</param>
        /// <returns>RowCount</returns>
        public static int GetRowCount(string tableName, string conditionString)
        {
            //设置SQL
            string sSql = string.Format("SELECT COUNT(*) FROM [{0}] WHERE 1 = 1 {1}"
                                        , tableName, conditionString);
            //创建数据库连接
            Database db = DatabaseService.NewDatabase();

            //设置连接命令
            DbCommand dbCommand = db.GetSqlStringCommand(sSql);

            // conditionString is pasted after 'WHERE 1 = 1', so it must be empty or start with AND
            // or OR. For example, ' AND Posted = 1' on Delivery gives SELECT COUNT(*) FROM
            // [Delivery] WHERE 1 = 1  AND Posted = 1. The command has no parameters, so every
            // value must appear as a literal inside conditionString.
            return DataConvert.ToInt(db.ExecuteScalar(dbCommand));
        }

        /// <summary>
        /// 查询出表的某字段不同值的内容
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="fieldName">字段名</param>
        /// <returns>数据表</returns>
        public static DataTable GetDistinctFieldForDataTable(string tableName, string fieldName)
        {
            //设置SQL
            string sSql = string.Format("SELECT DISTINCT [{0}] FROM [{1}] WHERE ISNULL([{0}],'') <> ''"
                                        , fieldName, tableName);
            //创建数据库连接
            Database db = DatabaseService.NewDatabase();

            //设置连接命令
            DbCommand dbCommand = db.GetSqlStringCommand(sSql);

            // Returns the distinct values of one column, excluding nulls and empty strings through
            // ISNULL([f],'') <> ''. The single result column keeps the field's name.
            DataSet ds = db.ExecuteDataSet(dbCommand);
            if (ds == null)
            {
                return null;
            }
            else
            {
                // Detached from the DataSet for the same reason as in GetDataTable: a DataTable
                // can sit in only one DataSet.
                DataTable dt = ds.Tables[0];
                ds.Tables.Remove(dt);
                return dt;
            }
        }

        /// <summary>
        /// 获取表字段nvarchar类型最大数值(字符)
        /// </summary>
        /// <param name="da">数据库连接对象</param>
        /// <param name="tran">事务对象</param>
        /// <param name="tableName">表名</param>
        /// <param name="columnName">字段名</param>
        /// <param name="prefix">前缀</param>
        /// <param name="digit">长度</param>
        /// <returns>最大值</returns>
        public static string GetMaxID(DataAccess da, IDbTransaction tran, string tableName
                                , string columnName, string prefix, int digit)
        {
            // Computes the next prefixed code for a text column, inside the caller's transaction
            // on da.Connection. It takes the MAX of the values that start with prefix and adds one
            // to the number formed by the last digit characters.
            System.Text.StringBuilder sSql = new System.Text.StringBuilder();
            sSql.AppendFormat("SELECT MAX({0}) FROM [{1}]", columnName, tableName);
            // The LIKE pattern is prefix followed by '%'. MAX compares strings, so it finds the
            // highest number only while all codes under the prefix keep the same width.
            sSql.AppendFormat("WHERE [{0}] LIKE '{1}%'", columnName, prefix);
            string maxValue = ConvertService.ConvertToString(da.NewCommand(sSql.ToString(), da.Connection
                                                                            , tran).ExecuteScalar());

            // When no code exists yet, numbering starts at 1 padded to digit places; for example,
            // prefix 'SP' with digit 4 gives 'SP0001'.
            if (string.IsNullOrEmpty(maxValue))
            {
                maxValue = prefix + "1".PadLeft(digit, '0');
            }
            else
            {
                // Takes the last digit characters as the current number: a max of 'SP0012' with
                // digit 4 gives 12 + 1 = 13, and the result is 'SP0013'. Once the number outgrows
                // digit places, PadLeft no longer pads, so 'SP9999' yields 'SP10000'. maxValue
                // must be at least digit characters long for Substring to work.
                int nextNumber = ConvertService.ConvertToInt(maxValue.Substring(maxValue.Length - digit)) + 1;
                maxValue = prefix + nextNumber.ToString().PadLeft(digit, '0');
            }
            return maxValue;
        }

        /// <summary>
        /// 获取表字段nvarchar类型最大数值(字符)
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="tran">事务对象</param>
        /// <param name="tableName">表名</param>
        /// <param name="columnName">字段名</param>
        /// <param name="prefix">前缀</param>
        /// <param name="digit">长度</param>
        /// <returns>最大值</returns>
        public static string GetMaxIDEx(Database db, DbTransaction tran, string tableName
                                , string columnName, string prefix, int digit)
        {
            // Same algorithm as GetMaxID, run through an Enterprise Library command on the
            // transaction's connection. The padding and overflow behaviour is identical; for
            // example, 'SP0012' with digit 4 gives 'SP0013'.
            System.Text.StringBuilder sSql = new System.Text.StringBuilder();
            sSql.AppendFormat("SELECT MAX({0}) FROM [{1}]", columnName, tableName);
            sSql.AppendFormat("WHERE [{0}] LIKE '{1}%'", columnName, prefix);
            DbCommand cmd = db.GetSqlStringCommand(sSql.ToString());
            cmd.Connection = tran.Connection;
            cmd.Transaction = tran;
            string maxValue = ConvertService.ConvertToString(cmd.ExecuteScalar());

            if (string.IsNullOrEmpty(maxValue))
            {
                maxValue = prefix + "1".PadLeft(digit, '0');
            }
            else
            {
                int nextNumber = ConvertService.ConvertToInt(maxValue.Substring(maxValue.Length - digit)) + 1;
                maxValue = prefix + nextNumber.ToString().PadLeft(digit, '0');
            }
            return maxValue;
        }

        /// <summary>
        /// 公司全局配置数据取值
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="tran">事务对象</param>
        /// <param name="Options">配置项名</param>
        /// <returns>配置值</returns>
        public static string GetOptions(Database db, DbTransaction tran, string Options)
        {
            //创建数据库连接
            if (db == null) db = DatabaseService.NewDatabase();

            // Reads an Options value. With a transaction, the command runs on trans.Connection
            // inside trans, so it sees option changes made earlier in that transaction. Without
            // one, the Database executes it. A null db is replaced by a new default database
            // before anything else.
            string sSql = "SELECT ISNULL(Data,'') FROM Options WHERE [Name] = @Name";
            DbCommand dbCommand = db.GetSqlStringCommand(sSql);
            db.AddInParameter(dbCommand, "Name", DbType.AnsiString, Options ?? string.Empty);

            if (tran != null)
            {
                dbCommand.Connection = tran.Connection;
                dbCommand.Transaction = tran;
            }

            // The transaction path calls the command directly, because it has already been bound
            // to trans.Connection above.
            object v = tran != null ? dbCommand.ExecuteScalar() : db.ExecuteScalar(dbCommand);
            // No row gives a null scalar and a null value gives DBNull; both return string.Empty.
            // Otherwise the text is trimmed.
            if (v == null)
            {
                return string.Empty;
            }
            else
            {
                if (v == DBNull.Value)
                {
                    return string.Empty;
                }
                else
                {
                    return v.ToString().Trim();
                }
            }
        }

        /// <summary>
        /// 公司全局配置数据取值
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="Options">配置项名</param>
        /// <returns>配置值</returns>
        public static string GetOptions(Database db, string Options)
        {
            //创建数据库连接
            if (db == null) db = DatabaseService.NewDatabase();

            // Transaction-free version: it always executes through the Database, so a null db is
            // replaced by a new default database first. The null, DBNull and trim rules are the
            // same as in the transaction overload.
            string sSql = "SELECT ISNULL(Data,'') FROM Options WHERE [Name] = @Name";
            DbCommand dbCommand = db.GetSqlStringCommand(sSql);
            db.AddInParameter(dbCommand, "Name", DbType.AnsiString, Options ?? string.Empty);

            object v = db.ExecuteScalar(dbCommand);
            if (v == null)
            {
                return string.Empty;
            }
            else
            {
                if (v == DBNull.Value)
                {
                    return string.Empty;
                }
                else
                {
                    return v.ToString().Trim();
                }
            }
        }

        /// <summary>
        /// 公司全局配置数据取值
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="Options">配置项名</param>
        /// <returns>配置值</returns>
        public static string GetOptions(Database db, DbConnection conn, string Options)
        {
            //创建数据库连接
            if (db == null) db = DatabaseService.NewDatabase();

            // Runs on the caller's open conn when one is given, otherwise through the Database.
            // The command is not given a transaction, so conn is expected to have none open.
            // GetSinglePageRecordCount reads the page size through this overload.
            object v = null;
            string sSql = "SELECT ISNULL(Data,'') FROM Options WHERE [Name] = @Name";
            DbCommand dbCommand = db.GetSqlStringCommand(sSql);
            db.AddInParameter(dbCommand, "Name", DbType.AnsiString, Options ?? string.Empty);
            if (conn != null)
            {
                dbCommand.Connection = conn;
                v = dbCommand.ExecuteScalar();
            }
            else
            {
                v = db.ExecuteScalar(dbCommand);
            }

            if (v == null)
            {
                return string.Empty;
            }
            else
            {
                if (v == DBNull.Value)
                {
                    return string.Empty;
                }
                else
                {
                    return v.ToString().Trim();
                }
            }
        }

        /// <summary>
        /// 公司全局配置数据保存
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="tran">事务对象</param>
        /// <param name="Options">配置项名</param>
        /// <param name="Data">配置项值</param>
        public static void SaveOptions(Database db, DbTransaction tran, string Options, string Data)
        {
            //创建数据库连接
            if (db == null) db = DatabaseService.NewDatabase();

            // Upserts one option in a single batch: it updates Data when a row with that Name
            // exists and otherwise inserts one. Calls through this method therefore update the
            // existing row instead of adding a second one. Name and Data are passed as ANSI string
            // parameters.
            StringBuilder sSql = new StringBuilder();
            sSql.Length = 0;
            sSql.AppendLine(" IF EXISTS(SELECT * FROM Options WHERE [Name] = @Name)");
            sSql.AppendLine("   UPDATE Options SET Data = @Data WHERE [Name] = @Name");
            sSql.AppendLine(" ELSE");
            sSql.AppendLine("   INSERT INTO Options([name],[Data]) VALUES(@Name,@Data)");

            DbCommand dbCommand = db.GetSqlStringCommand(sSql.ToString());
            db.AddInParameter(dbCommand, "Name", DbType.AnsiString, Options);
            db.AddInParameter(dbCommand, "Data", DbType.AnsiString, Data);

            // With a transaction, the command is bound to trans.Connection and trans, so the write
            // commits or rolls back with the caller's other work.
            if (tran != null)
            {
                dbCommand.Connection = tran.Connection;
                dbCommand.Transaction = tran;
            }

            // The bound command is executed directly; without a transaction the Database executes
            // it instead.
            if (tran != null) dbCommand.ExecuteNonQuery();
            else db.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// 公司全局配置数据保存
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="Options">配置项名</param>
        /// <param name="Data">配置项值</param>
        public static void SaveOptions(Database db, DbConnection conn, string Options, string Data)
        {
            //创建数据库连接
            if (db == null) db = DatabaseService.NewDatabase();

            // Connection-based version of the upsert: with conn, the batch runs on that open
            // connection without a transaction; without conn, the Database runs it.
            StringBuilder sSql = new StringBuilder();
            sSql.Length = 0;
            sSql.AppendLine(" IF EXISTS(SELECT * FROM Options WHERE [Name] = @Name)");
            sSql.AppendLine("   UPDATE Options SET Data = @Data WHERE [Name] = @Name");
            sSql.AppendLine(" ELSE");
            sSql.AppendLine("   INSERT INTO Options([name],[Data]) VALUES(@Name,@Data)");

            DbCommand dbCommand = db.GetSqlStringCommand(sSql.ToString());
            db.AddInParameter(dbCommand, "Name", DbType.AnsiString, Options);
            db.AddInParameter(dbCommand, "Data", DbType.AnsiString, Data);

            if (conn != null)
            {
                dbCommand.Connection = conn;
            }

            if (conn != null) dbCommand.ExecuteNonQuery();
            else db.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// 存在成本帐户全部权限
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="editRight">编辑权限</param>
        /// <returns>是否有成本帐户全部权限</returns>
        public static bool ExistsAllRightForCostAccount(string userNo, bool editRight)
        {
            // The table is chosen by editRight: RightCostAccountEdit for edit rights,
            // RightCostAccount otherwise. The method counts the user's rows whose CostAccountNo is
            // the wildcard '全部'. Unlike the supplier and warehouse versions, it does not check
            // that the edit table exists first.
            string sSql = string.Format("SELECT COUNT(0) FROM {0} WHERE UserNo=@UserNo AND CostAccountNo='全部'"
                                        , editRight ? "RightCostAccountEdit" : "RightCostAccount");
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sSql);
            db.AddInParameter(cmd, "UserNo", DbType.AnsiString, userNo);
            return ConvertService.ConvertToInt(db.ExecuteScalar(cmd)) >= 1;
        }

        /// <summary>
        /// 存在厂家全部权限
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="editRight">编辑权限</param>
        /// <returns>是否有厂家全部权限</returns>
        public static bool ExistsAllRightForSupply(string userNo, bool editRight)
        {
            // Drops the table name that the longer overload reports through its out parameter.
            string rightSupplyTableName;
            return ExistsAllRightForSupply(userNo, editRight, out rightSupplyTableName);
        }

        /// <summary>
        /// 存在厂家全部权限
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="editRight">编辑权限</param>
        /// <param name="rightSupplyTableName">权限表名</param>
        /// <returns>是否有厂家全部权限</returns>
        public static bool ExistsAllRightForSupply(string userNo, bool editRight, out string rightSupplyTableName)
        {
            // Builds a batch such as 'IF EXISTS (SELECT * FROM RightSupply WHERE UserNo=@UserNo
            // AND Supply_No=@All)SET @Exists = 1'. The batch assigns @Exists only when a wildcard
            // row exists; otherwise it never assigns the output.
            string sSql = "IF EXISTS (SELECT * FROM {0} WHERE UserNo=@UserNo AND Supply_No=@All)";
            StringBuilder strSql = new StringBuilder();
            // The edit table is used only when edit rights are requested and that table exists in
            // this database; otherwise the read table is used. The chosen name is returned through
            // the out parameter so that callers can join the same table later.
            if (editRight && ExistsTable("RightSupplyEdit"))
            {
                strSql.AppendFormat(sSql, "RightSupplyEdit");
                rightSupplyTableName = "RightSupplyEdit";
            }
            else
            {
                strSql.AppendFormat(sSql, "RightSupply");
                rightSupplyTableName = "RightSupply";
            }
            strSql.AppendLine("SET @Exists = 1");
            DataAccess da = new DataAccess();

            IDataParameter[] parms = new IDataParameter[3];
            parms[0] = da.AddParameter("@UserNo", DataAccess.DataType.String);
            parms[0].Value = userNo;
            parms[1] = da.AddParameter("@All", DataAccess.DataType.String);
            // '全部' is the wildcard value stored in Supply_No for a user who is allowed every
            // supplier.
            parms[1].Value = "全部";
            parms[2] = da.AddParameter("@Exists", DataAccess.DataType.Int, 4);
            parms[2].Direction = ParameterDirection.Output;

            DataAccess.CommandStruct cmdStruct = new DataAccess.CommandStruct();
            cmdStruct.CommandText = strSql.ToString();
            cmdStruct.CommandType = CommandType.Text;
            cmdStruct.Parameters = parms;

            da.ExecuteNonQuery(cmdStruct);

            // The output value is passed to ConvertToBool; it is 1 when the wildcard row exists
            // and unassigned by the batch otherwise.
            return Regent.Commons.Convert.ConvertToBool(parms[2].Value);
        }

        /// <summary>
        /// 存在配送中心权限
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="warehouseNo">仓库号</param>
        /// <param name="isEditRight">编辑权限</param>
        /// <returns>是否有配送中心权限</returns>
        public static bool ExistRightForWarehouse(string userNo, string warehouseNo, bool isEditRight)
        {
            // Two-step check on one open connection. First it looks for a wildcard row ('全部') for
            // the user. Only if there is none does it look for a row for the given warehouse.
            // isEditRight switches to RightWareEdit without checking that the table exists.
            bool ret = false;
            //创建数据库连接
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                string rightWareTable = "RightWare";
                if (isEditRight) rightWareTable = "RightWareEdit";
                string sSql = string.Format("SELECT COUNT(1) FROM [{0}] WHERE UserNo = @UserNo AND Warehouse_No = '全部'", rightWareTable);

                DbCommand sqlCmd = db.GetSqlStringCommand(sSql);
                // The first query needs only the user; its parameter name is written with '@'
                // here.
                db.AddInParameter(sqlCmd, "@UserNo", DbType.AnsiString, userNo);
                sqlCmd.Connection = conn;
                ret = ConvertService.ConvertToInt(sqlCmd.ExecuteScalar()) > 0;
                // The specific-warehouse query runs only when the wildcard query found no row, so
                // a user with the wildcard costs one round trip.
                if (!ret)
                {
                    sSql = string.Format("SELECT COUNT(1) FROM [{0}] WHERE UserNo = @UserNo AND Warehouse_No = @Warehouse_No", rightWareTable);
                    // A new command is built for the second query, since the first one already
                    // holds its own parameter collection.
                    sqlCmd = db.GetSqlStringCommand(sSql);
                    db.AddInParameter(sqlCmd, "@UserNo", DbType.AnsiString, userNo);
                    db.AddInParameter(sqlCmd, "@Warehouse_No", DbType.AnsiString, warehouseNo);
                    sqlCmd.Connection = conn;
                    ret = ConvertService.ConvertToInt(sqlCmd.ExecuteScalar()) > 0;
                }
            }
            // The connection is closed by the using block before the result is returned.
            return ret;
        }

        /// <summary>
        /// 存在渠道权限
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="customerId">渠道号</param>
        /// <param name="isEditRight">编辑权限</param>
        /// <returns>是否有渠道权限</returns>
        public static bool ExistRightForCustomer(string userNo, string customerId, bool isEditRight)
        {
            // Same two-step check as ExistRightForWarehouse, for customers. It first looks for the
            // wildcard '全部' in Customer_ID, then for the given customerId. isEditRight switches
            // the table to RightCustEdit.
            bool ret = false;
            //创建数据库连接
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                string rightWareTable = "RightCust";
                if (isEditRight) rightWareTable = "RightCustEdit";
                string sSql = string.Format("SELECT COUNT(1) FROM [{0}] WHERE UserNo = @UserNo AND Customer_ID = '全部'", rightWareTable);

                DbCommand sqlCmd = db.GetSqlStringCommand(sSql);
                db.AddInParameter(sqlCmd, "@UserNo", DbType.AnsiString, userNo);
                sqlCmd.Connection = conn;
                ret = ConvertService.ConvertToInt(sqlCmd.ExecuteScalar()) > 0;
                // The specific-customer query runs only if the user has no wildcard row.
                if (!ret)
                {
                    sSql = string.Format("SELECT COUNT(1) FROM [{0}] WHERE UserNo = @UserNo AND Customer_ID = @Customer_ID", rightWareTable);
                    sqlCmd = db.GetSqlStringCommand(sSql);
                    db.AddInParameter(sqlCmd, "@UserNo", DbType.AnsiString, userNo);
                    db.AddInParameter(sqlCmd, "@Customer_ID", DbType.AnsiString, customerId);
                    sqlCmd.Connection = conn;
                    ret = ConvertService.ConvertToInt(sqlCmd.ExecuteScalar()) > 0;
                }
            }
            return ret;
        }

        /// <summary>
        /// 存在厂家权限
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="supplyNo">厂家号</param>
        /// <returns>是否有厂家权限</returns>
        public static bool ExistRightForSupply(string userNo, string supplyNo)
        {
            // Same two-step check for suppliers, always against RightSupply. There is no
            // edit-rights variant in this overload.
            bool ret = false;
            //创建数据库连接
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                string rightWareTable = "RightSupply";
                string sSql = string.Format("SELECT COUNT(1) FROM [{0}] WHERE UserNo = @UserNo AND Supply_No = '全部'", rightWareTable);

                DbCommand sqlCmd = db.GetSqlStringCommand(sSql);
                db.AddInParameter(sqlCmd, "@UserNo", DbType.AnsiString, userNo);
                sqlCmd.Connection = conn;
                ret = ConvertService.ConvertToInt(sqlCmd.ExecuteScalar()) > 0;
                // The specific-supplier query runs only if the user has no wildcard row.
                if (!ret)
                {
                    sSql = string.Format("SELECT COUNT(1) FROM [{0}] WHERE UserNo = @UserNo AND Supply_No = @Supply_No", rightWareTable);
                    sqlCmd = db.GetSqlStringCommand(sSql);
                    db.AddInParameter(sqlCmd, "@UserNo", DbType.AnsiString, userNo);
                    db.AddInParameter(sqlCmd, "@Supply_No", DbType.AnsiString, supplyNo);
                    sqlCmd.Connection = conn;
                    ret = ConvertService.ConvertToInt(sqlCmd.ExecuteScalar()) > 0;
                }
            }
            return ret;
        }

        /// <summary>
        /// 存在配送中心全部权限
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="editRight">编辑权限</param>
        /// <returns>是否有配送中心全部权限</returns>
        public static bool ExistsAllRightForWarehouse(string userNo, bool editRight)
        {
            // Drops the table name reported by the longer overload.
            string rightWareTableName;
            return ExistsAllRightForWarehouse(userNo, editRight, out rightWareTableName);
        }

        /// <summary>
        /// 存在配送中心全部权限
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="editRight">编辑权限</param>
        /// <param name="rightWareTableName">权限表名</param>
        /// <returns>是否有配送中心全部权限</returns>
        public static bool ExistsAllRightForWarehouse(string userNo, bool editRight, out string rightWareTableName)
        {
            // Same IF EXISTS / SET @Exists batch as the supplier version, over Warehouse_No. The
            // table is RightWareEdit when edit rights are requested and that table exists,
            // otherwise RightWare.
            string sSql = "IF EXISTS (SELECT * FROM {0} WHERE UserNo=@UserNo AND Warehouse_No=@All)";
            StringBuilder strSql = new StringBuilder();
            if (editRight && ExistsTable("RightWareEdit"))
            {
                strSql.AppendFormat(sSql, "RightWareEdit");
                rightWareTableName = "RightWareEdit";
            }
            else
            {
                strSql.AppendFormat(sSql, "RightWare");
                rightWareTableName = "RightWare";
            }
            strSql.AppendLine("SET @Exists = 1");
            DataAccess da = new DataAccess();

            IDataParameter[] parms = new IDataParameter[3];
            parms[0] = da.AddParameter("@UserNo", DataAccess.DataType.String);
            parms[0].Value = userNo;
            parms[1] = da.AddParameter("@All", DataAccess.DataType.String);
            // The wildcard value is passed as the @All parameter rather than written into the
            // text.
            parms[1].Value = "全部";
            parms[2] = da.AddParameter("@Exists", DataAccess.DataType.Int, 4);
            parms[2].Direction = ParameterDirection.Output;

            DataAccess.CommandStruct cmdStruct = new DataAccess.CommandStruct();
            cmdStruct.CommandText = strSql.ToString();
            cmdStruct.CommandType = CommandType.Text;
            cmdStruct.Parameters = parms;

            da.ExecuteNonQuery(cmdStruct);

            // ConvertToBool receives 1 when a wildcard row exists, and the unassigned output
            // otherwise.
            return Regent.Commons.Convert.ConvertToBool(parms[2].Value);
        }

        /// <summary>
        /// 存在渠道全部权限
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="editRight">编辑权限</param>
        /// <returns>是否有渠道全部权限</returns>
        public static bool ExistsAllRightForCustomer(string userNo, bool editRight)
        {
            // Drops the table name reported by the longer overload.
            string rightCustTableName;
            return ExistsAllRightForCustomer(userNo, editRight, out rightCustTableName);
        }

        /// <summary>
        /// 存在渠道全部权限
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="editRight">编辑权限</param>
        /// <param name="rightCustTableName">权限表名</param>
        /// <returns>是否有渠道全部权限</returns>
        public static bool ExistsAllRightForCustomer(string userNo, bool editRight, out string rightCustTableName)
        {
            // Same batch over Customer_ID. The table is RightCustEdit when edit rights are
            // requested and it exists, otherwise RightCust. GetCustomerList uses the table name
            // reported here to join the rights.
            string sSql = "IF EXISTS (SELECT * FROM {0} WHERE UserNo=@UserNo AND Customer_ID=@All)";
            StringBuilder strSql = new StringBuilder();
            if (editRight && ExistsTable("RightCustEdit"))
            {
                strSql.AppendFormat(sSql, "RightCustEdit");
                rightCustTableName = "RightCustEdit";
            }
            else
            {
                strSql.AppendFormat(sSql, "RightCust");
                rightCustTableName = "RightCust";
            }
            strSql.AppendLine("SET @Exists = 1");
            DataAccess da = new DataAccess();

            IDataParameter[] parms = new IDataParameter[3];
            parms[0] = da.AddParameter("@UserNo", DataAccess.DataType.String);
            parms[0].Value = userNo;
            parms[1] = da.AddParameter("@All", DataAccess.DataType.String);
            parms[1].Value = "全部";
            parms[2] = da.AddParameter("@Exists", DataAccess.DataType.Int, 4);
            parms[2].Direction = ParameterDirection.Output;

            DataAccess.CommandStruct cmdStruct = new DataAccess.CommandStruct();
            cmdStruct.CommandText = strSql.ToString();
            cmdStruct.CommandType = CommandType.Text;
            cmdStruct.Parameters = parms;

            da.ExecuteNonQuery(cmdStruct);

            // ConvertToBool receives 1 when a wildcard row exists, and the unassigned output
            // otherwise.
            return Regent.Commons.Convert.ConvertToBool(parms[2].Value);
        }

        /// <summary>
        /// 存在地区全部权限
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="rightRepOfficeTableName">权限表名</param>
        /// <returns>是否有地区全部权限</returns>
        public static bool ExistsAllRightForRepOffice(string userNo, out string rightRepOfficeTableName)
        {
            // Region rights always use RightRepOffice; there is no edit-table variant. The out
            // parameter is still filled so that callers can join the same table.
            string sSql = "IF EXISTS (SELECT * FROM {0} WHERE UserNo=@UserNo AND RepOffice_ID=@All)";
            StringBuilder strSql = new StringBuilder();

            strSql.AppendFormat(sSql, "RightRepOffice");
            rightRepOfficeTableName = "RightRepOffice";

            strSql.AppendLine("SET @Exists = 1");
            DataAccess da = new DataAccess();

            IDataParameter[] parms = new IDataParameter[3];
            parms[0] = da.AddParameter("@UserNo", DataAccess.DataType.String);
            parms[0].Value = userNo;
            parms[1] = da.AddParameter("@All", DataAccess.DataType.String);
            parms[1].Value = "全部";
            parms[2] = da.AddParameter("@Exists", DataAccess.DataType.Int, 4);
            parms[2].Direction = ParameterDirection.Output;

            DataAccess.CommandStruct cmdStruct = new DataAccess.CommandStruct();
            cmdStruct.CommandText = strSql.ToString();
            cmdStruct.CommandType = CommandType.Text;
            cmdStruct.Parameters = parms;

            da.ExecuteNonQuery(cmdStruct);

            // ConvertToBool receives 1 when the user has a wildcard RepOffice_ID row.
            return Regent.Commons.Convert.ConvertToBool(parms[2].Value);
        }

        /// <summary>
        /// 存在公司全部权限
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <returns>是否有公司全部权限</returns>
        public static bool ExistsAllRightForCompany(string userNo)
        {
            // Drops the table name reported by the longer overload.
            string rightCompanyTableName;
            return ExistsAllRightForCompany(userNo, out rightCompanyTableName);
        }

        /// <summary>
        /// 存在公司全部权限
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="rightCompanyTableName">权限表名</param>
        /// <returns>是否有公司全部权限</returns>
        public static bool ExistsAllRightForCompany(string userNo, out string rightCompanyTableName)
        {
            // Company rights always use RightCompany, with the same IF EXISTS / SET @Exists batch
            // over Company_ID.
            string sSql = "IF EXISTS (SELECT * FROM {0} WHERE UserNo=@UserNo AND Company_ID=@All)";
            StringBuilder strSql = new StringBuilder();

            strSql.AppendFormat(sSql, "RightCompany");
            rightCompanyTableName = "RightCompany";

            strSql.AppendLine("SET @Exists = 1");
            DataAccess da = new DataAccess();

            IDataParameter[] parms = new IDataParameter[3];
            parms[0] = da.AddParameter("@UserNo", DataAccess.DataType.String);
            parms[0].Value = userNo;
            parms[1] = da.AddParameter("@All", DataAccess.DataType.String);
            parms[1].Value = "全部";
            parms[2] = da.AddParameter("@Exists", DataAccess.DataType.Int, 4);
            parms[2].Direction = ParameterDirection.Output;

            DataAccess.CommandStruct cmdStruct = new DataAccess.CommandStruct();
            cmdStruct.CommandText = strSql.ToString();
            cmdStruct.CommandType = CommandType.Text;
            cmdStruct.Parameters = parms;

            da.ExecuteNonQuery(cmdStruct);

            return Regent.Commons.Convert.ConvertToBool(parms[2].Value);
        }

        /// <summary>
        /// 存在品牌全部权限
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="editRight">编辑权限</param>
        /// <returns>是否有品牌全部权限</returns>
        public static bool ExistsAllRightForBrand(string userNo, bool editRight)
        {
            // Drops the table name reported by the longer overload.
            string rightBrandTableName;
            return ExistsAllRightForBrand(userNo, editRight, out rightBrandTableName);
        }

        /// <summary>
        /// 存在品牌全部权限
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <param name="editRight">编辑权限</param>
        /// <param name="rightBrandTableName">权限表名</param>
        /// <returns>是否有品牌全部权限</returns>
        public static bool ExistsAllRightForBrand(string userNo, bool editRight, out string rightBrandTableName)
        {
            // Same batch over Brand. The table is RightBrandEdit when edit rights are requested
            // and it exists, otherwise RightBrand.
            string sSql = "IF EXISTS (SELECT * FROM {0} WHERE UserNo=@UserNo AND Brand=@All)";
            StringBuilder strSql = new StringBuilder();
            if (editRight && ExistsTable("RightBrandEdit"))
            {
                strSql.AppendFormat(sSql, "RightBrandEdit");
                rightBrandTableName = "RightBrandEdit";
            }
            else
            {
                strSql.AppendFormat(sSql, "RightBrand");
                rightBrandTableName = "RightBrand";
            }
            strSql.AppendLine("SET @Exists = 1");
            DataAccess da = new DataAccess();

            IDataParameter[] parms = new IDataParameter[3];
            parms[0] = da.AddParameter("@UserNo", DataAccess.DataType.String);
            parms[0].Value = userNo;
            parms[1] = da.AddParameter("@All", DataAccess.DataType.String);
            parms[1].Value = "全部";
            parms[2] = da.AddParameter("@Exists", DataAccess.DataType.Int, 4);
            parms[2].Direction = ParameterDirection.Output;

            DataAccess.CommandStruct cmdStruct = new DataAccess.CommandStruct();
            cmdStruct.CommandText = strSql.ToString();
            cmdStruct.CommandType = CommandType.Text;
            cmdStruct.Parameters = parms;

            da.ExecuteNonQuery(cmdStruct);

            return Regent.Commons.Convert.ConvertToBool(parms[2].Value);
        }

        /// <summary>
        /// 获取系统尺码最大数据
        /// </summary>
        /// <returns>尺码数</returns>
        public static int GetMaxSizeCount()
        {
            // Reads the number of size columns (S1, S2, ...) from the GetSizeCount procedure's
            // output parameter. Each size-string builder below calls this once, so each of their
            // calls costs one database round trip.
            DataAccess da = new DataAccess();

            IDataParameter[] parm = new IDataParameter[1];

            parm[0] = da.AddParameter("@SizeCount", DataAccess.DataType.Int, 4);
            parm[0].Direction = ParameterDirection.Output;

            DataAccess.CommandStruct Comm = new DataAccess.CommandStruct();
            Comm.CommandText = "GetSizeCount";
            Comm.CommandType = CommandType.StoredProcedure;
            Comm.Parameters = parm;

            da.ExecuteNonQuery(Comm);
            // An unassigned output is passed to ConvertToInt like any other value.
            return Regent.Commons.Convert.ConvertToInt(parm[0].Value);
        }

        /// <summary>
        /// 获取货品尺码字段
        /// </summary>
        /// <param name="goods_No">内部货号</param>
        /// <param name="size">尺码</param>
        /// <returns>字符型数据</returns>
        public static string GetSizeFieldName(string goods_No, string size)
        {
            // Maps a goods number and a size label to that size's field name. The goods'
            // Size_Class is joined to DictSize and the FieldName of the matching Size is returned.
            // With no match ExecuteScalar returns null, and System.Convert.ToString turns that
            // into an empty string.
            DataAccess da = new DataAccess();
            IDataParameter[] parm = new IDataParameter[2];
            parm[0] = da.AddParameter("@p1", DataAccess.DataType.String);
            parm[0].Value = goods_No;

            parm[1] = da.AddParameter("@p2", DataAccess.DataType.String);
            parm[1].Value = size;

            DataAccess.CommandStruct Comm = new DataAccess.CommandStruct();
            Comm.CommandText = "Select IsNull(FieldName,'') FieldName From Goods G "
                               + " Inner Join DictSize S On G.Size_Class=S.Size_Class Where Goods_No=@p1 And Size=@p2 ";
            Comm.CommandType = CommandType.Text;
            Comm.Parameters = parm;

            return System.Convert.ToString(da.ExecuteScalar(Comm));
        }

        /// <summary>
        /// 进货单ID字段总长度
        /// </summary>
        /// <returns>RetuInt32数据</returns>
        public static int GetBillGoodsIDWidth()
        {
            // A plain SELECT assigns max_length of CheckGoods.CheckGoodsID to an output parameter.
            // sys.columns reports max_length in bytes, so an nvarchar column reports twice its
            // character count. If the column is not found, the output is never assigned.
            DataAccess da = new DataAccess();
            IDataParameter[] parm = new IDataParameter[1];
            parm[0] = da.AddParameter("@max_length", DataAccess.DataType.Int, 4);
            parm[0].Direction = ParameterDirection.Output;
            DataAccess.CommandStruct Comm = new DataAccess.CommandStruct();
            Comm.CommandText = "SELECT @max_length= max_length FROM sys.columns WHERE name='CheckGoodsID'  AND object_id=OBJECT_ID(N'dbo.CheckGoods')";
            Comm.CommandType = CommandType.Text;
            Comm.Parameters = parm;
            da.ExecuteNonQuery(Comm);
            return Regent.Commons.Convert.ConvertToInt(parm[0].Value);
        }

        /// <summary>
        /// 指定字典表数据源
        /// </summary>
        /// <param name="userNo">用户</param>
        /// <param name="editRight">编辑权限</param>
        /// <param name="validMathod">有效渠道方式</param>
        /// <param name="isAgent">是否代理</param>
        /// <param name="isHasPifa">是否包含批发渠道</param>
        /// <returns>数据集</returns>
        public static DataSet GetCustomerList(string userNo, bool editRight, bool validMathod, bool isAgent, bool isHasPifa)
        {
            // Lists customers (ID, abbreviation, name), optionally filtered by business method
            // (Mathod) and by the user's customer rights. With validMathod, isAgent selects the
            // agent set ('加盟','代理') or the self-run set ('自营','专柜'). isHasPifa adds '批发' to
            // whichever set is used.
            var rightCustTableName = "RightCust";
            var sSql = new StringBuilder();
            sSql.AppendLine("SELECT a.Customer_ID,a.Abbrev,a.Customer_Na FROM Customer a");
            var sbWhere = new StringBuilder();
            if (validMathod)
            {
                if (isAgent)
                {
                    if (isHasPifa)
                        sbWhere.AppendLine("WHERE a.Mathod IN ('加盟','代理','批发')");
                    else
                        sbWhere.AppendLine("WHERE a.Mathod IN ('加盟','代理')");
                }
                else
                {
                    if (isHasPifa)
                        sbWhere.AppendLine("WHERE a.Mathod IN ('自营','专柜','批发')");
                    else
                        sbWhere.AppendLine("WHERE a.Mathod IN ('自营','专柜')");
                }
            }
            // An empty userNo skips the rights filter, so every customer passing the method filter
            // is listed. A user with the wildcard right also sees every customer. Otherwise the
            // rights table reported by ExistsAllRightForCustomer is inner-joined, so only
            // customers with a row for that user remain.
            if (!string.IsNullOrEmpty(userNo))
            {
                if (!ExistsAllRightForCustomer(userNo, editRight, out rightCustTableName))
                {
                    sSql.AppendFormat("INNER JOIN [{0}] rc ON a.Customer_ID=rc.Customer_ID", rightCustTableName);
                    sSql.AppendLine();
                    // A WHERE keyword exists only if a method filter was written, so the user
                    // condition starts with AND or with WHERE accordingly.
                    if (validMathod)
                        sbWhere.AppendLine("AND rc.UserNo=@UserNo");
                    else
                        sbWhere.AppendLine("WHERE rc.UserNo=@UserNo");
                }
            }
            // The WHERE part is appended after any JOIN, keeping FROM, JOIN and WHERE in valid
            // order.
            sSql.AppendLine(sbWhere.ToString());

            DataAccess da = new DataAccess();
            var parms = new IDataParameter[1];

            // @UserNo is always supplied, whether or not the built text refers to it.
            parms[0] = da.AddParameter("@UserNo", DataAccess.DataType.String);
            parms[0].Value = userNo;

            DataAccess.CommandStruct Comm = new DataAccess.CommandStruct();
            Comm.CommandText = sSql.ToString();
            Comm.CommandType = CommandType.Text;
            Comm.Parameters = parms;

            return da.ExecuteQueryDataSet(Comm);
        }

        /// <summary>
        /// 获取渠道信用记录
        /// </summary>
        /// <param name="customer_ID">渠道代码</param>
        /// <returns>数据集</returns>
        public static DataSet GetCreditAudit(string customer_ID)
        {
            // Returns all rows of the vCreditAudit view for one customer as a DataSet.
            var strSql = new StringBuilder();
            strSql.AppendLine("SELECT * FROM vCreditAudit WHERE Customer_ID=@Customer_ID");
            var da = new DataAccess();

            var parms = new IDataParameter[1];
            parms[0] = da.AddParameter("@Customer_ID", DataAccess.DataType.String);
            parms[0].Value = customer_ID;

            var cmdStruct = new DataAccess.CommandStruct();
            cmdStruct.CommandText = strSql.ToString();
            cmdStruct.CommandType = CommandType.Text;
            cmdStruct.Parameters = parms;

            return da.ExecuteQueryDataSet(cmdStruct);
        }

        /// <summary>
        /// 指定字典表数据源
        /// </summary>
        /// <param name="userNo">用户</param>
        /// <param name="editRight">编辑权限</param>
        /// <param name="mathods">渠道方式</param>
        /// <returns>数据集</returns>
        public static DataSet GetCustomerList(string userNo, bool editRight, string[] mathods)
        {
            // Same listing as the boolean overload, but the caller chooses the accepted methods.
            // Each method becomes its own parameter: {'自营','专柜'} gives @Mathod0 and @Mathod1 and
            // the filter 'WHERE a.Mathod IN (@Mathod0,@Mathod1)'. An empty array writes no method
            // filter. A null array throws in the foreach.
            var rightCustTableName = "RightCust";
            DataAccess da = new DataAccess();
            var parmList = new List<IDataParameter>();
            var mathod = new StringBuilder();
            int mathodIndex = 0;
            foreach (var item in mathods)
            {
                string parmName = "@Mathod" + mathodIndex++;
                mathod.AppendFormat(",{0}", parmName);
                IDataParameter mathodParm = da.AddParameter(parmName, DataAccess.DataType.String);
                // A null entry is sent as '', which matches only customers whose Mathod is empty.
                mathodParm.Value = item ?? string.Empty;
                parmList.Add(mathodParm);
            }
            // Each name was written with a leading comma, so the first character is removed before
            // use.
            if (mathod.Length >= 1)
            {
                mathod = mathod.Remove(0, 1);
            }
            var sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT a.Customer_ID,a.Abbrev,a.Customer_Na FROM Customer a");

            var sbWhere = new StringBuilder();
            if (mathod.Length >= 1)
            {
                sbWhere.AppendFormat("WHERE a.Mathod IN ({0})", mathod);
                sbWhere.AppendLine();
            }
            if (!string.IsNullOrEmpty(userNo))
            {
                if (!ExistsAllRightForCustomer(userNo, editRight, out rightCustTableName))
                {
                    sbSql.AppendFormat("INNER JOIN [{0}] rc ON a.Customer_ID=rc.Customer_ID", rightCustTableName);
                    sbSql.AppendLine();
                    // The user condition begins with AND when a method filter already opened the
                    // WHERE clause, and with WHERE otherwise.
                    if (sbWhere.Length >= 1)
                        sbWhere.AppendLine("AND rc.UserNo=@UserNo");
                    else
                        sbWhere.AppendLine("WHERE rc.UserNo=@UserNo");
                }
            }
            sbSql.AppendLine(sbWhere.ToString());

            // @UserNo is always added to the parameter list, whether or not the join and condition
            // were written.
            IDataParameter userParm = da.AddParameter("@UserNo", DataAccess.DataType.String);
            userParm.Value = userNo;
            parmList.Add(userParm);

            DataAccess.CommandStruct Comm = new DataAccess.CommandStruct();
            Comm.CommandText = sbSql.ToString();
            Comm.CommandType = CommandType.Text;
            Comm.Parameters = parmList.ToArray();

            return da.ExecuteQueryDataSet(Comm);
        }

        /// <summary>
        /// 获取加斜线多尺码字符串
        /// </summary>
        /// <param name="pre">指定前缀</param>
        /// <returns>字符串</returns>
        public static string GetPlusSizeString(string pre)
        {
            // Builds an SQL expression that sums every size column, treating nulls as zero. With
            // three sizes and pre 'A.', the result is
            // 'ISNULL(A.S1,0)+ISNULL(A.S2,0)+ISNULL(A.S3,0)'. With zero sizes it returns ''.
            int size_Num = GetMaxSizeCount();
            StringBuilder strSql = new StringBuilder();
            for (int i = 1; i <= size_Num; i++)
                strSql.AppendFormat("+ISNULL({0}S{1},0)", pre, i);
            // Every term was written with a leading '+', so the first character is removed.
            if (strSql.Length >= 1)
                return strSql.Remove(0, 1).ToString();
            else
                return strSql.ToString();
        }

        /// <summary>
        /// 获取多尺码字符串
        /// </summary>
        /// <param name="pre">指定前缀</param>
        /// <param name="hasAs">是否显示AS Sn</param>
        /// <returns>字符串</returns>
        public static string GetListSizeString(string pre, bool hasAs)
        {
            // Builds a comma list of the size columns. With pre 'A.' and three sizes, hasAs true
            // gives 'A.S1 AS S1,A.S2 AS S2,A.S3 AS S3' and hasAs false gives 'A.S1,A.S2,A.S3'.
            // With zero sizes it returns ''.
            int size_Num = GetMaxSizeCount();
            StringBuilder strSql = new StringBuilder();
            for (int i = 1; i <= size_Num; i++)
                strSql.AppendFormat(",{0}S{1}{2}", pre, i, hasAs ? string.Format(" AS S{0}", i) : string.Empty);
            if (strSql.Length >= 1)
                return strSql.Remove(0, 1).ToString();
            else
                return strSql.ToString();
        }

        /// <summary>
        /// 获取多尺码字符串
        /// </summary>
        /// <param name="pre">指定前缀</param>
        /// <param name="hasSum">是否有SUM</param>
        /// <param name="hasAs">是否有AS Sn</param>
        /// <returns>字符串</returns>
        public static string GetListSizeString(string pre, bool hasSum, bool hasAs)
        {
            // Each item has the form '{SUM or nothing}({pre}S{i}) {alias}'. With pre 'B.', hasSum
            // and hasAs true, and two sizes, the result is 'SUM(B.S1)  AS S1,SUM(B.S2)  AS S2'.
            // Without hasSum the column is only wrapped in parentheses, '(B.S1) ', which SQL reads
            // as the plain column.
            int size_Num = GetMaxSizeCount();
            StringBuilder strSql = new StringBuilder();
            for (int i = 1; i <= size_Num; i++)
                strSql.AppendFormat(",{0}({1}S{2}) {3}", hasSum ? "SUM" : string.Empty, pre, i, hasAs ? string.Format(" AS S{0}", i) : string.Empty);
            if (strSql.Length >= 1)
                return strSql.Remove(0, 1).ToString();
            else
                return strSql.ToString();
        }

        /// <summary>
        /// 获取多尺码字符串
        /// </summary>
        /// <param name="hasIsNull">是否用ISNULL处理空值</param>
        /// <returns>字符串</returns>
        public static string GetListSizeString(bool hasIsNull)
        {
            // hasIsNull true gives 'ISNULL(S1,0) As S1, ISNULL(S2,0) As S2' once the leading comma
            // is removed, leaving a leading space. false gives ' S1, S2'. The columns carry no
            // prefix, so they must be unambiguous in the query that uses them.
            int size_Num = GetMaxSizeCount();
            StringBuilder strSql = new StringBuilder();
            for (int i = 1; i <= size_Num; i++)
                if (hasIsNull)
                    strSql.AppendFormat(", ISNULL(S{0},0) As S{0}", i.ToString());
                else
                    strSql.AppendFormat(", S{0}", i.ToString());
            if (strSql.Length >= 1)
                return strSql.Remove(0, 1).ToString();
            else
                return strSql.ToString();
        }

        /// <summary>
        /// 获取多尺码字符串
        /// </summary>
        /// <param name="pre">指定前缀</param>
        /// <param name="hasSum">是否有SUM</param>
        /// <param name="hasAs">是否有AS Sn</param>
        /// <param name="asPre">指定as前缀</param>
        /// <param name="useNull">是否空值代替</param>
        /// <returns>字符串</returns>
        public static string GetListSizeString(string pre, bool hasSum, bool hasAs, string asPre, bool useNull)
        {
            // useNull writes CAST(NULL AS INT) for every size, giving a typed null column per size
            // instead of real data. asPre prefixes each alias: asPre 'Old' with hasAs gives ' AS
            // OldS1'. Without useNull each item follows the same SUM and parentheses form as the
            // three-argument overload.
            int size_Num = GetMaxSizeCount();
            StringBuilder strSql = new StringBuilder();
            for (int i = 1; i <= size_Num; i++)
            {
                if (useNull)
                {
                    strSql.AppendFormat(",CAST(NULL AS INT) {0}", hasAs ? string.Format(" AS {0}S{1}", asPre, i) : string.Empty);
                }
                else
                {
                    strSql.AppendFormat(",{0}({1}S{2}) {3}", hasSum ? "SUM" : string.Empty, pre, i, hasAs ? string.Format(" AS {0}S{1}", asPre, i) : string.Empty);
                }
            }
            if (strSql.Length >= 1)
                return strSql.Remove(0, 1).ToString();
            else
                return strSql.ToString();
        }

        /// <summary>
        /// 获取代理渠道
        /// </summary>
        /// <param name="userNo">用户号</param>
        /// <returns>数据集</returns>
        public static DataSet GetAgentCustomerByUserNo(string userNo)
        {
            // Returns customers linked to a user through the CustomerID column of the [Right]
            // table. The brackets are needed because RIGHT is a reserved word in T-SQL.
            var strSql = new StringBuilder();
            strSql.AppendLine("SELECT ct.Customer_ID,ct.Abbrev FROM Customer ct");
            strSql.AppendLine("INNER JOIN [Right] r ON r.CustomerID=ct.Customer_ID");
            strSql.AppendLine("WHERE r.UserNo=@UserNo");
            DataAccess da = new DataAccess();

            var parms = new IDataParameter[1];
            parms[0] = da.AddParameter("@UserNo", DataAccess.DataType.String);
            parms[0].Value = userNo;

            var cmdStruct = new DataAccess.CommandStruct();
            cmdStruct.CommandText = strSql.ToString();
            cmdStruct.CommandType = CommandType.Text;
            cmdStruct.Parameters = parms;

            return da.ExecuteQueryDataSet(cmdStruct);
        }

        /// <summary>
        /// 获取渠道所属公司
        /// </summary>
        /// <param name="customerNo">渠道号</param>
        /// <returns>数据集</returns>
        public static DataSet GetCompanyByCustomerNo(string customerNo)
        {
            // Returns the company (ID and abbreviation) a customer belongs to, by joining Company
            // to Customer on Company_ID.
            var strSql = new StringBuilder();
            strSql.AppendLine("SELECT c.Company_ID,c.Company_Abv FROM Company c");
            strSql.AppendLine("INNER JOIN Customer ct ON c.Company_ID=ct.Company_ID");
            strSql.AppendLine("WHERE ct.Customer_ID=@Customer_ID");
            DataAccess da = new DataAccess();

            var parms = new IDataParameter[1];
            parms[0] = da.AddParameter("@Customer_ID", DataAccess.DataType.String);
            parms[0].Value = customerNo;

            var cmdStruct = new DataAccess.CommandStruct();
            cmdStruct.CommandText = strSql.ToString();
            cmdStruct.CommandType = CommandType.Text;
            cmdStruct.Parameters = parms;

            return da.ExecuteQueryDataSet(cmdStruct);
        }

        /// <summary>
        /// 获取代理商品货源厂家
        /// </summary>
        /// <param name="companyNo">公司号</param>
        /// <returns>数据集</returns>
        public static DataSet GetSupplyByCompanyNo(string companyNo)
        {
            // Returns the suppliers (number and abbreviation) attached to one company.
            var strSql = new StringBuilder();
            strSql.AppendLine("SELECT st.Supply_No,st.Supply_Abv FROM Supply st");
            strSql.AppendLine("WHERE st.Company_ID=@Company_ID");
            DataAccess da = new DataAccess();

            var parms = new IDataParameter[1];
            parms[0] = da.AddParameter("@Company_ID", DataAccess.DataType.String);
            parms[0].Value = companyNo;

            var cmdStruct = new DataAccess.CommandStruct();
            cmdStruct.CommandText = strSql.ToString();
            cmdStruct.CommandType = CommandType.Text;
            cmdStruct.Parameters = parms;

            return da.ExecuteQueryDataSet(cmdStruct);
        }

        /// <summary>
        /// 获取公司所属仓库
        /// </summary>
        /// <param name="companyNo">公司号</param>
        /// <returns>数据集</returns>
        public static DataSet GetWarehouseByCompanyNo(string companyNo)
        {
            // Returns the warehouses (number and name) attached to one company.
            var strSql = new StringBuilder();
            strSql.AppendLine("SELECT wt.Warehouse_No,wt.Warehouse_Na FROM Warehouse wt");
            strSql.AppendLine("WHERE wt.Company_ID=@Company_ID");
            DataAccess da = new DataAccess();

            var parms = new IDataParameter[1];
            parms[0] = da.AddParameter("@Company_ID", DataAccess.DataType.String);
            parms[0].Value = companyNo;

            var cmdStruct = new DataAccess.CommandStruct();
            cmdStruct.CommandText = strSql.ToString();
            cmdStruct.CommandType = CommandType.Text;
            cmdStruct.Parameters = parms;

            return da.ExecuteQueryDataSet(cmdStruct);
        }

        /// <summary>
        /// 单据是否已引用
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="columnName">列名</param>
        /// <param name="billNo">单据号</param>
        /// <param name="where">附加条件</param>
        /// <returns></returns>
        public static bool BillIsBeQuoted(string tableName, string columnName, string billNo, string where)
        {
            // True when at least one row in tableName has columnName equal to billNo. where is
            // appended as raw text on its own line, so it must be empty or start with AND, for
            // example 'AND Posted = 1'. A null where appends only a line break. A null billNo is
            // sent as ''.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("SELECT COUNT(1)");
            strSql.AppendFormat("FROM [{0}] \n", tableName);
            strSql.AppendFormat("WHERE [{0}] = @BillNo \n", columnName);
            strSql.AppendLine(where);
            DataAccess da = new DataAccess();
            DataAccess.CommandStruct cmdStruct = new DataAccess.CommandStruct();
            cmdStruct.CommandText = strSql.ToString();
            cmdStruct.CommandType = CommandType.Text;
            cmdStruct.Parameters = new IDataParameter[1];
            cmdStruct.Parameters[0] = da.AddParameter("@BillNo", DataAccess.DataType.String);
            cmdStruct.Parameters[0].Value = billNo ?? string.Empty;
            object obj = da.ExecuteScalar(cmdStruct);
            return Regent.Commons.Convert.ConvertToInt(obj) > 0;

        }

        /// <summary>
        /// 获取渠道分户账余额
        /// </summary>
        /// <param name="customer_ID">渠道号</param>
        /// <param name="date">截至时间</param>
        /// <param name="company_ID">公司号</param>
        /// <param name="isJoinCustomerFilterCompany">是否需要关联渠道过滤公司</param>
        /// <returns>渠道分户账余额</returns>
        public static decimal GetCustSubscriptionBalance(string customer_ID, DateTime date, string company_ID, bool isJoinCustomerFilterCompany)
        {
            // Calls p_GetSubscriptionBalance and reads its @SubscriptionBalance output. The output
            // parameter is seeded with 0 before the call.
            decimal subscriptionBalance;
            subscriptionBalance = 0;

            DataAccess da = new DataAccess();

            IDataParameter[] parm = new IDataParameter[5];
            parm[0] = da.AddParameter("@Customer_ID", DataAccess.DataType.String);
            parm[0].Value = customer_ID;
            parm[1] = da.AddParameter("@Date", DataAccess.DataType.String);
            // The date is sent as text from ToShortDateString, so its format follows the current
            // culture's short date pattern. GetSubscriptionBalance further below uses a fixed
            // pattern instead.
            parm[1].Value = date.ToShortDateString();
            parm[2] = da.AddParameter("@SubscriptionBalance", DataAccess.DataType.Decimal, 16, ParameterDirection.Output);
            parm[2].Value = subscriptionBalance;
            parm[3] = da.AddParameter("@Company_ID", DataAccess.DataType.String);
            parm[3].Value = company_ID;
            parm[4] = da.AddParameter("@IsJoinCustomerFilterCompany", DataAccess.DataType.Int);
            // The boolean goes to the procedure as 1 or 0.
            parm[4].Value = isJoinCustomerFilterCompany ? 1 : 0;

            DataAccess.CommandStruct Comm = new DataAccess.CommandStruct();
            Comm.CommandText = "p_GetSubscriptionBalance";
            Comm.CommandType = CommandType.StoredProcedure;
            Comm.Parameters = parm;

            //执行存储过程
            da.ExecuteNonQuery(Comm);

            // System.Convert.ToDecimal throws on DBNull, so the procedure is expected to always
            // assign the output.
            return System.Convert.ToDecimal(parm[2].Value);
        }

        /// <summary>
        /// 获取单据表数据
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns>数据表</returns>
        public static DataSet GetSingleTableData(string tableName)
        {
            // Loads a whole table, names the result table after it and marks its primary key from
            // sp_pkeys, so the DataTable carries the same key as the database table.
            DataAccess da = new DataAccess();
            // The table name is bracketed into the text; every column and row is read.
            DataSet returnData = da.ExecuteQueryDataSet(string.Format("SELECT * FROM [{0}] ", tableName));

            //表名
            DataTable dt = returnData.Tables[0];
            dt.TableName = tableName;

            //设置主键
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetStoredProcCommand("sp_pkeys");
            db.AddInParameter(cmd, "table_name", DbType.AnsiString, tableName);
            DataSet ds = db.ExecuteDataSet(cmd);
            //根据表结构得到表的主键
            List<DataColumn> keyList = new List<DataColumn>();
            // sp_pkeys returns one row per key column; each COLUMN_NAME is looked up in the loaded
            // table. A table without a primary key gets an empty key array.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                keyList.Add(dt.Columns[row["COLUMN_NAME"].ToString()]);
            }

            dt.PrimaryKey = keyList.ToArray();


            //返回值
            return returnData;
        }

        /// <summary>
        /// 根据条码获取库存表最新数据
        /// </summary>
        /// <param name="barCode">目标条码</param>
        /// <returns>包含最新库存的库存数据表</returns>
        public static DataTable GetBarCodeQtyByBarCode(string barCode)
        {
            // Looks up a scanned code that may end in a quantity. A BarCode row matches when it is
            // a prefix of the scanned text and at most three characters remain. For example,
            // scanning 'A1234502' against BarCode 'A12345' leaves '02', giving quantity 2; an
            // exact scan leaves '' and gives quantity 1. Several stored barcodes can be prefixes
            // of the same scan, so more than one row may come back.
            StringBuilder sSql = new StringBuilder();
            sSql.AppendLine("SELECT  A.*, B.UnitPrice, B.Goods_Name,");
            // QuantityStr is the part of the scan after the stored barcode, computed as
            // RIGHT(scan, LEN(scan) - LEN(BarCode)).
            sSql.AppendLine("ISNULL(RIGHT(@BarCode, LEN(@BarCode) - LEN(Barcode)), '') AS QuantityStr");
            sSql.AppendLine("FROM    BarCode A");
            sSql.AppendLine("        INNER JOIN Goods B ON A.Goods_No = B.Goods_No");
            // SUBSTRING(@BarCode, 1, LEN(Barcode)) cuts the scan to each candidate's length, so
            // the equality tests whether the candidate is a prefix.
            sSql.AppendLine("WHERE   BarCode = SUBSTRING(@BarCode, 1, LEN(Barcode))");
            sSql.AppendLine("        AND LEN(RIGHT(@BarCode, LEN(@BarCode) - LEN(Barcode))) <= 3");
            DataAccess da = new DataAccess();

            IDataParameter[] parms = new IDataParameter[1];
            parms[0] = da.AddParameter("@BarCode", DataAccess.DataType.String);
            parms[0].Value = barCode;
            DataAccess.CommandStruct cmdStruct = new DataAccess.CommandStruct();
            cmdStruct.CommandText = sSql.ToString();
            cmdStruct.Parameters = parms;
            cmdStruct.CommandType = CommandType.Text;

            DataTable dt = da.ExecuteQueryDataTable(cmdStruct);
            // The suffix text becomes an int column. Suffixes that are empty, non-numeric or zero
            // all give quantity 1.
            dt.Columns.Add("Quantity", typeof(int));
            foreach (DataRow row in dt.Rows)
            {
                int quantity = 0;
                int.TryParse(row["QuantityStr"].ToString(), out quantity);
                if (quantity == 0)
                {
                    quantity = 1;
                }
                row["Quantity"] = quantity;
            }
            // The helper text column is removed, so callers see only the typed Quantity.
            dt.Columns.Remove("QuantityStr");
            return dt;
        }

        /// <summary>
        /// 获取出货单最低价
        /// </summary>
        /// <param name="customer_id">渠道号</param>
        /// <returns></returns>
        public static decimal GetDeliveryMinPrice(string customer_id)
        {
            // Returns the lowest unit price on posted deliveries of type 1 or 2. With customer_id,
            // only that customer's deliveries count; with an empty customer_id, all customers'
            // deliveries count. The @customer_id parameter is always supplied, even when the
            // filter is not written.
            DataAccess da = new DataAccess();
            StringBuilder sSql = new StringBuilder();
            sSql.AppendLine("SELECT MIN(b.unitprice) FROM Delivery a");
            sSql.AppendLine("INNER JOIN DeliveryGoods b ON a.DeliveryID=b.DeliveryID");
            sSql.AppendLine("WHERE a.type in(1,2) AND isnull(a.Posted,0)=1");
            if(!string.IsNullOrEmpty(customer_id))
                sSql.AppendLine("AND a.customer_id=@customer_id");
            DataAccess.CommandStruct cmd = new DataAccess.CommandStruct();
            cmd.CommandText = sSql.ToString();
            cmd.CommandType = CommandType.Text;
            cmd.Parameters = new IDataParameter[1];
            cmd.Parameters[0] = da.AddParameter("@customer_id", DataAccess.DataType.String);
            cmd.Parameters[0].Value = customer_id;
            return Regent.Commons.Convert.ConvertToDecimal(da.ExecuteScalar(cmd));
        }

        /// <summary>
        /// True when RightAdd has a row for the user and module whose column named after rightType
        /// holds 1. The enum member's name is used as the column name: RightType.DeleteRec checks
        /// [DeleteRec] = 1. Renaming an enum member therefore changes which column is queried.
        /// </summary>
        public static bool IsHasRight(string userNo, string moduleID, Generic.RightType rightType)
        {
            var ret = false;
            var strSql = new StringBuilder();
            strSql.AppendLine("SELECT  COUNT(1)");
            strSql.AppendLine("FROM    [RightAdd]");
            strSql.AppendFormat("WHERE   ModuleID =@ModuleID AND [{0}] = 1 AND UserNo = @UserNo ", rightType.ToString());
            var da = new DataAccess();

            var parms = new IDataParameter[2];
            parms[0] = da.AddParameter("@UserNo", DataAccess.DataType.String);
            parms[0].Value = userNo;
            parms[1] = da.AddParameter("@ModuleID", DataAccess.DataType.String);
            parms[1].Value = moduleID;

            var cmdStruct = new DataAccess.CommandStruct();
            cmdStruct.CommandText = strSql.ToString();
            cmdStruct.CommandType = CommandType.Text;
            cmdStruct.Parameters = parms;

            var obj = da.ExecuteScalar(cmdStruct);
            // A null or DBNull count gives false; otherwise int.Parse reads the count and any
            // positive value grants the right.
            if (obj != null && !(obj is DBNull))
            {
                ret = int.Parse(obj.ToString()) > 0;
            }
            return ret;
        }

        /// <summary>
        /// 功能: 渠道指定货品的最低成交价格
        /// </summary>
        public static decimal GetLowestDeliveryPrice(Database db, DbConnection conn, DbTransaction trans,
                                                     string customer_ID, string goods_No, string mode)
        {
            // Returns the lowest price for a customer and goods. If posted deliveries (types 1 and
            // 2) of the goods exist for that customer and mode, p_GetLowestWareOutPrice supplies
            // the price. Otherwise the goods' price plan from p_GetPriceByBatch is used, with the
            // column chosen by mode. An empty customer or mode widens the count to all customers
            // or all modes. Every command runs on the caller's conn and trans.
            decimal ret = 0m;
            DbCommand cmd = null;

            // A null customer becomes '', so the stored procedures always receive a non-null
            // value.
            if (string.IsNullOrEmpty(customer_ID))
            {
                customer_ID = "";
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Length = 0;
            strSql.AppendLine("SELECT COUNT(1) ");
            strSql.AppendLine("FROM Delivery A ");
            strSql.AppendLine("     INNER JOIN DeliveryGoods B ON A.DeliveryID = B.DeliveryID ");
            // Only posted deliveries of type 1 or 2 count as sales history for this goods.
            strSql.AppendLine("WHERE A.Posted = 1 AND A.[Type] IN (1, 2) AND B.Goods_No = @Goods_No");
            if (!string.IsNullOrEmpty(customer_ID)) strSql.AppendLine(" AND A.Customer_ID = @Customer_ID");
            if (!string.IsNullOrEmpty(mode)) strSql.AppendLine(" AND A.Mode = @Mode");
            cmd = db.GetSqlStringCommand(strSql.ToString());
            db.AddInParameter(cmd, "@Goods_No", DbType.AnsiString, goods_No);
            if (!string.IsNullOrEmpty(customer_ID)) db.AddInParameter(cmd, "@Customer_ID", DbType.AnsiString, customer_ID);
            if (!string.IsNullOrEmpty(mode)) db.AddInParameter(cmd, "@Mode", DbType.AnsiString, mode);
            cmd.Connection = conn;
            cmd.Transaction = trans;
            decimal recordCount = ConvertService.ConvertToInt(cmd.ExecuteScalar());

            // The existence count decides between the historical price and the price plan; its
            // value is not used otherwise.
            if (recordCount > 0)
            {
                //根据历史销售获取
                cmd = db.GetStoredProcCommand("p_GetLowestWareOutPrice");
                db.AddInParameter(cmd, "@Customer_ID", DbType.AnsiString, customer_ID);
                db.AddInParameter(cmd, "@Goods_No", DbType.AnsiString, goods_No);
                db.AddInParameter(cmd, "@Mode", DbType.AnsiString, mode);
                // The output is declared as Double with size 18 and converted to decimal when it
                // is read.
                db.AddOutParameter(cmd, "@UnitPrice", DbType.Double, 18);
                cmd.Connection = conn;
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();

                // DataConvert.ToDecimal turns the output into the decimal result.
                ret = DataConvert.ToDecimal(cmd.Parameters["@UnitPrice"].Value);
            }
            else
            {
                //根据货品价方案获取
                cmd = db.GetStoredProcCommand("p_GetPriceByBatch");
                db.AddInParameter(cmd, "@Customer_ID", DbType.AnsiString, customer_ID);
                db.AddInParameter(cmd, "@Goods_No", DbType.AnsiString, goods_No);
                DataTable dt = null;
                // With a transaction, the plan price is read inside it; without one, the Database
                // executes the command itself.
                if (trans == null)
                    dt = db.ExecuteDataSet(cmd).Tables[0];
                else
                    dt = db.ExecuteDataSet(cmd, trans).Tables[0];

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        string priceColumnName = "QiPrice";

                        // Mode chooses the plan column: '期货' QiPrice, '铺货' PuPrice, '补货' BuPrice,
                        // '买断' MaiPrice. Any other mode, including null, falls back to QiPrice.
                        switch (mode)
                        {
                            case "期货":
                                priceColumnName = "QiPrice";
                                break;
                            case "铺货":
                                priceColumnName = "PuPrice";
                                break;
                            case "补货":
                                priceColumnName = "BuPrice";
                                break;
                            case "买断":
                                priceColumnName = "MaiPrice";
                                break;
                            default:
                                priceColumnName = "QiPrice";
                                break;
                        }
                        // Only the first row of the plan result is used; an empty result leaves
                        // the price at 0.
                        ret = DataConvert.ToDecimal(dt.Rows[0][priceColumnName]);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// 功能: 渠道指定货品的最低成交价格
        /// </summary>
        public static decimal GetLowestDeliveryPrice(string customer_ID, string goods_No, string mode)
        {
            // Convenience overload: it opens a connection, runs the main overload without a
            // transaction and closes the connection at the end of the using block.
            decimal ret = 0;

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                ret = GetLowestDeliveryPrice(db, conn, null, customer_ID, goods_No, mode);
            }
            return ret;
        }

        /// <summary>
        /// 功能: 渠道指定货品的最低成交价格
        /// </summary>
        /// <remarks>
        /// Table: (Goods_No, UnitPrice)
        /// 
        /// </remarks>
        public static DataSet GetLowestDeliveryPrice(string customer_ID, DataTable dtGoods, string mode)
        {
            // Batch form that returns one table (Goods_No, UnitPrice) for the goods in dtGoods, or
            // for every row of Goods when dtGoods is null. Goods with posted delivery history get
            // their minimum historical price from vGetWareOutGoodsPriceByBill. Goods without
            // history get the plan price for the mode. All steps share one open connection,
            // because each step reads temp tables that the previous step created.
            DataSet ret = null;
            DbCommand cmd = null;

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                string tbGoods = "Goods";
                // When given, the goods table is copied to the server and must have a Goods_No
                // column.
                if (dtGoods != null)
                    tbGoods = DatabaseService.DataTableToSqlTmpTable(db, conn, dtGoods);

                StringBuilder strSql = new StringBuilder();
                string lowPriceTbl = GetTempTableName();
                strSql.Length = 0;
                // Step 1: the distinct goods that have posted deliveries of type 1 or 2, narrowed
                // by customer and mode when those are given.
                strSql.AppendLine("SELECT DISTINCT B.Goods_No ");
                strSql.AppendLine("INTO " + lowPriceTbl);
                strSql.AppendLine("FROM Delivery A ");
                strSql.AppendLine("     INNER JOIN DeliveryGoods B ON A.DeliveryID = B.DeliveryID ");
                strSql.AppendLine("WHERE A.Posted = 1 AND A.[Type] IN (1, 2) ");
                strSql.AppendLine("  AND EXISTS (SELECT 1 FROM " + tbGoods + " TB WHERE B.Goods_No = TB.Goods_No)");
                if (!string.IsNullOrEmpty(customer_ID)) strSql.AppendLine(" AND A.Customer_ID = @Customer_ID");
                if (!string.IsNullOrEmpty(mode)) strSql.AppendLine(" AND A.Mode = @Mode");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                if (!string.IsNullOrEmpty(customer_ID)) db.AddInParameter(cmd, "@Customer_ID", DbType.AnsiString, customer_ID);
                if (!string.IsNullOrEmpty(mode)) db.AddInParameter(cmd, "@Mode", DbType.AnsiString, mode);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                string lowPriceTbl2 = GetTempTableName();
                strSql.Length = 0;
                // Step 2: the minimum unit price per goods from the view, restricted to the goods
                // found in step 1 and filtered the same way.
                strSql.AppendLine("SELECT A.Goods_No, MIN(A.UnitPrice) AS UnitPrice");
                strSql.AppendLine("INTO " + lowPriceTbl2);
                strSql.AppendLine("FROM vGetWareOutGoodsPriceByBill A");
                strSql.AppendLine("WHERE EXISTS (SELECT 1 FROM " + lowPriceTbl + " TB WHERE A.Goods_No = TB.Goods_No)");
                if (!string.IsNullOrEmpty(customer_ID)) strSql.AppendLine(" AND A.Customer_ID = @Customer_ID");
                if (!string.IsNullOrEmpty(mode)) strSql.AppendLine(" AND A.Mode = @Mode");
                strSql.AppendLine("GROUP BY A.Goods_No");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                if (!string.IsNullOrEmpty(customer_ID)) db.AddInParameter(cmd, "@Customer_ID", DbType.AnsiString, customer_ID);
                if (!string.IsNullOrEmpty(mode)) db.AddInParameter(cmd, "@Mode", DbType.AnsiString, mode);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                //生成临时表
                string tempGoodsTable2 = GetTempTableName();
                strSql.Length = 0;
                // Step 3: the input goods with no history. DISTINCT keeps a goods listed several
                // times in dtGoods to one row.
                strSql.AppendLine("SELECT DISTINCT Goods_No ");
                strSql.AppendLine("INTO " + tempGoodsTable2);
                strSql.AppendLine("FROM [" + tbGoods + "] A");
                strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM [" + lowPriceTbl + "] B WHERE A.Goods_No = B.Goods_No )");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                // ExecuteNonQuery on SELECT INTO returns the number of rows copied, so effect > 0
                // means some goods still need a plan price.
                int effect = cmd.ExecuteNonQuery();

                if (effect > 0)
                {
                    //方案价
                    string tempGoodsTable3 = GetTempTableName();
                    // p_GetPriceByBatch receives both table names as parameters. It reads goods
                    // from @GoodsTable, and the table named in @DataTable is then read for
                    // Goods_No and the plan price columns.
                    cmd = db.GetStoredProcCommand("p_GetPriceByBatch");
                    db.AddInParameter(cmd, "@Customer_ID", DbType.AnsiString, customer_ID);
                    db.AddInParameter(cmd, "@GoodsTable", DbType.AnsiString, tempGoodsTable2);
                    db.AddInParameter(cmd, "@DataTable", DbType.AnsiString, tempGoodsTable3);
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();

                    string priceColumnName = "QiPrice";
                    switch (mode)
                    {
                        case "期货":
                            priceColumnName = "QiPrice";
                            break;
                        case "铺货":
                            priceColumnName = "PuPrice";
                            break;
                        case "补货":
                            priceColumnName = "BuPrice";
                            break;
                        case "买断":
                            priceColumnName = "MaiPrice";
                            break;
                        default:
                            priceColumnName = "QiPrice";
                            break;
                    }

                    strSql.Length = 0;
                    // Plan prices are appended to the step-2 table, so the final SELECT returns
                    // historical and plan prices together.
                    strSql.AppendLine("INSERT INTO [" + lowPriceTbl2 + "]( Goods_No, UnitPrice )");
                    strSql.AppendLine("SELECT Goods_No, " + priceColumnName);
                    strSql.AppendLine("FROM " + tempGoodsTable3);
                    cmd = db.GetSqlStringCommand(strSql.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }

                // The result has one row per goods that had either a historical or a plan price.
                // Goods with neither are absent.
                cmd = db.GetSqlStringCommand(string.Format("SELECT Goods_No, UnitPrice FROM [{0}]", lowPriceTbl2));
                cmd.Connection = conn;
                ret = db.ExecuteDataSet(cmd);
            }
            return ret;
        }

        /// <summary>
        /// Names a global temporary table: '##' followed by the 32 hex digits of a new GUID. A
        /// global temp table is visible to other sessions. SQL Server drops it once the creating
        /// session ends and no other session is still using it.
        /// </summary>
        public static string GetTempTableName()
        {
            return "##" + Guid.NewGuid().ToString().Replace("-", "");
        }

        /// <summary>
        /// 获得未过账 (期货下单,出货单,订货单 and 保留盈亏与损溢单)
        /// </summary>
        /// <param name="warehouse_No">仓库代码</param>
        /// <param name="date">截至日期</param>
        /// <returns>出货单数据集</returns>
        public static DataSet GetUnPostedBillByWarehouse(string warehouse_No, DateTime date)
        {
            // Returns the unposted bills of one warehouse dated on or before date. DATEDIFF(DAY,
            // @Date, BillDate) <= 0 compares calendar days, so any time of day on the cut-off date
            // is included. A null Posted counts as unposted. Each row also carries the warehouse
            // name.
            StringBuilder strSql = new StringBuilder();
            strSql.Length = 0;
            strSql.AppendLine("SELECT  a.* , w.Warehouse_Na ");
            strSql.AppendLine("    FROM    vUnPostedBillByWarehouseHStock a");
            strSql.AppendLine("            INNER JOIN Warehouse w ON w.Warehouse_No = a.Warehouse_No");
            strSql.AppendLine("    WHERE   DATEDIFF(DAY, @Date, BillDate) <= 0");
            strSql.AppendLine("            AND ISNULL(Posted, 0) = 0");
            strSql.AppendLine("            AND a.Warehouse_No = @Warehouse_No");
            DataAccess da = new DataAccess();
            DataAccess.CommandStruct Comm = new DataAccess.CommandStruct();
            Comm.CommandText = strSql.ToString();
            Comm.CommandType = CommandType.Text;
            Comm.Parameters = new IDataParameter[2];
            Comm.Parameters[0] = da.AddParameter("@Warehouse_No", DataAccess.DataType.String);
            Comm.Parameters[0].Value = warehouse_No;
            Comm.Parameters[1] = da.AddParameter("@Date", DataAccess.DataType.DateTime);
            Comm.Parameters[1].Value = date;

            return da.ExecuteQueryDataSet(Comm);
        }

        /// <summary>
        /// 根据表名查找出该表的数据
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <param name="columnNames">所需列名称(多个','分割)</param>
        /// <param name="idFieldName">ID值名称</param>
        /// <param name="idValue">ID值</param>
        /// <returns>表数据</returns>
        public static DataTable SelectTableDataByID(string tableName, string columnNames, string idFieldName, string idValue)
        {
            // Reads from the default database rather than the Pt database.
            return SelectTableDataByID(tableName, columnNames, idFieldName, idValue, false);
        }

        /// <summary>
        /// 根据表名查找出该表的数据
        /// </summary>
        /// <param name="tableName">表名称</param>
        /// <param name="columnNames">所需列名称(多个','分割)</param>
        /// <param name="idFieldName">ID值名称</param>
        /// <param name="idValue">ID值</param>
        /// <param name="usingPt">是否使用Pt数据库</param>
        /// <returns>表数据</returns>
        public static DataTable SelectTableDataByID(string tableName, string columnNames, string idFieldName, string idValue, bool usingPt)
        {
            // An empty column list selects every column. The table and ID field names are
            // bracketed, but columnNames is inserted as given, so it may hold expressions or
            // aliases.
            columnNames = string.IsNullOrEmpty(columnNames) ? "*" : columnNames;
            Database db;
            if (usingPt)
                db = DatabaseService.NewPtDatabase();
            else
                db = DatabaseService.NewDatabase();

            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat("SELECT {0} FROM [{1}]\n", columnNames, tableName);
            // The command is created before the WHERE clause is known; its text is replaced below
            // once the optional filter has been appended.
            DbCommand command = db.GetSqlStringCommand(strSql.ToString());
            // An empty idFieldName returns the whole table; otherwise the value is compared as an
            // ANSI string parameter.
            if (!string.IsNullOrEmpty(idFieldName))
            {
                strSql.AppendFormat("WHERE [{0}]=@Value", idFieldName);
                db.AddInParameter(command, "Value", DbType.AnsiString, idValue);
            }
            command.CommandText = strSql.ToString();
            DataSet ds = db.ExecuteDataSet(command);
            // The result table is renamed after the source table.
            ds.Tables[0].TableName = tableName;

            return ds.Tables[0];
        }

        /// <summary>
        /// 服务器数据集合保存到服务器
        /// </summary>
        /// <param name="ds">服务器数据集合</param>
        public static void SaveDataSet(DataSet ds)
        {
            // Saves every table of ds in one transaction. The named dictionary tables are first
            // passed to Task.AddTask. Then every table, dictionaries included, gets insert, update
            // and delete commands built from its own columns and primary key, and is written with
            // Database.UpdateDataSet. DataTable names must match database tables and column names
            // must match database columns.
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                DbTransaction trans = conn.BeginTransaction();
                try
                {
                    //保存有特殊规则的表
                    //品牌
                    bool isFlag = false;
                    // removeRow is passed by reference to every AddTask call, so all of the calls
                    // share one list.
                    List<int> removeRow = new List<int>();
                    // Each dictionary table present in ds goes to Task.AddTask with the open
                    // connection and transaction, a lower-case key and a column name. The calls
                    // that follow all have this form.
                    if (ds.Tables.Contains("DictBrand"))
                    {
                        //包含品牌
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictBrand"], "brand", "brand", true, ref removeRow);
                    }

                    //类别
                    if (ds.Tables.Contains("DictCategory"))
                    {
                        //包含小类
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictCategory"], "category", "Category", true, ref removeRow);
                    }

                    //类别二
                    if (ds.Tables.Contains("DictCategoryTwo"))
                    {
                        //包含大类
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictCategoryTwo"], "bigCategory", "Category", true, ref removeRow);
                    }

                    //波段
                    if (ds.Tables.Contains("DictRange"))
                    {
                        //包含波段
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictRange"], "range", "Range", true, ref removeRow);
                    }

                    //款式系列
                    if (ds.Tables.Contains("DictPattern"))
                    {
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictPattern"], "pattern", "Pattern", true, ref removeRow);
                    }
                    //进销等级
                    if (ds.Tables.Contains("DictItem"))
                    {
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictItem"], "item", "Item", true, ref removeRow);
                    }

                    //审核级别
                    if (ds.Tables.Contains("DictAuthorisation"))
                    {
                        //包含审核级别
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictAuthorisation"], "accredit", "Authorisation", true, ref removeRow);
                    }
                    //性别档次
                    if (ds.Tables.Contains("DictSex"))
                    {
                        //包含档次
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictSex"], "sex", "Sex", true, ref removeRow);
                    }

                    //季度
                    if (ds.Tables.Contains("DictSeason"))
                    {
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictSeason"], "season", "Season", true, ref removeRow);
                    }

                    //年份
                    if (ds.Tables.Contains("DictYear"))
                    {
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictYear"], "year", "Year", true, ref removeRow);
                    }

                    //商品属性
                    if (ds.Tables.Contains("DictXingZhi"))
                    {
                        //包含性质
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictXingZhi"], "xingzhi", "XingZhi", true, ref removeRow);
                    }
                    //设计师
                    if (ds.Tables.Contains("DictDesigner"))
                    {
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictDesigner"], "designer", "Designer", true, ref removeRow);
                    }
                    //货品单位
                    if (ds.Tables.Contains("DictUnit"))
                    {
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictUnit"], "unit", "Unit", true, ref removeRow);
                    }
                    //出货日期
                    if (ds.Tables.Contains("DictGoodsDate"))
                    {
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictGoodsDate"], "goodsdate", "GoodsDate", true, ref removeRow);
                    }
                    //面料
                    if (ds.Tables.Contains("DictMaterial"))
                    {
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictMaterial"], "material", "Material", true, ref removeRow);
                    }
                    //面料1
                    if (ds.Tables.Contains("DictMaterial1"))
                    {
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictMaterial1"], "material1", "Material1", true, ref removeRow);
                    }
                    //面料2
                    if (ds.Tables.Contains("DictMaterial2"))
                    {
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictMaterial2"], "material2", "Material2", true, ref removeRow);
                    }
                    //面料3
                    if (ds.Tables.Contains("DictMaterial3"))
                    {
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictMaterial3"], "material3", "Material3", true, ref removeRow);
                    }

                    //里料
                    if (ds.Tables.Contains("DictInsideMaterial"))
                    {
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictInsideMaterial"], "insideMaterial", "InsideMaterial", true, ref removeRow);
                    }
                    //填充料
                    if (ds.Tables.Contains("DictFillMaterial"))
                    {
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictFillMaterial"], "fillMaterial", "fillMaterial", true, ref removeRow);
                    }
                    //产地
                    if (ds.Tables.Contains("DictProducingArea"))
                    {
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictProducingArea"], "producingArea", "ProducingArea", true, ref removeRow);
                    }
                    //执行标准
                    if (ds.Tables.Contains("DictExecuteStandard"))
                    {
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictExecuteStandard"], "executeStandard", "ExecuteStandard", true, ref removeRow);
                    }

                    //颜色
                    if (ds.Tables.Contains("DictColor"))
                    {
                        // For colours the column passed is ColorID rather than a name derived from
                        // the table.
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictColor"], "color", "ColorID", true, ref removeRow);
                    }

                    //长度
                    if(ds.Tables.Contains("DictLong"))
                    {
                        isFlag = Task.AddTask(db, conn, trans, ds.Tables["DictLong"], "long", "Long", true, ref removeRow);
                    }

                    //自动增加数据项 
                    StringBuilder strSql = new StringBuilder();
                    // Generic save loop over every table in ds, in DataSet order, including the
                    // dictionary tables handled above.
                    foreach (DataTable dt in ds.Tables)
                    {
                        string tableName = dt.TableName;

                        //pkeys
                        DbCommand command = db.GetStoredProcCommand("sp_pkeys");
                        db.AddInParameter(command, "table_name", DbType.AnsiString, tableName);
                        // sp_pkeys runs inside the transaction. Its rows name the key columns,
                        // which become dt.PrimaryKey and drive the WHERE clauses built below.
                        DataSet ds1 = db.ExecuteDataSet(command, trans);
                        //根据表结构得到表的主键
                        List<DataColumn> keyList = new List<DataColumn>();
                        foreach (DataRow row in ds1.Tables[0].Rows)
                        {
                            keyList.Add(dt.Columns[row["COLUMN_NAME"].ToString()]);
                        }

                        dt.PrimaryKey = keyList.ToArray();

                        StringBuilder strTemp = new StringBuilder();
                        // 'WHERE 1=1' lets each key column add its own ' AND [Col]=@OCol' term.
                        strTemp.AppendLine(" WHERE 1=1");
                        List<string> parmList = new List<string>();
                        foreach (DataColumn column in dt.PrimaryKey)
                        {
                            parmList.Add(column.ColumnName);
                            // Key parameters get an 'O' prefix: key Brand gives [Brand]=@OBrand.
                            // @OBrand carries the original key while @Brand carries the new value,
                            // so an update can change the key itself.
                            strTemp.AppendFormat("      AND [{0}]=@O{0}", column.ColumnName);
                        }
                        strSql.Length = 0;
                        strSql.AppendFormat("DELETE FROM [{0}]\n", tableName);
                        strSql.AppendLine(strTemp.ToString());
                        string strDelSql = strSql.ToString();

                        strSql.Length = 0;
                        // The UPDATE sets every column, keys included, from current values. The
                        // trailing comma is removed before the WHERE clause is appended.
                        strSql.AppendFormat("UPDATE [{0}]\n", tableName);
                        strSql.AppendLine("SET");
                        foreach (DataColumn column in dt.Columns)
                        {
                            strSql.AppendFormat("[{0}]=@{0},", column.ColumnName);
                        }
                        strSql = strSql.Remove(strSql.Length - 1, 1);
                        strSql.AppendLine(strTemp.ToString());
                        string strUptSql = strSql.ToString();

                        strSql.Length = 0;
                        // The INSERT lists every DataTable column with a matching @Column
                        // parameter; trailing commas are removed after each list.
                        strSql.AppendFormat("INSERT INTO [{0}]\n", tableName);
                        strSql.AppendLine("(");
                        foreach (DataColumn column in dt.Columns)
                        {
                            strSql.AppendFormat("[{0}],", column.ColumnName);
                        }
                        strSql = strSql.Remove(strSql.Length - 1, 1);
                        strSql.AppendLine(")");
                        strSql.AppendLine("VALUES(");
                        foreach (DataColumn column in dt.Columns)
                        {
                            strSql.AppendFormat("@{0},", column.ColumnName);
                        }
                        strSql = strSql.Remove(strSql.Length - 1, 1);
                        strSql.AppendLine(")");
                        string strInsertSql = strSql.ToString();

                        DbCommand dbInsertCommand = db.GetSqlStringCommand(strInsertSql);
                        dbInsertCommand.Connection = conn;
                        foreach (DataColumn column in dt.Columns)
                        {
                            // Parameters are bound to source columns and row versions, so
                            // UpdateDataSet fills them from each row: Current for new values,
                            // Original for the 'O' key parameters.
                            db.AddInParameter(dbInsertCommand,
                                column.ColumnName,
                                ConvertService.ConvertDbType(column.DataType),
                                column.ColumnName,
                                DataRowVersion.Current);
                        }
                        DbCommand dbUpdateCommand = db.GetSqlStringCommand(strUptSql);
                        dbUpdateCommand.Connection = conn;
                        foreach (DataColumn column in dt.PrimaryKey)
                        {
                            db.AddInParameter(dbUpdateCommand,
                                "O" + column.ColumnName,
                                ConvertService.ConvertDbType(column.DataType),
                                column.ColumnName,
                                DataRowVersion.Original);
                        }
                        foreach (DataColumn column in dt.Columns)
                        {
                            db.AddInParameter(dbUpdateCommand,
                                column.ColumnName,
                                ConvertService.ConvertDbType(column.DataType),
                                column.ColumnName,
                                DataRowVersion.Current);
                        }
                        DbCommand dbDeleteCommand = db.GetSqlStringCommand(strDelSql);
                        dbDeleteCommand.Connection = conn;
                        foreach (DataColumn column in dt.PrimaryKey)
                        {
                            db.AddInParameter(dbDeleteCommand,
                                "O" + column.ColumnName,
                                ConvertService.ConvertDbType(column.DataType),
                                column.ColumnName,
                                DataRowVersion.Original);
                        }
                        // UpdateDataSet picks the insert, update or delete command for each row
                        // from its RowState and skips unchanged rows; all of it runs under trans.
                        db.UpdateDataSet(
                            ds,
                            tableName,
                            dbInsertCommand,
                            dbUpdateCommand,
                            dbDeleteCommand,
                            trans);

                        //强制覆盖重名数据
                        if (tableName.Equals("ReportOutputItemCustomize"))
                        {
                            // For ReportOutputItemCustomize with ModuleType Supply or Customer
                            // (any case), each row's Caption is also written to
                            // ModuleImportFields.FieldName for the row's FieldID. Customer maps to
                            // module 'AgentCustomer'. The module type is read from the first row
                            // only, so the table needs at least one row.
                            string moudleType = ConvertService.ConvertToString(dt.Rows[0]["ModuleType"]).Trim();
                            if (moudleType.ToUpper().Equals("Supply".ToUpper()) || moudleType.ToUpper().Equals("Customer".ToUpper()))
                            {
                                string moduleId = moudleType;
                                if (moudleType.ToUpper().Equals("Customer".ToUpper()))
                                    moduleId = "AgentCustomer";

                                strSql.Clear();
                                foreach (DataRow row in dt.Rows)
                                {
                                    // Values are written as literals with single quotes doubled,
                                    // so a caption Men's becomes 'Men''s'. One UPDATE line is
                                    // added per row and the whole batch runs once.
                                    strSql.AppendFormat("Update ModuleImportFields SET FieldName = '{2}' WHERE ModuleID = '{0}' AND FieldID = '{1}' \n",
                                                        moduleId,
                                                        ConvertService.ConvertToString(row["FieldName"]).Trim().Replace("'", "''"),
                                                        ConvertService.ConvertToString(row["Caption"]).Trim().Replace("'", "''"));
                                }
                                command = db.GetSqlStringCommand(strSql.ToString());
                                command.Connection = conn;
                                command.Transaction = trans;
                                command.ExecuteNonQuery();
                            }
                        }
                    }
                    // trans is cleared after Commit, so the catch block rolls back only a
                    // transaction that has not been committed.
                    trans.Commit();
                    trans = null;
                }
                catch (Exception ex)
                {
                    // Any failure before the commit rolls back every table written so far; the
                    // exception is then rethrown.
                    if (trans != null)
                        trans.Rollback();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 保存从Excel导入的数据
        /// </summary>
        /// <param name="ds"></param>
        public static void SaveDataSetByHard(DataSet ds)
        {
            // Replaces the entire contents of each table in ds inside one transaction. All
            // existing rows are deleted, then each DataTable row is inserted one at a time. A
            // column named AutoID (any case) is left out of the column and value lists.
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                DbTransaction trans = conn.BeginTransaction();
                try
                {
                    StringBuilder strSql = new StringBuilder();
                    foreach (DataTable dt in ds.Tables)
                    {
                        string tableName = dt.TableName;


                        // The DELETE has no condition, so table rows that are not present in ds do
                        // not survive.
                        string sqlDel = " DELETE FROM [" + tableName + "]";

                        DbCommand command = db.GetSqlStringCommand(sqlDel);
                        command.Connection = conn;
                        command.Transaction = trans;
                        command.ExecuteNonQuery();

                        StringBuilder strSqlOne = new StringBuilder();
                        StringBuilder strSqlTwo = new StringBuilder();

                        strSql.Length = 0;
                        strSqlOne.Length = 0;
                        strSqlTwo.Length = 0;

                        foreach (DataColumn column in dt.Columns)
                        {
                            if (column.ColumnName.ToLower() != "autoid")
                            {
                                strSqlOne.AppendFormat(",[{0}]", column.ColumnName);
                                strSqlTwo.AppendFormat(",@{0}", column.ColumnName);
                            }
                        }

                        // Substring(1) drops the leading comma. A table whose only column is
                        // AutoID leaves an empty string, and Substring(1) then throws.
                        string fieldName = strSqlOne.ToString().Substring(1);
                        string parmName = strSqlTwo.ToString().Substring(1);

                        strSql.Length = 0;
                        strSql.AppendLine(" INSERT INTO [" + tableName + "](" + fieldName + ")");
                        strSql.AppendLine(" VALUES(" + parmName + ")");
                        string sqlData = strSql.ToString();

                        DbCommand cmd = db.GetSqlStringCommand(sqlData);
                        cmd.Connection = conn;
                        cmd.Transaction = trans;

                        foreach (DataRow row in dt.Rows)
                        {
                            // Parameters are rebuilt for each row with that row's values, so one
                            // command text serves every row.
                            cmd.Parameters.Clear();
                            foreach (DataColumn column in dt.Columns)
                            {
                                if (column.ColumnName.ToLower() != "autoid")
                                {
                                    db.AddInParameter(cmd,
                                        column.ColumnName,
                                        ConvertService.ConvertDbType(column.DataType),
                                        row[column]);
                                }
                            }
                            cmd.ExecuteNonQuery();
                        }
                    }
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    // The rollback covers every table, so a failure leaves all of them as they
                    // were before the call.
                    trans.Rollback();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Returns the column names two tables share, in the first table's column order. It reads
        /// both schemas by running 'SELECT TOP 0 *' on each table in one batch, which yields two
        /// empty result tables. Names not starting with '[' are bracketed, so temp names like
        /// '##abc' work. DataColumnCollection.Contains compares names case-insensitively.
        /// </summary>
        public static List<string> GetSameFieldNameList(string oneTableName, string twoTableName, DbConnection conn)
        {
            List<string> sameFieldNameList = new List<string>();
            Database db = DatabaseService.NewDatabase();

            StringBuilder strSql = new StringBuilder();
            if (!oneTableName.StartsWith("[")) oneTableName = "[" + oneTableName + "]";
            if (!twoTableName.StartsWith("[")) twoTableName = "[" + twoTableName + "]";

            strSql.AppendFormat(" SELECT TOP 0 * FROM {0}", oneTableName);
            strSql.AppendLine(string.Empty);
            strSql.AppendFormat(" SELECT TOP 0 * FROM {0}", twoTableName);
            DbCommand sqlCmd = db.GetSqlStringCommand(strSql.ToString());
            // conn is attached to the command only when the caller supplies it.
            if (conn != null) sqlCmd.Connection = conn;
            DataSet ds = db.ExecuteDataSet(sqlCmd);
            for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
            {
                string colname = ds.Tables[0].Columns[i].ColumnName;
                if (ds.Tables[1].Columns.Contains(colname))
                {
                    sameFieldNameList.Add(colname);
                }
            }
            //释放
            ds.Clear();
            ds.Dispose();
            return sameFieldNameList;
        }

        /// <summary>
        /// Each shared column becomes ', [Name]', so the result starts with ', ' and callers remove
        /// the first character. For example, shared Goods_No and Qty give ', [Goods_No], [Qty]'.
        /// With no shared columns the result is ''.
        /// </summary>
        public static string GetSameFieldNameString(string oneTableName, string twoTableName, DbConnection conn)
        {
            StringBuilder strSql = new StringBuilder();
            List<string> nameList = GetSameFieldNameList(oneTableName, twoTableName, conn);
            if (nameList != null)
            {
                for (int i = 0; i < nameList.Count; i++)
                {
                    strSql.AppendFormat(", [{0}]", nameList[i]);
                }
            }
            return strSql.ToString();
        }

        /// <summary>
        /// Builds 'INSERT INTO [db](cols) SELECT cols FROM [temp]' over the shared columns.
        /// Substring(1) removes the leading comma and leaves a leading space. It throws when the
        /// two tables share no column, because the string is then empty.
        /// </summary>
        public static string GetInsertSQLText(string dbTableName, string tempTableName, DbConnection conn)
        {
            string nameString = GetSameFieldNameString(dbTableName, tempTableName, conn).Substring(1);

            StringBuilder strSql = new StringBuilder();
            if (!dbTableName.StartsWith("[")) dbTableName = "[" + dbTableName + "]";
            if (!tempTableName.StartsWith("[")) tempTableName = "[" + tempTableName + "]";

            strSql.Length = 0;
            strSql.AppendLine(string.Format(" INSERT INTO {0}({1})", dbTableName, nameString));
            strSql.AppendLine(string.Format(" SELECT {0} FROM {1}", nameString, tempTableName));

            return strSql.ToString();
        }

        /// <summary>
        /// Builds an UPDATE ... FROM ... INNER JOIN that copies every shared column except
        /// 'operator' from the temp table to the db table, matching rows on tableJoinID. For
        /// example, shared Goods_No and Qty joined on Goods_No give UPDATE [Goods] SET [Goods_No] =
        /// [##t].[Goods_No], [Qty] = [##t].[Qty] FROM [Goods] INNER JOIN [##t] ON
        /// [Goods].[Goods_No] = [##t].[Goods_No].
        /// </summary>
        public static string GetUpdateSQLText(string dbTableName, string tempTableName, string tableJoinID, DbConnection conn)
        {
            List<string> nameList = GetSameFieldNameList(dbTableName, tempTableName, conn);

            StringBuilder strSql = new StringBuilder();
            StringBuilder nameString = new StringBuilder();
            if (!tempTableName.StartsWith("[")) tempTableName = "[" + tempTableName + "]";

            int i = 0;
            while (i < nameList.Count)
            {
                // 'operator' is skipped case-insensitively, so the target rows keep their own
                // value in that column.
                if (ConvertService.ConvertToString(nameList[i]).ToLower() == "operator")
                {
                    //忽略
                }
                else
                    nameString.AppendLine(string.Format(", [{0}] = {1}.[{0}]", nameList[i], tempTableName));
                i++;
            }

            if (!dbTableName.StartsWith("[")) dbTableName = "[" + dbTableName + "]";
            strSql.Length = 0;
            // The db name is bracketed only here, after the column list was built, and the leading
            // comma of the SET list is removed.
            strSql.AppendLine(string.Format(" UPDATE {0} SET {1}", dbTableName, nameString.ToString().Substring(1)));
            strSql.AppendLine(string.Format(" FROM {0} INNER JOIN {1} ON {0}.[{2}] = {1}.[{2}]", dbTableName, tempTableName, tableJoinID));

            return strSql.ToString();
        }

        /// <summary>
        /// 清空表
        /// </summary>
        /// <param name="tableName">表名</param>
        public static void TruncateTable(string tableName)
        {
            // TRUNCATE removes all rows and resets an identity seed. SQL Server refuses it on a
            // table that a foreign key references.
            Database db = DatabaseService.NewDatabase();
            if (!tableName.StartsWith("[")) tableName = "[" + tableName + "]";
            DbCommand cmd = db.GetSqlStringCommand("TRUNCATE TABLE " + tableName);
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 清空表
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        public static void TruncateTable(string tableName, Database db, DbConnection conn)
        {
            // Without conn, the Database runs the command on its own connection; with conn, the
            // command runs on that connection, which must be open.
            if (db == null) db = DatabaseService.NewDatabase();
            if (!tableName.StartsWith("[")) tableName = "[" + tableName + "]";
            DbCommand cmd = db.GetSqlStringCommand("TRUNCATE TABLE " + tableName);
            if (conn == null)
            {
                db.ExecuteNonQuery(cmd);
            }
            else
            {
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 删除表数据
        /// </summary>
        /// <param name="tableName">表名</param>
        public static void DeleteTable(string tableName)
        {
            // DELETE without a condition removes every row and fires delete triggers. It also
            // works on tables that a foreign key references, where TRUNCATE is refused.
            Database db = DatabaseService.NewDatabase();
            if (!tableName.StartsWith("[")) tableName = "[" + tableName + "]";
            DbCommand cmd = db.GetSqlStringCommand("DELETE FROM " + tableName);
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// 删除表数据
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        public static void DeleteTable(string tableName, Database db, DbConnection conn)
        {
            // Without conn the Database executes the DELETE; otherwise it runs on the caller's
            // open connection.
            if (db == null) db = DatabaseService.NewDatabase();
            if (!tableName.StartsWith("[")) tableName = "[" + tableName + "]";
            DbCommand cmd = db.GetSqlStringCommand("DELETE FROM " + tableName);
            if (conn == null)
            {
                db.ExecuteNonQuery(cmd);
            }
            else
            {
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 取自单据表头税率相关的数据
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="fieldValue">字段值</param>
        /// <param name="returnFieldName">返回字段值名称</param>
        /// <returns>返回值</returns>
        public static object GetScaleData(string tableName, string fieldName, string fieldValue, string returnFieldName)
        {
            // Runs on the default database without a transaction.
            return GetScaleData(null, null, tableName, fieldName, fieldValue, returnFieldName);
        }

        /// <summary>
        /// 取自单据表头税率相关的数据
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="trans">数据库连接事务对象</param>
        /// <param name="tableName">表名</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="fieldValue">字段值</param>
        /// <param name="returnFieldName">返回字段值名称</param>
        /// <returns>返回值</returns>
        public static object GetScaleData(Database db, DbTransaction trans, string tableName, string fieldName, string fieldValue, string returnFieldName)
        {
            // Returns one column of the first row where fieldName equals fieldValue. The column,
            // table and field names are bracketed into the text; the value is an ANSI string
            // parameter.
            object returnValue = null;

            if (db == null) db = DatabaseService.NewDatabase();
            //设置SQL
            string sSql = string.Format("SELECT [{0}] FROM [{1}] WHERE [{2}] = @Value", returnFieldName, tableName, fieldName);
            DbCommand dbCommand = db.GetSqlStringCommand(sSql);
            // With a transaction, the query runs on the transaction's connection and sees the
            // caller's uncommitted changes.
            if (trans != null)
            {
                dbCommand.Connection = trans.Connection;
                dbCommand.Transaction = trans;
            }
            db.AddInParameter(dbCommand, "Value", DbType.AnsiString, fieldValue);

            if (trans != null)
                returnValue = dbCommand.ExecuteScalar();
            else
                returnValue = db.ExecuteScalar(dbCommand);

            // No row or a null value both give string.Empty. The return is therefore either that
            // string or the raw value in the column's own type, and callers must convert it.
            if (returnValue == null)
            {
                return string.Empty;
            }
            else
            {
                if (returnValue == DBNull.Value)
                {
                    return string.Empty;
                }
                else
                {
                    return returnValue;
                }
            }
        }

        /// <summary>
        /// 删除存储过程生成的中间表
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="tempTable">表名</param>
        public static void DropTable(Database db, DbConnection conn, string tempTable)
        {
            // Passes a null transaction to the next overload.
            Generic.DropTable(db, conn, null, tempTable);
        }

        /// <summary>
        /// 删除存储过程生成的中间表
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="trans">事务连接</param>
        /// <param name="tempTable">表名</param>
        public static void DropTable(Database db, DbConnection conn, DbTransaction trans, string tempTable)
        {
            // A missing db, conn or name makes the call a silent no-op rather than an error.
            if (db == null) return;
            if (conn == null) return;
            if (string.IsNullOrEmpty(tempTable)) return;

            // p_DropTable receives the table name as a parameter; the transaction is attached only
            // when given.
            DbCommand cmd = db.GetStoredProcCommand("p_DropTable");
            db.AddInParameter(cmd, "TableName", DbType.AnsiString, tempTable);
            cmd.Connection = conn;
            if (trans != null) cmd.Transaction = trans;

            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 删除存储过程生成的中间表
        /// </summary>
        /// <param name="da">数据库连接对象</param>
        /// <param name="tableName">表名</param>
        public static void DropTable(DataAccess da, string tableName)
        {
            // Uses a different procedure, pn_DropTable, with a parameter named 'table' that has no
            // '@' prefix.
            List<IDataParameter> parList = new List<IDataParameter>();
            IDataParameter par1 = da.AddParameter("table", DataAccess.DataType.String);
            par1.Direction = ParameterDirection.Input;
            par1.Value = tableName;
            parList.Add(par1);

            DataAccess.CommandStruct Comm = new DataAccess.CommandStruct();
            Comm.CommandType = CommandType.StoredProcedure;
            Comm.CommandText = "pn_DropTable";
            Comm.Parameters = parList.ToArray();

            da.ExecuteNonQuery(Comm);
        }

        /// <summary>
        /// 获取货品尺码对应的字段名
        /// </summary>
        /// <param name="goods_No">内部货号</param>
        /// <param name="size">尺码</param>
        /// <returns>返回值</returns>
        public static string GetGoodsSizeField(string goods_No, string size)
        {
            // Reads FieldName from the vGoodsSize view for one goods and size. When no row
            // matches, ExecuteScalar's null is passed to ConvertToString.
            Database db = DatabaseService.NewDatabase();
            //设置SQL
            string sSql = "SELECT FieldName FROM vGoodsSize WHERE Goods_No = @Goods_No AND [Size] = @Size";
            DbCommand sqlCmd = db.GetSqlStringCommand(sSql);
            db.AddInParameter(sqlCmd, "Goods_No", DbType.AnsiString, goods_No);
            db.AddInParameter(sqlCmd, "Size", DbType.AnsiString, size);

            //执行SQL
            object obj = db.ExecuteScalar(sqlCmd);

            return Torvoza.Core.ConvertService.ConvertToString(obj);
        }

        /// <summary>
        /// 获到所有未出货手工单数据(厂家&仓库)
        /// </summary>
        /// <param name="supplyId">厂家代码</param>
        /// <param name="warehouseId">收货仓</param>
        /// <returns>数据集</returns>
        public static DataSet GetArrivalListForPureceipt(string supplyId, string warehouseId)
        {
            // Passes an empty user, so the user parameter is sent empty when the procedure
            // declares it.
            return GetArrivalListForPureceipt(supplyId, warehouseId, string.Empty);
        }

        /// <summary>
        /// 获到所有未出货手工单数据(厂家&仓库)
        /// </summary>
        /// <param name="supplyId">厂家代码</param>
        /// <param name="warehouseId">收货仓</param>
        /// <param name="userNo">用户</param>
        /// <returns>数据集</returns>
        public static DataSet GetArrivalListForPureceipt(string supplyId, string warehouseId, string userNo)
        {
            // Calls pn_GetArrivalListForPureceipt and names its first result table 'Arrival'.
            DataSet ret = null;
            DataAccess da = new DataAccess();

            List<IDataParameter> parms = new List<IDataParameter>();
            IDataParameter parm = da.AddParameter("@supplyId", DataAccess.DataType.String);
            parm.Value = supplyId;
            parms.Add(parm);

            parm = da.AddParameter("@warehouseId", DataAccess.DataType.String);
            parm.Value = warehouseId;
            parms.Add(parm);

            // @UserNo is added only when the procedure declares that parameter, so the call works
            // against procedures with or without it.
            if (ExistProcParam("pn_GetArrivalListForPureceipt", "@UserNo"))
            {
                parm = da.AddParameter("@UserNo", DataAccess.DataType.String);
                parm.Value = userNo;
                parms.Add(parm);
            }

            DataAccess.CommandStruct Comm = new DataAccess.CommandStruct();
            Comm.CommandText = "pn_GetArrivalListForPureceipt";
            Comm.CommandType = CommandType.StoredProcedure;
            Comm.Parameters = parms.ToArray();

            ret = da.ExecuteQueryDataSet(Comm);
            ret.Tables[0].TableName = "Arrival";
            return ret;
        }

        /// <summary>
        /// 根据到货号取得一个完整的对象, 通知单&货品&规格
        /// </summary>
        /// <param name="arrivalId">到货号</param>
        /// <returns>数据集</returns>
        public static DataSet GetArrivalContainsDetail(string arrivalId)
        {
            // Loads an arrival and its details with one procedure call and names the five result
            // tables in order: Arrival, ArrivalGoods, ArrivalDetail, Accounting, AccountingList.
            // The procedure must return at least five result sets.
            DataSet ret = null;
            DataAccess da = new DataAccess();
            da.ManualConnection = true;

            IDataParameter[] parm = new IDataParameter[1];
            parm[0] = da.AddParameter("@arrivalId", DataAccess.DataType.String);
            parm[0].Value = arrivalId;
            DataAccess.CommandStruct Comm = new DataAccess.CommandStruct();
            Comm.CommandText = "pn_GetArrivalContainsDetail";
            Comm.CommandType = CommandType.StoredProcedure;
            Comm.Parameters = parm;

            ret = da.ExecuteQueryDataSet(Comm);
            ret.Tables[0].TableName = "Arrival";
            ret.Tables[1].TableName = "ArrivalGoods";
            ret.Tables[2].TableName = "ArrivalDetail";
            ret.Tables[3].TableName = "Accounting";
            ret.Tables[4].TableName = "AccountingList";

            DataTable dtGoods = ret.Tables[1];
            Dictionary<string, string> goodsSizeClass = new Dictionary<string, string>();
            string sSql = "SELECT Size_Class FROM Goods WHERE Goods_No = @Goods_No";
            // If ArrivalGoods has no Size_Class column, the column is added and filled from Goods
            // using each row's goodsId. The dictionary caches one lookup per goods, so ten rows
            // covering three goods make three queries.
            if (!dtGoods.Columns.Contains("Size_Class"))
            {
                dtGoods.Columns.Add("Size_Class", typeof(string));
                foreach (DataRow row in dtGoods.Rows)
                {
                    string goods_no = DataConvert.ToString(row["goodsId"]);
                    string size_class = string.Empty;
                    if (goodsSizeClass.ContainsKey(goods_no))
                    {
                        size_class = goodsSizeClass[goods_no];
                    }
                    else
                    {
                        DataAccess.CommandStruct goodsComm = new DataAccess.CommandStruct();
                        goodsComm.CommandText = sSql;
                        goodsComm.CommandType = CommandType.Text;
                        goodsComm.Parameters = new IDataParameter[1];
                        goodsComm.Parameters[0] = da.AddParameter("@Goods_No", DataAccess.DataType.String);
                        goodsComm.Parameters[0].Value = goods_no ?? string.Empty;
                        object obj = da.ExecuteScalar(goodsComm);
                        size_class = DataConvert.ToString(obj).Trim();
                        // A goods with no Goods row is cached with '' as well, so it is queried
                        // only once.
                        goodsSizeClass.Add(goods_no, size_class);
                    }
                    row["Size_Class"] = size_class;
                }
                // AcceptChanges marks the filled values as unchanged, so they do not show up as
                // edits in later update code.
                dtGoods.AcceptChanges();
            }
            return ret;
        }

        /// <summary>
        /// 获得给定货品集的规格数据集
        /// </summary>
        /// <param name="dsGoods">条形码明细</param>
        /// <returns>条形码组合标</returns>
        /// <remarks>
        /// 返回数据集 有效
        /// </remarks>
        public static DataSet GetDictSize(DataSet dsGoods)
        {
            // Returns DictSize rows ordered by Size_Class and DisplayIndex. When dsGoods is given,
            // only the size classes used by the goods in its first table (matched on Goods_No) are
            // returned. When it is null, the whole dictionary is returned.
            DataSet ret = null;
            //创建数据库连接
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                string srcTable = string.Empty;
                if (dsGoods != null)
                    srcTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);

                StringBuilder strSql = new StringBuilder();
                strSql.Length = 0;
                // DISTINCT removes the duplicates the Goods join produces when many goods share
                // one size class.
                strSql.AppendLine(" SELECT DISTINCT A.* ");
                strSql.AppendLine(" FROM DictSize A ");
                // The Goods join and the EXISTS filter are written together, because the filter
                // refers to alias G.
                if (srcTable.Length > 0)
                    strSql.AppendLine(" INNER JOIN Goods G ON A.Size_Class = G.Size_Class");
                strSql.AppendLine(" WHERE 1 = 1 ");
                if (!string.IsNullOrEmpty(srcTable))
                    strSql.AppendLine("   AND EXISTS( SELECT 1 FROM [" + srcTable + "] WHERE Goods_No = G.Goods_No )");
                strSql.AppendLine(" ORDER BY A.Size_Class, A.DisplayIndex");

                DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                ret = db.ExecuteDataSet(cmd);
                // The result table is named DictSize for callers that look it up by name.
                ret.Tables[0].TableName = "DictSize";
            }
            return ret;
        }

        /// <summary>
        /// 检查货品有没有出现在单据中
        /// </summary>
        /// <param name="goods_No">内部货号</param>
        /// <returns>Bool数据</returns>
        public static bool CheckExistsGoodsOfBill(string goods_No)
        {
            // When the DeleteCheckExistsOfBillList table exists, its rows drive the check through
            // CheckBasicFiles; otherwise the stored procedure decides.
            if (ExistTable("DeleteCheckExistsOfBillList"))
            {
                return CheckBasicFiles("Goods", goods_No);
            }
            else
            {
                Database db = DatabaseService.NewDatabase();
                DbCommand cmd = db.GetStoredProcCommand("p_CheckExistsGoodsOfBill");
                // CommandTimeout is in seconds, so this call may run for up to 3000 seconds.
                cmd.CommandTimeout = 3000;
                db.AddInParameter(cmd, "Goods_No", DbType.AnsiString, goods_No);
                db.AddOutParameter(cmd, "IsExistsGoodsOfBill", DbType.Int32, 10);
                db.ExecuteNonQuery(cmd);

                object v = db.GetParameterValue(cmd, "IsExistsGoodsOfBill");

                // Any non-zero output means the goods appears in some bill.
                return DataConvert.ToInt(v) != 0;
            }
        }

        /// <summary>
        /// 检查渠道有没有出现在单据中
        /// </summary>
        /// <param name="customer_id">渠道id号</param>
        /// <returns>Bool数据</returns>
        public static bool CheckExistsCustomerOfBill(string customer_id)
        {
            // Same choice as the goods check: the configuration table when present, otherwise
            // p_CheckExistsCustomerOfBill.
            if (ExistTable("DeleteCheckExistsOfBillList"))
            {
                return CheckBasicFiles("Customer", customer_id);
            }
            else
            {
                Database db = DatabaseService.NewDatabase();
                DbCommand cmd = db.GetStoredProcCommand("p_CheckExistsCustomerOfBill");
                db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customer_id);
                db.AddOutParameter(cmd, "IsExistsCustomerOfBill", DbType.Int32, 10);
                db.ExecuteNonQuery(cmd);

                object v = db.GetParameterValue(cmd, "IsExistsCustomerOfBill");

                // Any non-zero output means the customer appears in some bill.
                return DataConvert.ToInt(v) != 0;
            }
        }

        /// <summary>
        /// 检查配送中心有没有出现在单据中
        /// </summary>
        /// <param name="warehouse_no">配送中心号</param>
        /// <returns>Bool数据</returns>
        public static bool CheckExistsWarehouseOfBill(string warehouse_no)
        {
            // Same choice for warehouses: the configuration table when present, otherwise
            // p_CheckExistsWarehouseOfBill.
            if (ExistTable("DeleteCheckExistsOfBillList"))
            {
                return CheckBasicFiles("Warehouse", warehouse_no);
            }
            else
            {
                Database db = DatabaseService.NewDatabase();
                DbCommand cmd = db.GetStoredProcCommand("p_CheckExistsWarehouseOfBill");
                db.AddInParameter(cmd, "Warehouse_No", DbType.AnsiString, warehouse_no);
                db.AddOutParameter(cmd, "IsExistsWarehouseOfBill", DbType.Int32, 10);
                db.ExecuteNonQuery(cmd);

                object v = db.GetParameterValue(cmd, "IsExistsWarehouseOfBill");

                return DataConvert.ToInt(v) != 0;
            }
        }


        #region 删除数据前检查所有包含该编码的数据表

        /// <summary>
        /// 检查服务器端是否存在指定表名的表
        /// </summary>
        /// <param name="tableName">指定的表名</param>
        /// <returns>存在返回true; 不存在返回false</returns>
        public static bool ExistTable(string tableName)
        {
            // Matches any sysobjects row with that name, not only tables. Exactly one match is
            // required, so a name shared by objects in several schemas gives false.
            Database db = DatabaseService.NewDatabase();
            StringBuilder strSql = new StringBuilder();

            strSql.AppendLine("SELECT COUNT(1) FROM sysobjects WHERE NAME = @TableName");

            DbCommand sqlCmd = db.GetSqlStringCommand(strSql.ToString());
            db.AddInParameter(sqlCmd, "TableName", DbType.AnsiString, tableName);
            int existsCount = Torvoza.Core.ConvertService.ConvertToInt(db.ExecuteScalar(sqlCmd));
            if (existsCount == 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 检查货品/渠道/配送中心/货队/员工/客户/渠道分组/配送中心分组/指定表有没有
        /// </summary>
        /// <param name="ModuleID">模块</param>
        /// <param name="BillID">查询字段</param>
        /// <returns>Bool数据</returns>
        public static bool CheckBasicFiles(string ModuleID, string BillID)
        {
            // Maps ModuleID to the default key column. An unknown module gets '' and the method
            // then returns false without querying any bill table.
            string fieldName = string.Empty;
            switch (ModuleID)
            {
                case "Warehouse":
                    fieldName = "Warehouse_No";
                    break;
                case "Customer":
                    fieldName = "Customer_ID";
                    break;
                case "Supply":
                    fieldName = "Supply_No";
                    break;
                case "Goods":
                    fieldName = "Goods_No";
                    break;
                case "VIP":
                    fieldName = "VIP";
                    break;
                case "Company":
                    fieldName = "Company_ID";
                    break;
                case "BuisnessMan":
                    fieldName = "BuisnessManID";
                    break;
                default:
                    fieldName = "";
                    break;
            }
            Database db = DatabaseService.NewDatabase();
            StringBuilder strSql = new StringBuilder();
            strSql.Length = 0;
            // Each DeleteCheckExistsOfBillList row of this type names a table that may reference
            // the record, and may name its own column.
            strSql.Append("SELECT Type, TableName, FieldName FROM DeleteCheckExistsOfBillList WHERE Type = @Type");

            DbCommand command = db.GetSqlStringCommand(strSql.ToString());
            db.AddInParameter(command, "Type", DbType.AnsiString, ModuleID ?? string.Empty);
            DataTable dt = db.ExecuteDataSet(command).Tables[0];
            string baseFieldName = fieldName;

            //检查是否有数据被该单引用
            if (dt != null && !string.IsNullOrEmpty(fieldName))
            {
                foreach (DataRow row in dt.Rows)
                {
                    // The default column is restored for every row, so one row's override does not
                    // carry over to the next.
                    fieldName = baseFieldName;
                    if (!string.IsNullOrEmpty(row["FieldName"].ToString()))
                        fieldName = row["FieldName"].ToString();

                    strSql.Length = 0;
                    // The column name is inserted without brackets and the value is passed as
                    // @BillID. The loop stops at the first table with a match, so the remaining
                    // tables are not queried.
                    strSql.AppendFormat("SELECT COUNT(1) FROM [{0}] WHERE {1} = @BillID", ConvertService.ConvertToString(row["TableName"]), fieldName);
                    command = db.GetSqlStringCommand(strSql.ToString());
                    db.AddInParameter(command, "BillID", DbType.AnsiString, BillID ?? string.Empty);
                    int existnum = Torvoza.Core.ConvertService.ConvertToInt(db.ExecuteScalar(command));
                    if (existnum >= 1)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 检查引用单据
        /// </summary>
        /// <param name="ModuleID">模块ID</param>
        /// <param name="BillID">单据号</param>
        /// <returns></returns>
        public static DataSet CheckBasicQuote(string ModuleID, string BillID)
        {
            // Works like CheckBasicFiles but collects every referencing bill instead of stopping
            // at the first. For each configured table, DocumentTypeSQL builds a query that returns
            // the bill kind, number and date. All rows are gathered into one table with columns
            // Sort, ID and Date.
            string fieldName = string.Empty;
            DataSet ds = new DataSet();
            switch (ModuleID)
            {
                case "Warehouse":
                    fieldName = "Warehouse_No";
                    break;
                case "Customer":
                    fieldName = "Customer_ID";
                    break;
                case "Supply":
                    fieldName = "Supply_No";
                    break;
                case "Goods":
                    fieldName = "Goods_No";
                    break;
                case "VIP":
                    fieldName = "VIP";
                    break;
                case "Company":
                    fieldName = "Company_ID";
                    break;
                case "BuisnessMan":
                    fieldName = "BuisnessManID";
                    break;
                default:
                    fieldName = "";
                    break;
            }
            // All three result columns are strings, so dates are stored as text.
            DataTable dtOld = new DataTable();
            dtOld.Columns.Add("Sort", System.Type.GetType("System.String"));
            dtOld.Columns.Add("ID", System.Type.GetType("System.String"));
            dtOld.Columns.Add("Date", System.Type.GetType("System.String"));

            Database db = DatabaseService.NewDatabase();
            StringBuilder strSql = new StringBuilder();
            strSql.Length = 0;
            strSql.Append("SELECT Type, TableName, FieldName FROM DeleteCheckExistsOfBillList WHERE Type = @Type");

            DbCommand command = db.GetSqlStringCommand(strSql.ToString());
            db.AddInParameter(command, "Type", DbType.AnsiString, ModuleID ?? string.Empty);
            DataTable dt = db.ExecuteDataSet(command).Tables[0];
            string baseFieldName = fieldName;

            //检查是否有数据被该单引用
            if (dt != null && !string.IsNullOrEmpty(fieldName))
            {
                foreach (DataRow row in dt.Rows)
                {
                    fieldName = baseFieldName;
                    if (!string.IsNullOrEmpty(row["FieldName"].ToString()))
                        fieldName = row["FieldName"].ToString();

                    string strDocumentType = ConvertService.ConvertToString(row["TableName"]);
                    string sbSQL = DocumentTypeSQL(strDocumentType, fieldName, BillID);
                    // Tables that DocumentTypeSQL does not know yield '' and are skipped.
                    if (sbSQL != "")
                    {
                        strSql.Length = 0;
                        strSql.AppendLine(sbSQL);
                        command = db.GetSqlStringCommand(strSql.ToString());
                        DataTable reData = db.ExecuteDataSet(command).Tables[0];
                        foreach (DataRow reRow in reData.Rows)
                        {
                            DataRow newRow = dtOld.NewRow();
                            newRow["Sort"] = reRow["Sort"];
                            newRow["ID"] = reRow["ID"];
                            // The query's Times column is copied into the result's Date column.
                            newRow["Date"] = reRow["Times"];
                            dtOld.Rows.Add(newRow);
                        }
                    }
                }
            }
            ds.Tables.Add(dtOld);
            return ds;
        }
        /// <summary>
        /// 各种单据查询语句
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="BILLID">单据编号名</param>
        /// <param name="BillID">单据编号</param>
        /// <returns></returns>
        public static string DocumentTypeSQL(string TableName, string BILLID, string BillID)
        {
            // Builds a query for one bill table that returns the bill kind label as Sort, the bill
            // number as ID and the bill date as Times, for rows where column BILLID equals BillID.
            // Detail tables are left-joined to their header table to fetch the date.
            string sqlStr = string.Empty;
            // The value is inlined as a literal, so single quotes are doubled: A'1 becomes 'A''1'.
            if (!string.IsNullOrEmpty(BillID)) BillID = BillID.Replace("'", "''");
            switch (TableName)
            {
                //厂家到货通知单
                case "Arrival":
                    sqlStr = string.Format("SELECT '厂家到货通知单' as Sort, ArrivalID as ID,esti_Date as Times FROM [{0}] WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                case "ArrivalGoods":
                    sqlStr = string.Format("SELECT '厂家到货通知单' as Sort, A.ArrivalID as ID,B.esti_Date as Times FROM {0} A LEFT JOIN  Arrival B on A.ArrivalID=B.ArrivalID WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                //保留盈亏与损溢单
                case "Balance":
                    sqlStr = string.Format("SELECT  '损益单' as Sort, BalanceID as ID,Balance_Date as Times FROM [{0}] WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                case "BalanceGoods":
                    sqlStr = string.Format("select '损益单' as Sort, A.BalanceID AS ID,B.Balance_Date AS Times from {0} A left join Balance B on  A.BalanceID=B.BalanceID WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                //零售单
                case "Check":
                    sqlStr = string.Format("SELECT '店铺自营零售单' as Sort, CheckID as ID,CheckDate as Times FROM [{0}] WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                case "CheckGoods":
                    sqlStr = string.Format("SELECT '店铺自营零售单' as Sort, A.CheckID as ID,B.CheckDate as Times from {0} A left join [Check] B on  A.CheckID=B.CheckID WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                case "CheckL":
                    sqlStr = string.Format("SELECT '店铺加盟零售单 ' as Sort, CheckID as ID,CheckDate as Times FROM [{0}] WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                case "CheckLGoods":
                    sqlStr = string.Format("SELECT '店铺加盟零售单' as Sort, A.CheckID as ID,B.CheckDate as Times from {0} A left join [CheckL] B on  A.CheckID=B.CheckID WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                //出货单
                case "Delivery":
                    sqlStr = string.Format("SELECT '仓库出货单' as Sort, DeliveryID as ID,Delivery_Date as Times FROM [{0}] WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                case "DeliveryGoods":
                    sqlStr = string.Format("SELECT '仓库出货单' as Sort, A.DeliveryID as ID,B.Delivery_Date as Times from {0} A left join Delivery B on  A.DeliveryID=B.DeliveryID WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                //积分转卡
                case "IntegralTurnCard":
                    sqlStr = string.Format("SELECT '积分转卡' as Sort, IntegralTurnCardID as ID,IntegralTurnCard_Date as Times FROM [{0}] WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                //订货单
                case "Orders":
                    sqlStr = string.Format("SELECT '订货单' as Sort, OrderID as ID,Order_Date as Times FROM [{0}] WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                case "OrderGoods":
                    sqlStr = string.Format("SELECT '订货单' as Sort, A.OrderID as ID,B.Order_Date as Times from {0} A left join Orders B on  A.OrderID=B.OrderID WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                //盘点单
                case "PdStock":
                    sqlStr = string.Format("SELECT '盘点单' as Sort, PdStockID as ID,PdStock_Date as Times FROM [{0}] WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                case "PdStockGoods":
                    sqlStr = string.Format("SELECT '盘点单' as Sort, A.PdStockID as ID,B.PdStock_Date as Times from {0} A left join PdStock B on  A.PdStockID=B.PdStockID WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;

                //采购单
                case "Purchase":
                    sqlStr = string.Format("SELECT '采购单' as Sort, Purchase_ID as ID,Purch_Date as Times FROM [{0}] WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                case "PurchaseGoods":
                    sqlStr = string.Format("SELECT '采购单' as Sort, A.Purchase_ID as ID,B.Purch_Date as Times from {0} A left join Purchase B on  A.Purchase_ID=B.Purchase_ID WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                //手工单
                case "PuReceipt":
                    sqlStr = string.Format("SELECT '仓库收货单' as Sort, PureceiptID as ID,Receipt_Date as Times FROM [{0}] WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                case "PuReceiptGoods":
                    sqlStr = string.Format("SELECT '仓库收货单' as Sort, A.PuReceiptID as ID,B.Receipt_Date as Times from {0} A left join PuReceipt B on  A.PuReceiptID=B.PureceiptID WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                //金额转卡
                case "RechargeTurnCard":
                    sqlStr = string.Format("SELECT '金额转卡' as Sort, RechargeTurnCardID as ID,RechargeTurnCard_Date as Times FROM [{0}] WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                //店铺收货单
                case "ShopTin":
                    sqlStr = string.Format("SELECT '店铺收货单' as Sort, ShopTinID as ID,Tin_Date as Times FROM [{0}] WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                case "ShopTinGoods":
                    sqlStr = string.Format("SELECT '店铺收货单' as Sort, A.ShopTinID as ID,B.Tin_Date as Times from ShopTinGoods A left join ShopTin B on  A.ShopTinID=B.ShopTinID WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                //积分充值
                case "VipAddIntegral":
                    sqlStr = string.Format("SELECT '积分充值' as Sort, VipAddIntegralID as ID,VipAddIntegral_Date as Times FROM [{0}] WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                //金额充值
                case "VIPAddValue":
                    sqlStr = string.Format("SELECT '金额充值' as Sort, VIPAddValueID as ID,VIPAddValue_Date as Times FROM [{0}] WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                //金额转存
                case "VIPAmountHis":
                    // For the VIP history tables, the member number serves as ID and SaveDate as
                    // the date.
                    sqlStr = string.Format("SELECT '金额转存' as Sort, VIP as ID,SaveDate as Times FROM [{0}] WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                //积分转存
                case "VIPIntegralHis":
                    sqlStr = string.Format("SELECT '积分转存' as Sort, VIP as ID,SaveDate as Times FROM [{0}] WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                //回款单
                case "Payment":
                    sqlStr = string.Format("SELECT '回款单' as Sort, Payment_No as ID,Received_Date as Times FROM [{0}] WHERE {1} = '{2}'", TableName, BILLID, BillID);
                    break;
                // An unknown table gives '', which callers treat as nothing to query.
                default:
                    sqlStr = "";
                    break;
            }
            return sqlStr;
        }

        /// <summary>
        /// 检查某个厂家是否被交易单据引用
        /// </summary>
        /// <param name="supply_No">厂家代号</param>
        /// <returns>Bool数据</returns>
        public static bool CheckExistsSupplyOfBill(string supply_No)
        {
            // The configuration table is used when present; otherwise p_CheckExistsSupplyOfBill
            // decides.
            if (ExistTable("DeleteCheckExistsOfBillList"))
            {
                return CheckBasicFiles("Supply", supply_No);
            }
            else
            {
                Database db = DatabaseService.NewDatabase();
                DbCommand cmd = db.GetStoredProcCommand("p_CheckExistsSupplyOfBill");
                db.AddInParameter(cmd, "Supply_No", DbType.AnsiString, supply_No);
                db.AddOutParameter(cmd, "IsExistsSupplyOfBill", DbType.Int32, 10);
                db.ExecuteNonQuery(cmd);

                object v = db.GetParameterValue(cmd, "IsExistsSupplyOfBill");

                return DataConvert.ToInt(v) != 0;
            }
        }

        /// <summary>
        /// 检查货架/布局规范有没有出现在单据中
        /// </summary>
        /// <param name="boxType">货架/布局规范</param>
        /// <returns>Bool数据</returns>
        public static bool CheckExistsBoxTypeOfBill(string boxType)
        {
            // Has no configuration-table path; the procedure always decides, and any non-zero
            // output means the box type is in use.
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetStoredProcCommand("p_CheckExistsBoxTypeOfBill");
            db.AddInParameter(cmd, "BoxType", DbType.AnsiString, boxType);
            db.AddOutParameter(cmd, "IsExistsBoxTypeOfBill", DbType.Int32, 10);
            db.ExecuteNonQuery(cmd);

            object v = db.GetParameterValue(cmd, "IsExistsBoxTypeOfBill");

            return DataConvert.ToInt(v) != 0;
        }


        /// <summary>
        /// 检查某个公司有没有出现在单据中
        /// </summary>
        /// <param name="company_ID">公司ID</param>
        /// <returns>有没有出现在所有单据的布尔值</returns>
        public static bool CheckExistsCompanyOfBill(string company_ID)
        {
            // The configuration table is used when present; otherwise p_CheckExistsCompanyOfBill
            // decides.
            if (ExistTable("DeleteCheckExistsOfBillList"))
            {
                return CheckBasicFiles("Company", company_ID);
            }
            else
            {
                Database db = DatabaseService.NewDatabase();
                DbCommand cmd = db.GetStoredProcCommand("p_CheckExistsCompanyOfBill");
                db.AddInParameter(cmd, "Company_ID", DbType.AnsiString, company_ID);
                db.AddOutParameter(cmd, "IsExistsCompanyOfBill", DbType.Int32, 10);
                db.ExecuteNonQuery(cmd);

                object v = db.GetParameterValue(cmd, "IsExistsCompanyOfBill");

                return DataConvert.ToInt(v) != 0;
            }
        }

        /// <summary>
        /// 检查某个VIP会员有没有出现在单据中
        /// </summary>
        /// <param name="vip">VIPID</param>
        /// <returns>有没有出现在所有单据的布尔值</returns>
        public static bool CheckExistsVipOfBill(string vip)
        {
            // The configuration table is used when present; otherwise p_CheckExistsVipOfBill
            // decides.
            if (ExistTable("DeleteCheckExistsOfBillList"))
            {
                return CheckBasicFiles("VIP", vip);
            }
            else
            {
                Database db = DatabaseService.NewDatabase();
                DbCommand cmd = db.GetStoredProcCommand("p_CheckExistsVipOfBill");
                db.AddInParameter(cmd, "Vip", DbType.AnsiString, vip);
                db.AddOutParameter(cmd, "IsExistsVipOfBill", DbType.Int32, 10);
                db.ExecuteNonQuery(cmd);

                object v = db.GetParameterValue(cmd, "IsExistsVipOfBill");

                return DataConvert.ToInt(v) != 0;
            }
        }

        /// <summary>
        /// 检查某个业务员有没有出现在单据中
        /// </summary>
        /// <param name="BuisnessManID">业务员ID</param>
        /// <returns>有没有出现在所有单据的布尔值</returns>
        public static bool CheckExistsBuisnessManOfBill(string BuisnessManID)
        {
            // Without the configuration table there is no procedure to ask, and the result is
            // false.
            if (ExistTable("DeleteCheckExistsOfBillList"))
            {
                return CheckBasicFiles("BuisnessMan", BuisnessManID);
            }
            else
                return false;
        }


        /// <summary>
        /// 检查某个VIP等级有没有出现在单据中
        /// </summary>
        /// <param name="vipGrade">VIPGrade</param>
        /// <returns>有没有出现在所有单据的布尔值</returns>
        public static bool CheckExistsVipGradeOfBill(string vipGrade)
        {
            // Has no configuration-table path; p_CheckExistsVipGradeOfBill always decides.
            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetStoredProcCommand("p_CheckExistsVipGradeOfBill");
            db.AddInParameter(cmd, "VipGrade", DbType.AnsiString, vipGrade);
            db.AddOutParameter(cmd, "IsExistsVipGradeOfBill", DbType.Int32, 10);
            db.ExecuteNonQuery(cmd);

            object v = db.GetParameterValue(cmd, "IsExistsVipGradeOfBill");

            return DataConvert.ToInt(v) != 0;
        }

        #endregion

        /// <summary>
        /// 检查是否有引用某个字段的内容
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="fieldName">改动字段名</param>
        /// <param name="value">处理后的字段值</param>
        /// <returns>bool</returns>
        public static bool CheckReferenceFieldContent(string tableName, string fieldName, object value)
        {
            // True when any row of tableName has fieldName equal to value. The value is sent as an
            // ANSI string parameter whatever its .NET type.
            Database db = DatabaseService.NewDatabase();
            string sSql = string.Format("SELECT COUNT(*) FROM [{0}] WHERE [{1}] = @Content", tableName, fieldName);
            DbCommand cmd = db.GetSqlStringCommand(sSql);
            db.AddInParameter(cmd, "Content", DbType.AnsiString, value);
            object obj = db.ExecuteScalar(cmd);
            int n = DataConvert.ToInt(obj);
            if (n > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 获取商品POP标签的打印数据集
        /// </summary>
        /// <param name="goods_No">内部货号(必填）</param>
        /// <param name="colorId">颜色ID(必填）</param>
        /// <param name="sLong">1男款 2女款(必填）</param>
        /// <param name="pmSizeName">货架/布局规范(必填）</param>
        /// <returns>数据集</returns>
        public static DataSet GetPmData(string goods_No, string colorId, string sLong, string pmSizeName)
        {
            // Returns two result tables from one batch. GoodsColorLong holds the goods, colour and
            // length row from vGoodsColorLong with the goods' UnitPrice as DpPrice. DictBoxDetail
            // holds the rows of the given box type. The Long filter is written only when sLong is
            // given, but @Long is always supplied.
            DataSet ret = null;
            Database db = DatabaseService.NewDatabase();

            StringBuilder strSql = new StringBuilder();
            strSql.Length = 0;
            strSql.AppendLine(" SELECT A.Goods_No, G.Goods_Name, G.Size_Class, A.ColorID, A.Color, A.Long, G.UnitPrice As DpPrice");
            strSql.AppendLine(" FROM vGoodsColorLong A");
            strSql.AppendLine("      INNER JOIN Goods G ON A.Goods_No = G.Goods_No");
            strSql.AppendLine(" WHERE 1 = 1 ");
            strSql.AppendLine("   AND A.Goods_No = @Goods_No ");
            strSql.AppendLine("   AND A.ColorID = @ColorID ");
            if (!string.IsNullOrEmpty(sLong))
                strSql.AppendLine("   AND A.Long = @Long");
            strSql.AppendLine();

            strSql.AppendLine(" SELECT * ");
            strSql.AppendLine(" FROM DictBoxDetail ");
            strSql.AppendLine(" WHERE BoxType = @BoxType");

            DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
            db.AddInParameter(cmd, "Goods_No", DbType.AnsiString, goods_No);
            db.AddInParameter(cmd, "ColorID", DbType.AnsiString, colorId);
            db.AddInParameter(cmd, "Long", DbType.AnsiString, sLong);
            db.AddInParameter(cmd, "BoxType", DbType.AnsiString, pmSizeName);

            ret = db.ExecuteDataSet(cmd);
            // Both result tables are named for callers that look them up by name.
            ret.Tables[0].TableName = "GoodsColorLong";
            ret.Tables[1].TableName = "DictBoxDetail";

            return ret;
        }
        /// <summary>
        /// 横向转纵向（单据）
        /// </summary>
        /// <param name="da">数据库连接对象</param>
        /// <param name="oldTableName">旧表名</param>
        /// <param name="newTableName">新表名</param>
        public static void GetColDataFromSize(DataAccess da, string oldTableName, string newTableName)
        {
            // Runs p_GetColDataFromSize with the two table names; the procedure reads oldTableName
            // (horizontal) and fills newTableName (vertical). Only names are passed, not data.
            List<IDbDataParameter> lists = new List<IDbDataParameter>();
            IDbDataParameter db = da.AddParameter("@RowTable", DataAccess.DataType.String);
            db.Value = oldTableName;
            lists.Add(db);
            db = da.AddParameter("@ColTable", DataAccess.DataType.String);
            db.Value = newTableName;
            lists.Add(db);
            DataAccess.CommandStruct Comm = new DataAccess.CommandStruct();
            Comm.CommandText = "p_GetColDataFromSize";
            Comm.CommandType = CommandType.StoredProcedure;
            IDataParameter[] pars = lists.ToArray();
            Comm.Parameters = pars;
            da.ExecuteNonQuery(Comm);
        }

        /// <summary>
        /// 横向转纵向（单据）
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="oldTableName">旧表名</param>
        /// <param name="newTableName">新表名</param>
        public static void GetColDataFromSize(Database db, DbConnection conn,
                                      string oldTableName, string newTableName)
        {
            DbCommand cmd = db.GetStoredProcCommand("p_GetColDataFromSize");
            db.AddInParameter(cmd, "RowTable", DbType.AnsiString, oldTableName);
            db.AddInParameter(cmd, "ColTable", DbType.AnsiString, newTableName);
            cmd.Connection = conn;
            // CommandTimeout is in seconds; this overload sets a very long limit, while the others
            // keep the default.
            cmd.CommandTimeout = 60000;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 横向转纵向（单据）
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="trans">单据连接事务</param>
        /// <param name="oldTableName">旧表名</param>
        /// <param name="newTableName">新表名</param>
        public static void GetColDataFromSize(Database db, DbConnection conn, DbTransaction trans,
                                      string oldTableName, string newTableName)
        {
            DbCommand cmd = db.GetStoredProcCommand("p_GetColDataFromSize");
            db.AddInParameter(cmd, "RowTable", DbType.AnsiString, oldTableName);
            db.AddInParameter(cmd, "ColTable", DbType.AnsiString, newTableName);
            cmd.Connection = conn;
            // The transaction is attached only when given, so this overload also serves callers
            // without one.
            if (trans != null) cmd.Transaction = trans;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 根据单据货品明细表更新单据数量和金额
        /// </summary>
        /// <param name="da">数据库连接对象</param>
        /// <param name="billTableName">单据表名</param>
        /// <param name="billGoodsTableName">单据货品明细表名</param>
        /// <param name="billIDName">单据号名</param>
        /// <param name="filterTable">筛选过滤表</param>
        /// <param name="quantityFieldName">数量列名</param>
        /// <param name="priceFieldName">价格列名</param>
        public static void UpdateBillQuantityAndAmount(DataAccess da, string billTableName, string billGoodsTableName, string billIDName, string filterTable, string quantityFieldName, string priceFieldName)
        {
            // Builds the header-totals UPDATE with GetUpdateQuantityAndAmountSQL and executes it
            // through DataAccess.
            string sSql = GetUpdateQuantityAndAmountSQL(billTableName, billGoodsTableName, billIDName, filterTable, quantityFieldName, priceFieldName);
            da.ExecuteNonQuery(sSql);
        }

        /// <summary>
        /// 根据单据货品明细表更新单据数量
        /// </summary>
        /// <param name="da">数据库连接对象</param>
        /// <param name="billTableName">单据表名</param>
        /// <param name="billGoodsTableName">单据货品明细表名</param>
        /// <param name="billIDName">单据号名</param>
        /// <param name="filterTable">筛选过滤表</param>
        public static void UpdateBillQuantity(DataAccess da, string billTableName, string billGoodsTableName, string billIDName, string filterTable)
        {
            // An empty quantity column name makes the SQL builder default to 'Quantity'.
            string sSql = GetUpdateQuantitySQL(billTableName, billGoodsTableName, billIDName, filterTable, string.Empty);
            da.ExecuteNonQuery(sSql);
        }

        /// <summary>
        /// 根据单据货品明细表更新单据数量和金额
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="billTableName">单据表名</param>
        /// <param name="billGoodsTableName">单据货品明细表名</param>
        /// <param name="billIDName">单据号名</param>
        /// <param name="filterTable">筛选过滤表</param>
        /// <param name="quantityFieldName">数量列名</param>
        /// <param name="priceFieldName">价格列名</param>
        public static void UpdateBillQuantityAndAmount(Database db, DbConnection conn, string billTableName, string billGoodsTableName, string billIDName, string filterTable, string quantityFieldName, string priceFieldName)
        {
            // Same UPDATE, executed on the caller's open connection without a transaction.
            string sSql = GetUpdateQuantityAndAmountSQL(billTableName, billGoodsTableName, billIDName, filterTable, quantityFieldName, priceFieldName);
            DbCommand cmd = db.GetSqlStringCommand(sSql);
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 根据单据货品明细表更新单据数量
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="billTableName">单据表名</param>
        /// <param name="billGoodsTableName">单据货品明细表名</param>
        /// <param name="billIDName">单据号名</param>
        /// <param name="filterTable">筛选过滤表</param>
        public static void UpdateBillQuantity(Database db, DbConnection conn, string billTableName, string billGoodsTableName, string billIDName, string filterTable)
        {
            // Quantity-only UPDATE, executed on the caller's open connection.
            string sSql = GetUpdateQuantitySQL(billTableName, billGoodsTableName, billIDName, filterTable, string.Empty);
            DbCommand cmd = db.GetSqlStringCommand(sSql);
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 根据单据货品明细表更新单据数量
        /// </summary>
        /// <param name="da">数据库连接对象</param>
        /// <param name="billTableName">单据表名</param>
        /// <param name="billGoodsTableName">单据货品明细表名</param>
        /// <param name="billIDName">单据号名</param>
        /// <param name="filterTable">筛选过滤表</param>
        /// <param name="quantityFieldName">数量列名</param>
        public static void UpdateBillQuantity(DataAccess da, string billTableName, string billGoodsTableName, string billIDName, string filterTable, string quantityFieldName)
        {
            // Quantity-only UPDATE that writes the header total to a chosen column.
            string sSql = GetUpdateQuantitySQL(billTableName, billGoodsTableName, billIDName, filterTable, quantityFieldName);
            da.ExecuteNonQuery(sSql);
        }

        /// <summary>
        /// 根据单据货品明细表更新单据数量
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="billTableName">单据表名</param>
        /// <param name="billGoodsTableName">单据货品明细表名</param>
        /// <param name="billIDName">单据号名</param>
        /// <param name="filterTable">筛选过滤表</param>
        /// <param name="quantityFieldName">数量列名</param>
        public static void UpdateBillQuantity(Database db, DbConnection conn, string billTableName, string billGoodsTableName, string billIDName, string filterTable, string quantityFieldName)
        {
            // Quantity-only UPDATE that writes the chosen column, on the caller's connection.
            string sSql = GetUpdateQuantitySQL(billTableName, billGoodsTableName, billIDName, filterTable, quantityFieldName);
            DbCommand cmd = db.GetSqlStringCommand(sSql);
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
        }


        /// <summary>
        /// 根据单据货品明细表生成更新单据数量和金额的SQL
        /// </summary>
        /// <param name="billTableName">单据表名</param>
        /// <param name="billGoodsTableName">单据货品明细表名</param>
        /// <param name="billIDName">单据号名</param>
        /// <param name="filterTable">筛选过滤表</param>
        /// <param name="quantityFieldName">数量列名</param>
        /// <param name="priceFieldName">价格列名</param>
        private static string GetUpdateQuantityAndAmountSQL(string billTableName, string billGoodsTableName, string billIDName, string filterTable, string quantityFieldName, string priceFieldName)
        {
            // Builds an UPDATE that sets each bill header's quantity column and Amount from the
            // sums of its detail rows. The text is a format template: {0} bill table, {1} bill-ID
            // column, {2} detail table, {3} quantity column, {4} price column.
            StringBuilder strSql = new StringBuilder();
            // An empty quantity column name defaults to 'Quantity'. The detail side is always
            // summed from its own Quantity column.
            if (string.IsNullOrEmpty(quantityFieldName)) quantityFieldName = "Quantity";
            strSql.Length = 0;
            strSql.AppendLine(" UPDATE [{0}] SET {3} = ISNULL(B.Quantity,0),Amount=ISNULL(B.Amount,0)");
            strSql.AppendLine(" FROM [{0}] A");
            strSql.AppendLine("    INNER JOIN (");
            // Amount is SUM(Quantity*price): detail lines of 3 at 10 and 2 at 15 give Quantity 5
            // and Amount 60.
            strSql.AppendLine("        SELECT A.[{1}], SUM(Quantity) As Quantity, SUM(Quantity*{4}) As Amount");
            strSql.AppendLine("        FROM [{2}] A");
            if (!string.IsNullOrEmpty(filterTable))
                strSql.AppendLine("        WHERE EXISTS( SELECT 1 FROM " + filterTable + " WHERE A.[{1}] = [{1}] )");
            strSql.AppendLine("        GROUP BY A.[{1}]");
            // The INNER JOIN updates only bills that have detail rows; a bill with none keeps its
            // previous totals.
            strSql.AppendLine("    ) B ON A.[{1}] = B.[{1}]");
            string sSql = string.Format(strSql.ToString(),
                                        billTableName,
                                        billIDName,
                                        billGoodsTableName,
                                        quantityFieldName,
                                        priceFieldName);
            return sSql;
        }

        /// <summary>
        /// 根据单据货品明细表生成更新单据数量的SQL
        /// </summary>
        /// <param name="billTableName">单据表名</param>
        /// <param name="billGoodsTableName">单据货品明细表名</param>
        /// <param name="billIDName">单据号名</param>
        /// <param name="filterTable">筛选过滤表</param>
        /// <param name="quantityFieldName">数量列名</param>
        private static string GetUpdateQuantitySQL(string billTableName, string billGoodsTableName, string billIDName, string filterTable, string quantityFieldName)
        {
            // Quantity-only version of the template above, with the same placeholders {0} to {3}
            // and the same default column.
            StringBuilder strSql = new StringBuilder();
            if (string.IsNullOrEmpty(quantityFieldName)) quantityFieldName = "Quantity";
            strSql.Length = 0;
            strSql.AppendLine(" UPDATE [{0}] SET {3} = ISNULL(B.Quantity,0)");
            strSql.AppendLine(" FROM [{0}] A");
            strSql.AppendLine("    INNER JOIN (");
            strSql.AppendLine("        SELECT A.[{1}], SUM(Quantity) As Quantity");
            strSql.AppendLine("        FROM [{2}] A");
            if (!string.IsNullOrEmpty(filterTable))
                strSql.AppendLine("        WHERE EXISTS( SELECT 1 FROM " + filterTable + " WHERE A.[{1}] = [{1}] )");
            strSql.AppendLine("        GROUP BY A.[{1}]");
            // Bills without detail rows are not joined and keep their previous quantity.
            strSql.AppendLine("    ) B ON A.[{1}] = B.[{1}]");
            string sSql = string.Format(strSql.ToString(),
                                        billTableName,
                                        billIDName,
                                        billGoodsTableName,
                                        quantityFieldName);
            return sSql;
        }

        /// <summary>
        /// 返回制定时间前该渠道的分户账余额
        /// </summary>
        /// <param name="customer_id">渠道代号</param>
        /// <param name="date">截至时间</param>
        /// <returns>渠道分户账余额</returns>
        public static double GetSubscriptionBalance(string customer_id, DateTime date)
        {
            // Uses a new default database without a connection or transaction.
            return GetSubscriptionBalance(null, null, null, customer_id, date);
        }

        /// <summary>
        /// Reads a customer's subscription balance up to the given date from
        /// pn_GetSubscriptionBalance. With conn, the command runs on it, inside trans when given.
        /// Without conn, the Database executes it. The balance comes back through a Double output
        /// parameter.
        /// </summary>
        public static double GetSubscriptionBalance(Database db, DbConnection conn, DbTransaction trans, string customer_id, DateTime date)
        {
            double subscriptionBalance = 0;
            if (db == null) db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetStoredProcCommand("pn_GetSubscriptionBalance");
            if (conn != null) cmd.Connection = conn;
            if (trans != null) cmd.Transaction = trans;
            db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customer_id);
            // The date is sent as year-month-day text formatted with the invariant culture, so it
            // does not depend on the current culture.
            db.AddInParameter(cmd, "Date", DbType.AnsiString, date.ToString("yyyy-MM-dd", DateTimeFormatInfo.InvariantInfo));
            db.AddOutParameter(cmd, "SubscriptionBalance", DbType.Double, 20);

            if (conn != null) cmd.ExecuteNonQuery();
            else db.ExecuteNonQuery(cmd);

            subscriptionBalance = DataConvert.ToDouble(db.GetParameterValue(cmd, "SubscriptionBalance"));

            return subscriptionBalance;
        }

        /// <summary>
        /// 渠道有没有往下级的交易记录.
        /// </summary>
        /// <param name="customer_id">渠道号</param>
        /// <returns>布尔值</returns>
        public static bool IsNormalCustomerOfSelf(Database db, DbConnection conn, DbTransaction trans, string customer_id)
        {
            // True when the customer is self-run or a counter ('自营','专柜'), has no
            // AccountCustomer_ID of its own, and no other customer names it as AccountCustomer_ID.
            // A customer that does not exist counts 0 and gives false.
            bool ret = false;
            if (db == null) db = DatabaseService.NewDatabase();
            StringBuilder strSql = new StringBuilder();
            strSql.Length = 0;
            strSql.AppendLine(" SELECT COUNT(Customer_ID)");
            strSql.AppendLine(" FROM Customer A");
            strSql.AppendLine(" WHERE Customer_ID = @Customer_ID");
            strSql.AppendLine("   AND Mathod IN ('自营','专柜') ");
            strSql.AppendLine("   AND ISNULL(AccountCustomer_ID,'') = ''");
            strSql.AppendLine("   AND NOT EXISTS( SELECT 1 FROM Customer B");
            strSql.AppendLine("                   WHERE A.Customer_ID = B.AccountCustomer_ID )");
            DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
            db.AddInParameter(cmd, "@Customer_ID", DbType.AnsiString, customer_id);
            if (conn != null) cmd.Connection = conn;
            if (trans != null) cmd.Transaction = trans;
            // Without conn the Database executes the query; with conn it runs on that connection,
            // inside trans when given.
            if (conn == null)
                ret = DataConvert.ToInt(db.ExecuteScalar(cmd)) > 0;
            else
                ret = DataConvert.ToInt(cmd.ExecuteScalar()) > 0;
            return ret;
        }


        /// <summary>
        /// 用一个临时表
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="trans">事务对象</param>
        /// <param name="mainTableName">数据源表</param>
        /// <param name="goodsTableName">货品表</param>
        /// <param name="detailTableName">货品明细表</param>
        /// <param name="mainFieldName">连接字段</param>
        /// <param name="goodsFieldName">连接字段</param>
        /// <param name="mainBillID">单据号</param>
        /// <param name="sizeCount">尺码数</param>
        /// <returns>纵表名</returns>
        public static string GetBillSizeVerticalTable(Database db,
                                                        DbConnection conn,
                                                        DbTransaction trans,
                                                        string mainTableName,
                                                        string goodsTableName,
                                                        string detailTableName,
                                                        string mainFieldName,
                                                        string goodsFieldName,
                                                        string mainBillID,
                                                        int sizeCount)
        {
            // Produces a vertical table (one row per size) of one bill's quantities. First, the
            // bill's rows are summed per Goods_No, ColorID and Long across the size columns S1 to
            // Sn into a horizontal temp table. Then p_GetColDataFromSize turns that into the
            // vertical table, whose name is returned. Neither temp table is dropped here.
            string horTable = GetTempTableName();
            string verTable = GetTempTableName();

            StringBuilder strSql = new StringBuilder();
            // A sizeCount of zero or less means the system maximum from GetMaxSizeCount is used.
            if (!(sizeCount > 0)) sizeCount = GetMaxSizeCount();

            strSql.Length = 0;
            for (int i = 1; i <= sizeCount; i++)
            {
                // For example, sizeCount 2 gives ', SUM(ISNULL(S1,0)) As S1, SUM(ISNULL(S2,0)) As
                // S2'.
                strSql.AppendFormat(", SUM(ISNULL(S{0},0)) As S{0}", i.ToString());
            }
            string strSqlSub = strSql.ToString();

            strSql.Length = 0;
            strSql.AppendLine(" SELECT B.Goods_No , C.ColorID, C.Long" + strSqlSub);
            strSql.AppendLine(" INTO " + horTable);
            strSql.AppendLine(" FROM [" + mainTableName + "] A");
            // mainFieldName joins the header table to the goods table, and goodsFieldName joins
            // the goods table to the detail table. ColorID, Long and the size columns come from
            // the detail table.
            strSql.AppendLine("      INNER JOIN [" + goodsTableName + "] B ON A.[" + mainFieldName + "] = B.[" + mainFieldName + "]");
            strSql.AppendLine("      INNER JOIN [" + detailTableName + "] C ON B.[" + goodsFieldName + "] = C.[" + goodsFieldName + "]");
            strSql.AppendLine(" WHERE A.[" + mainFieldName + "] = @BillID");
            strSql.AppendLine(" GROUP BY B.Goods_No , C.ColorID, C.Long");
            DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
            db.AddInParameter(cmd, "@BillID", DbType.AnsiString, mainBillID);
            cmd.Connection = conn;
            if (trans != null) cmd.Transaction = trans;
            cmd.ExecuteNonQuery();

            // The conversion runs on the same connection and transaction, so it can read the
            // horizontal table just created.
            Generic.GetColDataFromSize(db, conn, trans, horTable, verTable);
            return verTable;
        }

        /// <summary>
        /// 检查指定的存储过程是否存在指定的参数
        /// </summary>
        /// <param name="procName">存储过程名</param>
        /// <param name="param">参数名</param>
        public static bool ExistProcParam(string procName, string param)
        {
            // Counts syscolumns rows named pm that belong to procedure procName, since procedure
            // parameters are listed in syscolumns. Both names are formatted into the text.
            Database db = DatabaseService.NewDatabase();

            string pm = param.Trim();
            // A missing '@' is added, so 'UserNo' and '@UserNo' give the same result.
            if (!pm.StartsWith("@")) pm = "@" + pm;
            return ConvertService.ConvertToInt(db.ExecuteScalar(CommandType.Text,
                        string.Format("SELECT COUNT(1) FROM sysobjects A\r\n\t                                INNER JOIN syscolumns B ON A.id=B.id\r\n                                WHERE OBJECTPROPERTY(A.id, N'IsProcedure') = 1\r\n                                    AND A.id = object_id(N'{0}')\r\n                                    AND B.name='{1}'", procName, pm))) >= 1;
        }

        /// <summary>
        /// 读取文件内容
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns>文件字节数据</returns>
        public static byte[] ReadFile(string fileName)
        {
            // Reads a whole file into memory. FileStream.Read may return fewer bytes than
            // requested, so the loop keeps reading until nothing remains; a 10000-byte file might
            // arrive as 4096 + 4096 + 1808. FileShare.Read lets other readers open the file at the
            // same time. The cast to int limits a single read request to int range.
            FileStream pFileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            long fSize = pFileStream.Length;
            byte[] buffer = new byte[pFileStream.Length];
            int offset = 0;
            //循环读取
            while (fSize > 0)
            {
                // offset advances by the bytes actually read, so each call fills the next part of
                // the buffer.
                int n = pFileStream.Read(buffer, offset, (int)fSize);
                fSize -= n;
                offset += n;
            }
            pFileStream.Close();
            return buffer;
        }

        /// <summary>
        /// 获取该渠道最大渠道账时间
        /// </summary>
        /// <param name="customer_id">渠道号</param>
        /// <returns>DateTime</returns>
        public static DateTime GetMaxCustomerAccountDate(string customer_id)
        {
            // Returns the latest SaveDate in HReceivable for the customer. With no rows MAX
            // returns NULL, and the method returns DateTime.MinValue.
            Database db = DatabaseService.NewDatabase();
            
            string sSql = "SELECT MAX(SaveDate) AS SaveDate FROM HReceivable  WHERE Customer_ID = @Customer_ID";

            DbCommand sqlCmd = db.GetSqlStringCommand(sSql);
            db.AddInParameter(sqlCmd, "Customer_ID", DbType.AnsiString, customer_id);
            
            object value = db.ExecuteScalar(sqlCmd);

            if (value == null) return DateTime.MinValue;
            else if (value == DBNull.Value) return DateTime.MinValue;
            else return DataConvert.ToDateTime(value);
        }

        /// <summary>
        /// 获取该厂家最大厂家账时间
        /// </summary>
        /// <param name="supply_no">厂家号</param>
        /// <returns>DateTime</returns>
        public static DateTime GetMaxSupplyAccountDate(string supply_no)
        {
            // Returns the latest SaveDate in HPayable for the supplier, or DateTime.MinValue when
            // there is none.
            Database db = DatabaseService.NewDatabase();

            string sSql = "SELECT MAX(SaveDate) AS SaveDate FROM HPayable  WHERE Supply_No = @Supply_No";

            DbCommand sqlCmd = db.GetSqlStringCommand(sSql);
            db.AddInParameter(sqlCmd, "Supply_No", DbType.AnsiString, supply_no);

            object value = db.ExecuteScalar(sqlCmd);

            if (value == null) return DateTime.MinValue;
            else if (value == DBNull.Value) return DateTime.MinValue;
            else return DataConvert.ToDateTime(value);
        }

        /// <summary>
        /// 导入 - 检查数据的正确性
        /// </summary>
        /// <param name="dsData">导入数个数据集</param>
        /// <param name="userNo">品牌权限控制开关数据</param>
        /// <returns>每行的检查是否通过, dataset中添加一列Mask-bool值代表检查是否通过</returns>
        /// <remarks>
        /// 0-OKTable数据集
        /// 1-ErrorTable数据集
        /// </remarks>
        public static DataSet CheckValidityOfGoodsColorLongSize(DataSet dsData, string userNo)
        {
            // Validates import rows keyed by Goods_No, ColorID, Long and Size. Distinct key
            // combinations go into a working table, each with a new ID. A series of checks moves
            // failing keys into an error table with a message and deletes them from the working
            // table, so each key is reported only for the first check it fails. The surviving keys
            // are joined back to the source rows as OKTable, and the error rows are returned as
            // ErrorTable.
            DataSet ret = null;
            StringBuilder strSql = new StringBuilder();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                string dataDetail = GetTempTableName();
                string dataDetail2 = GetTempTableName();
                // The first table of dsData must have the four key columns.
                string srcTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);

                strSql.Length = 0;
                // NEWID gives each distinct key an ID, which later DELETEs use to remove keys
                // already moved to the error table.
                strSql.AppendLine(" SELECT NEWID() As ID, Goods_No, ColorID, Long, Size");
                strSql.AppendLine(" INTO " + dataDetail2);
                strSql.AppendLine(" FROM ( SELECT DISTINCT Goods_No, ColorID, Long, Size FROM [" + srcTable + "] ) A");
                DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                strSql.Length = 0;
                // Check 1, unknown goods. This SELECT INTO creates the error table, with
                // ErrorMessage typed as VARCHAR(100) so later messages fit.
                strSql.AppendLine(" SELECT ID, Goods_No, ColorID, Long, Size, CAST('货号不存在' AS VARCHAR(100)) As ErrorMessage");
                strSql.AppendLine(" INTO " + dataDetail);
                strSql.AppendLine(" FROM [" + dataDetail2 + "] A");
                strSql.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM Goods WHERE A.Goods_No = Goods_No )");
                strSql.AppendLine();
                // The DELETE in the same batch removes the IDs just copied, so later checks see
                // only the remaining keys.
                strSql.AppendLine(" DELETE FROM [" + dataDetail2 + "] ");
                strSql.AppendLine(" WHERE EXISTS( SELECT 1 ");
                strSql.AppendLine("               FROM [" + dataDetail + "] ");
                strSql.AppendLine("               WHERE [" + dataDetail2 + "].ID = [" + dataDetail + "].ID )");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                strSql.Length = 0;
                strSql.AppendLine(" INSERT INTO " + dataDetail + "(ID, Goods_No, ColorID, Long, Size, ErrorMessage)");
                // Check 2: the colour is not listed for the goods in vGoodsColor.
                strSql.AppendLine(" SELECT ID, Goods_No, ColorID, Long, Size, '颜色不属于该货号'");
                strSql.AppendLine(" FROM [" + dataDetail2 + "] A");
                strSql.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM vGoodsColor WHERE A.Goods_No = Goods_No AND A.ColorID = ColorID )");
                strSql.AppendLine();
                strSql.AppendLine(" DELETE FROM [" + dataDetail2 + "] ");
                strSql.AppendLine(" WHERE EXISTS( SELECT 1 ");
                strSql.AppendLine("               FROM [" + dataDetail + "] ");
                strSql.AppendLine("               WHERE [" + dataDetail2 + "].ID = [" + dataDetail + "].ID )");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                strSql.Length = 0;
                strSql.AppendLine(" INSERT INTO " + dataDetail + "(ID, Goods_No, ColorID, Long, Size, ErrorMessage)");
                // Check 3: the length is not in GoodsLong for the goods.
                strSql.AppendLine(" SELECT ID, Goods_No, ColorID, Long, Size, '内长不属于该货号'");
                strSql.AppendLine(" FROM [" + dataDetail2 + "] A");
                strSql.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM GoodsLong WHERE A.Goods_No = Goods_No AND A.Long = Long )");
                strSql.AppendLine();
                strSql.AppendLine(" DELETE FROM [" + dataDetail2 + "] ");
                strSql.AppendLine(" WHERE EXISTS( SELECT 1 ");
                strSql.AppendLine("               FROM [" + dataDetail + "] ");
                strSql.AppendLine("               WHERE [" + dataDetail2 + "].ID = [" + dataDetail + "].ID )");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                strSql.Length = 0;
                strSql.AppendLine(" INSERT INTO " + dataDetail + "(ID, Goods_No, ColorID, Long, Size, ErrorMessage)");
                strSql.AppendLine(" SELECT ID, Goods_No, ColorID, Long, Size, '内长不属于该货号'");
                strSql.AppendLine(" FROM [" + dataDetail2 + "] A");
                strSql.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM GoodsLong WHERE A.Goods_No = Goods_No AND A.Long = Long )");
                strSql.AppendLine();
                strSql.AppendLine(" DELETE FROM [" + dataDetail2 + "] ");
                strSql.AppendLine(" WHERE EXISTS( SELECT 1 ");
                strSql.AppendLine("               FROM [" + dataDetail + "] ");
                strSql.AppendLine("               WHERE [" + dataDetail2 + "].ID = [" + dataDetail + "].ID )");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                strSql.Length = 0;
                strSql.AppendLine(" INSERT INTO " + dataDetail + "(ID, Goods_No, ColorID, Long, Size, ErrorMessage)");
                // Size check: the size is not in vGoodsSize for the goods.
                strSql.AppendLine(" SELECT ID, Goods_No, ColorID, Long, Size, '尺码不属于该货号'");
                strSql.AppendLine(" FROM [" + dataDetail2 + "] A");
                strSql.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM vGoodsSize WHERE A.Goods_No = Goods_No AND A.Size = Size )");
                strSql.AppendLine();
                strSql.AppendLine(" DELETE FROM [" + dataDetail2 + "] ");
                strSql.AppendLine(" WHERE EXISTS( SELECT 1 ");
                strSql.AppendLine("               FROM [" + dataDetail + "] ");
                strSql.AppendLine("               WHERE [" + dataDetail2 + "].ID = [" + dataDetail + "].ID )");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                strSql.Length = 0;
                strSql.AppendLine(" INSERT INTO " + dataDetail + "(ID, Goods_No, ColorID, Long, Size, ErrorMessage)");
                // Last check: the user has neither a RightBrand row for the goods' brand nor the
                // '全部' wildcard row. Unlike the earlier checks, this one needs @UserNo.
                strSql.AppendLine(" SELECT A.ID, A.Goods_No, A.ColorID, A.Long, A.Size, '没有该货号的品牌权限'");
                strSql.AppendLine(" FROM [" + dataDetail2 + "] A INNER JOIN Goods B ON A.Goods_No = B.Goods_No");
                strSql.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM RightBrand WHERE UserNo = @UserNo AND (B.Brand = Brand OR Brand = '全部'))");
                strSql.AppendLine();
                strSql.AppendLine(" DELETE FROM [" + dataDetail2 + "] ");
                strSql.AppendLine(" WHERE EXISTS( SELECT 1 ");
                strSql.AppendLine("               FROM [" + dataDetail + "] ");
                strSql.AppendLine("               WHERE [" + dataDetail2 + "].ID = [" + dataDetail + "].ID )");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                db.AddInParameter(cmd, "UserNo", DbType.AnsiString, userNo);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                strSql.Length = 0;
                // OK rows are all source rows whose key survived every check, with the goods name
                // and colour name added. Because the join uses the four keys, duplicate source
                // rows all come back.
                strSql.AppendLine(" SELECT T.*, G.Goods_Name, GC.Color");
                strSql.AppendLine(" FROM [" + dataDetail2 + "] A ");
                strSql.AppendLine("      LEFT JOIN [" + srcTable + "] T ON A.Goods_No = T.Goods_No ");
                strSql.AppendLine("            AND A.ColorID = T.ColorID AND A.Long = T.Long AND A.Size = T.Size");
                strSql.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No");
                strSql.AppendLine("      LEFT JOIN vGoodsColor GC ON A.Goods_No = GC.Goods_No AND A.ColorID = GC.ColorID");
                strSql.AppendLine();
                strSql.AppendLine(" SELECT Goods_No, ColorID, Long, Size, ErrorMessage");
                strSql.AppendLine(" FROM " + dataDetail);
                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                ret = db.ExecuteDataSet(cmd);
                // The two result tables are named OKTable and ErrorTable for the caller.
                ret.Tables[0].TableName = "OKTable";
                ret.Tables[1].TableName = "ErrorTable";
            }
            return ret;
        }

        /// <summary>
        /// 检查单据号被单据引用的次数        
        /// </summary>
        /// <param name="da">数据库连接对象</param>
        /// <param name="trans">事务对象</param>
        /// <param name="tableName">数据源表名</param>
        /// <param name="fieldName">单据号的列名</param>
        /// <param name="fieldValue">单据号的列值</param>
        /// <returns>引用的次数</returns>
        public static int CheckBillReferenceCount(DataAccess da, IDbTransaction trans, string tableName, string fieldName, string fieldValue)
        {
            // Counts the rows in tableName whose fieldName equals fieldValue, inside the caller's
            // transaction on da.Connection.
            string sSql = string.Format("SELECT COUNT(*) FROM [{0}] WHERE [{1}] = @BillID", tableName, fieldName);
            List<IDbDataParameter> parms = new List<IDbDataParameter>();
            IDbDataParameter parm = da.AddParameter("@BillID", DataAccess.DataType.String);
            parm.Value = fieldValue;
            parms.Add(parm);
            DataAccess.CommandStruct Comm = new DataAccess.CommandStruct();
            Comm.CommandText = sSql;
            Comm.CommandType = CommandType.Text;
            IDataParameter[] pars = parms.ToArray();
            Comm.Parameters = pars;
            return DataConvert.ToInt(da.NewCommand(Comm, da.Connection, trans).ExecuteScalar());
        }

        /// <summary>
        /// 检查单据号被单据引用的次数
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="trans">事务对象</param>
        /// <param name="tableName">数据源表名</param>
        /// <param name="fieldName">单据号的列名</param>
        /// <param name="fieldValue">单据号的列值</param>
        /// <returns>引用的次数</returns>
        public static int CheckBillReferenceCount(Database db, DbConnection conn, DbTransaction trans, string tableName, string fieldName, string fieldValue)
        {
            // Same count through an Enterprise Library command, on the caller's connection and
            // transaction.
            string sSql = string.Format("SELECT COUNT(*) FROM [{0}] WHERE [{1}] = @BillID", tableName, fieldName);
            DbCommand cmd = db.GetSqlStringCommand(sSql);
            cmd.Connection = conn;
            cmd.Transaction = trans;
            db.AddInParameter(cmd, "BillID", DbType.AnsiString, fieldValue);
            return DataConvert.ToInt(cmd.ExecuteScalar());
        }

        /// <summary>
        /// 检查是否存在过程
        /// </summary>
        /// <param name="procName">过程名称</param>
        /// <returns>bool</returns>
        public static bool ExistProc(string procName)
        {
            // Same test as IsExistObject(procName, 'IsProcedure'), run against dbo.sysobjects with
            // the name bracketed.
            Database db = DatabaseService.NewDatabase();
            return ConvertService.ConvertToInt(db.ExecuteScalar(CommandType.Text,
                        string.Format("SELECT COUNT(1) FROM dbo.sysobjects \r\n                                WHERE id = object_id(N'[{0}]') \r\n                                  AND OBJECTPROPERTY(id, N'IsProcedure') = 1", procName))) >= 1;
        }

        /// <summary>
        /// 创建数据库索引
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="trans">事务对象</param>
        /// <param name="tableName">表名</param>
        /// <param name="columnNameList">索引列名</param>
        /// <param name="indexName">索引名称</param>
        /// <param name="isClustered">是否聚集索引</param>
        public static void CreateIndex(Database db, DbConnection conn, DbTransaction trans,
                                      string tableName, string columnNameList,
                                      string indexName, bool isClustered = true)
        {
            // Builds 'CREATE [NON]CLUSTERED INDEX [name] ON [table](cols ASC)'. columnNameList is
            // inserted as given, so 'Goods_No, ColorID' gives (Goods_No, ColorID ASC) and ASC
            // applies to the last column only; ascending is the default anyway. A table can have
            // only one clustered index.
            string strClustered = isClustered ? "CLUSTERED" : "NONCLUSTERED";
            string sqlIndex = string.Format("CREATE {0} INDEX [{1}] ON [{2}]({3} ASC)",
                          strClustered, indexName, tableName, columnNameList);
            DbCommand cmd = db.GetSqlStringCommand(sqlIndex);
            cmd.Connection = conn;
            if (trans != null) cmd.Transaction = trans;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 删除固化的临时表，并保证数据表中的原始数据被移除
        /// </summary>
        /// <param name="dataSourceTable">数据源表名</param>
        public static void DropSolidTempTable(string dataSourceTable)
        {
            // Passing null selects the DataAccess overload, which creates its own DataAccess.
            DropSolidTempTable(null, dataSourceTable);
        }

        /// <summary>
        /// 删除固化的临时表，并保证数据表中的原始数据被移除
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="dataSourceTable">数据源表名</param>
        public static void DropSolidTempTable(Database db, DbConnection conn, string dataSourceTable)
        {
            // Drops the dbo table if it is a user table, and removes its registration row from
            // SolidTempTable if that table exists. Each step is guarded, so calling this for a
            // table that is already gone does nothing. The name is written into the text.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Length = 0;
            sbSql.AppendLine(" IF EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[" + dataSourceTable + "]') AND type in (N'U'))");
            sbSql.AppendLine("     DROP TABLE [" + dataSourceTable + "]");
            sbSql.AppendLine();
            sbSql.AppendLine(" IF EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[SolidTempTable]') AND type in (N'U'))");
            sbSql.AppendLine("    DELETE FROM SolidTempTable WHERE [TableName] = '" + dataSourceTable + "'");

            // db is used directly in this overload, so it must not be null; the command runs on
            // conn.
            DbCommand cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 删除固化的临时表，并保证数据表中的原始数据被移除
        /// </summary>
        /// <param name="da">数据库连接对象</param>
        /// <param name="dataSourceTable">数据源表名</param>
        public static void DropSolidTempTable(DataAccess da, string dataSourceTable)
        {
            StringBuilder sbSql = new StringBuilder();
            // A null DataAccess is replaced with a new one. The batch is the same as in the
            // Database overload.
            if (da == null) da = new DataAccess();

            sbSql.Length = 0;
            sbSql.AppendLine(" IF EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[" + dataSourceTable + "]') AND type in (N'U'))");
            sbSql.AppendLine("     DROP TABLE [" + dataSourceTable + "]");
            sbSql.AppendLine();
            sbSql.AppendLine(" IF EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[SolidTempTable]') AND type in (N'U'))");
            sbSql.AppendLine("    DELETE FROM SolidTempTable WHERE [TableName] = '" + dataSourceTable + "'");

            da.ExecuteNonQuery(sbSql.ToString());
        }

        /// <summary>
        /// 获得单页的数据记录数, 从OptionsSet中读取数据
        /// </summary>
        /// <returns>OptionsSet中的配置值</returns>
        public static int GetSinglePageRecordCount()
        {
            // Delegates with null db and conn, so a new default database is used.
            return GetSinglePageRecordCount(null, null);
        }

        /// <summary>
        /// 获得单页的数据记录数, 从OptionsSet中读取数据
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <returns>OptionsSet中的配置值</returns>
        public static int GetSinglePageRecordCount(Database db, DbConnection conn)
        {
            // Returns the page size from option 'SinglePageRecordCount', defaulting to 1000 when
            // the option is unset or blank. Convert.ToInt32 throws if the option holds non-numeric
            // text.
            int recordCount = 1000;
            if (db == null) db = DatabaseService.NewDatabase();
            // With conn, the option is read on that open connection.
            string sValue = GetOptions(db, conn, "SinglePageRecordCount");
            if (string.IsNullOrEmpty(sValue)) return recordCount;
            else if (sValue.Trim().Length == 0) return recordCount;
            else return System.Convert.ToInt32(sValue);
        }

        /// <summary>
        /// 创建历史数据表信息及第一页的数据结果集
        /// </summary>
        /// <param name="tempTable">临时表名</param>
        /// <returns>第一页数据和历史数据表信息</returns>
        /// <remarks>
        /// 返回DataSet：数据集 有效
        /// </remarks>
        public static DataSet BuildPageDataTable(string tempTable)
        {
            // Passing null selects the DataAccess overload, which creates its own DataAccess.
            return BuildPageDataTable(null, tempTable);
        }

        /// <summary>
        /// 数据集分页
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="tempTable">临时表名</param>
        /// <returns>第一页数据和历史数据表信息</returns>
        /// <remarks>
        /// 返回DataSet：数据集 有效
        /// </remarks>
        public static DataSet BuildPageDataTable(Database db, DbConnection conn, string tempTable)
        {
            // When the row count is at most the page size, all rows are returned directly.
            // Otherwise the rows are numbered into a new permanent table MyRegent_Temp_<guid> with
            // an IDENTITY RowNumber, and that table is registered in SolidTempTable. The method
            // then returns page 1 plus a PageInformationTable row (PageTableName,
            // TotalRecordCount, SinglePageRecordCount) for fetching later pages with
            // GetPageDataTable and dropping the table with DropSolidTempTable.
            DataSet returnData = null;
            DbCommand cmd = null;

            StringBuilder strSql = new StringBuilder();
            string solidTable = string.Format("MyRegent_Temp_{0}", System.Guid.NewGuid().ToString().Replace("-", ""));
            int singlePageRecordCount = GetSinglePageRecordCount(db, conn);

            //检查该临时表是否满足分页查询
            string sSql = string.Format("SELECT COUNT(*) FROM [{0}]", tempTable);
            // db must be non-null here. GetSinglePageRecordCount replaces a null db only for its
            // own use.
            cmd = db.GetSqlStringCommand(sSql);
            cmd.Connection = conn;
            int recordCount = DataConvert.ToInt(cmd.ExecuteScalar());
            //已满足或是不需要用分页查询
            if (recordCount <= singlePageRecordCount)
            {
                cmd = db.GetSqlStringCommand(string.Format("SELECT * FROM [{0}]", tempTable));
                cmd.Connection = conn;
                returnData = db.ExecuteDataSet(cmd);
                returnData.AcceptChanges();
            }
            else
            {
                //固化数据, 生成固化临时表
                strSql.Length = 0;
                // SELECT IDENTITY(INT,1,1) ... INTO numbers rows 1, 2, 3 ... in insertion order.
                // No ORDER BY is given, so page order follows the order in which rows are read
                // from the source.
                strSql.AppendLine(" SELECT IDENTITY(INT,1,1) As RowNumber, *");
                strSql.AppendLine(" INTO " + solidTable);
                strSql.AppendLine(" FROM [" + tempTable + "]");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                // SELECT INTO reports the number of rows copied, which is used as the total count.
                int totalRecordCount = cmd.ExecuteNonQuery();

                DataTable dt = new DataTable("PageInformationTable");
                dt.Columns.Add("PageTableName", typeof(string));
                dt.Columns.Add("TotalRecordCount", typeof(int));
                dt.Columns.Add("SinglePageRecordCount", typeof(int));

                DataRow dr = dt.NewRow();
                dr["PageTableName"] = solidTable;
                dr["TotalRecordCount"] = totalRecordCount;
                dr["SinglePageRecordCount"] = singlePageRecordCount;
                dt.Rows.Add(dr);
                dt.AcceptChanges();

                //固化临时表
                InsertSolidTempTable(db, conn, solidTable);

                // For example, 2500 rows with page size 1000 return rows 1 to 1000 here; pages 2
                // and 3 hold rows 1001 to 2000 and 2001 to 2500.
                returnData = GetPageDataTable(db, conn, solidTable, 1, singlePageRecordCount);
                // The information table is added after the page table, so it is the DataSet's
                // second table.
                returnData.Tables.Add(dt);
                returnData.AcceptChanges();
            }

            return returnData;
        }

        /// <summary>
        /// 创建历史数据表信息及第一页的数据结果集
        /// </summary>
        /// <param name="da">数据库连接对象</param>
        /// <param name="tempTable">临时表名</param>
        /// <returns>第一页数据和历史数据表信息</returns>
        public static DataSet BuildPageDataTable(DataAccess da, string tempTable)
        {
            // Same logic through DataAccess. The page size is read through a new default database,
            // not through da.
            DataSet returnData = null;

            if (da == null) da = new DataAccess();
            StringBuilder strSql = new StringBuilder();
            string solidTable = string.Format("MyRegent_Temp_{0}", System.Guid.NewGuid().ToString().Replace("-", ""));
            int singlePageRecordCount = GetSinglePageRecordCount();

            //检查该临时表是否满足分页查询
            string sSql = string.Format("SELECT COUNT(*) FROM [{0}]", tempTable);
            int recordCount = DataConvert.ToInt(da.ExecuteScalar(sSql));
            //已满足或是不需要用分页查询
            if (recordCount <= singlePageRecordCount)
            {
                DataTable dt = da.ExecuteQueryDataTable(string.Format("SELECT * FROM [{0}]", tempTable));
                // The table is detached from its DataSet before being added to the new one,
                // because a DataTable can belong to only one DataSet.
                if (dt.DataSet != null) dt.DataSet.Tables.Remove(dt);
                returnData = new DataSet();
                returnData.Tables.Add(dt);
            }
            else
            {
                //固化数据, 生成固化临时表
                strSql.Length = 0;
                strSql.AppendLine(" SELECT IDENTITY(INT,1,1) As RowNumber, *");
                strSql.AppendLine(" INTO " + solidTable);
                strSql.AppendLine(" FROM [" + tempTable + "]");
                // The DataAccess ExecuteNonQuery result is used as the total row count.
                int totalRecordCount = da.ExecuteNonQuery(strSql.ToString());

                DataTable dt = new DataTable("PageInformationTable");
                dt.Columns.Add("PageTableName", typeof(string));
                dt.Columns.Add("TotalRecordCount", typeof(int));
                dt.Columns.Add("SinglePageRecordCount", typeof(int));

                DataRow dr = dt.NewRow();
                dr["PageTableName"] = solidTable;
                dr["TotalRecordCount"] = totalRecordCount;
                dr["SinglePageRecordCount"] = singlePageRecordCount;
                dt.Rows.Add(dr);
                dt.AcceptChanges();

                //固化临时表
                InsertSolidTempTable(da, solidTable);

                // Page 1 is read through the same da that created the numbered table.
                returnData = GetPageDataTable(da, solidTable, 1, singlePageRecordCount);
                returnData.Tables.Add(dt);
                returnData.AcceptChanges();
            }
            return returnData;
        }

        /// <summary>
        /// 将生成的临时表固化并保存表信息到SolidTempTable表中
        /// </summary>
        /// <param name="tableName">过渡表表名</param>
        public static void InsertSolidTempTable(string tableName)
        {
            // Registers the table under the default kind 'MyRegent_TempData' with a new
            // DataAccess.
            InsertSolidTempTable(null, "MyRegent_TempData", tableName);
        }

        /// <summary>
        /// 将生成的临时表固化并保存表信息到SolidTempTable表中
        /// </summary>
        /// <param name="tableKind">过渡表类型</param>
        /// <param name="tableName">过渡表表名</param>
        public static void InsertSolidTempTable(string tableKind, string tableName)
        {
            // Registers with a caller-chosen kind through a new DataAccess.
            InsertSolidTempTable(null, tableKind, tableName);
        }

        /// <summary>
        /// 将生成的临时表固化并保存表信息到SolidTempTable表中
        /// </summary>
        /// <param name="da">数据库连接对象</param>
        /// <param name="tableName">过渡表表名</param>
        public static void InsertSolidTempTable(DataAccess da, string tableName)
        {
            // Registers with the default kind through the caller's DataAccess.
            InsertSolidTempTable(da, "MyRegent_TempData", tableName);
        }

        /// <summary>
        /// 将生成的临时表固化并保存表信息到SolidTempTable表中
        /// </summary>
        /// <param name="da">数据库连接对象</param>
        /// <param name="tableKind">过渡表类型</param>
        /// <param name="tableName">过渡表表名</param>
        public static void InsertSolidTempTable(DataAccess da, string tableKind, string tableName)
        {
            // Inserts one registration row (new ID, kind, name, current server time), but only if
            // SolidTempTable exists; databases without that table skip registration without error.
            StringBuilder strSql = new StringBuilder();
            if (da == null) da = new DataAccess();

            strSql.Length = 0;
            strSql.AppendLine(" IF EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[SolidTempTable]') AND type in (N'U'))");
            strSql.AppendLine(" BEGIN");
            strSql.AppendLine("     INSERT INTO SolidTempTable([ID], [TableKind], [TableName], [CreateDateTime]) ");
            strSql.AppendLine("     VALUES(NEWID(), @TableKind, @TableName, GETDATE())");
            strSql.AppendLine(" END");

            IDataParameter[] parms = new IDataParameter[2];
            parms[0] = da.AddParameter("@TableKind", DataAccess.DataType.String);
            parms[0].Value = tableKind;
            parms[1] = da.AddParameter("@TableName", DataAccess.DataType.String);
            parms[1].Value = tableName;

            DataAccess.CommandStruct cmdStruct = new DataAccess.CommandStruct();
            cmdStruct.CommandText = strSql.ToString();
            cmdStruct.CommandType = CommandType.Text;
            cmdStruct.Parameters = parms;
            da.ExecuteNonQuery(cmdStruct);
        }

        /// <summary>
        /// 将生成的临时表固化并保存表信息到SolidTempTable表中
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="tableName">过渡表表名</param>
        public static void InsertSolidTempTable(Database db, DbConnection conn, string tableName)
        {
            // Registers with the default kind on the caller's connection.
            InsertSolidTempTable(db, conn, "MyRegent_TempData", tableName);
        }

        /// <summary>
        /// 将生成的临时表固化并保存表信息到SolidTempTable表中
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="tableKind">过渡表类型</param>
        /// <param name="tableName">过渡表表名</param>
        public static void InsertSolidTempTable(Database db, DbConnection conn, string tableKind, string tableName)
        {
            // Same guarded insert through an Enterprise Library command on the caller's open
            // connection.
            StringBuilder strSql = new StringBuilder();

            strSql.Length = 0;
            strSql.AppendLine(" IF EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[SolidTempTable]') AND type in (N'U'))");
            strSql.AppendLine(" BEGIN");
            strSql.AppendLine("     INSERT INTO SolidTempTable([ID], [TableKind], [TableName], [CreateDateTime]) ");
            strSql.AppendLine("     VALUES(NEWID(), @TableKind, @TableName, GETDATE())");
            strSql.AppendLine(" END");

            DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
            db.AddInParameter(cmd, "TableKind", DbType.AnsiString, tableKind);
            db.AddInParameter(cmd, "TableName", DbType.AnsiString, tableName);

            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 取得固化的数据集
        /// </summary>
        /// <param name="dataSourceTable">数据源临时表</param>
        /// <param name="pageIndex">第几页</param>
        /// <param name="pageRecordCount">单页记录数</param>
        /// <returns>指定页的数据结果集</returns>
        /// <remarks>
        /// 返回DataSet：数据集 有效
        /// </remarks>
        public static DataSet GetPageDataTable(string dataSourceTable, int pageIndex, int pageRecordCount)
        {
            // Passing null selects the DataAccess overload, which creates its own DataAccess.
            return GetPageDataTable(null, dataSourceTable, pageIndex, pageRecordCount);
        }

        /// <summary>
        /// 取得固化的数据集
        /// </summary>
        /// <param name="da">数据库连接对象</param>
        /// <param name="dataSourceTable">数据源临时表</param>
        /// <param name="pageIndex">第几页</param>
        /// <param name="pageRecordCount">单页记录数</param>
        /// <returns>指定页的数据结果集</returns>
        /// <remarks>
        /// 返回DataSet：数据集 有效
        /// </remarks>
        public static DataSet GetPageDataTable(DataAccess da, string dataSourceTable, int pageIndex, int pageRecordCount)
        {
            // Reads one page by RowNumber range. Page p with size n covers rows (p-1)*n+1 through
            // p*n, so page 3 of size 1000 is rows 2001 to 3000. Page numbering starts at 1, and a
            // page past the end returns an empty table.
            DataSet returnData = null;

            if (da == null) da = new DataAccess();
            StringBuilder strSql = new StringBuilder();
            IDataParameter[] parms = new IDataParameter[2];
            parms[0] = da.AddParameter("@BeginIndex", DataAccess.DataType.Int);
            parms[0].Value = (pageIndex - 1) * pageRecordCount + 1;
            parms[1] = da.AddParameter("@EndIndex", DataAccess.DataType.Int);
            parms[1].Value = pageIndex * pageRecordCount;

            strSql.Length = 0;
            strSql.AppendLine(" SELECT *");
            strSql.AppendLine(" FROM [" + dataSourceTable + "]");
            strSql.AppendLine(" WHERE RowNumber >= @BeginIndex AND RowNumber <= @EndIndex");

            DataAccess.CommandStruct cmdStruct = new DataAccess.CommandStruct();
            cmdStruct.CommandText = strSql.ToString();
            cmdStruct.CommandType = CommandType.Text;
            cmdStruct.Parameters = parms;

            returnData = da.ExecuteQueryDataSet(cmdStruct);
            returnData.Tables[0].TableName = "DataSourceTable";
            // RowNumber is removed so that pages have the same columns as the source table.
            returnData.Tables[0].Columns.Remove("RowNumber");

            return returnData;
        }

        /// <summary>
        /// 取得固化的数据集
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="dataSourceTable">数据源临时表</param>
        /// <param name="pageIndex">第几页</param>
        /// <param name="pageRecordCount">单页记录数</param>
        /// <returns>指定页的数据结果集</returns>
        /// <remarks>
        /// 返回DataSet：数据集 有效
        /// </remarks>
        public static DataSet GetPageDataTable(Database db, DbConnection conn, string dataSourceTable, int pageIndex, int pageRecordCount)
        {
            // Same range query on the caller's open connection; the begin and end indexes are
            // computed exactly as in the DataAccess overload.
            DataSet returnData = null;

            StringBuilder strSql = new StringBuilder();

            strSql.Length = 0;
            strSql.AppendLine(" SELECT *");
            strSql.AppendLine(" FROM [" + dataSourceTable + "]");
            strSql.AppendLine(" WHERE RowNumber >= @BeginIndex AND RowNumber <= @EndIndex");

            DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
            db.AddInParameter(cmd, "BeginIndex", DbType.Int32, (pageIndex - 1) * pageRecordCount + 1);
            db.AddInParameter(cmd, "EndIndex", DbType.Int32, pageIndex * pageRecordCount);
            cmd.Connection = conn;

            returnData = db.ExecuteDataSet(cmd);
            returnData.Tables[0].TableName = "DataSourceTable";
            // RowNumber is removed here too, and the table is named DataSourceTable.
            returnData.Tables[0].Columns.Remove("RowNumber");

            return returnData;
        }

        /// <summary>
        /// 获取过滤单据天数(从权限或系统配置得到）
        /// </summary>
        /// <param name="userNo">用户名</param>
        /// <returns>返回过滤天数</returns>
        public static ResultObject GetFindBillDays(string userNo)
        {
            // Decides how many days back bill searches go. A positive per-user value from the
            // user's right data 'FindBillDays' takes precedence. Otherwise, if the user has the
            // 'AllowFindBillFilterDays' right, the system option 'FindBillFilterDays' is used.
            // Failing both, the result stays 0. The user value is stored as an int; the option
            // value is stored as its trimmed text.
            ResultObject result = new ResultObject();
            result.Result = 0;
            if (!string.IsNullOrEmpty(userNo))
            {
                //读取用户设置值
                int returnDays = Torvoza.Core.ConvertService.ConvertToInt(Torvoza.Eip.DAL.Right.GetRightData(userNo, "FindBillDays"));
                if (returnDays > 0)
                {
                    result.Result = returnDays;
                    return result;
                }
            }
            // This step also runs when userNo is empty.
            if (Torvoza.Eip.DAL.Right.IsHaveRight(userNo, "AllowFindBillFilterDays"))
            {
                //读取系统配置值
                string filterDays = OptionsSetNet.GetOptionDataByName("FindBillFilterDays").Trim();
                if (!string.IsNullOrEmpty(filterDays))
                {
                    result.Result = filterDays;
                }
            }
            return result;
        }

        /// <summary>
        /// 判断表的索引函数是否存在
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="functionName">索引函数名称</param>       
        /// <returns>true存在，false</returns>
        public static bool ExistsFunction(Database db, DbConnection conn, string functionName)
        {
            // An empty name gives false without a query.
            if (string.IsNullOrEmpty(functionName))
            {
                return false;
            }

            // Looks only for a scalar function (type FN) in dbo; table-valued functions have other
            // types and are not found.
            string sqlClause = "SELECT COUNT(1) FROM dbo.sysobjects WHERE id = OBJECT_ID(N'[dbo].[" + functionName + "]') AND type = N'FN'";

            try
            {
                using (DbCommand command = db.GetSqlStringCommand(sqlClause))
                {
                    command.Connection = conn;
                    return Torvoza.Core.ConvertService.ConvertToInt(command.ExecuteScalar()) > 0;
                }
            }
            catch (Exception err)
            {
                // The failure is logged with the SQL text before the exception is rethrown.
                Log.Instance.SaveLog("Generic(ExistsFunction)", err, sqlClause);
                throw err;
            }
        }

        /// <summary>
        /// 取得纵向条码信息表
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="tbGoodsFilter">过滤货品信息表</param>
        /// <param name="goodsIDFieldName">表字段（goods_No）比对的</param>
        /// <param name="goodsColorIDName">表字段比对的ID</param>
        /// <param name="goodsLongName">表字段比对的长度</param>
        /// <param name="isOnlyGoodsNoFilter">是否过滤货号字段</param>
        /// <returns>纵向条码信信息表</returns>
        public static string GetVerticalGoodsSizeCancelDetail(Database db, DbConnection conn, string tbGoodsFilter
                                                   , string goodsIDFieldName = "Goods_No", string goodsColorIDName = "ColorID"
                                                   , string goodsLongName = "Long", bool isOnlyGoodsNoFilter = false)
        {
            // Copies the GoodsSizeCancelDetail rows that match the filter table into a horizontal
            // temp table, converts them to vertical form with p_GetColDataFromSize, and indexes
            // the result on Goods_No, ColorID and Long. isOnlyGoodsNoFilter decides whether rows
            // match on goods only or on goods, colour and length. The filter table's column names
            // can be set by the caller.
            StringBuilder strSql = new StringBuilder();
            string horTable = DatabaseService.NewTempTableName();
            string verTable = DatabaseService.NewTempTableName();
            tbGoodsFilter = tbGoodsFilter.Trim();
            // The filter name is bracketed unless it already starts and ends with a bracket, so
            // '##t' becomes '[##t]'.
            if (!tbGoodsFilter.StartsWith("[") || !tbGoodsFilter.EndsWith("]"))
            {
                tbGoodsFilter = "[" + tbGoodsFilter + "]";
            }
            strSql.AppendLine("SELECT * ");
            strSql.AppendLine("INTO " + horTable);
            strSql.AppendLine("FROM GoodsSizeCancelDetail A");
            if (isOnlyGoodsNoFilter)
            {
                strSql.AppendFormat("WHERE EXISTS (SELECT 1 FROM {0} T WHERE A.Goods_No =T.{1} )\n"
                                   , tbGoodsFilter, goodsIDFieldName);
            }
            else
            {
                strSql.AppendFormat("WHERE EXISTS (SELECT 1 FROM {0} T WHERE A.Goods_No =T.{1} AND A.ColorID = T.{2} AND A.Long = T.{3})\n"
                                   , tbGoodsFilter, goodsIDFieldName, goodsColorIDName, goodsLongName);
            }
            DbCommand sqlCmd = db.GetSqlStringCommand(strSql.ToString());
            sqlCmd.Connection = conn;
            sqlCmd.ExecuteNonQuery();

            // The conversion runs on the same connection, so it can read the horizontal table just
            // created.
            Generic.GetColDataFromSize(db, conn, horTable, verTable);

            //加速，索引
            strSql.Clear();
            // A GUID in the index name keeps it unique across calls.
            strSql.AppendFormat("CREATE NONCLUSTERED INDEX [IX_{0}] ON [dbo].[{1}] ([Goods_No] ASC,[ColorID] ASC,[Long] ASC)"
                                , System.Guid.NewGuid().ToString().Replace("-", ""), verTable);
            sqlCmd.CommandText = strSql.ToString();
            // The same command object is reused with new text.
            sqlCmd.ExecuteNonQuery();

            return verTable;
        }

        /// <summary>
        /// 取得纵向条码信息表
        /// </summary>
        /// <param name="da">数据库连接对象</param>
        /// <param name="tbGoodsFilter">过滤货品信息表</param>
        /// <param name="goodsIDFieldName">表字段（goods_No）比对的</param>
        /// <param name="goodsColorIDName">表字段比对的ID</param>
        /// <param name="goodsLongName">表字段比对的长度</param>
        /// <param name="isOnlyGoodsNoFilter">是否过滤货号字段</param>
        /// <returns>纵向条码信信息表</returns>
        public static string GetVerticalGoodsSizeCancelDetail(DataAccess da, string tbGoodsFilter
                                                   , string goodsIDFieldName = "Goods_No", string goodsColorIDName = "ColorID"
                                                   , string goodsLongName = "Long", bool isOnlyGoodsNoFilter = false)
        {
            // Same steps through DataAccess: copy the matching rows, convert them to vertical
            // form, index the result, and return the vertical table's name.
            StringBuilder strSql = new StringBuilder();
            string horTable = DatabaseService.NewTempTableName();
            string verTable = DatabaseService.NewTempTableName();
            tbGoodsFilter = tbGoodsFilter.Trim();
            if (!tbGoodsFilter.StartsWith("[") || !tbGoodsFilter.EndsWith("]"))
            {
                tbGoodsFilter = "[" + tbGoodsFilter + "]";
            }
            strSql.AppendLine("SELECT * ");
            strSql.AppendLine("INTO " + horTable);
            strSql.AppendLine("FROM GoodsSizeCancelDetail A");
            if (isOnlyGoodsNoFilter)
            {
                strSql.AppendFormat("WHERE EXISTS (SELECT 1 FROM {0} T WHERE A.Goods_No =T.{1} )\n"
                                   , tbGoodsFilter, goodsIDFieldName);
            }
            else
            {
                strSql.AppendFormat("WHERE EXISTS (SELECT 1 FROM {0} T WHERE A.Goods_No =T.{1} AND A.ColorID = T.{2} AND A.Long = T.{3})\n"
                                   , tbGoodsFilter, goodsIDFieldName, goodsColorIDName, goodsLongName);
            }
            da.ExecuteNonQuery(strSql.ToString());
            Generic.GetColDataFromSize(da, horTable, verTable);

            //加速，索引
            strSql.Clear();
            strSql.AppendFormat("CREATE NONCLUSTERED INDEX [IX_{0}] ON [dbo].[{1}] ([Goods_No] ASC,[ColorID] ASC,[Long] ASC)"
                                , System.Guid.NewGuid().ToString().Replace("-", ""), verTable);
            da.ExecuteNonQuery(strSql.ToString());

            return verTable;
        }

        /// <summary>
        /// 取得纵向条码信息表
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="tbGoodsFilter">过滤货品信息表</param>
        /// <param name="goodsIDFieldName">表字段（goods_No）比对的</param>
        /// <param name="isVertical">根据表字段是否改变横纵状态</param>
        /// <returns>条码表</returns>
        public static DataTable GetGoodsSizeCancelTable(Database db, DbConnection conn, string tbGoodsFilter, string goodsIDFieldName = "Goods_No", bool isVertical = false)
        {
            // Like GetVerticalGoodsSizeCancelDetail, but matches on goods only and returns the
            // rows as a DataTable named GoodsSizeCancelDetail. isVertical chooses between the
            // horizontal copy and its vertical conversion. Neither temp table is dropped here.
            StringBuilder strSql = new StringBuilder();
            string horTable = DatabaseService.NewTempTableName();
            string verTable = DatabaseService.NewTempTableName();
            string cmdTable = horTable;
            tbGoodsFilter = tbGoodsFilter.Trim();
            if (!tbGoodsFilter.StartsWith("[") || !tbGoodsFilter.EndsWith("]"))
            {
                tbGoodsFilter = "[" + tbGoodsFilter + "]";
            }
            strSql.AppendLine("SELECT * ");
            strSql.AppendLine("INTO " + horTable);
            strSql.AppendLine("FROM GoodsSizeCancelDetail A");
            strSql.AppendFormat("WHERE EXISTS (SELECT 1 FROM {0} T WHERE A.Goods_No =T.{1} )\n"
                                   , tbGoodsFilter, goodsIDFieldName);
            DbCommand sqlCmd = db.GetSqlStringCommand(strSql.ToString());
            sqlCmd.Connection = conn;
            sqlCmd.ExecuteNonQuery();

            if (isVertical)
            {
                Generic.GetColDataFromSize(db, conn, horTable, verTable);
                cmdTable = verTable;
            }
            sqlCmd = db.GetSqlStringCommand("SELECT * FROM " + cmdTable);
            sqlCmd.Connection = conn;
            DataTable dt = db.ExecuteDataSet(sqlCmd).Tables[0];
            dt.TableName = "GoodsSizeCancelDetail";
            // Detached from its DataSet so the caller can add it to another one.
            if (dt.DataSet != null) dt.DataSet.Tables.Remove(dt);
            return dt;
        }

        /// <summary>
        /// 取得纵向条码信息表
        /// </summary>
        /// <param name="da">数据库连接对象</param>
        /// <param name="tbGoodsFilter">过滤货品信息表</param>
        /// <param name="goodsIDFieldName">表字段（goods_No）比对的</param>
        /// <param name="isVertical">根据表字段是否改变横纵状态</param>
        /// <returns>条码表</returns>
        public static DataTable GetGoodsSizeCancelTable(DataAccess da, string tbGoodsFilter, string goodsIDFieldName = "Goods_No", bool isVertical = false)
        {
            // DataAccess version: same filtering and optional vertical conversion, returning a
            // detached table.
            StringBuilder strSql = new StringBuilder();
            string horTable = DatabaseService.NewTempTableName();
            string verTable = DatabaseService.NewTempTableName();
            string cmdTable = horTable;
            tbGoodsFilter = tbGoodsFilter.Trim();
            if (!tbGoodsFilter.StartsWith("[") || !tbGoodsFilter.EndsWith("]"))
            {
                tbGoodsFilter = "[" + tbGoodsFilter + "]";
            }
            strSql.AppendLine("SELECT * ");
            strSql.AppendLine("INTO " + horTable);
            strSql.AppendLine("FROM GoodsSizeCancelDetail A");
            strSql.AppendFormat("WHERE EXISTS (SELECT 1 FROM {0} T WHERE A.Goods_No =T.{1} )\n"
                                   , tbGoodsFilter, goodsIDFieldName);
            da.ExecuteNonQuery(strSql.ToString());

            if (isVertical)
            {
                Generic.GetColDataFromSize(da, horTable, verTable);
                cmdTable = verTable;
            }
            DataTable dt = da.ExecuteQueryDataTable("SELECT * FROM " + cmdTable);
            dt.TableName = "GoodsSizeCancelDetail";
            if (dt.DataSet != null) dt.DataSet.Tables.Remove(dt);
            return dt;
        }

        /// <summary>
        /// 根据配置表获取单据打印渠道信息
        /// </summary>
        /// <param name="dsResult">数据集返回值</param>
        /// <param name="db">数据库连接对象</param>
        /// <param name="billMainTalbeName">单据表名称</param>
        /// <param name="billIDFieldName">单号字段名</param>
        /// <param name="billIDValue">单号</param>
        /// <param name="channelIDFieldName">渠道关联字段</param>
        /// <param name="dataTableName">关联表名称</param>
        /// <param name="printMainTableName">打印单据表名称</param>
        public static void GetBillPrintCustomerInfoByOption(DataSet dsResult, Database db
                                                , string billMainTalbeName, string billIDFieldName, string billIDValue
                                                , string channelIDFieldName = "Customer_ID", string dataTableName = "CustomerInfo"
                                                , string printMainTableName = "")
        {
            // An empty print table name defaults to the bill table name; that table must already
            // be in dsResult.
            if (string.IsNullOrWhiteSpace(printMainTableName)) printMainTableName = billMainTalbeName;
            StringBuilder strSql = new StringBuilder();
            //获取业务打印显示的渠道资料信息
            string info = GetOptions("BillPrintCustomerFields");
            if (!string.IsNullOrWhiteSpace(info))
            {
                // The key column is prepended unless the list already mentions Customer_ID or '*',
                // because the relation below needs it. 'Abbrev,Tel' becomes
                // 'Customer.Customer_ID,Abbrev,Tel'.
                if (info.IndexOf("Customer_ID", StringComparison.OrdinalIgnoreCase) == -1
                    && info.IndexOf("*", StringComparison.OrdinalIgnoreCase) == -1)
                    info = "Customer.Customer_ID," + info;

                strSql.Length = 0;
                strSql.AppendLine(string.Format(" SELECT {0} FROM Customer ", info));
                strSql.AppendFormat(" INNER JOIN {0} b On Customer.Customer_ID = b.{1} \n", billMainTalbeName, channelIDFieldName);
                strSql.AppendFormat(" WHERE b.{0} = @BillID \n", billIDFieldName);
                using (DbCommand sqlCmd = db.GetSqlStringCommand(strSql.ToString()))
                {
                    db.AddInParameter(sqlCmd, "BillID", DbType.AnsiString, billIDValue);

                    DataTable dt = db.ExecuteDataSet(sqlCmd).Tables[0];
                    dt.TableName = dataTableName;
                    // A copy is added, because dt still belongs to the DataSet that ExecuteDataSet
                    // returned.
                    dsResult.Tables.Add(dt.Copy());

                    string dataRelationName = dataTableName;
                    if (dataTableName.EndsWith("Info", StringComparison.CurrentCultureIgnoreCase))
                        dataRelationName += "Info";
                    // The relation name is dataTableName with '_' inserted before its last four
                    // characters, so 'CustomerInfo' gives 'Customer_Info'. dataTableName must be
                    // at least four characters long.
                    dataRelationName = dataTableName.Insert(dataTableName.Length - 4, "_");

                    // Relates the print table's channel column (parent) to the info table's
                    // Customer_ID (child). By default this adds a unique constraint on the parent
                    // column, so its values must be distinct.
                    dsResult.Relations.Add(dataRelationName
                           , dsResult.Tables[printMainTableName].Columns[channelIDFieldName], dsResult.Tables[dataTableName].Columns["Customer_ID"]);
                }
            }
        }

        /// <summary>
        /// 根据配置表获取单据打印货品
        /// </summary>
        /// <param name="dsResult">数据集返回值</param>
        /// <param name="db">数据库连接对象</param>
        /// <param name="billMainTalbeName">单据表名称</param>
        /// <param name="billIDFieldName">单号字段名</param>
        /// <param name="billIDValue">单号</param>
        /// <param name="channelIDFieldName">货品关联字段</param>
        /// <param name="dataTableName">关联表名称</param>
        /// <param name="printMainTableName">打印单据表名称</param>
        public static void GetBillPrintGoodsInfoByOption(DataSet dsResult, Database db
                                                , string billMainTalbeName, string billIDFieldName, string billIDValue
                                                , string channelIDFieldName = "Goods_no", string dataTableName = "GoodsInfo"
                                                , string printMainTableName = "")
        {
            // An empty print table name defaults to the bill table name, which must already be in
            // dsResult.
            if (string.IsNullOrWhiteSpace(printMainTableName)) printMainTableName = billMainTalbeName;
            StringBuilder strSql = new StringBuilder();
            //获取业务打印显示的货品资料信息
            string info = GetOptions("BillPrintGoodsFields");
            if (!string.IsNullOrWhiteSpace(info))
            {
                // Goods.Goods_no is prepended unless the list already mentions Goods_no or '*',
                // since the relation below needs it.
                if (info.IndexOf("Goods_no", StringComparison.OrdinalIgnoreCase) == -1
                    && info.IndexOf("*", StringComparison.OrdinalIgnoreCase) == -1)
                    info = "Goods.Goods_no," + info;

                strSql.Length = 0;
                strSql.AppendLine(string.Format(" SELECT {0} FROM Goods ", info));
                strSql.AppendFormat(" INNER JOIN {0} b On Goods.Goods_no = b.{1} \n", billMainTalbeName, channelIDFieldName);
                strSql.AppendFormat(" WHERE b.{0} = @BillID \n", billIDFieldName);
                using (DbCommand sqlCmd = db.GetSqlStringCommand(strSql.ToString()))
                {
                    db.AddInParameter(sqlCmd, "BillID", DbType.AnsiString, billIDValue);

                    DataTable dt = db.ExecuteDataSet(sqlCmd).Tables[0];
                    dt.TableName = dataTableName;
                    dsResult.Tables.Add(dt.Copy());

                    string dataRelationName = dataTableName;
                    if (dataTableName.EndsWith("Info", StringComparison.CurrentCultureIgnoreCase))
                        dataRelationName += "Info";
                    // As with customers, the relation name inserts '_' before the last four
                    // characters: 'GoodsInfo' gives 'Goods_Info'.
                    dataRelationName = dataTableName.Insert(dataTableName.Length - 4, "_");

                    // Parent is the print table's goods column, child is the info table's
                    // Goods_no; the parent values must be distinct.
                    dsResult.Relations.Add(dataRelationName
                           , dsResult.Tables[printMainTableName].Columns[channelIDFieldName], dsResult.Tables[dataTableName].Columns["Goods_no"]);
                }
            }
        }

        /// <summary>
        /// 根据配置表获取单据打印厂家
        /// </summary>
        /// <param name="dsResult">数据集返回值</param>
        /// <param name="db">数据库连接对象</param>
        /// <param name="billMainTalbeName">单据表名称</param>
        /// <param name="billIDFieldName">单号字段名</param>
        /// <param name="billIDValue">单号</param>
        /// <param name="channelIDFieldName">厂家关联字段</param>
        /// <param name="dataTableName">关联表名称</param>
        /// <param name="printMainTableName">打印单据表名称</param>
        public static void GetBillPrintSupplyInfoByOption(DataSet dsResult, Database db
                                                , string billMainTalbeName, string billIDFieldName, string billIDValue
                                                , string channelIDFieldName = "Supply_No", string dataTableName = "SupplyInfo"
                                                , string printMainTableName = "")
        {
            // An empty print table name defaults to the bill table name, which must already be in
            // dsResult.
            if (string.IsNullOrWhiteSpace(printMainTableName)) printMainTableName = billMainTalbeName;
            StringBuilder strSql = new StringBuilder();
            //获取业务打印显示的厂家资料信息
            string info = GetOptions("BillPrintSupplyFields");
            if (!string.IsNullOrWhiteSpace(info))
            {
                // Supply.Supply_No is prepended unless the list already mentions Supply_No or '*',
                // since the relation below needs it.
                if (info.IndexOf("Supply_No", StringComparison.OrdinalIgnoreCase) == -1
                    && info.IndexOf("*", StringComparison.OrdinalIgnoreCase) == -1)
                    info = "Supply.Supply_No," + info;

                strSql.Length = 0;
                strSql.AppendLine(string.Format(" SELECT {0} FROM Supply ", info));
                strSql.AppendFormat(" INNER JOIN {0} b On Supply.Supply_No = b.{1} \n", billMainTalbeName, channelIDFieldName);
                strSql.AppendFormat(" WHERE b.{0} = @BillID \n", billIDFieldName);
                using (DbCommand sqlCmd = db.GetSqlStringCommand(strSql.ToString()))
                {
                    db.AddInParameter(sqlCmd, "BillID", DbType.AnsiString, billIDValue);

                    DataTable dt = db.ExecuteDataSet(sqlCmd).Tables[0];
                    dt.TableName = dataTableName;
                    dsResult.Tables.Add(dt.Copy());

                    string dataRelationName = dataTableName;
                    if (dataTableName.EndsWith("Info", StringComparison.CurrentCultureIgnoreCase))
                        dataRelationName += "Info";
                    // 'SupplyInfo' gives the relation name 'Supply_Info'.
                    dataRelationName = dataTableName.Insert(dataTableName.Length - 4, "_");

                    dsResult.Relations.Add(dataRelationName
                           , dsResult.Tables[printMainTableName].Columns[channelIDFieldName], dsResult.Tables[dataTableName].Columns["Supply_No"]);
                }
            }
        }

        /// <summary>
        /// 当前版本，是否是3.0 版的修改后系统（单据不含有AccountingID的字段）
        /// </summary>
        /// <returns></returns>
        public static bool IsVersion30()
        {
            // True when Accounting has no AccountingID column; the schema alone decides.
            return !ExistColumn("Accounting", "AccountingID");
        }

        /// <summary>
        /// 是否允许修改颜色和内长检查,如果含单据引用记录则不能修改
        /// </summary>
        /// <param name="sModuleID">DeleteCheckExistsOfBillList</param>
        /// <param name="sGoodsNo">货号</param>
        /// <param name="sFieldType">ColorID or Long</param>
        /// <param name="sFieldVal">Field Value</param>
        /// <returns>返回提示信息</returns>
        /// <remarks>返回提示信息如果没有为空。</remarks>
        public static string CheckBillTableBeforeModifyGoodsBaseData(string sModuleID, string sGoodsNo, string sFieldType, string sFieldVal)
        {
            // Returns a message when the goods already has rows with the given colour or length in
            // any table listed for sModuleID in DeleteCheckExistsOfBillList, and '' when it has
            // none. Each listed table, joined to its detail table when one is configured, is
            // searched for Goods_No and for the column named by sFieldType.
            string tableName = string.Empty;
            string detailTableName = string.Empty;
            string detailTableID = string.Empty;
            string showTip = string.Empty;
            string strFieldName = string.Empty;

            StringBuilder strSql = new StringBuilder();

            Database db = DatabaseService.NewDatabase();
            DbCommand command = db.GetSqlStringCommand("SELECT Type, TableName, FieldName, DetailTableName, DetailTableID FROM DeleteCheckExistsOfBillList WHERE Type = @Type");
            db.AddInParameter(command, "Type", DbType.AnsiString, sModuleID ?? string.Empty);
            DataTable dt = db.ExecuteDataSet(command).Tables[0];
            DataTable dtTmpData = null;
            if (dt != null && dt.Rows.Count > 0)
            {
                // sFieldType selects the label used in the message: ColorID gives '颜色' and Long
                // gives '内长'. Any other value leaves the label empty but is still used as the
                // column name.
                if (sFieldType.ToUpper().Equals("ColorID".ToUpper()))
                    strFieldName = "颜色";
                else if (sFieldType.ToUpper().Equals("Long".ToUpper()))
                    strFieldName = "内长";

                //循环处理每个引用数据
                foreach (DataRow row in dt.Rows)
                {
                    tableName = ConvertService.ConvertToString(row["TableName"]).Trim();
                    detailTableName = ConvertService.ConvertToString(row["DetailTableName"]).Trim();
                    detailTableID = ConvertService.ConvertToString(row["DetailTableID"]).Trim();

                    strSql.Clear();
                    strSql.AppendFormat("SELECT Top 1 Goods_No \n");
                    strSql.AppendFormat("   FROM [{0}] b \n", tableName);
                    // The detail join is written only when both the detail table and its ID column
                    // are configured.
                    if (detailTableName.Length > 0 && detailTableID.Length > 0)
                        strSql.AppendFormat("   INNER JOIN [{0}] c ON b.[{1}] = c.[{1}] \n", detailTableName, detailTableID);
                    strSql.AppendFormat("   WHERE 1 = 1 \n");
                    strSql.AppendFormat("       AND Goods_No = @Goods_No \n");
                    strSql.AppendFormat("       AND [{0}] = @FieldValue \n", sFieldType);

                    command = db.GetSqlStringCommand(strSql.ToString());
                    db.AddInParameter(command, "Goods_No", DbType.AnsiString, sGoodsNo ?? string.Empty);
                    db.AddInParameter(command, "FieldValue", DbType.AnsiString, sFieldVal ?? string.Empty);
                    dtTmpData = db.ExecuteDataSet(command).Tables[0];
                    if (dtTmpData != null && dtTmpData.Rows.Count > 0)
                    {
                        // GoodsLabel and Barcode get their own wording; every other table reports
                        // that a bill references the goods.
                        if (tableName.ToUpper().Equals("GoodsLabel".ToUpper()))
                            showTip = "已生成标签";
                        else if (tableName.ToUpper().Equals("Barcode".ToUpper()))
                            showTip = "已生成条形码";
                        else
                            showTip = "已被单据引用";

                        // The first table with a match decides the message, and the remaining
                        // tables are not checked.
                        return string.Format("该货品{0}, 不能修改{1} {2} !", showTip, strFieldName, sFieldVal.Trim());
                    }
                }
            }

            return string.Empty;
        }


        /// <summary>
        /// 根据DataSet数据保存到数据库
        /// </summary>
        /// <param name="ds">DataSet数据集</param>
        public static void SaveImportDataSet(DataSet ds)
        {
            // Replaces the contents of the table named after ds's first table with that table's
            // rows. The rows are copied to a server temp table, then one batch deletes the target
            // and inserts from the temp table inside a transaction, so a failure leaves the target
            // unchanged.
            Database db = DatabaseService.NewDatabase();
            string tableName = ds.Tables[0].TableName;

            StringBuilder strSql = new StringBuilder();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // The temp table is created before the transaction starts, so its creation is not
                // rolled back.
                string srcTable = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables[0]);
                DbTransaction trans = conn.BeginTransaction();
                try
                {
                    string columnName = "";

                    foreach (DataColumn column in ds.Tables[0].Columns)
                    {
                        // Column names are joined without brackets, e.g. 'Goods_No,Qty', and the
                        // trailing comma is trimmed.
                        columnName = columnName + column.ColumnName + ",";
                    }
                    columnName = columnName.TrimEnd(new char[] { ',' });
                    strSql.Length = 0;
                    strSql.AppendFormat("delete from  {0}", tableName);
                    strSql.AppendLine("");
                    strSql.AppendFormat("insert into {0}({1})", tableName,columnName);
                    strSql.AppendFormat("select {1} from {0}",srcTable, columnName);

                    DbCommand command = db.GetSqlStringCommand(strSql.ToString());
                    command.Connection = conn;
                    command.Transaction = trans;
                    command.ExecuteNonQuery();

                    trans.Commit();
                    // trans is cleared after Commit so the catch block rolls back only an
                    // uncommitted transaction.
                    trans = null;
                }
                catch (Exception ex)
                {
                    if (trans != null)
                        trans.Rollback();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 获取货品的最后成交价
        /// </summary>
        /// <param name="db">数据库链接对象</param>
        /// <param name="conn">数据库连接</param>
        /// <param name="trans">事务</param>
        /// <param name="customer_ID">渠道号</param>
        /// <param name="goods_No">货品号</param>
        /// <param name="mode">业务模式</param>
        /// <returns>货品最后成交价</returns>
        public static decimal GetLastDeliveryPrice(Database db, DbConnection conn, DbTransaction trans,
                                                     string customer_ID, string goods_No, string mode)
        {
            // Returns the last price for a customer and goods. When that customer has posted
            // deliveries (type 1 or 2) of the goods, the unit price at the latest PostedTime is
            // returned. Otherwise, and whenever no customer is given, the plan price for the mode
            // comes from p_GetPriceByBatch. mode does not filter the delivery history here.
            decimal ret = 0m;
            DbCommand cmd = null;

            if (string.IsNullOrEmpty(customer_ID))
            {
                customer_ID = "";
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Length = 0;
            strSql.AppendLine("SELECT COUNT(1) ");
            strSql.AppendLine("FROM Delivery A ");
            strSql.AppendLine("     INNER JOIN DeliveryGoods B ON A.DeliveryID = B.DeliveryID ");
            strSql.AppendLine("WHERE A.Posted = 1 AND A.[Type] IN (1, 2) AND B.Goods_No = @Goods_No");
            if (!string.IsNullOrEmpty(customer_ID)) strSql.AppendLine(" AND A.Customer_ID = @Customer_ID");
            cmd = db.GetSqlStringCommand(strSql.ToString());
            db.AddInParameter(cmd, "@Goods_No", DbType.AnsiString, goods_No);
            if (!string.IsNullOrEmpty(customer_ID)) db.AddInParameter(cmd, "@Customer_ID", DbType.AnsiString, customer_ID);
            cmd.Connection = conn;
            cmd.Transaction = trans;
            decimal recordCount = ConvertService.ConvertToInt(cmd.ExecuteScalar());

            // Without a customer, delivery history is never used, even if other customers bought
            // the goods.
            if (recordCount > 0 && !string.IsNullOrEmpty(customer_ID))
            {
                // 实现最后出货价
                strSql.Clear();
                strSql.AppendLine("SELECT ISNULL(b.UnitPrice, 0) BalancePrice ");
                strSql.AppendLine("     FROM Delivery a");
                strSql.AppendLine("         INNER JOIN DeliveryGoods b ON a.DeliveryID=b.DeliveryID");
                strSql.AppendLine("     WHERE A.Posted = 1 ");
                strSql.AppendLine("         AND (a.Type = 1 OR a.Type = 2)");
                strSql.AppendLine("         AND b.Goods_No = @Goods_No");
                strSql.AppendLine("         AND a.Customer_ID = @Customer_ID");
                // The subquery finds the latest PostedTime for this customer and goods. If several
                // lines share that time, ExecuteScalar returns the first row's price.
                strSql.AppendLine("         AND (a.PostedTime = ");
                strSql.AppendLine("                     (SELECT MAX(x.PostedTime)");
                strSql.AppendLine("                         FROM Delivery x ");
                strSql.AppendLine("                             INNER JOIN DeliveryGoods y ON x.DeliveryID = y.DeliveryID ");
                strSql.AppendLine("                         WHERE b.Goods_No = y.Goods_No ");
                strSql.AppendLine("                             AND x.Posted = 1 ");
                strSql.AppendLine("                             AND (x.Type = 1 OR x.Type = 2)");
                strSql.AppendLine("                             AND y.Goods_No = @Goods_No");
                strSql.AppendLine("                             AND x.Customer_ID = @Customer_ID");
                strSql.AppendLine("                      ) ");
                strSql.AppendLine("             )");

                cmd = db.GetSqlStringCommand(strSql.ToString());
                db.AddInParameter(cmd, "Goods_No", DbType.AnsiString, goods_No);
                db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customer_ID);
                cmd.Connection = conn;
                cmd.Transaction = trans;
                ret = ConvertService.ConvertToDecimal(cmd.ExecuteScalar());
            }
            else
            {
                //根据货品价方案获取
                cmd = db.GetStoredProcCommand("p_GetPriceByBatch");
                db.AddInParameter(cmd, "@Customer_ID", DbType.AnsiString, customer_ID);
                db.AddInParameter(cmd, "@Goods_No", DbType.AnsiString, goods_No);
                DataTable dt = null;
                // With a transaction, the plan price is read inside it; without one, the Database
                // executes the command itself.
                if (trans == null)
                    dt = db.ExecuteDataSet(cmd).Tables[0];
                else
                    dt = db.ExecuteDataSet(cmd, trans).Tables[0];

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        string priceColumnName = "QiPrice";

                        // Same mode-to-column mapping as GetLowestDeliveryPrice, with QiPrice as
                        // the fallback.
                        switch (mode)
                        {
                            case "期货":
                                priceColumnName = "QiPrice";
                                break;
                            case "铺货":
                                priceColumnName = "PuPrice";
                                break;
                            case "补货":
                                priceColumnName = "BuPrice";
                                break;
                            case "买断":
                                priceColumnName = "MaiPrice";
                                break;
                            default:
                                priceColumnName = "QiPrice";
                                break;
                        }
                        ret = DataConvert.ToDecimal(dt.Rows[0][priceColumnName]);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// 功能：获取渠道指定货品的最后成交价格
        /// </summary>
        /// <param name="customer_ID">渠道号</param>
        /// <param name="goods_No">货品号</param>
        /// <param name="mode">业务模式</param>
        /// <returns>最后成交价格</returns>
        public static decimal GetLastDeliveryPrice(string customer_ID, string goods_No, string mode)
        {
            // Convenience overload: it opens a connection, runs the main overload without a
            // transaction and closes the connection afterwards.
            decimal ret = 0;

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                ret = GetLastDeliveryPrice(db, conn, null, customer_ID, goods_No, mode);
            }
            return ret;
        }

        /// <summary>
        /// 功能: 渠道指定货品的最后成交价格
        /// </summary>
        /// <remarks>
        /// Table: (Goods_No, UnitPrice)
        /// 
        /// </remarks>
        public static DataSet GetLastDeliveryPrice(string customer_ID, DataTable dtGoods, string mode)
        {
            // Batch form for one customer. It takes the last historical price per goods from
            // posted deliveries, then plan prices for goods without history, and returns them as
            // (Goods_No, UnitPrice). dtGoods limits the goods; when it is null, every row of Goods
            // is used.
            DataSet ret = null;
            DbCommand cmd = null;

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                string tbGoods = "Goods";
                if (dtGoods != null)
                    tbGoods = DatabaseService.DataTableToSqlTmpTable(db, conn, dtGoods);

                StringBuilder strSql = new StringBuilder();
                string lowPriceTbl = GetTempTableName();
                strSql.Length = 0;
                strSql.AppendLine("\tSELECT b.Goods_No, ISNULL(b.UnitPrice, 0) UnitPrice  ");
                strSql.AppendLine("\tINTO " + lowPriceTbl);
                strSql.AppendLine("\tFROM Delivery a  ");
                strSql.AppendLine("\t\tINNER JOIN DeliveryGoods b ON a.DeliveryID=b.DeliveryID ");
                strSql.AppendLine("\t\tINNER JOIN ( ");
                // The inner query finds each goods' latest PostedTime for the customer, and
                // joining back on it selects the lines at that time. Several lines at the same
                // time give several rows for one goods.
                strSql.AppendLine("\t\t\tSELECT x.Customer_ID, y.Goods_No, MAX(x.PostedTime) PostedTime ");
                strSql.AppendLine("\t\t\tFROM Delivery x ");
                strSql.AppendLine("\t\t\t\tINNER JOIN DeliveryGoods y ON x.DeliveryID = y.DeliveryID ");
                strSql.AppendLine("\t\t\t\tINNER JOIN " + tbGoods + " t ON y.Goods_No = t.Goods_No ");
                strSql.AppendLine("\t\t\tWHERE x.Posted = 1 AND x.Type IN (1,2) AND x.Customer_ID = @Customer_ID ");
                strSql.AppendLine("\t\t\tGROUP BY x.Customer_ID, y.Goods_No ");
                strSql.AppendLine("\t\t) c ON a.Customer_id = c.Customer_id AND b.Goods_No = c.Goods_No AND a.PostedTime = c.PostedTime ");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                // A null customer is sent as ''.
                db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customer_ID ?? string.Empty);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                //生成临时表
                string tempGoodsTable2 = GetTempTableName();
                strSql.Length = 0;
                strSql.AppendLine("SELECT DISTINCT Goods_No ");
                strSql.AppendLine("INTO " + tempGoodsTable2);
                strSql.AppendLine("FROM [" + tbGoods + "] A");
                // Goods from the input with no historical price go to a separate table; DISTINCT
                // keeps repeated goods to one row.
                strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM [" + lowPriceTbl + "] B WHERE A.Goods_No = B.Goods_No )");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                int effect = cmd.ExecuteNonQuery();

                // The rows-copied count from SELECT INTO tells whether any goods still need a plan
                // price.
                if (effect > 0)
                {
                    //方案价
                    string tempGoodsTable3 = GetTempTableName();
                    cmd = db.GetStoredProcCommand("p_GetPriceByBatch");
                    db.AddInParameter(cmd, "@Customer_ID", DbType.AnsiString, customer_ID);
                    db.AddInParameter(cmd, "@GoodsTable", DbType.AnsiString, tempGoodsTable2);
                    db.AddInParameter(cmd, "@DataTable", DbType.AnsiString, tempGoodsTable3);
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();

                    string priceColumnName = "QiPrice";
                    switch (mode)
                    {
                        case "期货":
                            priceColumnName = "QiPrice";
                            break;
                        case "铺货":
                            priceColumnName = "PuPrice";
                            break;
                        case "补货":
                            priceColumnName = "BuPrice";
                            break;
                        case "买断":
                            priceColumnName = "MaiPrice";
                            break;
                        default:
                            priceColumnName = "QiPrice";
                            break;
                    }

                    strSql.Length = 0;
                    // Plan prices are appended to the history table, so one final SELECT returns
                    // both kinds.
                    strSql.AppendLine("INSERT INTO [" + lowPriceTbl + "]( Goods_No, UnitPrice )");
                    strSql.AppendLine("SELECT Goods_No, " + priceColumnName);
                    strSql.AppendLine("FROM " + tempGoodsTable3);
                    cmd = db.GetSqlStringCommand(strSql.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }

                // Goods with neither a historical price nor a plan row are absent from the result.
                cmd = db.GetSqlStringCommand(string.Format("SELECT Goods_No, UnitPrice FROM [{0}]", lowPriceTbl));
                cmd.Connection = conn;
                ret = db.ExecuteDataSet(cmd);
            }
            return ret;
        }
        #endregion
    }

    #endregion
}
