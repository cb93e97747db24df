/*
 * Stores, searches and applies shopping-ticket rules in a SQL database through the Enterprise
 * Library Database API. A rule is a TicketRule header plus child rows in TicketRuleCustomer, Year,
 * Month, Day, Week, Time, Goods and a per-type table TicketRuleType{n}; SelectByID reads them as
 * nine named tables, Save rewrites them from the same table names, and DeleteByID removes them in
 * one batch. Searches go through GetFindSQL, which fills a temp table with the matching rule keys
 * on the caller's open connection and returns a SELECT over it, used for a full list, a page or a
 * count. GetTicketRuleList narrows posted, uncancelled rules to those valid for a member grade at
 * a given moment, and CreateTicket spends members' integral on tickets under chosen rules inside
 * one transaction. CheckCustomer and GetGoodsWhereString turn a rule's grouped field/value rows
 * into an OR-of-ANDs SQL condition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// Holds no fields, so calls share no in-memory state; each public method except the
    /// transaction-bound GetReDimID gets its own Database from DatabaseService.NewDatabase, and
    /// temp tables made along the way exist only on the connection that created them.
    /// </summary>
    public class TicketRule
    {

        /// <summary>
        /// 购物券规则查询
        /// 
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // Page index 0 is the unpaged case in FindByPageIndex, so the whole filtered set comes
            // back in one table named TicketRule, with the same columns as a paged result.
            return FindByPageIndex(dsFindCondition, 0, 0);
        }

        /// <summary>
        /// 购物券规则分页查询
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // strSql is used only on the paged path, to wrap the query GetFindSQL returns.
            StringBuilder strSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = null;
            string sql = "";
            DataSet getTicketRule = null;

            // The connection is opened before GetFindSQL because that method runs its SELECT INTO
            // on it; the temp table it fills exists only for that connection.
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // Pages are 1-based: pageIndex 0 takes GetFindSQL's plain query, any other value
                // takes its numbered query and keeps one slice. With pageIndex 3 and pageSize 20
                // the bounds are 40 and 60, so the outer WHERE keeps RowNumber 41 through 60 in
                // TicketRuleID order.
                if (pageIndex == 0)
                {
                    sql = GetFindSQL(dsFindCondition, db, conn, ref dbCommand, false);
                }
                else
                {
                    strSql.Length = 0;
                    strSql.AppendLine("SELECT *");
                    strSql.AppendLine("FROM (");
                    strSql.AppendLine("      " + GetFindSQL(dsFindCondition, db, conn, ref dbCommand, true));
                    strSql.AppendLine("     ) A");
                    // The lower bound is exclusive and the upper inclusive, so consecutive pages
                    // neither overlap nor skip a row.
                    strSql.AppendLine("WHERE RowNumber > @PageBegin AND RowNumber <= @PageEnd");
                    sql = strSql.ToString();
                }
                // GetFindSQL replaced dbCommand through its ref parameter with a new command; the
                // text set here is the final query, which on the paged path includes the outer
                // page wrapper.
                dbCommand.CommandText = sql;
                // This command carries no filter parameters: those were bound to the SELECT INTO
                // command that GetFindSQL already executed, so the final query reads only the temp
                // table and at most the page bounds.
                db.AddInParameter(dbCommand, "PageBegin", DbType.Int32, pageSize * (pageIndex - 1));
                db.AddInParameter(dbCommand, "PageEnd", DbType.Int32, pageSize * pageIndex);

                getTicketRule = db.ExecuteDataSet(dbCommand);
                // Renamed so callers can reach the result as Tables["TicketRule"].
                getTicketRule.Tables[0].TableName = "TicketRule";
            }

            // RowNumber exists only on the paged path; removing it after the connection closes
            // gives paged and unpaged results the same columns.
            if (getTicketRule.Tables[0].Columns.Contains("RowNumber"))
                getTicketRule.Tables[0].Columns.Remove("RowNumber");
            return getTicketRule;
        }

        /// <summary>
        /// 购物券规则查询(计算行数)
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            // Shares GetFindSQL with FindByPageIndex, so the count always reflects the same
            // filters as the rows a Find would return.
            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = null;

            int totalCount = 0;

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // The unpaged query is wrapped as derived table A and counted; e.g. 45 matching
                // rules give 45, which a pager at pageSize 20 shows as 3 pages.
                string sql = "SELECT COUNT(1) FROM (" + GetFindSQL(dsFindCondition, db, conn, ref dbCommand, false) + ") A ";
                dbCommand.CommandText = sql;
                // The command GetFindSQL hands back has no connection; it must run on conn, the
                // connection on which the temp table was just filled.
                dbCommand.Connection = conn;
                // Convert.ToInt32 unboxes whatever integer type the provider returns for COUNT(1).
                totalCount = Convert.ToInt32(dbCommand.ExecuteScalar());
            }

            return totalCount;
        }

        /// <summary>
        /// 根据查询条件生成查询语句
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="comm"></param>
        /// <param name="isPage"></param>
        /// <returns></returns>
        private static string GetFindSQL(DataSet dsFindCondition, Database db, DbConnection conn, ref DbCommand comm, bool isPage = false)
        {
            // Works in two stages. First it builds and executes a SELECT INTO that copies
            // TicketRuleID, TicketRule_Date and Posted of every matching rule into a fresh temp
            // table on conn. Then it returns a SELECT over that temp table and replaces comm with
            // a new command holding the same text. Callers must use the new comm and run it on the
            // same conn, since the earlier command's text and parameters belong to the first stage
            // only.
            StringBuilder strSql = new StringBuilder();
            string tempTable = DatabaseService.NewTempTableName();

            strSql.Clear();
            // Only three columns reach the temp table, so Find results carry just TicketRuleID,
            // TicketRule_Date and Posted; the four joins onto [Right] are there so the user-name
            // filters below can refer to aliases rp, rm and rc.
            strSql.AppendLine("SELECT  a.TicketRuleID, a.TicketRule_Date, a.Posted");
            strSql.AppendLine("INTO " + tempTable);
            strSql.AppendLine("FROM    TicketRule a ");
            strSql.AppendLine("        LEFT JOIN [Right] ro ON ro.UserNo = a.Operator");
            strSql.AppendLine("        LEFT JOIN [Right] rp ON rp.UserNo = a.PostUser");
            strSql.AppendLine("        LEFT JOIN [Right] rm ON rm.UserNo = a.ModifyOperator");
            strSql.AppendLine("        LEFT JOIN [Right] rc ON rc.UserNo = a.CancelUser");
            // WHERE 1=1 lets every filter append " AND ..." without tracking whether it is the
            // first condition.
            strSql.AppendLine("WHERE 1=1");
            // The command exists before the loop so each case can attach its parameter as it
            // appends its condition; the command text is overwritten with the finished SQL after
            // the loop.
            comm = db.GetSqlStringCommand(strSql.ToString());

            // A null condition set adds no filters, so every rule is copied into the temp table.
            if (dsFindCondition != null)
            {
                // Each condition row needs ID and DATA columns; CompareType is optional and
                // defaults to 0 when the column is absent.
                foreach (DataRow dr in dsFindCondition.Tables[0].Rows)
                {
                    // IDs are lowercased, so "TicketRuleID" and "ticketruleid" reach the same
                    // case; IDs the switch does not list, and "__userno", add no condition.
                    string id = dr["ID"].ToString().ToLower();
                    object data = dr["DATA"];
                    int compareType = 0;
                    if (dsFindCondition.Tables[0].Columns.Contains("CompareType"))
                    {
                        compareType = ConvertService.ConvertToInt(dr["CompareType"]);
                    }
                    string value = ConvertService.ConvertToString(data);
                    string compare = "LIKE";
                    // CompareType 1 means exact match; any other value means "contains". With
                    // CompareType 0 and DATA "T001", the text filters bind "%T001%" under LIKE.
                    // Only the string-column cases use compare and value; the boolean, integer and
                    // date cases bind DATA with fixed operators, so CompareType has no effect on
                    // them.
                    if (compareType == 1)
                    {
                        compare = "=";
                    }
                    else
                    {
                        value = "%" + value + "%";
                    }

                    switch (id)
                    {
                        case "__userno":
                            break;
                        case "posted":
                            strSql.AppendLine(" AND a.Posted = @Posted");
                            // DATA goes through ConvertToBool rather than the LIKE handling, so
                            // Posted always matches with "=".
                            db.AddInParameter(comm, "Posted", DbType.Boolean, ConvertService.ConvertToBool(data));
                            break;
                        case "ticketruleid":
                            strSql.AppendFormat(" AND a.TicketRuleID {0} @TicketRuleID \n", compare);
                            db.AddInParameter(comm, "TicketRuleID", DbType.AnsiString, value);
                            break;
                        case "manual_id":
                            strSql.AppendFormat(" AND a.Manual_ID {0} @Manual_ID \n", compare);
                            db.AddInParameter(comm, "Manual_ID", DbType.AnsiString, value);
                            break;
                        case "ticketruletypeid":
                            strSql.AppendLine(" AND a.TicketRuleTypeID = @TicketRuleTypeID");
                            // TicketRuleTypeID and Cancel pass DATA to an Int32 parameter without
                            // conversion and always match with "=".
                            db.AddInParameter(comm, "TicketRuleTypeID", DbType.Int32, data);
                            break;
                        case "description":
                            strSql.AppendFormat(" AND a.Description {0} @Description \n", compare);
                            db.AddInParameter(comm, "Description", DbType.AnsiString, value);
                            break;
                        case "remark":
                            strSql.AppendFormat(" AND a.Remark {0} @Remark \n", compare);
                            db.AddInParameter(comm, "Remark", DbType.AnsiString, value);
                            break;
                        case "cancel":
                            strSql.AppendLine(" AND a.Cancel = @Cancel");
                            db.AddInParameter(comm, "Cancel", DbType.Int32, data);
                            break;
                        // The begin/end pairs bound a date column inclusively;
                        // ConvertToDateTime(...).Date drops the time, so a begin value of some day
                        // at 15:00 still starts from midnight of that day.
                        case "billdatebegin":
                            strSql.AppendLine(" AND a.TicketRule_Date >= @BillDateBegin");
                            db.AddInParameter(comm, "BillDateBegin", DbType.Date, ConvertService.ConvertToDateTime(data).Date);
                            break;
                        case "billdateend":
                            strSql.AppendLine(" AND a.TicketRule_Date <= @BillDateEnd");
                            db.AddInParameter(comm, "BillDateEnd", DbType.Date, ConvertService.ConvertToDateTime(data).Date);
                            break;
                        case "takeeffectdatebegin":
                            strSql.AppendLine(" AND a.TakeEffectDate >= @TakeEffectDateBegin");
                            db.AddInParameter(comm, "TakeEffectDateBegin", DbType.Date, ConvertService.ConvertToDateTime(data).Date);
                            break;
                        case "takeeffectdateend":
                            strSql.AppendLine(" AND a.TakeEffectDate <= @TakeEffectDateEND");
                            db.AddInParameter(comm, "TakeEffectDateEND", DbType.Date, ConvertService.ConvertToDateTime(data).Date);
                            break;
                        case "lapsedatebegin":
                            strSql.AppendLine(" AND a.LapseDate >= @LapseDateBegin");
                            db.AddInParameter(comm, "LapseDateBegin", DbType.Date, ConvertService.ConvertToDateTime(data).Date);
                            break;
                        case "lapsedateend":
                            strSql.AppendLine(" AND a.LapseDate <= @LapseDateEND");
                            db.AddInParameter(comm, "LapseDateEND", DbType.Date, ConvertService.ConvertToDateTime(data).Date);
                            break;
                        case "modifydatebegin":
                            strSql.AppendLine(" AND a.ModifyDate >= @ModifyDateBegin");
                            db.AddInParameter(comm, "ModifyDateBegin", DbType.Date, ConvertService.ConvertToDateTime(data).Date);
                            break;
                        case "modifydateend":
                            strSql.AppendLine(" AND a.ModifyDate <= @ModifyDateEnd");
                            db.AddInParameter(comm, "ModifyDateEnd", DbType.Date, ConvertService.ConvertToDateTime(data).Date);
                            break;
                        case "inputdatebegin":
                            strSql.AppendLine(" AND a.Input_Date >= @InputDateBegin");
                            db.AddInParameter(comm, "InputDateBegin", DbType.Date, ConvertService.ConvertToDateTime(data).Date);
                            break;
                        case "inputdateend":
                            strSql.AppendLine(" AND a.Input_Date <= @InputDateEnd");
                            // Input_Date (set by Save) and PostedDate (set by Post) are stored
                            // with GETDATE() and so carry a time of day; these two end filters
                            // bind a DateTime produced by Commons.AppendDateMaxMillisecond instead
                            // of a truncated Date.
                            db.AddInParameter(comm, "InputDateEnd", DbType.DateTime, Commons.AppendDateMaxMillisecond(data));
                            break;
                        case "posteddatebegin":
                            strSql.AppendLine(" AND a.PostedDate >= @PostedDateBegin");
                            db.AddInParameter(comm, "PostedDateBegin", DbType.Date, ConvertService.ConvertToDateTime(data).Date);
                            break;
                        case "posteddateend":
                            strSql.AppendLine(" AND a.PostedDate <= @PostedDateEnd");
                            db.AddInParameter(comm, "PostedDateEnd", DbType.DateTime, Commons.AppendDateMaxMillisecond(data));
                            break;
                        case "canceldatebegin":
                            strSql.AppendLine(" AND a.CancelDate >= @CancelDateBegin");
                            db.AddInParameter(comm, "CancelDateBegin", DbType.Date, ConvertService.ConvertToDateTime(data).Date);
                            break;
                        case "canceldateend":
                            strSql.AppendLine(" AND a.CancelDate <= @CancelDateEnd");
                            db.AddInParameter(comm, "CancelDateEnd", DbType.Date, ConvertService.ConvertToDateTime(data).Date);
                            break;
                        case "postuser":
                            strSql.AppendFormat(" AND a.PostUser {0} @PostUser \n", compare);
                            db.AddInParameter(comm, "PostUser", DbType.AnsiString, value);
                            break;
                        case "postusername":
                            // The name filters match the joined [Right].UserName, so a user can be
                            // found by display name; postuser, modifyoperator and canceluser
                            // instead match the stored user number on TicketRule.
                            strSql.AppendFormat(" AND rp.UserName {0} @PostUserName \n", compare);
                            db.AddInParameter(comm, "PostUserName", DbType.AnsiString, value);
                            break;
                        case "modifyoperator":
                            strSql.AppendFormat(" AND a.ModifyOperator {0} @ModifyOperator \n", compare);
                            db.AddInParameter(comm, "ModifyOperator", DbType.AnsiString, value);
                            break;
                        case "modifyoperatorname":
                            strSql.AppendFormat(" AND rm.UserName {0} @ModifyOperatorName \n", compare);
                            db.AddInParameter(comm, "ModifyOperatorName", DbType.AnsiString, value);
                            break;
                        case "canceluser":
                            strSql.AppendFormat(" AND a.CancelUser {0} @CancelUser \n", compare);
                            db.AddInParameter(comm, "CancelUser", DbType.AnsiString, value);
                            break;
                        case "cancelusername":
                            strSql.AppendFormat(" AND rc.UserName {0} @CancelUserName \n", compare);
                            db.AddInParameter(comm, "CancelUserName", DbType.AnsiString, value);
                            break;
                    }
                }
            }

            // The parameters were attached case by case while the text grew, so they correspond to
            // the placeholders in the finished WHERE clause set here.
            comm.CommandText = strSql.ToString();
            comm.Connection = conn;
            // Executing the SELECT INTO creates and fills the temp table on conn; this stage
            // returns nothing to the caller.
            comm.ExecuteNonQuery();

            strSql.Clear();
            // The second stage reads every column of the temp table, aliased a so the ROW_NUMBER
            // ordering on a.TicketRuleID resolves.
            strSql.AppendLine("SELECT * ");
            // Only the paged query numbers rows, ordered by TicketRuleID, which gives
            // FindByPageIndex a stable key to slice pages on.
            if (isPage)
                strSql.AppendLine("       , ROW_NUMBER() OVER (ORDER BY a.TicketRuleID) AS RowNumber");
            strSql.AppendFormat("FROM {0} a ", tempTable);
            // comm is replaced through ref by a new command whose text equals the returned string;
            // it has no parameters and no connection, which the caller supplies.
            comm = db.GetSqlStringCommand(strSql.ToString());
            return strSql.ToString();
        }

        /// <summary>
        /// 根据编号取得单个购物券规则及其详细资料
        /// </summary>
        /// <param name="ticketRuleID"></param>
        /// <param name="ticketRuleTypeID"></param>
        /// <returns></returns>
        public static DataSet SelectByID(string ticketRuleID, int ticketRuleTypeID)
        {
            // One batch returns nine result sets in the order written, and the TableName
            // assignments below depend on that order, so moving or adding a SELECT needs the
            // matching index change. The header joins [Right] five times to add a display name for
            // each stored user number. {0} is filled with ticketRuleTypeID, so type 2 reads
            // TicketRuleType2.
            string sql = @"SELECT a.*,ro.UserName AS OperatorName, rp.UserName AS PostUserName,
                                rm.UserName AS ModifyOperatorName, rc.UserName AS CancelUserName, mr.UserName AS Modi_OperatorName
                            FROM TicketRule a
                                 LEFT JOIN [Right] ro ON ro.UserNo = a.Operator
                                 LEFT JOIN [Right] rp ON rp.UserNo = a.PostUser
                                 LEFT JOIN [Right] rm ON rm.UserNo = a.ModifyOperator
                                 LEFT JOIN [Right] rc ON rc.UserNo = a.CancelUser
                                 LEFT JOIN [Right] mr ON mr.UserNo = a.Modi_Operator 
                            WHERE TicketRuleID = @TicketRuleID
                            SELECT * FROM TicketRuleCustomer WHERE TicketRuleID = @TicketRuleID
                            SELECT * FROM TicketRuleYear	  WHERE TicketRuleID = @TicketRuleID
                            SELECT * FROM TicketRuleMonth	  WHERE TicketRuleID = @TicketRuleID
                            SELECT * FROM TicketRuleDay      WHERE TicketRuleID = @TicketRuleID
                            SELECT * FROM TicketRuleWeek	  WHERE TicketRuleID = @TicketRuleID
                            SELECT * FROM TicketRuleTime	  WHERE TicketRuleID = @TicketRuleID
                            SELECT * FROM TicketRuleType{0}	  WHERE TicketRuleID = @TicketRuleID
                            SELECT * FROM TicketRuleGoods WHERE TicketRuleID = @TicketRuleID
                        ";
            // ticketRuleTypeID is an int, so only its decimal digits (and a possible minus sign)
            // enter the table name.
            string sqlParam = string.Format(sql, ticketRuleTypeID);

            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(sqlParam);

            // One parameter serves all nine SELECTs in the batch.
            db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);

            // For an ID with no rule, each of the nine tables still comes back, only with no rows.
            DataSet getTicketRule = db.ExecuteDataSet(dbCommand);
            getTicketRule.Tables[0].TableName = "TicketRule";
            getTicketRule.Tables[1].TableName = "TicketRuleCustomer";
            getTicketRule.Tables[2].TableName = "TicketRuleYear";
            getTicketRule.Tables[3].TableName = "TicketRuleMonth";
            getTicketRule.Tables[4].TableName = "TicketRuleDay";
            getTicketRule.Tables[5].TableName = "TicketRuleWeek";
            getTicketRule.Tables[6].TableName = "TicketRuleTime";
            // The type table's name carries the type number, the same key Save uses when it looks
            // up ds.Tables["TicketRuleType" + typeId].
            getTicketRule.Tables[7].TableName = "TicketRuleType" + ticketRuleTypeID.ToString();
            getTicketRule.Tables[8].TableName = "TicketRuleGoods";

            return getTicketRule;
        }

        /// <summary>
        /// 按编号删除购物券规则
        /// </summary>
        /// <param name="ticketRuleID"></param>
        /// <param name="userNo"></param>
        /// <param name="ticketRuleTypeID"></param>
        /// <returns></returns>
        public static int DeleteByID(string ticketRuleID, string userNo, int ticketRuleTypeID)
        {
            Database db = DatabaseService.NewDatabase();
            // The nine DELETEs run as one batch on one command inside an explicit transaction, so
            // either every table loses the rule's rows or, on error, the rollback leaves all of
            // them unchanged.
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                DbTransaction trans = conn.BeginTransaction();
                try
                {
                    // {0} picks the type-specific table, so ticketRuleTypeID must be the rule's
                    // real type for its TicketRuleType{n} rows to be removed.
                    string sqlString = string.Format(@"DELETE FROM TicketRuleCustomer WHERE TicketRuleID = @TicketRuleID
                                   DELETE FROM TicketRuleYear	WHERE TicketRuleID = @TicketRuleID
                                   DELETE FROM TicketRuleMonth WHERE TicketRuleID = @TicketRuleID
                                   DELETE FROM TicketRuleDay WHERE TicketRuleID = @TicketRuleID
                                   DELETE FROM TicketRuleWeek WHERE TicketRuleID = @TicketRuleID
                                   DELETE FROM TicketRuleTime WHERE TicketRuleID = @TicketRuleID
                                   DELETE FROM TicketRule WHERE TicketRuleID = @TicketRuleID
                                   DELETE FROM TicketRuleGoods WHERE TicketRuleID = @TicketRuleID
                                   DELETE FROM TicketRuleType{0} WHERE TicketRuleID = @TicketRuleID
                                   ", ticketRuleTypeID);

                    DbCommand cmd = db.GetSqlStringCommand(sqlString);
                    db.AddInParameter(cmd, "TicketRuleID", DbType.AnsiString, ticketRuleID);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    // The returned number is the affected-row count the provider reports for the
                    // whole batch.
                    int iResult = cmd.ExecuteNonQuery();
                    trans.Commit();
                    return iResult;
                }
                catch (Exception ex)
                {
                    // Rollback runs before the rethrow; the using block then closes the
                    // connection.
                    trans.Rollback();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 购物券规则新建或修改
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="isModify"></param>
        /// <param name="ticketRuleID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static string Save(DataSet ds, bool isModify, string ticketRuleID, string userNo)
        {
            // ds must hold tables named TicketRule, TicketRuleCustomer, TicketRuleYear,
            // TicketRuleMonth, TicketRuleDay, TicketRuleWeek, TicketRuleTime, TicketRuleGoods and
            // TicketRuleType{n}, the names SelectByID produces. The type number n is read from the
            // first TicketRule row and selects both the type table and, on insert, the ID prefix.
            DataTable tableTicketRule = ds.Tables["TicketRule"];
            int ticketRuleTypeID = ConvertService.ConvertToInt(tableTicketRule.Rows[0]["TicketRuleTypeID"]);

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // Every incoming table is copied to a server temp table on conn before the
                // transaction starts; the statements below read these by name with INSERT ...
                // SELECT, so rows move set-wise on the server rather than one by one from C#.
                string tableTicketRuleTmp = DatabaseService.DataTableToSqlTmpTable(db, conn, tableTicketRule);
                string tableTicketRuleCustomerTmp = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["TicketRuleCustomer"]);
                string tableTicketRuleYearTmp = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["TicketRuleYear"]);
                string tableTicketRuleMonthTmp = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["TicketRuleMonth"]);
                string tableTicketRuleDayTmp = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["TicketRuleDay"]);
                string tableTicketRuleWeekTmp = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["TicketRuleWeek"]);
                string tableTicketRuleTimeTmp = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["TicketRuleTime"]);
                string tableTicketRuleTypeTmp = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["TicketRuleType" + ticketRuleTypeID.ToString()]);
                string tableTicketRuleGoodsTmp = DatabaseService.DataTableToSqlTmpTable(db, conn, ds.Tables["TicketRuleGoods"]);

                DbTransaction trans = conn.BeginTransaction();
                try
                {
                    string sql;
                    DbCommand dbCommand;
                    // Modify path: the header is updated from its temp copy joined on
                    // TicketRuleID, so the TicketRule row in ds must carry the same ID as
                    // ticketRuleID or nothing is updated. Every child row, the type table
                    // included, is then deleted so the inserts below can rebuild them from ds.
                    if (isModify)
                    {
                        // ModifyDate becomes today at midnight: CONVERT style 120 renders
                        // "yyyy-mm-dd hh:mi:ss", VARCHAR(10) keeps the date part and the CAST
                        // turns it back into DATETIME. Modi_OperatorTime keeps the full GETDATE(),
                        // and a NULL PriceType is stored as 0.
                        sql = string.Format(@"UPDATE a SET Manual_ID = b.Manual_ID
                                                            ,TicketRule_Date = b.TicketRule_Date,[Description] = b.[Description]
                                                            ,TakeEffectDate = b.TakeEffectDate,LapseDate = b.LapseDate
                                                            ,ModifyOperator = @UserNo, Remark = b.Remark
                                                            ,ModifyDate = CAST(CONVERT(VARCHAR(10), GETDATE(), 120) AS DATETIME)
                                                            ,DateType=b.DateType,PriceType=ISNULL(b.PriceType,0)
                                                            ,a.UpperLimit = b.UpperLimit
                                                            ,a.LowerLimit = b.LowerLimit
                                                            ,Modi_Operator = @UserNo, Modi_OperatorTime = GETDATE()
                                                  FROM TicketRule a
                                                        INNER JOIN [{0}] b ON a.TicketRuleID = b.TicketRuleID
                                                  WHERE a.TicketRuleID = @TicketRuleID
                                                  DELETE FROM TicketRuleCustomer WHERE TicketRuleID = @TicketRuleID
                                                  DELETE FROM TicketRuleYear	WHERE TicketRuleID = @TicketRuleID
                                                  DELETE FROM TicketRuleMonth WHERE TicketRuleID = @TicketRuleID
                                                  DELETE FROM TicketRuleDay WHERE TicketRuleID = @TicketRuleID
                                                  DELETE FROM TicketRuleWeek WHERE TicketRuleID = @TicketRuleID
                                                  DELETE FROM TicketRuleTime WHERE TicketRuleID = @TicketRuleID
                                                  DELETE FROM TicketRuleType{1} WHERE TicketRuleID = @TicketRuleID
                                                  DELETE FROM TicketRuleGoods  WHERE TicketRuleID = @TicketRuleID
                                        ", tableTicketRuleTmp, ticketRuleTypeID);
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
                        db.AddInParameter(dbCommand, "UserNo", DbType.AnsiString, userNo);
                        dbCommand.Connection = conn;
                        dbCommand.Transaction = trans;
                        dbCommand.ExecuteNonQuery();
                    }
                    else
                    {
                        // Insert path: header columns come from the temp copy, but TicketRuleID,
                        // Operator and Input_Date come from @TicketRuleID, @UserNo and GETDATE(),
                        // so any ID or operator in ds is ignored.
                        sql = string.Format(@"INSERT INTO TicketRule(TicketRuleID,Manual_ID,TicketRuleTypeID
                                            ,TicketRule_Date,[Description],Remark,Operator
                                            ,Input_Date,TakeEffectDate, LapseDate,DateType,PriceType
                                            ,UpperLimit,LowerLimit)
                                       SELECT @TicketRuleID,Manual_ID,TicketRuleTypeID
                                            ,TicketRule_Date,[Description],Remark,@UserNo
                                            ,GETDATE(),TakeEffectDate, LapseDate
                                            ,DateType,ISNULL(PriceType,0)
                                            ,UpperLimit,LowerLimit
                                       FROM [{0}]
                                       ", tableTicketRuleTmp);

                        // The new ID uses prefix "T" for type 1 and "D" for any other type; it is
                        // generated after the SQL text is built, bound as @TicketRuleID and
                        // replaces ticketRuleID, which is what Save returns.
                        ticketRuleID = Generic.GetNewBillNo((ticketRuleTypeID == 1) ? "T" : "D"
                                        , "TicketRule", "TicketRuleID", "");
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
                        db.AddInParameter(dbCommand, "UserNo", DbType.AnsiString, userNo);
                        dbCommand.Connection = conn;
                        dbCommand.Transaction = trans;
                        dbCommand.ExecuteNonQuery();
                    }

                    //规则发生对象(客户资料)
                    sql = string.Format(@"INSERT INTO TicketRuleCustomer(TicketRuleID,GroupID,FieldName,Value)
                                                     SELECT @TicketRuleID,GroupID,FieldName,Value FROM [{0}]
                                                    ", tableTicketRuleCustomerTmp);
                    // Each child insert reads its matching temp table and stamps every row with
                    // @TicketRuleID, so child rows follow the header ID whether it was passed in
                    // or just generated. An empty child table inserts nothing, which leaves that
                    // restriction off the rule; GetTicketRuleList, for example, treats a rule with
                    // no week or time rows as unrestricted on that axis.
                    dbCommand = db.GetSqlStringCommand(sql);
                    db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = trans;
                    dbCommand.ExecuteNonQuery();

                    //年
                    sql = string.Format(@"INSERT INTO TicketRuleYear(TicketRuleID,[Year])
                                                     SELECT @TicketRuleID,[Year] FROM [{0}]
                                                    ", tableTicketRuleYearTmp);
                    dbCommand = db.GetSqlStringCommand(sql);
                    db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = trans;
                    dbCommand.ExecuteNonQuery();

                    //月
                    sql = string.Format(@"INSERT INTO TicketRuleMonth(TicketRuleID,[Month])
                                                     SELECT @TicketRuleID,[Month] FROM [{0}]
                                                    ", tableTicketRuleMonthTmp);
                    dbCommand = db.GetSqlStringCommand(sql);
                    db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = trans;
                    dbCommand.ExecuteNonQuery();

                    //日
                    sql = string.Format(@"INSERT INTO TicketRuleDay(TicketRuleID,[Day])
                                                     SELECT @TicketRuleID,[Day] FROM [{0}]
                                                    ", tableTicketRuleDayTmp);
                    dbCommand = db.GetSqlStringCommand(sql);
                    db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = trans;
                    dbCommand.ExecuteNonQuery();

                    //周
                    sql = string.Format(@"INSERT INTO TicketRuleWeek(TicketRuleID,[Week])
                                                     SELECT @TicketRuleID,[Week] FROM [{0}]
                                                    ", tableTicketRuleWeekTmp);
                    dbCommand = db.GetSqlStringCommand(sql);
                    db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = trans;
                    dbCommand.ExecuteNonQuery();

                    //时段
                    sql = string.Format(@"INSERT INTO TicketRuleTime(TicketRuleID,StartTime,EndTime)
                                                     SELECT @TicketRuleID,StartTime,EndTime FROM [{0}]
                                                    ", tableTicketRuleTimeTmp);
                    dbCommand = db.GetSqlStringCommand(sql);
                    db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = trans;
                    dbCommand.ExecuteNonQuery();

                    // Only types 1 and 2 get a type-table insert: type 1 stores VipGrade, Integral
                    // and Amount, type 2 stores VipGrade with discount bounds, Discount and
                    // Integral. For any other type the modify path clears TicketRuleType{n} and
                    // nothing refills it.
                    if (ticketRuleTypeID == 1)
                    {
                        //积分规则
                        sql = string.Format(@"INSERT INTO TicketRuleType1(TicketRuleID,VipGrade,Integral,Amount,TakeEffectDate,LapseDate)
                                                     SELECT @TicketRuleID,VipGrade,Integral,Amount,TakeEffectDate,LapseDate FROM [{0}]
                                                    ", tableTicketRuleTypeTmp);
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
                        dbCommand.Connection = conn;
                        dbCommand.Transaction = trans;
                        dbCommand.ExecuteNonQuery();
                    }
                    else if (ticketRuleTypeID == 2)
                    {
                        //折扣券规则
                        sql = string.Format(@"INSERT INTO TicketRuleType2(TicketRuleID,VipGrade,DiscountUpLimit,DiscountDownLimit,Discount,Integral,TakeEffectDate,LapseDate)
                                                     SELECT @TicketRuleID,VipGrade,DiscountUpLimit,DiscountDownLimit,Discount,Integral,TakeEffectDate,LapseDate FROM [{0}]
                                                    ", tableTicketRuleTypeTmp);
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
                        dbCommand.Connection = conn;
                        dbCommand.Transaction = trans;
                        dbCommand.ExecuteNonQuery();
                    }

                    //商品条件
                    sql = string.Format(@"INSERT INTO TicketRuleGoods(TicketRuleID,[GroupID],[FieldName],[Value])
                                                     SELECT @TicketRuleID,[GroupID],[FieldName],[Value] FROM [{0}]
                                                    ", tableTicketRuleGoodsTmp);
                    dbCommand = db.GetSqlStringCommand(sql);
                    db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
                    dbCommand.Connection = conn;
                    dbCommand.Transaction = trans;
                    dbCommand.ExecuteNonQuery();

                    // Commit covers the header write and every child delete and insert; the temp
                    // tables were filled before the transaction and are not part of it.
                    trans.Commit();
                    return ticketRuleID;
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// 购物券规则状态更新为己过账
        /// </summary>
        /// <param name="ticketRuleID"></param>
        /// <param name="userNo"></param>
        public static int Post(string ticketRuleID, string userNo)
        {
            // Sets the posted flag, the posting user and a full timestamp, and returns the number
            // of rows updated, so 0 means no rule has that ID. The current Posted or Cancel state
            // is not checked, so posting again overwrites PostUser and PostedDate.
            string sql = @"UPDATE TicketRule SET Posted=1, PostUser = @UserNo, PostedDate = GETDATE()
                           WHERE TicketRuleID=@TicketRuleID
                        ";
            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(sql);

            db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
            db.AddInParameter(dbCommand, "UserNo", DbType.AnsiString, userNo);

            return db.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// 购物券规则状态更新为己作废
        /// </summary>
        /// <param name="ticketRuleID"></param>
        /// <param name="userNo"></param>
        public static int Cancel(string ticketRuleID, string userNo)
        {
            // Marks the rule void with the user and today's date at midnight, using the same
            // CONVERT 120 / VARCHAR(10) truncation as ModifyDate in Save. GetTicketRuleList picks
            // only rules with Cancel=0, so a cancelled rule no longer yields candidates.
            string sql = @"UPDATE TicketRule SET Cancel = 1, CancelUser = @UserNo, CancelDate = CAST(CONVERT(VARCHAR(10), GETDATE(), 120) AS DATETIME)
                           WHERE TicketRuleID=@TicketRuleID
                        ";
            Database db = DatabaseService.NewDatabase();
            DbCommand dbCommand = db.GetSqlStringCommand(sql);

            db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
            db.AddInParameter(dbCommand, "UserNo", DbType.AnsiString, userNo);

            return db.ExecuteNonQuery(dbCommand);
        }

        /// <summary>
        /// 找出符合条件的购物券规则
        /// </summary>
        public static DataSet GetTicketRuleList(DataSet dsCustomerVip, string vip, string customerID, DateTime date,
                                                int ticketRuleTypeID)
        {
            // The date part of the argument is combined with the current clock time: a date passed
            // at midnight and called at 14:35:10 becomes that day at 14:35:10. Only the
            // TicketRuleTime filter uses the time of day; the validity, year, month, day and week
            // checks use the date part.
            DateTime now = DateTime.Now;
            date = date.Date
                .AddHours(now.Hour)
                .AddMinutes(now.Minute)
                .AddSeconds(now.Second);

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // Stage one collects the grades to match: tempVipGradeTable receives VipGrade
                // values from CustomerVip, either for the single vip or for every Vip listed in
                // dsCustomerVip's first table.
                string tempVipGradeTable = DatabaseService.NewTempTableName();
                // A null dsCustomerVip means a single-member lookup by vip.
                if (dsCustomerVip == null)
                {
                    string sqlTemp = string.Format("SELECT VipGrade INTO [{0}] FROM CustomerVip WHERE Vip=@Vip", tempVipGradeTable);
                    DbCommand dbCmd = db.GetSqlStringCommand(sqlTemp);
                    db.AddInParameter(dbCmd, "Vip", DbType.AnsiString, vip);
                    dbCmd.Connection = conn;
                    dbCmd.ExecuteNonQuery();
                }
                else
                {
                    // dsCustomerVip.Tables[0] must contain a Vip column, since the EXISTS below
                    // matches CustomerVip rows on it.
                    string tableCustomerVipTmp = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomerVip.Tables[0]);
                    string sqlTemp = string.Format(@"SELECT VipGrade INTO [{0}] FROM CustomerVip a
                                                WHERE EXISTS(SELECT 1 FROM [{1}] WHERE Vip=a.Vip)
                                 ", tempVipGradeTable, tableCustomerVipTmp);
                    DbCommand dbCmd = db.GetSqlStringCommand(sqlTemp);
                    db.AddInParameter(dbCmd, "Vip", DbType.AnsiString, vip);
                    dbCmd.Connection = conn;
                    dbCmd.ExecuteNonQuery();
                }

                string tempTable = DatabaseService.NewTempTableName();
                // Stage two copies candidate rules into tempTable. DateType 1 rules need
                // TakeEffectDate <= @Date < LapseDate; DateType 2 rules skip that range and are
                // filtered next by their year, month and day lists. Both kinds must be posted, not
                // cancelled, and have a TicketRuleType{n} row whose VipGrade is among the
                // collected grades. DateType is kept in the copy so the later DELETEs can tell the
                // kinds apart.
                string sql = string.Format(@"SELECT * INTO [{2}] FROM (

                        SELECT A.TicketRuleID,A.Manual_ID,A.Description,A.Remark, A.DateType
                        FROM TicketRule A
                        WHERE A.Cancel=0 AND A.Posted=1 AND A.DateType=1
                            AND A.TakeEffectDate<=@Date AND A.LapseDate>@Date
                            AND EXISTS(SELECT 1 FROM TicketRuleType{0} tr WHERE TicketRuleID=A.TicketRuleID
                                    AND EXISTS(SELECT 1 FROM [{1}] WHERE VipGrade=tr.VipGrade))

                        UNION ALL
                        
                        SELECT A.TicketRuleID,A.Manual_ID,A.Description,A.Remark, A.DateType
                        FROM TicketRule A
                        WHERE A.Cancel=0 AND A.Posted=1 AND A.DateType=2
                            AND EXISTS(SELECT 1 FROM TicketRuleType{0} tr WHERE TicketRuleID=A.TicketRuleID
                                    AND EXISTS(SELECT 1 FROM [{1}] WHERE VipGrade=tr.VipGrade))
                    ) Z
                    ", ticketRuleTypeID, tempVipGradeTable, tempTable);
                DbCommand dbCommand = db.GetSqlStringCommand(sql);
                // Bound as DbType.Date from date.Date, so a rule whose LapseDate equals that day
                // is already excluded, while one taking effect that day is included.
                db.AddInParameter(dbCommand, "Date", DbType.Date, date.Date);
                dbCommand.Connection = conn;
                dbCommand.ExecuteNonQuery();

                // The next three DELETEs drop DateType 2 rules whose year, month or day lists lack
                // the current value. NOT EXISTS is true for a rule with no TicketRuleYear rows at
                // all, so such a DateType 2 rule is always dropped: for that kind the lists are
                // required, not optional.
                sql = @"DELETE A FROM [{0}] A
                            WHERE A.DateType=2 AND NOT EXISTS(SELECT * FROM TicketRuleYear B
                                WHERE B.TicketRuleID=A.TicketRuleID AND [Year]=@Year)
                        ";
                dbCommand = db.GetSqlStringCommand(string.Format(sql, tempTable));
                // Year, month and day are bound as Int16; a day in July, for instance, binds Month
                // 7, and each value must appear in the matching list table.
                db.AddInParameter(dbCommand, "Year", DbType.Int16, date.Year);
                dbCommand.Connection = conn;
                dbCommand.ExecuteNonQuery();

                sql = @"DELETE A FROM [{0}] A
                            WHERE A.DateType=2 AND NOT EXISTS(SELECT * FROM TicketRuleMonth B
                                WHERE B.TicketRuleID=A.TicketRuleID AND [Month]=@Month)
                        ";
                dbCommand = db.GetSqlStringCommand(string.Format(sql, tempTable));
                db.AddInParameter(dbCommand, "Month", DbType.Int16, date.Month);
                dbCommand.Connection = conn;
                dbCommand.ExecuteNonQuery();

                sql = @"DELETE A FROM [{0}] A
                            WHERE A.DateType=2 AND NOT EXISTS(SELECT * FROM TicketRuleDay B
                                WHERE B.TicketRuleID=A.TicketRuleID AND [Day]=@Day)
                        ";
                dbCommand = db.GetSqlStringCommand(string.Format(sql, tempTable));
                db.AddInParameter(dbCommand, "Day", DbType.Int16, date.Day);
                dbCommand.Connection = conn;
                dbCommand.ExecuteNonQuery();

                // Week and time checks apply to both date types, but only to rules that have rows
                // in TicketRuleWeek or TicketRuleTime; a rule with none survives, so an empty list
                // means no restriction, unlike year, month and day above.
                sql = @"DELETE A FROM [{0}] A
                            WHERE EXISTS(SELECT * FROM TicketRuleWeek B WHERE B.TicketRuleID=A.TicketRuleID)
                                AND NOT EXISTS(SELECT * FROM TicketRuleWeek B
                                    WHERE B.TicketRuleID=A.TicketRuleID AND [Week]=@Week)
                        ";
                int week = 0;
                // .NET numbers Sunday as 0; this switch maps Monday through Sunday to 1 through 7,
                // the numbering TicketRuleWeek values are matched against, so a Sunday binds 7.
                switch (date.DayOfWeek)
                {
                    case DayOfWeek.Monday: week = 1; break;
                    case DayOfWeek.Tuesday: week = 2; break;
                    case DayOfWeek.Wednesday: week = 3; break;
                    case DayOfWeek.Thursday: week = 4; break;
                    case DayOfWeek.Friday: week = 5; break;
                    case DayOfWeek.Saturday: week = 6; break;
                    case DayOfWeek.Sunday: week = 7; break;
                }
                dbCommand = db.GetSqlStringCommand(string.Format(sql, tempTable));
                db.AddInParameter(dbCommand, "Week", DbType.Int16, week);
                dbCommand.Connection = conn;
                dbCommand.ExecuteNonQuery();

                sql = @"DELETE A FROM [{0}] A
                            WHERE EXISTS(SELECT * FROM TicketRuleTime B WHERE B.TicketRuleID=A.TicketRuleID)
                                AND NOT EXISTS(SELECT * FROM TicketRuleTime B
                                    WHERE B.TicketRuleID=A.TicketRuleID AND B.StartTime<=@Time AND B.EndTime>=@Time)
                        ";
                dbCommand = db.GetSqlStringCommand(string.Format(sql, tempTable));
                // The time is bound as 24-hour, zero-padded "HH:mm" text, e.g. "09:05", and both
                // window ends are inclusive: with StartTime 09:00 and EndTime 18:00, both 09:00
                // and 18:00 match.
                db.AddInParameter(dbCommand, "Time", DbType.AnsiString, date.ToString("HH:mm"));
                dbCommand.Connection = conn;
                dbCommand.ExecuteNonQuery();

                DataSet result = null;
                // The result holds only TicketRuleID and Description of the surviving rules,
                // ordered by TicketRuleID.
                DbCommand cmd1 = db.GetSqlStringCommand(string.Format(@"SELECT TicketRuleID,Description FROM [{0}] ORDER BY TicketRuleID", tempTable));
                result = db.ExecuteDataSet(cmd1);
                return result;
            }
        }

        /// <summary>
        /// 查找指定规则发生客户
        /// </summary>
        /// <param name="ticketRuleID"></param>
        /// <param name="customer_ID"></param>
        /// <returns></returns>
        public static bool CheckCustomer(string ticketRuleID, string customer_ID)
        {
            // Discards the generated condition and returns only whether the rule admits at least
            // one customer.
            string where = "";
            return CheckCustomer(ticketRuleID, customer_ID, out where);
        }

        /// <summary>
        /// 查找指定规则发生客户
        /// </summary>
        /// <param name="ticketRuleID"></param>
        /// <param name="customer_ID"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public static bool CheckCustomer(string ticketRuleID, string customer_ID, out string where)
        {
            where = "";
            // Returns true at once, with where left empty, when the rule has no TicketRuleCustomer
            // rows, meaning no customer restriction. Otherwise it builds a condition over Customer
            // (alias ct) from the rule's rows and returns true only if at least one Customer row
            // satisfies it; where receives that condition without a leading WHERE.
            Database db = DatabaseService.NewDatabase();
            //判断该规则是否设有发生客户
            string sql = @"SELECT COUNT(0) FROM TicketRuleCustomer WHERE TicketRuleID=@TicketRuleID";
            DbCommand dbCommand = db.GetSqlStringCommand(sql);
            db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
            if (ConvertService.ConvertToInt(db.ExecuteScalar(dbCommand)) == 0)
                //该规则未设发生客户，返回true
                return true;

            bool result = false;

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                //发生客户-客户资料
                //所有组别
                DataTable dt1 = null;
                // Condition shape: groups are OR'ed, the fields inside one group are AND'ed, and
                // the values of one field inside one group form an IN list.
                sql = @"SELECT DISTINCT GroupID FROM TicketRuleCustomer WHERE TicketRuleID=@TicketRuleID";
                dbCommand = db.GetSqlStringCommand(sql);
                db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
                dbCommand.Connection = conn;
                dt1 = db.ExecuteDataSet(dbCommand).Tables[0];

                //对于每个组别,直接及或兼有的关系
                StringBuilder sbCustomerSql1 = new StringBuilder();
                // For group 1 with City values A and B plus Grade X, and group 2 with Grade Y, the
                // loops yield "( ct.[City] IN('A','B') AND ct.[Grade] IN('X') )OR ( ct.[Grade]
                // IN('Y') )" once the leading "OR" is cut below; the field order within a group
                // follows what the DISTINCT query returns.
                foreach (DataRow dr1 in dt1.Rows)
                {
                    StringBuilder sbCustomerSql11 = new StringBuilder();
                    int groupID = ConvertService.ConvertToInt(dr1[0]);

                    //本组所有字段
                    DataTable dt2 = new DataTable();
                    dt2.Columns.Add("FieldName");
                    sql = @"SELECT DISTINCT FieldName FROM [TicketRuleCustomer] WHERE TicketRuleID=@TicketRuleID AND GroupID=@GroupID";
                    dbCommand = db.GetSqlStringCommand(sql);
                    db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
                    db.AddInParameter(dbCommand, "GroupID", DbType.Int32, groupID);
                    dbCommand.Connection = conn;
                    dt2 = db.ExecuteDataSet(dbCommand).Tables[0];

                    //本组对于各字段的值,彼此兼有的关系
                    foreach (DataRow dr2 in dt2.Rows)
                    {
                        string fieldName = dr2[0].ToString();
                        StringBuilder sbCustomerSql12 = new StringBuilder();
                        sql = @"SELECT Value FROM [TicketRuleCustomer] WHERE TicketRuleID=@TicketRuleID AND GroupID=@GroupID AND FieldName=@FieldName";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
                        db.AddInParameter(dbCommand, "GroupID", DbType.Int32, groupID);
                        db.AddInParameter(dbCommand, "FieldName", DbType.AnsiString, fieldName);
                        dbCommand.Connection = conn;
                        // Each reader is closed before the next command uses conn, because a SQL
                        // Server connection without multiple active result sets cannot run another
                        // command while a reader is open on it.
                        DbDataReader dr3 = dbCommand.ExecuteReader();
                        while (dr3.Read())
                        {
                            // Values are embedded as quoted literals with single quotes doubled,
                            // so it's becomes 'it''s'; the leading comma of the first entry is
                            // removed when the IN list is appended.
                            sbCustomerSql12.AppendFormat(",'{0}'", dr3[0].ToString().Replace("'", "''"));
                        }
                        dr3.Close();
                        // Stored field names become Customer column names, bracketed with "]"
                        // doubled; a field name that is not a Customer column makes the final
                        // count query fail.
                        sbCustomerSql11.AppendFormat("AND ct.[{0}] IN({1}) ", fieldName.Replace("]", "]]"), sbCustomerSql12.Remove(0, 1));
                    }

                    // A group that produced no fields is skipped; otherwise its leading "AND"
                    // (three characters) is cut and the group is wrapped in "OR (...)".
                    if (sbCustomerSql11.Length < 1) continue;
                    sbCustomerSql1.AppendFormat("OR ({0})", sbCustomerSql11.Remove(0, 3));
                }

                // The leading "OR" (two characters) is removed; if no group produced a clause,
                // result stays false and where stays empty.
                if (sbCustomerSql1.Length >= 1)
                {
                    where = sbCustomerSql1.Remove(0, 2).ToString();
                    string sqlCustomer = string.Format(@"SELECT COUNT(0) FROM Customer ct WHERE ({0})", where);
                    DbCommand dbCommand1 = db.GetSqlStringCommand(sqlCustomer);
                    dbCommand1.Connection = conn;
                    // One or more matching customers makes the rule apply.
                    result = ConvertService.ConvertToInt(dbCommand1.ExecuteScalar()) >= 1;
                }
            }

            return result;
        }

        /// <summary>
        /// 生成购物券
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="type">券类型(1:消费券; 2:折扣券)</param>
        /// <param name="count">生成总张数</param>
        /// <param name="userNo">操作员</param>
        /// <returns></returns>
        public static int CreateTicket(DataSet ds, int type, int count, string customer_ID, string userNo)
        {
            // Converts members' integral into tickets under the given rules. ds must hold
            // CustomerVip, the members with a vip column, and TicketRule, the rule IDs to apply.
            // Type 1 writes TokenCoil consumption tickets and type 2 writes DiscountTicket
            // discount tickets; count caps the total made across all members and rules, and the
            // return value is the number created. Every ticket and ledger write shares one
            // transaction.
            DataTable tableCustomerVip = ds.Tables["CustomerVip"];
            DataTable tableTicketRule = ds.Tables["TicketRule"];

            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                string paymentID = string.Empty;
                // A type 1 ticket needs the payment method flagged IsTokenCoil; when none exists
                // the method returns 0 before creating temp tables or writing anything.
                if (type == 1)
                {
                    //消费券,判断是否设置了消费券支付方式
                    string sql = "SELECT PaymentID FROM RetailPayment WHERE IsTokenCoil=1";
                    DbCommand dbCmd = db.GetSqlStringCommand(sql);
                    dbCmd.Connection = conn;
                    paymentID = ConvertService.ConvertToString(dbCmd.ExecuteScalar());
                    if (string.IsNullOrEmpty(paymentID)) return 0;
                }

                string tableCustomerVipTmp = DatabaseService.DataTableToSqlTmpTable(db, conn, tableCustomerVip);
                string tableTicketRuleTmp = DatabaseService.DataTableToSqlTmpTable(db, conn, tableTicketRule);

                DataTable tableTicketRuleType = null;
                {
                    // Loads the type-table rows of the chosen rules, each with its VipGrade and
                    // Integral cost, plus the header's PriceType, Lowerlimit and UpperLimit that
                    // discount tickets copy. There is no ORDER BY, so rules are tried in whatever
                    // order the server returns them.
                    string sql = string.Format(@"SELECT a.*,b.PriceType,b.Lowerlimit,b.UpperLimit
                                                 FROM TicketRuleType{0} a
                                                    INNER JOIN TicketRule b ON a.TicketRuleID=b.TicketRuleID
                                                 WHERE EXISTS(SELECT 1 FROM [{1}] WHERE TicketRuleID=a.TicketRuleID)
                                    ", type, tableTicketRuleTmp);
                    DbCommand dbCmd = db.GetSqlStringCommand(sql);
                    dbCmd.Connection = conn;
                    tableTicketRuleType = db.ExecuteDataSet(dbCmd).Tables[0];
                }
                //发生客户
                DataTable tableTicketRuleCustomer = null;
                {
                    // Customer rows of all chosen rules are loaded once; the type 2 branch filters
                    // them per rule in memory, while the type 1 branch rebuilds its customer list
                    // through CheckCustomer instead.
                    string sql = string.Format(@"SELECT A.*  FROM TicketRuleCustomer A 
                            WHERE EXISTS(SELECT 1 FROM [{0}] WHERE TicketRuleID=a.TicketRuleID)
                                    ", tableTicketRuleTmp);
                    DbCommand dbCmd = db.GetSqlStringCommand(sql);
                    dbCmd.Connection = conn;
                    tableTicketRuleCustomer = db.ExecuteDataSet(dbCmd).Tables[0];
                }

                //取出会员可获得的积分
                string dataTableVip = DatabaseService.NewTempTableName();
                // p_VipGetIntegral receives the name of the member temp table and the name of a
                // new table to create; the query below reads Vip, VipGrade and Integral from that
                // table and keeps only members whose integral is positive.
                DbCommand dbCommand = db.GetStoredProcCommand("p_VipGetIntegral");
                db.AddInParameter(dbCommand, "VipTable", DbType.AnsiString, tableCustomerVipTmp);
                db.AddInParameter(dbCommand, "DataTable", DbType.AnsiString, dataTableVip);
                dbCommand.Connection = conn;
                dbCommand.ExecuteNonQuery();

                DataTable tableVip = null;
                DbCommand cmd = db.GetSqlStringCommand(string.Format("SELECT Vip,VipGrade,Integral FROM [{0}] WHERE Integral>0", dataTableVip));
                cmd.Connection = conn;
                tableVip = db.ExecuteDataSet(cmd).Tables[0];

                // Zone is padded on the right to three characters, e.g. "5" becomes "500"; it
                // forms part of type 2 ticket IDs and VipAddIntegral document numbers.
                string zone = Generic.GetOptions(db, "Zone").PadRight(3, '0');

                // The transaction begins only after all reads; committed records whether Commit
                // has run, so an exception from the post-commit step is rethrown without calling
                // Rollback on a finished transaction.
                DbTransaction trans = conn.BeginTransaction();
                bool committed = false;
                try
                {
                    // ticketID and vipAddIntegralID are counters seeded from the database on first
                    // use and incremented per ticket; createCount counts tickets across every
                    // member and rule and is what the method returns.
                    int ticketID = 0;

                    int vipAddIntegralID = 0;
                    int createCount = 0;

                    foreach (DataRow drVip in tableVip.Rows)
                    {
                        string vip = ConvertService.ConvertToString(drVip["Vip"]).Trim();
                        decimal integral = ConvertService.ConvertToDecimal(drVip["Integral"]);
                        string vipGrade = ConvertService.ConvertToString(drVip["VipGrade"]).Trim();
                        foreach (DataRow drTicketRuleType in tableTicketRuleType.Rows)
                        {
                            // Once a member's integral is spent, the remaining rule rows are
                            // skipped for that member.
                            if (integral <= 0M)
                            {
                                break;
                            }

                            string ruleVipGrade = ConvertService.ConvertToString(drTicketRuleType["VipGrade"]).Trim();
                            if (vipGrade != ruleVipGrade)
                                continue;

                            // nums is how many tickets the integral buys: integral 250 against a
                            // rule cost of 100 gives 2, leaving 50 for later rules. A rule cost of
                            // 0 makes the decimal division throw, which rolls back the whole run.
                            decimal ruleIntegral = ConvertService.ConvertToDecimal(drTicketRuleType["Integral"]);
                            int nums = (int)Math.Floor(integral / ruleIntegral);
                            // A member who cannot afford one ticket under this rule skips it, but
                            // a cheaper later rule may still apply.
                            if (nums <= 0) continue;
                            // count caps the tickets made in the whole run, across all members
                            // and rules.
                            if (nums >= count - createCount) nums = count - createCount; //不允许超出生成总张数限制

                            // After the cap above, nums can be 0 once count is reached; the ticket
                            // loop then runs zero times and integral is not reduced. With count 5
                            // and 4 already made, only one more ticket is created.
                            if (type == 1)
                            {
                                //生成消费券
                                string tableTicketRuleCustomerTmp = DatabaseService.NewTempTableName();
                                string where = "";
                                // CheckCustomer runs on its own connection, outside this
                                // transaction, and returns the rule's customer condition; an empty
                                // where, from a rule with no customer rows, selects every Customer
                                // into the temp table.
                                CheckCustomer(ConvertService.ConvertToString(drTicketRuleType["TicketRuleID"]), "", out where);
                                // A new temp table is made for each member-and-rule pair, so each
                                // ticket links to the customers of its own rule.
                                string sql1 = string.Format(@"SELECT Customer_ID INTO [{0}] FROM Customer ct {1}", tableTicketRuleCustomerTmp, string.IsNullOrEmpty(where) ? "" : "WHERE " + where);
                                DbCommand dbcmd1 = db.GetSqlStringCommand(sql1);
                                dbcmd1.Connection = conn;
                                dbcmd1.Transaction = trans;
                                dbcmd1.ExecuteNonQuery();

                                // The prefix passed is zone plus "DY", six characters, which
                                // matches the Substring(6) that reads the counter part of the
                                // returned ID.
                                if (ticketID == 0)
                                {
                                    string newID = Generic.GetMaxIDEx(db, trans, "TokenCoil", "TokenCoilID"
                                                        , zone + "DY", 8);
                                    ticketID = ConvertService.ConvertToInt(newID.Substring(6));
                                }

                                if (vipAddIntegralID == 0)
                                {
                                    string newID = Generic.GetNewBillNo(db, trans, "V", "VipAddIntegral"
                                                                    , "VipAddIntegralID", "");
                                    vipAddIntegralID = ConvertService.ConvertToInt(newID.Substring(4));
                                }

                                //需要生成几张券
                                for (int i = 0; i < nums; i++)
                                {
                                    string newTicketID = string.Empty;
                                    // Type 1 ticket IDs are "DY" followed by eight random hex
                                    // digits, each checked against TokenCoil inside this
                                    // transaction so IDs made earlier in the same run count as
                                    // taken.
                                    newTicketID = GetReDimID(db, conn, trans, "TokenCoil", "TokenCoilID", "DY");

                                    // Each ticket is written already posted, with today as both
                                    // input and post date, the rule's Amount and validity dates,
                                    // the rule ID and the member's Vip.
                                    sql1 = @"INSERT INTO TokenCoil(TokenCoilID,PaymentID,Amount,TakeEffectDt,LapseDate,Remarks
                                                            ,Operator,Input_Date,Posted,PostUser,PostedDate,TicketRuleID,Vip)
                                                   VALUES(@TokenCoilID,@PaymentID,@Amount,@TakeEffectDt,@LapseDate,@Remarks
                                                            ,@UserNo,@Date,1,@UserNo,@Date,@TicketRuleID,@Vip)";

                                    dbcmd1 = db.GetSqlStringCommand(sql1);
                                    db.AddInParameter(dbcmd1, "TokenCoilID", DbType.AnsiString, newTicketID);
                                    db.AddInParameter(dbcmd1, "PaymentID", DbType.AnsiString, paymentID);
                                    db.AddInParameter(dbcmd1, "Amount", DbType.Decimal, drTicketRuleType["Amount"]);
                                    db.AddInParameter(dbcmd1, "TakeEffectDt", DbType.DateTime, drTicketRuleType["TakeEffectDate"]);
                                    db.AddInParameter(dbcmd1, "LapseDate", DbType.DateTime, drTicketRuleType["LapseDate"]);
                                    db.AddInParameter(dbcmd1, "Remarks", DbType.AnsiString, string.Format("根据规则[{0}]生成", drTicketRuleType["TicketRuleID"]));
                                    db.AddInParameter(dbcmd1, "UserNo", DbType.AnsiString, userNo);
                                    db.AddInParameter(dbcmd1, "Date", DbType.DateTime, DateTime.Today);
                                    db.AddInParameter(dbcmd1, "TicketRuleID", DbType.AnsiString, drTicketRuleType["TicketRuleID"]);
                                    db.AddInParameter(dbcmd1, "Vip", DbType.AnsiString, vip);
                                    dbcmd1.Connection = conn;
                                    dbcmd1.Transaction = trans;
                                    dbcmd1.ExecuteNonQuery();
                                    //发生客户

                                    sql1 = string.Format(@"INSERT INTO TokenCoilCust(TokenCoilID,Customer_ID)
                                                                     SELECT @TokenCoilID,Customer_ID
                                                                     FROM [{0}]
                                                    ", tableTicketRuleCustomerTmp);
                                    // Every customer collected for this rule is linked to the new
                                    // ticket, so one ticket may have many TokenCoilCust rows.
                                    dbcmd1 = db.GetSqlStringCommand(sql1);
                                    db.AddInParameter(dbcmd1, "TokenCoilID", DbType.AnsiString, newTicketID);
                                    dbcmd1.Connection = conn;
                                    dbcmd1.Transaction = trans;
                                    dbcmd1.ExecuteNonQuery();
                                    // 商品条件
                                    StringBuilder sbSql1 = new StringBuilder();
                                    sbSql1.Clear();
                                    sbSql1.AppendLine("INSERT INTO TokenCoilGoodsCondition(TokenCoilID,GroupID,FieldName,Value)");
                                    sbSql1.AppendLine("SELECT @TokenCoilID,GroupID,FieldName,Value");
                                    sbSql1.AppendLine("FROM TicketRuleGoods ");
                                    sbSql1.AppendLine("WHERE TicketRuleID = @TicketRuleID");
                                    // Goods conditions are copied row for row from
                                    // TicketRuleGoods, so each ticket holds its own copy that
                                    // later edits to the rule do not touch.
                                    DbCommand dbcmd2 = db.GetSqlStringCommand(sbSql1.ToString());
                                    db.AddInParameter(dbcmd2, "TokenCoilID", DbType.AnsiString, newTicketID);
                                    db.AddInParameter(dbcmd2, "TicketRuleID", DbType.AnsiString, drTicketRuleType["TicketRuleID"].ToString());
                                    dbcmd2.Connection = conn;
                                    dbcmd2.Transaction = trans;
                                    dbcmd2.ExecuteNonQuery();

                                    //写积分兑换记录
                                    sql1 = @"INSERT INTO VIPIntegralExchange(Vip,TokenCoilID,ExchangeDate,Amount
                                                                ,Operator,Input_Date,Posted,PostedDate,PostUser,Remark)
                                                       VALUES(@Vip,@TicketID,@Date,@Integral
                                                                ,@UserNo,@Date,1,@Date,@UserNo,@Remark)";
                                    // One exchange row per ticket records the rule's integral cost
                                    // as Amount, so three tickets at cost 100 write three rows of
                                    // 100.
                                    dbcmd1 = db.GetSqlStringCommand(sql1);
                                    db.AddInParameter(dbcmd1, "TicketID", DbType.AnsiString, newTicketID);
                                    db.AddInParameter(dbcmd1, "Date", DbType.DateTime, DateTime.Today);
                                    db.AddInParameter(dbcmd1, "UserNo", DbType.AnsiString, userNo);
                                    db.AddInParameter(dbcmd1, "Remark", DbType.AnsiString, string.Format("根据规则[{0}]生成", drTicketRuleType["TicketRuleID"]));
                                    db.AddInParameter(dbcmd1, "Vip", DbType.AnsiString, vip);
                                    db.AddInParameter(dbcmd1, "Integral", DbType.Decimal, drTicketRuleType["Integral"]);
                                    dbcmd1.Connection = conn;
                                    dbcmd1.Transaction = trans;
                                    dbcmd1.ExecuteNonQuery();

                                    // Counters advance per ticket so IDs and document numbers stay
                                    // consecutive within the run.
                                    ticketID++;
                                    vipAddIntegralID++;
                                    createCount++;
                                }
                            }
                            else if (type == 2)
                            {
                                //生成折扣券
                                if (ticketID == 0)
                                {
                                    // Seeds the discount ticket counter from a new DiscountTicket
                                    // bill number, taking the characters after the first four; the
                                    // IDs built below use "T" plus the three-character zone, also
                                    // four characters, before the counter.
                                    string newID = Generic.GetNewBillNo(db, trans, "T", "DiscountTicket"
                                                                    , "DiscountTicketID", "");
                                    ticketID = ConvertService.ConvertToInt(newID.Substring(4));
                                }

                                if (vipAddIntegralID == 0)
                                {
                                    string newID = Generic.GetNewBillNo(db, trans, "V", "VipAddIntegral"
                                                                    , "VipAddIntegralID", "");
                                    vipAddIntegralID = ConvertService.ConvertToInt(newID.Substring(4));
                                }

                                // Customer rows for this rule only, matched by comparing
                                // TicketRuleID as strings; an empty array means the ticket gets no
                                // DiscountTicketCust rows.
                                DataRow[] ruleCustomerRows = tableTicketRuleCustomer.Rows.Cast<DataRow>().Where(r => r["TicketRuleID"].ToString() == drTicketRuleType["TicketRuleID"].ToString()).ToArray();
                                //需要生成几张券
                                for (int i = 0; i < nums; i++)
                                {
                                    string newTicketID = string.Empty;
                                    // With zone "500" and counter 42 the ID is "T500000042";
                                    // PadLeft does not truncate, so a counter above 999999 just
                                    // makes the ID longer.
                                    newTicketID = "T" + zone + ticketID.ToString().PadLeft(6, '0');

                                    // The ticket row's Discount column is fixed at 1, while the
                                    // rule's Discount and its bounds go to DiscountTicketAdd
                                    // below; a NULL PriceType becomes 0, and the header's
                                    // Lowerlimit and UpperLimit are copied onto the ticket.
                                    string sql1 = @"INSERT INTO DiscountTicket(DiscountTicketID,TakeEffectDt,LapseDate,Remarks
                                                            ,PriceType,Discount,Operator,Input_Date,Posted,PostUser,PostedDate,Vip,TicketRuleID,Lowerlimit,UpperLimit)
                                                   VALUES(@DiscountTicketID,@TakeEffectDt,@LapseDate,@Remarks
                                                            ,ISNULL(@PriceType,0),1,@UserNo,@Date,1,@UserNo,@Date,@Vip,@TicketRuleID,@Lowerlimit,@UpperLimit)";
                                    DbCommand dbcmd1 = db.GetSqlStringCommand(sql1);
                                    db.AddInParameter(dbcmd1, "DiscountTicketID", DbType.AnsiString, newTicketID);
                                    db.AddInParameter(dbcmd1, "TakeEffectDt", DbType.DateTime, drTicketRuleType["TakeEffectDate"]);
                                    db.AddInParameter(dbcmd1, "LapseDate", DbType.DateTime, drTicketRuleType["LapseDate"]);
                                    db.AddInParameter(dbcmd1, "Remarks", DbType.AnsiString, string.Format("根据规则[{0}]生成", drTicketRuleType["TicketRuleID"]));
                                    db.AddInParameter(dbcmd1, "PriceType", DbType.Int32, drTicketRuleType["PriceType"]);
                                    db.AddInParameter(dbcmd1, "UserNo", DbType.AnsiString, userNo);
                                    db.AddInParameter(dbcmd1, "Date", DbType.DateTime, DateTime.Today);
                                    db.AddInParameter(dbcmd1, "Vip", DbType.AnsiString, vip);
                                    db.AddInParameter(dbcmd1, "TicketRuleID", DbType.AnsiString, drTicketRuleType["TicketRuleID"]);
                                    db.AddInParameter(dbcmd1, "Lowerlimit", DbType.Decimal, drTicketRuleType["Lowerlimit"]);
                                    db.AddInParameter(dbcmd1, "UpperLimit", DbType.Decimal, drTicketRuleType["UpperLimit"]);
                                    dbcmd1.Connection = conn;
                                    dbcmd1.Transaction = trans;
                                    dbcmd1.ExecuteNonQuery();

                                    //发生客户
                                    if (ruleCustomerRows.Length > 0)
                                    {
                                        StringBuilder sbSql = new StringBuilder();
                                        sbSql.Clear();
                                        sbSql.AppendLine("INSERT INTO DiscountTicketCust(DiscountTicketID,Customer_ID)");
                                        sbSql.AppendLine("SELECT @TicketRuleID,Customer_ID");
                                        sbSql.AppendLine("FROM Customer ");
                                        sbSql.AppendLine("WHERE  1 = 1 ");
                                        List<string> customerValues = new List<string>();
                                        // Every customer row of the current rule is AND'ed here
                                        // with no grouping, and values are passed as parameters.
                                        foreach (DataRow dr in ruleCustomerRows)
                                        {
                                            sbSql.AppendLine(" AND [" + dr["FieldName"].ToString().Replace("]", "]]") + "] = @Value" + customerValues.Count.ToString());
                                            customerValues.Add(dr["Value"].ToString());
                                        }
                                        DbCommand dbcmd = db.GetSqlStringCommand(sbSql.ToString());
                                        // The parameter named TicketRuleID here carries the new
                                        // ticket's ID, which is written as
                                        // DiscountTicketCust.DiscountTicketID for every matching
                                        // customer.
                                        db.AddInParameter(dbcmd, "@TicketRuleID", DbType.AnsiString, newTicketID);
                                        for (int v = 0; v < customerValues.Count; v++)
                                        {
                                            db.AddInParameter(dbcmd, "Value" + v.ToString(), DbType.AnsiString, customerValues[v]);
                                        }
                                        dbcmd.Connection = conn;
                                        dbcmd.Transaction = trans;
                                        dbcmd.ExecuteNonQuery();
                                    }

                                    sql1 = @"INSERT INTO DiscountTicketAdd(DiscountTicketID,DiscountUpLimit,DiscountDownLimit,Discount)
                                                           VALUES(@DiscountTicketID,@DiscountUpLimit,@DiscountDownLimit,@Discount)";
                                    dbcmd1 = db.GetSqlStringCommand(sql1);
                                    db.AddInParameter(dbcmd1, "DiscountTicketID", DbType.AnsiString, newTicketID);
                                    db.AddInParameter(dbcmd1, "DiscountUpLimit", DbType.Decimal, drTicketRuleType["DiscountUpLimit"]);
                                    db.AddInParameter(dbcmd1, "DiscountDownLimit", DbType.Decimal, drTicketRuleType["DiscountDownLimit"]);
                                    db.AddInParameter(dbcmd1, "Discount", DbType.Decimal, drTicketRuleType["Discount"]);
                                    dbcmd1.Connection = conn;
                                    dbcmd1.Transaction = trans;
                                    dbcmd1.ExecuteNonQuery();

                                    //写积分兑换记录
                                    string sDocNo = "V" + zone + vipAddIntegralID.ToString().PadLeft(6, '0');

                                    // The VipAddIntegral row deducts integral: -@Integral stores
                                    // the rule cost as a negative amount, TicketTypeID is 2 as for
                                    // the discount tickets this branch creates, and TicketID links
                                    // the new ticket.
                                    sql1 = @"INSERT INTO VipAddIntegral(VipAddIntegralID,VipAddIntegral_Date
                                                                    ,Operator,Input_Date,Remark,Vip,Integral,Posted,PostUser,PostedDate
                                                            ,TicketID,TicketTypeID)
                                                       VALUES(@VipAddIntegralID,@Date
                                                                    ,@UserNo,@Date,@Remark,@Vip,-@Integral,1,@UserNo,@Date
                                                            ,@TicketID,2)";
                                    dbcmd1 = db.GetSqlStringCommand(sql1);
                                    db.AddInParameter(dbcmd1, "VipAddIntegralID", DbType.AnsiString, sDocNo);
                                    db.AddInParameter(dbcmd1, "Date", DbType.DateTime, DateTime.Today);
                                    db.AddInParameter(dbcmd1, "UserNo", DbType.AnsiString, userNo);
                                    db.AddInParameter(dbcmd1, "Remark", DbType.AnsiString, string.Format("根据规则[{0}]生成", drTicketRuleType["TicketRuleID"]));
                                    db.AddInParameter(dbcmd1, "Vip", DbType.AnsiString, vip);
                                    db.AddInParameter(dbcmd1, "Integral", DbType.Decimal, drTicketRuleType["Integral"]);
                                    db.AddInParameter(dbcmd1, "TicketID", DbType.AnsiString, newTicketID);
                                    dbcmd1.Connection = conn;
                                    dbcmd1.Transaction = trans;
                                    dbcmd1.ExecuteNonQuery();

                                    ticketID++;
                                    vipAddIntegralID++;
                                    createCount++;
                                }
                            }
 
                            // The member's remaining integral drops by what this rule's tickets
                            // cost and the next rule row works with what is left; 250 minus 2 ×
                            // 100 leaves 50.
                            integral -= ruleIntegral * nums;
                        }
                    }
                    trans.Commit();
                    committed = true;

                    // This runs after Commit, so a failure here reaches the caller but leaves the
                    // tickets in place. With option UseAliIntegral set to "1", AliIntegralExchange
                    // is called for every member in the input CustomerVip table, including members
                    // who received no ticket.
                    string useAliIntegral = Generic.GetOptions("UseAliIntegral");
                    if (useAliIntegral == "1")
                    {
                        foreach (DataRow drVip in tableCustomerVip.Rows)
                        {
                            string sVip = ConvertService.ConvertToString(drVip["vip"]).Trim();
                            TorvoZa.Eip.AliIntegral.AliIntegralExchange(sVip, "积分兑换券");
                        }
                    }

                    // At most count tickets are reported; 0 also results when no member has
                    // positive integral or no rule grade matches a member's grade.
                    return createCount;
                }
                catch (Exception ex)
                {
                    if (!committed) trans.Rollback();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Builds an ID from the trimmed Header plus the last (10 - Header.Length) hex digits of a
        /// new GUID, e.g. header "DY" gives "DY" and eight hex digits, ten characters in all. No
        /// uniqueness check is made here, unlike the transaction-bound overload, and a Header
        /// longer than 10 characters makes Substring throw.
        /// </summary>
        public static string GetReDimID(string TableName, string FieldName, string Header)
        {
            string sTempDocID = string.Empty;
            Database db = DatabaseService.NewDatabase();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try
                {
                    string uuid = Guid.NewGuid().ToString().Replace("-", "");

                    sTempDocID = Header.Trim() + uuid.Substring(uuid.Length - (10 - Header.Length), 10 - Header.Length);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            return sTempDocID;
        }

        /// <summary>
        /// Same ID shape as the other overload, but each candidate is counted in tableName inside
        /// tran, so rows inserted earlier in the same transaction count as taken. Up to ten
        /// candidates are tried before an exception is thrown.
        /// </summary>
        public static string GetReDimID(Database db, DbConnection conn, DbTransaction tran
            , string tableName, string fieldName, string header)
        {
            int maxAttempts = 10; //尝试10次生成唯一主键
            int attempts = 0;
            while (attempts < maxAttempts)
            {
                string uuid = Guid.NewGuid().ToString().Replace("-", "");
                string billID = header.Trim() + uuid.Substring(uuid.Length - (10 - header.Length), 10 - header.Length);

                // tableName and fieldName are placed into the SQL text unquoted, so they must be
                // plain identifiers; only the candidate ID goes through a parameter.
                string sql = @"SELECT COUNT(1) FROM " + tableName + " WHERE " + fieldName + " = @BillID";
                DbCommand cmd = db.GetSqlStringCommand(sql);
                db.AddInParameter(cmd, "BillID", DbType.String, billID);
                cmd.Connection = conn;
                cmd.Transaction = tran;
                int count = Convert.ToInt32(cmd.ExecuteScalar());
                if (count == 0)
                {
                    //该编号未被占用
                    return billID;
                }
 
                attempts++;
            }
            throw new Exception("生成唯一的" + fieldName + "失败!");
        }

        /// <summary>
        /// Builds the same OR-of-ANDs shape as CheckCustomer from TicketRuleGoods, with columns
        /// prefixed g.; it runs no query against the goods table itself and returns only the
        /// condition text, usable in a query that aliases its goods table as g.
        /// </summary>
        public static string GetGoodsWhereString(string ticketRuleID)
        {
            string where = string.Empty;

            Database db = DatabaseService.NewDatabase();
            //判断该规则是否设有商品条件
            string sql = @"SELECT COUNT(0) FROM TicketRuleGoods WHERE TicketRuleID=@TicketRuleID";
            DbCommand dbCommand = db.GetSqlStringCommand(sql);
            db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
            // A rule without goods rows returns an empty string, meaning no goods restriction.
            if (ConvertService.ConvertToInt(db.ExecuteScalar(dbCommand)) == 0)
                return where;

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                //商品条件-商品资料
                //所有组别
                DataTable dt1 = null;
                // Groups are OR'ed, fields inside a group AND'ed, and each field's values within a
                // group form an IN list.
                sql = @"SELECT DISTINCT GroupID FROM TicketRuleGoods WHERE TicketRuleID=@TicketRuleID";
                dbCommand = db.GetSqlStringCommand(sql);
                db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
                dbCommand.Connection = conn;
                dt1 = db.ExecuteDataSet(dbCommand).Tables[0];

                //对于每个组别,直接及或兼有的关系
                StringBuilder sbGoodsSql1 = new StringBuilder();
                foreach (DataRow dr1 in dt1.Rows)
                {
                    StringBuilder sbGoodsSql11 = new StringBuilder();
                    int groupID = ConvertService.ConvertToInt(dr1[0]);

                    //本组所有字段
                    DataTable dt2 = new DataTable();
                    dt2.Columns.Add("FieldName");
                    sql = @"SELECT DISTINCT FieldName FROM [TicketRuleGoods] WHERE TicketRuleID=@TicketRuleID AND GroupID=@GroupID";
                    dbCommand = db.GetSqlStringCommand(sql);
                    db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
                    db.AddInParameter(dbCommand, "GroupID", DbType.Int32, groupID);
                    dbCommand.Connection = conn;
                    dt2 = db.ExecuteDataSet(dbCommand).Tables[0];

                    //本组对于各字段的值,彼此兼有的关系
                    foreach (DataRow dr2 in dt2.Rows)
                    {
                        string fieldName = dr2[0].ToString();
                        StringBuilder sbGoodsSql12 = new StringBuilder();
                        sql = @"SELECT Value FROM [TicketRuleGoods] WHERE TicketRuleID=@TicketRuleID AND GroupID=@GroupID AND FieldName=@FieldName";
                        dbCommand = db.GetSqlStringCommand(sql);
                        db.AddInParameter(dbCommand, "TicketRuleID", DbType.AnsiString, ticketRuleID);
                        db.AddInParameter(dbCommand, "GroupID", DbType.Int32, groupID);
                        db.AddInParameter(dbCommand, "FieldName", DbType.AnsiString, fieldName);
                        dbCommand.Connection = conn;
                        DbDataReader dr3 = dbCommand.ExecuteReader();
                        while (dr3.Read())
                        {
                            // Values become quoted literals with single quotes doubled; the
                            // leading comma of the first entry is removed when the IN list is
                            // appended.
                            sbGoodsSql12.AppendFormat(",'{0}'", dr3[0].ToString().Replace("'", "''"));
                        }
                        dr3.Close();
                        // Field names are bracketed with "]" doubled and must be columns of
                        // whatever table the caller aliases as g.
                        sbGoodsSql11.AppendFormat("AND g.[{0}] IN({1}) ", fieldName.Replace("]", "]]"), sbGoodsSql12.Remove(0, 1));
                    }

                    if (sbGoodsSql11.Length < 1) continue;
                    // A single group with Brand values X and Y ends as "( g.[Brand] IN('X','Y') )"
                    // once the leading "AND" here and the leading "OR" below are cut.
                    sbGoodsSql1.AppendFormat("OR ({0})", sbGoodsSql11.Remove(0, 3));
                }

                // If no group produced a clause, where stays empty, the same result as a rule with
                // no goods rows.
                if (sbGoodsSql1.Length >= 1)
                {
                    where = sbGoodsSql1.Remove(0, 2).ToString();
                }
            }

            return where;
        }                               

    }
}
