/*
 * Turns a flat import table, with one row per goods size and a Quantity, into purchase bills or
 * arrival notices. Each bill is made of a header row, goods lines and per-colour size detail rows.
 * Both methods run the same steps on one connection. They pivot each row's quantity into S1..Sn
 * columns through vGoodsSize, look up list prices from Goods and total the rows into a goods
 * table. Each distinct set of header fields then becomes one new bill, written by a single
 * parameterised batch that inserts header, goods lines and detail rows in that order. The created
 * bill numbers are returned in a one-table DataSet.
 */
using System;
using System.Text;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    public partial class ImportData
    {
        /// <summary>
        /// Imports purchase rows from purchaseTable and returns the numbers of the Purchase bills
        /// it created. userNo becomes each bill's Operator, and null is stored as an empty string.
        /// The steps must run in this order, because each SQL statement reads the table the
        /// previous one filled.
        /// </summary>
        private static DataSet ImportPurchase(Database db, DbConnection conn, string purchaseTable, string userNo)
        {
            string dpPriceTable = string.Empty;
            string curDetailTable = string.Empty;
            string curGoodsTable = string.Empty;
            bool hasPriceField = false;
            bool hasMaterialPriceField = false;
            string billType = "Purchase";
            string curTable = DatabaseService.NewTempTableName();
            string pTable = DatabaseService.NewTempTableName();
            string mainFields = GetMainFields(billType);
            int maxSizeCount = Generic.GetMaxSizeCount();
            DataTable billData = CreateBillData();
            StringBuilder sbSql = new StringBuilder();

            // This batch holds only a SQL comment, so it changes no data.
            db.ExecuteNonQuery(CommandType.Text, "--导入采购单");
            int maxSizeCount2 = Generic.GetMaxSizeCount();
            string sizeSqls2 = string.Empty;
            // Builds the size column list used by the detail insert. A size count of 3 yields
            // ",S1,S2,S3"; a count of 0 leaves it empty, so only ColorID and Long are inserted.
            for (int i = 1; i <= maxSizeCount2; i++)
            {
                sizeSqls2 += string.Format(",S{0}", i.ToString());
            }

            sbSql.Length = 0;
            // Loads the whole import table only to inspect its column names; the rows themselves
            // are not used.
            sbSql.AppendLine("SELECT * FROM " + purchaseTable);
            DbCommand cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            DataTable dt1 = db.ExecuteDataSet(cmd).Tables[0];

            foreach (DataColumn c in dt1.Columns)
            {
                // Matching ignores case and surrounding spaces, so a column named " PRICE" also
                // counts as a supplied price.
                if (c.ColumnName.ToLower().Trim() == "price")
                {
                    hasPriceField = true;
                }
                if (c.ColumnName.ToLower().Trim() == "materialprice")
                {
                    hasMaterialPriceField = true;
                }
            }

            sbSql.Clear();
            // Adds the list price column to the import table so that SELECT A.* below carries it
            // into the detail table. SQL Server rejects the ALTER if a DpPrice column already
            // exists, so the import table must arrive without one.
            sbSql.AppendLine("ALTER TABLE " + purchaseTable + " ADD DpPrice NUMERIC(16,4)");
            cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // Runs before the detail table is copied, so any column it adds to the import table is
            // picked up by SELECT A.* below.
            AddFieldByTable(db, conn, billType, purchaseTable);

            curDetailTable = DatabaseService.NewTempTableName();
            sbSql.Length = 0;
            // Pivots each input row into one S column: the row's FieldName picks the column that
            // receives Quantity, and every other S column gets 0. With 4 size columns, a row with
            // FieldName 'S2' and Quantity 5 gives S1=0, S2=5, S3=0, S4=0. A FieldName outside
            // S1..Sn puts the quantity in no S column, though Quantity still carries it.
            sbSql.AppendLine("SELECT A.* ");
            for (int i = 1; i <= maxSizeCount; i++)
            {
                sbSql.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            }
            sbSql.AppendFormat("INTO {0} \n", curDetailTable);
            sbSql.AppendLine("FROM " + purchaseTable + " A ");
            // The inner join drops every input row whose Goods_No and Size pair is not in
            // vGoodsSize, so such rows never reach any bill.
            sbSql.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();


            // Replacing '##' means that a generated name starting with '##' no longer begins with
            // '#', which SQL Server treats as an ordinary table rather than a temporary one. This
            // table and the price table are therefore dropped explicitly further down.
            string goodsTable = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sbSql.Length = 0;
            // Limits the price lookup below to goods that actually appear in this import.
            sbSql.AppendLine("SELECT DISTINCT Goods_No ");
            sbSql.AppendLine("INTO " + goodsTable);
            sbSql.AppendLine("FROM " + curDetailTable);
            cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            dpPriceTable = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sbSql.Length = 0;
            sbSql.AppendLine(";WITH ctePrice");
            sbSql.AppendLine("AS (");
            // DpPrice is the goods' UnitPrice from Goods. The left join keeps goods that have no
            // Plan row and leaves their MaterialPrice NULL.
            sbSql.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice, B.MaterialPrice ");
            sbSql.AppendLine("    FROM Goods A ");
            sbSql.AppendLine("    LEFT JOIN [Plan] B ON A.Goods_No = B.Goods_No");
            sbSql.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + goodsTable + " B WHERE A.Goods_No = B.Goods_No)");
            sbSql.AppendLine(")");
            sbSql.AppendLine("SELECT * INTO " + dpPriceTable);
            sbSql.AppendLine("FROM ctePrice");
            cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            sbSql.Length = 0;
            // Goods missing from Goods get no match, so their DpPrice stays NULL, which later
            // makes their Discount 0.
            sbSql.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            sbSql.AppendLine("FROM " + curDetailTable + " A ");
            sbSql.AppendLine("INNER JOIN " + dpPriceTable + " B ON A.Goods_No = B.Goods_No ");
            cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // Price is filled from the list price only when the import had no Price column, so
            // imported prices are kept as they came. In that case each line's Discount works out
            // to 1 wherever DpPrice is non-zero. The statement needs a Price column in the detail
            // table even though the input lacked one.
            if (!hasPriceField)
            {
                sbSql.Length = 0;
                sbSql.AppendLine("UPDATE A SET A.Price = B.DpPrice ");
                sbSql.AppendLine("FROM " + curDetailTable + " A");
                sbSql.AppendLine("INNER JOIN " + dpPriceTable + " B ON A.Goods_No = B.Goods_No ");
                cmd = db.GetSqlStringCommand(sbSql.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }

            // Same rule for MaterialPrice, taken from Plan; a supplied MaterialPrice column is
            // kept as imported.
            if (!hasMaterialPriceField)
            {
                sbSql.Length = 0;
                sbSql.AppendLine("UPDATE A SET A.MaterialPrice = B.MaterialPrice ");
                sbSql.AppendLine("FROM " + curDetailTable + " A ");
                sbSql.AppendLine("INNER JOIN " + dpPriceTable + " B ON A.Goods_No = B.Goods_No ");
                cmd = db.GetSqlStringCommand(sbSql.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }

            curGoodsTable = DatabaseService.NewTempTableName();
            sbSql.Length = 0;
            // Merges rows that share header fields, prices, delivery date, Explain, goods, ColorID
            // and Long into one row, summing the S columns and Quantity. ISNULL counts a missing
            // size as 0. Two rows for the same goods and colour, S1 qty 2 and S3 qty 4, become one
            // row with S1=2, S3=4 and Quantity 6.
            sbSql.AppendLine("SELECT " + mainFields + ",Price,MaterialPrice,Deliver_Date,Explain,Goods_No,ColorID,Long");
            for (int i = 1; i <= maxSizeCount; i++)
            {
                sbSql.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            }
            sbSql.AppendLine(",SUM(Quantity) AS Quantity ");
            // TaxRate is one value from Options shared by all rows. ISNULL only covers a NULL Data
            // value: with no TaxRate row the subquery yields NULL, and so does TaxRate. More than
            // one such row makes the statement fail.
            sbSql.AppendLine(",CAST((SELECT ISNULL(Data,0) FROM Options WHERE Name = N'TaxRate') AS NUMERIC(16,4)) AS TaxRate");
            sbSql.AppendLine(",A.DpPrice ");
            sbSql.AppendFormat("INTO {0} \n", curGoodsTable);
            sbSql.AppendFormat("FROM {0} A \n", curDetailTable);
            sbSql.AppendLine("GROUP BY " + mainFields + ",DpPrice,Price,MaterialPrice,Deliver_Date,Goods_No,ColorID,Long,Explain");
            cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            sbSql.Length = 0;
            // The goods list and price table are no longer needed once curGoodsTable holds the
            // prices.
            sbSql.AppendLine("DROP TABLE " + goodsTable);
            cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            sbSql.Length = 0;
            sbSql.AppendLine("DROP TABLE " + dpPriceTable);
            cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            sbSql.Length = 0;
            // Each distinct combination of header fields becomes one bill. The loop below reads
            // Manual_ID, Purch_Date, Supply_No, Company_ID, Mode, Currency and Remark from these
            // rows, so the fields from GetMainFields must include them.
            sbSql.AppendLine("SELECT DISTINCT " + mainFields);
            sbSql.AppendLine("FROM " + curGoodsTable);
            cmd = db.GetSqlStringCommand(sbSql.ToString());
            DataSet ds = db.ExecuteDataSet(cmd);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // A fresh bill number is requested for each group before any of its rows are
                // inserted. That same number is bound as @BillNo for all three inserts.
                string newBillNo = Generic.GetNewBillNo("P", "Purchase", "Purchase_ID", "");
                sbSql.Clear();
                sbSql.AppendLine("--插入主表");
                // Input_Date comes from the server clock, and Posted is written as 0 for each
                // imported bill.
                sbSql.AppendLine("INSERT INTO Purchase(Purchase_ID,Manual_ID,Purch_Date,Supply_No,Company_ID,Mode,Currency,Remark,Input_Date,Operator,Posted)");
                sbSql.AppendLine("VALUES(@BillNo,");
                sbSql.AppendLine("@Manual_ID,");
                sbSql.AppendLine("@Purch_Date,");
                sbSql.AppendLine("@Supply_No,");
                sbSql.AppendLine("@Company_ID,");
                sbSql.AppendLine("@Mode,");
                sbSql.AppendLine("@Currency,");
                sbSql.AppendLine("@Remark,");
                sbSql.AppendLine("GetDate(),");
                sbSql.AppendLine("@Operator,");
                sbSql.AppendLine("0");
                sbSql.AppendLine(")");

                sbSql.AppendLine("--插入二级表");
                sbSql.AppendLine(";WITH cteGoods ");
                sbSql.AppendLine("AS (");
                sbSql.AppendLine("    SELECT @BillNo AS PurchaseID");
                // Goods line IDs are the bill number followed by a five-digit sequence ordered by
                // Goods_No, so the third line of bill B gets B + "00003". RIGHT keeps only the
                // last five digits, so IDs stay distinct only up to 99999 lines per bill.
                sbSql.AppendLine("          ,@BillNo + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS PurchaseGoodsID");
                sbSql.AppendLine("          ,A.Goods_No");
                sbSql.AppendLine("          ,A.Price");
                sbSql.AppendLine("          ,A.MaterialPrice");
                sbSql.AppendLine("          ,A.Deliver_Date");
                sbSql.AppendLine("          ,A.Explain");
                // Rows are grouped again here without ColorID and Long. One goods line therefore
                // holds the summed quantity of all colours and lengths of a goods at one price,
                // delivery date and Explain.
                sbSql.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                // Discount is the bill price over the list price: Price 80 against DpPrice 100
                // gives 0.8. A NULL or zero DpPrice yields 0 instead of a division by zero.
                sbSql.AppendLine("          ,CASE ISNULL(A.DpPrice,0) WHEN 0 THEN 0 ELSE ISNULL(A.Price,0)/ISNULL(A.DpPrice,0) END AS Discount ");
                sbSql.AppendLine("          ,A.TaxRate");
                // The price is treated as tax-inclusive: with TaxRate 0.13, a Price of 113 gives a
                // NotTaxPrice of 100.
                sbSql.AppendLine("          ,ISNULL(A.Price,0)/(1+A.TaxRate) AS NotTaxPrice ");
                sbSql.AppendLine("    FROM " + curGoodsTable + " A ");
                sbSql.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                // Header parameters come from DataRow values through ToString, which turns DBNull
                // into an empty string. Wrapping the column in ISNULL(...,'') lets a group whose
                // header field was NULL still match its rows.
                sbSql.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sbSql.AppendLine("    AND A.Purch_Date = @Purch_Date");
                sbSql.AppendLine("    AND A.Supply_No = @Supply_No");
                sbSql.AppendLine("    AND ISNULL(A.Company_ID,'') = @Company_ID");
                sbSql.AppendLine("    AND ISNULL(A.Mode,'') = @Mode");
                sbSql.AppendLine("    AND ISNULL(A.Currency,'') = @Currency");
                sbSql.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                sbSql.AppendLine("    GROUP BY A.Goods_No, A.Price, A.MaterialPrice, A.TaxRate, A.DpPrice, A.Deliver_Date, A.Explain");
                sbSql.AppendLine(")");
                sbSql.AppendLine("INSERT INTO PurchaseGoods(Purchase_ID,PurchaseGoodsID,Goods_No,Price,MaterialPrice,Quantity,Discount,TaxRate,NotTaxPrice,Deliver_Date,Explain)");
                // A NULL price is stored as 0, which is why the detail join below compares
                // ISNULL(A.Price,0) with B.Price.
                sbSql.AppendLine("SELECT PurchaseID,PurchaseGoodsID,Goods_No,ISNULL(Price,0),MaterialPrice,Quantity,Discount,TaxRate,NotTaxPrice,Deliver_Date,Explain");
                sbSql.AppendLine("FROM cteGoods ");
                sbSql.AppendLine("");
                sbSql.AppendLine("--插入三级表");
                // The detail rows are found again by joining on Goods_No, prices, delivery date and
                // Explain within this bill only, so size rows cannot attach to goods rows of another
                // bill or to another line of the same goods.
                sbSql.AppendLine("INSERT INTO PurchaseDetail(PurchaseGoodsID,ColorID,Long" + sizeSqls2 + ")");
                // Detail rows keep ColorID and Long from curGoodsTable, one row per colour and
                // length, with the size columns as summed there.
                sbSql.AppendLine("SELECT PurchaseGoodsID,ColorID,Long" + sizeSqls2);
                sbSql.AppendLine("FROM " + curGoodsTable + " A ");
                sbSql.AppendLine("INNER JOIN PurchaseGoods B ON A.Goods_No = B.Goods_No AND B.Purchase_ID = @BillNo AND ISNULL(A.Price,0) = B.Price AND ISNULL(A.MaterialPrice,0) = ISNULL(B.MaterialPrice,0) AND ISNULL(A.Deliver_Date,'') = ISNULL(B.Deliver_Date,'') AND ISNULL(A.Explain,'') = ISNULL(B.Explain,'')");
                sbSql.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sbSql.AppendLine("AND A.Purch_Date = @Purch_Date");
                sbSql.AppendLine("AND A.Supply_No = @Supply_No");
                sbSql.AppendLine("AND ISNULL(A.Company_ID,'') = @Company_ID");
                sbSql.AppendLine("AND ISNULL(A.Mode,'') = @Mode");
                sbSql.AppendLine("AND ISNULL(A.Currency,'') = @Currency");
                sbSql.AppendLine("AND ISNULL(A.Remark,'') = @Remark");
                // Header, goods and detail inserts go to the server as one batch sharing these
                // parameters. The detail insert must follow the goods insert, because it finds its
                // PurchaseGoodsID by joining to the rows that insert has just written.
                cmd = db.GetSqlStringCommand(sbSql.ToString());
                cmd.Connection = conn;
                db.AddInParameter(cmd, "@BillNo", DbType.String, newBillNo);
                db.AddInParameter(cmd, "@Manual_ID", DbType.String, dr["Manual_ID"].ToString());
                db.AddInParameter(cmd, "@Purch_Date", DbType.String, dr["Purch_Date"].ToString());
                db.AddInParameter(cmd, "@Supply_No", DbType.String, dr["Supply_No"].ToString());
                db.AddInParameter(cmd, "@Company_ID", DbType.String, dr["Company_ID"].ToString());
                db.AddInParameter(cmd, "@Mode", DbType.String, dr["Mode"].ToString());
                db.AddInParameter(cmd, "@Currency", DbType.String, dr["Currency"].ToString());
                db.AddInParameter(cmd, "@Remark", DbType.String, dr["Remark"].ToString());
                db.AddInParameter(cmd, "@Operator", DbType.String, userNo ?? string.Empty);
                cmd.ExecuteNonQuery();

                // Records the new bill number in billData, whose copy becomes the returned result.
                AddBillRecord(billData, newBillNo);
            }

            DataSet dataSetForBills = new DataSet();
            // The caller receives a copy of billData inside a new one-table DataSet.
            dataSetForBills.Tables.Add(billData.Copy());
            return dataSetForBills;
        }

        /// <summary>
        /// Imports arrival notices from arrivalTable the same way ImportPurchase imports purchases,
        /// with these differences. There is no MaterialPrice lookup, TaxRate or NotTaxPrice. Goods
        /// lines group only by goods, price and list price. The header is keyed by Manual_ID,
        /// Supply_No, Warehouse_No, esti_Date, ReceiptMode, GoodsType and Remark.
        /// </summary>
        static DataSet ImportArrival(Database db, DbConnection conn, string arrivalTable, string userNo)
        {
            string dpPriceTable = string.Empty;
            string curDetailTable = string.Empty;
            string curGoodsTable = string.Empty;
            bool hasPriceField = false;
            string billType = "Arrival";
            string curTable = DatabaseService.NewTempTableName();
            string pTable = DatabaseService.NewTempTableName();
            string mainFields = GetMainFields(billType);
            int maxSizeCount = Generic.GetMaxSizeCount();
            DataTable billData = CreateBillData();
            StringBuilder sbSql = new StringBuilder();

            db.ExecuteNonQuery(CommandType.Text, "--导入到货通知单");
            int maxSizeCount2 = Generic.GetMaxSizeCount();
            string sizeSqls2 = string.Empty;
            for (int i = 1; i <= maxSizeCount2; i++)
            {
                sizeSqls2 += string.Format(",S{0}", i.ToString());
            }

            sbSql.Length = 0;
            sbSql.AppendLine("SELECT * FROM " + arrivalTable);
            DbCommand cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            DataTable dt1 = db.ExecuteDataSet(cmd).Tables[0];

            // Only Price is checked, since arrival lines carry no material price.
            foreach (DataColumn c in dt1.Columns)
            {
                if (c.ColumnName.ToLower().Trim() == "price")
                {
                    hasPriceField = true;
                }
            }

            sbSql.Clear();
            // As in the purchase import, the import table must not already have a DpPrice column
            // or this ALTER fails.
            sbSql.AppendLine("ALTER TABLE " + arrivalTable + " ADD DpPrice NUMERIC(16,4)");
            cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            AddFieldByTable(db, conn, billType, arrivalTable);

            curDetailTable = DatabaseService.NewTempTableName();
            sbSql.Length = 0;
            sbSql.AppendLine("SELECT A.* ");
            for (int i = 1; i <= maxSizeCount; i++)
            {
                // Same pivot as the purchase import: Quantity goes into the S column named by
                // FieldName and 0 into the others.
                sbSql.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            }
            sbSql.AppendFormat("INTO {0} \n", curDetailTable);
            sbSql.AppendLine("FROM " + arrivalTable + " A ");
            sbSql.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();


            string goodsTable = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sbSql.Length = 0;
            sbSql.AppendLine("SELECT DISTINCT Goods_No ");
            sbSql.AppendLine("INTO " + goodsTable);
            sbSql.AppendLine("FROM " + curDetailTable);
            cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            dpPriceTable = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sbSql.Length = 0;
            sbSql.AppendLine(";WITH ctePrice");
            sbSql.AppendLine("AS (");
            // Arrival lines take only the list price from Goods, with no Plan lookup.
            sbSql.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice ");
            sbSql.AppendLine("    FROM Goods A ");
            sbSql.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + goodsTable + " B WHERE A.Goods_No = B.Goods_No)");
            sbSql.AppendLine(")");
            sbSql.AppendLine("SELECT * INTO " + dpPriceTable);
            sbSql.AppendLine("FROM ctePrice");
            cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            sbSql.Length = 0;
            sbSql.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            sbSql.AppendLine("FROM " + curDetailTable + " A ");
            sbSql.AppendLine("INNER JOIN " + dpPriceTable + " B ON A.Goods_No = B.Goods_No ");
            cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // Price falls back to the list price only when the import has no Price column;
            // supplied prices are kept.
            if (!hasPriceField)
            {
                sbSql.Length = 0;
                sbSql.AppendLine("UPDATE A SET A.Price = B.DpPrice ");
                sbSql.AppendLine("FROM " + curDetailTable + " A");
                sbSql.AppendLine("INNER JOIN " + dpPriceTable + " B ON A.Goods_No = B.Goods_No ");
                cmd = db.GetSqlStringCommand(sbSql.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }

            curGoodsTable = DatabaseService.NewTempTableName();
            sbSql.Length = 0;
            // Merges rows by header fields, prices, goods, ColorID and Long, summing sizes and
            // Quantity. Unlike purchases, there is no delivery date, Explain or tax rate to keep
            // lines apart.
            sbSql.AppendLine("SELECT " + mainFields + ",Price,Goods_No,ColorID,Long");
            for (int i = 1; i <= maxSizeCount; i++)
            {
                sbSql.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            }
            sbSql.AppendLine(",SUM(Quantity) AS Quantity ");
            sbSql.AppendLine(",A.DpPrice ");
            sbSql.AppendFormat("INTO {0} \n", curGoodsTable);
            sbSql.AppendFormat("FROM {0} A \n", curDetailTable);
            sbSql.AppendLine("GROUP BY " + mainFields + ",DpPrice,Price,Goods_No,ColorID,Long");
            cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            sbSql.Length = 0;
            sbSql.AppendLine("DROP TABLE " + goodsTable);
            cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            sbSql.Length = 0;
            sbSql.AppendLine("DROP TABLE " + dpPriceTable);
            cmd = db.GetSqlStringCommand(sbSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            sbSql.Length = 0;
            sbSql.AppendLine("SELECT DISTINCT " + mainFields);
            sbSql.AppendLine("FROM " + curGoodsTable);
            cmd = db.GetSqlStringCommand(sbSql.ToString());
            DataSet ds = db.ExecuteDataSet(cmd);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // One new arrival number per distinct header group, bound as @BillNo for all three
                // inserts.
                string newBillNo = Generic.GetNewBillNo("A", "Arrival", "ArrivalID", "");
                sbSql.Clear();
                sbSql.AppendLine("--插入主表");
                // Input_Date comes from the server clock, and each imported notice is written with
                // Posted 0 and Type 1.
                sbSql.AppendLine("INSERT INTO Arrival(ArrivalID,Manual_ID,Supply_No,Warehouse_No,esti_Date,ReceiptMode,GoodsType,Remark,Input_Date,Operator,Posted,Type)");
                sbSql.AppendLine("VALUES(@BillNo,");
                sbSql.AppendLine("@Manual_ID,");
                sbSql.AppendLine("@Supply_No,");
                sbSql.AppendLine("@Warehouse_No,");
                sbSql.AppendLine("@esti_Date,");
                sbSql.AppendLine("@ReceiptMode,");
                sbSql.AppendLine("@GoodsType,");
                sbSql.AppendLine("@Remark,");
                sbSql.AppendLine("GetDate(),");
                sbSql.AppendLine("@Operator,");
                sbSql.AppendLine("0,");
                sbSql.AppendLine("1");
                sbSql.AppendLine(")");

                sbSql.AppendLine("--插入二级表");
                sbSql.AppendLine(";WITH cteGoods ");
                sbSql.AppendLine("AS (");
                sbSql.AppendLine("    SELECT @BillNo AS ArrivalID");
                // Line IDs are the arrival number plus a five-digit sequence ordered by Goods_No,
                // as in the purchase import.
                sbSql.AppendLine("          ,@BillNo + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS ArrivalGoodsID");
                sbSql.AppendLine("          ,A.Goods_No");
                sbSql.AppendLine("          ,A.Price");
                sbSql.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                // Discount is Price over DpPrice, so 45 against 50 gives 0.9. It is 0 when the
                // list price is NULL or zero.
                sbSql.AppendLine("          ,CASE ISNULL(DpPrice,0) WHEN 0 THEN 0 ELSE ISNULL(A.Price,0)/ISNULL(A.DpPrice,0) END AS Discount");
                sbSql.AppendLine("    FROM " + curGoodsTable + " A ");
                sbSql.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                // ISNULL(...,'') lets NULL header fields match the empty strings the parameters
                // carry for DBNull values.
                sbSql.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sbSql.AppendLine("    AND A.Supply_No = @Supply_No");
                sbSql.AppendLine("    AND A.Warehouse_No = @Warehouse_No");
                sbSql.AppendLine("    AND A.esti_Date = @esti_Date");
                sbSql.AppendLine("    AND ISNULL(A.ReceiptMode,'') = @ReceiptMode");
                sbSql.AppendLine("    AND ISNULL(A.GoodsType,'') = @GoodsType");
                sbSql.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                // Lines group by goods and price only, so all colours and lengths of a goods at
                // one price share a single goods line.
                sbSql.AppendLine("    GROUP BY A.Goods_No, A.Price, A.DpPrice");
                sbSql.AppendLine(")");
                sbSql.AppendLine("INSERT INTO ArrivalGoods(ArrivalID,ArrivalGoodsID,Goods_No,Price,Quantity,Discount)");
                // A NULL price is stored as 0, matching the ISNULL(A.Price,0) comparison in the
                // detail join.
                sbSql.AppendLine("SELECT ArrivalID,ArrivalGoodsID,Goods_No,ISNULL(Price,0),Quantity,Discount");
                sbSql.AppendLine("FROM cteGoods ");
                sbSql.AppendLine("");
                sbSql.AppendLine("--插入三级表");
                sbSql.AppendLine("INSERT INTO ArrivalDetail(ArrivalGoodsID,ColorID,Long" + sizeSqls2 + ")");
                sbSql.AppendLine("SELECT ArrivalGoodsID,ColorID,Long" + sizeSqls2);
                sbSql.AppendLine("FROM " + curGoodsTable + " A ");
                // The detail rows join only to goods rows of this bill, by goods and price.
                sbSql.AppendLine("INNER JOIN ArrivalGoods B ON A.Goods_No = B.Goods_No AND ISNULL(A.Price,0) = B.Price AND B.ArrivalID = @BillNo");
                sbSql.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sbSql.AppendLine("AND A.Supply_No = @Supply_No");
                sbSql.AppendLine("AND A.Warehouse_No = @Warehouse_No");
                sbSql.AppendLine("AND A.esti_Date = @esti_Date");
                sbSql.AppendLine("AND ISNULL(A.ReceiptMode,'') = @ReceiptMode");
                sbSql.AppendLine("AND ISNULL(A.GoodsType,'') = @GoodsType");
                sbSql.AppendLine("AND ISNULL(A.Remark,'') = @Remark");
                // All three inserts run as one batch with shared parameters. The detail insert
                // depends on the ArrivalGoods rows written just before it.
                cmd = db.GetSqlStringCommand(sbSql.ToString());
                cmd.Connection = conn;
                db.AddInParameter(cmd, "@BillNo", DbType.String, newBillNo);
                db.AddInParameter(cmd, "@Manual_ID", DbType.String, dr["Manual_ID"].ToString());
                db.AddInParameter(cmd, "@Supply_No", DbType.String, dr["Supply_No"].ToString());
                db.AddInParameter(cmd, "@Warehouse_No", DbType.String, dr["Warehouse_No"].ToString());
                db.AddInParameter(cmd, "@esti_Date", DbType.String, dr["esti_Date"].ToString());
                db.AddInParameter(cmd, "@ReceiptMode", DbType.String, dr["ReceiptMode"].ToString());
                db.AddInParameter(cmd, "@GoodsType", DbType.String, dr["GoodsType"].ToString());
                db.AddInParameter(cmd, "@Remark", DbType.String, dr["Remark"].ToString());
                db.AddInParameter(cmd, "@Operator", DbType.String, userNo ?? string.Empty);
                cmd.ExecuteNonQuery();

                AddBillRecord(billData, newBillNo);
            }

            DataSet dataSetForBills = new DataSet();
            // The caller receives a copy of billData inside a new one-table DataSet.
            dataSetForBills.Tables.Add(billData.Copy());
            return dataSetForBills;
        }
    }
}
