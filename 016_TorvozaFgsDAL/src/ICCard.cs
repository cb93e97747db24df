/*
 * Static data-access helpers for two kinds of card, chosen throughout by the first character of
 * the card ID. IDs starting with V are member cards stored in CustomerVip, and IDs starting with D
 * are discount cards stored in TokenCoil; ICCard, VipAddValue and TokenCoilCust hold side records.
 * Each method builds a fresh Database from DatabaseService and opens its own connection. Caller
 * DataSets are handed to DatabaseService.DataTableToSqlTmpTable, and the returned table name is
 * joined by later statements on the same connection. BuildIDCard creates a card, GetCardInfo and
 * GetCardData return grids whose Selected and CardType columns Save and PostICCard read back, and
 * the LimitGoods text stored at issue time drives the two limit checks. Only BuildIDCard wraps its
 * statements in a transaction.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using Regent.DB;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// Holds no state; every member is static and creates its own database objects per call, so
    /// calls are independent of one another.
    /// </summary>
    public class ICCard
    {
        /// <summary>
        /// 得到最大卡号
        /// </summary>
        /// <returns></returns>
        public static string GetMaxCardID(int cardType)
        {
            string cardID = string.Empty;
            string defaultCardID = string.Empty;
            string frontCardID = string.Empty;                          //当前要查询的卡号头

            // One builder is reused; each branch resets Length to 0 before appending, so no text
            // from an earlier statement remains in the SQL.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // The switch handles only 0 and 1, and each branch fills the default ID, the prefix
            // and the query for its own table.
            switch (cardType)
            { 
                case 0:         //会员卡
                    defaultCardID = "V000000001";
                    frontCardID = "V";
                    strSql.Length = 0;
                    strSql.AppendFormat("SELECT ISNULL(MAX(A.VIP),'{0}') ", defaultCardID);
                    strSql.AppendLine("FROM CustomerVIP A ");
                    strSql.AppendFormat("WHERE LEFT(A.VIP,1) = '{0}'", frontCardID);
                    strSql.AppendLine("AND ISNUMERIC(RIGHT(VIP,9)) = 1");
                    break;
                case 1:         //折扣卡
                    defaultCardID = "D000000001";
                    frontCardID = "D";                               
                    strSql.Length = 0;
                    strSql.AppendFormat("SELECT ISNULL(MAX(A.TokenCoilID),'{0}') ", defaultCardID);
                    strSql.AppendLine("FROM TokenCoil A ");
                    strSql.AppendFormat("WHERE LEFT(A.TokenCoilID,1) = '{0}'", frontCardID);
                    strSql.AppendLine("AND ISNUMERIC(RIGHT(TokenCoilID,9)) = 1");
                    break;
            }
            // No connection is opened here; the command is passed straight to the Database
            // object's ExecuteScalar.
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseService.NewDatabase();
            DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
            cardID = db.ExecuteScalar(cmd).ToString();
            return cardID;
        }

        /// <summary>
        /// 建立IC卡信息
        /// </summary>
        /// <param name="dsCardInfo"></param>
        /// <returns></returns>
        public static string BuildIDCard(DataSet dsCardInfo)
        {
            // BuildIDCard issues one card from a key/value table. Each row of Tables[0] carries an
            // ID column naming a field and a DATA column holding its value. The method writes
            // CustomerVip (plus VipAddValue when a positive amount is given) for V cards, or
            // TokenCoil (plus TokenCoilCust when a customer filter table is supplied) for D cards.
            // It also writes an ICCard row when that table exists. On success it returns the card
            // ID; when any statement throws, it rolls back and returns the exception message
            // instead.
            string userNo = string.Empty;
            string CardType = string.Empty;
            string remark = string.Empty;
            string IDCard = string.Empty;
            string customerID = string.Empty;
            string tokenCoilID = string.Empty;
            string vipAddValueID = string.Empty;
            // Discount and amount default to zero, and both dates default to the current time, so
            // any key that is absent from the input keeps these values in the inserts.
            decimal discount = new decimal(0);
            decimal amount = new decimal(0);
            DateTime beginDate = DateTime.Now;
            DateTime expireDate = DateTime.Now;
            // Only the first table is read as key/value pairs; the customer filter, when present,
            // is read from Tables[1] below.
            DataTable dtCardInfo = dsCardInfo.Tables[0];
            string tempUseCustomerTable = string.Empty;
            string limitGoods = string.Empty;
            DbCommand cmd;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();

            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseService.NewDatabase();
            DbConnection conn = db.CreateConnection();
            try
            {
                conn.Open();
                // The customer filter is copied to a temporary table before the transaction
                // begins, on the same open connection that the transaction's later statements use.
                // The returned name stays empty when no table named UseCustomerFilter is present,
                // which later skips the TokenCoilCust insert.
                if (dsCardInfo.Tables.Contains("UseCustomerFilter"))
                {
                    tempUseCustomerTable = DatabaseService.DataTableToSqlTmpTable(db,conn, dsCardInfo.Tables[1]);
                }
                DbTransaction tran = conn.BeginTransaction();
                try
                {
                    // Keys are matched after ToLower, so ID values are case-insensitive. Unknown
                    // keys are ignored, and a repeated key overwrites the earlier value because
                    // the last row wins.
                    foreach (DataRow row in dtCardInfo.Rows)
                    {
                        switch (row["ID"].ToString().ToLower())
                        {
                            case "cardtype":
                                CardType = row["DATA"].ToString();
                                break;
                            case "customer_id":
                                customerID = row["DATA"].ToString();
                                break;
                            case "remark":
                                remark = row["DATA"].ToString();
                                break;
                            case "begindate":
                                // Convert.ToDateTime and Convert.ToDecimal throw on text they
                                // cannot parse. Because this happens inside the try, the
                                // transaction is rolled back and the caller receives the parse
                                // message as the return value.
                                beginDate = Convert.ToDateTime(row["DATA"].ToString());
                                break;
                            case "expiredate":
                                expireDate = Convert.ToDateTime(row["DATA"].ToString());
                                break;
                            case "amount":
                                amount = Convert.ToDecimal(row["DATA"].ToString());
                                break;
                            case "discount":
                                discount = Convert.ToDecimal(row["DATA"].ToString());
                                break;
                            // The "vip" key supplies the card ID for both card kinds. Its first
                            // character later decides which tables are written, and an empty value
                            // makes Substring throw inside the try.
                            case "vip":     //会员卡号
                                tokenCoilID = row["DATA"].ToString();
                                break;
                            case "idcard":
                                IDCard = row["DATA"].ToString();
                                break;
                            case "userno":
                                userNo = row["DATA"].ToString();
                                break;
                            case "limitgoods":
                                limitGoods = row["DATA"].ToString();
                                break;
                        }
                    }
                    strSql.Length = 0;
                    // The first statement in the transaction is only a SQL comment that carries
                    // the card ID. Carriage returns and line feeds are replaced with spaces so
                    // that the whole ID stays on that single comment line.
                    strSql.AppendFormat("-- 正在插入卡号 [{0}]", tokenCoilID.Replace("\r", " ").Replace("\n", " "));
                    cmd = db.GetSqlStringCommand(strSql.ToString());
                    cmd.Connection = conn;
                    db.ExecuteNonQuery(cmd, tran);

                    // The prefix is compared after ToUpper, so "v0001" and "V0001" both take the
                    // member-card path.
                    if (tokenCoilID.Substring(0, 1).ToString().ToUpper() == "V")
                    {
                        strSql.Length = 0;
                        strSql.AppendLine("INSERT INTO CustomerVip(VIP,BegainDate,ExpireDate,Name,Sex,BirthDate,IDCard,Customer_ID,VIPGrade,Input_Date,Status,Posted,OriginalCustomer,Remark,Discount,PayCardUser,limitGoods)");
                        strSql.AppendLine("SELECT @tokenCoilID,");
                        // Dates are written as yyyy-MM-dd literals, so any time part of beginDate
                        // and expireDate is dropped.
                        strSql.AppendLine("       '" + beginDate.ToString("yyyy-MM-dd") + "',");
                        strSql.AppendLine("       '" + expireDate.ToString("yyyy-MM-dd") + "',");
                        // The CardType value is bound twice, to Name and to VIPGrade. GetCardInfo
                        // and GetCardData later return Name as the CardType column, which Save
                        // uses to tell member rows from discount rows.
                        strSql.AppendLine("       @cardType,");
                        strSql.AppendLine("       '男',");
                        strSql.AppendLine("       '1900-01-01',");
                        strSql.AppendLine("       @idCard,");
                        strSql.AppendLine("       @customerID,");
                        strSql.AppendLine("       @cardType,");
                        strSql.AppendLine("       dbo.FormatYMD(GETDATE()),");
                        strSql.AppendLine("       '正常',");
                        strSql.AppendLine("       0,");
                        strSql.AppendLine("       @customerID,");
                        strSql.AppendLine("       @remark,");
                        // Discount is appended as a decimal literal rather than bound as a
                        // parameter, for example 0.85 for a card at 85 percent.
                        strSql.AppendLine("       " + discount + ",");
                        strSql.AppendLine("      @userNo,");
                        strSql.AppendLine("      @limitGoods");
                        cmd = db.GetSqlStringCommand(strSql.ToString());
                        db.AddInParameter(cmd, "tokenCoilID", DbType.AnsiString, tokenCoilID);
                        db.AddInParameter(cmd, "cardType", DbType.AnsiString, CardType);
                        db.AddInParameter(cmd, "idCard", DbType.AnsiString, IDCard);
                        db.AddInParameter(cmd, "customerID", DbType.AnsiString, customerID);
                        db.AddInParameter(cmd, "remark", DbType.AnsiString, remark);
                        db.AddInParameter(cmd, "userNo", DbType.AnsiString, userNo);
                        db.AddInParameter(cmd, "limitGoods", DbType.AnsiString, limitGoods.ToString());
                        cmd.Connection = conn;
                        db.ExecuteNonQuery(cmd, tran);
                    }
                    // A recharge record is written only for member cards with a positive amount;
                    // with amount 0 or less, vipAddValueID stays empty and the ICCard row stores
                    // an empty VipAddValueid.
                    if (tokenCoilID.Substring(0, 1).ToString().ToUpper() == "V")                     
                    {
                        if (amount > 0)
                        {
                            // The bill number comes from Generic.GetNewBillNo with prefix V, table
                            // VipAddValue and key column VipAddValueID. This call is not given the
                            // open connection or the transaction.
                            vipAddValueID = Generic.GetNewBillNo("V", "VipAddValue", "VipAddValueID","");
                            strSql.Length = 0;
                            strSql.AppendLine("INSERT INTO VipAddValue(VipAddValueID,VipAddValue_Date,VIP,Payment,Amount,Operator,Input_Date,Posted,Remark,Discount,PayAmount,Customer_ID)");
                            strSql.AppendLine("SELECT '" + vipAddValueID + "',");
                            strSql.AppendLine("       dbo.FormatYMD(GETDATE()),");
                            strSql.AppendLine("       @tokenCoilID,");
                            strSql.AppendLine("       '现金',");
                            strSql.AppendLine("       " + amount + ",");
                            strSql.AppendLine("      @userNo,");
                            strSql.AppendLine("       GETDATE(),");
                            strSql.AppendLine("       0,");
                            strSql.AppendLine("       @remark,");
                            strSql.AppendLine("       " + discount + ",");
                            // PayAmount is amount times discount, computed in C#; for an amount of
                            // 200 and a discount of 0.9 the literal written is 180.0.
                            strSql.AppendLine("       " + amount * discount + ",");
                            strSql.AppendLine("      @customerID");
                            cmd = db.GetSqlStringCommand(strSql.ToString());
                            db.AddInParameter(cmd, "tokenCoilID", DbType.AnsiString, tokenCoilID);
                            db.AddInParameter(cmd, "userNo", DbType.AnsiString, userNo);
                            db.AddInParameter(cmd, "remark", DbType.AnsiString, remark);
                            db.AddInParameter(cmd, "customerID", DbType.AnsiString, customerID);
                            cmd.Connection = conn;
                            db.ExecuteNonQuery(cmd, tran);
                        }
                    }

                    // Discount cards are inserted through SELECT ... FROM RetailPayment, so
                    // PaymentID is taken from the payment row whose PaymentName equals the literal
                    // in the WHERE clause. With no such row nothing is inserted and no error is
                    // raised; with several such rows, one card row is inserted per payment row.
                    if (tokenCoilID.Substring(0, 1).ToString().ToUpper() == "D")
                    {
                        strSql.Length = 0;
                        strSql.AppendLine("INSERT INTO TokenCoil(TokenCoilID,PaymentID,Amount,TakeEffectDt,LapseDate,Operator,Input_Date,Depose,Posted,Discount,SendCardCust,Manual_ID,Remarks,PayInAmount,limitGoods)");
                        strSql.AppendLine("SELECT @tokenCoilID,");
                        strSql.AppendLine("       PaymentID,");
                        strSql.AppendLine("       " + amount + ",");
                        strSql.AppendLine("       '" + beginDate.ToString("yyyy-MM-dd") + "',");
                        strSql.AppendLine("       '" + expireDate.ToString("yyyy-MM-dd") + "',");
                        strSql.AppendLine("       @userNo,");
                        strSql.AppendLine("       GETDATE(),");
                        strSql.AppendLine("       0,");
                        strSql.AppendLine("       0,");
                        strSql.AppendLine("       " + discount + ",");
                        strSql.AppendLine("       @customerID,");
                        strSql.AppendLine("       @idCard,");
                        strSql.AppendLine("       @remark,");
                        // PayInAmount is again amount times discount; for example 100 at 0.8 gives
                        // 80.0. The same product is also stored in ICCard.PayInAmount further
                        // down.
                        strSql.AppendLine("        " + amount * discount + ",");
                        strSql.AppendLine("      @limitGoods");
                        strSql.AppendLine("FROM RetailPayment A ");
                        strSql.AppendLine("WHERE PaymentName = '代用券'");
                        cmd = db.GetSqlStringCommand(strSql.ToString());
                        cmd.Connection = conn;
                        db.AddInParameter(cmd, "tokenCoilID", DbType.AnsiString, tokenCoilID);
                        db.AddInParameter(cmd, "userNo", DbType.AnsiString, userNo);
                        db.AddInParameter(cmd, "customerID", DbType.AnsiString, customerID);
                        db.AddInParameter(cmd, "idCard", DbType.AnsiString, IDCard);
                        db.AddInParameter(cmd, "remark", DbType.AnsiString, remark);
                        db.AddInParameter(cmd, "limitGoods", DbType.AnsiString, limitGoods.ToString());
                        db.ExecuteNonQuery(cmd, tran);
                        if (!string.IsNullOrEmpty(tempUseCustomerTable))
                        {
                            strSql.Length = 0;
                            strSql.AppendLine("INSERT INTO TokenCoilCust(TokenCoilID,Customer_ID)");
                            strSql.AppendLine("SELECT @tokenCoilID,");
                            strSql.AppendLine("       Customer_ID ");
                            strSql.AppendLine("FROM " + tempUseCustomerTable);
                            cmd = db.GetSqlStringCommand(strSql.ToString());
                            // Unlike the other inserts, this statement binds the trimmed ID, so
                            // leading or trailing spaces in the input are dropped here while the
                            // TokenCoil row keeps them.
                            db.AddInParameter(cmd, "tokenCoilID", DbType.AnsiString, tokenCoilID.Trim());
                            cmd.Connection = conn;
                            db.ExecuteNonQuery(cmd, tran);
                        }
                    }

                    // The ICCard row is optional and depends on Generic.ExistsTable, which runs
                    // outside this transaction. When it returns false, the card exists only in
                    // CustomerVip or TokenCoil, and the LEFT JOINs in GetCardInfo and GetCardData
                    // then return NULL for the ICCard columns.
                    if (Generic.ExistsTable("ICCard"))
                    {
                        strSql.Length = 0;
                        // ExpireDate is bracketed in the column list, while the other column names
                        // are plain.
                        strSql.AppendLine("INSERT INTO ICCard(CardID,VipAddValueid,CardType,Customer_ID,BeginDate,[ExpireDate],Amount,Discount,IDCard,Remark,Operator,Input_Date,PayInAmount,limitGoods)");
                        strSql.AppendLine("SELECT @tokenCoilID,");
                        strSql.AppendLine("       '" + vipAddValueID + "',");
                        strSql.AppendLine("       @cardType,");
                        strSql.AppendLine("       @customerID,");
                        strSql.AppendLine("       '" + beginDate.ToString("yyyy-MM-dd") + "',");
                        strSql.AppendLine("       '" + expireDate.ToString("yyyy-MM-dd") + "',");
                        strSql.AppendLine("       " + amount.ToString() + ",");
                        strSql.AppendLine("       " + discount.ToString() + ",");
                        strSql.AppendLine("      @idCard,");
                        strSql.AppendLine("      @remark,");
                        strSql.AppendLine("      @userNo,");
                        strSql.AppendLine("      GETDATE(),");
                        strSql.AppendLine("      " + amount * discount + ",");
                        strSql.AppendLine("      @limitGoods");
                        cmd = db.GetSqlStringCommand(strSql.ToString());
                        cmd.Connection = conn;
                        db.AddInParameter(cmd, "tokenCoilID", DbType.AnsiString, tokenCoilID);
                        db.AddInParameter(cmd, "cardType", DbType.AnsiString, CardType);
                        db.AddInParameter(cmd, "customerID", DbType.AnsiString, customerID);
                        db.AddInParameter(cmd, "idCard", DbType.AnsiString, IDCard);
                        db.AddInParameter(cmd, "remark", DbType.AnsiString, remark);
                        db.AddInParameter(cmd, "userNo", DbType.AnsiString, userNo);
                        db.AddInParameter(cmd,"limitGoods",DbType.AnsiString, limitGoods.ToString());
                        db.ExecuteNonQuery(cmd, tran);
                    }
                    // The commit covers the marker comment and every insert above; nothing written
                    // by this call is kept unless all of them succeed.
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    // The exception message replaces the card ID in the return value. Callers
                    // therefore tell success from failure by comparing the returned string with
                    // the ID they sent.
                    tokenCoilID = ex.Message;
                }
            }
            finally
            {
                if (conn != null) conn.Dispose();
            }
            return tokenCoilID;
        }

        /// <summary>
        /// 检查是否可用卡号
        /// </summary>
        /// <param name="cardID"></param>
        /// <returns></returns>
        public static string CheckICCard(string cardID)
        {
            // Returns an empty string when the card is not posted or has no row. It returns a
            // fixed message when Posted is true, and the exception text when the lookup throws.
            // Convert.ToBoolean turns a null scalar (no matching row) into false, while a DBNull
            // Posted value throws and is reported through the message.
            string result = string.Empty;
            bool blnPost = false;
            string customerID = string.Empty;
            //使用帮助类
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseService.NewDatabase();
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    DbCommand cmd;

                    // The first character is lower-cased, so both "V..." and "v..." select the
                    // CustomerVip query. For any other prefix the builder stays empty and the
                    // empty command fails inside the try, so its message is returned.
                    switch (cardID.Substring(0, 1).ToLower())
                    {
                        case "v":
                            strSql.Length = 0;
                            strSql.AppendLine("SELECT A.Posted ");
                            strSql.AppendLine("FROM CustomerVip A ");
                            strSql.AppendLine("WHERE A.Vip = @cardID ");
                            break;
                        case "d":
                            strSql.Length = 0;
                            strSql.AppendLine("SELECT Posted ");
                            strSql.AppendLine("FROM TokenCoil A ");
                            strSql.AppendLine("WHERE A.TokenCoilID = @cardID ");
                            break;
                    }
                    cmd = db.GetSqlStringCommand(strSql.ToString());
                    db.AddInParameter(cmd, "cardID", DbType.AnsiString, cardID);
                    blnPost = Convert.ToBoolean(db.ExecuteScalar(cmd));
                    if (blnPost) result = "该卡已验证";
                }
                catch (Exception ex)
                {
                    result = ex.Message;
                }
            }
            return result;
        }

        /// <summary>
        /// 得到卡基本信息
        /// </summary>
        /// <param name="cardID"></param>
        /// <returns></returns>
        public static DataSet GetCardInfo(string cardID)
        {
            // Returns a single-table DataSet describing one card for display and editing, or null
            // when the prefix is neither d nor v. Both branches emit the same column names
            // (Selected, CardType, CardID, Customer_ID, Abbrev, Input_Date, BegainDate,
            // ExpireDate, Amount, Discount, ActualAmount, IDCard, Remark, PayCardUser). A grid can
            // therefore mix both kinds, and that grid can be sent back to Save.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            string tempTableName = string.Empty;
            DataSet dataSet = null;
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseService.NewDatabase();
            DbConnection conn = db.CreateConnection();
            DbCommand cmd;
            try
            {
                tempTableName = DatabaseService.NewTempTableName();
                switch (cardID.Substring(0, 1).ToLower())
                {
                    case "d":       //折扣卡
                        strSql.Length = 0;
                        // Selected starts as false for the caller to tick. CardType is the fixed
                        // discount-card literal, which is the same value Save filters on to route
                        // rows to TokenCoil.
                        strSql.AppendLine("SELECT CAST(0 AS BIT) AS Selected, '折扣卡' AS CardType");
                        strSql.AppendLine("        ,A.TokenCoilID AS CardID");
                        strSql.AppendLine("        ,A.SendCardCust AS Customer_ID");
                        strSql.AppendLine("        ,C.Abbrev");
                        strSql.AppendLine("        ,A.Input_Date");
                        strSql.AppendLine("        ,A.TakeEffectDt AS BegainDate");
                        strSql.AppendLine("        ,A.LapseDate AS ExpireDate");
                        // For discount cards, Amount and Discount come from ICCard via a LEFT
                        // JOIN. When no ICCard row exists, Amount, Discount and ActualAmount are
                        // NULL, while the TokenCoil columns are still returned.
                        strSql.AppendLine("        ,B.Amount");
                        strSql.AppendLine("        ,B.Discount");
                        strSql.AppendLine("        ,(B.Amount * B.Discount) AS ActualAmount");
                        strSql.AppendLine("        ,B.IDCard");
                        strSql.AppendLine("        ,B.Remark");
                        strSql.AppendLine("        ,A.Operator AS PayCardUser");
                        strSql.AppendLine("FROM TokenCoil A ");
                        strSql.AppendLine("LEFT JOIN ICCard B ON A.TokenCoilID = B.CardID ");
                        strSql.AppendLine("LEFT JOIN Customer C ON A.SendCardCust = C.Customer_ID");
                        strSql.AppendLine("WHERE A.TokenCoilID = @cardID");
                        cmd = db.GetSqlStringCommand(strSql.ToString());
                        db.AddInParameter(cmd, "cardID", DbType.AnsiString, cardID);
                        cmd.Connection = conn;
                        dataSet = db.ExecuteDataSet(cmd);
                        break;
                    case "v":       //会员卡
                        // The member balance comes from the pn_GetVipAmount procedure, reading
                        // only the first row's Amount column. It stays 0 when the procedure
                        // returns no rows.
                        decimal vipAmount=new decimal(0);
                        DataSet dsVipAmount = GetVipAmount(cardID);
                        if (dsVipAmount.Tables[0].Rows.Count > 0)
                            vipAmount = Convert.ToDecimal(dsVipAmount.Tables[0].Rows[0]["Amount"]);

                        strSql.Length = 0;
                        strSql.AppendLine("SELECT CAST(0 AS BIT) AS Selected, A.Name AS CardType");
                        strSql.AppendLine("        ,A.Vip AS CardID");
                        strSql.AppendLine("        ,A.Customer_ID");
                        strSql.AppendLine("        ,C.Abbrev");
                        strSql.AppendLine("        ,A.Input_Date");
                        strSql.AppendLine("        ,A.BegainDate");
                        strSql.AppendLine("        ,A.ExpireDate");
                        // The balance is embedded as a literal, so every returned row shows the
                        // same Amount. ActualAmount multiplies it by ICCard.Discount; for a
                        // balance of 500 and a discount of 0.9 it is 450.0, and it is NULL when no
                        // ICCard row joins.
                        strSql.AppendLine("        ," + vipAmount.ToString() + " AS Amount ");
                        strSql.AppendLine("        ,B.Discount");
                        strSql.AppendLine("        ,(" + vipAmount.ToString() + " * B.Discount) AS ActualAmount");
                        strSql.AppendLine("        ,A.IDCard");
                        strSql.AppendLine("        ,A.Remark");
                        strSql.AppendLine("        ,A.PayCardUser");
                        strSql.AppendLine("FROM CustomerVip A ");
                        strSql.AppendLine("LEFT JOIN ICCard B ON A.Vip = B.CardID ");
                        // The customer join is INNER for member cards, so a CustomerVip row whose
                        // Customer_ID has no Customer row produces an empty table. The discount
                        // branch uses LEFT JOIN and still returns the card.
                        strSql.AppendLine("INNER JOIN Customer C ON A.Customer_ID = C.Customer_ID");
                        strSql.AppendLine("WHERE A.Vip = @cardID");
                        cmd = db.GetSqlStringCommand(strSql.ToString());
                        db.AddInParameter(cmd, "cardID", DbType.AnsiString, cardID);
                        cmd.Connection = conn;
                        dataSet = db.ExecuteDataSet(cmd);
                        break;
                }

                return dataSet;
            }
            finally
            {
                if (conn != null)
                    conn.Dispose();
            }
        }

        public static DataSet GetVipAmount(string vip)
        {
            DataAccess _dac = new DataAccess();
            DataAccess.CommandStruct _cs;
            IDataParameter[] _ids = new IDataParameter[1];
            _ids[0] = _dac.AddParameter("@vip", DataAccess.DataType.VarChar);
            _ids[0].Value = vip;
            _cs = new DataAccess.CommandStruct();
            _cs.CommandText = "pn_GetVipAmount";
            _cs.Parameters = _ids;
            _cs.CommandType = CommandType.StoredProcedure;
            return _dac.ExecuteQueryDataSet(_cs);
        }


        /// <summary>
        /// 保存卡券基本信息
        /// </summary>
        /// <param name="dsCard"></param>
        public static void Save(DataSet dsCard)
        {
            // Writes edited begin and expire dates back from a grid shaped like GetCardInfo's
            // result. Rows are routed by their CardType column: the discount-card literal goes to
            // TokenCoil, and any other value (a member card's Name) goes to CustomerVip.
            DbCommand cmd;
            string tempTableName = string.Empty;
            //使用帮助类
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseService.NewDatabase();
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();            
            DbConnection conn = db.CreateConnection();
            try
            {
                conn.Open();
                try
                {
                    // Tables[0] is copied to a temporary table. The statements below read its
                    // CardID, CardType, BegainDate and ExpireDate columns, so the caller's table
                    // must use those names.
                    tempTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCard.Tables[0]);

                    strSql.Length = 0;
                    strSql.AppendLine(" UPDATE A SET A.TakeEffectDt = B.BegainDate");
                    strSql.AppendLine("       ,A.LapseDate = B.ExpireDate");
                    strSql.AppendLine(" FROM TokenCoil A ");
                    strSql.AppendLine(" INNER JOIN " + tempTableName + " B ON A.TokenCoilID = B.CardID ");
                    // Only the two date columns change; rows whose CardID matches nothing in
                    // TokenCoil are skipped by the INNER JOIN.
                    strSql.AppendLine(" WHERE B.CardType = '折扣卡'");
                    cmd = db.GetSqlStringCommand(strSql.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();

                    // The two updates run without a transaction, so if this one throws, the
                    // TokenCoil dates written just before remain.
                    strSql.Length = 0;
                    strSql.AppendLine(" UPDATE A SET A.BegainDate = B.BegainDate");
                    strSql.AppendLine("       ,A.ExpireDate = B.ExpireDate");
                    strSql.AppendLine(" FROM CustomerVip A ");
                    strSql.AppendLine(" INNER JOIN " + tempTableName + " B ON A.Vip = B.CardID ");
                    // Any CardType other than the discount literal counts as a member row,
                    // including NULL-free values such as an empty string. Member rows are then
                    // matched on Vip = CardID.
                    strSql.AppendLine(" WHERE B.CardType <> '折扣卡'");
                    cmd = db.GetSqlStringCommand(strSql.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            finally
            {
                if (conn != null)
                    conn.Dispose();
            }
        }

        /// <summary>
        /// 取消会员卡
        /// </summary>
        /// <param name="cardID"></param>
        public static void CancelICCard(int execType, string cardID,string userNo)
        {
            // Marks a discount card as cancelled by rewriting its TokenCoil.Remark; no other
            // column and no member-card table is touched. execType 0 and 1 differ only in the
            // wording of the remark. Any other value runs nothing and returns normally.
            DbCommand cmd;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();            
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseService.NewDatabase();
            DbConnection conn = db.CreateConnection();
            try
            {
                conn.Open();
                try
                {
                    switch (execType)
                    {
                        case 0:     //折扣卡
                            strSql.Length = 0;
                            // The timestamp comes from the application clock and is formatted into
                            // the SQL text. userNo is bound as a parameter and concatenated by SQL
                            // Server, so the stored remark reads as the fixed text with the time
                            // and user filled in.
                            strSql.AppendFormat("UPDATE A SET Remark = '此卡已于 {0} 被 ' + @userNo + ' 做消卡处理'",
                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            strSql.AppendLine("FROM TokenCoil A ");
                            strSql.AppendLine("WHERE A.TokenCoilID = @cardID ");
                            cmd = db.GetSqlStringCommand(strSql.ToString());
                            db.AddInParameter(cmd, "userNo", DbType.AnsiString, userNo);
                            db.AddInParameter(cmd, "cardID", DbType.AnsiString, cardID);
                            cmd.Connection = conn;
                            cmd.ExecuteNonQuery();
                            break;
                        case 1:
                            strSql.Length = 0;
                            strSql.AppendFormat("UPDATE A SET Remark = '此卡已于 {0} 被 ' + @userNo + ' 做强制消卡处理'",
                                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                            strSql.AppendLine("FROM TokenCoil A ");
                            strSql.AppendLine("WHERE A.TokenCoilID = @cardID ");
                            cmd = db.GetSqlStringCommand(strSql.ToString());
                            db.AddInParameter(cmd, "userNo", DbType.AnsiString, userNo);
                            db.AddInParameter(cmd, "cardID", DbType.AnsiString, cardID);
                            cmd.Connection = conn;
                            cmd.ExecuteNonQuery();
                            break;
                    }
                    
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
            finally
            {
                if (conn != null)
                    conn.Dispose();
            }
        }

        /// <summary>
        /// 判断会员卡是否已使用
        /// </summary>
        /// <param name="cardID"></param>
        public static bool CheckICCardUsed(string cardID)
        {
            // Returns true when the TokenCoil row for this ID has a non-empty CheckID, and false
            // when the ID is unknown or its CheckID is NULL or empty. Only discount cards are
            // looked up, whatever the prefix.
            bool blnExists = false;
            DbCommand cmd;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseService.NewDatabase();
            DbConnection conn = db.CreateConnection();
            try
            {
                conn.Open();
                try
                {
                    strSql.Length = 0;
                    strSql.AppendLine("SELECT COUNT(*) AS CountQt ");
                    strSql.AppendLine("FROM TokenCoil A ");
                    // ISNULL maps NULL to an empty string, so a single comparison with '' treats
                    // NULL and empty as the same unused state.
                    strSql.AppendLine("WHERE ISNULL(A.CheckID,'') <> ''");
                    strSql.AppendLine("AND A.TokenCoilID = @cardID");
                    cmd = db.GetSqlStringCommand(strSql.ToString());
                    db.AddInParameter(cmd, "cardID", DbType.AnsiString, cardID);
                    cmd.Connection = conn;
                    int exists = Convert.ToInt16(db.ExecuteScalar(cmd));
                    if (exists > 0) blnExists = true;
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
            finally
            {
                if (conn != null)
                    conn.Dispose();
            }
            return blnExists;
        }

        /// <summary>
        /// 获取卡券信息
        /// </summary>
        /// <param name="cardID"></param>
        /// <returns></returns>
        public static DataSet GetCardData(string cardID)
        {
            // Lists one card for posting, returning only rows that still have something unposted;
            // a fully posted card yields an empty table. Each row carries a VipAddValueID column,
            // and PostICCard uses it to find the recharge record to post.
            DbCommand cmd;
            DataSet dataSet = null;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseService.NewDatabase();
            DbConnection conn = db.CreateConnection();
            try
            {
                conn.Open();
                try
                {
                    switch (cardID.Substring(0, 1).ToLower())
                    {
                        case "d":
                            strSql.Length = 0;
                            strSql.AppendLine("SELECT CAST(0 AS BIT) AS Selected, '折扣卡' AS CardType");
                            strSql.AppendLine("        ,A.TokenCoilID AS CardID");
                            // Discount cards have no recharge record, so an empty VARCHAR(10)
                            // column is emitted. This keeps the schema identical to the member
                            // branch, and PostICCard's ISNULL(...,'') <> '' test skips these rows.
                            strSql.AppendLine("        ,CAST('' AS VARCHAR(10)) AS VipAddValueID");
                            strSql.AppendLine("        ,A.SendCardCust AS Customer_ID");
                            strSql.AppendLine("        ,C.Abbrev");
                            strSql.AppendLine("        ,A.Input_Date");
                            strSql.AppendLine("        ,A.TakeEffectDt AS BegainDate");
                            strSql.AppendLine("        ,A.LapseDate AS ExpireDate");
                            // Here Amount and Discount are read from TokenCoil itself, not from
                            // ICCard as in GetCardInfo, so the values match what BuildIDCard
                            // inserted into TokenCoil.
                            strSql.AppendLine("        ,A.Amount");
                            strSql.AppendLine("        ,A.Discount");
                            strSql.AppendLine("        ,(A.Amount * A.Discount) AS ActualAmount");
                            strSql.AppendLine("        ,B.IDCard");
                            strSql.AppendLine("        ,B.Remark");
                            strSql.AppendLine("FROM TokenCoil A ");
                            strSql.AppendLine("LEFT JOIN ICCard B ON A.TokenCoilID = B.CardID ");
                            strSql.AppendLine("LEFT JOIN Customer C ON A.SendCardCust = C.Customer_ID");
                            strSql.AppendLine("WHERE ISNULL(A.Posted,0) = 0 ");
                            strSql.AppendLine("AND A.TokenCoilID = @cardID");
                            break;
                        case "v":
                            strSql.Length = 0;
                            strSql.AppendLine("SELECT CAST(0 AS BIT) AS Selected, A.Name AS CardType");
                            strSql.AppendLine("        ,A.Vip AS CardID");
                            // VipAddValueID is taken from the ICCard row, while Amount and
                            // PayAmount come from every VipAddValue row of the card. A card with
                            // two recharges therefore returns two rows that carry the same ICCard
                            // VipAddValueID.
                            strSql.AppendLine("        ,B.VipAddValueID");
                            strSql.AppendLine("        ,A.Customer_ID");
                            strSql.AppendLine("        ,C.Abbrev");
                            strSql.AppendLine("        ,A.Input_Date");
                            strSql.AppendLine("        ,A.BegainDate");
                            strSql.AppendLine("        ,A.ExpireDate");
                            strSql.AppendLine("        ,V.Amount");
                            strSql.AppendLine("        ,A.Discount");
                            strSql.AppendLine("        ,V.PayAmount AS ActualAmount");
                            strSql.AppendLine("        ,A.IDCard");
                            strSql.AppendLine("        ,A.Remark");
                            strSql.AppendLine("FROM CustomerVip A ");
                            strSql.AppendLine("LEFT JOIN ICCard B ON A.Vip = B.CardID ");
                            strSql.AppendLine("LEFT JOIN VipAddValue V ON A.Vip = V.Vip");
                            strSql.AppendLine("INNER JOIN Customer C ON A.Customer_ID = C.Customer_ID");
                            // A member row is returned when either the card or the joined recharge
                            // is unposted. A posted card with an unposted recharge still appears,
                            // and so does an unposted card with no recharge (V columns NULL).
                            strSql.AppendLine("WHERE (ISNULL(V.Posted,0) = 0 OR ISNULL(A.Posted,0) = 0)");
                            strSql.AppendLine("AND A.Vip = @cardID");
                            break;
                    }
                    cmd = db.GetSqlStringCommand(strSql.ToString());
                    db.AddInParameter(cmd, "cardID", DbType.AnsiString, cardID);
                    cmd.Connection = conn;
                    dataSet = db.ExecuteDataSet(cmd);
                    return dataSet;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            finally
            {
                if (conn != null)
                    conn.Dispose();
            }
        }

        /// <summary>
        /// 卡券过账处理
        /// </summary>
        /// <param name="dsCard"></param>
        /// <param name="userNo"></param>
        public static void PostICCard(DataSet dsCard,string userNo)
        {
            // Posts the rows the caller ticked in a grid from GetCardData. It sets Posted,
            // PostUser and PostedDate in CustomerVip, VipAddValue and TokenCoil in three separate
            // statements without a transaction. Each statement filters on ISNULL(Posted,0) = 0, so
            // rows that are already posted keep their original user and date when posted again.
            DbCommand cmd;
            string tempTableName = string.Empty;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseService.NewDatabase();
            DbConnection conn = db.CreateConnection();
            try
            {
                conn.Open();
                try
                {
                    // Tables[0] must supply CardID, Selected and VipAddValueID columns. Rows whose
                    // Selected is NULL count as not selected because of ISNULL(A.Selected,0) = 1.
                    tempTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCard.Tables[0]);
                    strSql.Length = 0;
                    strSql.AppendLine("WITH CteData");
                    strSql.AppendLine("AS (");
                    strSql.AppendLine("    SELECT * FROM " + tempTableName + " A ");
                    strSql.AppendLine("    WHERE LEFT(CardID,1) = 'V'");
                    strSql.AppendLine("    AND ISNULL(A.Selected,0) = 1 ");
                    strSql.AppendLine("    )");
                    strSql.AppendLine("UPDATE A SET A.Posted = 1,");
                    strSql.AppendLine("       A.PostUser = @userNo,");
                    // The member card gets the full GETDATE() value, while the recharge and
                    // discount-card updates store dbo.FormatYMD(GETDATE()) instead.
                    strSql.AppendLine("       A.PostedDate = GETDATE()");
                    strSql.AppendLine("FROM CustomerVip A ");
                    strSql.AppendLine("INNER JOIN CteData B ON A.Vip = B.CardID ");
                    strSql.AppendLine("WHERE ISNULL(A.Posted,0) = 0 ");
                    cmd = db.GetSqlStringCommand(strSql.ToString());
                    db.AddInParameter(cmd, "userNo", DbType.AnsiString, userNo);
                    cmd.Connection = conn;
                    db.ExecuteNonQuery(cmd);

                    strSql.Length = 0;
                    strSql.AppendLine("WITH CteData");
                    strSql.AppendLine("AS (");
                    strSql.AppendLine("    SELECT * FROM " + tempTableName + " A ");
                    strSql.AppendLine("    WHERE LEFT(CardID,1) = 'V'");
                    // Only selected member rows with a non-empty VipAddValueID post a recharge,
                    // and the recharge is matched by that ID rather than by card.
                    strSql.AppendLine("    AND ISNULL(A.VipAddValueID,'') <> ''");
                    strSql.AppendLine("    AND ISNULL(A.Selected,0) = 1 ");
                    strSql.AppendLine("    )");
                    strSql.AppendLine("UPDATE A SET A.Posted = 1,");
                    strSql.AppendLine("             A.PostUser = @userNo,");
                    strSql.AppendLine("             A.PostedDate = dbo.FormatYMD(GETDATE())");
                    strSql.AppendLine("FROM VipAddValue A ");
                    strSql.AppendLine("INNER JOIN CteData B ON A.VipAddValueID = B.VipAddValueID ");
                    // The unposted test sits in the JOIN condition here rather than in WHERE; for
                    // an INNER JOIN the rows updated are the same.
                    strSql.AppendLine("AND ISNULL(A.Posted,0) = 0 ");
                    cmd = db.GetSqlStringCommand(strSql.ToString());
                    db.AddInParameter(cmd, "userNo", DbType.AnsiString, userNo);
                    cmd.Connection = conn;
                    db.ExecuteNonQuery(cmd);

                    strSql.Length = 0;
                    strSql.AppendLine("WITH CteData");
                    strSql.AppendLine("AS (");
                    strSql.AppendLine("    SELECT * FROM " + tempTableName + " A ");
                    // Discount rows are picked by an upper-case D; the CTE compares with whatever
                    // collation the database uses.
                    strSql.AppendLine("    WHERE LEFT(A.CardID,1) = 'D'");
                    strSql.AppendLine("    AND ISNULL(A.Selected,0) = 1 ");
                    strSql.AppendLine("    )");
                    strSql.AppendLine("UPDATE A SET A.Posted = 1,");
                    strSql.AppendLine("             A.PostUser = @userNo,");
                    strSql.AppendLine("             A.PostedDate = dbo.FormatYMD(GETDATE())");
                    strSql.AppendLine("FROM TokenCoil A ");
                    strSql.AppendLine("INNER JOIN CteData B ON A.TokenCoilID = B.CardID ");
                    strSql.AppendLine("WHERE ISNULL(A.Posted,0) = 0 ");
                    cmd = db.GetSqlStringCommand(strSql.ToString());
                    db.AddInParameter(cmd, "userNo", DbType.AnsiString, userNo);
                    cmd.Connection = conn;
                    db.ExecuteNonQuery(cmd);
                }
                catch (Exception ex)
                {
                    throw;
                }
            }
            finally
            {
                if (conn != null)
                    conn.Dispose();
            }
        }

        /// <summary>
        /// 更改会员卡状态
        /// </summary>
        /// <param name="Vip"></param>
        /// <param name="Status"></param>
        public static void UpdateVipStatus(string Vip,string Status)
        {
            // Overwrites CustomerVip.Status for the matching card with the given text; BuildIDCard
            // sets this column to its initial status literal when the card is created. An unknown
            // ID updates no rows and raises no error.
            DbCommand cmd;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();

            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseService.NewDatabase();
            DbConnection conn = db.CreateConnection();
            try
            {
                conn.Open();
                try
                {
                    strSql.Length = 0;
                    strSql.AppendLine("UPDATE V SET V.Status = @status");
                    strSql.AppendLine("FROM [CustomerVip] V");
                    strSql.AppendLine("WHERE V.Vip = @vip");
                    cmd = db.GetSqlStringCommand(strSql.ToString());
                    db.AddInParameter(cmd, "status", DbType.AnsiString, Status);
                    db.AddInParameter(cmd, "vip", DbType.AnsiString, Vip);
                    cmd.Connection = conn;
                    db.ExecuteNonQuery(cmd);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            finally
            {
                if (conn != null)
                    conn.Dispose();
            }
        }


        /// <summary>
        /// 更新核销单明细相关不含税金额
        /// </summary>
        /// <param name="dsData"></param>
        public static void UpdateNotTaxPrice(DataSet dsData)
        {
            // Sets NotTaxPrice on check detail lines from allocated fees. The source rows are
            // first summed per check and goods number into a new temporary table, and the total is
            // then written into both CheckGoods and CheckLGoods. Lines that have no matching group
            // keep their current value.
            DbCommand cmd;
            string tempTableName = string.Empty;
            string tempFeeTable = string.Empty;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();

            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseService.NewDatabase();
            DbConnection conn = db.CreateConnection();
            try
            {
                conn.Open();
                try
                {
                    //数据先要存入到临时表
                    tempTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                    // The summary table name comes from NewTempTableName, and SELECT ... INTO on
                    // the next statement creates that table. It must run on this same connection
                    // before the two updates that join it.
                    string tempTableNameSum = DatabaseService.NewTempTableName();
                    //先合计
                    strSql.Length = 0;
                    // The three source columns are aliased CheckID, Goods_No and Fee, and a NULL
                    // fee counts as 0. For example, two rows for the same check and goods with
                    // fees 3.5 and NULL give Fee 3.5.
                    strSql.AppendLine("SELECT 核销单号 AS CheckID, 货号 AS Goods_No, SUM(ISNULL(分摊费,0)) AS Fee ");
                    strSql.AppendLine("INTO "+ tempTableNameSum );
                    strSql.AppendLine("FROM "+ tempTableName );
                    strSql.AppendLine("GROUP BY 核销单号, 货号");
                    cmd = db.GetSqlStringCommand(strSql.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();

                    //更新核销单明细的不含税进价
                    strSql.Length = 0;
                    // NotTaxPrice receives the summed fee itself, with no division by quantity.
                    strSql.AppendLine("UPDATE A SET A.NotTaxPrice = B.Fee ");
                    strSql.AppendLine("FROM [CheckGoods] A ");
                    strSql.AppendLine("INNER JOIN " + tempTableNameSum + " B ON A.CheckID = B.CheckID AND A.Goods_No = B.Goods_No ");
                    cmd = db.GetSqlStringCommand(strSql.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();

                    //更新核销单明细(连锁)的不含税进价
                    strSql.Length = 0;
                    strSql.AppendLine("UPDATE A SET A.NotTaxPrice = B.Fee ");
                    strSql.AppendLine("FROM [CheckLGoods] A ");
                    strSql.AppendLine("INNER JOIN " + tempTableNameSum + " B ON A.CheckID = B.CheckID AND A.Goods_No = B.Goods_No ");
                    cmd = db.GetSqlStringCommand(strSql.ToString());
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            finally
            {
                if (conn != null)
                    conn.Dispose();
            }
        }

        /// <summary>
        /// 根据会员卡检测相关的商品
        /// </summary>
        /// <param name="vip"></param>
        /// <param name="dsGoods"></param>
        /// <returns></returns>
        public static bool CheckLimitGoodsByVip (string vip, DataSet dsGoods)
        {
            // Returns true when every Goods_No in dsGoods.Tables[0] is allowed by the card's
            // LimitGoods text, or when that text is empty. It returns false when the card has no
            // CustomerVip row or any goods number falls outside the allowed set.
            bool blnPass = false;
            string originalTableName = string.Empty;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                strSql.Length = 0;
                strSql.AppendLine ("SELECT ISNULL(LimitGoods,'')");
                strSql.AppendLine("FROM CustomerVip A ");
                strSql.AppendLine("WHERE A.Vip = @vip");
                DbCommand limitCmd = db.GetSqlStringCommand(strSql.ToString());
                // The ID is trimmed before the lookup, so surrounding spaces in the caller's value
                // do not prevent a match.
                db.AddInParameter(limitCmd, "vip", DbType.AnsiString, vip.Trim());
                object limitValue = db.ExecuteScalar(limitCmd);
                // ExecuteScalar returns null when no row matches. That case means the card is
                // unknown, so the check fails without building the goods table.
                if (limitValue == null)
                    return blnPass;
                string limitGoods = limitValue.ToString();
                // A NULL LimitGoods is read as '' through ISNULL, so both NULL and empty mean the
                // card has no restriction and every item passes.
                if (string.IsNullOrEmpty(limitGoods))
                {
                    blnPass = true;
                    return blnPass;
                }
                originalTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
                strSql.Length = 0;
                strSql.AppendLine("WITH cteGoods ");
                strSql.AppendLine("AS (");
                strSql.AppendLine("   SELECT Goods_No FROM Goods G ");
                // The stored text is appended after "WHERE 1 = 1 " as extra filter conditions on
                // Goods G, so it has to begin with a connector such as AND. Text that forms
                // invalid SQL makes the command throw, and that exception is not caught here.
                strSql.AppendLine("   WHERE 1 = 1 " + limitGoods.Trim());
                strSql.AppendLine(")");
                strSql.AppendLine("SELECT COUNT(1) FROM " + originalTableName + " A ");
                // Counts the supplied goods numbers that are missing from the allowed set. For
                // example, if three items are passed and two are allowed, the count is 1 and the
                // method returns false; only a count of 0 passes.
                strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM cteGoods B WHERE A.Goods_No = B.Goods_No)");
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                int count = Convert.ToInt16(cmd.ExecuteScalar());
                if (count == 0)
                    blnPass = true;
          }
          return blnPass;
     }
       /// <summary>
        /// 根据代用券的LimitGoods 字段检测相关的商品
        /// </summary>
        /// <param name="tokenCoilID"></param>
        /// <param name="dsGoods"></param>
        /// <returns></returns>
        public static bool CheckLimitGoodsByTokenCoil(string tokenCoilID, DataSet dsGoods)
        {
            // Same check as CheckLimitGoodsByVip, but the LimitGoods text is read from TokenCoil
            // for a discount card. An unknown ID returns false, an empty or NULL limit returns
            // true, and otherwise every supplied Goods_No must fall in the filtered Goods set.
            bool blnPass = false;
            string originalTableName = string.Empty;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                strSql.Length = 0;
                strSql.AppendLine("SELECT ISNULL(LimitGoods,'')");
                strSql.AppendLine("FROM TokenCoil A ");
                strSql.AppendLine("WHERE A.TokenCoilID = @tokenCoilID");
                DbCommand limitCmd = db.GetSqlStringCommand(strSql.ToString());
                db.AddInParameter(limitCmd, "tokenCoilID", DbType.AnsiString, tokenCoilID.Trim());
                object limitValue = db.ExecuteScalar(limitCmd);
                // A null scalar means no TokenCoil row has this trimmed ID, so the check fails
                // before any temporary table is created.
                if (limitValue == null)
                    return blnPass;
                string limitGoods = limitValue.ToString();
                if (string.IsNullOrEmpty(limitGoods))
                {
                    blnPass = true;
                    return blnPass;
                }
                // The goods table is copied only after a non-empty limit is found, so the two
                // early returns never touch dsGoods. A null dsGoods is therefore only dereferenced
                // when a real restriction exists.
                originalTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
                strSql.Length = 0;
                strSql.AppendLine("WITH cteGoods ");
                strSql.AppendLine("AS (");
                strSql.AppendLine("   SELECT Goods_No FROM Goods G ");
                // As in the member check, the stored fragment follows "1 = 1 ", so it must start
                // with a connector such as AND and refer to the Goods table through the alias G.
                strSql.AppendLine("   WHERE 1 = 1 " + limitGoods.Trim());
                strSql.AppendLine(")");
                strSql.AppendLine("SELECT COUNT(1) FROM " + originalTableName + " A ");
                strSql.AppendLine("WHERE NOT EXISTS(SELECT 1 FROM cteGoods B WHERE A.Goods_No = B.Goods_No)");
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                // A count of 0 means no supplied goods number falls outside the allowed set, and
                // only then does the method return true.
                int count = Convert.ToInt16(cmd.ExecuteScalar());
                if (count == 0)
                    blnPass = true;
            }
            return blnPass;
        }
    }
}
