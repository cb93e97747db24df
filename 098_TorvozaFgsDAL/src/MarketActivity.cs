/*
 * Reads and writes marketing activities: a header row in MarketActivity and its item lines in
 * MarketActivityDetail, joined by MarketActivityID. Find builds a list query whose WHERE text and
 * parameters come from GetWhereString, one clause per row of a condition table. SelectByID returns
 * a two-table DataSet, and Save takes that same shape back. Save uploads both tables to temporary
 * tables, then updates the header and replaces its details, or inserts both under a generated ID,
 * in one transaction. DeleteByID removes a header row in its own transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Regent.DB;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 營銷活動 DAL
    /// </summary>
    public class MarketActivity
    {
        /// <summary>
        /// Lists activities with the customer abbreviation as CustomerAbv. The LEFT JOIN keeps
        /// activities whose Customer_ID has no Customer row, and their CustomerAbv is null.
        /// </summary>
        public static DataSet Find(DataSet dsFindCondition)
        {
            StringBuilder sbSqlQuery = new StringBuilder();
            List<IDataParameter> lstPs = new List<IDataParameter>();
            DataAccess da = new DataAccess();

            // 收集 Where 條件。
            string sWhere = "";
            // A null DataSet leaves sWhere empty. A condition table with no rows yields only WHERE
            // 1=1. Either way every activity is returned.
            if (dsFindCondition != null){
                DataTable dtFindCondition = dsFindCondition.Tables[0];
                // The WHERE text and its parameters must stay together: every placeholder
                // GetWhereString appends has its parameter added to lstPs in the same case branch.
                sWhere = GetWhereString(dtFindCondition, ref lstPs, ref da);
            }

            sbSqlQuery.AppendLine("SELECT  a.*, ct.Abbrev CustomerAbv");
            sbSqlQuery.AppendLine("FROM    MarketActivity a");
            sbSqlQuery.AppendLine("        LEFT JOIN Customer ct ON a.Customer_ID = ct.Customer_ID");
            sbSqlQuery.AppendLine(sWhere);

            DataAccess.CommandStruct cs = new DataAccess.CommandStruct();
            cs.CommandText = sbSqlQuery.ToString();
            cs.Parameters = lstPs.ToArray();
            cs.CommandType = CommandType.Text;

            return da.ExecuteQueryDataSet(cs);
        }

        /// <summary>
        /// Builds the two tables Save reads back, named MarketActivity and MarketActivityDetail.
        /// Both queries run through one CommandStruct, with only its text and parameter changed
        /// between them.
        /// </summary>
        public static DataSet SelectByID(string marketActivityID){
            DataAccess da = new DataAccess();
            DataSet ds = new DataSet("MarketActivity");
            StringBuilder sbSqlQuery = new StringBuilder();
            IDataParameter[] ips = new IDataParameter[1];
            ips[0] = da.AddParameter("@MarketActivityID", DataAccess.DataType.AnsiString);
            ips[0].Value = marketActivityID;

            DataAccess.CommandStruct cs = new DataAccess.CommandStruct();
            cs.CommandType = CommandType.Text;
            cs.Parameters = ips;

            sbSqlQuery.Length = 0;
            sbSqlQuery.AppendLine("SELECT a.*, ct.Abbrev AS CustomerAbv, ct.Customer_Na , ro.UserName AS OperatorName");
            sbSqlQuery.AppendLine("FROM MarketActivity a ");
            // Because this is an INNER JOIN, a header whose Customer_ID has no Customer row comes
            // back as an empty header table, while its detail rows are still returned.
            sbSqlQuery.AppendLine("     INNER JOIN Customer ct ON ct.Customer_ID = a.Customer_ID");
            // The LEFT JOIN keeps the header when Operator matches no user, leaving OperatorName
            // null. Right is bracketed because it is a T-SQL keyword.
            sbSqlQuery.AppendLine("     LEFT JOIN [Right] ro ON ro.UserNo = a.Operator");
            sbSqlQuery.AppendLine("WHERE a.MarketActivityID = @MarketActivityID");
            cs.CommandText = sbSqlQuery.ToString();
            // Copy returns a table that belongs to no DataSet, which ds.Tables.Add requires.
            DataTable dtMarketActivity = da.ExecuteQueryDataTable(cs).Copy();

            sbSqlQuery.Length = 0;
            sbSqlQuery.AppendLine("SELECT b.* ");
            sbSqlQuery.AppendLine("FROM MarketActivityDetail b");
            sbSqlQuery.AppendLine("WHERE b.MarketActivityID = @MarketActivityID ");
            cs.CommandText = sbSqlQuery.ToString();
            ips[0] = da.AddParameter("@MarketActivityID", DataAccess.DataType.AnsiString);
            ips[0].Value = marketActivityID;
            DataTable dtMarketActivityDetail = da.ExecuteQueryDataTable(cs).Copy();

            dtMarketActivity.TableName = "MarketActivity";
            dtMarketActivityDetail.TableName = "MarketActivityDetail";
            ds.Tables.Add(dtMarketActivity);
            ds.Tables.Add(dtMarketActivityDetail);

            return ds;
        }

        /// <summary>
        /// Returns the activity ID: the argument when isModify is true, otherwise a newly generated
        /// one. The tables are read by name, so ds must hold MarketActivity and
        /// MarketActivityDetail. userNo is stored as Operator.
        /// </summary>
        public static string Save(DataSet ds,bool isModify, string marketActivityID,string userNo){
            DataAccess da = new DataAccess();
            bool isTrans = false;
            IDbTransaction tran = null;
            try{
                // One explicitly opened connection carries both the temporary-table uploads and
                // the final batch, so the batch runs in the session that created those tables.
                da.ManualConnection = true;
                da.Connection = da.NewConnection();
                da.Open();

                ds.AcceptChanges();
                // Each call copies a DataTable to a server-side table and returns its name, which
                // is spliced into the SQL text. The detail table needs Item and Amount columns.
                string sTmpMarketActivity = da.DataTableToSqlTmpTable(string.Empty, ds.Tables["MarketActivity"]);
                string sTmpMarketActivityDetail = da.DataTableToSqlTmpTable(string.Empty, ds.Tables["MarketActivityDetail"]);

                StringBuilder sbSqlQuery = new StringBuilder();
                if (isModify){
                    sbSqlQuery.Length = 0;
                    sbSqlQuery.AppendLine("UPDATE  a");
                    // Customer_ID is assigned its own value, so the customer stays as stored.
                    // SalesQuota, the dates, theme and remark come from the uploaded row.
                    sbSqlQuery.AppendLine("SET     Customer_ID = a.Customer_ID, SalesQuota = b.SalesQuota");
                    sbSqlQuery.AppendLine("        , DateBegin = b.DateBegin, DateEnd = b.DateEnd, ActivityTheme = b.ActivityTheme");
                    sbSqlQuery.AppendLine("        , Remark = b.Remark ,Operator = @UserNo");
                    sbSqlQuery.AppendLine("FROM    MarketActivity a");
                    // Only an uploaded header whose MarketActivityID equals the argument updates
                    // anything. Without one, 0 rows are updated, but the details are still deleted
                    // and reinserted.
                    sbSqlQuery.AppendFormat("        INNER JOIN [{0}] b ON a.MarketActivityID = b.MarketActivityID \n", sTmpMarketActivity);
                    sbSqlQuery.AppendLine("WHERE   a.MarketActivityID = @MarketActivityID");
                    sbSqlQuery.AppendLine();

                    sbSqlQuery.AppendLine("DELETE  b");
                    sbSqlQuery.AppendLine("FROM    MarketActivityDetail b");
                    sbSqlQuery.AppendLine("WHERE   b.MarketActivityID = @MarketActivityID");
                    sbSqlQuery.AppendLine();

                    sbSqlQuery.AppendLine("INSERT INTO MarketActivityDetail ( MarketActivityID , Item , Amount) ");
                    // Detail rows take the ID from @MarketActivityID, so any MarketActivityID
                    // column in the uploaded detail table is ignored.
                    sbSqlQuery.AppendLine("     SELECT @MarketActivityID ,Item, Amount");
                    sbSqlQuery.AppendLine("     FROM    "+sTmpMarketActivityDetail);
                }else{
                    // The generated ID overwrites the argument, and this value is both inserted
                    // and returned.
                    marketActivityID = Generic.GetNewBillNo("M","MarketActivity","MarketActivityID","");

                    sbSqlQuery.Length = 0;
                    sbSqlQuery.AppendLine("INSERT INTO MarketActivity ( MarketActivityID, Customer_ID, SalesQuota");
                    sbSqlQuery.AppendLine("                             , DateBegin, DateEnd, ActivityTheme, Remark, Operator");
                    sbSqlQuery.AppendLine("                             , Input_Date)");
                    sbSqlQuery.AppendLine("        SELECT  @MarketActivityID, Customer_ID, SalesQuota, DateBegin, DateEnd");
                    sbSqlQuery.AppendLine("                , ActivityTheme, Remark, @UserNo");
                    // Style 120 renders yyyy-mm-dd hh:mi:ss, and VARCHAR(10) keeps only the date
                    // part. Casting back gives midnight, so a save at 14:35 stores 00:00 of that
                    // day.
                    sbSqlQuery.AppendLine("                , CAST(CONVERT (VARCHAR(10), GETDATE(), 120) AS DATETIME) AS Input_Date ");
                    sbSqlQuery.AppendLine("        FROM    " + sTmpMarketActivity);
                    sbSqlQuery.AppendLine();

                    sbSqlQuery.AppendLine("INSERT INTO MarketActivityDetail ( MarketActivityID , Item , Amount) ");
                    sbSqlQuery.AppendLine("     SELECT @MarketActivityID ,Item, Amount");
                    sbSqlQuery.AppendLine("     FROM    "+sTmpMarketActivityDetail);
                }

                // The transaction begins after the uploads. isTrans records that a transaction
                // exists to roll back.
                tran = da.Connection.BeginTransaction();
                isTrans = true;

                IDataParameter[] ips = new IDataParameter[2];
                ips[0] = da.AddParameter("@MarketActivityID", DataAccess.DataType.AnsiString);
                ips[0].Value = marketActivityID;
                ips[1] = da.AddParameter("@UserNo", DataAccess.DataType.AnsiString);
                ips[1].Value = userNo;

                DataAccess.CommandStruct cs = new DataAccess.CommandStruct();
                cs.CommandText = sbSqlQuery.ToString();
                cs.Parameters = ips;
                cs.CommandType = CommandType.Text;

                // All statements of the branch run as one batch in one command, so header and
                // detail changes commit or roll back together.
                da.NewCommand(cs, da.Connection,tran).ExecuteNonQuery();
                tran.Commit();

                return marketActivityID;
            }catch (Exception ex){
                // tran stays null until BeginTransaction runs, so failures in opening or uploading
                // skip Rollback.
                if(isTrans) tran.Rollback();
                throw ex;
            }finally{
                da.Close();
                da.ManualConnection = false;
            }
        }

        /// <summary>
        /// Deletes the header with the given ID in a transaction and returns the affected row
        /// count, which is 0 when no row has that ID.
        /// </summary>
        public static int DeleteByID(string marketActivityID, string userNo)
        {
            DataAccess da = new DataAccess();
            StringBuilder sbSqlQuery = new StringBuilder();
            bool isTrans = false;
            IDbTransaction tran = null;
            try{
                da.ManualConnection = true;
                da.Connection = da.NewConnection();
                da.Connection.Open();
                tran = da.Connection.BeginTransaction();
                isTrans = true;

                sbSqlQuery.Length = 0;
                sbSqlQuery.AppendLine("DELETE FROM MarketActivity WHERE MarketActivityID = @MarketActivityID");

                IDataParameter[] ips = new IDataParameter[1];
                ips[0] = da.AddParameter("@MarketActivityID", DataAccess.DataType.AnsiString);
                ips[0].Value = marketActivityID;

                DataAccess.CommandStruct cs = new DataAccess.CommandStruct();
                cs.CommandText = sbSqlQuery.ToString();
                cs.Parameters = ips;
                cs.CommandType = CommandType.Text;

                int iResult = da.NewCommand(cs, da.Connection, tran).ExecuteNonQuery();
                tran.Commit();

                return iResult;
            }catch (Exception ex){
                if(isTrans) tran.Rollback();
                throw ex;
            }finally{
                da.Close();
                da.ManualConnection = false;
            }
        }

        /// <summary>取得 where 條件資訊。</summary>
        /// <param name="dtFindCondition">搜尋條件</param>
        /// <param name="lstPs">Out:Return SQL Command Parameters。</param>
        /// <returns>Where 條件.</returns>
        private static string GetWhereString(DataTable dtFindCondition, 
            ref List<IDataParameter> lstPs, 
            ref DataAccess da)
        {
            StringBuilder sbSqlQuery = new StringBuilder();

            // Each condition row has an ID column that names the filter and a DATA column that
            // holds its value. Each row adds one AND clause and one parameter to lstPs. WHERE 1=1
            // lets every clause start with AND in any order. The clauses refer to alias a, which
            // Find defines.
            if (dtFindCondition != null){
                sbSqlQuery.AppendLine("WHERE 1=1");
                foreach (DataRow dr in dtFindCondition.Rows){
                    // ID is lowercased, so DateBeginBegin and datebeginbegin choose the same case.
                    String sName = dr["ID"].ToString().ToLower();
                    Object sValue = dr["DATA"];

                    switch (sName){
                    // An activity passes when RightCust holds a row for this user with either its
                    // Customer_ID or the literal '全部'. A '全部' row admits every activity.
                    case "__userno":
                        sbSqlQuery.AppendLine("    AND EXISTS (SELECT 1 FROM RightCust WHERE (Customer_ID = a.Customer_ID OR Customer_ID = '全部') AND UserNo = @UserNo)");
                        IDataParameter ipUserNo = da.AddParameter("@UserNo", DataAccess.DataType.AnsiString);
                        ipUserNo.Value = sValue.ToString();
                        lstPs.Add(ipUserNo);
                        break;
                    case "marketactivityid":
                        sbSqlQuery.AppendLine("    AND a.MarketActivityID LIKE @MarketActivityID");
                        IDataParameter ipMarketActivityID = da.AddParameter("@MarketActivityID", DataAccess.DataType.AnsiString);
                        // DATA abc becomes %abc% for a substring match. Empty or DBNull DATA
                        // becomes %%, which matches every non-null ID.
                        ipMarketActivityID.Value = "%" + sValue.ToString() + "%";
                        lstPs.Add(ipMarketActivityID);
                        break;
                    // Both bounds are inclusive, so a Begin and End pair selects DateBegin between
                    // them.
                    case "datebeginbegin":
                        sbSqlQuery.AppendLine("    AND a.DateBegin >= @DateBeginBegin");
                        IDataParameter ipDateBeginBegin = da.AddParameter("@DateBeginBegin", DataAccess.DataType.DateTime);
                        // Empty or DBNull DATA gives an empty string, which Convert.ToDateTime
                        // rejects with a FormatException, as it does unparseable text.
                        ipDateBeginBegin.Value = Convert.ToDateTime(sValue.ToString());
                        lstPs.Add(ipDateBeginBegin);
                        break;
                    case "datebeginend":
                        sbSqlQuery.AppendLine("    AND a.DateBegin <= @DateBeginEnd");
                        IDataParameter ipDateBeginEnd = da.AddParameter("@DateBeginEnd", DataAccess.DataType.DateTime);
                        ipDateBeginEnd.Value = Convert.ToDateTime(sValue.ToString());
                        lstPs.Add(ipDateBeginEnd);
                        break;
                    case "dateendbegin":
                        sbSqlQuery.AppendLine("    AND a.DateEnd >= @DateEndBegin");
                        IDataParameter ipDateEndBegin = da.AddParameter("@DateEndBegin", DataAccess.DataType.DateTime);
                        ipDateEndBegin.Value = Convert.ToDateTime(sValue.ToString());
                        lstPs.Add(ipDateEndBegin);
                        break;
                    case "dateendend":
                        sbSqlQuery.AppendLine("    AND a.DateEnd <= @DateEndEnd");
                        IDataParameter ipDateEndEnd = da.AddParameter("@DateEndEnd", DataAccess.DataType.DateTime);
                        ipDateEndEnd.Value = Convert.ToDateTime(sValue.ToString());
                        lstPs.Add(ipDateEndEnd);
                        break;
                    case "activitytheme":
                        sbSqlQuery.AppendLine("    AND a.ActivityTheme LIKE @ActivityTheme");
                        IDataParameter ipActivityTheme = da.AddParameter("@ActivityTheme", DataAccess.DataType.AnsiString);
                        ipActivityTheme.Value = "%" + sValue.ToString() + "%";
                        lstPs.Add(ipActivityTheme);
                        break;
                    case "customer_id":
                        // A value containing % selects LIKE (C0% matches C001), and any other
                        // value selects = (C001). The value is bound as given, without added
                        // wildcards. AppendFormat adds no line break, so the next clause continues
                        // on the same line.
                        sbSqlQuery.AppendFormat(" AND a.Customer_ID {0} @Customer_ID ", sValue.ToString().Contains("%") ? "LIKE" : "=");
                        IDataParameter ipCustomer_ID = da.AddParameter("@Customer_ID", DataAccess.DataType.AnsiString);
                        ipCustomer_ID.Value = sValue;
                        lstPs.Add(ipCustomer_ID);
                        break;
                    case "customerabv":
                        // These filters use EXISTS on Customer instead of Find's ct alias, with
                        // the value wrapped as %value%.
                        sbSqlQuery.AppendLine("    AND EXISTS (SELECT 1 FROM Customer WHERE Customer_ID = a.Customer_ID AND Abbrev LIKE @CustomerAvb)");
                        IDataParameter ipCustomerAvb = da.AddParameter("@CustomerAvb", DataAccess.DataType.AnsiString);
                        ipCustomerAvb.Value = "%" + sValue.ToString() + "%";
                        lstPs.Add(ipCustomerAvb);
                        break;
                    case "customer_na":
                        sbSqlQuery.AppendLine("    AND EXISTS (SELECT 1 FROM Customer WHERE Customer_ID = a.Customer_ID AND Customer_Na LIKE @Customer_Na)");
                        IDataParameter ipCustomer_Na = da.AddParameter("@Customer_Na", DataAccess.DataType.AnsiString);
                        ipCustomer_Na.Value = "%" + sValue.ToString() + "%";
                        lstPs.Add(ipCustomer_Na);
                        break;
                    // Unrecognised IDs add neither a clause nor a parameter.
                    default:
                        break;
                    }
                }
            }

            return sbSqlQuery.ToString();
        }
    }
}
