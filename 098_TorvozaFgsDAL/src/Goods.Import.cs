/*
 * Imports goods master data from a DataSet into the database, either inserting new goods or, when
 * updates are allowed, overwriting matching existing goods. Each input table is first uploaded to
 * a temp table on one connection. In insert mode, rows that carry a goods-number scheme can have
 * their goods numbers replaced by generated ones, matched on HelpRemember. One transaction then
 * writes goods, washing ways, dictionary values, colors, lengths, barcodes and plans, and captures
 * changed keys through OUTPUT clauses into a task temp table. In update mode, field-level old/new
 * values are first written to a change log. After an optional stored-procedure hook, the captured
 * keys become Task records, the transaction commits, and only then are the tasks executed through
 * CentralAPI.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.Central;

namespace Torvoza.Fgs.DAL
{
    public partial class Goods
    {
        /// <summary>
        /// 导入货号资料
        /// </summary>
        /// <param name="dsGoods">货号数据集</param>
        /// <param name="IsAllowUpdateGoods">是否允许更新已有货号</param>
        public static void ImportGoods(DataSet dsGoods, bool IsAllowUpdateGoods)
        {
            // The plugin manager looks for extensions in bin\Enhancement under the application
            // base directory. It is consulted only later, when a change log is written, to find an
            // optional GoodsExtendObject override.
            PluginManager.PluginManager pluginManager = new PluginManager.PluginManager();
            pluginManager.PluginPath = AppDomain.CurrentDomain.BaseDirectory + "bin\\Enhancement";
            // sbSql is reused for every statement, and each section clears it before building its
            // own SQL. sbLog first holds the log-table creation and later the old/new comparison
            // query.
            StringBuilder sbSql = new StringBuilder();
            StringBuilder sbLog = new StringBuilder(2048);
            // Holds ids returned by Task.AddTask inside the transaction; the ids are executed only
            // after the commit succeeds.
            List<int> taskIds = new List<int>();
            Database db = DatabaseService.NewDatabase();
            // Temp tables are created on this connection, and every later statement that joins
            // them is bound to it.
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                DbCommand cmd = null;
                string goodsTable = string.Empty;
                string madeDescriptionTable = string.Empty;
                string saleInformationTable = string.Empty;
                string colorTable = string.Empty;
                string longTable = string.Empty;
                string barcodeTable = string.Empty;
                string planTable = string.Empty;
                bool hasColorName = false;
                string userId = string.Empty;
                // The name is reserved here, but the table is created only in the scheme branch
                // below; hasNewGoodsNo guards every later use of it.
                string newGoodsNoTable = DatabaseService.NewTempTableName();
                string schemeGoodsNoTable = string.Empty;
                bool hasNewGoodsNo = false;

                #region 按货号方案生成新货号
                // Generated numbers apply only in insert mode, and only when the Goods table has a
                // GoodsSchemeID column. Otherwise hasNewGoodsNo stays false and the imported
                // Goods_No values are used as given.
                if (!IsAllowUpdateGoods && dsGoods.Tables.Contains("Goods") && dsGoods.Tables["Goods"].Columns.Contains("GoodsSchemeID"))
                {
                    string schemeId = string.Empty;
                    // Builds the distinct set of scheme ids. For example, rows with schemes S1,
                    // S1, S2 and a blank give S1, S2 and the blank, and the blank is skipped by
                    // the length check below.
                    DataTable dtScheme = dsGoods.Tables["Goods"].DefaultView.ToTable(true, new string[] { "GoodsSchemeID" });
                    // Results from every scheme are gathered into this one table, so a single join
                    // on HelpRemember can later replace numbers across all the uploaded tables.
                    cmd = db.GetSqlStringCommand(string.Format("CREATE TABLE {0} (Goods_No VARCHAR(50) NULL, HelpRemember VARCHAR(50) NULL, NewGoodsNo VARCHAR(50) NULL) \n", newGoodsNoTable));
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                    foreach (DataRow drScheme in dtScheme.Rows)
                    {
                        schemeId = ConvertService.ConvertToString(drScheme["GoodsSchemeID"]).Trim();
                        if (schemeId.Length > 0)
                        {
                            // GenerateGoodsNo is given the whole DataSet and one scheme id. It
                            // returns the name of a table whose Goods_No, HelpRemember and
                            // NewGoodsNo columns are copied into the combined table.
                            schemeGoodsNoTable = GenerateGoodsNo(db, conn, dsGoods, schemeId);
                            sbSql.Clear();
                            sbSql.AppendFormat("INSERT INTO {0} (Goods_No, HelpRemember, NewGoodsNo) \n", newGoodsNoTable);
                            sbSql.Append("SELECT a.Goods_No, a.HelpRemember, a.NewGoodsNo \n");
                            sbSql.AppendFormat("   FROM {0} a \n", schemeGoodsNoTable);
                            cmd = db.GetSqlStringCommand(sbSql.ToString());
                            cmd.Connection = conn;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // Replacement is turned on only if at least one generated number was produced.
                    // With schemes present but no rows generated, the original Goods_No values
                    // stay.
                    DbCommand countCmd = db.GetSqlStringCommand(string.Format("SELECT Count(*) NewGoodsNo FROM {0}", newGoodsNoTable));
                    countCmd.Connection = conn;
                    if (ConvertService.ConvertToInt(countCmd.ExecuteScalar()) > 0) hasNewGoodsNo = true;
                }
                #endregion

                #region 导入数据写入临时表
                DataTable dtGoods = null;
                if (dsGoods.Tables.Contains("Goods"))
                {
                    // Goods_No is allowed to be null and the table's constraints are removed. Rows
                    // that rely on a scheme for their number may then arrive without one and are
                    // not rejected when the table is copied and uploaded.
                    dsGoods.Tables["Goods"].Columns["Goods_No"].AllowDBNull = true;
                    dsGoods.Tables["Goods"].Constraints.Clear();
                    if (dsGoods.Tables["Goods"].Columns.Contains("Goods_Name"))
                        dsGoods.Tables["Goods"].Columns["Goods_Name"].MaxLength = 300;
                    // The copy is taken before upload and keeps the original numbers. It is used
                    // only to test which columns the import contains, and that decides which SQL
                    // fragments are emitted. Generated numbers are written into the temp table,
                    // not into this copy.
                    dtGoods = dsGoods.Tables["Goods"].Copy();
                    // Each present table gets its own temp table. A name stays empty when its
                    // table is absent, and every later section tests that emptiness before
                    // touching the table.
                    goodsTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables["Goods"]);
                }
                if (dsGoods.Tables.Contains("GoodsMadeDescription"))
                    madeDescriptionTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables["GoodsMadeDescription"]);
                if (dsGoods.Tables.Contains("GoodsSaleInformation"))
                    saleInformationTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables["GoodsSaleInformation"]);
                if (dsGoods.Tables.Contains("GoodsColor"))
                {
                    // DictColor can be filled only when the color input also carries a Color name
                    // column; otherwise only the GoodsColor links are written.
                    hasColorName = dsGoods.Tables["GoodsColor"].Columns.Contains("Color");
                    colorTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables["GoodsColor"]);
                }
                if (dsGoods.Tables.Contains("GoodsLong"))
                    longTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables["GoodsLong"]);
                if (dsGoods.Tables.Contains("Barcode"))
                    barcodeTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables["Barcode"]);
                if (dsGoods.Tables.Contains("Plan"))
                    planTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables["Plan"]);
                #endregion

                #region 替换为新生成的货号
                // Every uploaded temp table that holds goods numbers gets Goods_no overwritten
                // through the HelpRemember join. For example, a row with HelpRemember 'AB12' and
                // no number, mapped to NewGoodsNo 'G0001', becomes 'G0001' in each of those
                // tables.
                if (hasNewGoodsNo)
                {
                    sbSql.Clear();
                    string updateFormat = "UPDATE a SET a.Goods_no = b.NewGoodsNo FROM {1} a INNER JOIN {0} b ON a.HelpRemember = b.HelpRemember \n";
                    if (goodsTable.Length > 0) sbSql.AppendFormat(updateFormat, newGoodsNoTable, goodsTable);
                    if (colorTable.Length > 0) sbSql.AppendFormat(updateFormat, newGoodsNoTable, colorTable);
                    if (longTable.Length > 0) sbSql.AppendFormat(updateFormat, newGoodsNoTable, longTable);
                    if (barcodeTable.Length > 0) sbSql.AppendFormat(updateFormat, newGoodsNoTable, barcodeTable);
                    if (planTable.Length > 0) sbSql.AppendFormat(updateFormat, newGoodsNoTable, planTable);
                    // The batch runs only if at least one of the affected temp tables exists.
                    if (sbSql.ToString().Length > 0)
                    {
                        cmd = db.GetSqlStringCommand(sbSql.ToString());
                        cmd.Connection = conn;
                        cmd.ExecuteNonQuery();
                    }
                }
                #endregion

                // The operator id comes from the first UserInfo row whose FieldID is 'UserID', and
                // stays empty when there is none. Single quotes are doubled because the value is
                // embedded in SQL literals for Modi_Operator and the hook procedure's parameter.
                if (dsGoods.Tables.Contains("UserInfo"))
                {
                    DataTable dtUserInfo = dsGoods.Tables["UserInfo"];
                    if (dtUserInfo.Rows.Count > 0)
                    {
                        DataRow[] drUsers = dtUserInfo.Select("FieldID = 'UserID'");
                        if (drUsers.Length != 0)
                            userId = ConvertService.ConvertToString(drUsers[0]["FieldValue"]).Trim().Replace("'", "''");
                    }
                }

                // sp_columns returns one row per column of the Goods table. Its COLUMN_NAME
                // values, matched against the import's columns, drive the update SET list and the
                // logged fields.
                DataTable dtGoodsColumns = db.ExecuteDataSet(CommandType.Text, "EXEC sp_columns Goods").Tables[0];
                sbSql.Clear();
                sbSql.AppendFormat("SELECT * FROM {0} \n", goodsTable);
                cmd = db.GetSqlStringCommand(sbSql.ToString());
                cmd.Connection = conn;
                // The goods temp table is read back after number replacement, so these rows carry
                // the final goods numbers. It is null when there is no Goods table, but it is used
                // only inside the branch that requires one.
                DataTable dtImportGoods = goodsTable.Length > 0 ? db.ExecuteDataSet(cmd).Tables[0] : null;
                // The count sets how many DefinitionN columns the insert statement lists.
                int definitionCount = ConvertService.ConvertToInt(Torvoza.Common.Dal.Commons.getGoodsDefinitionCount(userId));
                string logTable = string.Empty;
                DataTable dtLogData = dsGoods.Tables["LogData"];
                // A change log is prepared only in update mode, and only when both Goods and
                // LogData tables are supplied. SELECT TOP 0 INTO creates an empty table with the
                // five LogDataDetail columns' types, and this runs before the transaction begins.
                if (!string.IsNullOrWhiteSpace(goodsTable) && IsAllowUpdateGoods && dtGoods != null && dtLogData != null)
                {
                    logTable = DatabaseService.NewTempTableName();
                    sbLog.Clear();
                    sbLog.AppendLine("SELECT TOP 0 TableName,BillNo,ItemName,OldValue,NewValue");
                    sbLog.AppendLine("INTO [" + logTable + "]");
                    sbLog.AppendLine("FROM LogDataDetail A");
                    using (DbCommand logCmd = db.GetSqlStringCommand(sbLog.ToString()))
                    {
                        logCmd.Connection = conn;
                        logCmd.ExecuteNonQuery();
                    }
                }

                // Everything from here to the commit shares this transaction; the temp tables
                // created above are outside it.
                DbTransaction tran = conn.BeginTransaction();
                try
                {
                    string taskTable = DatabaseService.NewTempTableName();
                    sbSql.Clear();
                    // The task table copies the three Task columns' types and adds an identity
                    // column that starts at 999999 and steps by -1. The first captured row gets
                    // 999999 and the next 999998. Every OUTPUT clause below writes its keys here.
                    sbSql.AppendLine(" SELECT TOP 0 IDENTITY(INT,999999,-1) AS AutoID, Task_Type,Target_Type,Target_ID INTO [" + taskTable + "] FROM Task");
                    cmd = db.GetSqlStringCommand(sbSql.ToString());
                    cmd.Connection = conn;
                    cmd.CommandTimeout = 6000;
                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();

                    if (!string.IsNullOrEmpty(goodsTable))
                    {
                        sbSql.Clear();
                        // Update mode builds an UPDATE of existing goods plus a comparison query
                        // for the change log; insert mode builds one INSERT of goods not yet
                        // present.
                        if (IsAllowUpdateGoods)
                        {
                            #region 更新货号及修改日志
                            // The log query works in three layers. The inner select gives each
                            // goods row an oldX and newX column per field, UNPIVOT turns those
                            // into rows, and the outer select pairs them back into one row per
                            // goods number and field.
                            sbLog.Clear();
                            sbLog.AppendLine("INSERT INTO [" + logTable + "] (TableName,BillNo,ItemName,OldValue,NewValue)");
                            sbLog.AppendLine("SELECT ");
                            sbLog.AppendLine(" 'Goods' TableName");
                            sbLog.AppendLine(",A.Goods_no BillNo");
                            sbLog.AppendLine(",A.ItemName ItemName");
                            sbLog.AppendLine(",MAX(CASE WHEN OLDORNEW ='old' THEN DValue END) OldValue");
                            sbLog.AppendLine(",MAX(CASE WHEN OLDORNEW ='new' THEN DValue END) NewValue");
                            sbLog.AppendLine("FROM (");
                            // ItemName values look like 'oldBrand' or 'newBrand'. SUBSTRING from
                            // position 4 yields 'Brand', and SUBSTRING from position 0 with length
                            // 4 yields only the first three characters, 'old' or 'new', because
                            // position 0 lies before the string.
                            sbLog.AppendLine("SELECT TEMPUNPIVOT.Goods_no, SUBSTRING(TEMPUNPIVOT.ItemName,4,DATALENGTH(TEMPUNPIVOT.ItemName)) ItemName, TEMPUNPIVOT.DValue,SUBSTRING(TEMPUNPIVOT.ItemName,0,4) OLDORNEW");
                            sbLog.AppendLine("FROM ");
                            sbLog.AppendLine("(");
                            sbLog.AppendLine("\tSELECT A.Goods_no");
                            List<string> logColumns = new List<string>();
                            // Setting Goods_No to the join key changes nothing, but it gives the
                            // SET list a first item so every column item below can start with a
                            // comma.
                            sbSql.AppendLine("UPDATE A SET A.Goods_No = B.Goods_No ");
                            sbSql.AppendFormat("         , A.Modi_Operator = '{0}', A.Modi_OperatorTime = GETDATE() \n", userId);
                            // Walks the Goods table's columns in database order and keeps only
                            // those the import also contains, so absent import columns are never
                            // touched.
                            foreach (DataRow drColumn in dtGoodsColumns.Rows)
                            {
                                if (dtGoods != null)
                                {
                                    string columnName = drColumn["COLUMN_NAME"].ToString().Trim();
                                    if (dtGoods.Columns.Contains(columnName))
                                    {
                                        // For the old value (alias A) or new value (alias B),
                                        // yields that side's text only when the two differ or the
                                        // stored value is NULL while the import has one; otherwise
                                        // it yields ''. Style 25 makes dates compare as yyyy-mm-dd
                                        // hh:mi:ss.mmm text.
                                        string textCompare = "\t,CASE WHEN (A.[" + columnName + "] IS NULL AND B.[" + columnName + "] IS NOT NULL) OR (ISNULL(CONVERT(VARCHAR(2000),A.[" + columnName + "],25),'')<>ISNULL(CONVERT(VARCHAR(2000),B.[" + columnName + "],25),'') ) THEN ISNULL(CONVERT(VARCHAR(2000),{0}.[" + columnName + "],25),'') ELSE '' END";
                                        // Numeric variant: an imported -1 or NULL means "leave
                                        // unchanged" and yields ''. Otherwise both sides are
                                        // compared as NUMERIC(28,8), so 100 and 100.00 count as
                                        // equal and produce no log entry.
                                        string numberCompare = "\t,CASE WHEN (A.[" + columnName + "] IS NULL AND ISNULL(CONVERT(VARCHAR(2000),B.[" + columnName + "],25),'') <>'-1') OR (ISNULL(CONVERT(VARCHAR(2000),B.[" + columnName + "],25),'') <>'-1' AND CAST(A.[" + columnName + "] AS NUMERIC(28,8))<>CAST(B.[" + columnName + "] AS NUMERIC(28,8))) THEN ISNULL(CONVERT(VARCHAR(2000),{0}.[" + columnName + "],25),'') ELSE '' END";
                                        // Key, timestamp and modifier columns are excluded from
                                        // both the SET list and the log; the modifier fields are
                                        // set explicitly above.
                                        switch (columnName.ToLower())
                                        {
                                            case "goods_no":
                                            case "updatetimestamp":
                                            case "modi_operator":
                                            case "modi_operatortime":
                                            case "sn":
                                                continue;
                                            case "washingwaysgroup_no":
                                                // Unlike other text columns, a blank or NULL washing
                                                // group clears the stored value to '' rather than
                                                // keeping it. Its log pair is plain, so unchanged
                                                // groups are dropped by the HAVING filter.
                                                sbSql.AppendFormat(",A.[{0}] = CASE ISNULL(B.[{0}],'') WHEN '' THEN '' ELSE B.[{0}] END \n", columnName);
                                                sbLog.AppendLine("\t,ISNULL(CONVERT(VARCHAR(2000),A.[" + columnName + "],25),'') old" + columnName);
                                                sbLog.AppendLine("    ,ISNULL(CONVERT(VARCHAR(2000),B.[" + columnName + "],25),'') new" + columnName);
                                                logColumns.Add("old" + columnName);
                                                logColumns.Add("new" + columnName);
                                                continue;
                                        }
                                        //价格、税率类字段以-1表示不更新
                                        bool isNumber = columnName.Contains("Price") || columnName.Contains("Rate");
                                        // The test is case-sensitive, so UnitPrice, DpPrice2 and
                                        // TaxRate match. An imported NULL or -1 keeps the stored
                                        // value, and 13 sets 13. For text columns, NULL or ''
                                        // keeps the stored value, so a text field cannot be
                                        // blanked through this import.
                                        if (isNumber)
                                            sbSql.AppendFormat(",A.[{0}] = CASE ISNULL(B.[{0}],'-1') WHEN '-1' THEN A.[{0}] ELSE B.[{0}] END \n", columnName);
                                        else
                                            sbSql.AppendFormat(",A.[{0}] = CASE ISNULL(B.[{0}],'') WHEN '' THEN A.[{0}] ELSE B.[{0}] END \n", columnName);
                                        if (isNumber)
                                        {
                                            // string.Format puts the alias into {0}: A produces
                                            // the old column and B the new one, each named with an
                                            // old or new prefix and the field name.
                                            sbLog.AppendLine(string.Format(numberCompare + " old" + columnName + " ", "A"));
                                            sbLog.AppendLine(string.Format(numberCompare + " new" + columnName + " ", "B"));
                                        }
                                        else
                                        {
                                            sbLog.AppendLine(string.Format(textCompare + " old" + columnName + " ", "A"));
                                            sbLog.AppendLine(string.Format(textCompare + " new" + columnName + " ", "B"));
                                        }
                                        // These names feed the UNPIVOT list, and each must match a
                                        // column alias produced by the select above.
                                        logColumns.Add("old" + columnName);
                                        logColumns.Add("new" + columnName);
                                    }
                                }
                            }
                            // Each updated row adds an 'UPDATE','goods' row with its goods number
                            // to the task table. T-SQL requires the OUTPUT clause between SET and
                            // FROM.
                            sbSql.AppendLine(" OUTPUT 'UPDATE','goods', Inserted.Goods_No INTO [" + taskTable + "] ");
                            sbSql.AppendLine(" FROM Goods A INNER JOIN [" + goodsTable + "] B ON A.Goods_No = B.Goods_No");
                            sbSql.AppendLine("");
                            sbLog.AppendLine("\tFROM Goods A");
                            sbLog.AppendLine("\tINNER JOIN [" + goodsTable + "] B ON A.Goods_No = B.Goods_No");
                            // Only goods present in both the Goods table and the import are
                            // compared, which is the same join the UPDATE uses.
                            sbLog.AppendLine("\tWHERE 1=1");
                            sbLog.AppendLine(") AS TEMPORG");
                            sbLog.AppendLine("UNPIVOT");
                            sbLog.AppendLine("(");
                            sbLog.AppendLine("\tDValue FOR ItemName IN (" + string.Join(",", logColumns) + ")");
                            sbLog.AppendLine(") AS TEMPUNPIVOT");
                            sbLog.AppendLine(") A");
                            sbLog.AppendLine("WHERE 1=1");
                            sbLog.AppendLine("GROUP BY A.Goods_no,A.ItemName");
                            // After grouping, MAX picks the single non-null old and new value of
                            // each pair. A pair is kept only when they differ and the new value is
                            // not empty. For example, oldSeason 'Spring' and newSeason 'Summer'
                            // give the log row Season, Spring, Summer.
                            sbLog.AppendLine("HAVING MAX(CASE WHEN OLDORNEW ='old' THEN DValue END)<>MAX(CASE WHEN OLDORNEW ='new' THEN DValue END)");
                            sbLog.AppendLine("       AND MAX(CASE WHEN OLDORNEW ='new' THEN DValue END) <> ''");
                            sbLog.AppendLine(" ORDER BY BillNo");
                            #endregion
                        }
                        else
                        {
                            #region 新增货号
                            foreach (DataRow drColumn in dtGoodsColumns.Rows)
                            {
                                if (dtGoods != null)
                                {
                                    foreach (DataColumn dc in dtGoods.Columns)
                                    {
                                        // In insert mode, -1 in an imported price or rate column
                                        // is turned into 0 in the temp table. Here -1 has no
                                        // stored value to fall back on, and the insert would
                                        // otherwise store -1 itself. This match ignores case.
                                        if (dc.ColumnName.ToLower().Contains("price") || dc.ColumnName.ToLower().Contains("rate"))
                                        {
                                            sbSql.Clear();
                                            sbSql.AppendLine("UPDATE [" + goodsTable + "] SET [" + dc.ColumnName + "] = 0 ");
                                            sbSql.AppendLine("WHERE [" + dc.ColumnName + "] = -1 ");
                                            cmd = db.GetSqlStringCommand(sbSql.ToString());
                                            cmd.Connection = conn;
                                            cmd.CommandTimeout = 6000;
                                            cmd.Transaction = tran;
                                            cmd.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                            string definitionColumns = string.Empty;
                            // For example, a count of 3 yields ", Definition1, Definition2,
                            // Definition3", appended identically to the column list and the select
                            // list.
                            for (int i = 1; i <= definitionCount; i++)
                                definitionColumns += string.Format(", Definition{0}", i);
                            sbSql.Clear();
                            // The column list and the select list below must stay aligned position
                            // by position, including the optional columns that are appended only
                            // when the import contains them.
                            sbSql.AppendLine(" INSERT INTO [Goods]( Goods_No ,Goods_Name ,HelpRemember ,Size_Class ,Input_Date,GoodsRemark,ShutOut");
                            sbSql.AppendLine("          , Brand,Category,GoodsDate,Category2,range,Pattern,Item,Authorisation,Season, Year,Sex,NewOld,Unit");
                            sbSql.AppendLine(definitionColumns);
                            sbSql.AppendLine("          , ReturnCycle,BackCycle, Material,InsideMaterial,FillMaterial,Material1,Material2,Material3");
                            sbSql.AppendLine("          , ManuFacturer,Supply_No,ProducingArea,ExecuteStandard,SizeTypeID,SizeTypeID2");
                            sbSql.AppendLine("          , Reserve1,Reserve2,Reserve3,Reserve4,Property,Xingzhi,Designer");
                            sbSql.AppendLine("          , UnitPrice,DpPrice2,DpPrice3,DpPrice4,DpPrice5,DpPrice6");
                            sbSql.AppendLine("          , DpPrice7,DpPrice8,DpPrice9,DpPrice10,DpPrice11,DpPrice12, TaxRate");
                            sbSql.AppendLine("          , WholeSalePrice,BuPrice,QiPrice,PuPrice,MaiPrice");
                            sbSql.AppendLine("          , Picture,Picture2,Picture3, EstimatedDeliveryDate");
                            sbSql.Append("        , A.Modi_Operator, A.Modi_OperatorTime \n");
                            if (dtGoods.Columns.Contains("SafeCategory")) sbSql.Append(", SafeCategory");
                            if (dtGoods.Columns.Contains("DpPart")) sbSql.Append(", DpPart");
                            if (dtGoods.Columns.Contains("RecommendUnitPrice")) sbSql.Append(", RecommendUnitPrice");
                            if (dtGoods.Columns.Contains("BarCodeSchemeID")) sbSql.Append(", BarCodeSchemeID");
                            if (dtGoods.Columns.Contains("ListingBand")) sbSql.Append(", ListingBand");
                            if (dtGoods.Columns.Contains("GoodsSchemeID")) sbSql.Append(", GoodsSchemeID");
                            if (dtGoods.Columns.Contains("WashingWaysGroup_no")) sbSql.Append(", WashingWaysGroup_no");
                            sbSql.Append(")");
                            sbSql.AppendLine(" OUTPUT 'INSERT','goods', Inserted.Goods_No INTO [" + taskTable + "] ");
                            // Goods_No and Brand are trimmed, Input_Date becomes today's date as
                            // yyyy-mm-dd text (style 120 truncated to 10 characters), and NULL
                            // prices and rates become 0.
                            sbSql.AppendLine(" SELECT LTRIM(RTRIM(Goods_No)) ,Goods_Name ,HelpRemember ,Size_Class ,CONVERT(VARCHAR(10),GETDATE(),120),GoodsRemark,ShutOut");
                            sbSql.AppendLine("          , RTRIM(LTRIM(Brand)),Category,GoodsDate,Category2,range,Pattern,Item,Authorisation,Season, Year,Sex,NewOld,Unit");
                            sbSql.AppendLine(definitionColumns);
                            sbSql.AppendLine("          , ReturnCycle,BackCycle, Material,InsideMaterial,FillMaterial,Material1,Material2,Material3");
                            sbSql.AppendLine("          , ManuFacturer,Supply_No,ProducingArea,ExecuteStandard,SizeTypeID,SizeTypeID2");
                            sbSql.AppendLine("          , Reserve1,Reserve2,Reserve3,Reserve4,Property,Xingzhi,Designer");
                            sbSql.AppendLine("          , ISNULL(UnitPrice,0),ISNULL(DpPrice2,0),ISNULL(DpPrice3,0),ISNULL(DpPrice4,0),ISNULL(DpPrice5,0)");
                            sbSql.AppendLine("          , ISNULL(DpPrice6,0), ISNULL(DpPrice7,0),ISNULL(DpPrice8,0),ISNULL(DpPrice9,0),ISNULL(DpPrice10,0)");
                            sbSql.AppendLine("          , ISNULL(DpPrice11,0),ISNULL(DpPrice12,0), ISNULL(TaxRate,0), ISNULL(WholeSalePrice,0),ISNULL(BuPrice,0)");
                            sbSql.AppendLine("          , ISNULL(QiPrice,0),ISNULL(PuPrice,0),ISNULL(MaiPrice,0), Picture,Picture2,Picture3, EstimatedDeliveryDate");
                            // Every inserted row records the import's operator and the current
                            // server time.
                            sbSql.AppendFormat("        , '{0}' Modi_Operator, GETDATE() Modi_OperatorTime \n", userId);
                            if (dtGoods.Columns.Contains("SafeCategory")) sbSql.Append(", SafeCategory");
                            if (dtGoods.Columns.Contains("DpPart")) sbSql.Append(", DpPart");
                            if (dtGoods.Columns.Contains("RecommendUnitPrice")) sbSql.Append(", RecommendUnitPrice");
                            if (dtGoods.Columns.Contains("BarCodeSchemeID")) sbSql.Append(", BarCodeSchemeID");
                            if (dtGoods.Columns.Contains("ListingBand")) sbSql.Append(", ListingBand");
                            if (dtGoods.Columns.Contains("GoodsSchemeID")) sbSql.Append(", GoodsSchemeID");
                            if (dtGoods.Columns.Contains("WashingWaysGroup_no")) sbSql.Append(", WashingWaysGroup_no");
                            sbSql.AppendLine(" FROM [" + goodsTable + "] A");
                            // Goods whose number already exists are silently skipped. Because of
                            // the OUTPUT clause, only numbers actually inserted reach the task
                            // table.
                            sbSql.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM Goods WHERE Goods_No = A.Goods_No )");
                            #endregion
                        }
                        sbSql.AppendLine("");

                        #region 洗涤方式
                        // Washing-way rows are appended to the same batch after the goods
                        // statement, so they see the goods and task rows that statement produced.
                        if (dtGoods.Columns.Contains("WashingWaysGroup_no"))
                        {
                            foreach (DataRow drImport in dtImportGoods.Rows)
                            {
                                string goodsNo = ConvertService.ConvertToString(drImport["Goods_no"]).Trim().Replace("'", "''");
                                // In insert mode, the task-table check restricts the delete and
                                // insert to goods this batch actually inserted, so goods skipped
                                // as existing keep their washing ways. Update mode applies the
                                // rebuild to every imported goods number.
                                string insertedOnly = IsAllowUpdateGoods ? string.Empty : string.Format(" AND EXISTS(SELECT 1 FROM [{0}] WHERE Task_Type = 'INSERT' AND Target_ID = '{1}') ", taskTable, goodsNo);
                                sbSql.AppendLine("");
                                // The item's washing ways are removed first, in insert mode only
                                // for items inserted by this import. They are
                                // rebuilt from the group only when the row names a group, so a
                                // blank group leaves none.
                                sbSql.AppendLine(string.Format("DELETE FROM GoodsWashingWays  WHERE Goods_no = '{0}' ", goodsNo) + insertedOnly);
                                if (!string.IsNullOrWhiteSpace(ConvertService.ConvertToString(drImport["WashingWaysGroup_no"])))
                                {
                                    // Adds one GoodsWashingWays row per WashingWays_GUID listed
                                    // under the row's group, taken from the temp table joined to
                                    // WashingWaysGroup.
                                    sbSql.AppendLine(string.Format("INSERT INTO GoodsWashingWays SELECT g.Goods_no,w.WashingWays_GUID FROM {0} g ", goodsTable));
                                    sbSql.AppendLine("inner join WashingWaysGroup w on g.WashingWaysGroup_no=w.WashingWaysGroup_no ");
                                    sbSql.AppendLine(string.Format("WHERE g.Goods_no = '{0}' ", goodsNo) + insertedOnly);
                                }
                            }
                        }
                        #endregion
                        sbSql.AppendLine("");
                        sbSql.AppendLine("");

                        #region 补充字典数据
                        // Each dictionary block adds distinct, non-blank values from the import
                        // that the dictionary lacks. Most blocks also write an 'Add' row to the
                        // task table so the new value is pushed; blocks without OUTPUT, such as
                        // SafeCategory, the Reserve fields, Property and Goods_Name, create no
                        // task.
                        if (dtGoods.Columns.Contains("Brand"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictBrand( Brand )  ");
                            sbSql.AppendLine(" OUTPUT 'Add','brand',Inserted.Brand INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            // Brand is trimmed on both sides here, matching the trimming applied
                            // when goods are inserted.
                            sbSql.AppendLine(" SELECT DISTINCT LTRIM(RTRIM(Brand)) FROM [" + goodsTable + "] A WHERE ISNULL(Brand,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictBrand WHERE LTRIM(RTRIM(A.Brand)) = Brand )");
                        }
                        if (dtGoods.Columns.Contains("Category"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictCategory( Category ) ");
                            sbSql.AppendLine(" OUTPUT 'Add','category',Inserted.Category INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT Category FROM [" + goodsTable + "] A WHERE ISNULL(Category,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictCategory WHERE A.Category = Category )");
                        }
                        if (dtGoods.Columns.Contains("Category2"))
                        {
                            sbSql.AppendLine(" INSERT INTO DictCategoryTwo( Category ) ");
                            sbSql.AppendLine(" OUTPUT 'Add','bigCategory',Inserted.Category INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine("SELECT DISTINCT Category2 FROM [" + goodsTable + "] A WHERE ISNULL(Category2,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictCategoryTwo WHERE A.Category2 = Category )");
                        }
                        if (dtGoods.Columns.Contains("Range"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictRange( Range )  ");
                            sbSql.AppendLine(" OUTPUT 'Add','range',Inserted.Range INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT Range FROM [" + goodsTable + "] A WHERE ISNULL(Range,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictRange WHERE A.Range = Range )");
                        }
                        if (dtGoods.Columns.Contains("Pattern"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictPattern( Pattern ) ");
                            sbSql.AppendLine(" OUTPUT 'Add','pattern',Inserted.Pattern INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT Pattern FROM [" + goodsTable + "] A WHERE ISNULL(Pattern,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictPattern WHERE A.Pattern = Pattern )");
                        }
                        if (dtGoods.Columns.Contains("Item"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictItem( Item ) ");
                            sbSql.AppendLine(" OUTPUT 'Add','item',Inserted.Item INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT Item FROM [" + goodsTable + "] A WHERE ISNULL(Item,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictItem WHERE A.Item = Item )");
                        }
                        if (dtGoods.Columns.Contains("Authorisation"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictAuthorisation( Authorisation ) ");
                            sbSql.AppendLine(" OUTPUT 'Add','accredit',Inserted.Authorisation INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT Authorisation FROM [" + goodsTable + "] A WHERE ISNULL(Authorisation,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictAuthorisation WHERE A.Authorisation = Authorisation )");
                        }
                        if (dtGoods.Columns.Contains("Season"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictSeason( Season ) ");
                            sbSql.AppendLine(" OUTPUT 'Add','season',Inserted.Season INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT Season FROM [" + goodsTable + "] A WHERE ISNULL(Season,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictSeason WHERE A.Season = Season )");
                        }
                        if (dtGoods.Columns.Contains("Year"))
                        {
                            sbSql.AppendLine(" INSERT INTO DictYear( [Year] ) ");
                            sbSql.AppendLine(" OUTPUT 'Add','year',Inserted.Year INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT [Year] FROM [" + goodsTable + "] A WHERE ISNULL([Year],'') <> '' AND NOT EXISTS( SELECT 1 FROM DictYear WHERE A.[Year] = [Year] )");
                        }
                        if (dtGoods.Columns.Contains("Sex"))
                        {
                            sbSql.AppendLine(" INSERT INTO DictSex( Sex ) ");
                            sbSql.AppendLine(" OUTPUT 'Add','sex',Inserted.Sex INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT Sex FROM [" + goodsTable + "] A WHERE ISNULL(Sex,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictSex WHERE A.Sex = Sex )");
                        }
                        if (dtGoods.Columns.Contains("Material"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictMaterial( Material ) ");
                            sbSql.AppendLine(" OUTPUT 'Add','material',Inserted.Material INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT Material FROM [" + goodsTable + "] A WHERE ISNULL(Material,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictMaterial WHERE A.Material = Material )");
                        }
                        if (dtGoods.Columns.Contains("InsideMaterial"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictInsideMaterial( InsideMaterial ) ");
                            sbSql.AppendLine(" OUTPUT 'Add','insideMaterial',Inserted.InsideMaterial INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT InsideMaterial FROM [" + goodsTable + "] A WHERE ISNULL(InsideMaterial,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictInsideMaterial WHERE A.InsideMaterial = InsideMaterial )");
                        }
                        if (dtGoods.Columns.Contains("FillMaterial"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictFillMaterial( FillMaterial ) ");
                            sbSql.AppendLine(" OUTPUT 'Add','fillMaterial',Inserted.FillMaterial INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT FillMaterial FROM [" + goodsTable + "] A WHERE ISNULL(FillMaterial,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictFillMaterial WHERE A.FillMaterial = FillMaterial )");
                        }
                        if (dtGoods.Columns.Contains("SafeCategory"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictSafeCategory( SafeCategory ) ");
                            sbSql.AppendLine(" SELECT DISTINCT SafeCategory FROM [" + goodsTable + "] A WHERE ISNULL(SafeCategory,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictSafeCategory WHERE A.SafeCategory = SafeCategory )");
                        }
                        if (dtGoods.Columns.Contains("NewOld"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictNewOld( NewOld ) ");
                            // NewOld is converted to at most 10 characters with style 120 both
                            // when it is inserted and when it is compared, so a date value is
                            // stored and matched as yyyy-mm-dd.
                            sbSql.AppendLine(" SELECT DISTINCT CONVERT(VARCHAR(10), A.NewOld, 120) FROM [" + goodsTable + "] A WHERE ISNULL(NewOld,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictNewOld WHERE CONVERT(VARCHAR(10), A.NewOld, 120) = NewOld )");
                        }
                        if (dtGoods.Columns.Contains("Unit"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictUnit( Unit ) ");
                            sbSql.AppendLine(" OUTPUT 'Add','unit',Inserted.Unit INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT Unit FROM [" + goodsTable + "] A WHERE ISNULL(Unit,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictUnit WHERE A.Unit = Unit )");
                        }
                        if (dtGoods.Columns.Contains("Reserve1"))
                            sbSql.AppendLine(" INSERT INTO DictReserve1( Reserve1 ) SELECT DISTINCT Reserve1 FROM [" + goodsTable + "] A WHERE ISNULL(Reserve1,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictReserve1 WHERE A.Reserve1 = Reserve1 )");
                        if (dtGoods.Columns.Contains("Reserve2"))
                            sbSql.AppendLine(" INSERT INTO DictReserve2( Reserve2 ) SELECT DISTINCT Reserve2 FROM [" + goodsTable + "] A WHERE ISNULL(Reserve2,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictReserve2 WHERE A.Reserve2 = Reserve2 )");
                        if (dtGoods.Columns.Contains("Reserve3"))
                            sbSql.AppendLine(" INSERT INTO DictReserve3( Reserve3 ) SELECT DISTINCT Reserve3 FROM [" + goodsTable + "] A WHERE ISNULL(Reserve3,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictReserve3 WHERE A.Reserve3 = Reserve3 )");
                        if (dtGoods.Columns.Contains("Reserve4"))
                            sbSql.AppendLine(" INSERT INTO DictReserve4( Reserve4 ) SELECT DISTINCT Reserve4 FROM [" + goodsTable + "] A WHERE ISNULL(Reserve4,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictReserve4 WHERE A.Reserve4 = Reserve4 )");
                        if (dtGoods.Columns.Contains("Property"))
                            sbSql.AppendLine(" INSERT INTO DictProperty( Property ) SELECT DISTINCT Property FROM [" + goodsTable + "] A WHERE ISNULL(Property,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictProperty WHERE A.Property = Property )");
                        if (dtGoods.Columns.Contains("Xingzhi"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictXingzhi( Xingzhi )");
                            sbSql.AppendLine(" OUTPUT 'Add','xingzhi',Inserted.Xingzhi INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT Xingzhi FROM [" + goodsTable + "] A WHERE ISNULL(Xingzhi,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictXingzhi WHERE A.Xingzhi = Xingzhi )");
                        }
                        if (dtGoods.Columns.Contains("Designer"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictDesigner( Designer )");
                            sbSql.AppendLine(" OUTPUT 'Add','designer',Inserted.Designer INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT Designer FROM [" + goodsTable + "] A WHERE ISNULL(Designer,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictDesigner WHERE A.Designer = Designer )");
                        }
                        if (dtGoods.Columns.Contains("ListingBand"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictListingBand( ListingBand )");
                            sbSql.AppendLine(" OUTPUT 'Add','ListingBand',Inserted.ListingBand INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT ListingBand FROM [" + goodsTable + "] A WHERE ISNULL(ListingBand,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictListingBand WHERE A.ListingBand = ListingBand )");
                        }
                        if (dtGoods.Columns.Contains("ExecuteStandard"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictExecuteStandard( ExecuteStandard )");
                            sbSql.AppendLine(" OUTPUT 'Add','executestandard',Inserted.ExecuteStandard INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT ExecuteStandard FROM [" + goodsTable + "] A WHERE ISNULL(ExecuteStandard,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictExecuteStandard WHERE A.ExecuteStandard = ExecuteStandard )");
                        }
                        if (dtGoods.Columns.Contains("Goods_Name"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictGoods_Name( Goods_Name )");
                            sbSql.AppendLine(" SELECT DISTINCT Goods_Name FROM [" + goodsTable + "] A WHERE ISNULL(Goods_Name,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictGoods_Name WHERE A.Goods_Name = Goods_Name )");
                        }
                        if (dtGoods.Columns.Contains("GoodsDate"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictGoodsDate( GoodsDate )");
                            sbSql.AppendLine(" OUTPUT 'Add','goodsdate',Inserted.GoodsDate INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT GoodsDate FROM [" + goodsTable + "] A WHERE ISNULL(GoodsDate,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictGoodsDate WHERE A.GoodsDate = GoodsDate )");
                        }
                        if (dtGoods.Columns.Contains("Material1"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictMaterial1( Material1 ) ");
                            sbSql.AppendLine(" OUTPUT 'Add','material1',Inserted.Material1 INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT Material1 FROM [" + goodsTable + "] A WHERE ISNULL(Material1,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictMaterial1 WHERE A.Material1 = Material1 )");
                        }
                        if (dtGoods.Columns.Contains("Material2"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictMaterial2( Material2 ) ");
                            sbSql.AppendLine(" OUTPUT 'Add','material2',Inserted.Material2 INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT Material2 FROM [" + goodsTable + "] A WHERE ISNULL(Material2,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictMaterial2 WHERE A.Material2 = Material2 )");
                        }
                        if (dtGoods.Columns.Contains("Material3"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictMaterial3( Material3 ) ");
                            sbSql.AppendLine(" OUTPUT 'Add','material3',Inserted.Material3 INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT Material3 FROM [" + goodsTable + "] A WHERE ISNULL(Material3,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictMaterial3 WHERE A.Material3 = Material3 )");
                        }
                        if (dtGoods.Columns.Contains("ManuFacturer"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictManuFacturer( ManuFacturer )");
                            sbSql.AppendLine(" SELECT DISTINCT ManuFacturer FROM [" + goodsTable + "] A WHERE ISNULL(ManuFacturer,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictManuFacturer WHERE A.ManuFacturer = ManuFacturer )");
                        }
                        if (dtGoods.Columns.Contains("ProducingArea"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictProducingArea( ProducingArea ) ");
                            sbSql.AppendLine(" OUTPUT 'Add','producingArea',Inserted.ProducingArea INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT ProducingArea FROM [" + goodsTable + "] A WHERE ISNULL(ProducingArea,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictProducingArea WHERE A.ProducingArea = ProducingArea )");
                        }
                        if (dtGoods.Columns.Contains("ListingBand"))
                        {
                            sbSql.AppendLine();
                            sbSql.AppendLine(" INSERT INTO DictListingBand( ListingBand )");
                            sbSql.AppendLine(" SELECT DISTINCT ListingBand FROM [" + goodsTable + "] A WHERE ISNULL(ListingBand,'') <> '' AND NOT EXISTS( SELECT 1 FROM DictListingBand WHERE A.ListingBand = ListingBand )");
                        }
                        #endregion

                        #region 写入修改日志
                        // The log runs only when a comparison query was built, which happens in
                        // update mode, and when LogData has rows and a log table exists. It runs
                        // before the main batch executes, so alias A in the query still holds the
                        // pre-import values.
                        if (dtLogData != null && !string.IsNullOrWhiteSpace(sbLog.ToString()) && dtLogData.Rows.Count > 0 && !string.IsNullOrWhiteSpace(logTable))
                        {
                            // The operator number for the log comes from the first LogData row,
                            // and that same row is passed to the extension and to WriteLogDetail.
                            string userNo = ConvertService.ConvertToString(dtLogData.Rows[0]["UserNo"]);
                            using (DbCommand logCmd = db.GetSqlStringCommand(sbLog.ToString()))
                            {
                                logCmd.Connection = conn;
                                logCmd.Transaction = tran;
                                logCmd.ExecuteNonQuery();
                            }
                            // The extension is looked up by type name. It is called only if the
                            // plugin exists and overrides ProcessImportLogExtend, and it runs
                            // inside the transaction with the log table filled but not yet written
                            // to the log tables.
                            GoodsExtendObject extendObject = (GoodsExtendObject)pluginManager.GetBaseType(typeof(GoodsExtendObject).Name);
                            if (extendObject != null && Torvoza.Common.Dal.ExtendCommon.MethodIsOverridden(extendObject, "ProcessImportLogExtend"))
                            {
                                extendObject.ProcessImportLogExtend(db, conn, tran, dtLogData.Rows[0], logTable);
                            }
                            // Passes the filled log temp table to the shared log writer inside the
                            // same transaction, so a later failure rolls back the log too.
                            Torvoza.Common.Dal.Log.WriteLogDetail(dtLogData.Rows[0], tran, db, conn, userNo, logTable);
                        }
                        #endregion

                        // One command runs the goods update or insert, the washing-way rebuild and
                        // all dictionary inserts, in the order they were appended.
                        cmd = db.GetSqlStringCommand(sbSql.ToString());
                        cmd.Connection = conn;
                        cmd.CommandTimeout = 6000;
                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }

                    #region 货号制作说明
                    // DISTINCT collapses identical rows within the import before they are
                    // inserted.
                    if (!string.IsNullOrEmpty(madeDescriptionTable))
                    {
                        sbSql.Length = 0;
                        sbSql.AppendLine(" INSERT INTO [GoodsMadeDescription]( ");
                        sbSql.AppendLine("      Goods_No,ColorID,WoodPattern,Leather,LeatherName,Inwardly,OuterBottom,Undersole,Halfsole,Toplife,");
                        sbSql.AppendLine("      ShoeFlower,TextleLabel,Pack,Block,MachiningTechnics,Heel,HeelHigh,CanisterHigh,GoodsPackageID)");
                        sbSql.AppendLine(" SELECT  DISTINCT Goods_No,ColorID,WoodPattern,Leather,LeatherName,Inwardly,OuterBottom,Undersole,Halfsole,Toplife,");
                        sbSql.AppendLine("         ShoeFlower,TextleLabel,Pack,Block,MachiningTechnics,Heel,HeelHigh,CanisterHigh,GoodsPackageID");
                        sbSql.AppendLine(" FROM [" + madeDescriptionTable + "]");
                        cmd = db.GetSqlStringCommand(sbSql.ToString());
                        cmd.Connection = conn;
                        cmd.CommandTimeout = 6000;
                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }
                    #endregion

                    #region 销售信息
                    if (!string.IsNullOrEmpty(saleInformationTable))
                    {
                        sbSql.Length = 0;
                        sbSql.AppendLine(" INSERT INTO [GoodsSaleInformation]( Goods_No,Region,Customer_ID,DeliveryDays,SaleBegainDate,SaleEndDate,TrySaleDays,SaleRange )");
                        sbSql.AppendLine(" SELECT  DISTINCT Goods_No,Region,Customer_ID,DeliveryDays,SaleBegainDate,SaleEndDate,TrySaleDays,SaleRange");
                        sbSql.AppendLine(" FROM [" + saleInformationTable + "]");
                        cmd = db.GetSqlStringCommand(sbSql.ToString());
                        cmd.Connection = conn;
                        cmd.CommandTimeout = 6000;
                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }
                    #endregion

                    #region 颜色
                    if (!string.IsNullOrEmpty(colorTable))
                    {
                        // Color ids missing from DictColor are added together with their names and
                        // recorded as 'Add' tasks; this step needs the Color column.
                        if (hasColorName)
                        {
                            sbSql.Length = 0;
                            sbSql.AppendLine(" INSERT INTO DictColor( ColorID, Color)");
                            sbSql.AppendLine(" OUTPUT 'Add','color',Inserted.ColorID INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                            sbSql.AppendLine(" SELECT DISTINCT ColorID, Color");
                            sbSql.AppendLine(" FROM " + colorTable + " A");
                            sbSql.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM DictColor WHERE A.ColorID = ColorID )");
                            cmd = db.GetSqlStringCommand(sbSql.ToString());
                            cmd.Connection = conn;
                            cmd.CommandTimeout = 6000;
                            cmd.Transaction = tran;
                            cmd.ExecuteNonQuery();
                        }
                        sbSql.Length = 0;
                        // Links each goods number to its color unless that pair already exists, so
                        // re-importing the same pair is harmless.
                        sbSql.AppendLine(" INSERT INTO GoodsColor( Goods_No, ColorID )");
                        sbSql.AppendLine(" SELECT Goods_No, ColorID ");
                        sbSql.AppendLine(" FROM [" + colorTable + "] A");
                        sbSql.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM GoodsColor WHERE A.Goods_No = Goods_No AND A.ColorID = ColorID )");
                        cmd = db.GetSqlStringCommand(sbSql.ToString());
                        cmd.Connection = conn;
                        cmd.Transaction = tran;
                        cmd.CommandTimeout = 6000;
                        cmd.ExecuteNonQuery();
                    }
                    #endregion

                    #region 内长
                    // Length values missing from DictLong are added first and recorded as tasks.
                    // The GoodsLong links in the same batch are then inserted only for pairs not
                    // already present.
                    if (!string.IsNullOrEmpty(longTable))
                    {
                        sbSql.Clear();
                        sbSql.AppendLine(" INSERT INTO DictLong(Long)");
                        sbSql.AppendLine(" OUTPUT 'Add','long',Inserted.Long INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                        sbSql.AppendLine(" SELECT DISTINCT A.Long FROM [" + longTable + "] A ");
                        sbSql.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM DictLong B WHERE A.Long = B.Long)");
                        sbSql.AppendLine("");
                        sbSql.AppendLine(" INSERT INTO GoodsLong( Goods_No, Long )");
                        sbSql.AppendLine(" SELECT Goods_No, Long ");
                        sbSql.AppendLine(" FROM [" + longTable + "] A");
                        sbSql.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM GoodsLong WHERE A.Goods_No = Goods_No AND A.Long = Long )");
                        cmd = db.GetSqlStringCommand(sbSql.ToString());
                        cmd.Connection = conn;
                        cmd.Transaction = tran;
                        cmd.CommandTimeout = 60000;
                        cmd.ExecuteNonQuery();
                    }
                    #endregion

                    #region 条码
                    if (!string.IsNullOrEmpty(barcodeTable))
                    {
                        // In update mode, existing barcodes are first reassigned to the imported
                        // goods, color, length and size. The insert that follows therefore skips
                        // them, and only new barcodes create 'Add' tasks.
                        if (IsAllowUpdateGoods)
                        {
                            sbSql.Length = 0;
                            sbSql.AppendLine(" UPDATE Barcode SET Goods_No = B.Goods_No, ColorID = B.ColorID, Long = B.Long, Size = B.Size");
                            sbSql.AppendLine(" FROM Barcode A INNER JOIN [" + barcodeTable + "] B ON A.Barcode = B.Barcode");
                            cmd = db.GetSqlStringCommand(sbSql.ToString());
                            cmd.Connection = conn;
                            cmd.Transaction = tran;
                            cmd.CommandTimeout = 60000;
                            cmd.ExecuteNonQuery();
                        }
                        sbSql.Length = 0;
                        sbSql.AppendLine(" INSERT INTO [BarCode] (Goods_no ,ColorID ,Long ,Size ,BarCode )");
                        sbSql.AppendLine(" OUTPUT 'Add','barcode',Inserted.BarCode INTO [" + taskTable + "] (Task_Type,Target_Type,Target_ID) ");
                        sbSql.AppendLine(" SELECT Goods_no ,ColorID ,Long ,Size ,BarCode");
                        sbSql.AppendLine(" FROM [" + barcodeTable + "] A");
                        sbSql.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM Barcode WHERE A.Barcode = Barcode.Barcode)");
                        cmd = db.GetSqlStringCommand(sbSql.ToString());
                        cmd.Connection = conn;
                        cmd.Transaction = tran;
                        cmd.CommandTimeout = 60000;
                        cmd.ExecuteNonQuery();
                    }
                    #endregion

                    #region 成本计划
                    if (!string.IsNullOrEmpty(planTable))
                    {
                        // In update mode, existing plans take the imported machining and material
                        // prices; then plans are inserted for goods that have none.
                        if (IsAllowUpdateGoods)
                        {
                            sbSql.Length = 0;
                            sbSql.AppendLine(" UPDATE [Plan] SET MachiningPrice = B.MachiningPrice, MaterialPrice = B.MaterialPrice");
                            sbSql.AppendLine(" FROM [Plan] A INNER JOIN [" + planTable + "] B ON A.Goods_No = B.Goods_No");
                            cmd = db.GetSqlStringCommand(sbSql.ToString());
                            cmd.Connection = conn;
                            cmd.Transaction = tran;
                            cmd.CommandTimeout = 60000;
                            cmd.ExecuteNonQuery();
                        }
                        sbSql.Length = 0;
                        sbSql.AppendLine(" INSERT INTO [Plan] (Goods_no ,MachiningPrice ,MaterialPrice )");
                        sbSql.AppendLine(" SELECT Goods_no ,MachiningPrice ,MaterialPrice");
                        sbSql.AppendLine(" FROM [" + planTable + "] A");
                        sbSql.AppendLine(" WHERE NOT EXISTS( SELECT 1 FROM [Plan] WHERE A.Goods_no = [Plan].Goods_no)");
                        cmd = db.GetSqlStringCommand(sbSql.ToString());
                        cmd.Connection = conn;
                        cmd.Transaction = tran;
                        cmd.CommandTimeout = 60000;
                        cmd.ExecuteNonQuery();
                    }
                    #endregion

                    sbSql.Clear();
                    // The optional procedure runs only if it exists in the database. It receives
                    // the operator and the task table's name, and runs before that table is read,
                    // so it can act on the captured rows.
                    sbSql.AppendLine("IF OBJECT_ID(N'pn_ImportUpdateGoods') IS NOT NULL");
                    sbSql.AppendLine("BEGIN ");
                    sbSql.AppendLine("     EXEC pn_ImportUpdateGoods @UserNo = '" + userId + "', @TaskTable = '" + taskTable + "'");
                    sbSql.AppendLine("END");
                    cmd = db.GetSqlStringCommand(sbSql.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = tran;
                    cmd.CommandTimeout = 600000;
                    cmd.ExecuteNonQuery();

                    #region 生成推送任务
                    sbSql.Clear();
                    // Reads the captured rows in ascending AutoID order. Because the identity
                    // counts down, rows captured later come first.
                    sbSql.AppendLine(" SELECT DISTINCT A.* FROM [" + taskTable + "] A  ");
                    sbSql.AppendLine(" ORDER BY A.AutoID ASC");
                    cmd = db.GetSqlStringCommand(sbSql.ToString());
                    cmd.Connection = conn;
                    cmd.CommandTimeout = 600000;
                    DataTable dtTask = db.ExecuteDataSet(cmd, tran).Tables[0];
                    taskIds.Clear();
                    Torvoza.Common.Dal.Log.Instance.SaveLog("推送中台(货号)", "批量导入货号,可推送记录数:" + dtTask.Rows.Count.ToString());
                    foreach (DataRow drTask in dtTask.Rows)
                    {
                        int taskId = 0;
                        string taskType = drTask["task_type"].ToString();
                        string targetType = drTask["target_type"].ToString();
                        string targetId = drTask["target_id"].ToString();
                        // A task type of 'update' maps to an update task; 'INSERT', 'Add' and any
                        // other value map to an add task. Only positive ids are kept for
                        // execution.
                        taskId = Task.AddTask(db, conn, tran, targetType, targetId,
                            taskType.ToLower() == "update" ? Task.TaskType.Update : Task.TaskType.Add);
                        if (taskId > 0)
                        {
                            taskIds.Add(taskId);
                        }
                    }
                    #endregion

                    sbSql.Clear();
                    // Replaces a NULL Item with '' on every imported goods row. The statement runs
                    // only when a Goods table was imported.
                    sbSql.AppendLine("UPDATE A SET A.Item = ISNULL(A.Item,'')");
                    sbSql.AppendLine("FROM Goods A ");
                    sbSql.AppendLine("INNER JOIN [" + goodsTable + "] B ON A.Goods_No = B.Goods_No ");
                    cmd = db.GetSqlStringCommand(sbSql.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = tran;
                    cmd.CommandTimeout = 60000;
                    if (!string.IsNullOrEmpty(goodsTable)) cmd.ExecuteNonQuery();
                    // tran is cleared after the commit so the catch block cannot try to roll back
                    // a committed transaction.
                    tran.Commit();
                    tran = null;
                    // Tasks are executed only after the commit; a failure here happens after the
                    // data is already saved and leaves it in place.
                    for (int i = 0; i < taskIds.Count; i++)
                    {
                        CentralAPI.ExecuteTask(taskIds[i]);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure before the commit undoes every goods, dictionary, barcode, plan,
                    // log and task change, and the exception is rethrown.
                    if (tran != null) tran.Rollback();
                    throw ex;
                }
            }
        }
    }
}
