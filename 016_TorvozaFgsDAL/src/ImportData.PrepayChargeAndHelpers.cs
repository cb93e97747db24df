/*
 * Turns the rows of a staging table into prepayment write-off, prepayment-received and prepayment
 * bills, and holds shared helpers for the import. Each Import method first calls AddFieldByTable
 * so the staging table has every column its module lists in ModuleImportFields. It then reads the
 * distinct header values named by GetMainFields, and for each header it takes a new bill number
 * and copies the matching rows into the target table. Created numbers are gathered through
 * CreateBillData and AddBillRecord and returned as a one-table DataSet. GetBatchCustPrice merges
 * per-customer prices into one table, while GetMainFields, IsCheckManualID and AllowOverCurDate
 * open their own connections instead of the caller's.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using Torvoza.Core;
using System.Data.OleDb;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 导入数据
    /// </summary>
    public partial class ImportData
    {
        /// <summary>
        /// 预收冲销
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="PrepayChargeCFTable">预收冲销临时表</param>
        /// <param name="userNo">操作员</param>
        private static DataSet ImportPrepayChargeCF(Database db, System.Data.Common.DbConnection conn, string PrepayChargeCFTable, string userNo)
        {
            // Collects the bill numbers this call creates; it stays empty when the staging table
            // yields no header rows.
            DataTable dtBillData = CreateBillData() ;
            string BillNo = string.Empty;
            StringBuilder strSQL = new StringBuilder();
            // ModuleID picks this import's rows in ModuleImportFields, both for GetMainFields and
            // for AddFieldByTable.
            string ModuleID = "PrepayChargeCF";
            // Comma-separated header columns; staging rows that share the same values in these
            // columns become one bill.
            string mainFields = GetMainFields(ModuleID);

            DataSet ds = new DataSet();

            //新增字段(根据数据临时表判断)
            AddFieldByTable(db, conn, ModuleID, PrepayChargeCFTable);

            //从检查是否所有列写入至数据表,如有未置入,完成该动作
            strSQL.Length = 0;
            // Must run after AddFieldByTable, because mainFields may name columns the staging
            // table did not bring, which that call adds with defaults. Example: three staging
            // rows, two of which share every header value, give two rows here and so two bills.
            strSQL.AppendFormat("SELECT DISTINCT {0} \n", mainFields);
            strSQL.AppendFormat("FROM {0} \n ", PrepayChargeCFTable);
            DbCommand com = db.GetSqlStringCommand(strSQL.ToString());
            com.Connection = conn ;
            // Runs on the caller's connection, so it reads the same staging table that
            // AddFieldByTable altered.
            DataSet dsMain = db.ExecuteDataSet(com);
            //根据表头数据,开始拆分成各单据
            foreach (DataRow dr in dsMain.Tables[0].Rows)
            {
                // A fresh number is requested for every distinct header row, so the count of
                // numbers equals the count of distinct headers.
                BillNo = Generic.GetNewBillNo("S", "PrepayChargeCF", "PrepayChargeCF_ID", "");
                //获取数据写入至表中            
                strSQL.Length = 0;
                strSQL.AppendLine("INSERT INTO PrepayChargeCF (PrepayChargeCF_ID,Manual_ID,PrepayChargeCF_Date,Supply_No,Company_ID,Amount,Remark,Input_Date,Operator,Posted)");
                // Input_Date takes the server's current time and Posted starts at 0 for every
                // inserted row; @BillNo and @Operator are bound below.
                strSQL.AppendLine("SELECT @BillNo,Manual_ID,PrepayChargeCF_Date,Supply_No,Company_ID,Amount,Remark,GETDATE(),@Operator,0");
                strSQL.AppendLine("FROM " + PrepayChargeCFTable );

                com  = db.GetSqlStringCommand(strSQL.ToString());
                // The header row dr goes to AddKeyFilter with an empty prefix, since the staging
                // table has no alias in this statement.
                AddKeyFilter(com, dr, "");
                // A null bill number or operator is sent as an empty string rather than as DBNull.
                db.AddInParameter(com, "@BillNo", DbType.String, BillNo ?? string.Empty);
                db.AddInParameter(com, "@Operator", DbType.String, userNo ?? string.Empty);
                com.Connection = conn;
                // Executed on the command itself, so it uses the caller's connection set just
                // above.
                com.ExecuteNonQuery();
                // Recorded only after the insert returns; if ExecuteNonQuery throws, the number is
                // not added to the list.
                AddBillRecord(dtBillData, BillNo);
            }
            // A copy of the list goes into the DataSet, so the returned table is detached from
            // dtBillData.
            ds.Tables.Add(dtBillData.Copy());
            return ds;
        }

        /// <summary>
        /// 预收款
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="PrepayChargeTable">预收临时表</param>
        /// <param name="userNo">操作员</param>
        private static DataSet ImportPrepayCharge(Database db, System.Data.Common.DbConnection conn, string PrepayChargeTable, string userNo)
        {
            DataTable dtBillData = CreateBillData();
            string BillNo = string.Empty;
            StringBuilder strSQL = new StringBuilder();
            string ModuleID = "PrepayCharge";
            string mainFields = GetMainFields(ModuleID);

            DataSet ds = new DataSet();

            //新增字段(根据数据临时表判断)
            AddFieldByTable(db, conn, ModuleID, PrepayChargeTable);


            //从检查是否所有列写入至数据表,如有未置入,完成该动作
            strSQL.Length = 0;
            strSQL.AppendFormat("SELECT DISTINCT {0} \n", mainFields);
            strSQL.AppendFormat("FROM {0} \n ", PrepayChargeTable);
            DbCommand com = db.GetSqlStringCommand(strSQL.ToString());
            com.Connection = conn ;
            DataSet dsMain = db.ExecuteDataSet(com);
            //根据表头数据,开始拆分成各单据
            foreach (DataRow dr in dsMain.Tables[0].Rows)
            {
                // Numbers come from the PrepayCharge_No series of PrepayCharge, one for each
                // distinct header.
                BillNo = Generic.GetNewBillNo("S", "PrepayCharge", "PrepayCharge_No", "");
                //获取数据写入至表中
                strSQL.Length = 0;
                strSQL.AppendLine("INSERT INTO PrepayCharge (PrepayCharge_No,Manual_ID,PrepayCharge_Date,Supply_No,Company_ID,BankID,Amount,Remark,Input_Date,Operator,Posted,Bank,Accounts)");
                // Bank and Accounts are looked up in DictAccounts by BankID; because of the LEFT
                // JOIN, a BankID with no match still inserts and leaves both columns NULL.
                strSQL.AppendLine("SELECT @BillNo,A.Manual_ID,A.PrepayCharge_Date,A.Supply_No,A.Company_ID,A.BankID,A.Amount,A.Remark,GETDATE(),@Operator,0,B.Bank,B.Accounts");
                strSQL.AppendLine("FROM " + PrepayChargeTable + " A ");
                strSQL.AppendLine("LEFT JOIN DictAccounts B ON A.BankID = B.ID");

                com = db.GetSqlStringCommand(strSQL.ToString());
                // The prefix "A." is the alias given to the staging table in the FROM clause
                // above, unlike the empty prefix used by the other two imports.
                AddKeyFilter(com, dr, "A.");
                db.AddInParameter(com, "@BillNo", DbType.String, BillNo ?? string.Empty);
                db.AddInParameter(com, "@Operator", DbType.String, userNo ?? string.Empty);
                com.Connection = conn; 
                com.ExecuteNonQuery();
                AddBillRecord(dtBillData, BillNo);
            }
            ds.Tables.Add(dtBillData.Copy());
            return ds;
        }

        /// <summary>
        /// 预付款
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="PayChargeTable">预付临时表</param>
        /// <param name="userNo">操作员</param>
        private static DataSet ImportPayCharge(Database db, System.Data.Common.DbConnection conn, string PayChargeTable, string userNo)
        {
            DataTable dtBillData = CreateBillData();
            string BillNo = string.Empty;
            StringBuilder strSQL = new StringBuilder();
            string ModuleID = "PayCharge";
            string mainFields = GetMainFields(ModuleID);

            DataSet ds = new DataSet();

            //新增字段(根据数据临时表判断)
            AddFieldByTable(db, conn, ModuleID, PayChargeTable);

            //从检查是否所有列写入至数据表,如有未置入,完成该动作
            strSQL.Length = 0;
            strSQL.AppendFormat("SELECT DISTINCT {0} \n", mainFields);
            strSQL.AppendFormat("FROM {0} \n ", PayChargeTable);
            DbCommand com = db.GetSqlStringCommand(strSQL.ToString());
            com.Connection = conn ;
            DataSet dsMain = db.ExecuteDataSet(com);
            //根据表头数据,开始拆分成各单据
            foreach (DataRow dr in dsMain.Tables[0].Rows)
            {
                // Numbers come from the PayCharge_No series of PayCharge, one for each distinct
                // header.
                BillNo = Generic.GetNewBillNo("S", "PayCharge", "PayCharge_No", "");
                //获取数据写入至表中
                strSQL.Length = 0;
                // Unlike the two prepayment-received imports, this target also carries Customer_ID
                // and Item, taken straight from the staging table.
                strSQL.AppendLine("INSERT INTO PayCharge (PayCharge_No,Manual_ID,PayCharge_Date,Supply_No,Customer_ID,Company_ID,Item,Amount,Remark,Input_Date,Operator,Posted)");
                strSQL.AppendLine("SELECT @BillNo,Manual_ID,PayCharge_Date,Supply_No,Customer_ID,Company_ID,Item,Amount,Remark,GETDATE(),@Operator,0");
                strSQL.AppendLine("FROM " + PayChargeTable );

                com  = db.GetSqlStringCommand(strSQL.ToString());
                AddKeyFilter(com, dr, "");
                db.AddInParameter(com, "@BillNo", DbType.String, BillNo ?? string.Empty);
                db.AddInParameter(com, "@Operator", DbType.String, userNo ?? string.Empty);
                com.Connection = conn;
                com.ExecuteNonQuery();
                AddBillRecord(dtBillData, BillNo);
            }
            ds.Tables.Add(dtBillData.Copy());
            return ds;
        }
        #region 公用函式
        /// <summary>
        /// 依据模块，取得可导入之栏位清单
        /// </summary>
        /// <param name="ModuleID">模块代码</param>
        /// <returns>模块之栏位清单</returns>
        private static string GetMainFields(string ModuleID)
        {
            // Idx only decides whether a comma goes before the next field.
            int Idx = 0;
            string Ret = string.Empty;
            StringBuilder sbSQL = new StringBuilder();

            // Uses its own database object and connection rather than the caller's, so the field
            // list is read outside the caller's connection.
            Database db = DatabaseService.NewDatabase();
            using (System.Data.Common.DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                sbSQL.Length = 0;
                sbSQL.AppendLine("SELECT A.FieldID ");
                sbSQL.AppendLine("FROM ModuleImportFields A ");
                sbSQL.AppendLine("WHERE ModuleID = @ModuleID");
                // Only fields flagged IsMainField = 1 make up the header, and OrderIndex fixes
                // their order in the returned list.
                sbSQL.AppendLine("AND IsMainField = 1 ");
                sbSQL.AppendLine("ORDER BY OrderIndex ASC ");
                DbCommand com = db.GetSqlStringCommand(sbSQL.ToString());
                // A null module is sent as an empty string and then matches no rows.
                db.AddInParameter(com, "@ModuleID", DbType.String, ModuleID ?? string.Empty);
                com.Connection = conn;
                DataSet ds = db.ExecuteDataSet(com);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Example: FieldIDs "Manual_ID " and then "Supply_No" give "Manual_ID" and
                    // then "Manual_ID,Supply_No", with each value trimmed. With no rows, Ret stays
                    // an empty string.
                    Ret += string.Format("{0}", ((Idx == 0) ? "" : ",") + dr["FieldID"].ToString().Trim());
                    Idx += 1;
                }
            }
            return Ret;
        }

        /// <summary>
        /// 依照客户批量取得价格
        /// </summary>
        /// <param name="db">连接</param>
        /// <param name="conn">是否有连接</param>
        /// <param name="com">SQL指令</param>
        /// <param name="customerTable">客户列表</param>
        /// <param name="goodsTable">商品列表</param>
        /// <returns>有效的临时表名</returns>
        private static string GetBatchCustPrice(Database db, System.Data.Common.DbConnection conn, DbCommand com, string customerTable, string goodsTable)
        {
            // TempName holds one customer's result; MasterTempName holds the merged table and
            // stays empty until the first customer is processed.
            string TempName = string.Empty;
            string MasterTempName = string.Empty;
            StringBuilder sbSQL = new StringBuilder();
           
            //1.客户列表
            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT DISTINCT Customer_ID ");
            sbSQL.AppendFormat("FROM {0} ", customerTable);
            // The incoming com argument is replaced here, so whatever it held on entry is not
            // used.
            com = db.GetSqlStringCommand(sbSQL.ToString());
            com.Connection = conn;
            DataTable dtCust = db.ExecuteDataSet(com).Tables[0];

            //2.依客户列表取出对应的价格
            foreach (DataRow dr in dtCust.Rows)
            {
                // Each '#' in the generated name becomes 'C', so the name no longer begins with
                // the SQL Server temporary-table marker.
                TempName = DatabaseService.NewTempTableName().Replace('#', 'C');
                // On the first customer com is the SELECT command from above; on later customers
                // it is the fresh DROP command from the end of the previous pass. Either way, it
                // holds only the three parameters added below.
                com.CommandText = "p_GetPriceByBatch";
                com.CommandType = CommandType.StoredProcedure;
                com.Connection = conn;
                db.AddInParameter(com, "@Customer_ID", DbType.AnsiString, dr["Customer_ID"].ToString());//顾客
                db.AddInParameter(com, "@GoodsTable", DbType.AnsiString, goodsTable);//品名
                // Only the table's name is passed; the procedure is told where to write rather
                // than handed any rows.
                db.AddInParameter(com, "@DataTable", DbType.AnsiString, TempName);//暂存的资料表
                // The returned result set is discarded; the prices are read back from the table
                // named in @DataTable.
                db.ExecuteDataSet(com);

                // For the first customer, SELECT INTO creates the master table with the
                // per-customer table's columns. Later customers are appended with INSERT ...
                // SELECT A.*, which relies on every per-customer table having the same column
                // layout.
                if (string.IsNullOrEmpty( MasterTempName))
                {
                    MasterTempName = DatabaseService.NewTempTableName().Replace('#', 'G');
                    sbSQL.Length = 0;
                    sbSQL.AppendLine("SELECT A.* INTO " + MasterTempName );
                    sbSQL.AppendLine("FROM " + TempName + " A ");
                    com = db.GetSqlStringCommand(sbSQL.ToString());
                    com.Connection = conn;
                    db.ExecuteNonQuery(com);
                }
                else
                {
                    //写入至主被合并数据行
                    sbSQL.Length = 0;
                    sbSQL.AppendLine("INSERT INTO " + MasterTempName );
                    sbSQL.AppendLine("SELECT A.* ");
                    sbSQL.AppendLine("FROM " + TempName + " A ");
                    com = db.GetSqlStringCommand(sbSQL.ToString());
                    com.Connection = conn;
                    db.ExecuteNonQuery(com);

                }
                
                // The per-customer table is dropped on every pass, so only the master table
                // remains afterwards.
                com = db.GetSqlStringCommand("DROP TABLE " + TempName);
                com.Connection = conn;
                db.ExecuteNonQuery(com);
            }

            // Returns the merged table's name, or an empty string when the customer list was empty
            // and no table was created.
            return MasterTempName;
        }

        /// <summary>
        /// Adds to the staging table every column that ModuleImportFields lists for the module but
        /// the table lacks. Each new column is filled with a default, so the SELECT and INSERT
        /// statements that follow find a value in every row.
        /// </summary>
        private static void AddFieldByTable(Database db, System.Data.Common.DbConnection conn, string ModuleID, string tbData)
        {
            StringBuilder sbSQL = new StringBuilder();

            //新增字段(根据数据临时表判断)
            sbSQL.Length = 0;
            sbSQL.AppendLine(";WITH cteTemp ");
            sbSQL.AppendLine("AS (");
            sbSQL.AppendLine("     SELECT B.Name AS FieldID ");
            // Existing columns are read from tempdb's catalog, matched by the exact table name and
            // the user-table type 'U'.
            sbSQL.AppendLine("     FROM tempdb.dbo.SYSOBJECTS A ");
            sbSQL.AppendLine("     INNER JOIN tempdb.dbo.SYSCOLUMNS B ON A.ID = B.ID ");
            sbSQL.AppendLine("     WHERE A.Name = @TableName");
            sbSQL.AppendLine("     AND A.Type = 'U'");
            sbSQL.AppendLine(")");
            sbSQL.AppendLine("SELECT FieldID, DataType");
            sbSQL.AppendLine("FROM ModuleImportFields A ");
            sbSQL.AppendLine("WHERE A.ModuleID = @ModuleID");
            // Only module fields with no same-named column remain; a table that already holds
            // every field returns no rows, and nothing is altered.
            sbSQL.AppendLine("AND NOT EXISTS(SELECT 1 FROM cteTemp B WHERE A.FieldID = B.FieldID)");
            DbCommand com = db.GetSqlStringCommand(sbSQL.ToString());
            db.AddInParameter(com, "@TableName", DbType.String, tbData ?? string.Empty);
            db.AddInParameter(com, "@ModuleID", DbType.String, ModuleID ?? string.Empty);
            com.Connection = conn;
            DataSet ds = db.ExecuteDataSet(com);
            if (ds.Tables[0].Rows.Count > 0)
            {
                //动态改写资料表结构
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // DataType is compared in lower case; any value other than string, datetime,
                    // int or numeric matches no case, and that field is skipped.
                    switch (dr["DataType"].ToString().ToLower())
                    {
                        case "string":
                            sbSQL.Length = 0;
                            // String columns are bracketed and sized VARCHAR(200); the other types
                            // below insert the name without brackets.
                            sbSQL.AppendFormat("ALTER TABLE {0} ADD [{1}] VARCHAR(200); \n", tbData, dr["FieldID"].ToString());
                            com = db.GetSqlStringCommand(sbSQL.ToString());
                            com.Connection = conn;
                            com.ExecuteNonQuery();

                            sbSQL.Length = 0;
                            // Existing rows get an empty string rather than NULL.
                            sbSQL.AppendFormat("UPDATE {0} SET [{1}] = ''; \n", tbData, dr["FieldID"].ToString());
                            com = db.GetSqlStringCommand(sbSQL.ToString());
                            com.Connection = conn;
                            com.ExecuteNonQuery();
                            break;
                        case "datetime":
                            sbSQL.Length = 0;
                            sbSQL.AppendFormat("ALTER TABLE {0} ADD {1} DATETIME; \n", tbData, dr["FieldID"].ToString());
                            com = db.GetSqlStringCommand(sbSQL.ToString());
                            com.Connection = conn;
                            com.ExecuteNonQuery();

                            sbSQL.Length = 0;
                            // Existing rows get the current date passed through dbo.FormatYMD.
                            sbSQL.AppendFormat("UPDATE {0} SET {1} = dbo.FormatYMD(GETDATE()); \n", tbData, dr["FieldID"].ToString());
                            com = db.GetSqlStringCommand(sbSQL.ToString());
                            com.Connection = conn;
                            com.ExecuteNonQuery();
                            break;
                        case "int":
                            sbSQL.Length = 0;
                            sbSQL.AppendFormat("ALTER TABLE {0} ADD {1} INT; \n", tbData, dr["FieldID"].ToString());
                            com = db.GetSqlStringCommand(sbSQL.ToString());
                            com.Connection = conn;
                            com.ExecuteNonQuery();

                            sbSQL.Length = 0;
                            // Existing rows start at 0 rather than NULL.
                            sbSQL.AppendFormat("UPDATE {0} SET {1} = 0; \n", tbData, dr["FieldID"].ToString());
                            com = db.GetSqlStringCommand(sbSQL.ToString());
                            com.Connection = conn;
                            com.ExecuteNonQuery();
                            break;
                        case "numeric":
                            sbSQL.Length = 0;
                            // Numeric fields hold 16 digits, 4 of them after the point, and start
                            // at 0.
                            sbSQL.AppendFormat("ALTER TABLE {0} ADD {1} NUMERIC(16,4); \n", tbData, dr["FieldID"].ToString());
                            com = db.GetSqlStringCommand(sbSQL.ToString());
                            com.Connection = conn;
                            com.ExecuteNonQuery();

                            sbSQL.Length = 0;
                            sbSQL.AppendFormat("UPDATE {0} SET {1} = 0; \n", tbData, dr["FieldID"].ToString());
                            com = db.GetSqlStringCommand(sbSQL.ToString());
                            com.Connection = conn;
                            com.ExecuteNonQuery();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 检查记录是否存在
        /// </summary>
        /// <param name="TableName">表名</param>
        /// <param name="FieldName">字段名</param>
        /// <returns></returns>
        private static Boolean CheckExistsField(Database db, System.Data.Common.DbConnection conn, string TableName, string FieldName)
        {
            Boolean Ret = false;

            StringBuilder sbSQL = new StringBuilder();

            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT * ");
            sbSQL.AppendLine("FROM tempdb.dbo.SYSOBJECTS A ");
            sbSQL.AppendLine("INNER JOIN tempdb.dbo.SYSCOLUMNS B ON A.ID = B.ID ");
            sbSQL.AppendLine("WHERE A.Name = @TableName");
            sbSQL.AppendLine("AND B.Name = @FieldName");
            DbCommand com = db.GetSqlStringCommand(sbSQL.ToString());
            db.AddInParameter(com, "@TableName", DbType.String, TableName ?? string.Empty);
            db.AddInParameter(com, "@FieldName", DbType.String, FieldName ?? string.Empty);
            com.Connection = conn;
            DataSet ds = db.ExecuteDataSet(com);
            // True only when exactly one catalog row matches; no match, or more than one table of
            // the same name matching, gives false.
            if (ds.Tables[0].Rows.Count == 1)
            {
                Ret = true;
            }
            return Ret;
        }

        /// <summary>
        /// 创建暂存表,取得单据编号用
        /// </summary>
        private static DataTable CreateBillData()
	    {
            // A single string column, BillNo, that AddBillRecord fills in creation order.
            DataTable dtBillData = new DataTable();
           
            //单据编号-栏位
		    DataColumn dtClmnBillNo = new DataColumn("BillNo", System.Type.GetType("System.String"));
            dtBillData.Columns.Add(dtClmnBillNo);
    		
            return dtBillData;
        }

        /// <summary>
        /// 置入已生成之资料No
        /// </summary>
        /// <param name="dtBill">资料暂存表</param>
        /// <param name="BillNo">单据编号</param>
        private static void AddBillRecord(DataTable dtBill, string BillNo)
        {
            // Each call appends one row, so duplicate numbers would be listed twice.
            DataRow dr = dtBill.NewRow();
            dr["BillNo"] = BillNo;
            dtBill.Rows.Add(dr);
        }
       
        /// <summary>
        /// 检查制单编号是否为必输?(注意检查相同编号)
        /// </summary>
        private static bool IsCheckManualID()
        {
            bool ret = false;
            StringBuilder sbSQL = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (System.Data.Common.DbConnection conn = (System.Data.Common.DbConnection)db.CreateConnection())
            {
                conn.Open();
                sbSQL.Length = 0;
                // Seeds the option with 0 when it is missing, so the read below finds a row and
                // the check defaults to off.
                sbSQL.AppendLine("IF NOT EXISTS(SELECT * FROM Options WHERE Name = 'CheckImportManualID')");
                sbSQL.AppendLine("     INSERT INTO Options(Name,Data)");
                sbSQL.AppendLine("        VALUES('CheckImportManualID',0)");
                DbCommand com = db.GetSqlStringCommand(sbSQL.ToString());
                com.Connection = conn;
                com.ExecuteNonQuery();
                
                //取得执行结果
                sbSQL.Clear();
                sbSQL.AppendLine("SELECT ISNULL(Data,0)IsChecked");
                sbSQL.AppendLine("FROM Options ");
                sbSQL.AppendLine("WHERE Name = 'CheckImportManualID'");
                com = db.GetSqlStringCommand(sbSQL.ToString());
                com.Connection = conn;
                // ISNULL turns a NULL Data into 0; the string "0" gives false, and any other value
                // gives true.
                ret = (db.ExecuteScalar(com).ToString() == "0" ? false : true);
            }
            return ret;
        }

        /// <summary>
        /// 取得是否允许日期超过系统日期
        /// </summary>
        private static bool AllowOverCurDate()
        {
            bool ret = false;
            StringBuilder sbSQL = new StringBuilder();
            Database db = DatabaseService.NewDatabase();
            using (System.Data.Common.DbConnection conn = (System.Data.Common.DbConnection)db.CreateConnection())
            {
                conn.Open();
                
                //取得执行结果
                sbSQL.Clear();
                // Unlike IsCheckManualID, this does not seed the option, so the row may be absent.
                sbSQL.AppendLine("SELECT ISNULL(Data,0) AS IsChecked");
                sbSQL.AppendLine("FROM Options ");
                sbSQL.AppendLine("WHERE Name = 'BillDateNotOverCurDate'");
                DbCommand com = db.GetSqlStringCommand(sbSQL.ToString());
                com.Connection = conn;
                object val = db.ExecuteScalar(com);
                // A missing option row makes ExecuteScalar return null, which is treated like "0"
                // and gives false; any other value gives true.
                ret = (val == null || val.ToString() == "0" ? false : true);
            }
            return ret;
        }
        #endregion
    }
}
