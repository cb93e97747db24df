/*
 * Turns a staged import table into saved three-level bills of one of three kinds: PuRenotice,
 * Apply or Renotice. Each method follows the same path. It reads the import table's columns, adds
 * a DpPrice column and spreads each row's Quantity into numbered size columns S1..Sn. It then
 * fills DpPrice, and the price column when the import has none, from Goods.UnitPrice, and groups
 * the rows into per-goods, colour and Long totals. Finally it writes one header, its goods lines
 * and its detail rows for every distinct set of header fields. Work tables are built on the
 * caller's connection, and each created bill number is collected in the table returned to the
 * caller.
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
        /// 导入采购退货通知单
        /// </summary>
        private static DataSet ImportPuRenotice(Database db, DbConnection conn, string purenoticeTable, string userNo)
        {
            // Builds PuRenotice bills from the rows in purenoticeTable and returns a DataSet
            // holding a copy of the bill table from CreateBillData, with one AddBillRecord entry
            // per created bill. The staging steps must run in order: each SELECT INTO or UPDATE
            // reads a table made by the step before it.
            string vGoodsSizeCount = string.Empty;
            string vTempTable = string.Empty;
            string vGoodsTempTable = string.Empty;
            // Becomes true only when the import table carries its own Price column; it decides
            // whether imported prices are kept or replaced by the goods' UnitPrice.
            bool hasPrice = false;
            string tableName = "PuRenotice";
            string excelToVGoodsSize = DatabaseService.NewTempTableName();
            string vGoodsGroupSize = DatabaseService.NewTempTableName();
            // Header column list for PuRenotice. It serves both as the GROUP BY prefix and as the
            // key that splits rows into bills, so every column the bill loop reads from dr must be
            // in it.
            string mainFields = GetMainFields(tableName);
            int maxSizeCount = Generic.GetMaxSizeCount();
            DataTable dt = CreateBillData();

            StringBuilder sb = new StringBuilder();

            // The batch holds only an SQL comment, so the server runs no statement for it.
            db.ExecuteNonQuery(CommandType.Text, "--导入采购退货通知单");
            #region 临时表处理
            int sizeCount = Generic.GetMaxSizeCount();
            string sizeNames = string.Empty;
            // Builds the size column list for the detail INSERT; with a count of 3 it yields
            // ",S1,S2,S3". The pivot loop below takes its count from the same
            // Generic.GetMaxSizeCount.
            for (int i = 1; i <= sizeCount; i++)
            {
                sizeNames += string.Format(",S{0}", i.ToString());
            }
            sb.Length = 0;
            sb.AppendLine("SELECT * FROM " + purenoticeTable);
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            // The whole table is fetched only so its column names can be inspected.
            DataTable purenotice = db.ExecuteDataSet(cmd).Tables[0];
            foreach (DataColumn col in purenotice.Columns)
            {
                // The name is lower-cased and trimmed first, so "PRICE" or "Price " also counts.
                if (col.ColumnName.ToLower().Trim() == "price")
                {
                    hasPrice = true;
                }
            }
            sb.Clear();
            // DpPrice has to exist on the import table before the SELECT A.* below copies the
            // rows, so that vGoodsSizeCount inherits the column. The ALTER fails if the import
            // table already has a DpPrice column.
            sb.AppendLine("ALTER TABLE " + purenoticeTable + " ADD DpPrice NUMERIC(16,4)");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // Runs after DpPrice is added and before the rows are copied, so whatever it adds to
            // the import table is carried into vGoodsSizeCount.
            AddFieldByTable(db, conn, tableName, purenoticeTable);

            vGoodsSizeCount = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT A.* ");
            // Pivots quantity by size: each row's FieldName picks the single S column that
            // receives its Quantity. A row with FieldName 'S3' and Quantity 5 gets S3 = 5 and 0 in
            // every other S column.
            for (int i = 1; i <= maxSizeCount; i++)
            {
                sb.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            }
            sb.AppendFormat("INTO {0} \n", vGoodsSizeCount);
            sb.AppendLine("FROM " + purenoticeTable + " A ");
            // The inner join drops any row whose Goods_No and Size pair has no match in
            // vGoodsSize, so such rows never reach a bill.
            sb.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");

            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // When the generated name starts with "##", the replace gives a name starting
            // "Import#". SQL Server treats such a name as an ordinary table, not a temp table,
            // which is why this table and vTempTable are dropped explicitly further down.
            string tempTable = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sb.Length = 0;
            // The distinct goods list limits the Goods price lookup to goods that actually appear
            // in the import.
            sb.AppendLine("SELECT DISTINCT Goods_No ");
            sb.AppendLine("INTO " + tempTable);
            sb.AppendLine("FROM " + vGoodsSizeCount);

            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            //更新商品价格
            vTempTable = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sb.Length = 0;
            sb.AppendLine(";WITH ctePrice");
            sb.AppendLine("AS (");
            // DpPrice is the goods' UnitPrice from Goods. Goods missing from Goods get no row
            // here, so their DpPrice stays NULL.
            sb.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice ");
            sb.AppendLine("    FROM Goods A ");
            sb.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + tempTable + " B WHERE A.Goods_No = B.Goods_No)");
            sb.AppendLine(")");
            sb.AppendLine("SELECT * INTO " + vTempTable);
            sb.AppendLine("FROM ctePrice");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            sb.Length = 0;
            // Every size row of a goods gets the same DpPrice, because the lookup holds one row
            // per Goods_No.
            sb.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            sb.AppendLine("FROM " + vGoodsSizeCount + " A ");
            sb.AppendLine("INNER JOIN " + vTempTable + " B ON A.Goods_No = B.Goods_No ");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // With no Price column in the import, Price is overwritten from DpPrice. Rows whose
            // goods have no Goods price keep a NULL Price, which the goods-line insert later turns
            // into 0.
            if (!hasPrice)
            {
                sb.Length = 0;
                sb.AppendLine("UPDATE A SET A.Price = B.DpPrice ");
                sb.AppendLine("FROM " + vGoodsSizeCount + " A");
                sb.AppendLine("INNER JOIN " + vTempTable + " B ON A.Goods_No = B.Goods_No ");
                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }

            vGoodsTempTable = DatabaseService.NewTempTableName();
            sb.Length = 0;
            // Collapses the pivoted rows to one row per header fields, goods, price, colour, Long
            // and Explain, summing each S column and Quantity. Two rows of one goods and colour,
            // with S1 = 2 and S3 = 4, become one row with S1 = 2, S3 = 4 and Quantity = 6.
            sb.AppendLine("SELECT " + mainFields + ",Price,Explain,Goods_No,ColorID,Long");
            for (int i = 1; i <= maxSizeCount; i++)
            {
                sb.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            }
            sb.AppendLine(",SUM(Quantity) AS Quantity ");
            sb.AppendLine(",A.DpPrice ");
            sb.AppendFormat("INTO {0} \n", vGoodsTempTable);
            sb.AppendFormat("FROM {0} A \n", vGoodsSizeCount);
            sb.AppendLine("GROUP BY " + mainFields + ",DpPrice,Price,Goods_No,ColorID,Long,Explain");

            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            sb.Length = 0;
            // The goods list and price lookup are no longer needed once DpPrice and Price have
            // been written into vGoodsSizeCount and grouped into vGoodsTempTable.
            sb.AppendLine("DROP TABLE " + tempTable);
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            sb.Length = 0;
            sb.AppendLine("DROP TABLE " + vTempTable);
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion
            sb.Length = 0;
            // Each distinct combination of header fields becomes one bill. Rows for the same
            // supplier split over two warehouses therefore yield two bills.
            sb.AppendLine("SELECT DISTINCT " + mainFields);
            sb.AppendLine("FROM " + vGoodsTempTable);

            cmd = db.GetSqlStringCommand(sb.ToString());
            DataSet ds = db.ExecuteDataSet(cmd);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // A fresh number is fetched for every bill inside the loop, before any of its rows
                // are written.
                string billNo = Generic.GetNewBillNo("P", "PuRenotice", "PuRenoticeID", "");
                sb.Clear();
                sb.AppendLine("--插入主表");
                // The header takes its fields from the current distinct row. Input_Date is the
                // server's clock, Operator is userNo, and Posted is fixed at 0 and Type at 1.
                sb.AppendLine("INSERT INTO PuRenotice(PuRenoticeID,Manual_ID,Esti_Date,Warehouse_No,Company_ID,Supply_No,ReceiptMode,GoodsType,Remark,Input_Date,Operator,Posted,Type)");
                sb.AppendLine("VALUES(@BillNo,");
                sb.AppendLine("@Manual_ID,");
                sb.AppendLine("@Esti_Date,");
                sb.AppendLine("@Warehouse_No,");
                sb.AppendLine("@Company_ID,");
                sb.AppendLine("@Supply_No,");
                sb.AppendLine("@ReceiptMode,");
                sb.AppendLine("@GoodsType,");
                sb.AppendLine("@Remark,");
                sb.AppendLine("GetDate(),");
                sb.AppendLine("@UserNo,");
                sb.AppendLine("0,");
                sb.AppendLine("1");
                sb.AppendLine(")");
                sb.AppendLine("--插入二级表");
                sb.AppendLine(";WITH cteGoods ");
                sb.AppendLine("AS (");
                sb.AppendLine("    SELECT @BillNo AS PuRenoticeID");
                // Goods line IDs are the bill number followed by the row number padded to five
                // digits. RIGHT keeps the last five characters, so the third line of bill @BillNo
                // gets @BillNo + '00003'.
                sb.AppendLine("          ,@BillNo + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS PuRenoticeGoodsID");
                sb.AppendLine("          ,A.Goods_No");
                sb.AppendLine("          ,A.Price");
                sb.AppendLine("          ,A.Explain");
                sb.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                // The tax rate is read from Options for each line. If no TaxRate row exists the
                // subquery yields NULL, and the net price below then treats the rate as 0.
                sb.AppendLine("          ,CAST((SELECT ISNULL(Data,0) FROM Options WHERE Name = N'TaxRate') AS NUMERIC(16,4)) AS TaxRate");
                // Discount is the imported price over the reference price. Price 80 with DpPrice
                // 100 gives 0.8; a missing or zero DpPrice gives 0 rather than a division error.
                sb.AppendLine("          ,CASE ISNULL(A.DpPrice,0) WHEN 0 THEN 0 ELSE ISNULL(A.Price,0)/ISNULL(A.DpPrice,0) END AS Discount");
                sb.AppendLine("    FROM " + vGoodsTempTable + " A ");
                sb.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                // These filters must select the same rows as the current header. Parameters come
                // from DataRow.ToString(), which turns DBNull into an empty string, so
                // ISNULL(...,'') lets NULL fields match. Supply_No, Warehouse_No and esti_Date are
                // compared without ISNULL and only match non-null values.
                sb.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("    AND A.Supply_No = @Supply_No");
                sb.AppendLine("    AND A.Warehouse_No = @Warehouse_No");
                sb.AppendLine("    AND A.esti_Date = @Esti_Date");
                sb.AppendLine("    AND ISNULL(A.ReceiptMode,'') = @ReceiptMode");
                sb.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                sb.AppendLine("    AND ISNULL(A.Company_ID,'') = @Company_ID");
                sb.AppendLine("    AND ISNULL(A.GoodsType,'') = @GoodsType");
                // Goods lines are split by price and Explain, so one goods imported at two prices
                // becomes two lines with two IDs.
                sb.AppendLine("    GROUP BY A.Goods_No, A.Price, A.DpPrice, A.Explain");
                sb.AppendLine(")");
                sb.AppendLine("INSERT INTO PuRenoticeGoods(PuRenoticeID,PuRenoticeGoodsID,Goods_No,Price,Quantity,Explain,Discount,TaxRate,NotTaxPrice)");
                // NotTaxPrice removes tax from the price and rounds to two decimals. Price 113
                // with TaxRate 0.13 gives 100.00; a NULL price is stored as 0.
                sb.AppendLine("SELECT PuRenoticeID,PuRenoticeGoodsID,Goods_No,ISNULL(Price,0),Quantity,Explain,Discount,TaxRate,CAST(ISNULL(Price,0)/(1+ISNULL(TaxRate,0)) AS NUMERIC(16,2))");
                sb.AppendLine("FROM cteGoods ");
                sb.AppendLine("");
                sb.AppendLine("--插入三级表");
                // Writes one detail row per grouped colour and Long row, carrying the summed size
                // quantities into the S columns listed in sizeNames.
                sb.AppendLine("INSERT INTO PuRenoticeDetail(PuRenoticeGoodsID,ColorID,Long" + sizeNames + ")");
                sb.AppendLine("SELECT PuRenoticeGoodsID,ColorID,Long" + sizeNames);
                sb.AppendLine("FROM " + vGoodsTempTable + " A ");
                // Detail rows find their goods line by Goods_No, Price and Explain, limited to this bill's lines.
                sb.AppendLine("INNER JOIN PuRenoticeGoods B ON A.Goods_No = B.Goods_No AND B.PuRenoticeID = @BillNo AND ISNULL(A.Price,0) = B.Price AND ISNULL(A.Explain,'') = ISNULL(B.Explain,'')");
                // The same header filter as the goods lines keeps other bills' rows out of this
                // bill's details.
                sb.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("AND A.Supply_No = @Supply_No");
                sb.AppendLine("AND A.Warehouse_No = @Warehouse_No");
                sb.AppendLine("AND A.esti_Date = @Esti_Date");
                sb.AppendLine("AND ISNULL(A.ReceiptMode,'') = @ReceiptMode");
                sb.AppendLine("AND ISNULL(A.Remark,'') = @Remark");
                sb.AppendLine("AND ISNULL(A.Company_ID,'') = @Company_ID");
                sb.AppendLine("AND ISNULL(A.GoodsType,'') = @GoodsType");

                // The header, goods and detail inserts are sent as one command, so all three parts
                // share the same parameter values.
                cmd = db.GetSqlStringCommand(sb.ToString());
                db.AddInParameter(cmd, "@BillNo", DbType.String, billNo);
                db.AddInParameter(cmd, "@Manual_ID", DbType.String, dr["Manual_ID"].ToString());
                // The date travels as the text form of the DataRow value and is compared against
                // esti_Date in the filters above.
                db.AddInParameter(cmd, "@Esti_Date", DbType.String, dr["Esti_Date"].ToString());
                db.AddInParameter(cmd, "@Warehouse_No", DbType.String, dr["Warehouse_No"].ToString());
                db.AddInParameter(cmd, "@Company_ID", DbType.String, dr["Company_ID"].ToString());
                db.AddInParameter(cmd, "@Supply_No", DbType.String, dr["Supply_No"].ToString());
                db.AddInParameter(cmd, "@ReceiptMode", DbType.String, dr["ReceiptMode"].ToString());
                db.AddInParameter(cmd, "@GoodsType", DbType.String, dr["GoodsType"].ToString());
                db.AddInParameter(cmd, "@Remark", DbType.String, dr["Remark"].ToString());
                db.AddInParameter(cmd, "@UserNo", DbType.String, userNo);
                cmd.Connection = conn;
                // Runs on conn like the staging steps.
                cmd.ExecuteNonQuery();

                // Records the new bill number in the table that is returned when the loop ends.
                AddBillRecord(dt, billNo);
            }
            DataSet dsOut = new DataSet();
            // The caller receives a copy of dt wrapped in a new DataSet.
            dsOut.Tables.Add(dt.Copy());
            return dsOut;
        }
        /// <summary>
        /// 导入申请单
        /// </summary>
        private static DataSet ImportApply(Database db, DbConnection conn, string applyTable, string userNo)
        {
            // Builds Apply bills from applyTable by the same staging path as PuRenotice. Here the
            // price column is UnitPrice, and the goods lines carry no Explain, discount or tax
            // fields. The method returns a copy of the bill table with one record per created
            // bill.
            string vGoodsSizeCount = string.Empty;
            string vTempTable = string.Empty;
            string vGoodsTempTable = string.Empty;
            // Becomes true only when the import has its own UnitPrice column.
            bool hasPrice = false;
            string tableName = "Apply";
            string excelToVGoodsSize = DatabaseService.NewTempTableName();
            string vGoodsGroupSize = DatabaseService.NewTempTableName();
            // Header columns for Apply; the bill loop reads Manual_ID, ApplyDate, Warehouse_No and
            // Remark from each distinct row, so they must be among them.
            string mainFields = GetMainFields(tableName);
            int maxSizeCount = Generic.GetMaxSizeCount();
            DataTable dt = CreateBillData();

            StringBuilder sb = new StringBuilder();

            db.ExecuteNonQuery(CommandType.Text, "--导入申请单");
            #region 临时表处理
            int sizeCount = Generic.GetMaxSizeCount();
            string sizeNames = string.Empty;
            // Yields ",S1,...,Sn" for the detail INSERT, from the same count source as the pivot
            // loop.
            for (int i = 1; i <= sizeCount; i++)
            {
                sizeNames += string.Format(",S{0}", i.ToString());
            }
            sb.Length = 0;
            sb.AppendLine("SELECT * FROM " + applyTable);
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            DataTable apply = db.ExecuteDataSet(cmd).Tables[0];
            foreach (DataColumn col in apply.Columns)
            {
                // The match ignores case and surrounding spaces.
                if (col.ColumnName.ToLower().Trim() == "unitprice")
                {
                    hasPrice = true;
                }
            }
            sb.Clear();
            // Must run before the SELECT A.* copy so the pivoted table carries DpPrice; it fails
            // if the column already exists.
            sb.AppendLine("ALTER TABLE " + applyTable + " ADD DpPrice NUMERIC(16,4)");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            AddFieldByTable(db, conn, tableName, applyTable);

            vGoodsSizeCount = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT A.* ");
            for (int i = 1; i <= maxSizeCount; i++)
            {
                // Only the S column named by FieldName gets the row's Quantity; the other S
                // columns are 0.
                sb.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            }
            sb.AppendFormat("INTO {0} \n", vGoodsSizeCount);
            sb.AppendLine("FROM " + applyTable + " A ");
            // Rows with no matching Goods_No and Size pair in vGoodsSize are dropped here.
            sb.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");

            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            string tempTable = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sb.Length = 0;
            sb.AppendLine("SELECT DISTINCT Goods_No ");
            sb.AppendLine("INTO " + tempTable);
            sb.AppendLine("FROM " + vGoodsSizeCount);

            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            //更新商品价格
            vTempTable = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sb.Length = 0;
            sb.AppendLine(";WITH ctePrice");
            sb.AppendLine("AS (");
            // The reference price comes from Goods.UnitPrice for the imported goods only.
            sb.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice ");
            sb.AppendLine("    FROM Goods A ");
            sb.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + tempTable + " B WHERE A.Goods_No = B.Goods_No)");
            sb.AppendLine(")");
            sb.AppendLine("SELECT * INTO " + vTempTable);
            sb.AppendLine("FROM ctePrice");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            sb.Length = 0;
            sb.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            sb.AppendLine("FROM " + vGoodsSizeCount + " A ");
            sb.AppendLine("INNER JOIN " + vTempTable + " B ON A.Goods_No = B.Goods_No ");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // Without a UnitPrice column in the import, every row's UnitPrice is replaced by the
            // Goods price. Goods without one keep NULL, which later becomes 0.
            if (!hasPrice)
            {
                sb.Length = 0;
                sb.AppendLine("UPDATE A SET A.UnitPrice = B.DpPrice ");
                sb.AppendLine("FROM " + vGoodsSizeCount + " A");
                sb.AppendLine("INNER JOIN " + vTempTable + " B ON A.Goods_No = B.Goods_No ");
                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }

            vGoodsTempTable = DatabaseService.NewTempTableName();
            sb.Length = 0;
            // Groups to one row per header fields, goods, UnitPrice, colour and Long, summing the
            // size columns and Quantity.
            sb.AppendLine("SELECT " + mainFields + ",UnitPrice,Goods_No,ColorID,Long");
            for (int i = 1; i <= maxSizeCount; i++)
            {
                sb.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            }
            sb.AppendLine(",SUM(Quantity) AS Quantity ");
            sb.AppendLine(",A.DpPrice ");
            sb.AppendFormat("INTO {0} \n", vGoodsTempTable);
            sb.AppendFormat("FROM {0} A \n", vGoodsSizeCount);
            sb.AppendLine("GROUP BY " + mainFields + ",DpPrice,UnitPrice,Goods_No,ColorID,Long");

            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            sb.Length = 0;
            // Drops the two lookup tables once their values are in vGoodsSizeCount and the
            // grouping is done.
            sb.AppendLine("DROP TABLE " + tempTable);
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            sb.Length = 0;
            sb.AppendLine("DROP TABLE " + vTempTable);
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion
            sb.Length = 0;
            // One bill per distinct combination of header fields.
            sb.AppendLine("SELECT DISTINCT " + mainFields);
            sb.AppendLine("FROM " + vGoodsTempTable);

            cmd = db.GetSqlStringCommand(sb.ToString());
            DataSet ds = db.ExecuteDataSet(cmd);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Each bill gets a new number from Generic.GetNewBillNo with prefix "O" before its
                // rows are written.
                string billNo = Generic.GetNewBillNo("O", "Apply", "ApplyID", "");
                sb.Clear();
                sb.AppendLine("--插入主表");
                // The header is stamped with the server time and userNo, with Posted fixed at 0.
                sb.AppendLine("INSERT INTO Apply(ApplyID,Manual_ID,ApplyDate,Warehouse_No,Remark,Input_Date,Operator,Posted)");
                sb.AppendLine("VALUES(@BillNo,");
                sb.AppendLine("@Manual_ID,");
                sb.AppendLine("@ApplyDate,");
                sb.AppendLine("@Warehouse_No,");
                sb.AppendLine("@Remark,");
                sb.AppendLine("GetDate(),");
                sb.AppendLine("@UserNo,");
                sb.AppendLine("0");
                sb.AppendLine(")");
                sb.AppendLine("--插入二级表");
                sb.AppendLine(";WITH cteGoods ");
                sb.AppendLine("AS (");
                sb.AppendLine("    SELECT @BillNo AS ApplyID");
                sb.AppendLine("          ,@BillNo + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS ApplyGoodsID");
                sb.AppendLine("          ,A.Goods_No");
                sb.AppendLine("          ,A.UnitPrice");
                sb.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                sb.AppendLine("    FROM " + vGoodsTempTable + " A ");
                sb.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                // Must select the same rows as the current header. ISNULL and the empty string
                // from DBNull.ToString() let NULL Manual_ID and Remark match, while ApplyDate and
                // Warehouse_No need non-null values.
                sb.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("    AND A.ApplyDate = @ApplyDate");
                sb.AppendLine("    AND A.Warehouse_No = @Warehouse_No");
                sb.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                // Grouping by UnitPrice means the same goods at two prices becomes two lines.
                sb.AppendLine("    GROUP BY A.Goods_No, A.UnitPrice, A.DpPrice");
                sb.AppendLine(")");
                sb.AppendLine("INSERT INTO ApplyGoods(ApplyID,ApplyGoodsID,Goods_No,UnitPrice,Quantity)");
                // A NULL UnitPrice is stored as 0; the detail join below compares against that
                // stored value.
                sb.AppendLine("SELECT ApplyID,ApplyGoodsID,Goods_No,ISNULL(UnitPrice,0),Quantity");
                sb.AppendLine("FROM cteGoods ");
                sb.AppendLine("");
                sb.AppendLine("--插入三级表");
                // One detail row per grouped colour and Long row, with the summed size quantities.
                sb.AppendLine("INSERT INTO ApplyDetail(ApplyGoodsID,ColorID,Long" + sizeNames + ")");
                sb.AppendLine("SELECT ApplyGoodsID,ColorID,Long" + sizeNames);
                sb.AppendLine("FROM " + vGoodsTempTable + " A ");
                // Details join to this request's goods lines by Goods_No and UnitPrice.
                sb.AppendLine("INNER JOIN ApplyGoods B ON A.Goods_No = B.Goods_No AND B.ApplyID = @BillNo AND ISNULL(A.UnitPrice,0) = B.UnitPrice");
                // The same filter as the goods lines keeps the details to this bill's rows.
                sb.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("AND A.ApplyDate = @ApplyDate");
                sb.AppendLine("AND A.Warehouse_No = @Warehouse_No");
                sb.AppendLine("AND ISNULL(A.Remark,'') = @Remark");

                cmd = db.GetSqlStringCommand(sb.ToString());
                // All three inserts run as one command with these shared parameters.
                db.AddInParameter(cmd, "@BillNo", DbType.String, billNo);
                db.AddInParameter(cmd, "@Manual_ID", DbType.String, dr["Manual_ID"].ToString());
                db.AddInParameter(cmd, "@ApplyDate", DbType.String, dr["ApplyDate"].ToString());
                db.AddInParameter(cmd, "@Warehouse_No", DbType.String, dr["Warehouse_No"].ToString());
                db.AddInParameter(cmd, "@Remark", DbType.String, dr["Remark"].ToString());
                db.AddInParameter(cmd, "@UserNo", DbType.String, userNo);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                // Adds the new bill number to the returned table.
                AddBillRecord(dt, billNo);
            }
            DataSet dsOut = new DataSet();
            dsOut.Tables.Add(dt.Copy());
            return dsOut;
        }
        /// <summary>
        /// 导入退货通知单
        /// </summary>
        private static DataSet ImportRenotice(Database db, DbConnection conn, string renoticeTable, string userNo)
        {
            // Builds Renotice bills from renoticeTable along the same staging path, with
            // BalancePrice as the price column and Explain kept on goods lines. Here the lookup
            // tables are dropped before the grouping step, which reads only vGoodsSizeCount. The
            // method returns a copy of the bill table with one record per bill.
            string vGoodsSizeCount = string.Empty;
            string vTempTable = string.Empty;
            string vGoodsTempTable = string.Empty;
            // Becomes true only when the import supplies its own BalancePrice column.
            bool hasPrice = false;
            string tableName = "Renotice";
            string excelToVGoodsSize = DatabaseService.NewTempTableName();
            string vGoodsGroupSize = DatabaseService.NewTempTableName();
            // Header columns for Renotice; the loop reads Manual_ID, Esti_Date, Customer_ID,
            // Warehouse_No, ReturnType, PriceType, Remark and ReturnMode from each distinct row.
            string mainFields = GetMainFields(tableName);
            int maxSizeCount = Generic.GetMaxSizeCount();
            DataTable dt = CreateBillData();

            StringBuilder sb = new StringBuilder();

            db.ExecuteNonQuery(CommandType.Text, "--导入退货通知单");
            #region 临时表处理
            int sizeCount = Generic.GetMaxSizeCount();
            string sizeNames = string.Empty;
            for (int i = 1; i <= sizeCount; i++)
            {
                sizeNames += string.Format(",S{0}", i.ToString());
            }
            sb.Length = 0;
            sb.AppendLine("SELECT * FROM " + renoticeTable);
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            DataTable renotice = db.ExecuteDataSet(cmd).Tables[0];
            foreach (DataColumn col in renotice.Columns)
            {
                // The match ignores case and surrounding spaces.
                if (col.ColumnName.ToLower().Trim() == "balanceprice")
                {
                    hasPrice = true;
                }
            }
            sb.Clear();
            // Adds DpPrice before the copy into vGoodsSizeCount; it fails if the import already
            // has that column.
            sb.AppendLine("ALTER TABLE " + renoticeTable + " ADD DpPrice NUMERIC(16,4)");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            AddFieldByTable(db, conn, tableName, renoticeTable);

            vGoodsSizeCount = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT A.* ");
            for (int i = 1; i <= maxSizeCount; i++)
            {
                // Pivots each row's Quantity into the S column named by its FieldName.
                sb.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            }
            sb.AppendFormat("INTO {0} \n", vGoodsSizeCount);
            sb.AppendLine("FROM " + renoticeTable + " A ");
            // Rows whose Goods_No and Size pair isn't in vGoodsSize are dropped.
            sb.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");

            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            string tempTable = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sb.Length = 0;
            sb.AppendLine("SELECT DISTINCT Goods_No ");
            sb.AppendLine("INTO " + tempTable);
            sb.AppendLine("FROM " + vGoodsSizeCount);

            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            //更新商品价格
            vTempTable = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sb.Length = 0;
            sb.AppendLine(";WITH ctePrice");
            sb.AppendLine("AS (");
            // DpPrice comes from Goods.UnitPrice for the imported goods.
            sb.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice ");
            sb.AppendLine("    FROM Goods A ");
            sb.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + tempTable + " B WHERE A.Goods_No = B.Goods_No)");
            sb.AppendLine(")");
            sb.AppendLine("SELECT * INTO " + vTempTable);
            sb.AppendLine("FROM ctePrice");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            sb.Length = 0;
            sb.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            sb.AppendLine("FROM " + vGoodsSizeCount + " A ");
            sb.AppendLine("INNER JOIN " + vTempTable + " B ON A.Goods_No = B.Goods_No ");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // Without an imported BalancePrice, every row's BalancePrice is replaced by the Goods
            // price. Goods lacking one keep NULL, which is stored as 0 later.
            if (!hasPrice)
            {
                sb.Length = 0;
                sb.AppendLine("UPDATE A SET A.BalancePrice = B.DpPrice ");
                sb.AppendLine("FROM " + vGoodsSizeCount + " A");
                sb.AppendLine("INNER JOIN " + vTempTable + " B ON A.Goods_No = B.Goods_No ");
                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }

            sb.Length = 0;
            // Safe to drop at this point: DpPrice and BalancePrice are already written into
            // vGoodsSizeCount, which is all the grouping below reads.
            sb.AppendLine("DROP TABLE " + tempTable);
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            sb.Length = 0;
            sb.AppendLine("DROP TABLE " + vTempTable);
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            vGoodsTempTable = DatabaseService.NewTempTableName();
            sb.Length = 0;
            // One row per header fields, goods, BalancePrice, colour, Long and Explain, with the
            // size columns and Quantity summed.
            sb.AppendLine("SELECT " + mainFields + ",BalancePrice,Explain,Goods_No,ColorID,Long");
            for (int i = 1; i <= maxSizeCount; i++)
            {
                sb.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            }
            sb.AppendLine(",SUM(Quantity) AS Quantity ");
            sb.AppendLine(",A.DpPrice ");
            sb.AppendFormat("INTO {0} \n", vGoodsTempTable);
            sb.AppendFormat("FROM {0} A \n", vGoodsSizeCount);
            sb.AppendLine("GROUP BY " + mainFields + ",DpPrice,BalancePrice,Goods_No,ColorID,Long,Explain");

            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            #endregion
            sb.Length = 0;
            // Each distinct combination of header fields becomes one bill.
            sb.AppendLine("SELECT DISTINCT " + mainFields);
            sb.AppendLine("FROM " + vGoodsTempTable);

            cmd = db.GetSqlStringCommand(sb.ToString());
            DataSet ds = db.ExecuteDataSet(cmd);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // A new number is fetched with prefix "O" for each bill inside the loop.
                string billNo = Generic.GetNewBillNo("O", "Renotice", "RenoticeID", "");
                sb.Clear();
                sb.AppendLine("--插入主表");
                // The header stores the server time and userNo, with Posted fixed at 0.
                sb.AppendLine("INSERT INTO Renotice(RenoticeID,Manual_ID,Esti_Date,Customer_ID,Warehouse_No,ReturnType,PriceType,Remark,ReturnMode,Input_Date,Operator,Posted)");
                sb.AppendLine("VALUES(@BillNo,");
                sb.AppendLine("@Manual_ID,");
                sb.AppendLine("@Esti_Date,");
                sb.AppendLine("@Customer_ID,");
                sb.AppendLine("@Warehouse_No,");
                sb.AppendLine("@ReturnType,");
                sb.AppendLine("@PriceType,");
                sb.AppendLine("@Remark,");
                sb.AppendLine("@ReturnMode,");
                sb.AppendLine("GetDate(),");
                sb.AppendLine("@UserNo,");
                sb.AppendLine("0");
                sb.AppendLine(")");
                sb.AppendLine("--插入二级表");
                sb.AppendLine(";WITH cteGoods ");
                sb.AppendLine("AS (");
                sb.AppendLine("    SELECT @BillNo AS RenoticeID");
                // Line IDs are the bill number plus a five-digit row number ordered by Goods_No;
                // row 7 ends in '00007'.
                sb.AppendLine("          ,@BillNo + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS RenoticeGoodsID");
                sb.AppendLine("          ,A.Goods_No");
                sb.AppendLine("          ,A.BalancePrice");
                sb.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                sb.AppendLine("          ,A.Explain");
                sb.AppendLine("    FROM " + vGoodsTempTable + " A ");
                sb.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                // Must select the same rows as the current header. NULL text fields match through
                // ISNULL and the empty string from DBNull.ToString(). Esti_Date, Customer_ID and
                // Warehouse_No are compared directly and match only non-null values.
                sb.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("    AND A.Esti_Date = @Esti_Date");
                sb.AppendLine("    AND A.Customer_ID = @Customer_ID");
                sb.AppendLine("    AND A.Warehouse_No = @Warehouse_No");
                sb.AppendLine("    AND ISNULL(A.ReturnType,'') = @ReturnType");
                sb.AppendLine("    AND ISNULL(A.PriceType,'') = @PriceType");
                sb.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                sb.AppendLine("    AND ISNULL(A.ReturnMode,'') = @ReturnMode");
                // Separate lines arise for each BalancePrice and Explain of the same goods.
                sb.AppendLine("    GROUP BY A.Goods_No, A.BalancePrice, A.DpPrice,A.Explain");
                sb.AppendLine(")");
                sb.AppendLine("INSERT INTO RenoticeGoods(RenoticeID,RenoticeGoodsID,Goods_No,BalancePrice,Quantity,Explain)");
                // A NULL BalancePrice is stored as 0, the value the detail join compares against.
                sb.AppendLine("SELECT RenoticeID,RenoticeGoodsID,Goods_No,ISNULL(BalancePrice,0),Quantity,Explain");
                sb.AppendLine("FROM cteGoods ");
                sb.AppendLine("");
                sb.AppendLine("--插入三级表");
                // One detail row per grouped colour and Long row, holding the summed size
                // quantities.
                sb.AppendLine("INSERT INTO RenoticeDetail(RenoticeGoodsID,ColorID,Long" + sizeNames + ")");
                sb.AppendLine("SELECT RenoticeGoodsID,ColorID,Long" + sizeNames);
                sb.AppendLine("FROM " + vGoodsTempTable + " A ");
                // Details join to this notice's goods lines by Goods_No, BalancePrice and Explain.
                sb.AppendLine("INNER JOIN RenoticeGoods B ON A.Goods_No = B.Goods_No AND B.RenoticeID = @BillNo AND ISNULL(A.BalancePrice,0) = B.BalancePrice AND ISNULL(A.Explain,'') = ISNULL(B.Explain,'')");
                // The same header filter as the goods lines restricts details to this bill's rows.
                sb.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("    AND A.Esti_Date = @Esti_Date");
                sb.AppendLine("    AND A.Customer_ID = @Customer_ID");
                sb.AppendLine("    AND A.Warehouse_No = @Warehouse_No");
                sb.AppendLine("    AND ISNULL(A.ReturnType,'') = @ReturnType");
                sb.AppendLine("    AND ISNULL(A.PriceType,'') = @PriceType");
                sb.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                sb.AppendLine("    AND ISNULL(A.ReturnMode,'') = @ReturnMode");

                cmd = db.GetSqlStringCommand(sb.ToString());
                // The three inserts share these parameters in one command run on conn.
                db.AddInParameter(cmd, "@BillNo", DbType.String, billNo);
                db.AddInParameter(cmd, "@Manual_ID", DbType.String, dr["Manual_ID"].ToString());
                db.AddInParameter(cmd, "@Esti_Date", DbType.String, dr["Esti_Date"].ToString());
                db.AddInParameter(cmd, "@Customer_ID", DbType.String, dr["Customer_ID"].ToString());
                db.AddInParameter(cmd, "@Warehouse_No", DbType.String, dr["Warehouse_No"].ToString());
                db.AddInParameter(cmd, "@ReturnType", DbType.String, dr["ReturnType"].ToString());
                db.AddInParameter(cmd, "@PriceType", DbType.String, dr["PriceType"].ToString());
                db.AddInParameter(cmd, "@Remark", DbType.String, dr["Remark"].ToString());
                db.AddInParameter(cmd, "@ReturnMode", DbType.String, dr["ReturnMode"].ToString());
                db.AddInParameter(cmd, "@UserNo", DbType.String, userNo);
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                // Records the bill number in the table returned to the caller.
                AddBillRecord(dt, billNo);
            }
            DataSet dsOut = new DataSet();
            dsOut.Tables.Add(dt.Copy());
            return dsOut;
        }
    }
}
