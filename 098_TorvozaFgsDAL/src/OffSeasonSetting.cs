/*
 * Maintains per-customer off-season settings in OffSeasonSetting. Each row is one combination of
 * Customer_ID, Brand, Year, Category and Season with a generated ID. Reads return rows plus the
 * customer abbreviation in a table renamed OffSeasonSetting. One CheckExist overload tests a
 * combination directly, the other through a goods number's attributes in Goods. Writes are a
 * guarded single insert and two DataSet uploads through a temporary table inside a transaction:
 * one skips stored combinations, the other replaces a customer's whole set. Deletes go by customer
 * or by exact combination.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;

using Torvoza.Core;
using Torvoza.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torvoza.Fgs.DAL
{
    /// <summary>客戶淡旺季設定 DataAccess 層</summary>
    public class OffSeasonSetting
    {
        #region 查詢

        /// <summary>查詢客戶淡旺季設定列表資料</summary>
        /// <returns>客戶淡旺季設定主檔資料</returns>
        public static DataSet SelectAll()
        {
            // Returns every setting. The LEFT JOIN keeps rows whose customer is missing from
            // Customer, with Abbrev null. The first table is renamed so callers can reach it as
            // Tables["OffSeasonSetting"].
            DataSet dataSet = null;
            StringBuilder sbSQLQuery = new StringBuilder();

            sbSQLQuery.Length = 0;
            sbSQLQuery.AppendLine(" SELECT A.*, CT.Abbrev ");
            sbSQLQuery.AppendLine(" FROM OffSeasonSetting A ");
            sbSQLQuery.AppendLine("      LEFT JOIN Customer CT ON A.Customer_ID = CT.Customer_ID");

            Database db = DatabaseService.NewDatabase();
            DbCommand command = db.GetSqlStringCommand(sbSQLQuery.ToString());
            dataSet = db.ExecuteDataSet(command);

            dataSet.Tables[0].TableName = "OffSeasonSetting";

            return dataSet;
        }

        /// <summary>依據 Customer_ID 查詢客戶淡旺季設定主檔資料</summary>
        /// <param name="customer_id">Customer_ID</param>
        /// <returns>客戶淡旺季設定主檔資料</returns>
        public static DataSet SelectByID(string customer_id)
        {
            // Same query limited to one customer. A null customer_id gives an empty table, since =
            // against a null parameter matches nothing in SQL.
            DataSet dataSet = null;
            StringBuilder sbSQLQuery = new StringBuilder();

            sbSQLQuery.Length = 0;
            sbSQLQuery.AppendLine(" SELECT A.*, CT.Abbrev ");
            sbSQLQuery.AppendLine(" FROM OffSeasonSetting A ");
            sbSQLQuery.AppendLine("      LEFT JOIN Customer CT ON A.Customer_ID = CT.Customer_ID");
            sbSQLQuery.AppendLine(" WHERE A.Customer_ID = @Customer_ID");

            Database db = DatabaseService.NewDatabase();
            DbCommand command = db.GetSqlStringCommand(sbSQLQuery.ToString());
            db.AddInParameter(command, "Customer_ID", DbType.AnsiString, customer_id);
            dataSet = db.ExecuteDataSet(command);

            dataSet.Tables[0].TableName = "OffSeasonSetting";

            return dataSet;
        }

        #endregion
        #region Check Exist

        /// <summary>依據 Customer_ID、Brand、Year、Category、Season 確認資料是否存在</summary>
        /// <param name="customer_id">客戶代碼</param>
        /// <param name="brand">品牌</param>
        /// <param name="year">年份</param>
        /// <param name="category">類別</param>
        /// <param name="season">季節</param>
        /// <returns>True：存在; False：不存在</returns>
        public static bool CheckExist(string customer_id, string brand, string year, string category, string season)
        {
            // Counts rows equal to all five values, with stored nulls compared as ''. The
            // arguments are compared as given, so pass '' rather than null to match a stored null
            // or empty field. Any count above zero returns true.
            StringBuilder sbSQLQuery = new StringBuilder();

            sbSQLQuery.Length = 0;
            sbSQLQuery.AppendLine(" SELECT Count(*)");
            sbSQLQuery.AppendLine(" FROM OffSeasonSetting A ");
            sbSQLQuery.AppendLine(" WHERE ISNULL(Customer_ID,'') = @Customer_ID AND ISNULL(Brand,'') = @Brand ");
            sbSQLQuery.AppendLine("   AND ISNULL([Year],'') = @Year AND ISNULL(Category,'') = @Category AND ISNULL(Season,'') = @Season");

            Database db = DatabaseService.NewDatabase();
            DbCommand command = db.GetSqlStringCommand(sbSQLQuery.ToString());
            db.AddInParameter(command, "Customer_ID", DbType.AnsiString, customer_id);
            db.AddInParameter(command, "Brand", DbType.AnsiString, brand);
            db.AddInParameter(command, "Year", DbType.AnsiString, year);
            db.AddInParameter(command, "Category", DbType.AnsiString, category);
            db.AddInParameter(command, "Season", DbType.AnsiString, season);

            object result = db.ExecuteScalar(command);
            return DataConvert.ToInt(result) > 0 ? true : false;
        }

        /// <summary>依據 Customer_ID、Goods_No 確認資料是否存在</summary>
        /// <param name="customer_id">客戶代碼</param>
        /// <param name="goods_no">貨號</param>
        /// <returns>True：存在; False：不存在</returns>
        public static bool CheckExist(string customer_id, string goods_no)
        {
            // True when the customer has a setting whose Brand, Category, Year and Season all
            // equal those of the goods numbered goods_no. A null in any of these columns on either
            // side prevents a match.
            StringBuilder sbSQLQuery = new StringBuilder();

            sbSQLQuery.Length = 0;
            sbSQLQuery.AppendLine(" SELECT Count(*)");
            sbSQLQuery.AppendLine(" FROM OffSeasonSetting A ");
            sbSQLQuery.AppendLine("      INNER JOIN Goods G ON A.Brand = G.Brand AND A.Category = G.Category AND A.[Year] = G.[Year] AND A.[Season] = G.[Season] ");
            sbSQLQuery.AppendLine(" WHERE Customer_ID = @Customer_ID AND G.Goods_No = @Goods_No ");

            Database db = DatabaseService.NewDatabase();
            DbCommand command = db.GetSqlStringCommand(sbSQLQuery.ToString());
            db.AddInParameter(command, "Customer_ID", DbType.AnsiString, customer_id);
            db.AddInParameter(command, "Goods_No", DbType.AnsiString, goods_no);

            object result = db.ExecuteScalar(command);
            return DataConvert.ToInt(result) > 0 ? true : false;
        }

        #endregion
        #region 存檔、刪除

        /// <summary>新增客戶淡旺季設定</summary>
        /// <param name="customer_id">客戶代碼</param>
        /// <param name="brand">品牌</param>
        /// <param name="year">年份</param>
        /// <param name="category">類別</param>
        /// <param name="season">季節</param>
        public static void Save(string customer_id, string brand, string year, string category, string season)
        {
            // Calling this twice with the same values stores one row. It does not report whether a
            // row was added.
            StringBuilder sbSQLQuery = new StringBuilder();

            sbSQLQuery.Length = 0;
            // Inserts only if no equal row exists, mapping nulls to '' on both the stored and
            // the parameter side, and stores null parameters as ''.
            sbSQLQuery.AppendLine(" If Not Exists( SELECT 1 FROM OffSeasonSetting ");
            sbSQLQuery.AppendLine("    WHERE ISNULL(Customer_ID,'') = ISNULL(@Customer_ID,'') AND ISNULL(Brand,'') = ISNULL(@Brand,'') ");
            sbSQLQuery.AppendLine("      AND ISNULL([Year],'') = ISNULL(@Year,'') AND ISNULL(Category,'') = ISNULL(@Category,'') AND ISNULL(Season,'') = ISNULL(@Season,'') )");
            sbSQLQuery.AppendLine(" INSERT INTO OffSeasonSetting( ID, Customer_ID, [Brand], [Year], [Category], [Season] )");
            sbSQLQuery.AppendLine(" VALUES( NEWID(), ISNULL(@Customer_ID,''), ISNULL(@Brand,''), ISNULL(@Year,''), ISNULL(@Category,''), ISNULL(@Season,'') )");

            Database db = DatabaseService.NewDatabase();
            DbCommand command = db.GetSqlStringCommand(sbSQLQuery.ToString());
            db.AddInParameter(command, "Customer_ID", DbType.AnsiString, customer_id);
            db.AddInParameter(command, "Brand", DbType.AnsiString, brand);
            db.AddInParameter(command, "Year", DbType.AnsiString, year);
            db.AddInParameter(command, "Category", DbType.AnsiString, category);
            db.AddInParameter(command, "Season", DbType.AnsiString, season);
            db.ExecuteNonQuery(command);
        }

        /// <summary>儲存客戶淡旺季設定</summary>
        /// <param name="dsData">客戶淡旺季設定 資料</param>
        /// <remarks>當同筆資料存在時，不會異動</remarks>
        public static void Save(System.Data.DataSet dsData)
        {
            // Uploads the first table of dsData, which needs Customer_ID, Brand, Year, Category
            // and Season columns, to a temporary table. It then inserts each row whose combination
            // is not stored yet and leaves stored ones unchanged.
            StringBuilder sbSQLQuery = new StringBuilder();
            DbTransaction tran = null;
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                try
                {
                    // The upload runs on conn before the transaction, and the insert uses the same
                    // connection so it can read sTmp.
                    string sTmp = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                    tran = conn.BeginTransaction();

                    sbSQLQuery.Length = 0;
                    sbSQLQuery.AppendLine(" INSERT INTO OffSeasonSetting( ID, Customer_ID, [Brand], [Year], [Category], [Season] ) ");
                    sbSQLQuery.AppendLine(" SELECT NEWID(), Customer_ID, [Brand], [Year], [Category], [Season] ");
                    sbSQLQuery.AppendLine(" FROM [" + sTmp + "] A");
                    // The check looks only at rows already in OffSeasonSetting and uses plain = on
                    // each column, so a null in any column on either side never counts as a match.
                    sbSQLQuery.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM OffSeasonSetting ");
                    sbSQLQuery.AppendLine("                   WHERE A.Customer_ID = Customer_ID AND A.[Brand] = [Brand] ");
                    sbSQLQuery.AppendLine("                     AND A.[Year] = [Year] AND A.[Category] = [Category] AND A.[Season] = [Season] )");

                    DbCommand cmd = db.GetSqlStringCommand(sbSQLQuery.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = tran;

                    cmd.ExecuteNonQuery();

                    tran.Commit();
                    // Setting tran to null after Commit keeps the catch from rolling back a
                    // committed transaction. Before BeginTransaction it is already null for the
                    // same reason.
                    tran = null;
                }
                catch (Exception ex)
                {
                    if (tran != null) tran.Rollback();
                    throw ex;
                }
            }
        }

        /// <summary>儲存客戶淡旺季設定</summary>
        /// <param name="dsData">客戶淡旺季設定 資料</param>
        /// <remarks>當同筆 Customer_ID 存在時，會先刪除該客戶之所有資料後,再行新增</remarks>
        public static void SaveCustomerData(System.Data.DataSet dsData)
        {
            // Replaces the whole set of each customer in the upload. Those customers' stored rows
            // are deleted and the uploaded rows inserted, in one transaction. For example, if C1
            // has three stored rows, C2 has one, and the upload holds two C1 rows, the result is
            // two C1 rows and the one C2 row.
            StringBuilder sbSQLQuery = new StringBuilder();
            DbTransaction tran = null;
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                try
                {
                    string sTmp = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                    tran = conn.BeginTransaction();

                    sbSQLQuery.Length = 0;
                    // Delete and insert run as one batch. The insert copies every uploaded row
                    // without comparing combinations.
                    sbSQLQuery.AppendLine(" DELETE FROM OffSeasonSetting");
                    sbSQLQuery.AppendLine(" WHERE Exists( SELECT 1 FROM [" + sTmp + "] WHERE Customer_ID = OffSeasonSetting.Customer_ID )");
                    sbSQLQuery.AppendLine();
                    sbSQLQuery.AppendLine(" INSERT INTO OffSeasonSetting( ID, Customer_ID, [Brand], [Year], [Category], [Season] ) ");
                    sbSQLQuery.AppendLine(" SELECT NEWID(), Customer_ID, [Brand], [Year], [Category], [Season] ");
                    sbSQLQuery.AppendLine(" FROM [" + sTmp + "]");

                    DbCommand cmd = db.GetSqlStringCommand(sbSQLQuery.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = tran;

                    cmd.ExecuteNonQuery();

                    tran.Commit();
                    tran = null;
                }
                catch (Exception ex)
                {
                    if (tran != null) tran.Rollback();
                    throw ex;
                }
            }
        }

        /// <summary>依據客戶代碼刪除客戶淡旺季設定</summary>
        /// <param name="customer_id">客戶代碼</param>
        /// <returns>NonQuery Count</returns>
        public static int DeleteByCutomer(string customer_id)
        {
            // Removes every setting of one customer and returns the number of rows deleted, 0 when
            // there were none.
            string sSQLQuery = @" DELETE FROM OffSeasonSetting WHERE Customer_ID = @Customer_ID";

            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sSQLQuery);
            db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customer_id);
            int iResult = db.ExecuteNonQuery(cmd);

            return iResult;
        }

        /// <summary>依據 Customer_ID、Brand、Year、Category、Season 刪除客戶淡旺季設定</summary>
        /// <param name="customer_id">客戶代碼</param>
        /// <param name="brand">品牌</param>
        /// <param name="year">年份</param>
        /// <param name="category">類別</param>
        /// <param name="season">季節</param>
        /// <returns>NonQuery Count</returns>
        public static int Delete(string customer_id, string brand, string year, string category, string season)
        {
            // Deletes rows matching the five values by the same rule as the five-argument
            // CheckExist: stored nulls read as '', and arguments are compared as given. Returns
            // the deleted row count.
            StringBuilder sbSQLQuery = new StringBuilder();

            sbSQLQuery.Length = 0;
            sbSQLQuery.AppendLine(" DELETE FROM OffSeasonSetting ");
            sbSQLQuery.AppendLine(" WHERE ISNULL(Customer_ID,'') = @Customer_ID AND ISNULL(Brand,'') = @Brand ");
            sbSQLQuery.AppendLine("   AND ISNULL([Year],'') = @Year AND ISNULL(Category,'') = @Category AND ISNULL(Season,'') = @Season");

            Database db = DatabaseService.NewDatabase();
            DbCommand command = db.GetSqlStringCommand(sbSQLQuery.ToString());
            db.AddInParameter(command, "Customer_ID", DbType.AnsiString, customer_id);
            db.AddInParameter(command, "Brand", DbType.AnsiString, brand);
            db.AddInParameter(command, "Year", DbType.AnsiString, year);
            db.AddInParameter(command, "Category", DbType.AnsiString, category);
            db.AddInParameter(command, "Season", DbType.AnsiString, season);
            return db.ExecuteNonQuery(command);
        }

        #endregion
    }
}
