/*
 * Reads and writes the RGBlackList table, whose rows pair a Customer_ID with a Goods_No and carry
 * a Remark, through static methods that each get a fresh Database from
 * DatabaseService.NewDatabase. Single-row calls run one parameterized command. The DataSet-based
 * saves copy the incoming DataTable to a helper table on an open connection with
 * DatabaseService.DataTableToSqlTmpTable, then run set-based INSERT or DELETE statements against
 * that table inside a transaction that is rolled back and rethrown on error. Searching goes
 * through GetFindSql, which builds both the filter text and the DbCommand holding its parameters;
 * FindCount and FindByPageIndex wrap that text and reuse the command.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Eip.DAL.Controls;
using Torvoza.Common.Dal;

namespace Torvoza.Fgs.DAL
{
    public class RGBlackList
    {
        /// <summary>
        /// 返回所有数据
        /// </summary>
        /// <returns></returns>
        public static DataSet SelectAll()
        {
            DataSet ds = null;

            StringBuilder builder = new StringBuilder();
            builder.Length = 0;
            // LEFT JOINs keep blacklist rows whose customer or goods has no match; for those rows
            // Abbrev or Goods_Name comes back as DBNull.
            builder.AppendLine(" SELECT A.*, CT.Abbrev, G.Goods_Name ");
            builder.AppendLine(" FROM RGBlackList A ");
            builder.AppendLine("      LEFT JOIN Customer CT ON A.Customer_ID = CT.Customer_ID");
            builder.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No");

            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(builder.ToString());
            ds = db.ExecuteDataSet(dbCommand);
            // The result table is renamed so callers can address it as "RGBlackList" rather than
            // the default "Table".
            ds.Tables[0].TableName = "RGBlackList";

            return ds;
        }

        /// <summary>
        /// 检查指定的数据是否存在；用以检查必须唯一的字段重复；
        /// </summary>
        /// <returns></returns>
        public static bool CheckExist(String customer_id, String goods_no)
        {
            StringBuilder builder = new StringBuilder();
            builder.Length = 0;
            builder.AppendLine(" SELECT Count(*)");
            builder.AppendLine(" FROM RGBlackList A ");
            builder.AppendLine(" WHERE A.Customer_ID = @Customer_ID AND A.Goods_No = @Goods_No");

            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(builder.ToString());
            db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_id);
            db.AddInParameter(dbCommand, "Goods_No", DbType.AnsiString, goods_no);

            // ExecuteScalar returns the single COUNT(*) value, and any count above zero means the
            // pair is already stored. A null argument compares with = NULL, which matches no row,
            // so the method returns false for it.
            object obj = db.ExecuteScalar(dbCommand);

            return DataConvert.ToInt(obj) > 0;
        }

        public static DataSet SelectData(String customer_id, String goods_no)
        {
            DataSet ds = null;

            StringBuilder builder = new StringBuilder();
            builder.Length = 0;
            builder.AppendLine(" SELECT *");
            builder.AppendLine(" FROM RGBlackList A ");
            builder.AppendLine(" WHERE A.Customer_ID = @Customer_ID AND A.Goods_No = @Goods_No");

            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(builder.ToString());
            db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_id);
            db.AddInParameter(dbCommand, "Goods_No", DbType.AnsiString, goods_no);
            ds = db.ExecuteDataSet(dbCommand);
            // The same table name is used here as in SelectAll, so both results can be handled by
            // the same caller code.
            ds.Tables[0].TableName = "RGBlackList";

            return ds;
        }

        public static void Save(String customer_id, string goods_no, string remark)
        {
            StringBuilder builder = new StringBuilder();

            builder.Length = 0;
            // The existence check and the insert run as one batch, so an already stored pair is
            // silently skipped and no error is raised for a duplicate.
            builder.AppendLine(" If Not Exists( SELECT 1 FROM RGBlackList ");
            // ISNULL is applied to both the columns and the parameters, so a null argument is
            // treated as an empty string. For example, customer_id null with goods_no "G1" matches
            // a stored row ('', 'G1'), and if none exists, it inserts ('', 'G1', remark or '').
            builder.AppendLine("    WHERE ISNULL(Customer_ID,'') = ISNULL(@Customer_ID,'') AND ISNULL(Goods_No,'') = ISNULL(@Goods_No,'') )");
            builder.AppendLine(" INSERT INTO RGBlackList( Customer_ID, [Goods_No], [Remark] )");
            builder.AppendLine(" VALUES( ISNULL(@Customer_ID,''), ISNULL(@Goods_No,''), ISNULL(@Remark,'') )");

            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(builder.ToString());
            db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_id);
            db.AddInParameter(dbCommand, "Goods_No", DbType.AnsiString, goods_no);
            db.AddInParameter(dbCommand, "Remark", DbType.AnsiString, remark);

            db.ExecuteNonQuery(dbCommand);
        }

        public static void Save(DataSet dsData)
        {
            StringBuilder builder = new StringBuilder();
            DbTransaction dbTran = null;
            Database db = DatabaseService.NewDatabase();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    //Temp表
                    string tmpTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);

                    // 开始事务
                    dbTran = conn.BeginTransaction();

                    builder.Length = 0;
                    // Copies incoming rows whose Customer_ID and Goods_No pair is not yet in
                    // RGBlackList; pairs already present are left untouched, and their Remark is
                    // not updated. The incoming table must supply Customer_ID, Goods_No and Remark
                    // columns.
                    builder.AppendLine(" INSERT INTO RGBlackList( Customer_ID, [Goods_No], [Remark] ) ");
                    builder.AppendLine(" SELECT Customer_ID, [Goods_No], [Remark] ");
                    builder.AppendLine(" FROM [" + tmpTable + "] A");
                    builder.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM RGBlackList ");
                    builder.AppendLine("                   WHERE A.Customer_ID = Customer_ID AND A.[Goods_No] = [Goods_No] )");
                    DbCommand dbCommand = db.GetSqlStringCommand(builder.ToString());
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = dbTran;
                    dbCommand.ExecuteNonQuery();

                    dbTran.Commit();    // 提交事务
                    // Clearing dbTran after Commit keeps the catch block from calling Rollback on
                    // a transaction that has already completed.
                    dbTran = null;
                }
                catch (Exception ex)
                {
                    // dbTran is still null if the failure happened before BeginTransaction, for
                    // example while building the helper table, so there is nothing to roll back.
                    if (dbTran != null)
                        dbTran.Rollback();  // 回滚事务
                    throw ex;
                }
            }
        }

        public static void SaveData(DataSet dsData)
        {
            StringBuilder builder = new StringBuilder();
            DbTransaction dbTran = null;
            Database db = DatabaseService.NewDatabase();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    string delCmdText = "DELETE FROM RGBlackList WHERE Customer_ID = @Customer_ID AND Goods_No = @Goods_No";
                    string insCmdText = "INSERT INTO RGBlackList (Customer_ID, Goods_No, Remark) VALUES(@Customer_ID, @Goods_No, @Remark) ";
                    // The WHERE clause uses the Old* parameters, so a row whose key columns were
                    // edited is still found by the key it had when it was loaded.
                    string updCmdText = "UPDATE RGBlackList SET Customer_ID = @Customer_ID, Goods_No = @Goods_No, Remark = @Remark WHERE Customer_ID = @OldCustomer_ID AND Goods_No = @OldGoods_No";

                    DbCommand delCmd = db.GetSqlStringCommand(delCmdText);
                    delCmd.Connection = conn;
                    // Delete parameters read DataRowVersion.Original, because a deleted DataRow
                    // has no Current version to read.
                    db.AddInParameter(delCmd, "Customer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Original);
                    db.AddInParameter(delCmd, "Goods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Original);

                    DbCommand insCmd = db.GetSqlStringCommand(insCmdText);
                    insCmd.Connection = conn;
                    db.AddInParameter(insCmd, "Customer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Current);
                    db.AddInParameter(insCmd, "Goods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Current);
                    db.AddInParameter(insCmd, "Remark", DbType.AnsiString, "Remark", DataRowVersion.Current);

                    DbCommand updCmd = db.GetSqlStringCommand(updCmdText);
                    updCmd.Connection = conn;
                    db.AddInParameter(updCmd, "Customer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Current);
                    db.AddInParameter(updCmd, "Goods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Current);
                    db.AddInParameter(updCmd, "Remark", DbType.AnsiString, "Remark", DataRowVersion.Current);
                    // OldCustomer_ID and OldGoods_No are bound to the same source columns as the
                    // new values, but to their Original version.
                    db.AddInParameter(updCmd, "OldCustomer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Original);
                    db.AddInParameter(updCmd, "OldGoods_No", DbType.AnsiString, "Goods_No", DataRowVersion.Original);

                    // 开始事务
                    dbTran = conn.BeginTransaction();

                    // UpdateDataSet walks the rows of the table named "RGBlackList" in dsData and
                    // picks insCmd, updCmd or delCmd by each row's RowState. Unchanged rows are
                    // skipped, so the DataSet must carry change tracking, meaning no AcceptChanges
                    // since loading. If that table is missing, nothing matches.
                    db.UpdateDataSet(dsData, "RGBlackList", insCmd, updCmd, delCmd, dbTran);

                    dbTran.Commit();    // 提交事务
                    dbTran = null;
                }
                catch (Exception ex)
                {
                    if (dbTran != null)
                        dbTran.Rollback();  // 回滚事务
                    throw ex;
                }
            }
        }

        public static void SaveCustomerData(DataSet dsData)
        {
            StringBuilder builder = new StringBuilder();
            DbTransaction dbTran = null;
            Database db = DatabaseService.NewDatabase();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    //Temp表
                    string tmpTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);

                    // 开始事务
                    dbTran = conn.BeginTransaction();

                    builder.Length = 0;
                    // Replaces the whole blacklist of every customer named in the incoming table.
                    // It first deletes all of that customer's stored rows, not only the incoming
                    // pairs, and then inserts every incoming row. For example, if C1 has G1 and G2
                    // stored and the input holds only C1/G3, then only C1/G3 remains afterwards.
                    // Customers absent from the input are not touched.
                    builder.AppendLine(" DELETE FROM RGBlackList");
                    builder.AppendLine(" WHERE Exists( SELECT 1 FROM [" + tmpTable + "] WHERE Customer_ID = RGBlackList.Customer_ID )");
                    builder.AppendLine();
                    builder.AppendLine(" INSERT INTO RGBlackList( Customer_ID, [Goods_No], [Remark] ) ");
                    builder.AppendLine(" SELECT Customer_ID, [Goods_No], [Remark] ");
                    builder.AppendLine(" FROM [" + tmpTable + "]");
                    DbCommand dbCommand = db.GetSqlStringCommand(builder.ToString());
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = dbTran;
                    // Both statements run in one command under the transaction, so a failed insert
                    // also undoes the delete.
                    dbCommand.ExecuteNonQuery();

                    dbTran.Commit();    // 提交事务
                    dbTran = null;
                }
                catch (Exception ex)
                {
                    if (dbTran != null)
                        dbTran.Rollback();  // 回滚事务
                    throw ex;
                }
            }
        }

        public static int DeleteByCutomer(String customer_id)
        {
            string cmdText = " DELETE FROM RGBlackList WHERE Customer_ID = @Customer_ID";
            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(cmdText);
            db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_id);

            // Returns the number of rows removed, which is 0 when the customer has none.
            return db.ExecuteNonQuery(dbCommand);
        }

        public static int Delete(String customer_id, string goods_no)
        {
            StringBuilder builder = new StringBuilder();
            builder.Length = 0;
            builder.AppendLine(" DELETE FROM RGBlackList ");
            // Only the columns are wrapped in ISNULL, so stored NULLs match an empty-string
            // argument, while a null argument matches no row.
            builder.AppendLine(" WHERE ISNULL(Customer_ID,'') = @Customer_ID AND ISNULL(Goods_No,'') = @Goods_No ");

            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(builder.ToString());
            db.AddInParameter(dbCommand, "Customer_ID", DbType.AnsiString, customer_id);
            db.AddInParameter(dbCommand, "Goods_No", DbType.AnsiString, goods_no);

            return db.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// 返回符合查询条件的记录数
        /// </summary>
        /// <returns></returns>
        public static int FindCount(DataSet dsFindCondtion)
        {
            Database db = DatabaseService.NewDatabase();
            DbCommand comm = null;

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // The search text is wrapped as a derived table and counted. The RowNumber column
                // added by isPage does not change the count.
                String countCmd = "SELECT COUNT(1) FROM ("
                                  + GetFindSql(dsFindCondtion, conn, ref db, ref comm, true)
                                  + ") A";
                // GetFindSql assigns comm through ref and loads the filter parameters into it, so
                // it must run before this line. Only CommandText is replaced here; the parameters
                // stay.
                comm.CommandText = countCmd;

                DataSet ds = db.ExecuteDataSet(comm);
                // The cast assumes COUNT returns an Int32, which is its type in SQL Server.
                return (Int32)ds.Tables[0].Rows[0][0];
            }
        }

        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            StringBuilder builder = new StringBuilder();

            Database db = DatabaseService.NewDatabase();
            DbCommand comm = null;

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                builder.AppendLine("Select * ");
                builder.AppendLine(" From (");
                builder.AppendLine(" " + GetFindSql(dsFindCondition, conn, ref db, ref comm, true));
                builder.AppendLine(" ) A");
                // RowNumber is 1-based, so this keeps rows in the range (PageBegin, PageEnd]. For
                // example, pageIndex 3 with pageSize 20 gives PageBegin 40 and PageEnd 60, which
                // selects rows 41 to 60. A pageIndex of 0 or less gives a range that selects no
                // rows.
                builder.AppendLine(" Where RowNumber>@PageBegin and RowNumber<=@PageEnd");
                // These parameters can only be added after GetFindSql has created comm.
                db.AddInParameter(comm, "PageBegin", System.Data.DbType.AnsiString, pageSize * (pageIndex - 1));
                db.AddInParameter(comm, "PageEnd", System.Data.DbType.AnsiString, pageSize * pageIndex);
                comm.CommandText = builder.ToString();

                DataSet ds = db.ExecuteDataSet(comm);
                ds.Tables[0].TableName = "RGBlackList";
                return ds;
            }
        }

        /// <summary>
        /// Returns the SELECT text with its filters and, through the ref argument, a new DbCommand
        /// on conn that holds every filter parameter. The command is created with the unfiltered
        /// base text, so callers must set its CommandText to the returned string or to a wrapper
        /// around it. Helper tables are built on conn, so conn has to be open and has to be used to
        /// run the command.
        /// </summary>
        public static string GetFindSql(DataSet dsFindCondition, DbConnection conn, ref Database db, ref DbCommand comm, bool isPage = false)
        {
            StringBuilder builder = new StringBuilder();

            builder.Length = 0;
            builder.AppendLine(" SELECT A.*, CT.Abbrev, G.Goods_Name ");
            if (isPage)
                builder.AppendLine(", ROW_NUMBER() OVER(ORDER BY a.Customer_ID) as RowNumber");
            builder.AppendLine(" FROM RGBlackList A ");
            builder.AppendLine("      LEFT JOIN Customer CT ON A.Customer_ID = CT.Customer_ID");
            builder.AppendLine("      LEFT JOIN Goods G ON A.Goods_No = G.Goods_No");
            // WHERE 1=1 lets every condition below be appended uniformly with a leading AND.
            builder.AppendLine("WHERE 1=1");

            comm = db.GetSqlStringCommand(builder.ToString());
            comm.Connection = conn;

            if (dsFindCondition != null && dsFindCondition.Tables.Count > 0)
            {
                // 制作查询条件管理器；并实例化；为自定义控件设置参数
                QueryManager qcM = new QueryManager(dsFindCondition) { Database = db };

                // These calls return the names of tables holding the customers or goods selected
                // in the conditions. An empty name means there is no such restriction, and no
                // EXISTS filter is added below.
                string customerTable = Torvoza.Eip.DAL.Controls.Customer.GetCustomerTable(db, conn, dsFindCondition, false);
                string goodsTable = Torvoza.Eip.DAL.Controls.Goods.GetGoodsTable(db, conn, dsFindCondition, false);

                List<string> FieldList = new List<string>();
                DataTable dtFindCondition = dsFindCondition.Tables[0];
                string tmpTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dtFindCondition);

                foreach (DataRow row in dtFindCondition.Rows)
                {
                    // ID values are lowercased, so condition IDs match the cases below regardless
                    // of case.
                    string id = ConvertService.ConvertToString(row["ID"]).ToLower();
                    object dataValue = row["Data"];
                    int CompareType = 0;//=0 为模糊数组查询，=1为相等查询
                    // The CompareType column is optional. When it is absent, or its value is
                    // anything other than 1, the search uses LIKE.
                    if (dtFindCondition.Columns.Contains("CompareType"))
                    {
                        CompareType = ConvertService.ConvertToInt(row["CompareType"]);
                    }

                    string valueString = ConvertService.ConvertToString(dataValue);
                    string strOperator = "LIKE";
                    if (CompareType == 1)
                    {
                        strOperator = "=";
                    }
                    else//模糊查询
                    {
                        // A fuzzy search wraps the value, so "ABC" becomes "%ABC%" and matches
                        // anywhere in the column.
                        valueString = "%" + valueString + "%";
                    }
                    switch (id)
                    {
                        // 指定特殊查询条件；

                        case "__userno":
                            // The brand filter reads dataValue directly and ignores CompareType.
                            // It compares against g.Brand, the Goods table joined in the outer
                            // query, and a RightBrand row whose brand is '全部' matches any brand.
                            builder.Append(" AND EXISTS (SELECT 1 FROM [RightBrand] WHERE (Brand = g.Brand OR Brand = '全部') AND UserNo = @UserNo)");
                            db.AddInParameter(comm, "UserNo", System.Data.DbType.AnsiString, dataValue.ToString());
                            break;
                        case "goods_no":
                            builder.AppendFormat(" AND a.Goods_no {0} @Goods_no \n", strOperator);
                            db.AddInParameter(comm, "Goods_no", System.Data.DbType.AnsiString, valueString);
                            break;
                        case "goods_name":
                            builder.AppendFormat(" AND EXISTS( SELECT 1 FROM Goods g WHERE g.Goods_name {0} @Goods_name AND a.Goods_no = g.Goods_no)", strOperator);
                            db.AddInParameter(comm, "Goods_name", DbType.AnsiString, valueString);
                            break;
                        case "customer_id":
                            builder.AppendFormat(" AND a.Customer_ID {0} @Customer_ID \n", strOperator);
                            db.AddInParameter(comm, "Customer_ID", System.Data.DbType.AnsiString, valueString);
                            break;
                        case "abbrev":
                            // The alias g inside this subquery refers to Customer, not to the
                            // outer Goods join.
                            builder.AppendFormat(" AND EXISTS( SELECT 1 FROM Customer g WHERE g.Abbrev {0} @Abbrev AND a.Customer_ID = g.Customer_ID)", strOperator);
                            db.AddInParameter(comm, "Abbrev", DbType.AnsiString, valueString);
                            break;
                        case "remark":
                            builder.AppendFormat(" AND a.Remark {0} @Remark \n", strOperator);
                            db.AddInParameter(comm, "Remark", System.Data.DbType.AnsiString, valueString);
                            break;
                    }
                    // IDs that none of the cases handle add no condition; they are only recorded
                    // in FieldList.
                    if (!FieldList.Contains(id))
                        FieldList.Add(id);
                }

                if (!string.IsNullOrEmpty(customerTable))
                    builder.AppendLine("     AND EXISTS (SELECT 1 FROM [" + customerTable + "] WHERE Customer_ID = A.Customer_ID)");
                if (!string.IsNullOrEmpty(goodsTable))
                    builder.AppendLine("     AND EXISTS (SELECT 1 FROM [" + goodsTable + "] WHERE Goods_No = A.Goods_No)");
            }

            return builder.ToString();
        }

        public static void AddBlackListData(DataSet dsData)
        {
            // A null DataSet returns without doing anything. Otherwise at least two tables are
            // expected: customers in Tables[0] and goods in Tables[1].
            if (dsData == null) return;

            StringBuilder builder = new StringBuilder();
            DbCommand dbCommand = null;
            DbTransaction dbTran = null;
            Database db = DatabaseService.NewDatabase();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    // Here the transaction begins first, and both helper tables are created
                    // through the overload that takes dbTran.
                    dbTran = conn.BeginTransaction();
                    //主表的Temp表
                    string mtmpTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dbTran, dsData.Tables[0]);
                    //从表的Temp表
                    string stmpTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dbTran, dsData.Tables[1]);

                    builder.Length = 0;
                    builder.AppendLine(" INSERT INTO RGBlackList( Customer_ID, [Goods_No], [Remark] ) ");
                    builder.AppendLine(" SELECT Customer_ID, [Goods_No], '非退货货品' ");
                    // The comma join produces every customer and goods pair. For example, 2
                    // customers and 3 goods give 6 candidate rows, each with a fixed remark string
                    // instead of a Remark column. Pairs already stored are skipped by the NOT
                    // EXISTS check.
                    builder.AppendLine(string.Format(" FROM {0} A, {1} B", mtmpTable, stmpTable));
                    builder.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM RGBlackList ");
                    builder.AppendLine("                   WHERE A.Customer_ID = Customer_ID AND B.[Goods_No] = [Goods_No] )");
                    dbCommand = db.GetSqlStringCommand(builder.ToString());
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = dbTran;
                    dbCommand.ExecuteNonQuery();

                    dbTran.Commit();    // 提交事务
                    dbTran = null;
                }
                catch (Exception ex)
                {
                    if (dbTran != null)
                        dbTran.Rollback();  // 回滚事务
                    throw ex;
                }
            }
        }

        public static DataSet SelectData(String customer_id, DataSet dsGoods)
        {
            DataSet ds = null;

            StringBuilder builder = new StringBuilder();

            Database db = DatabaseService.NewDatabase();

            using (var conn = db.CreateConnection())
            {
                conn.Open();
                // The goods table must have a Goods_No column, which is what the INNER JOIN below
                // matches on.
                string tmptable = SqlBulk.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);

                builder.Length = 0;
                // INNER JOINs drop blacklist rows whose customer or goods has no row in Customer
                // or Goods, and return only goods listed in dsGoods for the given customer.
                builder.AppendLine(" SELECT A.Customer_ID, CC.Abbrev, A.Goods_No, G.Goods_Name, A.Remark");
                builder.AppendLine(" FROM RGBlackList A ");
                builder.AppendLine(" INNER JOIN Goods G ON A.Goods_No = G.Goods_No ");
                builder.AppendLine(" INNER JOIN Customer CC ON A.Customer_ID = CC.Customer_ID ");
                builder.AppendLine(" INNER JOIN [" + tmptable + "] B ON A.Goods_No = B.Goods_No ");
                builder.AppendLine(" WHERE A.Customer_ID = @Customer_ID");
                DbCommand dbcomm = db.GetSqlStringCommand(builder.ToString());
                db.AddInParameter(dbcomm, "Customer_ID", DbType.AnsiString, customer_id);

                dbcomm.Connection = conn;
                dbcomm.ExecuteNonQuery();

                ds = db.ExecuteDataSet(dbcomm);
                ds.Tables[0].TableName = "RGBlackList";
            }

            return ds;
        }
    }
}
