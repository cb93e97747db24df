/*
 * Reads and writes sales plans, their period detail rows and plan templates in a SQL database
 * through the Regent.DB DataAccess helper; every member is static and each call creates its own
 * DataAccess. The two search methods take a DataSet whose first table holds ID/DATA rows, and the
 * private builders turn those rows into a parameterised WHERE clause plus a matching parameter
 * list. Methods that run more than one statement or need a temporary table set ManualConnection,
 * open one connection themselves and close it in finally. Every write runs its SQL inside a
 * transaction that is committed on success and rolled back on failure. SelectByID works out each
 * period's progress from posted check and delivery goods, and Save renumbers detail rows from the
 * plan number before storing them.
 */
namespace Torvoza.Fgs.DAL
{
    using Regent.DB;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;

    /// <summary>
    /// Sales plan
    /// </summary>
    public class SalesPlan
    {
        /// <summary>
        /// Finds sales plans by condition
        /// </summary>
        public static DataSet Find(DataSet dsFindCondition)
        {
            StringBuilder strSql = new StringBuilder();
            List<IDataParameter> lstPs = new List<IDataParameter>();
            DataAccess da = new DataAccess();
            string whereString = "";

            // A null condition set leaves whereString empty, so every plan is returned; otherwise
            // only Tables[0] is read, and that table must exist.
            if (dsFindCondition != null)
            {
                DataTable dtFindCondition = dsFindCondition.Tables[0];
                // da is handed to the builder so the parameters are created by the same DataAccess
                // that later runs the query; lstPs receives them in the order their clauses are
                // appended.
                whereString = GetWhereString(dtFindCondition, ref lstPs, ref da);
            }

            strSql.AppendLine("SELECT  a.*, ct.Abbrev CustomerAbv");
            strSql.AppendLine("FROM    SalesPlan a");
            // The LEFT JOIN keeps plans whose Customer_ID has no Customer row, with CustomerAbv
            // null; SelectByID joins Customer with INNER JOIN instead.
            strSql.AppendLine("        LEFT JOIN Customer ct ON a.Customer_ID = ct.Customer_ID");
            strSql.AppendLine(whereString);

            global::Regent.DB.DataAccess.CommandStruct cs = new DataAccess.CommandStruct();

            cs.CommandText = strSql.ToString();
            // With no conditions this is an empty array, matching a query that has no parameters.
            cs.Parameters = lstPs.ToArray();
            cs.CommandType = CommandType.Text;

            return da.ExecuteQueryDataSet(cs);
        }

        /// <summary>
        /// Loads one sales plan with its detail rows and progress
        /// </summary>
        /// <param name="salesPlanID">Sales plan number</param>
        public static DataSet SelectByID(string salesPlanID)
        {
            DataSet ds = new DataSet("SalesPlan");
            StringBuilder strSql = new StringBuilder();

            DataAccess da = new DataAccess();
            // One connection is opened by hand and kept for all three commands, because the
            // progress rows written into the temporary table by the second command must still
            // exist when the third command reads them.
            try
            {
            da.ManualConnection = true;
            da.Connection = da.NewConnection();
            da.Open();

            IDataParameter[] ips = new IDataParameter[] { da.AddParameter("@SalesPlanID", DataAccess.DataType.TextType) };
            ips[0].Value = salesPlanID;
            DataAccess.CommandStruct cs;
            cs = new DataAccess.CommandStruct();
            cs.CommandType = CommandType.Text;
            cs.Parameters = ips;

            strSql.Length = 0;
            strSql.AppendLine("SELECT a.*, ct.Abbrev AS CustomerAbv, ct.Customer_Na , ro.UserName AS OperatorName, rp.UserName AS PostUserName");
            strSql.AppendLine("FROM SalesPlan a ");
            // The INNER JOIN means a plan whose customer row is missing returns no header row.
            // Operator and PostUser are looked up in [Right] by UserNo with left joins, so unknown
            // users give null names rather than dropping the plan.
            strSql.AppendLine("     INNER JOIN Customer ct ON ct.Customer_ID = a.Customer_ID");
            strSql.AppendLine("     LEFT JOIN [Right] ro ON ro.UserNo = a.Operator");
            strSql.AppendLine("     LEFT JOIN [Right] rp ON rp.UserNo=a.PostUser");
            strSql.AppendLine("WHERE a.SalesPlanID = @SalesPlanID");
            cs.CommandText = strSql.ToString();

            // Copy gives a table that belongs to no DataSet, so it can be added to ds at the end.
            DataTable dt = da.ExecuteQueryDataTable(cs).Copy();

            // An unknown ID yields no rows, so planMode stays empty and the date-range branch
            // below is taken.
            string planMode = "";
            if (dt.Rows.Count > 0)
            {
                planMode = dt.Rows[0]["PlanMode"].ToString().Trim();
            }

            // A ## name is a SQL Server global temporary table; a GUID with its hyphens removed
            // makes the name unique per call, so concurrent loads never write into the same table.
            string temptableName = "##" + Guid.NewGuid().ToString().Replace("-", "");
            
            strSql.Length = 0;

            // First statement: SELECT INTO creates the temporary table and fills it with quantity
            // and amount from posted check goods of the plan's customer, kept only when the
            // customer's Mathod is one of the two listed values, summed per period of the plan's
            // detail rows.
            strSql.AppendLine("SELECT  B.Year, B.Month, B.Week, B.Day,");
            strSql.AppendLine("        CAST(SUM(CB.Quantity) AS NUMERIC(30, 4)) AS ProgQuantity,");
            strSql.AppendLine("        SUM(CB.Quantity * CB.UnitPrice) AS ProgAmount");
            strSql.AppendLine("INTO    " + temptableName);
            strSql.AppendLine("FROM    [SalesPlan] A");
            strSql.AppendLine("        INNER JOIN [SalesPlanList] B ON A.SalesPlanID = B.SalesPlanID");
            strSql.AppendLine("        INNER JOIN Customer Cust ON A.Customer_ID = Cust.Customer_ID");
            strSql.AppendLine("        INNER JOIN [Check] CA ON A.Customer_ID = CA.Customer_ID");
            strSql.AppendLine("        INNER JOIN [CheckGoods] CB ON CA.CheckID = CB.CheckID");
            strSql.AppendLine("WHERE   A.SalesPlanID = @SalesPlanID");
            strSql.AppendLine("        AND CA.Posted = 1");
            strSql.AppendLine("        AND Cust.Mathod IN ( '自营', '专柜' )  ");
            // When PlanMode equals this literal, a goods row counts toward the detail row whose
            // Year, Month and Day match its date; any other mode counts it toward every detail row
            // whose BeginDate to EndDate range contains the date, with a missing bound replaced by
            // a far-past or far-future date.
            if (planMode != "按天")
            {
                strSql.AppendLine("        AND CA.CheckDate >= ISNULL(B.BeginDate,'1900-01-01')");
                strSql.AppendLine("        AND CA.CheckDate <= ISNULL(B.EndDate,'2100-01-01')");
            }
            else
            {
                strSql.AppendLine("        AND YEAR(CA.CheckDate) = B.Year AND Month(CA.CheckDate) = B.Month AND Day(CA.CheckDate) = B.Day");
            }
            strSql.AppendLine("GROUP BY B.Year,B.Month,B.Week,B.Day");

            strSql.AppendLine();

            // Second statement appends the same per-period sums from posted delivery goods of Type
            // 1 or 2, so one period can hold two temporary rows, one per source. Both statements
            // go to the server as a single batch.
            strSql.AppendLine("INSERT INTO " + temptableName);
            strSql.AppendLine("SELECT  B.Year, B.Month, B.Week, B.Day,");
            strSql.AppendLine("        CAST(SUM(DB.Quantity) AS NUMERIC(30, 4)) AS ProgQuantity,");
            strSql.AppendLine("        SUM(DB.Quantity * DB.UnitPrice) AS ProgAmount");
            strSql.AppendLine("FROM    [SalesPlan] A");
            strSql.AppendLine("        INNER JOIN [SalesPlanList] B ON A.SalesPlanID = B.SalesPlanID");
            strSql.AppendLine("        INNER JOIN Customer Cust ON A.Customer_ID = Cust.Customer_ID");
            strSql.AppendLine("        INNER JOIN [Delivery] DA ON A.Customer_ID = DA.Customer_ID");
            strSql.AppendLine("        INNER JOIN [DeliveryGoods] DB ON DA.DeliveryID = DB.DeliveryID");
            strSql.AppendLine("WHERE   A.SalesPlanID = @SalesPlanID");
            strSql.AppendLine("        AND DA.Posted = 1");
            strSql.AppendLine("        AND DA.Type IN ( 1, 2 )");
            strSql.AppendLine("        AND Cust.Mathod IN ( '自营', '专柜' )");
            if (planMode != "按天")
            {
                strSql.AppendLine("        AND DA.Delivery_Date >= ISNULL(B.BeginDate,'1900-01-01')");
                strSql.AppendLine("        AND DA.Delivery_Date <= ISNULL(B.EndDate,'2100-01-01')");
            }
            else
            {
                strSql.AppendLine("        AND YEAR(DA.Delivery_Date) = B.Year AND Month(DA.Delivery_Date) = B.Month AND Day(DA.Delivery_Date) = B.Day");
            }
            strSql.AppendLine("GROUP BY B.Year,B.Month,B.Week,B.Day");

            // ips[0] is replaced by a fresh parameter with the same name and value before each
            // later command.
            ips[0] = da.AddParameter("@SalesPlanID", DataAccess.DataType.TextType);
            ips[0].Value = salesPlanID;
            cs.CommandText = strSql.ToString();
            da.ExecuteNonQuery(cs);

            strSql.Length = 0;
            // Third query: every detail row of the plan is left-joined to its temporary rows and
            // both sources are summed. Example: PlanQuantity 200 with check progress 50 and
            // delivery progress 30 gives ProgQuantity 80 and ProgQuantityRate 0.4000.
            strSql.AppendLine("SELECT  B.SalesPlanListID,B.SalesPlanID,B.Year,B.Month,B.Week,B.Day,B.BeginDate,B.EndDate,B.PlanQuantity,B.PlanAmount,SUM(D.ProgQuantity) ProgQuantity,");
            // A zero plan value yields rate 0 instead of a division by zero; when no goods matched
            // a period, the sums are null and so is the rate.
            strSql.AppendLine("        CASE B.PlanQuantity");
            strSql.AppendLine("          WHEN 0 THEN 0");
            strSql.AppendLine("          ELSE CAST(SUM(D.ProgQuantity)/ B.PlanQuantity AS NUMERIC(30, 4))");
            strSql.AppendLine("        END AS ProgQuantityRate, SUM(D.ProgAmount) ProgAmount,");
            strSql.AppendLine("        CASE B.PlanAmount");
            strSql.AppendLine("          WHEN 0 THEN 0");
            strSql.AppendLine("          ELSE CAST(SUM(D.ProgAmount)/ B.PlanAmount AS NUMERIC(30, 4))");
            strSql.AppendLine("        END AS ProgAmountRate");
            strSql.AppendLine("FROM    [SalesPlanList] B");
            // ISNULL maps null Year, Month, Week or Day to an empty value on both sides, so a
            // period part left null still matches. The SalesPlanID filter below resolves to B,
            // since the temporary table has no such column.
            strSql.AppendFormat("        LEFT JOIN {0} D ON ISNULL(B.Year,'') = ISNULL(D.Year,'') \n", temptableName);
            strSql.AppendLine("                         AND ISNULL(B.Month,'') = ISNULL(D.Month,'') AND ISNULL(B.Week,'') = ISNULL(D.Week,'') AND ISNULL(B.Day,'') = ISNULL(D.Day,'')");
            strSql.AppendLine("WHERE   SalesPlanID = @SalesPlanID");
            // Grouping by every detail column keeps one output row per detail row while adding up
            // the check and delivery rows of its period.
            strSql.AppendLine("GROUP BY B.SalesPlanListID,B.SalesPlanID,B.Year,B.Month,B.Week,B.Day,B.BeginDate,B.EndDate,B.PlanQuantity,B.PlanAmount");
            strSql.AppendLine("ORDER BY B.SalesPlanListID");

            ips[0] = da.AddParameter("@SalesPlanID", DataAccess.DataType.TextType);
            ips[0].Value = salesPlanID;

            cs.CommandText = strSql.ToString();
            DataTable dtDetail = da.ExecuteQueryDataTable(cs).Copy();

            // Callers read the header by the table name SalesPlan and the detail rows with
            // progress by the table name SalesPlanList.
            dt.TableName = "SalesPlan";
            dtDetail.TableName = "SalesPlanList";

            ds.Tables.Add(dt);
            ds.Tables.Add(dtDetail);

            return ds;
            }
            finally
            {
                // Close runs whether or not a query throws, so the connection is always released.
                da.Close();
                da.ManualConnection = false;
            }
        }

        /// <summary>
        /// Saves a sales plan
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string salesPlanID, string userNo)
        {
            DataAccess da = new DataAccess();
            // isBTran records whether BeginTransaction has run, so the catch rolls back only a
            // transaction that exists; a failure while copying tables or building SQL skips the
            // rollback.
            bool isBTran = false;
            IDbTransaction tran = null;

            try
            {
                da.ManualConnection = true;
                da.Connection = da.NewConnection();
                da.Open();

                // AcceptChanges removes rows marked deleted and marks the rest unchanged, so only
                // the current rows are copied to the server next.
                ds.AcceptChanges();
                // Each call returns a name that the SQL below reads as a table holding that
                // DataTable's rows; ds is expected to contain both the SalesPlan and SalesPlanList
                // tables.
                string tbSalesPlanName = da.DataTableToSqlTmpTable(string.Empty, ds.Tables["SalesPlan"]);
                string tbSalesPlanListName = da.DataTableToSqlTmpTable(string.Empty, ds.Tables["SalesPlanList"]);
                // Name for a third temporary table, created by the SELECT INTO below, that maps
                // each old detail ID to its new one.
                string tbSalesPlanList = "##" + Guid.NewGuid().ToString().Replace("-", "");
                // Number of digits in the counter suffix of every detail ID.
                int decLen = 5;

                StringBuilder strSql = new StringBuilder();
                // Either branch builds one batch that runs as a single command, so the header
                // write, detail renumbering, delete and insert all commit or roll back together.
                if (isModify)
                {
                    strSql.Length = 0;
                    // The incoming header row must carry the same SalesPlanID as the parameter,
                    // because both the join and the WHERE key on it. Operator and Input_Date keep
                    // their stored values, and Modi_Date becomes today with the time stripped.
                    strSql.AppendLine("UPDATE  a");
                    strSql.AppendLine("SET     PlanMode = b.PlanMode, Plan_date= b.Plan_date, Manual_ID = b.Manual_ID");
                    strSql.AppendLine("                         ,Customer_ID = b.Customer_ID, TempletName = b.TempletName, Remark = b.Remark");
                    strSql.AppendLine("                         , Modi_Date = CAST(CONVERT (VARCHAR(10), GETDATE(), 120) AS DATETIME)");
                    strSql.AppendLine("FROM    SalesPlan a");
                    strSql.AppendFormat("        INNER JOIN [{0}] b ON a.SalesPlanID = b.SalesPlanID \n", tbSalesPlanName);
                    strSql.AppendLine("WHERE   a.SalesPlanID = @SalesPlanID");

                    strSql.AppendLine("SELECT  SalesPlanListID AS OldSalesPlanListID ,");
                    // Detail rows are renumbered in their current SalesPlanListID order as the
                    // plan ID plus a five-digit zero-padded counter: for plan S0001 the third row
                    // becomes S000100003. RIGHT keeps only the last five digits, so a 100000th row
                    // would get the suffix 00000.
                    strSql.AppendFormat("        @SalesPlanID + RIGHT('0000000000'+ CAST(ROW_NUMBER() OVER ( ORDER BY SalesPlanListID ) AS VARCHAR(10)) , {0}) AS NewSalesPlanListID \n", decLen);
                    strSql.AppendLine("INTO    " + tbSalesPlanList);
                    strSql.AppendLine("FROM    " + tbSalesPlanListName);

                    // Writes the new IDs into the copied detail rows, so the insert below reads
                    // the renumbered values.
                    strSql.AppendLine("UPDATE a");
                    strSql.AppendLine("SET SalesPlanListID = b.NewSalesPlanListID ");
                    strSql.AppendFormat("FROM {0} a \n", tbSalesPlanListName);
                    strSql.AppendFormat("       INNER JOIN {0} b ON a.SalesPlanListID = b.OldSalesPlanListID \n", tbSalesPlanList);
                    strSql.AppendLine();

                    // All stored detail rows of the plan are deleted and replaced by the incoming
                    // set, so rows absent from the DataSet disappear and kept rows get fresh IDs.
                    strSql.AppendLine("DELETE  b");
                    strSql.AppendLine("FROM    SalesPlanList b");
                    strSql.AppendLine("WHERE   b.SalesPlanID = @SalesPlanID");
                    strSql.AppendLine();

                    strSql.AppendLine("INSERT INTO SalesPlanList ( SalesPlanListID, SalesPlanID, Year, Month, Week");
                    strSql.AppendLine("                            , Day, BeginDate, EndDate, PlanQuantity, PlanAmount )");
                    // @SalesPlanID overrides whatever plan ID the incoming detail rows carry.
                    strSql.AppendLine("SELECT SalesPlanListID, @SalesPlanID, Year, Month, Week");
                    strSql.AppendLine("                            , Day, BeginDate, EndDate, PlanQuantity, PlanAmount ");
                    strSql.AppendLine("     FROM    " + tbSalesPlanListName);
                }
                else
                {
                    // A new plan takes its number from Generic.GetNewBillNo and the salesPlanID
                    // argument is ignored; this generated number is what the method returns.
                    salesPlanID = Generic.GetNewBillNo("S", "SalesPlan", "SalesPlanID", "");

                    strSql.Length = 0;
                    // Operator comes from @UserNo and Input_Date is today at midnight: CONVERT
                    // with style 120 into VARCHAR(10) keeps only yyyy-mm-dd, so a 14:35 time is
                    // cast back to 00:00 of the same day. Every row of the header table is
                    // inserted under the same new number.
                    strSql.AppendLine("INSERT INTO SalesPlan ( SalesPlanID, PlanMode, Plan_date, Manual_ID");
                    strSql.AppendLine("                         , Customer_ID, TempletName, Operator, Remark ");
                    strSql.AppendLine("                         , Input_Date )");
                    strSql.AppendLine("        SELECT  @SalesPlanID, PlanMode, Plan_date, Manual_ID");
                    strSql.AppendLine("                         , Customer_ID, TempletName, @UserNo, Remark ");
                    strSql.AppendLine("                , CAST(CONVERT (VARCHAR(10), GETDATE(), 120) AS DATETIME) AS Input_Date ");
                    strSql.AppendLine("        FROM    " + tbSalesPlanName);

                    // Same renumbering as the modify branch, now keyed to the newly generated
                    // number.
                    strSql.AppendLine("SELECT  SalesPlanListID AS OldSalesPlanListID ,");
                    strSql.AppendFormat("        @SalesPlanID + RIGHT('0000000000'+ CAST(ROW_NUMBER() OVER ( ORDER BY SalesPlanListID ) AS VARCHAR(10)) , {0}) AS NewSalesPlanListID \n", decLen);
                    strSql.AppendLine("INTO    " + tbSalesPlanList);
                    strSql.AppendLine("FROM    " + tbSalesPlanListName);

                    strSql.AppendLine("UPDATE a");
                    strSql.AppendLine("SET SalesPlanListID = b.NewSalesPlanListID ");
                    strSql.AppendFormat("FROM {0} a \n", tbSalesPlanListName);
                    strSql.AppendFormat("       INNER JOIN {0} b ON a.SalesPlanListID = b.OldSalesPlanListID \n", tbSalesPlanList);
                    strSql.AppendLine();

                    strSql.AppendLine("INSERT INTO SalesPlanList ( SalesPlanListID, SalesPlanID, Year, Month, Week");
                    strSql.AppendLine("                            , Day, BeginDate, EndDate, PlanQuantity, PlanAmount )");
                    strSql.AppendLine("SELECT SalesPlanListID, @SalesPlanID, Year, Month, Week");
                    strSql.AppendLine("                            , Day, BeginDate, EndDate, PlanQuantity, PlanAmount ");
                    strSql.AppendLine("     FROM    " + tbSalesPlanListName);
                }

                // The transaction starts only after the SQL is built and the temporary tables are
                // filled, so those preparatory steps lie outside it.
                tran = da.Connection.BeginTransaction();
                isBTran = true;
                // Both parameters are sent on either branch; only the insert branch refers to
                // @UserNo.
                IDataParameter[] ips = new IDataParameter[] { da.AddParameter("@SalesPlanID", DataAccess.DataType.TextType)
                                                            , da.AddParameter("@UserNo", DataAccess.DataType.TextType)};
                ips[0].Value = salesPlanID;
                ips[1].Value = userNo;

                DataAccess.CommandStruct cs;
                cs = new DataAccess.CommandStruct();
                cs.CommandText = strSql.ToString();
                cs.Parameters = ips;
                cs.CommandType = CommandType.Text;
                da.NewCommand(cs, da.Connection, tran).ExecuteNonQuery();

                tran.Commit();

                // Returns the existing ID on modify or the generated one on insert.
                return salesPlanID;
            }
            catch (Exception ex)
            {
                // Rolls back and rethrows so the caller still sees the failure; the finally block
                // then closes the connection.
                if (isBTran) tran.Rollback();
                throw ex;
            }
            finally
            {
                da.Close();
                da.ManualConnection = false;
            }
        }

        /// <summary>
        /// Deletes a sales plan by its number
        /// </summary>
        public static int DeleteByID(string salesPlanID, string userNo)
        {
            DataAccess da = new DataAccess();
            StringBuilder strSql = new StringBuilder();
            bool isBTran = false;
            IDbTransaction tran = null;

            try
            {
                da.ManualConnection = true;
                da.Connection = da.NewConnection();
                da.Connection.Open();

                // The single delete runs in a transaction that is committed right after it
                // succeeds.
                tran = da.Connection.BeginTransaction();
                isBTran = true;

                strSql.Length = 0;
                // This statement removes only the SalesPlan row; no statement here touches
                // SalesPlanList.
                strSql.AppendLine("DELETE FROM SalesPlan WHERE SalesPlanID = @SalesPlanID");
                IDataParameter[] ips = new IDataParameter[] { da.AddParameter("@SalesPlanID", DataAccess.DataType.TextType) };
                ips[0].Value = salesPlanID;

                DataAccess.CommandStruct cs;
                cs = new DataAccess.CommandStruct();
                cs.CommandText = strSql.ToString();
                cs.Parameters = ips;
                cs.CommandType = CommandType.Text;
                // Rows affected, which is 0 when no plan has this ID.
                int result = da.NewCommand(cs, da.Connection, tran).ExecuteNonQuery();

                tran.Commit();


                return result;
            }
            catch (Exception ex)
            {
                if (isBTran) tran.Rollback();
                throw ex;
            }
            finally
            {
                da.Close();
                da.ManualConnection = false;
            }
        }



        /// <summary>
        /// Posts a sales plan
        /// </summary>
        public static int Post(string salesPlanID, string userNo)
        {
            DataAccess da = new DataAccess();

            bool isBTran = false;
            IDbTransaction tran = null;

            try
            {
                da.ManualConnection = true;
                da.Connection = da.NewConnection();
                da.Connection.Open();

                tran = da.Connection.BeginTransaction();
                isBTran = true;

                StringBuilder strSql = new StringBuilder();
                // There is no condition on the current Posted value, so posting an already posted
                // plan again overwrites PostUser and PostedDate. PostedDate is today with the time
                // removed, by the same CONVERT as in Save.
                strSql.AppendLine("UPDATE SalesPlan");
                strSql.AppendLine("SET Posted = 1, PostUser = @UserNo, PostedDate = CAST(CONVERT(VARCHAR(10), GETDATE(), 120) AS DATETIME)");
                strSql.AppendLine("WHERE SalesPlanID = @SalesPlanID");

                IDataParameter[] ips = new IDataParameter[] { da.AddParameter("@salesPlanID", DataAccess.DataType.TextType)
                                                            , da.AddParameter("@UserNo", DataAccess.DataType.TextType)};
                ips[0].Value = salesPlanID;
                ips[1].Value = userNo;

                DataAccess.CommandStruct cs;
                cs = new DataAccess.CommandStruct();
                cs.CommandText = strSql.ToString();
                cs.Parameters = ips;
                cs.CommandType = CommandType.Text;
                int result = da.NewCommand(cs, da.Connection, tran).ExecuteNonQuery();

                tran.Commit();

                // Number of rows updated, 0 when the ID is unknown.
                return result;
            }
            catch (Exception ex)
            {
                if (isBTran) tran.Rollback();
                throw ex;
            }
            finally
            {
                da.Close();
                da.ManualConnection = false;
            }
        }


        /// <summary>
        /// Lists sales plan templates
        /// </summary>
        public static DataSet GetSalesPlanTempletList(string planMode)
        {
            // A null or empty planMode lists every template, otherwise only templates of that
            // mode. DISTINCT returns one row per TempletName and PlanMode pair, because a template
            // is stored as several period rows.
            bool opMode = !string.IsNullOrEmpty(planMode);

            StringBuilder strSql = new StringBuilder();
            strSql.Length = 0;
            strSql.AppendLine("SELECT DISTINCT TempletName,PlanMode");
            strSql.AppendLine("FROM SalesPlanTemplet");
            if (opMode)
            {
                strSql.AppendLine("WHERE PlanMode =  @PlanMode");
            }

            global::Regent.DB.DataAccess da = new DataAccess();
            DataAccess.CommandStruct cs = new DataAccess.CommandStruct();
            cs.CommandType = CommandType.Text;

            // Without a filter cs.Parameters stays unset, matching SQL that then has no parameter.
            if (opMode)
            {
                IDataParameter[] ips = new IDataParameter[] { da.AddParameter("@PlanMode", DataAccess.DataType.TextType) };
                ips[0].Value = planMode;
                cs.Parameters = ips;
            }

            cs.CommandText = strSql.ToString();
            DataSet ds = da.ExecuteQueryDataSet(cs);

            return ds;
        }

        /// <summary>
        /// Finds sales plan templates by condition
        /// </summary>
        public static DataSet SalesPlanTempletFind(DataSet dsFindCondition)
        {
            StringBuilder strSql = new StringBuilder();
            List<IDataParameter> lstPs = new List<IDataParameter>();
            DataAccess da = new DataAccess();
            string whereString = "";

            // A null condition set lists all templates; among the condition IDs only templetname
            // and planmode have any effect here.
            if (dsFindCondition != null)
            {
                DataTable dtFindCondition = dsFindCondition.Tables[0];
                whereString = GetWhereStringForSalesPlanTemplet(dtFindCondition, ref lstPs, ref da);
            }

            strSql.AppendLine("SELECT  DISTINCT a.TempletName, a.PlanMode");
            strSql.AppendLine("FROM    SalesPlanTemplet a");
            strSql.AppendLine(whereString);

            global::Regent.DB.DataAccess.CommandStruct cs = new DataAccess.CommandStruct();

            cs.CommandText = strSql.ToString();
            cs.Parameters = lstPs.ToArray();
            cs.CommandType = CommandType.Text;

            return da.ExecuteQueryDataSet(cs);
        }

        /// <summary>
        /// Loads the rows of one sales plan template
        /// </summary>
        /// <param name="templetName">Template name</param>
        public static DataSet SelectSalesPlanTemplet(string templetName)
        {
            DataSet ds;
            StringBuilder strSql = new StringBuilder();
            strSql.Length = 0;
            // Returns every period row stored under the name, or an empty table when none match.
            strSql.AppendLine("SELECT * ");
            strSql.AppendLine("FROM SalesPlanTemplet");
            strSql.AppendLine("WHERE TempletName = @TempletName");

            global::Regent.DB.DataAccess da = new DataAccess();
            IDataParameter[] ips = new IDataParameter[] { da.AddParameter("@TempletName", DataAccess.DataType.TextType) };
            ips[0].Value = templetName;

            DataAccess.CommandStruct cs = new DataAccess.CommandStruct();
            cs.CommandType = CommandType.Text;
            cs.CommandText = strSql.ToString();
            cs.Parameters = ips;

            ds = da.ExecuteQueryDataSet(cs);
            return ds;
        }

        /// <summary>
        /// Deletes a sales plan template
        /// </summary>
        public static int DeleteSalesPlanTemplet(string templetName, string userNo)
        {
            DataAccess da = new DataAccess();
            StringBuilder strSql = new StringBuilder();
            bool isBTran = false;
            IDbTransaction tran = null;

            try
            {
                da.ManualConnection = true;
                da.Connection = da.NewConnection();
                da.Connection.Open();

                tran = da.Connection.BeginTransaction();
                isBTran = true;

                strSql.Length = 0;
                // Removes every row of the template; the returned count is the number of rows
                // deleted.
                strSql.AppendLine("DELETE FROM SalesPlanTemplet WHERE TempletName = @TempletName");
                IDataParameter[] ips = new IDataParameter[] { da.AddParameter("@TempletName", DataAccess.DataType.TextType) };
                ips[0].Value = templetName;

                DataAccess.CommandStruct cs;
                cs = new DataAccess.CommandStruct();
                cs.CommandText = strSql.ToString();
                cs.Parameters = ips;
                cs.CommandType = CommandType.Text;
                int result = da.NewCommand(cs, da.Connection, tran).ExecuteNonQuery();

                tran.Commit();

                return result;
            }
            catch (Exception ex)
            {
                if (isBTran) tran.Rollback();
                throw ex;
            }
            finally
            {
                da.Close();
                da.ManualConnection = false;
            }
        }

        /// <summary>
        /// Saves a sales plan template
        /// </summary>
        public static void SaveSalesPlanTemplet(DataSet ds, string templetName)
        {
            StringBuilder strSql = new StringBuilder();


            DataAccess da = new DataAccess();
            bool isBTran = false;
            IDbTransaction tran = null;

            try
            {
                da.ManualConnection = true;
                da.Connection = da.NewConnection();
                da.Open();

                // As in Save, rows marked deleted are dropped before the table is copied to the
                // server.
                ds.AcceptChanges();
                string tbSalesPlanTemper = da.DataTableToSqlTmpTable(string.Empty, ds.Tables["SalesPlanTemplet"]);

                strSql.Length = 0;
                // Delete followed by insert in one transactional batch replaces the stored
                // template wholesale. Only incoming rows whose TempletName equals the templetName
                // argument are inserted, so if the rows carry another name the old template is
                // deleted and nothing takes its place.
                strSql.AppendLine("DELETE FROM SalesPlanTemplet WHERE TempletName = @TempletName");
                strSql.AppendLine("INSERT INTO SalesPlanTemplet ( TempletName, PlanMode, Year, Month, Week, Day, BeginDate, EndDate )");
                strSql.AppendLine("                               ");
                strSql.AppendLine("SELECT TempletName, PlanMode, Year, Month, Week, Day, BeginDate, EndDate");
                strSql.AppendLine("FROM    " + tbSalesPlanTemper);
                strSql.AppendLine("WHERE TempletName = @TempletName");


                tran = da.Connection.BeginTransaction();
                isBTran = true;

                IDataParameter[] ips = new IDataParameter[] { da.AddParameter("@TempletName", DataAccess.DataType.TextType) };
                ips[0].Value = templetName;

                DataAccess.CommandStruct cs;
                cs = new DataAccess.CommandStruct();
                cs.CommandText = strSql.ToString();
                cs.Parameters = ips;
                cs.CommandType = CommandType.Text;
                da.NewCommand(cs, da.Connection, tran).ExecuteNonQuery();




                tran.Commit();
            }
            catch (Exception ex)
            {
                if (isBTran) tran.Rollback();
                throw ex;
            }
            finally
            {
                da.Close();
                da.ManualConnection = false;
            }
        }



        #region ---------------------Private methods-------------------------
        /// <summary>
        /// Builds the WHERE clause for sales plan queries
        /// </summary>
        private static string GetWhereString(DataTable dtFindCondition, ref List<IDataParameter> lstPs, ref DataAccess da)
        {
            StringBuilder retString = new StringBuilder();

            if (dtFindCondition != null)
            {
                // WHERE 1=1 lets every condition be appended as AND; a condition table with no
                // rows gives just this clause. IDs are matched case-insensitively through ToLower,
                // and unknown IDs are skipped.
                retString.AppendLine("WHERE 1=1");
                foreach (DataRow dr in dtFindCondition.Rows)
                {
                    string strConditionName = dr["ID"].ToString().ToLower();
                    object objConditionData = dr["DATA"];

                    switch (strConditionName)
                    {
                        // DATA must be a string or null here, because it is cast directly; an
                        // empty value adds no rights filter.
                        case "__userno":
                            string rightTableName = "RightCust";
                            if (!string.IsNullOrEmpty((string)objConditionData))
                            {
                                // When this check returns false, only plans whose customer has a
                                // RightCust row for the user remain; when it returns true, no
                                // clause is added.
                                if (!Generic.ExistsAllRightForCustomer(objConditionData.ToString(), false, out rightTableName))
                                {
                                    retString.AppendLine("    AND EXISTS(SELECT 0 FROM RightCust WHERE Customer_ID=a.Customer_ID AND UserNo=@UserNo)");

                                    IDataParameter ip = da.AddParameter("@UserNo", DataAccess.DataType.TextType);
                                    ip.Value = objConditionData.ToString();
                                    lstPs.Add(ip);
                                }
                            } break;

                        case "salesplanid":
                            // The value is wrapped in % for a contains match: DATA 12 becomes %12%
                            // and matches any plan number holding 12. Each ID should appear once
                            // in the condition table, since a repeat adds a second parameter with
                            // the same name.
                            retString.AppendLine("    AND a.SalesPlanID LIKE @SalesPlanID");
                            IDataParameter ip01 = da.AddParameter("@SalesPlanID", DataAccess.DataType.TextType);
                            ip01.Value = "%" + objConditionData.ToString() + "%";
                            lstPs.Add(ip01);
                            break;

                        case "templetname":
                            retString.AppendLine("    AND a.TempletName LIKE @TempletName");
                            IDataParameter ip02 = da.AddParameter("@TempletName", DataAccess.DataType.TextType);
                            ip02.Value = "%" + objConditionData.ToString() + "%";
                            lstPs.Add(ip02);
                            break;

                        case "planmode":
                            retString.AppendLine("    AND a.PlanMode = @PlanMode");
                            IDataParameter ip03 = da.AddParameter("@PlanMode", DataAccess.DataType.TextType);
                            ip03.Value = objConditionData.ToString();
                            lstPs.Add(ip03);
                            break;

                        case "plan_datebegin":
                            retString.AppendLine("    AND a.Plan_Date >= @Plan_DateBegin");
                            IDataParameter ip04 = da.AddParameter("@Plan_DateBegin", DataAccess.DataType.DateTimeType);
                            // Convert.ToDateTime throws FormatException when DATA's text is not a
                            // date, and an empty string counts as not a date.
                            ip04.Value = Convert.ToDateTime(objConditionData.ToString());
                            lstPs.Add(ip04);
                            break;

                        case "plan_dateend":
                            retString.AppendLine("    AND a.Plan_Date <= @Plan_DateEnd");
                            IDataParameter ip05 = da.AddParameter("@Plan_DateEnd", DataAccess.DataType.DateTimeType);
                            ip05.Value = Convert.ToDateTime(objConditionData.ToString());
                            lstPs.Add(ip05);
                            break;

                        case "customer_id":
                            // A % in the value switches to LIKE and the value is used as given, so
                            // C% matches IDs starting with C while C001 tests equality. This
                            // fragment has no line break but is padded with spaces, so the next
                            // condition still joins correctly.
                            retString.AppendFormat(" AND a.Customer_ID {0} @Customer_ID ", objConditionData.ToString().Contains("%") ? "LIKE" : "=");
                            IDataParameter ip06 = da.AddParameter("@Customer_ID", DataAccess.DataType.TextType);
                            ip06.Value = objConditionData;
                            lstPs.Add(ip06);
                            break;

                        case "customerabv":
                            // The abbreviation and name filters use EXISTS on Customer with a
                            // contains match, so they keep only plans whose customer row exists.
                            retString.AppendLine("    AND EXISTS (SELECT 1 FROM Customer WHERE Customer_ID = a.Customer_ID AND Abbrev LIKE @CustomerAvb)");
                            IDataParameter ip07 = da.AddParameter("@CustomerAvb", DataAccess.DataType.TextType);
                            ip07.Value = "%" + objConditionData.ToString() + "%";
                            lstPs.Add(ip07);
                            break;

                        case "customer_na":
                            retString.AppendLine("    AND EXISTS (SELECT 1 FROM Customer WHERE Customer_ID = a.Customer_ID AND Customer_Na LIKE @Customer_Na)");
                            IDataParameter ip08 = da.AddParameter("@Customer_Na", DataAccess.DataType.TextType);
                            ip08.Value = "%" + objConditionData.ToString() + "%";
                            lstPs.Add(ip08);
                            break;
                    }
                }
            }
            return retString.ToString();
        }

        /// <summary>
        /// Same pattern as GetWhereString, but only templetname, as a contains match, and planmode,
        /// as an exact match, are recognised against the SalesPlanTemplet alias a.
        /// </summary>
        private static string GetWhereStringForSalesPlanTemplet(DataTable dtFindCondition, ref List<IDataParameter> lstPs, ref DataAccess da)
        {
            StringBuilder retString = new StringBuilder();

            if (dtFindCondition != null)
            {
                retString.AppendLine("WHERE 1=1");
                foreach (DataRow dr in dtFindCondition.Rows)
                {
                    string strConditionName = dr["ID"].ToString().ToLower();
                    object objConditionData = dr["DATA"];

                    switch (strConditionName)
                    {
                        case "templetname":
                            retString.AppendLine("    AND a.TempletName LIKE @TempletName");
                            IDataParameter ip02 = da.AddParameter("@TempletName", DataAccess.DataType.TextType);
                            ip02.Value = "%" + objConditionData.ToString() + "%";
                            lstPs.Add(ip02);
                            break;

                        case "planmode":
                            retString.AppendLine("    AND a.PlanMode = @PlanMode");
                            IDataParameter ip03 = da.AddParameter("@PlanMode", DataAccess.DataType.TextType);
                            ip03.Value = objConditionData.ToString();
                            lstPs.Add(ip03);
                            break;
                    }
                }
            }
            return retString.ToString();
        }

        #endregion

    }
}
