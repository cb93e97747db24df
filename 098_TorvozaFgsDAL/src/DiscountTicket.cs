/*
 * Reads and writes discount tickets in SQL Server through Enterprise Library Database objects.
 * Each ticket is a header row in DiscountTicket plus child rows in DiscountTicketAdd (discount
 * bands with up and down limits), DiscountTicketCust (customers) and DiscountTicketGoodsCondition
 * (goods attribute conditions); the last two can also be reached through a DiscountTicketUseID
 * that several tickets may share. Save and BatchAdd copy the caller's DataTables into temporary
 * tables with DatabaseService.DataTableToSqlTmpTable and insert from them inside one transaction,
 * so the temp tables, the transaction and every command must use the same open connection. Find,
 * FindByPageIndex and FindCount all build their queries through GetFindSQL. GetInfo checks whether
 * a ticket can be used on a date, for a card and a goods list, calls GetGoodsWhereString to turn
 * stored goods conditions into a WHERE fragment, and returns the ticket with its discount bands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Torvoza.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// Every member is static and opens its own Database through DatabaseService.NewDatabase, so
    /// nothing is kept between calls and callers need no instance.
    /// </summary>
    public class DiscountTicket
    {
        /// <summary>
        /// 根据券ID取数据
        /// </summary>
        /// <param name="discountTicketID">券ID</param>
        /// <returns></returns>
        public static DataSet SelectByID(string discountTicketID)
        {
            // The batch runs four SELECTs and returns four tables in this order, and the table
            // names below are assigned by position. Customer and goods-condition rows match either
            // the ticket's own ID or the DiscountTicketUseID read from the ticket row. The ISNULL
            // guard means an empty ID matches nothing. When the ticket has no UseID, the subquery
            // yields NULL, so only rows keyed by the ticket's own ID are returned.
            string sql = @"SELECT a.*,ct.Abbrev CustomerAbbrev,sct.Abbrev SendCustomerAbbrev, ro.UserName OperatorName, rp.UserName PostUserName, mp.UserName AS Modi_OperatorName
                         FROM DiscountTicket a
                            LEFT JOIN [Customer] ct ON a.Customer_ID =ct.Customer_ID
                            LEFT JOIN [Customer] sct ON a.SendCustomer_ID =sct.Customer_ID
                            LEFT JOIN [Right] ro ON ro.UserNo = a.Operator
                            LEFT JOIN [Right] rp ON rp.UserNo = a.PostUser
                            LEFT JOIN [Right] mp ON mp.UserNo = a.Modi_Operator
                        WHERE a.DiscountTicketID = @DiscountTicketID
                SELECT * FROM DiscountTicketAdd
                        WHERE DiscountTicketID = @DiscountTicketID
                SELECT * FROM DiscountTicketCust
                        WHERE (ISNULL(DiscountTicketID,'') <> '' AND DiscountTicketID = @DiscountTicketID)
                        OR DiscountTicketUseID = (SELECT TOP 1 DiscountTicketUseID FROM DiscountTicket WHERE (ISNULL(DiscountTicketID,'') <> '' AND DiscountTicketID = @DiscountTicketID))
                SELECT * FROM DiscountTicketGoodsCondition
                        WHERE (ISNULL(DiscountTicketID,'') <> '' AND DiscountTicketID = @DiscountTicketID)
                        OR DiscountTicketUseID = (SELECT TOP 1 DiscountTicketUseID FROM DiscountTicket WHERE (ISNULL(DiscountTicketID,'') <> '' AND DiscountTicketID = @DiscountTicketID))
                       ";
            Database db = DatabaseService.NewDatabase();
            DbCommand comm = db.GetSqlStringCommand(sql);
            db.AddInParameter(comm, "DiscountTicketID", DbType.AnsiString, discountTicketID);
            DataSet res = db.ExecuteDataSet(comm);
            // An unknown ID still returns four tables with no rows, so callers must check
            // Rows.Count on the DiscountTicket table and not expect an exception.
            res.Tables[0].TableName = "DiscountTicket";
            res.Tables[1].TableName = "DiscountTicketAdd";
            res.Tables[2].TableName = "DiscountTicketCust";
            res.Tables[3].TableName = "DiscountTicketGoodsCondition";

            return res;
        }

        /// <summary>
        /// 删除指定电子优惠券
        /// </summary>
        /// <param name="discountTicketID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static void DeleteByID(string discountTicketID, string userNo)
        {
            #region Sql
            // The order of the statements matters. Each child delete finds the DiscountTicketUseID
            // by reading the DiscountTicket row, so that row is deleted last. If it were deleted
            // first, those subqueries would yield NULL and the shared rows would stay. Customer
            // and goods-condition rows keyed by the shared UseID are removed only when no other
            // ticket carries the same UseID, so sibling tickets keep their conditions. Rows keyed
            // by this ticket's own ID are always removed.
            const string sql =
@"DELETE FROM DiscountTicketAdd
                           WHERE DiscountTicketID = @DiscountTicketID
                           DELETE FROM DiscountTicketCust
                           WHERE DiscountTicketUseID = (SELECT TOP 1 DiscountTicketUseID FROM DiscountTicket WHERE DiscountTicketID = @DiscountTicketID)
                           AND NOT EXISTS (SELECT 1 FROM DiscountTicket
                           WHERE DiscountTicketUseID = (SELECT TOP 1 DiscountTicketUseID FROM DiscountTicket WHERE DiscountTicketID = @DiscountTicketID) 
                           AND DiscountTicketID <> @DiscountTicketID ) 
                           DELETE FROM DiscountTicketCust 
                           WHERE DiscountTicketID = @DiscountTicketID
                           DELETE FROM DiscountTicketGoodsCondition
                           WHERE DiscountTicketUseID = (SELECT TOP 1 DiscountTicketUseID FROM DiscountTicket WHERE DiscountTicketID = @DiscountTicketID)
                           AND NOT EXISTS (SELECT 1 FROM DiscountTicket
                           WHERE DiscountTicketUseID = (SELECT TOP 1 DiscountTicketUseID FROM DiscountTicket WHERE DiscountTicketID = @DiscountTicketID) 
                           AND DiscountTicketID <> @DiscountTicketID ) 
                           DELETE FROM DiscountTicketGoodsCondition
                           WHERE DiscountTicketID = @DiscountTicketID
                           DELETE FROM DiscountTicket
                           WHERE DiscountTicketID = @DiscountTicketID
                        ";
            #endregion

            #region 处理数据访问
            Database db = DatabaseService.NewDatabase();
            DbCommand comm = db.GetSqlStringCommand(sql);
            db.AddInParameter(comm, "DiscountTicketID", DbType.AnsiString, discountTicketID);
            // The whole batch runs as a single command with no explicit transaction. An ID that
            // does not exist deletes nothing and raises no error.
            db.ExecuteNonQuery(comm);
            #endregion
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="ds">电子优惠券数据集</param>
        /// <param name="isModify">是否为编辑,true:编辑,false:新增</param>
        /// <param name="discountTicketID">编辑时,电子优惠券ID</param>
        /// <param name="userNo">用户编号</param>
        /// <returns>新电子优惠券ID</returns>
        public static string Save(DataSet ds, bool isModify, string discountTicketID, string userNo)
        {
            // Writes one ticket from ds: the header comes from the first row of the DiscountTicket
            // table, and the bands, customers and goods conditions are replaced by the contents of
            // the other tables. Temporary tables are built first on the same connection, then the
            // header and each child set are written in one transaction. The method returns the ID
            // that was written: the one passed in when editing, or a new one from GetReDimID when
            // adding.
            StringBuilder sbSql = new StringBuilder();
            bool isUseCust = false;//是否使用特定客户条件

            #region 得到相关表
            // The DiscountTicket and DiscountTicketAdd tables are required. A missing
            // DiscountTicketAdd table has no check here and fails when it is converted to a
            // temporary table.
            DataTable dtBusiness = ds.Tables["DiscountTicket"];//主表数据
            DataTable dtAdd = ds.Tables["DiscountTicketAdd"];//折扣数据
            DataTable dtCust = null;// 特定客户
            // The customer table is optional. If it is absent, the existing customer rows in the
            // database are left as they are; if it is present but empty, the existing rows are
            // deleted and none are inserted.
            if (ds.Tables.Contains("DiscountTicketCust"))
            {
                isUseCust = true;
                dtCust = ds.Tables["DiscountTicketCust"];
            }
            DataTable dtJoin = null;//关联货品数据
            // The goods-condition table is optional in the same way. Without it, the stored goods
            // conditions are left unchanged.
            if (ds.Tables.Contains("DiscountTicketGoodsCondition"))
            {
                dtJoin = ds.Tables["DiscountTicketGoodsCondition"];
            }

            // Only the first row is read. An empty header table throws before any connection is
            // opened.
            DataRow dr = dtBusiness.Rows[0];//头表数据
            #endregion

            #region  sql
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // The temporary tables are created before BeginTransaction and on the same
                // connection, because the INSERT…SELECT statements below read them by name inside
                // the transaction.
                string tbAdd = DatabaseService.DataTableToSqlTmpTable(db, conn, dtAdd);
                string tbCust = string.Empty;
                if (isUseCust)
                {
                    tbCust = DatabaseService.DataTableToSqlTmpTable(db, conn, dtCust);
                }
                string tbJoin = string.Empty;
                if (dtJoin != null)
                    tbJoin = DatabaseService.DataTableToSqlTmpTable(db, conn, dtJoin);

                // PriceOrder and GoodsQuantity are written only when Generic.ExistColumn reports
                // the column for DiscountTicket and the incoming header table also has a
                // PriceOrder column. Both the SQL text and the parameters below depend on this one
                // flag, so they stay in step.
                bool hasPriceOrder = Generic.ExistColumn("DiscountTicket", "PriceOrder") && dtBusiness.Columns.Contains("PriceOrder");

                DbTransaction trans = conn.BeginTransaction();
                try
                {
                    
                    string newSql = string.Empty;
                    if (isModify)
                    {// 修改电子优惠券
                        // When editing, the header is updated in place, Modi_Operator and
                        // Modi_OperatorTime record who changed it, and the existing bands are
                        // deleted in the same statement. The original Operator and Input_Date are
                        // not changed. The {0} slot adds the PriceOrder and GoodsQuantity
                        // assignments only when hasPriceOrder is true.
                        newSql = string.Format(@"UPDATE DiscountTicket 
                                SET Manual_ID=@Manual_ID,Customer_ID=@Customer_ID,
                                    TakeEffectDt=@TakeEffectDt,LapseDate=@LapseDate,Remarks=@Remarks,
                                    SendCustomer_ID=@SendCustomer_ID,PriceType=@PriceType,
                                    UpperLimit = @UpperLimit,
                                    LowerLimit = @LowerLimit,
                                    Discount = @Discount,
                                    Modi_Operator = @Operator , 
                                    Modi_OperatorTime = GETDATE() 
                                    {0}
                                WHERE DiscountTicketID=@DiscountTicketID
                                DELETE FROM DiscountTicketAdd
                                WHERE DiscountTicketID=@DiscountTicketID
                        ", hasPriceOrder ? @", PriceOrder = @PriceOrder, GoodsQuantity = @GoodsQuantity" : "");
                    }
                    else
                    {// 新增电子优惠券
                        // When adding, Input_Date is taken from the server clock. The two format
                        // slots add the PriceOrder column names and parameter names together, so
                        // the column count matches the value count.
                        newSql = string.Format(@"INSERT INTO DiscountTicket(DiscountTicketID,Manual_ID,Customer_ID,TakeEffectDt,LapseDate,Remarks,
                                            SendCustomer_ID,PriceType,Input_Date,Discount,Operator,UpperLimit,LowerLimit{0})
                                VALUES(@DiscountTicketID,@Manual_ID,@Customer_ID,@TakeEffectDt,@LapseDate,@Remarks,
                                       @SendCustomer_ID,@PriceType,GETDATE(),@Discount,@Operator,@UpperLimit,@LowerLimit{1})", hasPriceOrder ? ", PriceOrder, GoodsQuantity" : "", hasPriceOrder ? ", @PriceOrder, @GoodsQuantity" : "");
                        // The new ID is generated only on the insert path. On the edit path, the
                        // discountTicketID argument is used unchanged in every later statement.
                        discountTicketID = GetReDimID("DiscountTicket", "DiscountTicketID", "T");
                    }
                    DbCommand cmdHead = db.GetSqlStringCommand(newSql);
                    db.AddInParameter(cmdHead, "DiscountTicketID", DbType.AnsiString, discountTicketID);
                    db.AddInParameter(cmdHead, "Manual_ID", DbType.AnsiString, dr["Manual_ID"]);
                    db.AddInParameter(cmdHead, "Customer_ID", DbType.AnsiString, dr["Customer_ID"]);
                    // ConvertToDateTime(...).Date removes the time of day, so an effective date of
                    // 14:30 on a given day is stored as midnight of that day.
                    db.AddInParameter(cmdHead, "TakeEffectDt", DbType.Date, ConvertService.ConvertToDateTime(dr["TakeEffectDt"]).Date);
                    db.AddInParameter(cmdHead, "LapseDate", DbType.Date, ConvertService.ConvertToDateTime(dr["LapseDate"]).Date);
                    db.AddInParameter(cmdHead, "Remarks", DbType.AnsiString, dr["Remarks"]);
                    db.AddInParameter(cmdHead, "SendCustomer_ID", DbType.AnsiString, dr["SendCustomer_ID"]);
                    db.AddInParameter(cmdHead, "PriceType", DbType.Int16, dr["PriceType"]);
                    db.AddInParameter(cmdHead, "Discount", DbType.Decimal, dr["Discount"]);
                    db.AddInParameter(cmdHead, "UpperLimit", DbType.Decimal, dr["UpperLimit"]);
                    db.AddInParameter(cmdHead, "LowerLimit", DbType.Decimal, dr["LowerLimit"]);
                    if (hasPriceOrder)
                    {
                        db.AddInParameter(cmdHead, "PriceOrder", DbType.Int16, dr["PriceOrder"]);
                        db.AddInParameter(cmdHead, "GoodsQuantity", DbType.Int32, dr["GoodsQuantity"]);
                    }
                    db.AddInParameter(cmdHead, "Operator", DbType.AnsiString, userNo);
                    // The command runs directly on conn and trans, not through db.ExecuteNonQuery,
                    // so it belongs to the open transaction and can read the temporary tables.
                    cmdHead.Connection = conn;
                    cmdHead.Transaction = trans;
                    cmdHead.ExecuteNonQuery();

                    sbSql.Clear();
                    // The bands are always deleted and then re-inserted from the temporary table.
                    // On a new ticket the delete matches nothing. On an edit it repeats the delete
                    // already done in the header statement, which is harmless.
                    sbSql.AppendLine("DELETE FROM DiscountTicketAdd WHERE DiscountTicketID = @DiscountTicketID ");
                    sbSql.AppendLine(string.Format(@"INSERT INTO DiscountTicketAdd(DiscountTicketID,DiscountUpLimit,DiscountDownLimit,Discount)
                                SELECT @DiscountTicketID,DiscountUpLimit,DiscountDownLimit,Discount FROM [{0}]
                            ", tbAdd));
                    DbCommand cmdAdd = db.GetSqlStringCommand(sbSql.ToString());
                    db.AddInParameter(cmdAdd, "DiscountTicketID", DbType.AnsiString, discountTicketID);
                    cmdAdd.Connection = conn;
                    cmdAdd.Transaction = trans;
                    cmdAdd.ExecuteNonQuery();

                    if (isUseCust)
                    {
                        sbSql.Clear();
                        // Customer rows are cleared both by this ticket's ID and by its
                        // DiscountTicketUseID, so rows shared with other tickets through the UseID
                        // are removed too. The new rows are then written against this ticket's ID
                        // only.
                        sbSql.AppendLine("DELETE FROM DiscountTicketCust WHERE DiscountTicketID = @DiscountTicketID ");
                        sbSql.AppendLine("DELETE FROM DiscountTicketCust WHERE DiscountTicketUseID = (SELECT TOP 1 DiscountTicketUseID FROM DiscountTicket WHERE DiscountTicketID = @DiscountTicketID)");
                        sbSql.AppendLine(string.Format(@"INSERT INTO DiscountTicketCust(DiscountTicketID,Customer_ID)
                                SELECT @DiscountTicketID,Customer_ID FROM [{0}]
                            ", tbCust));
                        DbCommand cmdCust = db.GetSqlStringCommand(sbSql.ToString());
                        db.AddInParameter(cmdCust, "DiscountTicketID", DbType.AnsiString, discountTicketID);
                        cmdCust.Connection = conn;
                        cmdCust.Transaction = trans;
                        cmdCust.ExecuteNonQuery();
                    }

                    // tbJoin is empty only when no goods-condition table was supplied, so this
                    // block runs exactly when the caller sent one, even if it has no rows.
                    if (!string.IsNullOrWhiteSpace(tbJoin))
                    {
                        sbSql.Clear();
                        sbSql.AppendLine("DELETE FROM DiscountTicketGoodsCondition WHERE DiscountTicketID = @DiscountTicketID ");
                        sbSql.AppendLine("DELETE FROM DiscountTicketGoodsCondition WHERE DiscountTicketUseID = (SELECT TOP 1 DiscountTicketUseID FROM DiscountTicket WHERE DiscountTicketID = @DiscountTicketID)");
                        sbSql.AppendLine("INSERT INTO DiscountTicketGoodsCondition(DiscountTicketID, GroupID, FieldName, Value) ");
                        // DISTINCT together with RTRIM(Value) removes trailing blanks and
                        // collapses lines that repeat the same group, field and value, so
                        // duplicate conditions are written once.
                        sbSql.AppendLine("SELECT DISTINCT @DiscountTicketID, GroupID, FieldName, RTRIM(Value) ");
                        sbSql.AppendLine("FROM [" + tbJoin + @"] A");
                        DbCommand cmdJoin = db.GetSqlStringCommand(sbSql.ToString());
                        db.AddInParameter(cmdJoin, "DiscountTicketID", DbType.AnsiString, discountTicketID);
                        cmdJoin.Connection = conn;
                        cmdJoin.Transaction = trans;
                        cmdJoin.ExecuteNonQuery();
                    }

                    // The ID is returned only after a successful commit. Any exception rolls back
                    // the header and all child changes together, then propagates.
                    trans.Commit();
                    return discountTicketID;
                }
                catch (Exception exc)
                {
                    trans.Rollback();
                    throw exc;
                }
            }
            #endregion
        }

        /// <summary>
        /// 批量增加电子优惠券
        /// </summary>
        /// <param name="ds">电子优惠券数据集</param>
        /// <param name="count">批量增加数量</param>
        /// <param name="userNo">用户编号</param>
        /// <returns>新电子优惠券ID</returns>
        public static string BatchAdd(DataSet ds, int count, string userNo)
        {
            // Creates count copies of one ticket template for each VIP card listed. With count 3
            // and two cards, six tickets are inserted, each with its own GUID-based ID and its own
            // copy of the bands, customers and goods conditions. The method returns only the last
            // ID it generated, and all inserts share one transaction.
            string idCust = "";

            #region 得到相关表
            // The layout is the same as in Save, plus an optional CustomerVip table with a Vip
            // column that lists the cards to issue tickets for.
            DataTable dtBusiness = ds.Tables["DiscountTicket"];//主表数据
            DataTable dtAdd = ds.Tables["DiscountTicketAdd"];//折扣数据
            DataTable dtCust = null;// 特定客户
            if (ds.Tables.Contains("DiscountTicketCust"))
            {
                dtCust = ds.Tables["DiscountTicketCust"];
            }
            DataTable dtJoin = null;//关联货品数据
            if (ds.Tables.Contains("DiscountTicketGoodsCondition"))
            {
                dtJoin = ds.Tables["DiscountTicketGoodsCondition"];
            }
            DataTable dtVip = null;// 指定Vip
            if (ds.Tables.Contains("CustomerVip"))
            {
                dtVip = ds.Tables["CustomerVip"];
            }

            DataRow drHead = dtBusiness.Rows[0];//头表数据
            #endregion

            #region Sql
            Database db = DatabaseService.NewDatabase();
            using (DbConnection srcConn = db.CreateConnection())
            {
                srcConn.Open();
                string tbAdd = DatabaseService.DataTableToSqlTmpTable(db, srcConn, dtAdd);
                if (dtBusiness != null)
                {
                    #region 特殊客户
                    // DataTableToSqlTmpTable is called with dtCust even when the customer table is
                    // absent. The later customer insert runs only when this call returns a
                    // non-empty name.
                    idCust = DatabaseService.DataTableToSqlTmpTable(db, srcConn, dtCust);
                    #endregion
                }
                #region 关联货品属性
                string tbJoin = string.Empty;
                if (dtJoin != null)
                {
                    tbJoin = DatabaseService.DataTableToSqlTmpTable(db, srcConn, dtJoin);
                }
                #endregion

                #region 指定Vip卡
                // When no card table or no card row is supplied, a single blank Vip row is added,
                // so the inner loop still runs once for each of the count iterations and issues
                // tickets with an empty card number.
                if (dtVip == null)
                {
                    dtVip = new DataTable("CustomerVip");
                    dtVip.Columns.Add("Vip", typeof(string));
                }
                if (dtVip.Rows.Count == 0)
                {
                    DataRow newRow = dtVip.NewRow();
                    newRow["Vip"] = "";
                    dtVip.Rows.Add(newRow);
                }
                #endregion

                // The same two-part PriceOrder check as in Save. The flag controls both the column
                // list and the parameters.
                bool hasPriceOrder = Generic.ExistColumn("DiscountTicket", "PriceOrder") && dtBusiness.Columns.Contains("PriceOrder");

                // The transaction starts after the temporary tables exist on srcConn, so every
                // insert below can read them.
                DbTransaction trans = srcConn.BeginTransaction();

                try
                {
                    string newSql = string.Empty;
                    string newDiscountTicketID = string.Empty;
                    // With count 0 or less, the loops do not run, nothing is inserted, and the
                    // method returns an empty string.
                    for (int i = 0; i < count; i++)
                    {
                        foreach (DataRow drVip in dtVip.Rows)
                        {
                            string vip = drVip["Vip"].ToString();
                            // Posted is evaluated from the template header and is the same for
                            // every ticket. When it is 1, PostedDate receives today's date and
                            // PostUser receives the operator, because @Operator is reused in the
                            // PostUser slot.
                            bool posted = ConvertService.ConvertToInt(drHead["Posted"]) == 1;
                            // CONVERT(CHAR(10), GETDATE(), 120) produces a yyyy-mm-dd string with
                            // no time, so Input_Date (and PostedDate when posted) is stored as
                            // midnight of the server's current day. Each ticket carries the card
                            // number from the current Vip row.
                            newSql = string.Format(@"INSERT INTO DiscountTicket(Vip,DiscountTicketID,Manual_ID,Customer_ID,TakeEffectDt,LapseDate,Remarks,
                                            SendCustomer_ID,PriceType,Input_Date,Operator,
                                            Posted,PostUser,PostedDate,Discount,UpperLimit,LowerLimit{1})
                                VALUES(@Vip,@DiscountTicketID,@Manual_ID,@Customer_ID,@TakeEffectDt,@LapseDate,@Remarks,
                                            @SendCustomer_ID,@PriceType,CONVERT(CHAR(10),GETDATE(),120),@Operator,
                                            @Posted,@Operator,{0},@Discount,@UpperLimit,@LowerLimit{2})", posted ? "CONVERT(CHAR(10),GETDATE(),120)" : "NULL", hasPriceOrder ? ", PriceOrder, GoodsQuantity" : "", hasPriceOrder ? ", @PriceOrder, @GoodsQuantity" : "");
                            // A fresh ID is generated for every card of every iteration. It is
                            // used for the header and for all three child inserts of this pass.
                            newDiscountTicketID = GetReDimID("DiscountTicket", "DiscountTicketID", "T");
                            DbCommand cmdHead = db.GetSqlStringCommand(newSql);
                            db.AddInParameter(cmdHead, "Vip", DbType.AnsiString, vip);
                            db.AddInParameter(cmdHead, "DiscountTicketID", DbType.AnsiString, newDiscountTicketID);
                            db.AddInParameter(cmdHead, "Manual_ID", DbType.AnsiString, drHead["Manual_ID"]);
                            db.AddInParameter(cmdHead, "Customer_ID", DbType.AnsiString, drHead["Customer_ID"]);
                            db.AddInParameter(cmdHead, "TakeEffectDt", DbType.Date, drHead["TakeEffectDt"]);
                            db.AddInParameter(cmdHead, "LapseDate", DbType.Date, drHead["LapseDate"]);
                            db.AddInParameter(cmdHead, "Remarks", DbType.AnsiString, drHead["Remarks"]);
                            db.AddInParameter(cmdHead, "SendCustomer_ID", DbType.AnsiString, drHead["SendCustomer_ID"]);
                            db.AddInParameter(cmdHead, "PriceType", DbType.Int16, drHead["PriceType"]);
                            db.AddInParameter(cmdHead, "Operator", DbType.AnsiString, userNo);
                            db.AddInParameter(cmdHead, "Posted", DbType.Int16, ConvertService.ConvertToInt(drHead["Posted"]));
                            // Discount and the limits go through ConvertToDecimal, so a DBNull in
                            // the template row is turned into whatever that helper returns, not
                            // passed as NULL.
                            db.AddInParameter(cmdHead, "Discount", DbType.Decimal, ConvertService.ConvertToDecimal(drHead["Discount"]));
                            db.AddInParameter(cmdHead, "UpperLimit", DbType.Decimal, ConvertService.ConvertToDecimal(drHead["UpperLimit"]));
                            db.AddInParameter(cmdHead, "LowerLimit", DbType.Decimal, ConvertService.ConvertToDecimal(drHead["LowerLimit"]));
                            if (hasPriceOrder)
                            {
                                db.AddInParameter(cmdHead, "PriceOrder", DbType.Int16, drHead["PriceOrder"]);
                                db.AddInParameter(cmdHead, "GoodsQuantity", DbType.Int32, drHead["GoodsQuantity"]);
                            }
                            cmdHead.Connection = srcConn;
                            cmdHead.Transaction = trans;
                            cmdHead.ExecuteNonQuery();

                            // The bands are copied from the same temporary table for each new
                            // ticket, so every ticket gets an identical set of bands.
                            newSql = string.Format(@"INSERT INTO DiscountTicketAdd(DiscountTicketID,DiscountUpLimit,DiscountDownLimit,Discount)
                                SELECT @DiscountTicketID,DiscountUpLimit,DiscountDownLimit,Discount FROM [{0}]
                            ", tbAdd);
                            DbCommand cmdAdd = db.GetSqlStringCommand(newSql);
                            db.AddInParameter(cmdAdd, "DiscountTicketID", DbType.AnsiString, newDiscountTicketID);
                            cmdAdd.Connection = srcConn;
                            cmdAdd.Transaction = trans;
                            cmdAdd.ExecuteNonQuery();

                            // Customer rows are inserted against the new ticket's own ID, not
                            // against a shared UseID. No DiscountTicketUseID is set on the new
                            // ticket rows.
                            if (idCust != "")
                            {
                                newSql = string.Format(@"INSERT INTO DiscountTicketCust(DiscountTicketID,Customer_ID)
                                SELECT @DiscountTicketID,Customer_ID FROM [{0}]
                            ", idCust);
                                DbCommand cmdCust = db.GetSqlStringCommand(newSql);
                                db.AddInParameter(cmdCust, "DiscountTicketID", DbType.AnsiString, newDiscountTicketID);
                                cmdCust.Connection = srcConn;
                                cmdCust.Transaction = trans;
                                cmdCust.ExecuteNonQuery();
                            }

                            // Goods conditions are copied as they are, without the DISTINCT and
                            // RTRIM that Save applies.
                            if (!string.IsNullOrEmpty(tbJoin))//是否包含关联货品属性
                            {
                                newSql = string.Format(@"INSERT INTO DiscountTicketGoodsCondition(DiscountTicketID,GroupID,FieldName,Value)
                                SELECT @DiscountTicketID,GroupID,FieldName,Value FROM [{0}]
                            ", tbJoin);
                                DbCommand cmdJoin = db.GetSqlStringCommand(newSql);
                                db.AddInParameter(cmdJoin, "DiscountTicketID", DbType.AnsiString, newDiscountTicketID);
                                cmdJoin.Connection = srcConn;
                                cmdJoin.Transaction = trans;
                                cmdJoin.ExecuteNonQuery();
                            }
                        }
                    }
                    // A single commit covers every ticket in the batch. A failure on any insert
                    // rolls back all of them.
                    trans.Commit();
                    return newDiscountTicketID;
                }
                catch (Exception exc)
                {
                    trans.Rollback();
                    throw exc;
                }
            }
            #endregion
        }


        /// <summary>
        /// 查询DiscountTicket主表信息
        /// </summary>
        /// <param name="dtCondition">查询条件数据表</param>
        /// <returns>查询结果</returns>
        public static DataSet Find(System.Data.DataTable dtCondition)
        {
            // The condition table is copied because a DataTable can belong to only one DataSet.
            // Adding the caller's own table would throw if it already sits in another DataSet.
            DataSet ds = new DataSet();
            ds.Tables.Add(dtCondition.Copy());
            // A page index of 0 tells FindByPageIndex to return every matching row.
            return FindByPageIndex(ds, 0, 0);
        }

        /// <summary>
        /// 分页查询DiscountTicket主表信息
        /// </summary>
        /// <param name="dsFindCondition">查询条件数据表</param>
        /// <param name="pageIndex">当前页号</param>
        /// <param name="pageSize">每页行数</param>
        /// <returns>查询结果</returns>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // Returns ticket headers with customer abbreviations and user names that match the
            // condition rows in the first table of dsFindCondition. With pageIndex 0 it returns
            // all of them; otherwise it returns one page ordered by DiscountTicketID.
            StringBuilder sbSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            DbCommand comm = null;
            string sql = "";
            DataSet res = null;

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // GetFindSQL runs the filtered SELECT INTO on conn and replaces comm with a new
                // command bound to conn. The returned text reads the temporary table it just
                // filled, so it must run on this same open connection.
                if (pageIndex == 0) // 不分页
                    sql = GetFindSQL(dsFindCondition, db, conn, ref comm);
                else // SQL分页
                {
                    sbSql.Length = 0;
                    sbSql.AppendLine("SELECT *");
                    sbSql.AppendLine("FROM (");
                    // When paging, GetFindSQL adds a RowNumber column (ROW_NUMBER ordered by
                    // DiscountTicketID), and the outer query keeps only one window of those
                    // numbers.
                    sbSql.AppendLine("      " + GetFindSQL(dsFindCondition, db, conn, ref comm, true));
                    sbSql.AppendLine("     ) A");
                    sbSql.AppendLine("WHERE RowNumber > @PageBegin AND RowNumber <= @PageEnd");
                    sql = sbSql.ToString();
                }
                comm.CommandText = sql;
                // For pageIndex 3 and pageSize 20, PageBegin is 40 and PageEnd is 60, which keeps
                // rows 41 to 60. With pageIndex 0 both values are 0, and the unpaged text never
                // references them.
                db.AddInParameter(comm, "PageBegin", DbType.Int32, pageSize * (pageIndex - 1));
                db.AddInParameter(comm, "PageEnd", DbType.Int32, pageSize * pageIndex);
                res = db.ExecuteDataSet(comm);
                res.Tables[0].TableName = "DiscountTicketBusiness";
            }
            // RowNumber exists only in paged results. It is removed so callers see the same
            // columns with or without paging.
            if (res.Tables[0].Columns.Contains("RowNumber"))
                res.Tables[0].Columns.Remove("RowNumber");
            return res;
        }

        /// <summary>
        /// 查询DiscountTicket资料笔数
        /// </summary>
        /// <param name="dsFindCondition">查询条件数据表</param>
        /// <returns>查询结果 - 资料笔数</returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            // Counts the tickets that match the same conditions FindByPageIndex uses, by wrapping
            // GetFindSQL's SELECT in COUNT(1).
            Database db = DatabaseService.NewDatabase();
            DbCommand comm = null;
            string sql = string.Empty;
            int count = 0;
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // GetFindSQL must run first because it fills the temporary table and sets comm.
                // Its returned text is then wrapped as a derived table named A.
                string sql1 = @"SELECT COUNT(1) FROM (" + GetFindSQL(dsFindCondition, db, conn, ref comm) + ") A ";
                comm.CommandText = sql1;
                comm.Connection = conn;
                // COUNT(1) comes back as a SQL int, so the direct cast to int matches the scalar's
                // type.
                count = (int)comm.ExecuteScalar();
            }
            return count;
        }

        private static string GetFindSQL(DataSet dsFindCondition, Database db, DbConnection conn, ref DbCommand comm, bool isPage = false)
        {
            // Filters DiscountTicket into a new temporary table and returns a SELECT over that
            // table. Each condition row has an ID key and a DATA value, plus an optional
            // CompareType. Keys are matched in lower case, and unknown keys are ignored. On
            // return, comm is a new command with no parameters, bound to conn, because the filter
            // parameters were already used by the SELECT INTO.
            string tmpTableName = DatabaseService.NewTempTableName();
            List<string> listHead = new List<string>();
            List<string> listGoods = new List<string>();
            StringBuilder sbSql = new StringBuilder();
            DataTable dtCondition = dsFindCondition.Tables[0];
            bool hasAnd = true;

            #region 条件分析
            // 条件
            string tbCondition = DatabaseService.DataTableToSqlTmpTable(db, conn, dsFindCondition.Tables[0]);

            // SELECT … INTO creates the temporary table from this join. Each filter is appended as
            // an AND clause after WHERE 1=1, so the clauses can be added in any order.
            sbSql.Clear();
            sbSql.AppendLine("SELECT a.*,ct.Abbrev CustomerAbbrev,sct.Abbrev SendCustomerAbbrev, ro.UserName OperatorName, rp.UserName PostUserName");
            sbSql.AppendLine("INTO " + tmpTableName);
            sbSql.AppendLine("FROM DiscountTicket a");
            sbSql.AppendLine("LEFT JOIN [Customer] ct ON a.Customer_ID =ct.Customer_ID");
            sbSql.AppendLine("LEFT JOIN [Customer] sct ON a.SendCustomer_ID =sct.Customer_ID");
            sbSql.AppendLine("LEFT JOIN [Right] ro ON ro.UserNo = a.Operator");
            sbSql.AppendLine("LEFT JOIN [Right] rp ON rp.UserNo = a.PostUser");
            sbSql.AppendLine("WHERE 1=1 ");

            // The command is created now so that each case below can add its parameter. Its text
            // is replaced with the full statement before it runs.
            comm = db.GetSqlStringCommand(sbSql.ToString());

            if (dsFindCondition != null)
            {
                foreach (DataRow dr in dsFindCondition.Tables[0].Rows)
                {
                    // The lower-cased ID drives the switch, so "Manual_ID" and "manual_id" select
                    // the same filter.
                    string id = dr["ID"].ToString().ToLower();
                    object data = dr["DATA"];
                    int compareType = 0;
                    if (dsFindCondition.Tables[0].Columns.Contains("CompareType"))
                    {
                        compareType = ConvertService.ConvertToInt(dr["CompareType"]);
                    }
                    #region
                    // For text fields, a CompareType of 1 gives an exact '=' match. Any other
                    // value, or a missing CompareType column, gives a contains-match: DATA "0012"
                    // becomes LIKE '%0012%'.
                    string likeValue = ConvertService.ConvertToString(data);
                    string comparator = @"LIKE";
                    // 只有等于
                    if (compareType == 1)
                    {
                        comparator = "=";
                    }
                    else
                    {
                        likeValue = "%" + likeValue + "%";
                    }
                    #endregion
                    switch (id)
                    {
                        case "discountticketid":
                            sbSql.AppendFormat(" AND a.DiscountTicketID {0} @DiscountTicketID \n", comparator);
                            db.AddInParameter(comm, "DiscountTicketID", DbType.AnsiString, likeValue);
                            break;
                        case "manual_id":
                            sbSql.AppendFormat(" AND a.Manual_Id {0} @Manual_Id \n", comparator);
                            db.AddInParameter(comm, "Manual_Id", DbType.AnsiString, likeValue);
                            break;
                        case "operatorname":
                            sbSql.AppendFormat(" AND ro.UserName {0} @OperatorName \n", comparator);
                            db.AddInParameter(comm, "OperatorName", DbType.AnsiString, likeValue);
                            break;
                        case "postuser":
                            sbSql.AppendFormat(" AND a.PostUser {0} @PostUser \n", comparator);
                            db.AddInParameter(comm, "PostUser", DbType.AnsiString, likeValue);
                            break;
                        case "postusername":
                            sbSql.AppendFormat(" AND rp.UserName {0} @PostUserName \n", comparator);
                            db.AddInParameter(comm, "PostUserName", DbType.AnsiString, likeValue);
                            break;
                        #region
                        case "customer_id":
                            // Customer IDs ignore CompareType. The raw value is used, and LIKE
                            // applies only when the caller includes a % in it; otherwise it is an
                            // exact match.
                            sbSql.AppendFormat(" AND a.Customer_ID {0} @Customer_ID ", data.ToString().Contains("%") ? "LIKE" : "=");
                            db.AddInParameter(comm, "Customer_ID", DbType.AnsiString, data);
                            break;

                        case "customerabbrev":
                            sbSql.AppendFormat(" AND ct.Abbrev {0} @CustomerAbbrev \n", comparator);
                            db.AddInParameter(comm, "CustomerAbbrev", DbType.AnsiString, likeValue);
                            break;

                        case "sendcustomer_id":
                            sbSql.AppendFormat(" AND a.SendCustomer_ID {0} @SendCustomer_ID ", data.ToString().Contains("%") ? "LIKE" : "=");
                            db.AddInParameter(comm, "SendCustomer_ID", DbType.AnsiString, data);
                            break;

                        case "sendcustomerabbrev":
                            sbSql.AppendFormat(" AND sct.Abbrev {0} @SendCustomerAbbrev \n", comparator);
                            db.AddInParameter(comm, "SendCustomerAbbrev", DbType.AnsiString, likeValue);
                            break;

                        case "takeeffectdatebegin":
                            // Begin dates are cut to midnight, and the column must be on or after
                            // that day.
                            sbSql.AppendLine(" AND a.TakeEffectDt >= @TakeEffectDateBegin");
                            db.AddInParameter(comm, "TakeEffectDateBegin", DbType.Date, ConvertService.ConvertToDateTime(data).Date);
                            break;

                        case "takeeffectdateend":
                            sbSql.AppendLine(" AND a.TakeEffectDt <= @TakeEffectDateEND");
                            db.AddInParameter(comm, "TakeEffectDateEND", DbType.Date, ConvertService.ConvertToDateTime(data).Date);
                            break;

                        case "lapsedatebegin":
                            sbSql.AppendLine(" AND a.LapseDate >= @LapseDateBegin");
                            db.AddInParameter(comm, "LapseDateBegin", DbType.Date, ConvertService.ConvertToDateTime(data).Date);
                            break;

                        case "lapsedateend":
                            sbSql.AppendLine(" AND a.LapseDate <= @LapseDateEND");
                            db.AddInParameter(comm, "LapseDateEND", DbType.Date, ConvertService.ConvertToDateTime(data).Date);
                            break;

                        case "billdatebegin":
                            sbSql.AppendLine(" AND a.Input_Date >= @InputDateBegin");
                            db.AddInParameter(comm, "InputDateBegin", DbType.Date, ConvertService.ConvertToDateTime(data).Date);
                            break;

                        case "billdateend":
                            sbSql.AppendLine(" AND a.Input_Date <= @InputDateEnd");
                            // billdate and inputdate keys both filter Input_Date and use the same
                            // parameter names. End bounds pass the value through
                            // Commons.AppendDateMaxMillisecond as a DateTime instead of cutting it
                            // to a date.
                            db.AddInParameter(comm, "InputDateEnd", DbType.DateTime, Commons.AppendDateMaxMillisecond(data));
                            break;

                        case "inputdatebegin":
                            sbSql.AppendLine(" AND a.Input_Date >= @InputDateBegin");
                            db.AddInParameter(comm, "InputDateBegin", DbType.Date, ConvertService.ConvertToDateTime(data).Date);
                            break;

                        case "inputdateend":
                            sbSql.AppendLine(" AND a.Input_Date <= @InputDateEnd");
                            db.AddInParameter(comm, "InputDateEnd", DbType.DateTime, Commons.AppendDateMaxMillisecond(data));
                            break;

                        case "posteddatebegin":
                            sbSql.AppendLine(" AND a.PostedDate >= @PostedDateBegin");
                            db.AddInParameter(comm, "PostedDateBegin", DbType.Date, ConvertService.ConvertToDateTime(data).Date);
                            break;

                        case "posteddateend":
                            sbSql.AppendLine(" AND a.PostedDate <= @PostedDateEnd");
                            db.AddInParameter(comm, "PostedDateEnd", DbType.DateTime, Commons.AppendDateMaxMillisecond(data));
                            break;

                        case "posted":
                            sbSql.AppendLine(" AND a.Posted = @Posted \n");
                            // Posted and Depose compare against a bit parameter built from
                            // ConvertToBool on DATA.
                            db.AddInParameter(comm, "Posted", DbType.Boolean, ConvertService.ConvertToBool(data));
                            break;

                        case "remark":
                            sbSql.AppendFormat(" AND a.Remarks {0} @Remark \n", comparator);
                            db.AddInParameter(comm, "Remark", DbType.AnsiString, likeValue);
                            break;

                        case "depose":
                            sbSql.AppendLine(" AND a.Depose = @Depose \n");
                            db.AddInParameter(comm, "Depose", DbType.Boolean, ConvertService.ConvertToBool(data));
                            break;

                        case "pricetype":
                            sbSql.AppendLine(" AND a.PriceType = @PriceType \n");
                            db.AddInParameter(comm, "PriceType", DbType.Boolean, ConvertService.ConvertToInt(data));
                            break;

                        case "used":
                            // A ticket counts as used when its CheckID is neither NULL nor empty;
                            // the false branch keeps only unused tickets.
                            if (ConvertService.ConvertToBool(data)) // 已被使用
                            {
                                sbSql.AppendLine(" AND ISNULL(a.CheckID,'') <>'' \n");
                            }
                            else // 未使用
                            {
                                sbSql.AppendLine(" AND ISNULL(a.CheckID,'') ='' \n");
                            }
                            break;
                            #endregion
                    }
                }
            }
            #endregion

            #region 生成SQL
            // This runs the SELECT INTO with all the filter parameters, which fills the temporary
            // table on conn.
            comm.CommandText = sbSql.ToString();
            comm.Connection = conn;
            comm.ExecuteNonQuery();
            // 分页
            sbSql.Clear();
            sbSql.AppendLine("SELECT * ");
            // ROW_NUMBER is added only for paging, ordered by DiscountTicketID, so pages are
            // stable when IDs are unique.
            if (isPage)
                sbSql.AppendLine("       , ROW_NUMBER() OVER (ORDER BY a.DiscountTicketID ) AS RowNumber");
            sbSql.AppendLine("FROM " + tmpTableName + " a ");

            // The new command carries no parameters. Callers set CommandText and add any paging
            // parameters themselves.
            comm = db.GetSqlStringCommand(sbSql.ToString());
            comm.Connection = conn;
            comm.ExecuteNonQuery();
            return sbSql.ToString();
            #endregion
        }

        /// <summary>
        /// 设置过账
        /// </summary>
        /// <param name="discountTicketID">电子优惠券ID</param>
        /// <param name="userNo">用户编号</param>
        /// <returns></returns>
        public static int Post(string discountTicketID, string userNo)
        {
            // Marks one ticket as posted, records the posting user, and stamps PostedDate with the
            // server's current date and time.
            const string sql =
@"UPDATE DiscountTicket SET Posted=1,PostUser=@PostUser,PostedDate=GETDATE()
                         WHERE DiscountTicketID=@DiscountTicketID
                        ";
            Database db = DatabaseService.NewDatabase();
            DbCommand comm = db.GetSqlStringCommand(sql);
            db.AddInParameter(comm, "PostUser", DbType.AnsiString, userNo);
            db.AddInParameter(comm, "DiscountTicketID", DbType.AnsiString, discountTicketID);
            // Returns the number of rows updated: 0 when the ID does not exist, and no exception
            // in that case.
            return db.ExecuteNonQuery(comm);
        }


        /// <summary>
        /// 设置作废
        /// </summary>
        /// <param name="discountTicketID">电子优惠券ID</param>
        /// <param name="userNo">用户编号</param>
        /// <returns></returns>
        public static int Depose(string discountTicketID, string userNo)
        {
            // Marks one ticket as void. DeposeDate receives only the date part through CONVERT
            // style 120, so it is stored as midnight of the server's current day.
            const string sql =
@"UPDATE DiscountTicket SET Depose=1,DeposeOperator=@DeposeOperator,DeposeDate=CONVERT(CHAR(10),GETDATE(),120)
                         WHERE DiscountTicketID=@DiscountTicketID
                        ";
            Database db = DatabaseService.NewDatabase();
            DbCommand comm = db.GetSqlStringCommand(sql);
            db.AddInParameter(comm, "DeposeOperator", DbType.AnsiString, userNo);
            db.AddInParameter(comm, "DiscountTicketID", DbType.AnsiString, discountTicketID);
            // As with Post, the result is the number of rows updated, so 0 means no such ticket.
            return db.ExecuteNonQuery(comm);
        }

        /// <summary>
        /// 根据 单号 及 单位编码 获取 对应的电子优惠券信息
        /// 
        /// id类型
        ///     1.billId : 后台单号
        ///     2.maunalId : 手工编号
        /// </summary>
        /// <param name="billID">后台单号DiscountTicketID,为空时按手工编号查找</param>
        /// <param name="manualID">手工编号Manual_ID</param>
        /// <param name="customerID">订货单位ID</param>
        /// <param name="vip">卡号</param>
        /// <param name="date">使用日期</param>
        /// <param name="dsGoods">货品表数据</param>
        /// <returns>电子优惠券折扣数据表</returns>
        public static DataSet GetInfo(string billID, string manualID, string customerID, string vip, DateTime date, DataSet dsGoods)
        {
            // Validates a ticket for one use and builds the data the caller needs to apply it.
            // Checks run in this order: the ticket exists, the card matches, it is not void, not
            // already used, already effective, not expired, the order amount is within limits, and
            // the stored procedure returns a row. The first failed check throws with a message.
            // The result holds the DiscountTicket row with its discount replaced, an optional
            // Goods table of eligible items, and the DiscountTicketAdd bands.
            StringBuilder sbWhere = new StringBuilder();
            StringBuilder sbSql = new StringBuilder();
            DataSet resultSet = null;
            DataTable dtDiscountTicket = null;

            // discountTicketID starts as billID and is replaced by the stored ID once the row is
            // found. A lookup by manual number therefore uses the real ticket ID in every later
            // query.
            string discountTicketID = billID;//DiscountTicketID
            string ruleID = string.Empty;//折扣券规则编码 - Where条件
            int priceType = 0;//价格类型 0:售价 1:成本
            decimal amountLimit_D = 0;//金额上限
            decimal amountLimit_X = 0;//金额下限
            string tb_DiscountTicketUseGoods = string.Empty;//保存当前券使用时的货品信息
            string useDiscountticketID = string.Empty;

            // DiscountTicketUseID and PriceOrder/GoodsQuantity are selected only when
            // Generic.ExistColumn reports them. useDiscountticketID stays empty otherwise.
            bool noDisUseID = Generic.ExistColumn("DiscountTicket", "DiscountTicketUseID");
            bool hasPriceOrder = Generic.ExistColumn("DiscountTicket", "PriceOrder");

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                #region DiscountTicket
                // A non-empty billID selects by DiscountTicketID; an empty one selects by
                // Manual_ID. A zero or NULL UpperLimit is returned as 999999999, and a NULL
                // LowerLimit as 0, so later comparisons need no null checks.
                string sql = string.Format(@"SELECT DiscountTicketID,DiscountByUnitPrice,Discount,PriceType,TicketRuleID,Vip
                                                ,ISNULL(PriceType,0) AS PriceType,CASE ISNULL(UpperLimit,0) WHEN 0 THEN 999999999 ELSE UpperLimit END AS UpperLimit,ISNULL(Lowerlimit,0) AS Lowerlimit {1} {2}
                                                 FROM DiscountTicket
                                                 WHERE {0} 
                                ", string.IsNullOrEmpty(billID) ? "Manual_ID=@Manual_ID" : "DiscountTicketID=@DiscountTicketID", noDisUseID ? ", DiscountTicketUseID" : string.Empty, hasPriceOrder ? ", PriceOrder, GoodsQuantity" : string.Empty);
                DbCommand comm = db.GetSqlStringCommand(sql);
                // Both parameters are always added. The one the chosen WHERE clause does not
                // reference has no effect.
                db.AddInParameter(comm, "Manual_ID", DbType.AnsiString, manualID);
                db.AddInParameter(comm, "DiscountTicketID", DbType.AnsiString, billID);
                comm.Connection = conn;

                resultSet = db.ExecuteDataSet(comm);
                dtDiscountTicket = resultSet.Tables[0];
                dtDiscountTicket.TableName = "DiscountTicket";

                // If several tickets share a Manual_ID, only the first row returned is checked and
                // used.
                if (!(dtDiscountTicket.Rows.Count > 0)) throw new Exception("该电子扣券不存在!");

                DataRow drDiscountTicket = dtDiscountTicket.Rows[0];

                #region Vip卡检验
                // The card is checked only when both the caller's card and the ticket's card are
                // non-empty. The comparison ignores case, so "ab12" matches "AB12". A ticket with
                // no card accepts any card.
                if (!string.IsNullOrEmpty(vip))
                {
                    string sVip = ConvertService.ConvertToString(drDiscountTicket["Vip"].ToString().Trim());
                    if (!string.IsNullOrEmpty(sVip))
                    {
                        if (!vip.Equals(sVip, StringComparison.OrdinalIgnoreCase))
                        {
                            throw new Exception("当前Vip卡号和电子扣券Vip卡号不匹配!");
                        }
                    }
                }
                #endregion

                discountTicketID = ConvertService.ConvertToString(dtDiscountTicket.Rows[0]["DiscountTicketID"]);
                ruleID = ConvertService.ConvertToString(dtDiscountTicket.Rows[0]["TicketRuleID"]);

                priceType = ConvertService.ConvertToInt(dtDiscountTicket.Rows[0]["PriceType"]);
                amountLimit_D = ConvertService.ConvertToDecimal(dtDiscountTicket.Rows[0]["UpperLimit"]);
                amountLimit_X = ConvertService.ConvertToDecimal(dtDiscountTicket.Rows[0]["Lowerlimit"]);

                if (noDisUseID)
                    useDiscountticketID = ConvertService.ConvertToString(dtDiscountTicket.Rows[0]["DiscountTicketUseID"]);

                #region 该电子扣券已作废

                sbWhere.Clear();
                // Each of the four status checks counts matching rows for this one ID, so a count
                // above 0 means the condition holds.
                sbWhere.AppendLine("SELECT COUNT(1) FROM [DiscountTicket] WHERE [Depose] = 1 AND DiscountTicketID = @DiscountTicketID");
                comm = db.GetSqlStringCommand(sbWhere.ToString());
                comm.Connection = conn;
                db.AddInParameter(comm, "DiscountTicketID", DbType.AnsiString, discountTicketID);
                int isDepose = ConvertService.ConvertToInt(comm.ExecuteScalar());
                if (isDepose > 0)
                {
                    throw new Exception("电子扣券已作废！");
                }
                #endregion

                #region 该电子扣券已使用

                sbWhere.Clear();
                // A non-empty CheckID marks the ticket as already consumed, which is the same rule
                // the "used" filter in GetFindSQL applies.
                sbWhere.AppendLine("SELECT COUNT(1) FROM [DiscountTicket] WHERE ISNULL(CheckID, '') <> '' AND DiscountTicketID = @DiscountTicketID");
                comm = db.GetSqlStringCommand(sbWhere.ToString());
                comm.Connection = conn;
                db.AddInParameter(comm, "DiscountTicketID", DbType.AnsiString, discountTicketID);
                int isUsed = ConvertService.ConvertToInt(comm.ExecuteScalar());
                if (isUsed > 0)
                {
                    throw new Exception("电子扣券已消费！");
                }
                #endregion

                #region 该电子扣券在生效日内
                sbWhere.Clear();
                // DATEDIFF(DAY, TakeEffectDt, CheckDate) is negative when the check date falls on
                // a calendar day before the effective day. For example, effective on day 10 and
                // checked on day 9 gives -1, so the ticket is rejected. Any time on day 10 passes.
                sbWhere.AppendLine("SELECT COUNT(1) FROM [DiscountTicket] WHERE DATEDIFF(DAY, [TakeEffectDt], @CheckDate) <= -1  AND DiscountTicketID = @DiscountTicketID");
                comm = db.GetSqlStringCommand(sbWhere.ToString());
                comm.Connection = conn;
                db.AddInParameter(comm, "DiscountTicketID", DbType.AnsiString, discountTicketID);
                db.AddInParameter(comm, "CheckDate", DbType.DateTime, date);
                int isBeforeEffectDate = ConvertService.ConvertToInt(comm.ExecuteScalar());
                if (isBeforeEffectDate > 0)
                {
                    throw new Exception("电子扣券未生效！");
                }
                #endregion

                #region 该电子扣券已过期
                sbWhere.Clear();
                // This is a direct datetime comparison, so a check date equal to LapseDate or
                // later counts as expired. If LapseDate holds midnight, the ticket is already
                // rejected at any time on its lapse day.
                sbWhere.AppendLine("SELECT COUNT(1) FROM [DiscountTicket] WHERE  @CheckDate >= [LapseDate]  AND DiscountTicketID = @DiscountTicketID");
                comm = db.GetSqlStringCommand(sbWhere.ToString());
                comm.Connection = conn;
                db.AddInParameter(comm, "DiscountTicketID", DbType.AnsiString, discountTicketID);
                db.AddInParameter(comm, "CheckDate", DbType.DateTime, date);
                int isAfterLapseDate = ConvertService.ConvertToInt(comm.ExecuteScalar());
                if (isAfterLapseDate > 0)
                {
                    throw new Exception("电子扣券已失效！");
                }
                #endregion

                #endregion

                #region 检验本单是否符合设置条件
                // Because the header query turns a missing or zero upper limit into 999999999,
                // amountLimit_D is non-zero here, so this block runs for each ticket found. A
                // stored zero upper limit therefore works as no upper bound.
                if (amountLimit_D != decimal.Zero || amountLimit_X != decimal.Zero)
                {
                    #region 检验1 - 指定条码 一定范围区间
                    // The first amount check applies only when the ticket has a TicketRuleID. It
                    // sums the order lines whose goods match the rule in TicketRuleGoods.
                    if (!string.IsNullOrWhiteSpace(ruleID))
                    {
                        sbWhere.Clear();
                        sbWhere.AppendLine("SELECT DISTINCT FieldName ");
                        sbWhere.AppendLine("FROM TicketRuleGoods ");
                        sbWhere.Append("WHERE TicketRuleID = @TicketRuleID");

                        DbCommand cmdFields = db.GetSqlStringCommand(sbWhere.ToString());
                        db.AddInParameter(cmdFields, "TicketRuleID", DbType.AnsiString, ruleID);
                        DataTable dt = db.ExecuteDataSet(cmdFields).Tables[0];
                        // If the rule lists no fields, the extra UNION ALL branch selects every
                        // Goods_No, so every order line counts toward the amount.
                        if (dt.Rows.Count == 0)
                        {
                            sbWhere.Clear();
                            sbWhere.AppendLine("  UNION ALL ");
                            sbWhere.AppendLine("  SELECT A.Goods_No FROM Goods A ");
                        }
                        else
                        {
                            sbWhere.Clear();
                            foreach (DataRow fieldDr in dt.Rows)
                            {
                                sbWhere.AppendLine("  UNION ALL ");
                                sbWhere.AppendLine("  SELECT A.Goods_No FROM Goods A ");
                                // One branch is added for each field name the rule uses, matching
                                // Goods rows whose column of that name equals a stored value. The
                                // column name is bracket-escaped, and the literal has its quotes
                                // doubled. UNION ALL duplicates do not matter because the amount
                                // query below uses EXISTS.
                                sbWhere.AppendFormat("WHERE EXISTS(SELECT 1 FROM TicketRuleGoods B WHERE B.TicketRuleID = @TicketRuleID AND A.[{0}] = B.Value AND B.FieldName = '{1}')", fieldDr[0].ToString().Replace("]", "]]"), fieldDr[0].ToString().Replace("'", "''"));
                            }
                        }

                        // dsGoods.Tables[0] is the caller's order lines. It must have Goods_No and
                        // Quantity, plus DiscountPrice for price type 0 or UnitPrice for price
                        // type 1.
                        tb_DiscountTicketUseGoods = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
                        sbSql.Clear();
                        sbSql.AppendLine("WITH CteData");
                        sbSql.AppendLine("AS (");
                        // The anchor branch of the CTE matches rules stored against Goods_No
                        // itself. The appended text adds one branch per other field.
                        sbSql.AppendLine("      SELECT A.Goods_No FROM Goods A");
                        sbSql.Append("    WHERE EXISTS(SELECT 1 FROM TicketRuleGoods B WHERE B.TicketRuleID = @TicketRuleID AND A.Goods_No = B.Value AND B.FieldName = 'Goods_No')");
                        sbSql.AppendLine(sbWhere.ToString());
                        sbSql.AppendLine(")");
                        // Price type 0 sums DiscountPrice × Quantity and price type 1 sums
                        // UnitPrice × Quantity, treating NULLs as 0. For example, lines of 2 × 30
                        // and 1 × 50 give 110.
                        switch (priceType)
                        {
                            case 0://价格类型为 0,售价
                                sbSql.AppendFormat(" SELECT SUM(ISNULL({0},0) * ISNULL(Quantity,0)) AS Amount", "DiscountPrice");
                                sbSql.AppendFormat(" FROM {0} A ", tb_DiscountTicketUseGoods);
                                break;
                            case 1://价格类型为 1,成本
                                sbSql.AppendFormat(" SELECT SUM(ISNULL({0},0) * ISNULL(Quantity,0)) AS Amount", "UnitPrice");
                                sbSql.AppendFormat(" FROM {0} A ", tb_DiscountTicketUseGoods);
                                break;
                        }
                        sbSql.AppendLine("WHERE EXISTS(SELECT 1 FROM CteData ZZ WHERE A.Goods_No = ZZ.Goods_No)");
                        DbCommand cmdTicketDs = db.GetSqlStringCommand(sbSql.ToString());
                        db.AddInParameter(cmdTicketDs, "TicketRuleID", DbType.AnsiString, ruleID);
                        DataSet dsTickete = db.ExecuteDataSet(cmdTicketDs);
                        decimal sumAmount = ConvertService.ConvertToDecimal(dsTickete.Tables[0].Rows[0]["Amount"]);

                        // With a lower limit of 100 and an upper limit of 500, an amount of 110
                        // passes, while 600 or 90 throws. Both limits are inclusive.
                        if (sumAmount > amountLimit_D || sumAmount < amountLimit_X)
                        {
                            throw new Exception("本单金额不在电子扣券金额上下限范围内");
                        }
                    }
                    #endregion

                    #region 检验2 - 使用关联货品属性设置检验 对应值区间
                    // The second amount check uses the ticket's own goods conditions, found either
                    // through the shared DiscountTicketUseID (when it is non-empty) or through the
                    // ticket ID.
                    sbWhere.Clear();
                    sbWhere.AppendLine("SELECT DISTINCT FieldName ");
                    sbWhere.AppendLine("FROM DiscountTicketGoodsCondition ");
                    sbWhere.Append("WHERE (ISNULL(DiscountTicketUseID,'') <> '' AND DiscountTicketUseID = @DiscountTicketUseID)");
                    sbWhere.Append("   OR DiscountTicketID = @DiscountTicketID");

                    DbCommand cmdJoinFields = db.GetSqlStringCommand(sbWhere.ToString());
                    db.AddInParameter(cmdJoinFields, "DiscountTicketUseID", DbType.AnsiString, useDiscountticketID);
                    db.AddInParameter(cmdJoinFields, "DiscountTicketID", DbType.AnsiString, discountTicketID);
                    DataTable dtJoinFields = db.ExecuteDataSet(cmdJoinFields).Tables[0];

                    sbWhere.Clear();
                    // With no condition fields stored, the extra branch includes every Goods_No,
                    // so the whole order is measured against the limits.
                    if (dtJoinFields.Rows.Count == 0)
                    {
                        sbWhere.Clear();
                        sbWhere.AppendLine("  UNION ALL ");
                        sbWhere.AppendLine("  SELECT A.Goods_No FROM Goods A ");
                    }
                    else
                    {
                        foreach (DataRow fieldDr in dtJoinFields.Rows)
                        {
                            // Goods_No is skipped here because the CTE's anchor branch already
                            // covers it.
                            if (fieldDr[0].ToString() != "Goods_No")
                            {
                                // UNION, not UNION ALL, keeps each Goods_No once in the CTE. This
                                // matters because the amount below comes from an INNER JOIN, and a
                                // product matching several fields would otherwise be counted more
                                // than once.
                                sbWhere.AppendLine("  UNION ");
                                sbWhere.AppendLine("  SELECT A.Goods_No FROM Goods A ");
                                sbWhere.AppendFormat("WHERE EXISTS(SELECT 1 FROM DiscountTicketGoodsCondition B WHERE ((ISNULL(B.DiscountTicketUseID,'') <> '' AND B.DiscountTicketUseID = @DiscountTicketUseID) OR DiscountTicketID = @DiscountTicketID) AND A.[{0}] = B.Value AND B.FieldName = '{1}')", fieldDr[0].ToString().Replace("]", "]]"), fieldDr[0].ToString().Replace("'", "''"));
                            }
                        }
                    }

                    // A fresh temporary table of the order lines is built for this query, separate
                    // from the one made in the rule check.
                    tb_DiscountTicketUseGoods = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);

                    sbSql.Clear();
                    sbSql.AppendLine("WITH CteData");
                    sbSql.AppendLine("AS (");
                    sbSql.AppendLine("      SELECT A.Goods_No FROM Goods A");
                    sbSql.Append("    WHERE EXISTS(SELECT 1 FROM DiscountTicketGoodsCondition B WHERE ((ISNULL(B.DiscountTicketUseID,'') <> '' AND B.DiscountTicketUseID = @DiscountTicketUseID) OR DiscountTicketID = @DiscountTicketID) AND A.Goods_No = B.Value AND B.FieldName = 'Goods_No')");
                    sbSql.AppendLine(sbWhere.ToString());
                    sbSql.AppendLine(")");
                    switch (priceType)
                    {
                        case 0://价格类型为 0,售价
                            // CountNum counts the joined lines, so the limit is enforced only when
                            // at least one order line matches the conditions.
                            sbSql.AppendFormat(" SELECT COUNT(ZZ.Goods_No) CountNum, SUM(ISNULL({0},0) * ISNULL(Quantity,0)) AS Amount", "DiscountPrice");
                            sbSql.AppendFormat(" FROM {0} A ", tb_DiscountTicketUseGoods);
                            break;
                        case 1://价格类型为 1,成本
                            sbSql.AppendFormat(" SELECT COUNT(ZZ.Goods_No) CountNum, SUM(ISNULL({0},0) * ISNULL(Quantity,0)) AS Amount", "UnitPrice");
                            sbSql.AppendFormat(" FROM {0} A ", tb_DiscountTicketUseGoods);
                            break;
                    }
                    // The INNER JOIN keeps only the order lines whose goods appear in the CTE, and
                    // both sums are taken over those lines.
                    sbSql.AppendLine(" INNER JOIN CteData ZZ ON A.Goods_No = ZZ.Goods_No");

                    DbCommand cmdJoinAmount = db.GetSqlStringCommand(sbSql.ToString());
                    db.AddInParameter(cmdJoinAmount, "DiscountTicketUseID", DbType.AnsiString, useDiscountticketID);
                    db.AddInParameter(cmdJoinAmount, "DiscountTicketID", DbType.AnsiString, discountTicketID);
                    DataSet dsJoinAmount = db.ExecuteDataSet(cmdJoinAmount);
                    // When no order line matches, the limits are not applied by this check.
                    if (dsJoinAmount.Tables[0].Rows.Count > 0 && ConvertService.ConvertToInt(dsJoinAmount.Tables[0].Rows[0]["CountNum"]) > 0)
                    {
                        decimal sumAmount = ConvertService.ConvertToDecimal(dsJoinAmount.Tables[0].Rows[0]["Amount"]);

                        if (sumAmount > amountLimit_D || sumAmount < amountLimit_X)
                        {
                            throw new Exception("本单金额不在电子扣券金额上下限范围内");
                        }
                    }
                    #endregion
                }
                #endregion

                #region 检验本次是否符合折扣券使用
                DbCommand cmd;
                try
                {
                    // The stored procedure pn_GetDiscountTicketDiscount decides the final discount
                    // for this ticket, customer and date. GoodsTable is passed as NULL. An empty
                    // result means the ticket does not apply.
                    cmd = db.GetStoredProcCommand("pn_GetDiscountTicketDiscount");
                    db.AddInParameter(cmd, "DiscountTicketManual_ID", DbType.AnsiString, manualID);//折扣券手工编码
                    db.AddInParameter(cmd, "DiscountTicketID", DbType.AnsiString, discountTicketID);//折扣券编码
                    db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, customerID);//订货单位编码
                    db.AddInParameter(cmd, "CheckDate", DbType.Date, date);//检验日期
                    db.AddInParameter(cmd, "GoodsTable", DbType.AnsiString, System.DBNull.Value);//当前表的货品临时表
                    cmd.Connection = conn;

                    DataTable table = db.ExecuteDataSet(cmd).Tables[0];
                    if (table.Rows.Count == 0) throw new Exception("符合条件的折扣券不存在!");

                    // The returned discount overwrites the stored Discount in the result row, so
                    // callers see the procedure's value and not the one from the header table.
                    dtDiscountTicket.Rows[0]["Discount"] = table.Rows[0]["Discount"];
                }
                catch (SqlException exc)
                {
                    // Both handlers rethrow with only the message, so callers receive a plain
                    // Exception whatever the original type was.
                    throw new Exception(exc.Message);
                }
                catch (Exception exc)
                {
                    throw new Exception(exc.Message);
                }
                #endregion

                #region 查找能使用电子优惠券的货品

                // Eligible goods are worked out only when the order has lines. An empty order
                // skips this section and returns no Goods table.
                if (dsGoods.Tables[0].Rows.Count > 0)
                {
                    string tbGoods = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
                    string tbUsedGoods = DatabaseService.NewTempTableName();

                    // SELECT TOP 0 … INTO creates an empty table with the same Goods_No column as
                    // Goods, ready to collect eligible goods from either source.
                    string sSql = string.Format(@"SELECT TOP 0 Goods_No INTO [{0}] FROM Goods", tbUsedGoods);

                    bool joinList = false;
                    DataTable goodsResult = null;
                    DbCommand cmdGoods;

                    cmdGoods = db.GetSqlStringCommand(sSql);
                    cmdGoods.Connection = conn;
                    cmdGoods.ExecuteNonQuery();

                    #region 关联货品  - RULE

                    if (!string.IsNullOrWhiteSpace(ruleID))
                    {
                        // The rule's condition string from TicketRule.GetGoodsWhereString is
                        // placed inside AND (…) against alias g of Goods, so it must be written
                        // for that alias. Only goods present in the order are inserted.
                        string goodsWhere = TicketRule.GetGoodsWhereString(ruleID);
                        if (!string.IsNullOrEmpty(goodsWhere))
                        {
                            joinList = true;
                            sSql = string.Format(@"INSERT INTO [{2}] (Goods_No) SELECT Goods_No FROM Goods g
                                                    WHERE EXISTS(SELECT 1 FROM [{0}] WHERE Goods_No=g.Goods_No)
                                                        AND ({1})", tbGoods, goodsWhere, tbUsedGoods);
                            cmdGoods = db.GetSqlStringCommand(sSql);
                            cmdGoods.Connection = conn;
                            cmdGoods.ExecuteNonQuery();
                        }
                    }
                    #endregion

                    #region 关联货品  - DetailJoin
                    // The ticket's own goods conditions are added to the same table, so the
                    // eligible set is the union of goods matching the rule and goods matching the
                    // ticket's conditions.
                    string detailWhere = GetGoodsWhereString(useDiscountticketID, discountTicketID);
                    if (!string.IsNullOrEmpty(detailWhere))
                    {
                        joinList = true;
                        sSql = string.Format(@"INSERT INTO [{2}] (Goods_No) SELECT Goods_No FROM Goods g
                                                    WHERE EXISTS(SELECT 1 FROM [{0}] WHERE Goods_No=g.Goods_No)
                                                        AND ({1})", tbGoods, detailWhere, tbUsedGoods);
                        cmdGoods = db.GetSqlStringCommand(sSql);
                        cmdGoods.Connection = conn;
                        cmdGoods.ExecuteNonQuery();
                    }
                    #endregion    

                    #region 返回可使用的电子优惠券的货品列表

                    // When neither source produced a condition, the ticket places no restriction
                    // on goods. In that case no Goods table is added to the result; only a
                    // restricted ticket returns one.
                    if (!joinList)
                    {
                        goodsResult = dsGoods.Tables[0].Copy();
                    }
                    else
                    {
                        // DISTINCT removes goods inserted by both the rule and the conditions.
                        sSql = string.Format(@"SELECT DISTINCT Goods_No FROM [{0}]", tbUsedGoods);
                        cmdGoods = db.GetSqlStringCommand(sSql);
                        cmdGoods.Connection = conn;
                        goodsResult = db.ExecuteDataSet(cmdGoods).Tables[0].Copy();
                        goodsResult.TableName = "Goods";

                        resultSet.Tables.Add(goodsResult);

                        // A restricted ticket with no matching goods in the order fails here,
                        // after the Goods table has already been added to resultSet.
                        if (goodsResult.Rows.Count == 0)
                        {
                            throw new Exception("无符合条件的货品，不能使用当前券！");
                        }
                    }
                    #endregion
                }

                #endregion

                #region 查询DiscountTicketAdd
                // The discount bands for the resolved ticket ID are added last, so the result
                // tables are DiscountTicket, then Goods when the ticket is restricted, then
                // DiscountTicketAdd.
                string sql2 = string.Format(@"SELECT *
                                                 FROM DiscountTicketAdd
                                                 WHERE DiscountTicketID=@DiscountTicketID");
                DbCommand comm2 = db.GetSqlStringCommand(sql2);
                db.AddInParameter(comm2, "DiscountTicketID", DbType.AnsiString, discountTicketID);
                comm2.Connection = conn;
                DataTable dtJoin = db.ExecuteDataSet(comm2).Tables[0];
                dtJoin.TableName = "DiscountTicketAdd";

                // The table is copied before it is added because it still belongs to the DataSet
                // returned by ExecuteDataSet.
                resultSet.Tables.Add(dtJoin.Copy());
                #endregion
            }
            return resultSet;
        }

        /// <summary>
        /// 生成新单号
        /// 单号规则为 Header + GUID末尾字符, 总长10位
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="FieldName">字段名</param>
        /// <param name="Header">单号前缀</param>
        public static string GetReDimID(string TableName, string FieldName, string Header)
        {
            // Builds an ID of ten characters from the trimmed header followed by the last
            // characters of a new GUID in upper-case hexadecimal. TableName and FieldName take no
            // part in the result.
            string NewID = string.Empty;                  //制单单号
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                try
                {
                    // The GUID without dashes is 32 hexadecimal characters, so every header
                    // shorter than 10 leaves enough characters to take.
                    string guid = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
                    // With header "T", 10 - 1 = 9 characters are taken starting at index 32 - 9 =
                    // 23, giving "T" plus the last 9 GUID characters. A 10-character header takes
                    // an empty tail; a longer header makes the length negative, and Substring
                    // throws ArgumentOutOfRangeException.
                    NewID = Header.Trim() + guid.Substring(guid.Length-(10-Header.Length), 10-Header.Length);
                }
                catch (Exception exc)
                {
                    throw exc;
                }
            }
            return NewID;
        }

        /// <summary>
        /// 货品条件where组合
        /// </summary>
        /// <param name="ticketUseID">折扣券使用上限编码</param>
        /// <param name="discountTicketID">折扣券编码</param>
        /// <returns>货品条件where</returns>
        public static string GetGoodsWhereString(string ticketUseID, string discountTicketID)
        {
            // Turns the goods conditions stored for a ticket into a WHERE fragment over alias g of
            // Goods. Groups are joined with OR, and the fields within a group are joined with AND,
            // each field testing IN its stored values. An empty string means the ticket has no
            // conditions, and GetInfo then places no restriction.
            string goodsWhere = string.Empty;
            Database db = DatabaseService.NewDatabase();
            List<string> fields = new List<string>();//货品属性列表

            // Rows are matched by the shared DiscountTicketUseID when it is non-empty, or by the
            // ticket's own ID, using the same rule as SelectByID and GetInfo.
            string sqlCheckStr = "SELECT COUNT(0) FROM DiscountTicketGoodsCondition WHERE (ISNULL(DiscountTicketUseID,'') <> '' AND DiscountTicketUseID = @DiscountTicketUseID) OR DiscountTicketID = @DiscountTicketID";
            DbCommand checkComm = db.GetSqlStringCommand(sqlCheckStr);
            db.AddInParameter(checkComm, "DiscountTicketUseID", DbType.AnsiString, ticketUseID);
            db.AddInParameter(checkComm, "DiscountTicketID", DbType.AnsiString, discountTicketID);
            // When no rows match, the method returns before any other query, with an empty string.
            if (ConvertService.ConvertToInt(db.ExecuteScalar(checkComm)) == 0)
                return goodsWhere;

            #region 读取货品属性值
            fields.Clear();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                #region 读取组别类别
                DataTable dtGroupData = null;

                string groupSql = "SELECT DISTINCT GroupID FROM DiscountTicketGoodsCondition WHERE (ISNULL(DiscountTicketUseID,'') <> '' AND DiscountTicketUseID = @DiscountTicketUseID) OR DiscountTicketID = @DiscountTicketID";
                DbCommand groupComm = db.GetSqlStringCommand(groupSql);
                db.AddInParameter(groupComm, "DiscountTicketUseID", DbType.AnsiString, ticketUseID);
                db.AddInParameter(groupComm, "DiscountTicketID", DbType.AnsiString, discountTicketID);
                groupComm.Connection = conn;
                dtGroupData = db.ExecuteDataSet(groupComm).Tables[0];

                StringBuilder sb_WhereList = new StringBuilder();
                // Each distinct GroupID becomes one parenthesised alternative. A good passes if it
                // meets every field in any one group.
                foreach (DataRow groupItemRow in dtGroupData.Rows)
                {
                    StringBuilder sb_Where = new StringBuilder();
                    int groupID = ConvertService.ConvertToInt(groupItemRow[0]);
                    #region 读取组别中所有属性名
                    DataTable dtFieldItemNames = new DataTable();
                    dtFieldItemNames.Columns.Add("FieldName");
                    string sFieldItemNames = "SELECT DISTINCT FieldName FROM [DiscountTicketGoodsCondition] WHERE ((ISNULL(DiscountTicketUseID,'') <> '' AND DiscountTicketUseID = @DiscountTicketUseID) OR DiscountTicketID = @DiscountTicketID) AND GroupID=@GroupID";
                    DbCommand cmdItem = db.GetSqlStringCommand(sFieldItemNames);
                    db.AddInParameter(cmdItem, "DiscountTicketUseID", DbType.AnsiString, ticketUseID);
                    db.AddInParameter(cmdItem, "DiscountTicketID", DbType.AnsiString, discountTicketID);
                    db.AddInParameter(cmdItem, "GroupID", DbType.Int32, groupID);
                    cmdItem.Connection = conn;
                    dtFieldItemNames = db.ExecuteDataSet(cmdItem).Tables[0];
                    foreach (DataRow fieldItemRow in dtFieldItemNames.Rows)
                    {
                        string fieldName = fieldItemRow[0].ToString();
                        List<string> sFieldValues = new List<string>();
                        // The values for one group and field are read one by one and turned into a
                        // quoted list, with single quotes doubled so that a value such as O'N
                        // becomes 'O''N'.
                        string sSql = "SELECT Value FROM [DiscountTicketGoodsCondition] WHERE ((ISNULL(DiscountTicketUseID,'') <> '' AND DiscountTicketUseID = @DiscountTicketUseID) OR DiscountTicketID = @DiscountTicketID) AND GroupID=@GroupID AND FieldName=@FieldName";
                        DbCommand cmd = db.GetSqlStringCommand(sSql);
                        db.AddInParameter(cmd, "DiscountTicketUseID", DbType.AnsiString, ticketUseID);
                        db.AddInParameter(cmd, "DiscountTicketID", DbType.AnsiString, discountTicketID);
                        db.AddInParameter(cmd, "GroupID", DbType.Int32, groupID);
                        db.AddInParameter(cmd, "FieldName", DbType.AnsiString, fieldName);
                        cmd.Connection = conn;
                        DbDataReader readDr = cmd.ExecuteReader();
                        while (readDr.Read())
                        {
                            sFieldValues.Add("'" + readDr[0].ToString().Replace("'", "''") + "'");
                        }
                        readDr.Close();
                        string SqlValue = string.Join(",", sFieldValues.ToArray());
                        // Each field adds "AND g.[name] IN(...) ". The name is bracket-escaped
                        // because it comes from the table and is used as a column identifier.
                        sb_Where.AppendFormat("AND g.[{0}] IN({1}) ", fieldName.Replace("]", "]]"), SqlValue);
                    }
                    // A group with no field rows adds nothing and is skipped, so it does not
                    // produce an empty "()" alternative.
                    if (sb_Where.Length < 1)
                    {
                        continue;
                    }
                    // Remove(0, 3) drops the leading "AND". For a group with fields ColA in
                    // ('1','2') and ColB in ('X'), this appends "OR ( g.[ColA] IN('1','2') AND
                    // g.[ColB] IN('X') )".
                    sb_WhereList.AppendFormat("OR ({0})", sb_Where.Remove(0, 3));

                    #endregion
                }
                if (sb_WhereList.Length < 1)
                {
                    //不做关联检查
                }
                else
                {
                    // Remove(0, 2) drops the first "OR", leaving the alternatives joined as "(…)OR
                    // (…)", ready to be placed inside AND (…) by the caller.
                    goodsWhere = sb_WhereList.Remove(0, 2).ToString();
                }
                #endregion
            }
            return goodsWhere;
            #endregion
        }


        /// <summary>
        /// 批量修改指定单据号 指定字段的值
        /// </summary>
        /// <param name="dsCondition"></param>
        public static bool BatchModify(DataSet dsCondition)
        {
            // Sets the same effective and lapse dates on every ticket listed in the BillList table
            // (matched on DiscountTicketID). The dates come from the takeeffectdt and lapsedate
            // rows of the Condition table. A key that is missing leaves its date at the current
            // time, so the column is set to today.
            DateTime beginDate = DateTime.Now;
            DateTime endDate = DateTime.Now;

            StringBuilder sbSql = new StringBuilder();

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                #region 数据整理，为避免重复操作，把Modify数据单独整理出来，并放到业务变量中
                // Only the two date keys are read, matched case-insensitively. Other Condition
                // rows are ignored, and if a key appears twice the later row wins.
                foreach (DataRow dr in dsCondition.Tables["Condition"].Rows)
                {
                    string id = dr["ID"].ToString().ToLower();
                    object data = dr["Data"];
                    switch (id)
                    {
                        case "takeeffectdt":
                            beginDate = ConvertService.ConvertToDateTime(data);
                            break;

                        case "lapsedate":
                            endDate = ConvertService.ConvertToDateTime(data);
                            break;
                    }
                }
                #endregion

                // The bill list goes into a temporary table on this connection. Its
                // DiscountTicketID column drives the EXISTS match, so IDs that are not in
                // DiscountTicket are skipped silently.
                string tbBill = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCondition.Tables["BillList"]);

                sbSql.Clear();
                sbSql.AppendLine("UPDATE A SET A.TakeEffectDt = @TakeEffectDt");
                sbSql.AppendLine("      ,A.LapseDate = @LapseDate");
                sbSql.AppendLine("FROM DiscountTicket A  ");
                sbSql.AppendLine("WHERE EXISTS(SELECT 1 FROM " + tbBill + " B WHERE A.DiscountTicketID = B.DiscountTicketID)");

                DbCommand comm = db.GetSqlStringCommand(sbSql.ToString());
                // Formatting as yyyy-MM-dd drops the time of day, so both columns are stored as
                // midnight of the chosen days.
                db.AddInParameter(comm, "TakeEffectDt", DbType.DateTime, beginDate.ToString("yyyy-MM-dd"));
                db.AddInParameter(comm, "LapseDate", DbType.DateTime, endDate.ToString("yyyy-MM-dd"));
                comm.Connection = conn;
                comm.ExecuteNonQuery();
            }

            // The method returns true whenever the update completes, without reporting how many
            // tickets changed. Failures surface as exceptions.
            return true;
        }

    }
}
