/*
 * Imports staged rows from a caller-supplied table into three-level bills: a header row, goods
 * rows and size-detail rows, for ShopTin receipts, DealeReturn returns and Balance bills. Each
 * method follows the same path. It first pivots each row's Quantity into the S1..Sn size column
 * that vGoodsSize assigns, then aggregates into a totals table grouped by the bill's main fields.
 * It then reads the distinct main-field combinations and, for each one, sends a single batch that
 * inserts the header, goods and detail rows. The receipt and return imports also add a DpPrice
 * column filled from Goods.UnitPrice. Each method returns a DataSet holding one table with a
 * record per created bill ID.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    public partial class ImportData
    {
	    /// <summary>
	    /// Builds ShopTin receipt bills from billTable for the user userNo and returns the IDs of
	    /// the bills created. billTable must supply Goods_No, Size, Quantity, ColorID, Long and the
	    /// main fields. It gains a DpPrice column as a side effect.
	    /// </summary>
	    private static DataSet ImportShopReceiveBySupply(Database db,DbConnection conn,string billTable,string userNo)
        {
            string tmpTable = "";
            string tmpTotalTable = "";
            // Becomes true only when billTable already has a column named UnitPrice, compared
            // case-insensitively after trimming. In that case the imported unit prices are kept
            // instead of being overwritten with the Goods price.
            bool isAllowNullUnitPrice = false;
            string tableName = "ShopReceiveBySupply";
            string importColumnTempTable = DatabaseService.NewTempTableName();
            string importSQL = DatabaseService.NewTempTableName();
            // Comma-separated column list that serves as the bill key: rows sharing these values
            // end up in one bill. It must include every column the loop reads from drBill
            // (Manual_ID, TIn_Date, Supply_No, TinShop, Company_ID, Remark).
            string mainFields = GetMainFields(tableName);
            // Number of size columns S1..Sn produced by the pivot and by the sums below.
            int maxSizeCount = Generic.GetMaxSizeCount();
            DataTable successData = CreateBillData();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // Sends a batch that consists only of a SQL comment, so no data changes. It goes
            // through db rather than through conn.
            db.ExecuteNonQuery(CommandType.Text,"--导入渠道采购收货单");

            #region 批量导入原始表数据
            int maxSizeReceiveCount = Generic.GetMaxSizeCount();
            string maxSizeReceiveCountSql = "";
            // Builds the detail column list; a count of 3 gives ",S1,S2,S3". It is spliced into
            // both the column list and the select list of the detail insert, so it must name the
            // same S columns that tmpTotalTable holds.
            for (int i = 1; i <= maxSizeReceiveCount; i++) maxSizeReceiveCountSql += string.Format(",S{0}",i.ToString());
            #endregion


            #region 添加扩展字段
            sb.Length = 0;
            // Only the result's column set is used here, to see whether the import brought its own
            // UnitPrice.
            sb.AppendLine("SELECT * FROM " + billTable);
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            DataTable dtBillTable = db.ExecuteDataSet(cmd).Tables[0];

            foreach (DataColumn dc in dtBillTable.Columns)
            {
                if (dc.ColumnName.ToLower().Trim()=="unitprice")
                {
                    isAllowNullUnitPrice = true;
                }
            }

            sb.Clear();
            // Adds DpPrice to the staging table so that SELECT A.* below carries it into tmpTable.
            // The statement fails if billTable already has a DpPrice column, so a staging table
            // can pass through this method only once.
            sb.AppendLine("ALTER TABLE " + billTable + " ADD DpPrice NUMERIC(16,4)");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            

            AddFieldByTable(db, conn, tableName,billTable);

            #endregion

            #region 处理尺码
            // Each row's Quantity goes to the one S column named by FieldName, and the others get
            // 0. With 3 sizes, a row with FieldName 'S2' and Quantity 5 yields S1=0, S2=5, S3=0.
            // The inner join drops rows whose Goods_No and Size pair is not in vGoodsSize.
            tmpTable = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT A.* ");
            for (int i = 1; i <= maxSizeCount; i++)
                sb.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            sb.AppendFormat("INTO {0} \n", tmpTable);
            sb.AppendLine("FROM " + billTable + " A ");
            sb.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion

            #region 读取零售价
            // Helper tables for the price lookup; both are dropped once tmpTotalTable has been
            // built.
            string tmpTable1 = DatabaseService.NewTempTableName().Replace("##", "Import#");
            string tmpTable2 = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sb.Length = 0;
            // The distinct goods numbers restrict the Goods lookup to goods that appear in this
            // import.
            sb.AppendLine("SELECT DISTINCT Goods_No ");
            sb.AppendLine("INTO " + tmpTable1);
            sb.AppendLine("FROM " + tmpTable);
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            sb.Length = 0;
            sb.AppendLine(";WITH ctePrice");
            sb.AppendLine("AS (");
            // Goods.UnitPrice becomes DpPrice, the reference price for each imported goods number.
            sb.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice ");
            sb.AppendLine("    FROM Goods A ");
            sb.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + tmpTable1 + " B WHERE A.Goods_No = B.Goods_No)");
            sb.AppendLine(")");
            sb.AppendLine("SELECT * INTO " + tmpTable2);
            sb.AppendLine("FROM ctePrice");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            sb.Length = 0;
            // Goods numbers with no row in Goods keep a NULL DpPrice.
            sb.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            sb.AppendLine("FROM " + tmpTable + " A ");
            sb.AppendLine("INNER JOIN " + tmpTable2 + " B ON A.Goods_No = B.Goods_No ");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // When the import brought no UnitPrice of its own, the Goods price becomes the unit
            // price. This UPDATE needs tmpTable to have a UnitPrice column by this point.
            if (!isAllowNullUnitPrice)
            {
                sb.Length = 0;
                sb.AppendLine("UPDATE A SET A.UnitPrice = B.DpPrice ");
                sb.AppendLine("FROM " + tmpTable + " A");
                sb.AppendLine("INNER JOIN " + tmpTable2 + " B ON A.Goods_No = B.Goods_No ");
                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }
            #endregion

            #region 插入临时表
            // Merges rows that share main fields, prices, goods, ColorID and Long, summing each
            // size column and Quantity. For example, rows with S1=2 and S2=3 for one goods and
            // color become one row with S1=2, S2=3 and Quantity=5. ISNULL makes a size column that
            // is NULL in every merged row sum to 0 rather than NULL.
            tmpTotalTable = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT " + mainFields + ",UnitPrice,Goods_No,ColorID,Long");
            for (int i = 1; i <= maxSizeCount; i++) sb.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            sb.AppendLine(",SUM(Quantity) AS Quantity ");
            sb.AppendLine(",A.DpPrice ");
            sb.AppendFormat("INTO {0} \n", tmpTotalTable);
            sb.AppendFormat("FROM {0} A \n", tmpTable);
            sb.AppendLine("GROUP BY " + mainFields + ",DpPrice,UnitPrice,Goods_No,ColorID,Long");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            sb.Length = 0;
            sb.AppendLine("DROP TABLE " + tmpTable1);
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            sb.Length = 0;
            sb.AppendLine("DROP TABLE " + tmpTable2);
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            #endregion

            #region 获取临时表的单据
            // Returns one row per distinct main-field combination, which is one per bill to
            // create. The command gets no connection, so ExecuteDataSet uses a connection of db's
            // own, and tmpTotalTable has to be visible outside conn.
            sb.Length = 0;
            sb.AppendLine("SELECT DISTINCT " + mainFields);
            sb.AppendLine("FROM " + tmpTotalTable);
            cmd = db.GetSqlStringCommand(sb.ToString());
            DataSet dsImportBill = db.ExecuteDataSet(cmd);
            #endregion

            #region 循环处理每张单
            
            foreach (DataRow drBill in dsImportBill.Tables[0].Rows)
            {
                // A new bill number is taken for each group before anything for that bill is
                // written.
                string billID = Generic.GetNewBillNo("O", "ShopTin", "ShopTinID", "");

                #region 生成单据
                 
                #region 插入主表
                // The header, goods and detail statements are appended to one batch that runs as a
                // single command with shared parameters.
                sb.Clear();
                sb.AppendLine("--插入主表");
                sb.AppendLine("INSERT INTO ShopTin(ShopTinID,Manual_ID,TIn_Date,Supply_No,TinShop,Company_ID,Remark,Input_Date,Operator,Posted,Type)");
                // billID is written as a literal, while the header values come from parameters.
                // Input_Date is the server's current time.
                sb.AppendLine("VALUES('" + billID + "',");
                sb.AppendLine("@Manual_ID,");
                sb.AppendLine("@TIn_Date,");
                sb.AppendLine("@Supply_No,");
                sb.AppendLine("@TinShop,");
                sb.AppendLine("@Company_ID,");
                sb.AppendLine("@Remark,");
                sb.AppendLine("GetDate(),");
                sb.AppendLine("@Operator,");
                sb.AppendLine("0,");
                sb.AppendLine("3");
                sb.AppendLine(")");
                #endregion
                #region 插入二级表
                sb.AppendLine("--插入二级表");
                sb.AppendLine(";WITH cteGoods ");
                sb.AppendLine("AS (");
                sb.AppendLine("    SELECT '" + billID + "' AS ShopTinID");
                // Goods row IDs are billID plus the row number padded to five digits, so the third
                // goods row gets billID followed by 00003. RIGHT keeps only five digits, so IDs
                // stay distinct only up to 99999 goods rows per bill.
                sb.AppendLine("          ,'" + billID + "' + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS ShopTinGoodsID");
                sb.AppendLine("          ,A.Goods_No");
                sb.AppendLine("          ,A.UnitPrice");
                sb.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                sb.AppendLine("    FROM " + tmpTotalTable + " A ");
                // Goods numbers missing from Goods get no goods row, and so no detail rows either,
                // because the detail insert joins to the goods rows.
                sb.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                // The parameters hold drBill values converted with ToString, which turns DBNull
                // into an empty string. ISNULL on the nullable columns lets a NULL in
                // tmpTotalTable match that empty string.
                sb.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("    AND A.TIn_Date = @TIn_Date");
                sb.AppendLine("    AND A.Supply_No = @Supply_No");
                sb.AppendLine("    AND A.TinShop = @TinShop");
                sb.AppendLine("    AND ISNULL(A.Company_ID,'') = @Company_ID");
                sb.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                // One goods row per goods number and unit price; Quantity adds up all colors and
                // Long values of that pair.
                sb.AppendLine("    GROUP BY A.Goods_No, A.UnitPrice, A.DpPrice");
                sb.AppendLine(")");
                sb.AppendLine("INSERT INTO ShopTinGoods(ShopTinID,ShopTinGoodsID,Goods_No,UnitPrice,Quantity)");
                sb.AppendLine("SELECT ShopTinID,ShopTinGoodsID,Goods_No,UnitPrice,Quantity");
                sb.AppendLine("FROM cteGoods ");
                sb.AppendLine("");
                #endregion
                #region 插入三级表
                sb.AppendLine("--插入三级表");
                // Detail rows copy ColorID, Long and the summed size columns from tmpTotalTable,
                // one per color and Long within each goods row.
                sb.AppendLine("INSERT INTO ShopTinDetail(ShopTinGoodsID,ColorID,Long" + maxSizeReceiveCountSql + ")");
                sb.AppendLine("SELECT ShopTinGoodsID,ColorID,Long" + maxSizeReceiveCountSql);
                sb.AppendLine("FROM " + tmpTotalTable + " A ");
                // Detail rows find their goods row by Goods_No and UnitPrice within this bill, so this
                // insert must run after the goods insert in the same batch.
                sb.AppendLine("INNER JOIN ShopTinGoods B ON A.Goods_No = B.Goods_No AND ISNULL(A.UnitPrice,0) = ISNULL(B.UnitPrice,0) AND B.ShopTinID = '" + billID + "'");
                sb.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("AND ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("AND A.TIn_Date = @TIn_Date");
                sb.AppendLine("AND A.Supply_No = @Supply_No");
                sb.AppendLine("AND A.TinShop = @TinShop");
                sb.AppendLine("AND ISNULL(A.Company_ID,'') = @Company_ID");
                sb.AppendLine("AND ISNULL(A.Remark,'') = @Remark");
                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                db.AddInParameter(cmd, "@Manual_ID", DbType.String, drBill["Manual_ID"].ToString());
                db.AddInParameter(cmd, "@TIn_Date", DbType.String, drBill["TIn_Date"].ToString());
                db.AddInParameter(cmd, "@Supply_No", DbType.String, drBill["Supply_No"].ToString());
                db.AddInParameter(cmd, "@TinShop", DbType.String, drBill["TinShop"].ToString());
                db.AddInParameter(cmd, "@Company_ID", DbType.String, drBill["Company_ID"].ToString());
                db.AddInParameter(cmd, "@Remark", DbType.String, drBill["Remark"].ToString());
                // @Operator records the importing user on the header row.
                db.AddInParameter(cmd, "@Operator", DbType.String, userNo);
                // Runs the header, goods and detail inserts for this bill on conn in one round
                // trip.
                cmd.ExecuteNonQuery();
                #endregion
                #endregion
                // The bill ID is recorded only after its batch has run. An exception in any batch
                // leaves the loop and the method, so no DataSet is returned.
                AddBillRecord(successData, billID);
            }
            #endregion
            DataSet dsSuccess = new DataSet();
            // The returned DataSet holds a copy of successData, with one record per created bill.
            dsSuccess.Tables.Add(successData.Copy());
            return dsSuccess;            
        }

        /// <summary>
        /// Builds DealeReturn bills from billTable by the same steps as the receipt import. The key
        /// columns here are Return_Date and Customer_ID instead of TIn_Date and TinShop, and each
        /// goods row also stores a Discount.
        /// </summary>
        private static DataSet ImportShopReturnBySupply(Database db,DbConnection conn,string billTable,string userNo)
        {
            string tmpTable = "";
            string tmpTotalTable = "";
            bool isAllowNullUnitPrice = false;
            string tableName = "ShopReturnBySupply";
            string importColumnTempTable = DatabaseService.NewTempTableName();
            string importSQL = DatabaseService.NewTempTableName();
            string mainFields = GetMainFields(tableName);
            int maxSizeCount = Generic.GetMaxSizeCount();
            DataTable successData = CreateBillData();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            db.ExecuteNonQuery(CommandType.Text,"--导入渠道采购退货单");

            #region 批量导入原始表数据
            int maxSizeReceiveCount = Generic.GetMaxSizeCount();
            string maxSizeReceiveCountSql = "";
            for (int i = 1; i <= maxSizeReceiveCount; i++) maxSizeReceiveCountSql += string.Format(",S{0}", i.ToString());
            #endregion

            #region 添加扩展字段
            sb.Length = 0;
            sb.AppendLine("SELECT * FROM " + billTable);
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            DataTable dtBillTable = db.ExecuteDataSet(cmd).Tables[0];

            // As in the receipt import, a UnitPrice column in billTable switches off the fallback
            // to the Goods price below.
            foreach (DataColumn dc in dtBillTable.Columns)
            {
                if (dc.ColumnName.ToLower().Trim()=="unitprice")
                {
                    isAllowNullUnitPrice = true;                    
                }
                    
            }

            sb.Clear();
            // This fails if billTable already has DpPrice, as in the receipt import.
            sb.AppendLine("ALTER TABLE " + billTable + " ADD DpPrice NUMERIC(16,4)");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            
            

            AddFieldByTable(db, conn, tableName,billTable);

            #endregion

            #region 处理尺码
            // Same size pivot as the receipt import: Quantity lands in the S column named by
            // FieldName, and unmatched goods and size pairs are dropped.
            tmpTable = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT A.* ");
            for (int i = 1; i <= maxSizeCount; i++)
                sb.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            sb.AppendFormat("INTO {0} \n", tmpTable);
            sb.AppendLine("FROM " + billTable + " A ");
            sb.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion

            #region 读取零售价
            string tmpTable1 = DatabaseService.NewTempTableName().Replace("##", "Import#");
            string tmpTable2 = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sb.Length = 0;
            sb.AppendLine("SELECT DISTINCT Goods_No ");
            sb.AppendLine("INTO " + tmpTable1);
            sb.AppendLine("FROM " + tmpTable);
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            sb.Length = 0;
            sb.AppendLine(";WITH ctePrice");
            sb.AppendLine("AS (");
            sb.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice ");
            sb.AppendLine("    FROM Goods A ");
            sb.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + tmpTable1 + " B WHERE A.Goods_No = B.Goods_No)");
            sb.AppendLine(")");
            sb.AppendLine("SELECT * INTO " + tmpTable2);
            sb.AppendLine("FROM ctePrice");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            sb.Length = 0;
            sb.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            sb.AppendLine("FROM " + tmpTable + " A ");
            sb.AppendLine("INNER JOIN " + tmpTable2 + " B ON A.Goods_No = B.Goods_No ");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // This is the same fallback to the Goods price as in the receipt import. It also feeds
            // Discount, which then comes out as 1 for every goods row with a nonzero DpPrice.
            if (!isAllowNullUnitPrice)
            {
                sb.Length = 0;
                sb.AppendLine("UPDATE A SET A.UnitPrice = B.DpPrice ");
                sb.AppendLine("FROM " + tmpTable + " A");
                sb.AppendLine("INNER JOIN " + tmpTable2 + " B ON A.Goods_No = B.Goods_No ");
                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }
            #endregion

            #region 插入临时表
            // The totals keep DpPrice so that Discount can be computed per goods row later.
            tmpTotalTable = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT " + mainFields + ",UnitPrice,Goods_No,ColorID,Long");
            for (int i = 1; i <= maxSizeCount; i++) sb.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            sb.AppendLine(",SUM(Quantity) AS Quantity ");
            sb.AppendLine(",A.DpPrice ");
            sb.AppendFormat("INTO {0} \n", tmpTotalTable);
            sb.AppendFormat("FROM {0} A \n", tmpTable);
            sb.AppendLine("GROUP BY " + mainFields + ",DpPrice,UnitPrice,Goods_No,ColorID,Long");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            sb.Length = 0;
            sb.AppendLine("DROP TABLE " + tmpTable1);
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            sb.Length = 0;
            sb.AppendLine("DROP TABLE " + tmpTable2);
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion

            #region 获取临时表的单据
            sb.Length = 0;
            sb.AppendLine("SELECT DISTINCT " + mainFields);
            sb.AppendLine("FROM " + tmpTotalTable);
            cmd = db.GetSqlStringCommand(sb.ToString());
            DataSet dsImportBill = db.ExecuteDataSet(cmd);
            #endregion

            #region 循环处理每张单
            
            foreach (DataRow drBill in dsImportBill.Tables[0].Rows)
            {
                // Return bills are numbered against the DealeReturn table and its DealeReturnID
                // column.
                string billID = Generic.GetNewBillNo("S", "DealeReturn", "DealeReturnID", "");

                #region 生成单据
                 
                #region 插入主表
                sb.Clear();
                sb.AppendLine("--插入主表");
                sb.AppendLine("INSERT INTO DealeReturn(DealeReturnID,Manual_ID,Return_Date,Supply_No,Customer_ID,Company_ID,Remark,Input_Date,Operator,Posted,Type)");
                sb.AppendLine("VALUES('" + billID + "',");
                sb.AppendLine("@Manual_ID,");
                sb.AppendLine("@Return_Date,");
                sb.AppendLine("@Supply_No,");
                sb.AppendLine("@Customer_ID,");
                sb.AppendLine("@Company_ID,");
                sb.AppendLine("@Remark,");
                sb.AppendLine("GetDate(),");
                sb.AppendLine("@Operator,");
                sb.AppendLine("0,");
                sb.AppendLine("2");
                sb.AppendLine(")");
                #endregion
                #region 插入二级表
                sb.AppendLine("--插入二级表");
                sb.AppendLine(";WITH cteGoods ");
                sb.AppendLine("AS (");
                sb.AppendLine("    SELECT '" + billID + "' AS DealeReturnID");
                // Same five-digit row-number suffix scheme as the receipt goods rows.
                sb.AppendLine("          ,'" + billID + "' + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS DealeReturnGoodsID");
                sb.AppendLine("          ,A.Goods_No");
                sb.AppendLine("          ,A.UnitPrice");
                sb.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                // Discount is the unit price as a fraction of DpPrice: UnitPrice 80 and DpPrice
                // 100 give 0.8. A NULL or zero DpPrice gives 0 instead of dividing by zero, and a
                // NULL UnitPrice with a nonzero DpPrice also gives 0.
                sb.AppendLine("          ,CASE ISNULL(A.DpPrice,0) WHEN 0 THEN 0 ELSE ISNULL(A.UnitPrice,0)/ISNULL(A.DpPrice,0) END AS Discount ");
                sb.AppendLine("    FROM " + tmpTotalTable + " A ");
                sb.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                sb.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("    AND A.Return_Date = @Return_Date");
                sb.AppendLine("    AND A.Supply_No = @Supply_No");
                sb.AppendLine("    AND A.Customer_ID = @Customer_ID");
                sb.AppendLine("    AND ISNULL(A.Company_ID,'') = @Company_ID");
                sb.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                // DpPrice is in the GROUP BY because Discount reads it outside an aggregate.
                sb.AppendLine("    GROUP BY A.Goods_No, A.UnitPrice, A.DpPrice");
                sb.AppendLine(")");
                sb.AppendLine("INSERT INTO DealeReturnGoods(DealeReturnID,DealeReturnGoodsID,Goods_No,UnitPrice,Quantity,Discount)");
                sb.AppendLine("SELECT DealeReturnID,DealeReturnGoodsID,Goods_No,UnitPrice,Quantity,Discount");
                sb.AppendLine("FROM cteGoods ");
                sb.AppendLine("");
                #endregion
                #region 插入三级表
                sb.AppendLine("--插入三级表");
                // The detail columns mirror the receipt import: ColorID, Long and S1..Sn.
                sb.AppendLine("INSERT INTO DealeReturnDetail(DealereturnGoodsID,ColorID,Long" + maxSizeReceiveCountSql + ")");
                sb.AppendLine("SELECT DealereturnGoodsID,ColorID,Long" + maxSizeReceiveCountSql);
                sb.AppendLine("FROM " + tmpTotalTable + " A ");
                // The detail insert matches goods rows of this return bill by Goods_No and UnitPrice, so it must
                // follow the goods insert in the same command.
                sb.AppendLine("INNER JOIN DealeReturnGoods B ON A.Goods_No = B.Goods_No AND ISNULL(A.UnitPrice,0) = ISNULL(B.UnitPrice,0) AND B.DealeReturnID = '" + billID + "'");
                sb.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("AND A.Return_Date = @Return_Date");
                sb.AppendLine("AND A.Supply_No = @Supply_No");
                sb.AppendLine("AND A.Customer_ID = @Customer_ID");
                sb.AppendLine("AND ISNULL(A.Company_ID,'') = @Company_ID");
                sb.AppendLine("AND ISNULL(A.Remark,'') = @Remark");
                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                // An empty string here matches NULL Manual_ID, Company_ID or Remark values through
                // the ISNULL checks above.
                db.AddInParameter(cmd, "@Manual_ID", DbType.String, drBill["Manual_ID"].ToString());
                db.AddInParameter(cmd, "@Return_Date", DbType.String, drBill["Return_Date"].ToString());
                db.AddInParameter(cmd, "@Supply_No", DbType.String, drBill["Supply_No"].ToString());
                db.AddInParameter(cmd, "@Customer_ID", DbType.String, drBill["Customer_ID"].ToString());
                db.AddInParameter(cmd, "@Company_ID", DbType.String, drBill["Company_ID"].ToString());
                db.AddInParameter(cmd, "@Remark", DbType.String, drBill["Remark"].ToString());
                db.AddInParameter(cmd, "@Operator", DbType.String, userNo);
                cmd.ExecuteNonQuery();
                #endregion
                #endregion
                AddBillRecord(successData, billID);
            }
            #endregion

            DataSet dsSuccess = new DataSet();
            dsSuccess.Tables.Add(successData.Copy());
            return dsSuccess;
        }

        /// <summary>
        /// Builds Balance bills from shopbalanceTable. Unlike the other two imports, it has no
        /// price handling, its key columns are Balance_Date and Customer_ID, and goods rows are
        /// keyed by goods number alone.
        /// </summary>
        private static DataSet ImportShopBalance(Database db,DbConnection conn,string shopbalanceTable,string userNo)
        {
            DbCommand cmd;
            string billID = "";
            string tmpTable = "";
            string tmpTotalTable = "";
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string tableName = "ShopBalance";
            string mainFields = GetMainFields(tableName);
            int maxSizeCount = Generic.GetMaxSizeCount();
            DataTable successData = CreateBillData();
            // Same count as maxSizeCount, so the detail column list matches the S columns summed
            // into tmpTotalTable.
            int maxSizeReceiveCount = Generic.GetMaxSizeCount();
            string maxSizeReceiveCountSql = "";
            for (int i = 1; i <= maxSizeReceiveCount; i++) maxSizeReceiveCountSql += string.Format(",S{0}", i.ToString());


            #region 添加扩展字段

            // No DpPrice column is added here, since balance bills carry no price.
            AddFieldByTable(db, conn, tableName,shopbalanceTable);

            #endregion

            #region 处理尺码
            // Same size pivot as the other imports; rows whose goods and size pair is not in
            // vGoodsSize are dropped.
            tmpTable = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT A.* ");
            for (int i = 1; i <= maxSizeCount; i++)
                sb.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            sb.AppendFormat("INTO {0} \n", tmpTable);
            sb.AppendLine("FROM " + shopbalanceTable + " A ");
            sb.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion

            #region 插入临时表
            // Replacing every '#' means that, if the generated name began with '#', SQL Server no
            // longer treats it as a temporary table. It is then visible to the connection used by
            // the distinct select below, and it is dropped explicitly after the loop.
            tmpTotalTable = DatabaseService.NewTempTableName().Replace('#', 'A');
            sb.Length = 0;
            // Without a price column, the totals are grouped by main fields, goods, ColorID and
            // Long only.
            sb.AppendLine("SELECT " + mainFields + ",Goods_No,ColorID,Long");
            for (int i = 1; i <= maxSizeCount; i++) sb.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            sb.AppendLine(",SUM(Quantity) AS Quantity ");
            sb.AppendFormat("INTO {0} \n", tmpTotalTable);
            sb.AppendFormat("FROM {0} A \n", tmpTable);
            sb.AppendLine("GROUP BY " + mainFields + ",Goods_No,ColorID,Long");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion

            #region 获取临时表的单据
            // This command has no connection set, so it reads tmpTotalTable through a connection
            // of db's own.
            sb.Length = 0;
            sb.AppendLine("SELECT DISTINCT " + mainFields);
            sb.AppendLine("FROM " + tmpTotalTable);
            cmd = db.GetSqlStringCommand(sb.ToString());
            DataSet dsImportBill = db.ExecuteDataSet(cmd);
            #endregion

            #region 循环处理每张单
            
            foreach (DataRow drBill in dsImportBill.Tables[0].Rows)
            {
                // Balance bills are numbered against the Balance table and its BalanceID column.
                billID = Generic.GetNewBillNo("G", "Balance", "BalanceID", "");

                #region 生成单据
                 
                #region 插入主表
                sb.Clear();
                sb.AppendLine("--插入主表");
                // The header has no Supply_No or Company_ID; Posted starts at 0 as in the other
                // imports.
                sb.AppendLine("INSERT INTO Balance(BalanceID,Manual_ID,Balance_Date,Customer_ID,Remark,Input_Date,Operator,Posted,Type)");
                sb.AppendLine("VALUES('" + billID + "',");
                sb.AppendLine("@Manual_ID,");
                sb.AppendLine("@Balance_Date,");
                sb.AppendLine("@Customer_ID,");
                sb.AppendLine("@Remark,");
                sb.AppendLine("GetDate(),");
                sb.AppendLine("@Operator,");
                sb.AppendLine("0,");
                sb.AppendLine("2");
                sb.AppendLine(")");
                #endregion
                #region 插入二级表
                sb.AppendLine("--插入二级表");
                sb.AppendLine(";WITH cteGoods ");
                sb.AppendLine("AS (");
                sb.AppendLine("    SELECT '" + billID + "' AS BalanceID");
                // Goods row IDs use the same five-digit row-number suffix, ordered by goods
                // number.
                sb.AppendLine("          ,'" + billID + "' + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS BalanceGoodsID");
                sb.AppendLine("          ,A.Goods_No");
                sb.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                sb.AppendLine("    FROM " + tmpTotalTable + " A ");
                sb.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                sb.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("    AND A.Balance_Date = @Balance_Date");
                sb.AppendLine("    AND A.Customer_ID = @Customer_ID");
                sb.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                // One goods row per goods number, so the detail join below can match on Goods_No
                // and the bill ID alone.
                sb.AppendLine("    GROUP BY A.Goods_No");
                sb.AppendLine(")");
                sb.AppendLine("INSERT INTO BalanceGoods(BalanceID,BalanceGoodsID,Goods_No,Quantity)");
                sb.AppendLine("SELECT BalanceID,BalanceGoodsID,Goods_No,Quantity");
                sb.AppendLine("FROM cteGoods ");
                sb.AppendLine("");
                #endregion
                #region 插入三级表
                sb.AppendLine("--插入三级表");
                sb.AppendLine("INSERT INTO BalanceDetail(BalanceGoodsID,ColorID,Long" + maxSizeReceiveCountSql + ")");
                sb.AppendLine("SELECT BalanceGoodsID,ColorID,Long" + maxSizeReceiveCountSql);
                sb.AppendLine("FROM " + tmpTotalTable + " A ");
                // Each detail row finds its goods row by goods number within this bill, so this
                // insert must come after the goods insert in the batch.
                sb.AppendLine("INNER JOIN BalanceGoods B ON A.Goods_No = B.Goods_No AND B.BalanceID = '" + billID + "'");
                sb.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("AND A.Balance_Date = @Balance_Date");
                sb.AppendLine("AND A.Customer_ID = @Customer_ID");
                sb.AppendLine("AND ISNULL(A.Remark,'') = @Remark");
                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                // DBNull values become empty strings, which the ISNULL checks on Manual_ID and
                // Remark match.
                db.AddInParameter(cmd, "@Manual_ID", DbType.String, drBill["Manual_ID"].ToString());
                db.AddInParameter(cmd, "@Balance_Date", DbType.String, drBill["Balance_Date"].ToString());
                db.AddInParameter(cmd, "@Customer_ID", DbType.String, drBill["Customer_ID"].ToString());
                db.AddInParameter(cmd, "@Remark", DbType.String, drBill["Remark"].ToString());
                db.AddInParameter(cmd, "@Operator", DbType.String, userNo);
                cmd.ExecuteNonQuery();
                #endregion
                #endregion
                // The bill ID is recorded only after its batch has run.
                AddBillRecord(successData, billID);
            }
            #endregion

            // tmpTotalTable is dropped only after the loop, because every bill's batch reads from
            // it.
            sb.Length = 0;
            sb.AppendLine("DROP TABLE " + tmpTotalTable);
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            DataSet dsSuccess = new DataSet();
            // Returns a copy of successData with one record per Balance bill created.
            dsSuccess.Tables.Add(successData.Copy());
            return dsSuccess;
        }
    }
}
