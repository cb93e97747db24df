/*
 * Reads and maintains coupon rows in the TokenCoil table and its customer, goods-condition and
 * type tables through Enterprise Library Database commands. GetValidTokenCoilTable finds the
 * coupons a customer may use on a date. It then narrows the sale's goods to those the coupon
 * covers, using the coupon's ticket rule and the fragment from the connection-bound
 * GetGoodsWhereString overload. The import, batch modify and batch void methods each copy a
 * caller's DataTable to a server table with DataTableToSqlTmpTable on one open connection and join
 * against it by name, so the later statements run on that same connection. The two
 * GetGoodsWhereString overloads turn grouped field/value rows into a WHERE fragment over a goods
 * table aliased g.
 */
namespace Torvoza.Fgs.DAL
{
    using Microsoft.Practices.EnterpriseLibrary.Data;
    using Regent.DB;
    using Torvoza.Core;
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Text;
    using System.Collections.Generic;

    /// <summary>
    /// 卡券类
    /// </summary>
    public class TokenCoil
    {
        /// <summary> 获取有效的卡券信息 </summary>
        /// <param name="customerId">会员ID</param>
        /// <param name="tokenCoilId">卡劵编码</param>
        /// <param name="vip">vip</param>
        /// <param name="date">日期</param>
        /// <param name="dsGoods">销售单货品数据集</param>
        /// <returns>返回卡券信息</returns>
        public static DataSet GetValidTokenCoilTable(string customerId, string tokenCoilId, string vip, DateTime date, DataSet dsGoods)
        {
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                DataSet ds = null;
                string tokenCoilRuleID = string.Empty;
                string tempTokenCoilUseID = string.Empty;
                // TokenCoilUseID handling is on only when both TokenCoil and TokenCoilCust have
                // that column; it adds the column to the select list and a second customer check
                // through TokenCoilCust rows that share the coupon's TokenCoilUseID.
                bool existTokenCoilUseID = Generic.ExistColumn("TokenCoil", "TokenCoilUseID") && Generic.ExistColumn("TokenCoilCust", "TokenCoilUseID");

                // Per-customer option: when "1", a typed code equal to a coupon's Manual_ID
                // matches only if that coupon's TokenCoilID, cut to the typed code's length,
                // differs from the Manual_ID; a direct TokenCoilID match is accepted either way.
                bool isAllowFullTokenCoil = (ChannelOptions.GetOptionData("Customer", customerId, "Cust_InputFullTokenCoilUsed") == "1");

                // When no vip is passed and this option is true, coupons linked to any vip in
                // VipIntegralExchange are excluded, so those coupons require the card to be
                // scanned.
                bool mustScanCardForVipTokenCoil = Torvoza.Core.ConvertService.ConvertToBool(OptionsSetNet.GetOptionDataByName("MustScanCardForVipTokenCoil"));

                // Base filter: posted, not voided, empty checkId, date inside
                // TakeEffectDt..LapseDate, and assigned in TokenCoilCust either to this customer
                // or to nobody. {0} narrows to the typed code, {1} applies vip rules (with a vip:
                // unlinked coupons or those linked to that vip), {2} the TokenCoilUseID customer
                // check, {3} the extra column; an empty placeholder drops that filter. ORDER BY
                // vie.vip DESC puts vip-linked rows ahead of NULLs, and row 0 supplies the rule
                // and ID used below.
                string commandText = string.Format(@"
                           SELECT a.TokenCoilID,a.Amount,a.Remarks,a.Manual_ID,a.PostedDate,
                                  a.SendCardCust,ct.Abbrev,a.PaymentID,rp.PaymentName,vie.vip,a.TokenCoilType,
                                  vie.Vip,a.TicketRuleID, a.LowerLimit {3}
                           FROM TokenCoil a
                           LEFT JOIN VipIntegralExchange vie ON a.TokenCoilID = vie.TokenCoilID
                           LEFT JOIN Customer ct ON a.SendCardCust = ct.Customer_ID
                           LEFT JOIN RetailPayment rp ON a.PaymentID = rp.PaymentID
                           WHERE ISNULL(a.Posted,0) = 1 AND ISNULL(a.Depose,0) = 0 AND ISNULL(a.checkId, '') = ''
                               AND @Date BETWEEN a.TakeEffectDt AND a.LapseDate
                               AND ( EXISTS (SELECT 1 FROM TokenCoilCust WHERE TokenCoilID = a.TokenCoilID AND Customer_ID = @CustomerID)
                                        OR NOT EXISTS (SELECT 1 FROM TokenCoilCust WHERE TokenCoilID = a.TokenCoilID) ) {2}
                               {0} {1}
                            ORDER BY vie.vip DESC",
                        string.IsNullOrEmpty(tokenCoilId) ? "" : !isAllowFullTokenCoil ? "AND (a.TokenCoilID=@TokenCoilID OR a.Manual_ID=@TokenCoilID)" : "AND (a.TokenCoilID=@TokenCoilID OR (a.Manual_ID=@TokenCoilID and SUBSTRING(a.TokenCoilID,  1, " + tokenCoilId.Length.ToString() + ") <> a.Manual_ID))",
                        string.IsNullOrEmpty(vip) ? mustScanCardForVipTokenCoil ? "AND NOT EXISTS(SELECT * FROM VipIntegralExchange b WHERE a.TokenCoilID=b.TokenCoilID)" : "" : @"AND (NOT EXISTS(SELECT * FROM VipIntegralExchange b WHERE a.TokenCoilID=b.TokenCoilID)
                                    OR EXISTS(SELECT * FROM VipIntegralExchange b WHERE a.TokenCoilID=b.TokenCoilID AND b.Vip=@Vip))",
                        existTokenCoilUseID ? @"AND (EXISTS(SELECT 1 FROM TokenCoilCust WHERE TokenCoilUseID=A.TokenCoilUseID AND Customer_ID=@CustomerID) 
                                    OR NOT EXISTS(SELECT 1 FROM TokenCoilCust WHERE TokenCoilUseID=A.TokenCoilUseID))" : "",
                        existTokenCoilUseID ? ", TokenCoilUseID" : string.Empty);

                DbCommand comm = db.GetSqlStringCommand(commandText);

                // All four parameters are added even when the matching placeholder is empty and
                // the SQL never references them.
                db.AddInParameter(comm, "TokenCoilID", DbType.AnsiString, tokenCoilId);
                db.AddInParameter(comm, "CustomerID", DbType.AnsiString, customerId);
                db.AddInParameter(comm, "Date", DbType.Date, date);
                db.AddInParameter(comm, "Vip", DbType.AnsiString, vip);

                comm.Connection = conn;
                ds = db.ExecuteDataSet(comm);
                DataTable tokenCoilTable = ds.Tables[0];
                tokenCoilTable.TableName = "TokenCoil";
                // Only the first row's TicketRuleID drives the rule filter; with no rows the rule
                // stays empty and that filter is skipped.
                if (tokenCoilTable.Rows.Count > 0)
                {
                    tokenCoilRuleID = Torvoza.Core.ConvertService.ConvertToString(tokenCoilTable.Rows[0]["TicketRuleID"]);
                    if (existTokenCoilUseID)
                        tempTokenCoilUseID = Torvoza.Core.ConvertService.ConvertToString(tokenCoilTable.Rows[0]["TokenCoilUseID"]);
                }

                // 新方式拼接货品
                string tempTableName = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);

                // An empty single-column Goods_No table is created on this connection; both goods
                // filters insert into it, so goods passing either filter end up in the result.
                string tempGoodsCondition = DatabaseService.NewTempTableName();
                string commandGoodsText = string.Format(@"SELECT TOP 0 Goods_No INTO [{0}] FROM Goods", tempGoodsCondition);

                bool isUsedTips = false;
                DataTable goodsTable = null;

                DbCommand insertComm = db.GetSqlStringCommand(commandGoodsText);
                insertComm.Connection = conn;
                insertComm.ExecuteNonQuery();

                // Rule filter: keeps sale goods that exist in Goods and satisfy the rule's WHERE
                // fragment, which is written against the alias g.
                if (!string.IsNullOrWhiteSpace(tokenCoilRuleID))
                {
                    string sqlWhere = TicketRule.GetGoodsWhereString(tokenCoilRuleID);
                    if (!string.IsNullOrEmpty(sqlWhere))
                    {
                        isUsedTips = true;
                        commandGoodsText = string.Format(@"INSERT INTO [{2}] (Goods_No) SELECT Goods_No FROM Goods g
                                                    WHERE EXISTS(SELECT 1 FROM [{0}] WHERE Goods_No=g.Goods_No)
                                                        AND ({1})"
                            , tempTableName, sqlWhere, tempGoodsCondition);

                        insertComm = db.GetSqlStringCommand(commandGoodsText);
                        insertComm.Connection = conn;
                        insertComm.ExecuteNonQuery();
                    }
                }

                // The TokenCoilID of the first row found is passed here, not the code typed by the
                // user, so a Manual_ID that differs from TokenCoilID still finds its goods conditions.
                if (!string.IsNullOrWhiteSpace(tokenCoilId))
                {
                    // With no coupon rows found, the typed code itself is looked up.
                    string foundTokenCoilId = tokenCoilTable.Rows.Count > 0 ? Torvoza.Core.ConvertService.ConvertToString(tokenCoilTable.Rows[0]["TokenCoilID"]) : tokenCoilId;
                    // This overload builds its fragment over value tables it creates on conn, so
                    // the INSERT below runs on conn as well.
                    string sqlWhere = GetGoodsWhereString(db, insertComm, conn, foundTokenCoilId);
                    if (!string.IsNullOrEmpty(sqlWhere))
                    {
                        isUsedTips = true;
                        commandGoodsText = string.Format(@"INSERT INTO [{2}] (Goods_No) SELECT Goods_No FROM Goods g
                                                    WHERE EXISTS(SELECT 1 FROM [{0}] WHERE Goods_No=g.Goods_No)
                                                        AND ({1})"
                            , tempTableName, sqlWhere, tempGoodsCondition);

                        insertComm = db.GetSqlStringCommand(commandGoodsText);
                        insertComm.Connection = conn;
                        insertComm.ExecuteNonQuery();
                    }
                }

                // If neither filter produced a fragment, all sale goods are returned unfiltered;
                // otherwise the result is the de-duplicated set of matches, which is empty when
                // nothing qualified rather than falling back to the full list.
                if (!isUsedTips)
                {
                    goodsTable = dsGoods.Tables[0].Copy();
                }
                else
                {
                    commandGoodsText = string.Format(@"SELECT DISTINCT Goods_No FROM [{0}]", tempGoodsCondition);

                    insertComm = db.GetSqlStringCommand(commandGoodsText);
                    insertComm.Connection = conn;
                    goodsTable = db.ExecuteDataSet(insertComm).Tables[0].Copy();
                }

                goodsTable.TableName = "Goods";
                // The returned DataSet holds table TokenCoil (matching coupons) and table Goods.
                ds.Tables.Add(goodsTable);
                return ds;
            }
        }

        /// <summary>
        /// Imports coupons from a DataSet that may hold TokenCoil and TokenCoilCust tables; the
        /// coupon, customer and type statements go to the server as one batch inside one
        /// transaction. The flag decides whether coupons already present are overwritten or left
        /// alone.
        /// </summary>
        private static void ImportTokenCoils(DataSet dsTokenCoils, bool IsAllowUpdateTokenCoils)
        {
            StringBuilder commText = new StringBuilder();
            Database dataBase = DatabaseService.NewDatabase();
            using (DbConnection conn = dataBase.CreateConnection())
            {
                conn.Open();
                string tempTokenCoilTableName = string.Empty;
                string tempTokenCoilCustTableName = string.Empty;
                string tempTokenCoilUseID = string.Empty;

                // A table is copied to the server only if present; an absent one leaves its name
                // empty, which skips its SQL below.
                if (dsTokenCoils.Tables.Contains("TokenCoil"))
                    tempTokenCoilTableName = DatabaseService.DataTableToSqlTmpTable(dataBase, conn, dsTokenCoils.Tables["TokenCoil"]);

                if (dsTokenCoils.Tables.Contains("TokenCoilCust"))
                    tempTokenCoilCustTableName = DatabaseService.DataTableToSqlTmpTable(dataBase, conn, dsTokenCoils.Tables["TokenCoilCust"]);

                bool existTokenCoilUseID = Generic.ExistColumn("TokenCoil", "TokenCoilUseID") && Generic.ExistColumn("TokenCoilCust", "TokenCoilUseID");
                bool existTokenCoilType = Generic.ExistColumn("TokenCoil", "TokenCoilType");

                DbCommand comm = null;
                // One NEWID is fetched per call, so every coupon inserted in this import and every
                // customer row added for it share one TokenCoilUseID, linking customers to the
                // whole batch rather than to each coupon.
                if (existTokenCoilUseID)
                {
                    commText.Clear();
                    commText.AppendLine("SELECT NEWID() ");
                    comm = dataBase.GetSqlStringCommand(commText.ToString());
                    comm.Connection = conn;
                    tempTokenCoilUseID = dataBase.ExecuteScalar(comm).ToString();
                }

                // The transaction starts after the table copies and the NEWID query, so a rollback
                // undoes only the batched statements below.
                DbTransaction addTransact = conn.BeginTransaction();

                try
                {
                    // Customer rows and type entries are written only inside this block, so a
                    // DataSet without a TokenCoil table imports nothing.
                    if (!string.IsNullOrWhiteSpace(tempTokenCoilTableName))
                    {
                        commText.Length = 0;

                        // Update runs before insert in the same batch: existing TokenCoilIDs
                        // receive the imported values (TokenCoilUseID is not touched), the
                        // insert's NOT EXISTS then skips them, and new IDs are only inserted.
                        if (IsAllowUpdateTokenCoils)
                        {
                            commText.AppendLine(" UPDATE A SET ");
                            commText.AppendLine(" A.Input_Date = B.Input_Date,A.Operator = B.Operator, ");
                            commText.AppendLine(" A.Manual_ID = B.Manual_ID,A.SendCardCust = B.SendCardCust,A.PaymentID = B.PaymentID, ");
                            commText.AppendLine(" A.TakeEffectDt = B.TakeEffectDt,A.LapseDate = B.LapseDate,A.Amount = B.Amount, ");
                            commText.AppendLine(" A.Discount = B.Discount,A.LowerLimit = B.LowerLimit,A.IsOverlay = B.IsOverlay, ");
                            commText.AppendLine(" A.Posted = B.Posted,A.PostUser = B.PostUser, A.PostedDate = B.PostedDate,A.Remarks = B.Remarks,A.VIP = B.VIP,A.TokenCoilType = B.TokenCoilType ");
                            commText.AppendFormat(" FROM TokenCoil A INNER JOIN[{0}] B ON A.TokenCoilID = B.TokenCoilID ", tempTokenCoilTableName);
                        }

                        commText.AppendLine(" INSERT INTO TokenCoil (TokenCoilID, Input_Date, Operator, Manual_ID, SendCardCust, PaymentID, TakeEffectDt, LapseDate,");
                        commText.AppendLine(" Amount, Discount, LowerLimit, IsOverlay, Posted, PostUser, PostedDate, Remarks, VIP, TokenCoilType ");
                        if (existTokenCoilUseID) commText.AppendLine(", TokenCoilUseID");
                        commText.AppendLine(" )");
                        commText.AppendLine(" SELECT TokenCoilID, Input_Date, Operator, Manual_ID, SendCardCust, PaymentID, TakeEffectDt, LapseDate, ");
                        commText.AppendLine(" Amount, Discount, LowerLimit, IsOverlay, Posted, PostUser, PostedDate, Remarks, VIP, TokenCoilType ");
                        // The batch TokenCoilUseID is written into the SQL as a quoted literal.
                        if (existTokenCoilUseID) commText.AppendLine(", '" + tempTokenCoilUseID + "'");
                        commText.AppendFormat(" FROM {0} C", tempTokenCoilTableName);
                        commText.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM TokenCoil WHERE TokenCoilID = C.TokenCoilID )");

                        // One row per distinct customer is inserted with an empty TokenCoilID and
                        // the batch UseID; customers already linked to that UseID are skipped and
                        // GROUP BY removes duplicates within the import.
                        if (existTokenCoilUseID && !string.IsNullOrWhiteSpace(tempTokenCoilCustTableName))
                        {
                            commText.AppendLine("INSERT INTO TokenCoilCust(TokenCoilID, Customer_ID, TokenCoilUseID) ");
                            commText.AppendFormat(" SELECT  '', D.Customer_ID, '{1}' FROM {0} D \n", tempTokenCoilCustTableName, tempTokenCoilUseID);
                            commText.AppendFormat("WHERE NOT EXISTS(SELECT 1 FROM TokenCoilCust TC WHERE TC.Customer_ID = D.Customer_ID AND TC.TokenCoilUseID = '{0}') \n", tempTokenCoilUseID);
                            commText.AppendLine("GROUP BY D.Customer_ID ");
                        }
                        else if (!string.IsNullOrWhiteSpace(tempTokenCoilCustTableName))
                        {
                            // Each (TokenCoilID, Customer_ID) pair not yet stored is inserted.
                            commText.AppendLine("    INSERT INTO TokenCoilCust (TokenCoilID, Customer_ID) ");
                            commText.AppendFormat(" SELECT TokenCoilID, Customer_ID FROM {0} D ", tempTokenCoilCustTableName);
                            commText.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM TokenCoilCust WHERE TokenCoilID = D.TokenCoilID AND Customer_ID = D.Customer_ID ) ");
                        }

                        // New non-empty coupon types from the import are added to
                        // DictTokenCoilType, each once.
                        if (existTokenCoilType)
                        {
                            commText.AppendLine(" INSERT INTO DictTokenCoilType( TokenCoilType )  ");
                            commText.AppendFormat(" SELECT DISTINCT TokenCoilType FROM [{0}] A WHERE ISNULL(TokenCoilType,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictTokenCoilType WHERE A.TokenCoilType = TokenCoilType )", tempTokenCoilTableName);
                        }

                        comm = dataBase.GetSqlStringCommand(commText.ToString());
                        comm.Connection = conn;
                        // CommandTimeout is in seconds, so the batch may run up to 100 minutes.
                        comm.CommandTimeout = 6000;
                        comm.Transaction = addTransact;

                        comm.ExecuteNonQuery();

                        addTransact.Commit();
                        addTransact.Dispose();
                    }

                }
                catch (Exception exc)
                {
                    // Rollback undoes every statement of the batch before the exception is
                    // rethrown.
                    if (addTransact != null) addTransact.Rollback();

                    throw exc;
                }
            }
        }

        public static void ImportNewTokenCoils(DataSet dsTokenCoils)
        {
            // Insert only: coupons whose TokenCoilID already exists keep their stored values.
            ImportTokenCoils(dsTokenCoils, false);
        }

        public static void ImportAllTokenCoils(DataSet dsTokenCoils)
        {
            // Also overwrites the listed fields of existing coupons with the imported values.
            ImportTokenCoils(dsTokenCoils, true);
        }

        /// <summary>
        /// Sets TakeEffectDt and LapseDate on each TokenCoil row whose TokenCoilID appears in the
        /// BillList table; dates come from ID/Data rows of the Condition table. Returns true
        /// whenever no exception is thrown.
        /// </summary>
        public static bool BatchModify(DataSet dsCondition)
        {
            DateTime takeEffectDT = DateTime.Now;
            DateTime lapseDate = DateTime.Now;
            StringBuilder sbSql = new StringBuilder();
            Database dataBase = DatabaseService.NewDatabase();
            using (DbConnection conn = dataBase.CreateConnection())
            {
                conn.Open();
                // Only "takeeffectdt" and "lapsedate" are read, matched case-insensitively; other
                // IDs are ignored, a repeated ID keeps its last value, and a missing one stays at
                // the current time.
                foreach (DataRow row in dsCondition.Tables["Condition"].Rows)
                {
                    string value1 = row["ID"].ToString().ToLower();
                    object value2 = row["Data"];
                    switch (value1)
                    {
                        case "takeeffectdt":
                            takeEffectDT = ConvertService.ConvertToDateTime(value2);
                            break;
                        case "lapsedate":
                            lapseDate = ConvertService.ConvertToDateTime(value2);
                            break;
                    }
                }

                string tempTableName = DatabaseService
                    .DataTableToSqlTmpTable(dataBase, conn, dsCondition.Tables["BillList"]);

                sbSql.Clear();
                sbSql.AppendLine("UPDATE A SET A.TakeEffectDt = @TakeEffectDt");
                sbSql.AppendLine("      ,A.LapseDate = @LapseDate");
                sbSql.AppendLine("FROM TokenCoil A  ");
                sbSql.AppendLine("WHERE EXISTS(SELECT 1 FROM " + tempTableName + " B WHERE A.TokenCoilID = B.TokenCoilID)");

                DbCommand comm = dataBase.GetSqlStringCommand(sbSql.ToString());
                // Values are sent as yyyy-MM-dd text, so the time of day is dropped: a 15:30 value
                // becomes midnight of the same day.
                dataBase.AddInParameter(comm, "TakeEffectDt", DbType.DateTime, takeEffectDT.ToString("yyyy-MM-dd"));
                dataBase.AddInParameter(comm, "LapseDate", DbType.DateTime, lapseDate.ToString("yyyy-MM-dd"));
                comm.Connection = conn;
                comm.ExecuteNonQuery();
            }

            return true;
        }

        /// <summary>
        /// Voids coupons listed in BillList, stamping today's date and the operator from the
        /// Condition row whose ID is "userno" in any case; without that row the operator is empty.
        /// Unposted or already voided coupons are left untouched without error, and true is
        /// returned.
        /// </summary>
        public static bool BatchVoid(DataSet dsCondition)
        {
            string UserID = "";
            StringBuilder sbSql = new StringBuilder();
            Database dataBase = DatabaseService.NewDatabase();
            using (DbConnection conn = dataBase.CreateConnection())
            {
                conn.Open();
                foreach (DataRow row in dsCondition.Tables["Condition"].Rows)
                {
                    string value1 = row["ID"].ToString().ToLower();
                    object value2 = row["Data"];
                    switch (value1)
                    {
                        case "userno":
                            UserID = ConvertService.ConvertToString(value2);
                            break;
                    }
                }

                string tempTableName = DatabaseService
                    .DataTableToSqlTmpTable(dataBase, conn, dsCondition.Tables["BillList"]);

                sbSql.Clear();
                sbSql.AppendLine("UPDATE A SET Depose = 1 ");
                // Style 120 yields yyyy-mm-dd hh:mi:ss; VARCHAR(10) keeps only the date.
                sbSql.AppendLine("      ,A.DeposeDate = CONVERT(VARCHAR(10),GETDATE(),120)");
                sbSql.AppendLine("      ,A.DeposeOperator = @UserID");
                sbSql.AppendLine("FROM TokenCoil A  ");
                sbSql.AppendLine("WHERE EXISTS(SELECT 1 FROM " + tempTableName + " B WHERE A.TokenCoilID = B.TokenCoilID)");
                sbSql.AppendLine("AND ISNULL(A.Depose,0) = 0 ");
                sbSql.AppendLine("AND ISNULL(A.Posted,0) = 1");

                DbCommand comm = dataBase.GetSqlStringCommand(sbSql.ToString());
                dataBase.AddInParameter(comm, "UserID", DbType.AnsiString, UserID);
                comm.Connection = conn;
                comm.ExecuteNonQuery();
            }

            return true;
        }

        /// <summary>
        /// Builds a goods WHERE fragment from TokenCoilGoodsCondition rows for the coupon, matched
        /// by its TokenCoilID or by the TokenCoilUseID stored on that coupon in TokenCoil. Values
        /// are copied into new tables on conn, so the fragment is usable only on that connection.
        /// Returns an empty string when no condition rows exist.
        /// </summary>
        public static string GetGoodsWhereString(
            Database db, DbCommand comm, DbConnection conn, string tokenCoilID)
        {
            string goodsWhere = string.Empty;
            StringBuilder sbGoodsWhere = new StringBuilder();

            // 新方式判断货品条件
            sbGoodsWhere.Clear();
            sbGoodsWhere.AppendLine("-- 新方式判断货品条件 ");
            comm = db.GetSqlStringCommand(sbGoodsWhere.ToString());
            comm.Connection = conn;
            comm.ExecuteNonQuery();

            sbGoodsWhere.Clear();
            sbGoodsWhere.AppendLine("SELECT COUNT(0) FROM TokenCoilGoodsCondition");
            sbGoodsWhere.AppendLine("WHERE TokenCoilID = @TokenCoilID");
            // If the coupon's TokenCoilUseID is NULL the subquery comparison is never true,
            // leaving only rows keyed by TokenCoilID.
            sbGoodsWhere.AppendLine(" OR TokenCoilUseID = (SELECT TOP 1 TokenCoilUseID FROM TokenCoil WHERE TokenCoilID = @TokenCoilID)");
            comm = db.GetSqlStringCommand(sbGoodsWhere.ToString());
            comm.Connection = conn;
            db.AddInParameter(comm, "TokenCoilID", DbType.AnsiString, tokenCoilID);

            if (ConvertService.ConvertToInt(db.ExecuteScalar(comm)) == 0)
                return goodsWhere;

            List<string> lits = new List<string>();
            DataTable goupIdTable = null;

            sbGoodsWhere.Clear();
            sbGoodsWhere.AppendLine("SELECT DISTINCT GroupID FROM TokenCoilGoodsCondition");
            sbGoodsWhere.AppendLine("WHERE TokenCoilID = @TokenCoilID");
            sbGoodsWhere.AppendLine(" OR TokenCoilUseID = (SELECT TOP 1 TokenCoilUseID FROM TokenCoil WHERE TokenCoilID = @TokenCoilID)");
            comm = db.GetSqlStringCommand(sbGoodsWhere.ToString());
            db.AddInParameter(comm, "TokenCoilID", DbType.AnsiString, tokenCoilID);
            comm.Connection = conn;
            goupIdTable = db.ExecuteDataSet(comm).Tables[0];
            StringBuilder sbAllGoodsWhere = new StringBuilder();
            // Fields inside a group are ANDed and groups ORed: group 1 with Brand and Color plus
            // group 2 with Kind gives "( g.[Brand] IN (...) AND g.[Color] IN (...)) OR ( g.[Kind]
            // IN (...))".
            foreach (DataRow dr in goupIdTable.Rows)
            {
                StringBuilder sbGoupWhere = new StringBuilder();
                int groupId = ConvertService.ConvertToInt(dr[0]);
                DataTable fieldTable = new DataTable();
                fieldTable.Columns.Add("FieldName");
                sbGoodsWhere.Clear();
                sbGoodsWhere.AppendLine("SELECT DISTINCT FieldName FROM [TokenCoilGoodsCondition]");
                sbGoodsWhere.AppendLine("WHERE GroupID=@GroupID AND (TokenCoilID = @TokenCoilID");
                sbGoodsWhere.AppendLine(" OR TokenCoilUseID = (SELECT TOP 1 TokenCoilUseID FROM TokenCoil WHERE TokenCoilID = @TokenCoilID))");
                comm = db.GetSqlStringCommand(sbGoodsWhere.ToString());
                db.AddInParameter(comm, "TokenCoilID", DbType.AnsiString, tokenCoilID);
                db.AddInParameter(comm, "GroupID", DbType.Int32, groupId);
                comm.Connection = conn;
                fieldTable = db.ExecuteDataSet(comm).Tables[0];
                foreach (DataRow dr2 in fieldTable.Rows)
                {
                    string fieldName = dr2[0].ToString();

                    // Each field's values get their own new table, filled by SELECT INTO and read
                    // by name in the fragment.
                    string valueTableName = DatabaseService.NewTempTableName();

                    sbGoodsWhere.Clear();
                    sbGoodsWhere.AppendLine("SELECT Value AS Data ");
                    sbGoodsWhere.AppendLine("INTO [" + valueTableName + "]");
                    sbGoodsWhere.AppendLine("FROM [TokenCoilGoodsCondition]");
                    sbGoodsWhere.AppendLine("WHERE GroupID=@GroupID AND FieldName=@FieldName");
                    sbGoodsWhere.AppendLine(" AND (TokenCoilID = @TokenCoilID OR TokenCoilUseID = ");
                    sbGoodsWhere.AppendLine("     (SELECT TOP 1 TokenCoilUseID FROM TokenCoil WHERE TokenCoilID = @TokenCoilID))");
                    comm = db.GetSqlStringCommand(sbGoodsWhere.ToString());
                    db.AddInParameter(comm, "TokenCoilID", DbType.AnsiString, tokenCoilID);
                    db.AddInParameter(comm, "GroupID", DbType.Int32, groupId);
                    db.AddInParameter(comm, "FieldName", DbType.AnsiString, fieldName);
                    comm.Connection = conn;
                    comm.ExecuteNonQuery();

                    // FieldName is placed into the SQL as a bracketed column of alias g, so it has
                    // to name a column of the goods table the caller queries.
                    sbGoupWhere.AppendLine("AND g.[" + fieldName + "] IN (SELECT Data FROM [" + valueTableName + "])");
                }
                // A group whose field query returns no rows adds nothing.
                if (sbGoupWhere.Length < 1)
                {
                    continue;
                }

                // Remove(0, 3) strips the group's leading "AND".
                sbAllGoodsWhere.AppendFormat("OR ({0})", sbGoupWhere.Remove(0, 3));
            }
            if (sbAllGoodsWhere.Length < 1)
            {
                return goodsWhere;
            }

            // Remove(0, 2) strips the leading "OR" of the first group.
            goodsWhere = sbAllGoodsWhere.Remove(0, 2).ToString();

            return goodsWhere;
        }

        /// <summary>
        /// Builds the same fragment as the connection overload, but writes values into the SQL as
        /// quoted literals with single quotes doubled, so the result depends on no extra tables.
        /// The count query runs before a connection is opened, through the Database object.
        /// </summary>
        public static string GetGoodsWhereString(string tokenCoilID)
        {
            string goodsWhere = string.Empty;
            StringBuilder sbGoodsWhere = new StringBuilder();
            Database db = DatabaseService.NewDatabase();

            // 新方式判断货品条件
            sbGoodsWhere.Clear();
            sbGoodsWhere.AppendLine("SELECT COUNT(0) FROM TokenCoilGoodsCondition");
            sbGoodsWhere.AppendLine("WHERE TokenCoilID = @TokenCoilID");
            sbGoodsWhere.AppendLine(" OR TokenCoilUseID = (SELECT TOP 1 TokenCoilUseID FROM TokenCoil WHERE TokenCoilID = @TokenCoilID)");

            DbCommand comm = db.GetSqlStringCommand(sbGoodsWhere.ToString());
            db.AddInParameter(comm, "TokenCoilID", DbType.AnsiString, tokenCoilID);

            if (ConvertService.ConvertToInt(db.ExecuteScalar(comm)) == 0)
                return goodsWhere;

            List<string> lits = new List<string>();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                DataTable goupIdTable = null;

                sbGoodsWhere.Clear();
                sbGoodsWhere.AppendLine("SELECT DISTINCT GroupID FROM TokenCoilGoodsCondition");
                sbGoodsWhere.AppendLine("WHERE TokenCoilID = @TokenCoilID");
                sbGoodsWhere.AppendLine(" OR TokenCoilUseID = (SELECT TOP 1 TokenCoilUseID FROM TokenCoil WHERE TokenCoilID = @TokenCoilID)");
                comm = db.GetSqlStringCommand(sbGoodsWhere.ToString());
                db.AddInParameter(comm, "TokenCoilID", DbType.AnsiString, tokenCoilID);
                comm.Connection = conn;
                goupIdTable = db.ExecuteDataSet(comm).Tables[0];
                StringBuilder sbAllGoodsWhere = new StringBuilder();
                foreach (DataRow dr in goupIdTable.Rows)
                {
                    StringBuilder sbGoupWhere = new StringBuilder();
                    int groupId = ConvertService.ConvertToInt(dr[0]);
                    DataTable fieldTable = new DataTable();
                    fieldTable.Columns.Add("FieldName");
                    sbGoodsWhere.Clear();
                    sbGoodsWhere.AppendLine("SELECT DISTINCT FieldName FROM [TokenCoilGoodsCondition]");
                    sbGoodsWhere.AppendLine("WHERE GroupID=@GroupID AND (TokenCoilID = @TokenCoilID");
                    sbGoodsWhere.AppendLine(" OR TokenCoilUseID = (SELECT TOP 1 TokenCoilUseID FROM TokenCoil WHERE TokenCoilID = @TokenCoilID))");
                    comm = db.GetSqlStringCommand(sbGoodsWhere.ToString());
                    db.AddInParameter(comm, "TokenCoilID", DbType.AnsiString, tokenCoilID);
                    db.AddInParameter(comm, "GroupID", DbType.Int32, groupId);
                    comm.Connection = conn;
                    fieldTable = db.ExecuteDataSet(comm).Tables[0];
                    foreach (DataRow dr2 in fieldTable.Rows)
                    {
                        string fieldName = dr2[0].ToString();
                        StringBuilder sbValues = new StringBuilder();
                        sbGoodsWhere.Clear();
                        sbGoodsWhere.AppendLine("SELECT Value FROM [TokenCoilGoodsCondition]");
                        sbGoodsWhere.AppendLine("WHERE GroupID=@GroupID AND FieldName=@FieldName");
                        sbGoodsWhere.AppendLine(" AND (TokenCoilID = @TokenCoilID OR TokenCoilUseID = ");
                        sbGoodsWhere.AppendLine("     (SELECT TOP 1 TokenCoilUseID FROM TokenCoil WHERE TokenCoilID = @TokenCoilID))");
                        comm = db.GetSqlStringCommand(sbGoodsWhere.ToString());
                        db.AddInParameter(comm, "TokenCoilID", DbType.AnsiString, tokenCoilID);
                        db.AddInParameter(comm, "GroupID", DbType.Int32, groupId);
                        db.AddInParameter(comm, "FieldName", DbType.AnsiString, fieldName);
                        comm.Connection = conn;
                        IDataReader dataReader = comm.ExecuteReader();
                        while (dataReader.Read())
                        {
                            // Each value adds ,'v' and a NULL value adds ''. The field came from
                            // the same filtered rows, so at least one value exists and Remove(0,
                            // 1) below always has a leading comma to drop.
                            sbValues.AppendFormat(",'{0}'", dataReader[0].ToString().Replace(@"'", @"''"));
                        }
                        // The reader is closed here so the connection can run the next command.
                        dataReader.Close();

                        sbGoupWhere.AppendFormat("AND g.[{0}] IN({1}) ", fieldName, sbValues.Remove(0, 1));
                    }
                    if (sbGoupWhere.Length < 1)
                    {
                        continue;
                    }

                    sbAllGoodsWhere.AppendFormat("OR ({0})", sbGoupWhere.Remove(0, 3));
                }
                if (sbAllGoodsWhere.Length < 1)
                {
                    return goodsWhere;
                }

                goodsWhere = sbAllGoodsWhere.Remove(0, 2).ToString();

                return goodsWhere;
            }
        }

        /// <summary>
        /// 批量作废优惠券
        /// </summary>
        /// <param name="dsTokenCoil">卡券数据集</param>
        /// <param name="UserID">操作员</param>
        /// <returns>是否成功</returns>
        public static bool BatchVoidCoupons(DataSet dsTokenCoil, string UserID)
        {
            StringBuilder sbSql = new StringBuilder();

            Database dataBase = DatabaseService.NewDatabase();

            using (DbConnection conn = dataBase.CreateConnection())
            {
                conn.Open();
                // Only the first table is used; it needs a TokenCoilID column for the join.
                DataTable dt = dsTokenCoil.Tables[0];
                string tempTableName = DatabaseService
                        .DataTableToSqlTmpTable(dataBase, conn, dt);
                // When the input has a Remarks column, its text is appended directly after the
                // stored remarks with no separator; NULL on either side counts as empty.
                bool existRemarks = dt.Columns.Contains("Remarks");

                sbSql.Clear();
                sbSql.AppendLine(" UPDATE A SET A.Depose = 1 ");
                sbSql.AppendLine("   , A.DeposeDate = CONVERT(VARCHAR(10), GETDATE(), 120) ");
                sbSql.AppendLine("   , A.DeposeOperator = @UserID ");
                if (existRemarks)
                {
                    sbSql.AppendLine("   , A.Remarks = ISNULL(A.Remarks, '') + ISNULL(B.Remarks, '')");
                }
                sbSql.AppendLine(" FROM TokenCoil A ");
                sbSql.AppendLine(" INNER JOIN [" + tempTableName + "] B ON A.TokenCoilID = B.TokenCoilID ");
                // Only posted, not yet voided coupons change; true is returned whether or not any
                // row matched.
                sbSql.AppendLine(" WHERE ISNULL(A.Depose, 0) = 0 ");
                sbSql.AppendLine(" AND ISNULL(A.Posted, 0) = 1 ");

                DbCommand comm = dataBase.GetSqlStringCommand(sbSql.ToString());
                dataBase.AddInParameter(comm, "UserID", DbType.AnsiString, UserID);
                comm.Connection = conn;
                comm.ExecuteNonQuery();
            }

            return true;
        }
    }
}
