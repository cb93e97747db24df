/*
 * Reads and writes day-end balance rows in PosDayBalance, keyed by customer and balance date.
 * QueryDayBalance builds two temp tables on its open connection through the helpers below: one of
 * customer IDs taken from search conditions or from the user's customer rights, and one with a row
 * per calendar day. It cross joins them into a customer-by-day grid and left-joins PosDayBalance
 * to flag which days are balanced. The remaining methods turn a DataSet of customers into a temp
 * table through Customer.GetCustomerTable, then list, delete or re-add balance rows for those
 * customers.
 */
using System;
using System.Text;
using Torvoza.Core;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Eip.DAL.Controls;

namespace Torvoza.Fgs.DAL
{
    public class PosDayBalance
    {
        public static DateTime GetMaxBalanceDate(string customer_ID)
        {
            // MAX yields a database null when the customer has no balance rows, and that value is
            // handed to ConvertToDateTime as it is.
            string sql = "SELECT MAX(BalanceDate) FROM PosDayBalance WHERE Customer_ID = @Customer_ID";

            Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "Customer_ID", System.Data.DbType.AnsiString, customer_ID);

            return ConvertService.ConvertToDateTime(db.ExecuteScalar(cmd));
        }
        /// <summary>
        /// 查询每日结算情况
        /// </summary>
        public static DataSet QueryDayBalance(DataSet dsFindCondition)
        {
            DataSet result = null;
            // The condition table holds ID/DATA rows, which the Find helpers and
            // GetFindCustomerTable read by ID.
            DataTable dtFindCondition = dsFindCondition.Tables[0];
            StringBuilder sqlBuilder = new StringBuilder();
            Database db = DatabaseService.NewDatabase();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // These values cover the last month up to today and serve as the starting values
                // that Find.GetValue may replace with BeginDate and EndDate from the conditions.
                DateTime beginDate = DateTime.Today.AddMonths(-1).Date;
                DateTime endDate = DateTime.Today.Date;
                Find.GetValue(dtFindCondition, "BeginDate", ref beginDate);
                Find.GetValue(dtFindCondition, "EndDate", ref endDate);

                //客户临时表
                string customerTmp = GetFindCustomerTable(db, conn, dtFindCondition);

                //日期临时表
                string daysTable = GetDaysTable(db, conn, beginDate, endDate);

                //创建本次查询结果表
                string resultTable = Generic.GetTempTableName();
                // The cross join gives one row per selected customer per day. For example, 3
                // customers over 31 days yield 93 rows. An empty customer table yields an empty
                // result.
                sqlBuilder.Length = 0;
                sqlBuilder.AppendLine(" SELECT A.Customer_ID, A.Abbrev, B.BalanceDate");
                sqlBuilder.AppendLine(" INTO " + resultTable);
                sqlBuilder.AppendLine(" FROM Customer A ");
                sqlBuilder.AppendLine("      CROSS JOIN [" + daysTable + "] B");
                sqlBuilder.AppendLine("      INNER JOIN [" + customerTmp + "] C ON A.Customer_ID = C.Customer_ID");
                DbCommand cmd = db.GetSqlStringCommand(sqlBuilder.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                sqlBuilder.Length = 0;
                sqlBuilder.AppendLine(" SELECT A.Customer_ID, A.Abbrev");
                // BalanceStatus is 1 when a PosDayBalance row exists for that customer and day,
                // and 0 otherwise. Style 120 formats Input_Date as yyyy-mm-dd hh:mi:ss.
                sqlBuilder.AppendLine("      , A.BalanceDate, CAST((CASE WHEN B.BalanceDate IS NULL THEN 0 ELSE 1 END) As BIT) AS BalanceStatus");
                sqlBuilder.AppendLine("      , CONVERT(varchar(50), B.Input_Date, 120) AS Input_Date");
                sqlBuilder.AppendLine(" FROM [" + resultTable + "] A");
                sqlBuilder.AppendLine("      LEFT JOIN PosDayBalance B ON A.Customer_ID = B.Customer_ID AND A.BalanceDate = B.BalanceDate");
                sqlBuilder.AppendLine(" WHERE 1 = 1");

                // With IsDayBalance absent, both balanced and unbalanced days are returned. A
                // value of 1 keeps only balanced days, and any other value keeps only unbalanced
                // days.
                if (Find.IsContainValue(dtFindCondition, "IsDayBalance"))
                {
                    int customerType = 0;
                    Find.GetValue(dtFindCondition, "IsDayBalance", ref customerType);
                    if (customerType == 1)
                        sqlBuilder.AppendLine(" AND NOT B.BalanceDate IS NULL");
                    else
                        sqlBuilder.AppendLine(" AND B.BalanceDate IS NULL ");
                }

                cmd = db.GetSqlStringCommand(sqlBuilder.ToString());
                cmd.Connection = conn;
                result = db.ExecuteDataSet(cmd);
            }
            return result;
        }

        //创建日期临时表
        protected static string GetDaysTable(Database db, DbConnection conn, DateTime beginDate, DateTime endDate)
        {
            string result = Generic.GetTempTableName();
            // Dropping the time part makes the loop below step over whole calendar days.
            DateTime dtBeginDate = new DateTime(beginDate.Year, beginDate.Month, beginDate.Day);
            DateTime dtEndDate = new DateTime(endDate.Year, endDate.Month, endDate.Day);

            // SELECT TOP 0 ... INTO creates an empty table whose BalanceDate column takes
            // PractiseDate's type, without copying any rows.
            DbCommand cmd = db.GetSqlStringCommand(string.Format("SELECT TOP 0 PractiseDate As BalanceDate INTO [{0}] FROM Customer", result));
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            cmd = db.GetSqlStringCommand("INSERT INTO [" + result + "]( BalanceDate )  VALUES( @BalanceDate )");
            cmd.Connection = conn;

            // One row is inserted per day, with both ends included, so the 1st through the 3rd of
            // a month gives 3 rows. A begin date after the end date leaves the table empty.
            for (; dtBeginDate <= dtEndDate; dtBeginDate = dtBeginDate.AddDays(1))
            {
                // Clearing the parameters on each pass keeps the reused command at a single
                // @BalanceDate.
                cmd.Parameters.Clear();
                db.AddInParameter(cmd, "@BalanceDate", DbType.Date, dtBeginDate.Date);
                cmd.ExecuteNonQuery();
            }


            return result;
        }

        protected static string GetFindCustomerTable(Database db, DbConnection conn, DataTable dtFindCondition)
        {
            // Each condition row whose ID is "m_c_customer_id", compared case-insensitively, adds
            // its trimmed DATA as a customer, so repeated values are inserted more than once. A
            // "__userno" row only records the user for the fallback below.
            string result = Generic.GetTempTableName();

            DbCommand cmd = db.GetSqlStringCommand(string.Format("SELECT TOP 0 Customer_ID INTO [{0}] FROM Customer", result));
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            cmd = db.GetSqlStringCommand("INSERT INTO [" + result + "]( Customer_ID ) VALUES( @Customer_ID )");
            cmd.Connection = conn;

            bool appendFlag = false;
            string userno = string.Empty;
            foreach (DataRow row in dtFindCondition.Rows)
            {
                string id = row["ID"].ToString().ToLower();
                object data = row["DATA"];
                if (id == "m_c_customer_id")
                {
                    appendFlag = true;
                    cmd.Parameters.Clear();
                    db.AddInParameter(cmd, "@Customer_ID", DbType.AnsiString, data.ToString().Trim());
                    cmd.ExecuteNonQuery();
                }
                if (id == "__userno")
                    userno = data.ToString().Trim();
            }

            // The rights lookup runs only when no customer was named. A RightCust row for the user
            // whose Customer_ID is '全部' matches every customer. With neither a customer nor a
            // user, the table stays empty.
            if (!appendFlag)
            {
                if (!string.IsNullOrEmpty(userno))
                {
                    string sqlTmp = "INSERT INTO [" + result + "]( Customer_ID )  SELECT Customer_ID " +
                            " FROM Customer " +
                            " WHERE EXISTS( SELECT 1 FROM RightCust WHERE UserNo = @UserNo AND ( Customer_ID = '全部' OR Customer_ID = Customer.Customer_ID))";
                    cmd = db.GetSqlStringCommand(sqlTmp);
                    db.AddInParameter(cmd, "@UserNo", DbType.AnsiString, userno);
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }

            }
            return result;
        }

        /// <summary>
        /// Returns each balance date that exists for at least one of the given customers, merged
        /// across customers rather than listed per customer.
        /// </summary>
        public static DataSet SelectByCustomers(DataSet dsCustomer)
        {
            DataSet result = null;

            StringBuilder sqlBuilder = new StringBuilder();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                //客户临时表
                string customerTable = Eip.DAL.Controls.Customer.GetCustomerTable(db, conn, dsCustomer, false);

                //日期临时表
                sqlBuilder.Length = 0;
                sqlBuilder.AppendLine(" SELECT distinct A.BalanceDate");
                sqlBuilder.AppendLine(" FROM PosDayBalance A ");
                sqlBuilder.AppendLine("      INNER JOIN [" + customerTable + "] C ON A.Customer_ID = C.Customer_ID");
                DbCommand cmd = db.GetSqlStringCommand(sqlBuilder.ToString());
                cmd.Connection = conn;
                result = db.ExecuteDataSet(cmd);
            }
            return result;
        }

        public static void DeletePosDayBalance(DataSet ds)
        {
            StringBuilder sqlBuilder = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // ds must hold the customers read by GetCustomerTable and a "BalanceDate" table
                // with a BalanceDate column. A row is deleted only when both its customer and its
                // date appear.
                string customerTable = Eip.DAL.Controls.Customer.GetCustomerTable(db, conn, ds, false);
                DataTable balanceDateTable = ds.Tables["BalanceDate"];
                string balanceDateTmp = DatabaseService.DataTableToSqlTmpTable(db, conn, balanceDateTable);

                sqlBuilder.Length = 0;
                sqlBuilder.AppendLine(" DELETE FROM PosDayBalance");
                sqlBuilder.AppendFormat(" WHERE EXISTS(SELECT 1 FROM {0} A WHERE A.Customer_ID = PosDayBalance.Customer_ID) \n", customerTable);
                sqlBuilder.AppendFormat(" AND EXISTS(SELECT 1 FROM {0} B WHERE B.BalanceDate = PosDayBalance.BalanceDate) \n", balanceDateTmp);

                DbCommand cmd = db.GetSqlStringCommand(sqlBuilder.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();
            }
        }

        public static void AddsPosDayBalance(DataSet ds, DateTime balanceDate)
        {
            StringBuilder sqlBuilder = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                //客户临时表
                string customerTable = Eip.DAL.Controls.Customer.GetCustomerTable(db, conn, ds, false);

                //删除数据
                sqlBuilder.Length = 0;
                // The rows for this date are deleted first, so calling the method again for the
                // same date replaces the customers' rows instead of adding duplicates.
                sqlBuilder.AppendLine(" DELETE FROM PosDayBalance");
                sqlBuilder.AppendFormat(" WHERE EXISTS(SELECT 1 FROM {0} A WHERE A.Customer_ID = PosDayBalance.Customer_ID) \n", customerTable);
                sqlBuilder.AppendLine(" AND PosDayBalance.BalanceDate = @BalanceDate ");
                DbCommand cmd = db.GetSqlStringCommand(sqlBuilder.ToString());
                db.AddInParameter(cmd, "@BalanceDate", DbType.DateTime, balanceDate);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                //新增数据
                sqlBuilder.Length = 0;
                // Each customer gets a fresh row with ReserveMoney 0 and the server time as
                // Input_Date.
                sqlBuilder.AppendLine(" INSERT INTO PosDayBalance(Customer_ID,BalanceDate,ReserveMoney,Input_Date) ");
                sqlBuilder.AppendFormat("SELECT A.Customer_ID, @BalanceDate, 0, GETDATE() FROM {0} A \n", customerTable);
                cmd = db.GetSqlStringCommand(sqlBuilder.ToString());
                db.AddInParameter(cmd, "@BalanceDate", DbType.DateTime, balanceDate);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
