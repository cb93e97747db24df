//文件名：StockAlertSetting.cs
//文件功能描述：总仓警报设置明细

using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Torvoza.Eip.DAL.Controls;
using System.Data.Common;
using Torvoza.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torvoza.Fgs.DAL
{
    public class StockAlertSetting
    {
        /// <summary>
        /// 查询警报设置（不分页）
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns></returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // Page index 0 selects the unpaged branch of FindByPageIndex. All matching rows come
            // back in one table, sorted by input date, type, channel and goods number.
            return FindByPageIndex(dsFindCondition, 0, 0);
        }

        /// <summary>
        /// 不分页，查询总记录数
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns></returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            Database db = DatabaseService.NewDatabase();
            DbCommand comm = null;
            string queryCmd = string.Empty;
            int retValue = 0;

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // GetFindSQL first runs the filtered SELECT INTO on this connection. It then
                // returns a plain SELECT over the filled result table. Wrapping that SELECT in
                // COUNT(1) counts the rows the unpaged query would return.
                string cmdSql = "SELECT COUNT(1) FROM (" + GetFindSQL(dsFindCondition, db, conn, ref comm) + ") A ";
                // GetFindSQL hands back a new command through comm, so its text and connection are
                // set here before it is executed.
                comm.CommandText = cmdSql;
                comm.Connection = conn;
                // COUNT(1) yields a SQL int, so the scalar can be cast straight to int.
                retValue = (int)comm.ExecuteScalar();
            }

            return retValue;
        }

        /// <summary>
        /// 分页查询警报设置
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <param name="pageIndex">页码，0为不分页</param>
        /// <param name="pageSize">每页记录数</param>
        /// <returns></returns>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            StringBuilder sbCmdSql = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            DbCommand comm = null;
            string strCmd = "";
            DataSet ds = null;


            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                // Find passes 0 here, which skips the ROW_NUMBER wrapper. The returned SQL ends
                // with the alias A and a trailing space, so the ORDER BY below can be appended
                // directly.
                if (pageIndex == 0)//则为不分页查找
                {
                    strCmd = GetFindSQL(dsFindCondition, db, conn, ref comm);
                    strCmd += "ORDER BY A.Input_Date DESC, A.Type ASC, A.ChannelID ASC, A.Goods_no ASC";
                }
                else
                {
                    StringBuilder ShellSql = new StringBuilder();
                    ShellSql.Length = 0;
                    ShellSql.AppendLine("SELECT *");
                    ShellSql.AppendLine("FROM (");
                    // With isPage true, the inner SELECT also numbers every row in the same order
                    // as the outer ORDER BY. Each page is therefore a stable slice of that
                    // ordering.
                    ShellSql.AppendLine("      " + GetFindSQL(dsFindCondition, db, conn, ref comm, true));
                    ShellSql.AppendLine("     ) A");
                    // The lower bound is exclusive and the upper bound inclusive. For example,
                    // page 3 with 20 rows per page gives PageBegin 40 and PageEnd 60, which
                    // returns rows 41 to 60.
                    ShellSql.AppendLine("WHERE RowNumber > @PageBegin AND RowNumber <= @PageEnd");
                    ShellSql.AppendLine("ORDER BY Input_Date DESC, Type ASC, ChannelID ASC, Goods_no ASC");
                    strCmd = ShellSql.ToString();


                }

                comm.CommandText = strCmd;
                // Both parameters are added on every call. The unpaged SQL does not reference
                // them, and for page index 0 they evaluate to -pageSize and 0.
                db.AddInParameter(comm, "PageBegin", DbType.Int32, pageSize * (pageIndex - 1));
                db.AddInParameter(comm, "PageEnd", DbType.Int32, pageSize * pageIndex);
                ds = db.ExecuteDataSet(comm);
                // The table is named StockAlertSetting because Save passes that same table name to
                // UpdateDataSet. A result from here can therefore be edited and saved back.
                ds.Tables[0].TableName = "StockAlertSetting";
                // Only the paged result has a RowNumber column. Removing it gives both branches
                // the same column set.
                if (ds.Tables[0].Columns.Contains("RowNumber"))
                    ds.Tables[0].Columns.Remove("RowNumber");
            }

            return ds;
        }

        /// <summary>
        /// 获取查询SQL语句
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <param name="db">数据访问器</param>
        /// <param name="conn">数据库链接器</param>
        /// <param name="comm">数据库命令语句</param>
        /// <param name="isPage">是否分页查询</param>
        /// <returns></returns>
        private static string GetFindSQL(DataSet dsFindCondition, Database db, DbConnection conn, ref DbCommand comm, bool isPage = false)
        {
            // These four flags record which channel filters appear among the condition rows. The
            // combined channel predicate can only be written after all rows have been read.
            bool couRight = false;
            bool warRight = false;
            bool warIf = false;
            bool couIf = false;
            string tmpTable = Generic.GetTempTableName();
            List<string> idList = new List<string>();

            DataTable dtCondition = dsFindCondition.Tables[0];

            StringBuilder dbCommand = new StringBuilder();
            string selectGoodsTempTb = DatabaseService.NewTempTableName();
            string GoodsTmpMain = string.Empty;
            StringBuilder findDataStr = new StringBuilder();
            StringBuilder rightDataStr = new StringBuilder();

            // The whole condition table, with its ID and DATA columns, is copied into a SQL
            // temporary table. The multi-value conditions (M_G_, M_C_ and M_W_ rows) are then
            // matched against it with EXISTS subqueries. The name from GetTempTableName is
            // replaced by this one.
            tmpTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsFindCondition.Tables[0]);

            dbCommand.Length = 0;
            // Type is shown as the label 渠道 for customer rows and 仓库 for warehouse rows.
            // ChannelName takes the customer abbreviation or the warehouse name by the same test.
            // Save maps the 渠道 label back to Customer.
            dbCommand.AppendLine(" SELECT DISTINCT A.ID, A.ChannelID, CASE WHEN A.[Type] = 'Customer' THEN CT.Abbrev ELSE W.Warehouse_Na END ChannelName, CASE WHEN A.[Type] = 'Customer' THEN '渠道' ELSE '仓库' END [Type]");
            dbCommand.AppendLine(" , A.Goods_no, G.Goods_name, A.ColorID, VGC.Color, A.Long, A.Size, A.LowerLimit, A.UpperLimit, A.Input_Date");
            // The filtered rows are stored in selectGoodsTempTb. The SELECT returned to the caller
            // reads from that table, not from StockAlertSetting.
            dbCommand.AppendLine(" INTO " + selectGoodsTempTb);
            dbCommand.AppendLine(" FROM StockAlertSetting A");
            dbCommand.AppendLine("         LEFT  JOIN [Warehouse] W ON W.Warehouse_No = A.ChannelID");
            dbCommand.AppendLine("         LEFT  JOIN [Customer] CT ON CT.Customer_ID = A.ChannelID");
            dbCommand.AppendLine("         LEFT JOIN Goods G ON G.Goods_No = A.Goods_no");
            dbCommand.AppendLine("         LEFT JOIN vGoodsColor VGC ON VGC.Goods_No = A.Goods_No AND VGC.ColorID = A.ColorID");
            dbCommand.AppendLine("WHERE 1 = 1 ");
            // Parameters added below belong to this command, which runs the SELECT INTO. The
            // command returned to the caller is a new one built at the end.
            comm = db.GetSqlStringCommand(dbCommand.ToString());

            if (dtCondition != null)
            {
                foreach (DataRow dr in dtCondition.Rows)
                {
                    // Each condition row names a field in ID, which is lowercased before matching,
                    // and carries its value in DATA. Rows whose ID matches no case add no filter.
                    string field = dr["ID"].ToString().ToLower();
                    object val = dr["DATA"];

                    int compareType = 0;
                    // CompareType is optional. Without the column, or with any value other than 1,
                    // text values are wrapped in % for a contains-match.
                    if (dsFindCondition.Tables[0].Columns.Contains("CompareType"))
                    {
                        compareType = ConvertService.ConvertToInt(dr["CompareType"]);
                    }

                    string paraValue = ConvertService.ConvertToString(val);
                    string criteria = "LIKE";
                    if (compareType == 1)
                    {
                        criteria = "=";
                    }
                    else
                    {
                        // For example, DATA "12" becomes "%12%", so ColorID 012 or 120 matches.
                        // With CompareType 1 the value stays "12", and the LIKE below then matches
                        // exactly unless the value itself holds wildcards.
                        paraValue = "%" + paraValue + "%";
                    }

                    //这些增加SQL条件语句
                    switch (field)
                    {
                        case "__userno":
                            {
                                // An empty user number adds no rights clause.
                                if (!string.IsNullOrEmpty((string)val))
                                {
                                    // When ExistsAllRightForWarehouse returns false, warehouse
                                    // rows are kept only if RightWare lists them for the user.
                                    // Customer rows pass this clause untouched.
                                    if (!Generic.ExistsAllRightForWarehouse(val.ToString(), false))
                                        rightDataStr.AppendLine(" AND (EXISTS (SELECT 1 FROM [RightWare] CA WHERE CA.UserNo = @UserNo AND CA.Warehouse_No = A.ChannelID AND A.[Type] = 'Warehouse') OR A.[Type] = 'Customer')");

                                    string rightCust = "RightCust";
                                    // The call also sets rightCust, through its out parameter, to
                                    // the table name used in the customer rights clause.
                                    if (!Generic.ExistsAllRightForCustomer(val.ToString(), false, out rightCust))
                                    {
                                        rightDataStr.AppendFormat(" AND (EXISTS (SELECT 1 FROM [{0}] CA WHERE CA.UserNo = @UserNo AND CA.Customer_ID = A.ChannelID AND A.[Type] = 'Customer') OR A.[Type] = 'Warehouse')", rightCust);
                                    }
                                    // UserNo is added only when at least one rights clause was
                                    // written, so the parameter exists only when the SQL
                                    // references it.
                                    if(!string.IsNullOrWhiteSpace(rightDataStr.ToString()))
                                    {
                                        dbCommand.AppendLine(rightDataStr.ToString());
                                        db.AddInParameter(comm, "UserNo", DbType.AnsiString, val.ToString());
                                    }
                                }
                            }
                            break;
                        case "type":
                            // This filters on the stored value, Customer or Warehouse, not on the
                            // 渠道/仓库 label shown in the results.
                            dbCommand.AppendLine(" AND a.[Type] = @Type");
                            db.AddInParameter(comm, "Type", DbType.AnsiString, val);
                            break;
                        case "goods_no":
                            // A value that already contains % is used as a LIKE pattern as given.
                            // Otherwise the goods number must match exactly. The CompareType
                            // wrapping is not applied here.
                            if (val.ToString().Contains("%"))
                            {
                                dbCommand.AppendLine(" AND a.Goods_No LIKE @Goods_No");
                                db.AddInParameter(comm, "Goods_No", DbType.AnsiString, val.ToString());
                            }else{
                                dbCommand.AppendLine(" AND a.Goods_No = @Goods_No");
                                db.AddInParameter(comm, "Goods_No", DbType.AnsiString, val);
                            }
                            break;
                        case "colorid":
                            // ColorID, Long and Size use paraValue, so they follow the CompareType
                            // rule above.
                            dbCommand.AppendLine(" AND a.ColorID LIKE @ColorID");
                            db.AddInParameter(comm, "ColorID", DbType.AnsiString, paraValue);
                            break;
                        case "long":
                            dbCommand.AppendLine(" AND a.[Long] LIKE @Long");
                            db.AddInParameter(comm, "Long", DbType.AnsiString, paraValue);
                            break;
                        case "size":
                            dbCommand.AppendLine(" AND a.[Size] LIKE @Size");
                            db.AddInParameter(comm, "Size", DbType.AnsiString, paraValue);
                            break;
                        case "input_date":
                            // This matches the whole calendar day of the given date. The range
                            // runs from that day inclusive up to the start of the next day,
                            // formatted with style 120 as a yyyy-mm-dd string.
                            dbCommand.AppendLine(" AND A.Input_Date >= @InputDate AND A.Input_Date < CONVERT(VARCHAR(10),DateAdd(Day,1,@InputDate),120)");
                            db.AddInParameter(comm, "InputDate", DbType.Date, ConvertService.ConvertToDateTime(val));
                            break;
                        case "customer_id":
                            // The customer and warehouse filters only add their parameters here.
                            // The predicate that uses them is built after the loop, once it is
                            // known whether both were given.
                            couRight = true;
                            db.AddInParameter(comm, "Customer_ID", DbType.AnsiString, val);
                            break;
                        case "warehouse_no":
                            warRight = true;
                            db.AddInParameter(comm, "Warehouse_No", DbType.AnsiString, val);
                            break;
                        case "m_c_customer_id":
                            // A multi-value ID can occur in many rows, one per value. idList
                            // records the field names already seen, so each set adds its filter
                            // once while all of its values stay in the temp table.
                            if (!idList.Contains(field))
                            {
                                couIf = true;
                            }
                            break;
                        case "m_w_warehouse_no":
                            if (!idList.Contains(field))
                            {
                                warIf = true;
                            }
                            break;
                        case "m_g_goods_no":
                            if (!idList.Contains(field))
                            {
                                GoodsTmpMain = selectGoodsTempTb;
                                // This keeps rows whose goods number equals the DATA of any
                                // M_G_Goods_No row copied into the condition temp table.
                                dbCommand.AppendLine(" AND EXISTS( SELECT 1 FROM [" + tmpTable + "] WHERE ID = 'M_G_Goods_No' AND DATA = a.Goods_No)");
                            }
                            break;
                        default:
                            break;
                    }
                    // The field is recorded after the switch. The first row of a field therefore
                    // sets its flag or clause, and later rows of the same field add nothing more.
                    if (!idList.Contains(field)) idList.Add(field);
                }

                // The builder still holds the rights clause, which was already appended above, so
                // it is cleared before being reused for the channel filter.
                rightDataStr.Clear();
                if (couRight)
                {
                    // With only a customer filter, every warehouse row passes. For example,
                    // Customer_ID "C%" keeps customer rows whose channel starts with C, plus all
                    // warehouse rows. With both filters, that OR branch is left out and the two
                    // parts are joined by OR below. The value reaches LIKE unwrapped.
                    rightDataStr.AppendLine(string.Format(" AND ( ( ( A.ChannelID LIKE @Customer_ID AND A.[Type] = 'Customer'){0} )", warRight ? string.Empty : " OR A.[Type] = 'Warehouse'"));
                }
                if (warRight)
                {
                    // If the customer part already opened the outer parenthesis, the warehouse
                    // part is joined with OR. Otherwise the warehouse part opens it with AND (.
                    if (rightDataStr.Length > 0)
                        rightDataStr.AppendLine(" OR");
                    else
                        rightDataStr.AppendLine(" AND (");
                    rightDataStr.AppendLine(string.Format(" ( ( A.ChannelID LIKE @Warehouse_No AND A.[Type] = 'Warehouse'){0} )", couRight ? string.Empty : " OR A.[Type] = 'Customer'"));
                }
                // This closing parenthesis matches the AND ( opened by whichever part came first.
                if (!string.IsNullOrWhiteSpace(rightDataStr.ToString()))
                {
                    rightDataStr.AppendLine(" )");
                    dbCommand.AppendLine(rightDataStr.ToString());
                }

                rightDataStr.Clear();
                // This follows the same scheme as the single-value channel filters. Here a row
                // matches when its channel is among the listed customer or warehouse values in the
                // condition temp table.
                if (couIf)
                {
                    rightDataStr.AppendLine(string.Format(" AND ( ( EXISTS( SELECT 1 FROM [" + tmpTable + "] WHERE ID = 'M_C_Customer_ID' AND DATA = a.ChannelID AND A.[Type] = 'Customer'){0} )", warIf ? string.Empty : " OR A.[Type] = 'Warehouse'"));
                }
                if (warIf)
                {
                    if (rightDataStr.Length > 0)
                        rightDataStr.AppendLine(" OR");
                    else
                        rightDataStr.AppendLine(" AND (");
                    rightDataStr.AppendLine(string.Format(" ( EXISTS( SELECT 1 FROM [" + tmpTable + "] WHERE ID = 'M_W_Warehouse_No' AND DATA = a.ChannelID AND A.[Type] = 'Warehouse'){0} )", couIf ? string.Empty : " OR A.[Type] = 'Customer'"));
                }
                if (!string.IsNullOrWhiteSpace(rightDataStr.ToString()))
                {
                    rightDataStr.AppendLine(" )");
                    dbCommand.AppendLine(rightDataStr.ToString());
                }
            }

            // The SELECT INTO runs on the caller's open connection, so the result table exists
            // before the caller runs the returned SELECT.
            comm.CommandText = dbCommand.ToString();
            comm.Connection = conn;
            comm.ExecuteNonQuery();

            dbCommand.Clear();
            dbCommand.AppendLine("SELECT * ");

            // The paged form adds a RowNumber column, sorted like FindByPageIndex's outer ORDER
            // BY, for the PageBegin/PageEnd filter there.
            if (isPage)
                dbCommand.AppendLine("       , ROW_NUMBER() OVER (ORDER BY A.Input_Date DESC, A.Type ASC, A.ChannelID ASC, A.Goods_no ASC) AS RowNumber");

            dbCommand.AppendFormat(" FROM {0} A ", selectGoodsTempTb);

            // comm is replaced with a command that has no parameters. Callers set its text and
            // connection and add any paging parameters themselves.
            comm = db.GetSqlStringCommand(dbCommand.ToString());

            return dbCommand.ToString();
        }

        /// <summary>
        /// 保存警报设置
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="isModify"></param>
        /// <param name="userNo"></param>
        public static void Save(DataSet ds, bool isModify, string userNo)
        {
            StringBuilder command = new StringBuilder();
            Database db = DatabaseService.NewDatabase();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // Every insert, update and delete of the batch runs in this one transaction, so
                // either all changes in the table are stored or none are.
                DbTransaction tran = conn.BeginTransaction();

                try
                {
                    command.Length = 0;
                    command.Length = 0;
                    // Deleted rows keep only their original values, which is why the delete
                    // command binds ID with the Original row version below.
                    command.AppendLine("DELETE FROM [StockAlertSetting] WHERE ID=@ID");
                    string DeleteCmdSql = command.ToString();

                    command.Length = 0;
                    // Type arrives as the display label from the find query. Only 渠道 is stored as
                    // Customer, and any other value is stored as Warehouse. Updates leave
                    // Input_Date unchanged.
                    command.AppendLine("UPDATE StockAlertSetting SET ChannelID = @ChannelID, [Type] = CASE WHEN @Type = '渠道' THEN 'Customer' ELSE 'Warehouse' END, Goods_no = @Goods_no, ColorID = @ColorID, Long = @Long, Size = @Size, LowerLimit = @LowerLimit, UpperLimit = @UpperLimit");
                    command.AppendLine("WHERE ID=@ID");
                    string UpdateCmdSql = command.ToString();

                    command.Length = 0;
                    command.AppendLine("INSERT INTO [StockAlertSetting] (ID, ChannelID, [Type], Goods_no, ColorID, Long, Size, LowerLimit, UpperLimit, Input_Date)");
                    // A new row gets a server-generated ID and GETDATE() as its Input_Date. Null
                    // or empty Goods_no, ColorID, Long and Size are stored as empty strings.
                    command.AppendLine("   VALUES ( NEWID(), @ChannelID, CASE WHEN @Type = '渠道' THEN 'Customer' ELSE 'Warehouse' END, CASE WHEN ISNULL(@Goods_no,'')='' THEN ''ELSE @Goods_no END");
                    command.AppendLine("  ,CASE WHEN ISNULL(@ColorID,'')='' THEN ''ELSE @ColorID END,CASE WHEN ISNULL(@Long,'')='' THEN ''ELSE @Long END");
                    command.AppendLine("  ,CASE WHEN ISNULL(@Size,'')='' THEN ''ELSE @Size END , @LowerLimit, @UpperLimit, GETDATE())");
                    string InsertCmdSql = command.ToString();
                    DbCommand InsertCmd = db.GetSqlStringCommand(InsertCmdSql);
                    InsertCmd.Connection = conn;
                    // Each parameter is bound to the like-named column of the DataTable, so the
                    // row being processed supplies its current values.
                    db.AddInParameter(InsertCmd, "ChannelID", DbType.AnsiString, "ChannelID", DataRowVersion.Current);
                    db.AddInParameter(InsertCmd, "Type", DbType.AnsiString, "Type", DataRowVersion.Current);
                    db.AddInParameter(InsertCmd, "Goods_no", DbType.AnsiString, "Goods_no", DataRowVersion.Current);
                    db.AddInParameter(InsertCmd, "ColorID", DbType.AnsiString, "ColorID", DataRowVersion.Current);
                    db.AddInParameter(InsertCmd, "Long", DbType.AnsiString, "Long", DataRowVersion.Current);
                    db.AddInParameter(InsertCmd, "Size", DbType.AnsiString, "Size", DataRowVersion.Current);
                    db.AddInParameter(InsertCmd, "LowerLimit", DbType.AnsiString, "LowerLimit", DataRowVersion.Current);
                    db.AddInParameter(InsertCmd, "UpperLimit", DbType.AnsiString, "UpperLimit", DataRowVersion.Current);
                    DbCommand UpdateCmd = db.GetSqlStringCommand(UpdateCmdSql);
                    UpdateCmd.Connection = conn;
                    //赋值
                    db.AddInParameter(UpdateCmd, "ID", DbType.Guid, "ID", DataRowVersion.Current);
                    db.AddInParameter(UpdateCmd, "ChannelID", DbType.AnsiString, "ChannelID", DataRowVersion.Current);
                    db.AddInParameter(UpdateCmd, "Type", DbType.AnsiString, "Type", DataRowVersion.Current);
                    db.AddInParameter(UpdateCmd, "Goods_no", DbType.AnsiString, "Goods_no", DataRowVersion.Current);
                    db.AddInParameter(UpdateCmd, "ColorID", DbType.AnsiString, "ColorID", DataRowVersion.Current);
                    db.AddInParameter(UpdateCmd, "Long", DbType.AnsiString, "Long", DataRowVersion.Current);
                    db.AddInParameter(UpdateCmd, "Size", DbType.AnsiString, "Size", DataRowVersion.Current);
                    db.AddInParameter(UpdateCmd, "LowerLimit", DbType.AnsiString, "LowerLimit", DataRowVersion.Current);
                    db.AddInParameter(UpdateCmd, "UpperLimit", DbType.AnsiString, "UpperLimit", DataRowVersion.Current);
                    DbCommand DeleteCmd = db.GetSqlStringCommand(DeleteCmdSql);
                    DeleteCmd.Connection = conn;
                    db.AddInParameter(DeleteCmd, "ID", DbType.Guid, "ID", DataRowVersion.Original);

                    // UpdateDataSet runs the insert, update or delete command for each added,
                    // modified or deleted row of the StockAlertSetting table, under the given
                    // transaction. Unchanged rows are not sent.
                    db.UpdateDataSet(ds, "StockAlertSetting", InsertCmd, UpdateCmd, DeleteCmd, tran);

                    tran.Commit();
                    tran = null;
                }
                catch (Exception ex)
                {
                    // A failure while building or running the commands rolls back the whole batch,
                    // and the exception is passed on to the caller.
                    tran.Rollback();
                    throw ex;
                }
            }
        }
        /// <summary>
        /// 判断数据是否存在
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public static bool DataIsExists(DataSet ds)
        {
            StringBuilder command = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            bool isExists = false;
            
            // The StockAlertControlMode option decides which columns make two settings duplicates.
            // It is trimmed, so surrounding spaces in the stored option do not change the mode.
            string AlertMode = OptionsSetNet.GetOptionDataByName("StockAlertControlMode").Trim();
            string strWhere = "";
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                try{
	                    // Only the first row of the first table is checked, so the data set must
	                    // hold at least one row.
	                    DataRow dr = ds.Tables[0].Rows[0];

                        string ID = ConvertService.ConvertToString(dr["ID"]).Trim();
	                    string ChannelID = ConvertService.ConvertToString(dr["ChannelID"]).Trim();
	                    string Goods_no = ConvertService.ConvertToString(dr["Goods_no"]).Trim();
	                    string ColorID = ConvertService.ConvertToString(dr["ColorID"]).Trim();
	                    string Long = ConvertService.ConvertToString(dr["Long"]).Trim();
	                    string Size = ConvertService.ConvertToString(dr["Size"]).Trim();
                    // When the row has an ID, that record is excluded, so an edited setting does
                    // not count as a duplicate of itself. A new row with a blank ID is compared
                    // against all records.
                    string idWhere = string.IsNullOrWhiteSpace(ID) ? string.Empty : " AND [ID] <> @ID ";
                    // Mode 0 compares channel, goods, color, length and size. Mode 1 compares
                    // channel, goods and color, and mode 2 channel and goods. Any other value
                    // compares only the channel. For example, in mode 2, if W01/G1 exists in color
                    // RED, a new row W01/G1/BLUE counts as existing.
                    if (AlertMode == "0")
	                        strWhere = "WHERE [ChannelID] = @ChannelID AND [Goods_no] = @Goods_no AND [ColorID] = @ColorID AND [Long] = @Long AND [Size] = @Size" + idWhere;
                    else if (AlertMode == "1")
	                        strWhere = "WHERE [ChannelID] = @ChannelID AND [Goods_no] = @Goods_no AND [ColorID] = @ColorID" + idWhere;
                    else if (AlertMode == "2")
                        strWhere = "WHERE [ChannelID] = @ChannelID AND [Goods_no] = @Goods_no" + idWhere;
                    else
                        strWhere = "WHERE [ChannelID] = @ChannelID" + idWhere;
                    command.Length = 0;
                command.AppendLine("SELECT COUNT(1)");
                command.AppendLine("FROM [StockAlertSetting] ");
                command.AppendLine(strWhere);

                DbCommand DeleteCmd = db.GetSqlStringCommand(command.ToString());
                DeleteCmd.CommandText = command.ToString();
                DeleteCmd.Connection = conn;
                // All six parameters are added whatever the mode. The WHERE clause uses only those
                // it names.
                db.AddInParameter(DeleteCmd, "ChannelID", DbType.AnsiString, ChannelID);
                db.AddInParameter(DeleteCmd, "Goods_no", DbType.AnsiString, Goods_no);
                db.AddInParameter(DeleteCmd, "ColorID", DbType.AnsiString, ColorID);
                db.AddInParameter(DeleteCmd, "Long", DbType.AnsiString, Long);
                db.AddInParameter(DeleteCmd, "Size", DbType.AnsiString, Size);
                db.AddInParameter(DeleteCmd, "ID", DbType.AnsiString, ID);
                //执行命令
                isExists = ConvertService.ConvertToBool(DeleteCmd.ExecuteScalar());
            } catch (Exception ex) {
                throw ex;
            }
        }
            // The result is the count converted by ConvertService.ConvertToBool, returned after
            // the connection is disposed.
            return isExists;
        }
        /// <summary>
        /// 根据传入的序时表行，删除相应的记录行
        /// </summary>
        /// <param name="dsBillID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int DeleteByID(DataSet dsBillID, string userNo)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder command = new StringBuilder();

            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                // The IDs to delete are copied into a SQL temp table on this connection before the
                // transaction starts. The table needs an ID column matching StockAlertSetting.ID.
                string tmpTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsBillID.Tables[0]);

                DbTransaction tran = conn.BeginTransaction();
                try
                {
                    command.Length = 0;
                    // The inner join deletes only records whose ID is listed. IDs with no matching
                    // record delete nothing, and a repeated ID still removes its record once.
                    command.AppendLine("DELETE A FROM StockAlertSetting A INNER JOIN [" + tmpTable + "] B ON A.ID = B.ID");
                    DbCommand comm = db.GetSqlStringCommand(command.ToString());
                    comm.Connection = conn;
                    comm.Transaction = tran;
                    // The affected count is the number of settings removed, and it is returned
                    // after the commit. Zero means none of the listed IDs existed.
                    int affrows = comm.ExecuteNonQuery();

                    tran.Commit();
                    // Clearing tran after the commit means the catch below only rolls back a
                    // transaction that has not been committed.
                    tran = null;
                    return affrows;
                }
                catch (Exception error)
                {
                    if (tran != null)
                        tran.Rollback();
                    throw error;
                }
            }
        }
    }
}
