/*
 * Reads and writes the CustomerBrandDiscount table, which holds per-customer discount rates keyed
 * by Customer_ID, Brand and Category. Find wraps the SQL built by GetFindSql in an outer query and
 * can cut out one page using the RowNumber column that GetFindSql produces. Save pushes the
 * inserted, changed and deleted rows of an edited DataSet back in one transaction. DeleteDs and
 * GenerateCusBrand copy a whole table into a SQL temp table first and then delete or insert in one
 * set-based statement. DataIsExists checks a single key before a row is added.
 */
using System;
using System.Linq;
using System.Text;
using Torvoza.Eip.DAL.Controls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;
using Torvoza.Core;
namespace Torvoza.Fgs.DAL
{
    public class CustBrandDis
    {
        /// <summary>
        /// 查询 客户品牌折扣
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>结果</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            Database db = DatabaseService.NewDatabase();
            DataSet retDs = null;
            StringBuilder b = new StringBuilder();
            DbCommand cmd = null;
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // A "pageBar" table in the condition set turns on paging; without it every
                // matching row is returned.
                if (dsFindCondition.Tables.Contains("pageBar"))
                {
                    // Only the first row of "pageBar" is read, so PageIndex is taken as 1-based
                    // and PageSize as the page length.
                    int PageIndex = ConvertService.ConvertToInt(
                        dsFindCondition.Tables["pageBar"].Rows[0]["PageIndex"]);
                    int PageSize = ConvertService.ConvertToInt(
                        dsFindCondition.Tables["pageBar"].Rows[0]["PageSize"]);
                    b.AppendLine("Select * ");
                    b.AppendLine(" From (");
                    b.AppendLine(" " + GetFindSql(dsFindCondition, conn, ref db, ref cmd));
                    b.AppendLine(" ) A");
                    // The bounds are exclusive below and inclusive above, matching RowNumber,
                    // which starts at 1.
                    b.AppendLine(" Where A.RowNumber>@PageBegin and A.RowNumber<=@PageEnd");
                    cmd = db.GetSqlStringCommand(b.ToString());
                    cmd.Connection = conn;
                    // For example, PageIndex 3 and PageSize 20 give PageBegin 40 and PageEnd 60,
                    // so rows 41 through 60 come back.
                    db.AddInParameter(cmd, "PageBegin", DbType.AnsiString, PageSize * (PageIndex - 1));
                    db.AddInParameter(cmd, "PageEnd", DbType.AnsiString, PageSize * (PageIndex));
                    retDs = db.ExecuteDataSet(cmd);
                }
                else
                {
                    b.AppendLine("Select * ");
                    b.AppendLine(" From (");
                    b.AppendLine(" " + GetFindSql(dsFindCondition, conn, ref db, ref cmd));
                    b.AppendLine(" ) A");
                    cmd = db.GetSqlStringCommand(b.ToString());
                    retDs = db.ExecuteDataSet(cmd);
                }
            }
            return retDs;
        }
        /// <summary>
        /// sql查询
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <param name="conn">sql连接</param>
        /// <param name="db">sql数据库</param>
        /// <param name="comm">sql执行语句</param>
        /// <returns></returns>
        public static string GetFindSql(DataSet dsFindCondition, DbConnection conn, ref Database db, ref DbCommand comm)
        {
            // Builds the inner query that Find wraps, using the brand and category filters from
            // the first row of the "Brand" table and the customer table that the permission helper
            // returns.
            StringBuilder b = new StringBuilder();
            //客户权限
            string cusTable = Eip.DAL.Controls.Customer.GetCustomerTable(db, conn, dsFindCondition, false);
            //查询条件
            string brand = dsFindCondition.Tables["Brand"].Rows[0]["Brand"].ToString();
            // The category filter comes from the ReserveType column but is compared with the
            // Category column of the discount table.
            string category = dsFindCondition.Tables["Brand"].Rows[0]["ReserveType"].ToString();
            //构造生成sql
            b.Length = 0;
            // The Selected column is always 0 as a bit. The customer name comes through a LEFT
            // JOIN, so discount rows with no matching customer still appear, with a null name.
            b.AppendLine("select  cast( 0 as bit) as [Selected],A.Customer_ID,C.Customer_na,A.Brand,A.Category,A.Discount,A.FDiscount,A.PuDiscount,A.MaiDiscount ");
            // RowNumber follows Customer_ID order and is the only column the paging in Find relies
            // on.
            b.AppendLine(", ROW_NUMBER() OVER(ORDER BY A.Customer_ID) as RowNumber ");
            b.AppendLine(" from  CustomerBrandDiscount A LEFT JOIN  Customer C ON A.Customer_ID=C.Customer_id");
            b.AppendLine(" WHERE 1=1 ");
            // Brand and category are embedded as literals with single quotes doubled. An empty
            // value adds no filter at all.
            if (!string.IsNullOrEmpty(brand))
                b.AppendFormat(" AND A.Brand='{0}'", brand.Replace("'", "''"));
            if (!string.IsNullOrEmpty(category))
                b.AppendFormat(" AND A.Category='{0}'", category.Replace("'", "''"));
            // When the permission helper returns a table name, only customers listed in that table
            // pass. An empty name leaves every customer in.
            if (!string.IsNullOrEmpty(cusTable))
                b.AppendLine("     AND EXISTS (SELECT 1 FROM [" + cusTable + "] WHERE Customer_ID = A.Customer_ID)");
            // The mere presence of a "table" table adds a test that matches only rows whose
            // Customer_ID is an empty string.
            if (dsFindCondition.Tables.Contains("table"))
                b.AppendLine(" AND A.Customer_ID = ''");
            return b.ToString();
        }
        /// <summary>
        /// 保存 修改
        /// </summary>
        /// <param name="dsData">编辑的结果集</param>    
        public static void Save(DataSet dsData)
        {
            // The flag records whether a transaction is open and not yet committed, so the catch
            // block rolls back only in that state.
            bool isInTransaction = false;
            DbTransaction trans = null;
            StringBuilder b = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    trans = conn.BeginTransaction();
                    isInTransaction = true;
                    //生成更新语句
                    b.Length = 0;
                    // The delete and update statements find their target by the three-column key
                    // Customer_ID, Brand and Category.
                    b.AppendLine(" DELETE FROM [CustomerBrandDiscount] ");
                    b.AppendLine(" WHERE Customer_ID = @OCustomer_ID AND Brand = @OBrand ");
                    b.AppendLine("   AND Category = @OCategory ");
                    string whereCommandString = b.ToString();
                    b.Length = 0;
                    b.AppendLine(" UPDATE [CustomerBrandDiscount] ");
                    b.AppendLine(" SET Customer_ID = @Customer_ID, Brand = @Brand, Category = @Category, Discount = @Discount, FDiscount = @FDiscount, PuDiscount=@PuDiscount, MaiDiscount = @MaiDiscount");
                    b.AppendLine(" WHERE Customer_ID = @OCustomer_ID AND Brand = @OBrand ");
                    b.AppendLine("   AND Category = @OCategory");
                    string updateCommandString = b.ToString();
                    b.Length = 0;
                    b.AppendLine(" INSERT INTO [CustomerBrandDiscount](Customer_ID,Brand,Category,Discount,FDiscount,PuDiscount,MaiDiscount)");
                    b.AppendLine(" VALUES( @Customer_ID, @Brand, @Category, @Discount, @FDiscount, @PuDiscount, @MaiDiscount )");
                    string insertCommandString = b.ToString();
                    DbCommand insertCommand = db.GetSqlStringCommand(insertCommandString);
                    insertCommand.Connection = conn;
                    insertCommand.Transaction = trans;

                    #region Add Parameter For Insert COmmand
                    // Each insert parameter is bound by column name to the Current version of the
                    // row, so the adapter fills it from each Added row.
                    db.AddInParameter(insertCommand, "Customer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "Brand", DbType.AnsiString, "Brand", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "Category", DbType.AnsiString, "Category", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "Discount", DbType.Decimal, "Discount", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "FDiscount", DbType.Decimal, "FDiscount", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "PuDiscount", DbType.Decimal, "PuDiscount", DataRowVersion.Current);
                    db.AddInParameter(insertCommand, "MaiDiscount", DbType.Decimal, "MaiDiscount", DataRowVersion.Current);
                    #endregion

                    DbCommand updateCommand = db.GetSqlStringCommand(updateCommandString);
                    updateCommand.Connection = conn;
                    updateCommand.Transaction = trans;

                    #region Add Parameter For Update Command
                    db.AddInParameter(updateCommand, "Customer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "Brand", DbType.AnsiString, "Brand", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "Category", DbType.AnsiString, "Category", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "Discount", DbType.Decimal, "Discount", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "FDiscount", DbType.Decimal, "FDiscount", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "PuDiscount", DbType.Decimal, "PuDiscount", DataRowVersion.Current);
                    db.AddInParameter(updateCommand, "MaiDiscount", DbType.Decimal, "MaiDiscount", DataRowVersion.Current);
                    // The O-prefixed update parameters read the Original version, so a row whose
                    // key columns were edited still finds its old database row while the SET
                    // clause writes the new key.
                    db.AddInParameter(updateCommand, "OCustomer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Original);
                    db.AddInParameter(updateCommand, "OBrand", DbType.AnsiString, "Brand", DataRowVersion.Original);
                    db.AddInParameter(updateCommand, "OCategory", DbType.AnsiString, "Category", DataRowVersion.Original);
                    #endregion

                    DbCommand deleteCommand = db.GetSqlStringCommand(whereCommandString);
                    deleteCommand.Connection = conn;
                    deleteCommand.Transaction = trans;

                    #region Add Parameter For Delete Command
                    db.AddInParameter(deleteCommand, "OCustomer_ID", DbType.AnsiString, "Customer_ID", DataRowVersion.Current);
                    db.AddInParameter(deleteCommand, "OBrand", DbType.AnsiString, "Brand", DataRowVersion.Current);
                    db.AddInParameter(deleteCommand, "OCategory", DbType.AnsiString, "Category", DataRowVersion.Current);
                    #endregion

                    // UpdateDataSet sends each row of the "CustomerBrandDiscount" table in dsData
                    // to the insert, update or delete command according to its RowState. Unchanged
                    // rows send nothing. All of this happens under the one transaction.
                    db.UpdateDataSet(dsData, "CustomerBrandDiscount", insertCommand, updateCommand, deleteCommand, trans);
                    trans.Commit();
                    // The flag is cleared right after Commit, so an exception raised past this
                    // point does not try to roll back a committed transaction.
                    isInTransaction = false;
                }
                catch (Exception e)
                {
                    // Any failure while preparing the commands or updating rolls back every row
                    // change of this call and then throws the exception again to the caller.
                    if (trans != null && isInTransaction)
                        trans.Rollback();
                    throw e;
                }
            }
        }
        /// <summary>
        /// Deletes every discount row whose Customer_ID, Brand and Category match a row of the
        /// first table in ds. It returns true when at least one row was removed. That first table
        /// must carry those three columns.
        /// </summary>
        public static bool DeleteDs(DataSet ds)
        {
            StringBuilder b = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            bool ret = false;
            string tmpTable = string.Empty;
            using (DbConnection conn = db.CreateConnection())
            {
                // The whole first table is copied into a SQL temp table, so any number of keys is
                // deleted by one joined statement.
                tmpTable = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables[0]);
                b.Length = 0;
                b.AppendLine(" DELETE  [CustomerBrandDiscount]  FROM ");
                b.AppendLine(" ( \n ");
                b.AppendFormat(" select Customer_ID,Brand,Category  from  "+tmpTable);
                b.AppendLine(" ) a \n ");
                // The join on all three key columns limits the delete to exact key matches. Rows
                // that differ in any one of them are kept.
                b.Append("  where a.Customer_ID=CustomerBrandDiscount.Customer_ID and a.Brand=CustomerBrandDiscount.Brand and  a.Category=CustomerBrandDiscount.Category ");
                DbCommand cmd = db.GetSqlStringCommand(b.ToString());
                cmd.Connection = conn;
                ret = db.ExecuteNonQuery(cmd) > 0;
            }
            return ret;
        }

        /// <summary>
        /// Inserts every row of the first table in ds as a new discount row through a temp-table
        /// copy. The table must have all seven columns named in the SELECT.
        /// </summary>
        public static void GenerateCusBrand(DataSet ds)
        {
            StringBuilder b = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            string tmpTable = string.Empty;
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    // Copying to a temp table lets one INSERT ... SELECT add all rows in a single
                    // statement instead of one command per row.
                    tmpTable = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables[0]);
                    b.Length = 0;
                    b.AppendLine(" INSERT INTO [CustomerBrandDiscount](Customer_ID,Brand,Category,Discount,FDiscount,PuDiscount,MaiDiscount)");
                    b.AppendFormat(" SELECT Customer_ID,Brand,Category,Discount,FDiscount,PuDiscount,MaiDiscount FROM {0} ", tmpTable);
                    DbCommand insertCommand = db.GetSqlStringCommand(b.ToString());
                    insertCommand.Connection = conn;
                    insertCommand.ExecuteNonQuery();
                }
                catch (Exception ex)
                { throw ex; }
            }
        }

        /// <summary>
        /// Reports whether a discount row with the key found in the first row of ds already exists.
        /// Any further rows are ignored, and an empty table makes Rows[0] throw.
        /// </summary>
        public static bool DataIsExists(DataSet ds)
        {
            StringBuilder sql = new StringBuilder();
            bool result = false;
            string tableName = "";
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    DataRow dataRow = ds.Tables[0].Rows[0];
                    // Each key value is trimmed before it is compared, so leading or trailing
                    // spaces in the input do not prevent a match.
                    string customer_id = ConvertService.ConvertToString(dataRow["Customer_ID"]).Trim();
                    string brand = ConvertService.ConvertToString(dataRow["Brand"]).Trim();
                    string category = ConvertService.ConvertToString(dataRow["Category"]).Trim();
                    sql.Length = 0;
                    sql.AppendLine("SELECT COUNT(1)");
                    sql.AppendLine("FROM [CustomerBrandDiscount] ");
                    sql.AppendLine("WHERE [Customer_ID] = @Customer_ID AND [Brand] = @Brand AND [Category] = @Category ");
                    sql.AppendLine(tableName);
                    DbCommand command = db.GetSqlStringCommand(sql.ToString());
                    command.CommandText = sql.ToString();
                    db.AddInParameter(command, "Customer_ID", DbType.AnsiString, customer_id);
                    db.AddInParameter(command, "Brand", DbType.AnsiString, brand);
                    db.AddInParameter(command, "Category", DbType.AnsiString, category);
                    command.Connection = conn;
                    // The scalar COUNT(1) goes through ConvertService.ConvertToBool to give the
                    // result.
                    result = ConvertService.ConvertToBool(command.ExecuteScalar());

                }
                catch (Exception ex)
                { throw ex; }
            }
            return result;
        }

    }
}
