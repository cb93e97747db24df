/*
 * Turns an imported staging table of per-size rows into saved bills. One routine writes warehouse
 * receipt/return bills into the PuReceipt tables; the other writes channel receiving bills into
 * the ShopTin tables. Both follow the same path: add a DpPrice column to the staging table, spread
 * each row's Quantity into size columns S1..Sn through vGoodsSize, and look up each goods'
 * UnitPrice from Goods as DpPrice. When the import lacks its own price column, that goods price
 * fills it, and the rows are then grouped into a summary temp table. Each distinct combination of
 * the header fields from GetMainFields becomes one bill, written as header, goods, SS goods,
 * detail and SS detail rows in one batch, and the new bill numbers are collected through
 * AddBillRecord and returned.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 导入
    /// </summary>
    public partial class ImportData
    {
        #region 导入仓库收退货单
        /// <summary>
        /// 导入仓库收退货单
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="billTable">
        /// 数据源表名称
        /// </param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        private static DataSet ImportWareShouReturn(Database db, System.Data.Common.DbConnection conn, string billTable, string userNo)
        {
            // Each temp name is filled in as its step creates the table: tempTable holds one row
            // per imported row with size columns, and tempSummaryTable holds the grouped rows the
            // bills are built from.
            string tempTable = string.Empty;
            string tempMinMaxTable = string.Empty;
            string tempSummaryTable = string.Empty;
            // Set when the imported table already has a BalancePrice column. It decides below
            // whether BalancePrice is overwritten with the goods price.
            bool hasBalancePricefield = false;

            string strBillType = "WareShouReturn";
            string strSizeTable = Torvoza.Core.DatabaseService.NewTempTableName();
            string strImportDateTable = Torvoza.Core.DatabaseService.NewTempTableName();

            // Comma-separated header column list, spliced after SELECT, GROUP BY and SELECT
            // DISTINCT. Its distinct value sets split the summary rows into separate bills.
            string strSummaryFields = GetMainFields(strBillType);

            //最大尺码
            int iMaxCount = Generic.GetMaxSizeCount();
            // Collects each created bill number through AddBillRecord. A copy of it is what the
            // method returns.
            DataTable returnTable = CreateBillData();
            StringBuilder strSql = new StringBuilder();

            // Runs a batch that holds only a SQL comment, so it changes no data.
            db.ExecuteNonQuery(CommandType.Text, "--导入仓库收退货单");

            int iMaxSizeCount = Generic.GetMaxSizeCount();
            string strSSField = string.Empty;
            // Builds the size column list for the detail inserts. With three sizes it is
            // ",S1,S2,S3", leading comma included, so it can follow "Long" directly in the column
            // lists.
            for (int k = 1; k <= iMaxSizeCount; k++)
            {
                strSSField += string.Format(",S{0}", k.ToString());
            }

            //检查余额字段，增加DpPrice字段
            strSql.Length = 0;
            // Reads the whole staging table only to see its column names. The match is
            // case-insensitive and ignores surrounding spaces, so " BalancePrice" also counts.
            strSql.AppendLine("SELECT * FROM " + billTable);
            var vcommand1 = db.GetSqlStringCommand(strSql.ToString());
            vcommand1.Connection = conn;
            var dataTable1 = db.ExecuteDataSet(vcommand1).Tables[0];
            foreach (DataColumn dataColumn1 in dataTable1.Columns)
            {
                if (dataColumn1.ColumnName.ToLower().Trim() == "balanceprice")
                {
                    hasBalancePricefield = true;
                }
            }
            strSql.Clear();
            // Adds the column that will hold the goods price. SQL Server rejects this if the
            // staging table already has a DpPrice column. It must run before tempTable is made
            // with SELECT A.*, or DpPrice would be missing there.
            strSql.AppendLine("ALTER TABLE " + billTable + " ADD DpPrice NUMERIC(16,4)");
            var vcommand2 = db.GetSqlStringCommand(strSql.ToString());
            vcommand2.Connection = conn;
            vcommand2.ExecuteNonQuery();

            // Runs after DpPrice is added and before tempTable copies the staging columns, so
            // whatever it adds to billTable is carried into tempTable.
            AddFieldByTable(db, conn, strBillType, billTable);

            //处理得到尺码字段
            tempTable = Torvoza.Core.DatabaseService.NewTempTableName();
            strSql.Length = 0;
            strSql.AppendLine("SELECT A.* ");
            // Spreads each row into size columns: a row whose FieldName is 'S2' with Quantity 4
            // gets S2 = 4 and 0 in every other S column. The inner join with vGoodsSize drops rows
            // whose Goods_No and Size pair has no match there.
            for (int k = 1; k <= iMaxCount; k++)
            {
                strSql.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", k.ToString());
            }
            strSql.AppendFormat("INTO {0} \n", tempTable);
            strSql.AppendLine("FROM " + billTable + " A ");
            strSql.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            var vcommand3 = db.GetSqlStringCommand(strSql.ToString());
            vcommand3.Connection = conn;
            vcommand3.ExecuteNonQuery();

            //处理得到单价
            string tempDistinct = Torvoza.Core.DatabaseService.NewTempTableName().Replace("##", "Import#");
            strSql.Length = 0;
            strSql.AppendLine("SELECT DISTINCT Goods_No ");
            strSql.AppendLine("INTO " + tempDistinct);
            strSql.AppendLine("FROM " + tempTable);
            var vcommand4 = db.GetSqlStringCommand(strSql.ToString());
            vcommand4.Connection = conn;
            db.ExecuteNonQuery(vcommand4);

            // Goods.UnitPrice for each imported goods, stored as DpPrice. Goods with no row in
            // Goods get nothing here and keep a NULL DpPrice after the update below.
            tempMinMaxTable = Torvoza.Core.DatabaseService.NewTempTableName().Replace("#", "P");
            strSql.Length = 0;
            strSql.AppendLine(";WITH ctePrice");
            strSql.AppendLine("AS (");
            strSql.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice ");
            strSql.AppendLine("    FROM Goods A ");
            strSql.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + tempDistinct + " B WHERE A.Goods_No = B.Goods_No)");
            strSql.AppendLine(")");
            strSql.AppendLine("SELECT * INTO " + tempMinMaxTable);
            strSql.AppendLine("FROM ctePrice");
            var vcommand5 = db.GetSqlStringCommand(strSql.ToString());
            vcommand5.Connection = conn;
            db.ExecuteNonQuery(vcommand5);

            strSql.Length = 0;
            // Copies the goods price onto every imported row whose goods exists in Goods.
            strSql.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            strSql.AppendLine("FROM " + tempTable + " A ");
            strSql.AppendLine("INNER JOIN " + tempMinMaxTable + " B ON A.Goods_No = B.Goods_No ");
            var vcommand6 = db.GetSqlStringCommand(strSql.ToString());
            vcommand6.Connection = conn;
            vcommand6.ExecuteNonQuery();
            //Excel中没有余额字段时，以商品单价作为余额
            if (!hasBalancePricefield)
            {
                // With no BalancePrice column in the import, each matched row takes the goods
                // price. DpPrice and BalancePrice are then equal, so the discount computed later
                // is 1 (100 / 100).
                strSql.Length = 0;
                strSql.AppendLine("UPDATE A SET A.BalancePrice = B.DpPrice ");
                strSql.AppendLine("FROM " + tempTable + " A");
                strSql.AppendLine("INNER JOIN " + tempMinMaxTable + " B ON A.Goods_No = B.Goods_No ");
                var vcommand7 = db.GetSqlStringCommand(strSql.ToString());
                vcommand7.Connection = conn;
                db.ExecuteNonQuery(vcommand7);
            }

            tempSummaryTable = Torvoza.Core.DatabaseService.NewTempTableName();
            strSql.Length = 0;
            // Collapses rows sharing header fields, BalancePrice, Explain, goods, colour, Long and
            // DpPrice into one, summing each size column and Quantity. For example, two rows for
            // the same goods and colour with S1 = 2 and S1 = 3 become one row with S1 = 5 and
            // Quantity 5.
            strSql.AppendLine("SELECT " + strSummaryFields + ",BalancePrice,Explain,Goods_No,ColorID,Long");
            for (int k = 1; k <= iMaxCount; k++)
            {
                strSql.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", k.ToString());
            }
            strSql.AppendLine(",SUM(Quantity) AS Quantity ");
            strSql.AppendLine(",A.DpPrice ");
            // TaxRate is read once from the Options row named TaxRate and is the same value on
            // every summary row.
            strSql.AppendLine(",CAST((SELECT ISNULL(Data,0) FROM Options WHERE Name = N'TaxRate') AS NUMERIC(16,4)) AS TaxRate");
            strSql.AppendFormat("INTO {0} \n", tempSummaryTable);
            strSql.AppendFormat("FROM {0} A \n", tempTable);
            strSql.AppendLine("GROUP BY " + strSummaryFields + ",DpPrice,Explain,BalancePrice,Goods_No,ColorID,Long");
            var vcommand8 = db.GetSqlStringCommand(strSql.ToString());
            vcommand8.Connection = conn;
            vcommand8.ExecuteNonQuery();

            strSql.Length = 0;
            // The distinct and price tables are only needed to fill DpPrice and are dropped once
            // the summary exists.
            strSql.AppendLine("DROP TABLE " + tempDistinct);
            var vcommand9 = db.GetSqlStringCommand(strSql.ToString());
            vcommand9.Connection = conn;
            vcommand9.ExecuteNonQuery();
            strSql.Length = 0;
            strSql.AppendLine("DROP TABLE " + tempMinMaxTable);
            var vcommand11 = db.GetSqlStringCommand(strSql.ToString());
            vcommand11.Connection = conn;
            vcommand11.ExecuteNonQuery();

            strSql.Length = 0;
            // One row per distinct set of header values. Each row becomes its own bill in the loop
            // below.
            strSql.AppendLine("SELECT DISTINCT " + strSummaryFields);
            strSql.AppendLine("FROM " + tempSummaryTable);
            var vcommand12 = db.GetSqlStringCommand(strSql.ToString());
            var dsTemp = db.ExecuteDataSet(vcommand12);

            foreach (DataRow row in dsTemp.Tables[0].Rows)
            {
                //仓库收退货单号
                string strReBillNo = Generic.GetNewBillNo("O", "PuReceipt", "PuReceiptID", "");

                #region 插入单据
                strSql.Clear();
                strSql.AppendLine("--插入主表");
                // Header row: Input_Date takes the server time, Posted starts at 0 and type is
                // fixed at 3 for this import.
                strSql.AppendLine("INSERT INTO PuReceipt(PuReceiptID,Manual_ID,Receipt_Date,Warehouse_No,Customer_ID,ReturnType,PriceType,ReturnMode,Waster,Remark,Input_Date,Operator,Posted,type)");
                strSql.AppendLine("VALUES('" + strReBillNo + "',");
                strSql.AppendLine("@ManualID,");
                strSql.AppendLine("@ReceiptDate,");
                strSql.AppendLine("@WarehouseNo,");
                strSql.AppendLine("@CustomerID,");
                strSql.AppendLine("@ReturnType,");
                strSql.AppendLine("@PriceType,");
                strSql.AppendLine("@ReturnMode,");
                strSql.AppendLine("@Waster,");
                strSql.AppendLine("@Remark,");
                strSql.AppendLine("GetDate(),");
                strSql.AppendLine("@Operator,");
                strSql.AppendLine("0,");
                strSql.AppendLine("3");
                strSql.AppendLine(")");

                strSql.AppendLine("--插入二级表");
                // Goods lines group this bill's summary rows by goods, BalancePrice, DpPrice,
                // Explain and TaxRate. Colour and Long rows of one goods therefore fold into a
                // single line with Quantity summed.
                strSql.AppendLine(";WITH cteGoods ");
                strSql.AppendLine("AS (");
                strSql.AppendLine("    SELECT '" + strReBillNo + "' AS PuReceiptID");
                // The line ID is the bill number plus the last five digits of the zero-padded row
                // number in Goods_No order. The twelfth line gets the suffix '00012'.
                strSql.AppendLine("          ,'" + strReBillNo + "' + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS PuReceiptGoodsID");
                strSql.AppendLine("          ,A.Goods_No");
                strSql.AppendLine("          ,A.BalancePrice");
                strSql.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                strSql.AppendLine("          ,A.Explain");
                strSql.AppendLine("          ,A.TaxRate");
                // Discount is BalancePrice/DpPrice, or 0 when the goods price is 0 or NULL, so no
                // division by zero occurs. BalancePrice 80 with DpPrice 100 gives 0.8. NotTaxPrice
                // strips the tax: BalancePrice 113 with TaxRate 0.13 gives 100.
                strSql.AppendLine("          ,CASE ISNULL(A.DpPrice,0) WHEN 0 THEN 0 ELSE ISNULL(A.BalancePrice,0)/ISNULL(A.DpPrice,0) END AS Discount");
                strSql.AppendLine("          ,ISNULL(A.BalancePrice,0)/(1+ISNULL(A.TaxRate,0)) AS NotTaxPrice");
                strSql.AppendLine("    FROM " + tempSummaryTable + " A ");
                strSql.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                // These filters pick the current bill's summary rows. Columns wrapped in
                // ISNULL(...,'') match a NULL as empty, which fits the parameters, since ToString
                // on a DBNull value gives an empty string. Receipt_Date, Warehouse_No and
                // Customer_ID are compared as they are, so a NULL in them matches no row.
                strSql.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @ManualID");
                strSql.AppendLine("    AND A.Receipt_Date = @ReceiptDate");
                strSql.AppendLine("    AND A.Warehouse_No = @WarehouseNo");
                strSql.AppendLine("    AND A.Customer_ID = @CustomerID");
                strSql.AppendLine("    AND ISNULL(A.ReturnType,'') = @ReturnType");
                strSql.AppendLine("    AND ISNULL(A.ReturnMode,'') = @ReturnMode");
                strSql.AppendLine("    AND ISNULL(A.PriceType,'') = @PriceType");
                // Waster is written into the SQL as 1 when the row's value prints as "1", and as 0
                // otherwise, to compare with ISNULL(Waster,0).
                strSql.AppendLine("    AND ISNULL(A.Waster,0) = " + (row["Waster"].ToString() == "1" ? "1" : "0"));
                strSql.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                strSql.AppendLine("    GROUP BY A.Goods_No, A.BalancePrice, A.DpPrice, A.Explain,A.TaxRate");
                strSql.AppendLine(")");
                strSql.AppendLine("INSERT INTO PuReceiptGoods(PuReceiptID,PuReceiptGoodsID,Goods_No,BalancePrice,Quantity,Explain,TaxRate,NotTaxPrice,Discount)");
                strSql.AppendLine("SELECT PuReceiptID,PuReceiptGoodsID,Goods_No,ISNULL(BalancePrice,0),Quantity,Explain,TaxRate,NotTaxPrice,Discount");
                strSql.AppendLine("FROM cteGoods ");
                strSql.AppendLine("");
                // SS goods rows copy the lines just inserted for this bill and reuse each line ID
                // as the SS line ID, so this statement must follow the goods insert.
                strSql.AppendLine("INSERT INTO PuReceiptSSGoods(PuReceiptID,PuReceiptSSGoodsID,Goods_No,BalancePrice,Quantity,Explain,TaxRate,NotTaxPrice,Discount)");
                strSql.AppendLine("SELECT PuReceiptID,PuReceiptGoodsID,Goods_No,ISNULL(BalancePrice,0),Quantity,Explain,TaxRate,NotTaxPrice,Discount");
                strSql.AppendLine("FROM PuReceiptGoods ");
                strSql.AppendLine("WHERE PuReceiptID = '" + strReBillNo + "'");
                strSql.AppendLine("");

                strSql.AppendLine("--插入三级表");
                // Detail rows find their goods line through Goods_No, BalancePrice and Explain
                // within this bill, and take the size columns from the summary table.
                strSql.AppendLine("INSERT INTO PuReceiptDetail(PuReceiptGoodsID,ColorID,Long" + strSSField + ")");
                strSql.AppendLine("SELECT PuReceiptGoodsID,ColorID,Long" + strSSField);
                strSql.AppendLine("FROM " + tempSummaryTable + " A ");
                strSql.AppendLine("INNER JOIN PuReceiptGoods B ON A.Goods_No = B.Goods_No AND B.PuReceiptID = '" + strReBillNo + "'");
                // BalancePrice is wrapped in ISNULL to 0 because the goods insert stored
                // ISNULL(BalancePrice,0). Without it, a NULL price would find no goods line.
                strSql.AppendLine("AND ISNULL(A.BalancePrice,0) = B.BalancePrice AND ISNULL(A.Explain,'') = ISNULL(B.Explain,'')");
                strSql.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @ManualID");
                strSql.AppendLine("AND A.Receipt_Date = @ReceiptDate");
                strSql.AppendLine("AND A.Warehouse_No = @WarehouseNo");
                strSql.AppendLine("AND A.Customer_ID = @CustomerID");
                strSql.AppendLine("AND ISNULL(A.ReturnType,'') = @ReturnType");
                strSql.AppendLine("AND ISNULL(A.ReturnMode,'') = @ReturnMode");
                strSql.AppendLine("AND ISNULL(A.PriceType,'') = @PriceType");
                strSql.AppendLine("AND ISNULL(A.Waster,0) = " + (row["Waster"].ToString() == "1" ? "1" : "0"));
                strSql.AppendLine("AND ISNULL(A.Remark,'') = @Remark");

                // SS detail rows repeat the detail insert with the same join and filters, keyed by
                // the goods line ID, which equals the SS line ID.
                strSql.AppendLine("INSERT INTO PuReceiptSSDetail(PuReceiptSSGoodsID,ColorID,Long" + strSSField + ")");
                strSql.AppendLine("SELECT PuReceiptGoodsID,ColorID,Long" + strSSField);
                strSql.AppendLine("FROM " + tempSummaryTable + " A ");
                strSql.AppendLine("INNER JOIN PuReceiptGoods B ON A.Goods_No = B.Goods_No AND B.PuReceiptID = '" + strReBillNo + "'");
                strSql.AppendLine("AND ISNULL(A.BalancePrice,0) = B.BalancePrice AND ISNULL(A.Explain,'') = ISNULL(B.Explain,'')");
                strSql.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @ManualID");
                strSql.AppendLine("AND A.Receipt_Date = @ReceiptDate");
                strSql.AppendLine("AND A.Warehouse_No = @WarehouseNo");
                strSql.AppendLine("AND A.Customer_ID = @CustomerID");
                strSql.AppendLine("AND ISNULL(A.ReturnType,'') = @ReturnType");
                strSql.AppendLine("AND ISNULL(A.ReturnMode,'') = @ReturnMode");
                strSql.AppendLine("AND ISNULL(A.PriceType,'') = @PriceType");
                strSql.AppendLine("AND ISNULL(A.Waster,0) = " + (row["Waster"].ToString() == "1" ? "1" : "0"));
                strSql.AppendLine("AND ISNULL(A.Remark,'') = @Remark");

                // All statements for one bill run as a single command on the passed connection, in
                // the order built above.
                var vcommand13 = db.GetSqlStringCommand(strSql.ToString());
                vcommand13.Connection = conn;
                // Every header value is bound as a string taken from the distinct row through
                // ToString.
                db.AddInParameter(vcommand13, "@ManualID", DbType.String, row["Manual_ID"].ToString());
                db.AddInParameter(vcommand13, "@ReceiptDate", DbType.String, row["Receipt_Date"].ToString());
                db.AddInParameter(vcommand13, "@WarehouseNo", DbType.String, row["Warehouse_No"].ToString());
                db.AddInParameter(vcommand13, "@CustomerID", DbType.String, row["Customer_ID"].ToString());
                db.AddInParameter(vcommand13, "@ReturnType", DbType.String, row["ReturnType"].ToString());
                db.AddInParameter(vcommand13, "@PriceType", DbType.String, row["PriceType"].ToString());
                db.AddInParameter(vcommand13, "@ReturnMode", DbType.String, row["ReturnMode"].ToString());
                db.AddInParameter(vcommand13, "@Waster", DbType.String, row["Waster"].ToString());
                db.AddInParameter(vcommand13, "@Remark", DbType.String, row["Remark"].ToString());
                // A null userNo is stored as an empty Operator.
                db.AddInParameter(vcommand13, "@Operator", DbType.String, userNo ?? string.Empty);
                vcommand13.ExecuteNonQuery();

                // Adds this bill number to the result table.
                AddBillRecord(returnTable, strReBillNo);
                #endregion
            }
            // The caller gets a copy of the result table inside a new DataSet.
            DataSet ds = new DataSet();
            ds.Tables.Add(returnTable.Copy());
            return ds;
        }
        #endregion

        #region 导入渠道收货
        /// <summary>
        /// 导入渠道收货
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="billTable">
        /// 数据源表名称
        /// </param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        private static DataSet ImportShopReceive(Database db, System.Data.Common.DbConnection conn, string billTable, string userNo)
        {
            string tempTable = string.Empty;
            string tempSummaryTable = string.Empty;
            // Set when the import has a UnitPrice column. Without one, UnitPrice is filled from
            // the goods price below.
            bool hasUnitPricefield = false;

            string strBillType = "ShopReceive";
            string strSizeTable = Torvoza.Core.DatabaseService.NewTempTableName();
            string strImportDateTable = Torvoza.Core.DatabaseService.NewTempTableName();

            // Header fields for this bill kind. Their distinct value sets split rows into separate
            // ShopTin bills.
            string strSummaryFields = GetMainFields(strBillType);

            //最大尺码
            int iMaxCount = Generic.GetMaxSizeCount();
            DataTable returnTable = CreateBillData();
            StringBuilder strSql = new StringBuilder();

            // A comment-only batch, as in the receipt import; it changes no data.
            db.ExecuteNonQuery(CommandType.Text, "--导入渠道收货单");

            int iMaxSizeCount = Generic.GetMaxSizeCount();
            string strSSField = string.Empty;
            for (int k = 1; k <= iMaxSizeCount; k++)
            {
                strSSField += string.Format(",S{0}", k.ToString());
            }

            //检查单价字段，增加DpPrice字段
            strSql.Length = 0;
            // Same column probe as the receipt import, here looking for "unitprice",
            // case-insensitive and trimmed.
            strSql.AppendLine("SELECT * FROM " + billTable);
            var vcommand1 = db.GetSqlStringCommand(strSql.ToString());
            vcommand1.Connection = conn;
            var dataTable1 = db.ExecuteDataSet(vcommand1).Tables[0];
            foreach (DataColumn dataColumn1 in dataTable1.Columns)
            {
                if (dataColumn1.ColumnName.ToLower().Trim() == "unitprice")
                {
                    hasUnitPricefield = true;
                }
            }
            strSql.Clear();
            // DpPrice must exist before tempTable copies the staging columns with SELECT A.*. SQL
            // Server rejects this if the column is already there.
            strSql.AppendLine("ALTER TABLE " + billTable + " ADD DpPrice NUMERIC(16,4)");
            var vcommand2 = db.GetSqlStringCommand(strSql.ToString());
            vcommand2.Connection = conn;
            vcommand2.ExecuteNonQuery();

            AddFieldByTable(db, conn, strBillType, billTable);

            //处理得到尺码字段
            tempTable = Torvoza.Core.DatabaseService.NewTempTableName();
            strSql.Length = 0;
            strSql.AppendLine("SELECT A.* ");
            // Same spreading into S1..Sn by FieldName as above. Goods and size pairs with no
            // vGoodsSize match are dropped by the inner join.
            for (int k = 1; k <= iMaxCount; k++)
            {
                strSql.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", k.ToString());
            }
            strSql.AppendFormat("INTO {0} \n", tempTable);
            strSql.AppendLine("FROM " + billTable + " A ");
            strSql.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            var vcommand3 = db.GetSqlStringCommand(strSql.ToString());
            vcommand3.Connection = conn;
            vcommand3.ExecuteNonQuery();

            //处理得到单价
            string tempDistinct = Torvoza.Core.DatabaseService.NewTempTableName().Replace("##", "Import#");
            strSql.Length = 0;
            strSql.AppendLine("SELECT DISTINCT Goods_No ");
            strSql.AppendLine("INTO " + tempDistinct);
            strSql.AppendLine("FROM " + tempTable);
            var vcommand4 = db.GetSqlStringCommand(strSql.ToString());
            vcommand4.Connection = conn;
            db.ExecuteNonQuery(vcommand4);

            // Holds Goods.UnitPrice as DpPrice for the imported goods only. Goods with no row in
            // Goods keep a NULL DpPrice.
            string tempMinMaxTable = Torvoza.Core.DatabaseService.NewTempTableName().Replace("##", "Import#");
            strSql.Length = 0;
            strSql.AppendLine(";WITH ctePrice");
            strSql.AppendLine("AS (");
            strSql.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice ");
            strSql.AppendLine("    FROM Goods A ");
            strSql.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + tempDistinct + " B WHERE A.Goods_No = B.Goods_No)");
            strSql.AppendLine(")");
            strSql.AppendLine("SELECT * INTO " + tempMinMaxTable);
            strSql.AppendLine("FROM ctePrice");
            var vcommand5 = db.GetSqlStringCommand(strSql.ToString());
            vcommand5.Connection = conn;
            db.ExecuteNonQuery(vcommand5);

            strSql.Length = 0;
            strSql.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            strSql.AppendLine("FROM " + tempTable + " A ");
            strSql.AppendLine("INNER JOIN " + tempMinMaxTable + " B ON A.Goods_No = B.Goods_No ");
            var vcommand6 = db.GetSqlStringCommand(strSql.ToString());
            vcommand6.Connection = conn;
            vcommand6.ExecuteNonQuery();
            //Excel中没有单价字段时，以商品单价填充
            if (!hasUnitPricefield)
            {
                // Each row with a Goods match gets the goods price as its UnitPrice, so the bill
                // lines carry the list price.
                strSql.Length = 0;
                strSql.AppendLine("UPDATE A SET A.UnitPrice = B.DpPrice ");
                strSql.AppendLine("FROM " + tempTable + " A");
                strSql.AppendLine("INNER JOIN " + tempMinMaxTable + " B ON A.Goods_No = B.Goods_No ");
                var vcommand7 = db.GetSqlStringCommand(strSql.ToString());
                vcommand7.Connection = conn;
                db.ExecuteNonQuery(vcommand7);
            }

            tempSummaryTable = Torvoza.Core.DatabaseService.NewTempTableName();
            strSql.Length = 0;
            // Summary without Explain or TaxRate. Rows sharing header fields, UnitPrice, DpPrice,
            // goods, colour and Long are summed into one, each size column and Quantity
            // separately.
            strSql.AppendLine("SELECT " + strSummaryFields + ",UnitPrice,Goods_No,ColorID,Long");
            for (int k = 1; k <= iMaxCount; k++)
            {
                strSql.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", k.ToString());
            }
            strSql.AppendLine(",SUM(Quantity) AS Quantity ");
            strSql.AppendLine(",A.DpPrice ");
            strSql.AppendFormat("INTO {0} \n", tempSummaryTable);
            strSql.AppendFormat("FROM {0} A \n", tempTable);
            strSql.AppendLine("GROUP BY " + strSummaryFields + ",DpPrice,UnitPrice,Goods_No,ColorID,Long");
            var vcommand8 = db.GetSqlStringCommand(strSql.ToString());
            vcommand8.Connection = conn;
            vcommand8.ExecuteNonQuery();

            strSql.Length = 0;
            // The distinct and price tables are only needed to fill DpPrice and are dropped once
            // the summary exists.
            strSql.AppendLine("DROP TABLE " + tempDistinct);
            var vcommand9 = db.GetSqlStringCommand(strSql.ToString());
            vcommand9.Connection = conn;
            vcommand9.ExecuteNonQuery();
            strSql.Length = 0;
            strSql.AppendLine("DROP TABLE " + tempMinMaxTable);
            var vcommand11 = db.GetSqlStringCommand(strSql.ToString());
            vcommand11.Connection = conn;
            vcommand11.ExecuteNonQuery();

            strSql.Length = 0;
            // Each distinct header combination becomes one ShopTin bill in the loop below.
            strSql.AppendLine("SELECT DISTINCT " + strSummaryFields);
            strSql.AppendLine("FROM " + tempSummaryTable);
            var vcommand12 = db.GetSqlStringCommand(strSql.ToString());
            var dsTemp = db.ExecuteDataSet(vcommand12);

            foreach (DataRow row in dsTemp.Tables[0].Rows)
            {
                //渠道收货 #单号#
                string strReBillNo = Generic.GetNewBillNo("O", "ShopTin", "ShopTinID", "");

                #region 插入单据
                strSql.Clear();
                strSql.AppendLine("--插入主表");
                // Header row: Input_Date takes the server time, Posted starts at 0 and type is
                // fixed at 1 for this import.
                strSql.AppendLine("INSERT INTO ShopTin(ShopTinID,Manual_ID,TIn_Date,TinShop,FmWarehouse_No,BuisnessManID,Remark,Input_Date,Operator,Posted,type)");
                strSql.AppendLine("VALUES('" + strReBillNo + "',");
                strSql.AppendLine("@ManualID,");
                strSql.AppendLine("@TInDate,");
                strSql.AppendLine("@TinShop,");
                strSql.AppendLine("@FmWarehouseNo,");
                strSql.AppendLine("@BuisnessManID,");
                strSql.AppendLine("@Remark,");
                strSql.AppendLine("GetDate(),");
                strSql.AppendLine("@Operator,");
                strSql.AppendLine("0,"); 
                strSql.AppendLine("1");
                strSql.AppendLine(")");

                strSql.AppendLine("--插入二级表");
                // Goods lines group this bill's summary rows by goods, UnitPrice and DpPrice. Line
                // IDs use the same five-digit suffix scheme, so the third goods in Goods_No order
                // ends in '00003'.
                strSql.AppendLine(";WITH cteGoods ");
                strSql.AppendLine("AS (");
                strSql.AppendLine("    SELECT '" + strReBillNo + "' AS ShopTinID");
                strSql.AppendLine("          ,'" + strReBillNo + "' + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS ShopTinGoodsID");
                strSql.AppendLine("          ,A.Goods_No");
                strSql.AppendLine("          ,A.UnitPrice");
                strSql.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                strSql.AppendLine("    FROM " + tempSummaryTable + " A ");
                strSql.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                // Manual_ID, BuisnessManID and Remark match NULL as empty, like the empty strings
                // bound from DBNull. TIn_Date, TinShop and FmWarehouse_No must equal their
                // parameter, so a NULL in them selects nothing.
                strSql.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @ManualID");
                strSql.AppendLine("    AND A.TIn_Date = @TInDate");
                strSql.AppendLine("    AND A.TinShop = @TinShop");
                strSql.AppendLine("    AND A.FmWarehouse_No = @FmWarehouseNo");
                strSql.AppendLine("    AND ISNULL(A.BuisnessManID,'') = @BuisnessManID");
                strSql.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                strSql.AppendLine("    GROUP BY A.Goods_No, A.UnitPrice, A.DpPrice");
                strSql.AppendLine(")");
                strSql.AppendLine("INSERT INTO ShopTinGoods(ShopTinID,ShopTinGoodsID,Goods_No,UnitPrice,Quantity)");
                // ISNULL stores a missing price as 0 on the line, which the detail joins below
                // match against.
                strSql.AppendLine("SELECT ShopTinID,ShopTinGoodsID,Goods_No,ISNULL(UnitPrice,0),Quantity");
                strSql.AppendLine("FROM cteGoods ");
                strSql.AppendLine("");
                // SS goods rows copy the lines just inserted for this bill and reuse each line ID
                // as the SS line ID, so this statement must follow the goods insert.
                strSql.AppendLine("INSERT INTO ShopTinSSGoods(ShopTinID,ShopTinSSGoodsID,Goods_No,UnitPrice,Quantity)");
                strSql.AppendLine("SELECT ShopTinID,ShopTinGoodsID,Goods_No,ISNULL(UnitPrice,0),Quantity");
                strSql.AppendLine("FROM ShopTinGoods ");
                strSql.AppendLine("WHERE ShopTinID = '" + strReBillNo + "'");
                strSql.AppendLine("");

                strSql.AppendLine("--插入三级表");
                // Detail rows are joined to their goods line by Goods_No and UnitPrice, limited to
                // this bill's lines. The goods insert above must run first.
                strSql.AppendLine("INSERT INTO ShopTinDetail(ShopTinGoodsID,ColorID,Long" + strSSField + ")");
                strSql.AppendLine("SELECT ShopTinGoodsID,ColorID,Long" + strSSField);
                strSql.AppendLine("FROM " + tempSummaryTable + " A ");
                strSql.AppendLine("INNER JOIN ShopTinGoods B ON A.Goods_No = B.Goods_No AND B.ShopTinID = '" + strReBillNo + "'");
                // ISNULL on the summary side mirrors the ISNULL(UnitPrice,0) used when the lines
                // were stored, so rows with a NULL price still meet their line.
                strSql.AppendLine("AND ISNULL(A.UnitPrice,0) = B.UnitPrice");
                strSql.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @ManualID");
                strSql.AppendLine("AND A.TIn_Date = @TInDate");
                strSql.AppendLine("AND A.TinShop = @TinShop");
                strSql.AppendLine("AND A.FmWarehouse_No = @FmWarehouseNo");
                strSql.AppendLine("AND ISNULL(A.BuisnessManID,'') = @BuisnessManID");
                strSql.AppendLine("AND ISNULL(A.Remark,'') = @Remark");

                strSql.AppendLine("");
                // SS detail rows repeat the detail insert with the same join and filters, keyed by
                // the goods line ID, which equals the SS line ID.
                strSql.AppendLine("INSERT INTO ShopTinSSDetail(ShopTinSSGoodsID,ColorID,Long" + strSSField + ")");
                strSql.AppendLine("SELECT ShopTinGoodsID,ColorID,Long" + strSSField);
                strSql.AppendLine("FROM " + tempSummaryTable + " A ");
                strSql.AppendLine("INNER JOIN ShopTinGoods B ON A.Goods_No = B.Goods_No AND B.ShopTinID = '" + strReBillNo + "'");
                strSql.AppendLine("AND ISNULL(A.UnitPrice,0) = B.UnitPrice");
                strSql.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @ManualID");
                strSql.AppendLine("AND A.TIn_Date = @TInDate");
                strSql.AppendLine("AND A.TinShop = @TinShop");
                strSql.AppendLine("AND A.FmWarehouse_No = @FmWarehouseNo");
                strSql.AppendLine("AND ISNULL(A.BuisnessManID,'') = @BuisnessManID");
                strSql.AppendLine("AND ISNULL(A.Remark,'') = @Remark");

                // All statements for one bill run as a single command on the passed connection, in
                // the order built above.
                var vcommand13 = db.GetSqlStringCommand(strSql.ToString());
                vcommand13.Connection = conn;
                // Every header value is bound as a string through ToString, so a DBNull value
                // arrives as an empty string.
                db.AddInParameter(vcommand13, "@ManualID", DbType.String, row["Manual_ID"].ToString());
                db.AddInParameter(vcommand13, "@TInDate", DbType.String, row["TIn_Date"].ToString());
                db.AddInParameter(vcommand13, "@TinShop", DbType.String, row["TinShop"].ToString());
                db.AddInParameter(vcommand13, "@FmWarehouseNo", DbType.String, row["FmWarehouse_No"].ToString());
                db.AddInParameter(vcommand13, "@BuisnessManID", DbType.String, row["BuisnessManID"].ToString());
                db.AddInParameter(vcommand13, "@Remark", DbType.String, row["Remark"].ToString());
                // A null userNo is stored as an empty Operator.
                db.AddInParameter(vcommand13, "@Operator", DbType.String, userNo ?? string.Empty);
                vcommand13.ExecuteNonQuery();

                // Adds this bill number to the result table.
                AddBillRecord(returnTable, strReBillNo);
                #endregion
            }
            // The caller gets a copy of the result table inside a new DataSet.
            DataSet ds = new DataSet();
            ds.Tables.Add(returnTable.Copy());
            return ds;
        }
        #endregion
    }
}
