/*
 * Imports rows from a staging table into bill tables with three levels: one method writes arrival
 * notices (Arrival, ArrivalGoods, ArrivalDetail) and the other writes return notices (PuReNotice,
 * PuReNoticeGoods, PuReNoticeDetail), using the same sequence of steps. Each method adds a DpPrice
 * column to the staging table and pivots each size row into S1..Sn columns in a temp table. It
 * then fills tag prices from Goods and, when the staging data has no price column, uses the tag
 * price as the price. Rows that share header fields, price, goods, color and Long are summed, and
 * one bill is created per distinct header-field combination. The new bill numbers are collected in
 * a table and returned in a DataSet.
 */
using System;
using System.Data;
using System.Text;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

using Torvoza.Core;
using Torvoza.Common;
using Torvoza.Common.Dal;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 导入数据
    /// </summary>
    public partial class ImportData
    {
        /// <summary>
        /// 渠道采购到货通知单
        /// </summary>
        /// <param name="db">Database</param>
        /// <param name="conn">DbConnection</param>
        /// <param name="billTable">导入数据表名</param>
        /// <param name="userNo">userNo</param>
        /// <returns></returns>
        private static DataSet ImportShopArrivalBySupply(Database db, DbConnection conn, string billTable, string userNo)
        {
            // vTempTable receives the pivoted staging rows; vTempTable2 receives the summed rows
            // that every bill is built from.
            string vTempTable = string.Empty;
            string vTempTable2 = string.Empty;
            // Set when the staging table already has a price column; it decides below whether
            // Price is overwritten with the tag price.
            bool vPriceFalg = false;
            string vBillTypeNo = "ShopArrivalBySupply";
            string vTempMainTable = DatabaseService.NewTempTableName();
            string vTempGoodsTable = DatabaseService.NewTempTableName();

            // The header field list is used both to group the summed rows and to split them into
            // bills, so each distinct combination of these fields becomes one bill.
            string vMainFields = GetMainFields(vBillTypeNo);
            int maxSize = Generic.GetMaxSizeCount();
            // Collects each created bill number through AddBillRecord; a copy of it is returned at
            // the end.
            DataTable dtHandledBill = CreateBillData();

            StringBuilder sb = new StringBuilder();

            // This batch holds only a SQL comment, so running it changes no data.
            db.ExecuteNonQuery(CommandType.Text, "--导入渠道采购到货通知单");

            int sizeCount = Generic.GetMaxSizeCount();
            string vSizeField = string.Empty;
            // Builds the size column list for the detail insert; for example, a size count of 3
            // gives ",S1,S2,S3", which is appended after ColorID,Long.
            for (int i = 1; i <= sizeCount; i++)
            {
                vSizeField += string.Format(",{0}", "S" + i.ToString());
            }

            sb.Length = 0;
            sb.AppendLine("SELECT * FROM " + billTable);
            DbCommand cmdqSql = db.GetSqlStringCommand(sb.ToString());
            cmdqSql.Connection = conn;
            // The staging table is loaded only so its column names can be inspected.
            DataTable subTable = db.ExecuteDataSet(cmdqSql).Tables[0];
            foreach (DataColumn item in subTable.Columns)
            {
                // The match ignores case and surrounding spaces, so "PRICE" and " Price" also
                // count as a price column.
                if (item.ColumnName.ToLower().Trim() == "price")
                {
                    vPriceFalg = true;
                }
            }

            //增加吊牌价字段
            sb.Length = 0;
            // The column is added before the pivot copy so that SELECT A.* carries DpPrice into
            // vTempTable for the update below; billTable must not already have a DpPrice column,
            // or this statement fails.
            sb.AppendLine("ALTER TABLE " + billTable + " ADD DpPrice NUMERIC(16,4)");
            cmdqSql = db.GetSqlStringCommand(sb.ToString());
            cmdqSql.Connection = conn;
            cmdqSql.ExecuteNonQuery();

            //按单据类型增加字段
            AddFieldByTable(db, conn, vBillTypeNo, billTable);

            vTempTable = DatabaseService.NewTempTableName();
            sb.Length = 0;
            // Each staging row holds one size and its quantity, and the CASE spreads it across
            // S1..Sn. For example, a row whose FieldName is 'S3' with Quantity 5 gets S3 = 5 and 0
            // in every other S column. Rows whose Goods_No and Size have no match in vGoodsSize
            // are dropped by the inner join.
            sb.AppendLine("SELECT A.* ");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendFormat(",CASE [FieldName] WHEN '{0}' THEN Quantity ELSE 0 END AS {0} \n", "S" + i.ToString());
            }
            sb.AppendFormat("INTO {0} \n", vTempTable);
            sb.AppendLine("FROM " + billTable + " A ");
            sb.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            cmdqSql = db.GetSqlStringCommand(sb.ToString());
            cmdqSql.Connection = conn;
            cmdqSql.ExecuteNonQuery();

            // Holds the distinct goods numbers, used only to limit the Goods lookup below; the
            // table is dropped once the sums are built.
            string vTempTable1 = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sb.Length = 0;
            sb.AppendLine("SELECT DISTINCT Goods_No ");
            sb.AppendLine("INTO " + vTempTable1);
            sb.AppendLine("FROM " + vTempTable);
            cmdqSql = db.GetSqlStringCommand(sb.ToString());
            cmdqSql.Connection = conn;
            db.ExecuteNonQuery(cmdqSql);

            string vPriceTable = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sb.Length = 0;
            // Takes UnitPrice from Goods as the tag price of each imported goods number.
            sb.AppendLine(";WITH ctePrice");
            sb.AppendLine("AS (");
            sb.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice ");
            sb.AppendLine("    FROM Goods A ");
            sb.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + vTempTable1 + " B WHERE A.Goods_No = B.Goods_No)");
            sb.AppendLine(")");
            sb.AppendLine("SELECT * INTO " + vPriceTable);
            sb.AppendLine("FROM ctePrice");
            cmdqSql = db.GetSqlStringCommand(sb.ToString());
            cmdqSql.Connection = conn;
            db.ExecuteNonQuery(cmdqSql);

            sb.Length = 0;
            // Goods that have no row in Goods keep a null DpPrice in the temp table.
            sb.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            sb.AppendLine("FROM " + vTempTable + " A ");
            sb.AppendLine("INNER JOIN " + vPriceTable + " B ON A.Goods_No = B.Goods_No ");
            cmdqSql = db.GetSqlStringCommand(sb.ToString());
            cmdqSql.Connection = conn;
            cmdqSql.ExecuteNonQuery();

            // With no price column in the import, Price becomes the tag price, so the discount
            // computed later is 1 for those rows (100 / 100), or 0 when the tag price is 0 or
            // null.
            if (!vPriceFalg)
            {
                sb.Length = 0;
                sb.AppendLine("UPDATE A SET A.Price = B.DpPrice ");
                sb.AppendLine("FROM " + vTempTable + " A");
                sb.AppendLine("INNER JOIN " + vPriceTable + " B ON A.Goods_No = B.Goods_No ");
                cmdqSql = db.GetSqlStringCommand(sb.ToString());
                cmdqSql.Connection = conn;
                db.ExecuteNonQuery(cmdqSql);
            }

            //合计相同的单据数据
            vTempTable2 = DatabaseService.NewTempTableName();
            // Sums sizes and Quantity over rows that share header fields, tag price, price, goods,
            // color and Long; ISNULL turns missing size cells into 0 first. For example, two rows
            // for the same goods and color with S3 = 5 and S3 = 2 become one row with S3 = 7.
            sb.Length = 0;
            sb.AppendLine("SELECT " + vMainFields + ",Price,Goods_No,ColorID,Long");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendFormat(",SUM(ISNULL({0},0)) AS {0} \n", "S" + i.ToString());
            }
            sb.AppendLine(",SUM(Quantity) AS Quantity ");
            sb.AppendLine(",A.DpPrice ");
            sb.AppendFormat("INTO {0} \n", vTempTable2);
            sb.AppendFormat("FROM {0} A \n", vTempTable);
            sb.AppendLine("GROUP BY " + vMainFields + ",DpPrice,Price,Goods_No,ColorID,Long");
            cmdqSql = db.GetSqlStringCommand(sb.ToString());
            cmdqSql.Connection = conn;
            cmdqSql.ExecuteNonQuery();

            sb.Length = 0;
            // The goods list and the price table are no longer needed once DpPrice and Price are
            // stored in vTempTable.
            sb.AppendLine("DROP TABLE " + vTempTable1);
            cmdqSql = db.GetSqlStringCommand(sb.ToString());
            cmdqSql.Connection = conn;
            cmdqSql.ExecuteNonQuery();

            sb.Length = 0;
            sb.AppendLine("DROP TABLE " + vPriceTable);
            cmdqSql = db.GetSqlStringCommand(sb.ToString());
            cmdqSql.Connection = conn;
            cmdqSql.ExecuteNonQuery();

            sb.Length = 0;
            // Each distinct header combination read here becomes one bill with its own header row.
            sb.AppendLine("SELECT DISTINCT " + vMainFields);
            sb.AppendLine("FROM " + vTempTable2);
            cmdqSql = db.GetSqlStringCommand(sb.ToString());
            DataSet dsMainInfo = db.ExecuteDataSet(cmdqSql);
            foreach (DataRow dr in dsMainInfo.Tables[0].Rows)
            {
                // A fresh bill number is taken for each header combination; the three inserts in
                // this pass share it through @BillNo.
                string vBillNo = Generic.GetNewBillNo("O", "Arrival", "ArrivalID", "");

                //插入主表
                sb.Clear();
                // The header, goods and detail inserts are sent as one batch with one parameter
                // set, so the goods and detail statements see the same bill number and header
                // values as the header row.
                sb.AppendLine("--插入主表");
                sb.AppendLine("INSERT INTO Arrival(ArrivalID,Manual_ID,Esti_Date,Supply_No,Customer_ID,GoodsType,ReceiptMode,Remark,Input_Date,Operator,Posted,Type)");
                sb.AppendLine("VALUES(@BillNo,");
                sb.AppendLine("@Manual_ID,");
                sb.AppendLine("@Esti_Date,");
                sb.AppendLine("@Supply_No,");
                sb.AppendLine("@Customer_ID,");
                sb.AppendLine("@GoodsType,");
                sb.AppendLine("@ReceiptMode,");
                sb.AppendLine("@Remark,");
                sb.AppendLine("GetDate(),");
                sb.AppendLine("@Operator,");
                sb.AppendLine("0,");
                sb.AppendLine("2");
                sb.AppendLine(")");

                //插入二级表
                sb.AppendLine("--插入二级表");
                sb.AppendLine(";WITH cteGoods ");
                sb.AppendLine("AS (");
                sb.AppendLine("    SELECT @BillNo AS ArrivalID");
                // The goods line ID is the bill number plus the row number in Goods_No order,
                // padded to five digits: row 7 gives '0000000000' + '7', and RIGHT keeps the last
                // five characters, '00007'.
                sb.AppendLine("          ,@BillNo + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS ArrivalGoodsID");
                sb.AppendLine("          ,A.Goods_No");
                sb.AppendLine("          ,A.Price");
                sb.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                // The discount is price divided by tag price, and 0 when the tag price is null or
                // 0; for example, Price 80 and DpPrice 100 give 0.8.
                sb.AppendLine("          ,CASE ISNULL(A.DpPrice,0) WHEN 0 THEN 0 ELSE ISNULL(A.Price,0)/ISNULL(A.DpPrice,0) END AS Discount");
                sb.AppendLine("    FROM " + vTempTable2 + " A ");
                // The inner join with Goods leaves out goods numbers that are not in Goods.
                sb.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                // Nullable header fields are compared through ISNULL(...,'') because a DBNull
                // value in dr becomes "" through ToString, so a null matches a null. Esti_Date,
                // Supply_No and Customer_ID are compared as they stand, so a null in them matches
                // no row.
                sb.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("    AND A.Esti_Date = @Esti_Date");
                sb.AppendLine("    AND A.Supply_No = @Supply_No");
                sb.AppendLine("    AND A.Customer_ID = @Customer_ID");
                sb.AppendLine("    AND ISNULL(A.GoodsType,'') = @GoodsType");
                sb.AppendLine("    AND ISNULL(A.ReceiptMode,'') = @ReceiptMode");
                sb.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                // Produces one goods line per goods number, price and tag price; color and Long
                // rows are merged here and kept apart only in the detail table.
                sb.AppendLine("    GROUP BY A.Goods_No, A.Price, A.DpPrice");
                sb.AppendLine(")");
                sb.AppendLine("INSERT INTO ArrivalGoods(ArrivalID,ArrivalGoodsID,Goods_No,Price,Quantity,Discount)");
                sb.AppendLine("SELECT ArrivalID,ArrivalGoodsID,Goods_No,Price,Quantity,Discount");
                sb.AppendLine("FROM cteGoods ");
                sb.AppendLine("");

                //插入三级表
                sb.AppendLine("--插入三级表");
                // Each summed color/Long row is placed under this bill's goods line with the same
                // goods number and price. The extra price test lets two null prices match, since =
                // alone never matches null.
                sb.AppendLine("INSERT INTO ArrivalDetail(ArrivalGoodsID,ColorID,Long" + vSizeField + ")");
                sb.AppendLine("SELECT ArrivalGoodsID,ColorID,Long" + vSizeField);
                sb.AppendLine("FROM " + vTempTable2 + " A ");
                sb.AppendLine("INNER JOIN ArrivalGoods B ON A.Goods_No = B.Goods_No AND B.ArrivalID = @BillNo");
                sb.AppendLine("    AND (A.Price = B.Price OR (A.Price IS NULL AND B.Price IS NULL))");
                sb.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("AND ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("AND A.Esti_Date = @Esti_Date");
                sb.AppendLine("AND A.Supply_No = @Supply_No");
                sb.AppendLine("AND A.Customer_ID = @Customer_ID");
                sb.AppendLine("AND ISNULL(A.GoodsType,'') = @GoodsType");
                sb.AppendLine("AND ISNULL(A.ReceiptMode,'') = @ReceiptMode");
                sb.AppendLine("AND ISNULL(A.Remark,'') = @Remark");

                cmdqSql = db.GetSqlStringCommand(sb.ToString());
                cmdqSql.Connection = conn;
                // Every value is passed as a string, and userNo is stored as the operator of the
                // header row.
                db.AddInParameter(cmdqSql, "@BillNo", DbType.String, vBillNo);
                db.AddInParameter(cmdqSql, "@Manual_ID", DbType.String, dr["Manual_ID"].ToString());
                db.AddInParameter(cmdqSql, "@Esti_Date", DbType.String, dr["Esti_Date"].ToString());
                db.AddInParameter(cmdqSql, "@Supply_No", DbType.String, dr["Supply_No"].ToString());
                db.AddInParameter(cmdqSql, "@Customer_ID", DbType.String, dr["Customer_ID"].ToString());
                db.AddInParameter(cmdqSql, "@GoodsType", DbType.String, dr["GoodsType"].ToString());
                db.AddInParameter(cmdqSql, "@ReceiptMode", DbType.String, dr["ReceiptMode"].ToString());
                db.AddInParameter(cmdqSql, "@Remark", DbType.String, dr["Remark"].ToString());
                db.AddInParameter(cmdqSql, "@Operator", DbType.String, userNo);
                cmdqSql.ExecuteNonQuery();

                // The bill number is recorded only after its batch has run.
                AddBillRecord(dtHandledBill, vBillNo);
            }

            // Returns a copy of the collected table inside a new DataSet.
            DataSet dsRev = new DataSet();
            dsRev.Tables.Add(dtHandledBill.Copy());
            return dsRev;
        }
        /// <summary>
        /// 导入渠道采购退货通知单
        /// </summary>
        /// <param name="db">Database</param>
        /// <param name="conn">DbConnection</param>
        /// <param name="billTable">导入数据表名</param>
        /// <param name="userNo">userNo</param>
        /// <returns></returns>
        private static DataSet ImportShopRenoticeBySupply(Database db, DbConnection conn, string billTable, string userNo)
        {
            // Follows the same steps as the arrival import, but takes bill numbers for PuReNotice
            // and writes to PuReNotice, PuReNoticeGoods and PuReNoticeDetail.
            string vTempTable = string.Empty;
            string vTempTable2 = string.Empty;
            bool vPriceFalg = false;
            string vBillTypeNo = "ShopRenoticeBySupply";
            string vTempMainTable = DatabaseService.NewTempTableName();
            string vTempGoodsTable = DatabaseService.NewTempTableName();

            // The header fields are looked up for the return-notice bill type, so grouping and
            // bill splitting follow that type's list.
            string vMainFields = GetMainFields(vBillTypeNo);
            int maxSize = Generic.GetMaxSizeCount();
            DataTable dtHandledBill = CreateBillData();

            StringBuilder sb = new StringBuilder();

            db.ExecuteNonQuery(CommandType.Text, "--导入渠道采购退货通知单");

            int sizeCount = Generic.GetMaxSizeCount();
            string vSizeField = string.Empty;
            for (int i = 1; i <= sizeCount; i++)
            {
                vSizeField += string.Format(",{0}", "S" + i.ToString());
            }

            sb.Length = 0;
            sb.AppendLine("SELECT * FROM " + billTable);
            DbCommand cmdqSql = db.GetSqlStringCommand(sb.ToString());
            cmdqSql.Connection = conn;
            DataTable subTable = db.ExecuteDataSet(cmdqSql).Tables[0];
            // A column named price in any case, with or without surrounding spaces, keeps the
            // imported prices.
            foreach (DataColumn item in subTable.Columns)
            {
                if (item.ColumnName.ToLower().Trim() == "price")
                {
                    vPriceFalg = true;
                }
            }

            //增加吊牌价字段
            sb.Length = 0;
            // The staging table must not already have DpPrice, because the pivot copy below relies
            // on this new column.
            sb.AppendLine("ALTER TABLE " + billTable + " ADD DpPrice NUMERIC(16,4)");
            cmdqSql = db.GetSqlStringCommand(sb.ToString());
            cmdqSql.Connection = conn;
            cmdqSql.ExecuteNonQuery();

            //按单据类型增加字段
            AddFieldByTable(db, conn, vBillTypeNo, billTable);

            vTempTable = DatabaseService.NewTempTableName();
            sb.Length = 0;
            // Pivots each size row into the S column named by FieldName; rows without a vGoodsSize
            // match are left out.
            sb.AppendLine("SELECT A.* ");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendFormat(",CASE [FieldName] WHEN '{0}' THEN Quantity ELSE 0 END AS {0} \n", "S" + i.ToString());
            }
            sb.AppendFormat("INTO {0} \n", vTempTable);
            sb.AppendLine("FROM " + billTable + " A ");
            sb.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            cmdqSql = db.GetSqlStringCommand(sb.ToString());
            cmdqSql.Connection = conn;
            cmdqSql.ExecuteNonQuery();

            string vTempTable1 = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sb.Length = 0;
            sb.AppendLine("SELECT DISTINCT Goods_No ");
            sb.AppendLine("INTO " + vTempTable1);
            sb.AppendLine("FROM " + vTempTable);
            cmdqSql = db.GetSqlStringCommand(sb.ToString());
            cmdqSql.Connection = conn;
            db.ExecuteNonQuery(cmdqSql);

            string vPriceTable = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sb.Length = 0;
            sb.AppendLine(";WITH ctePrice");
            sb.AppendLine("AS (");
            sb.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice ");
            sb.AppendLine("    FROM Goods A ");
            sb.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + vTempTable1 + " B WHERE A.Goods_No = B.Goods_No)");
            sb.AppendLine(")");
            sb.AppendLine("SELECT * INTO " + vPriceTable);
            sb.AppendLine("FROM ctePrice");
            cmdqSql = db.GetSqlStringCommand(sb.ToString());
            cmdqSql.Connection = conn;
            db.ExecuteNonQuery(cmdqSql);

            sb.Length = 0;
            // Copies each goods number's UnitPrice into DpPrice on the pivoted rows.
            sb.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            sb.AppendLine("FROM " + vTempTable + " A ");
            sb.AppendLine("INNER JOIN " + vPriceTable + " B ON A.Goods_No = B.Goods_No ");
            cmdqSql = db.GetSqlStringCommand(sb.ToString());
            cmdqSql.Connection = conn;
            cmdqSql.ExecuteNonQuery();

            // Only when the import has no price column does Price take the tag price.
            if (!vPriceFalg)
            {
                sb.Length = 0;
                sb.AppendLine("UPDATE A SET A.Price = B.DpPrice ");
                sb.AppendLine("FROM " + vTempTable + " A");
                sb.AppendLine("INNER JOIN " + vPriceTable + " B ON A.Goods_No = B.Goods_No ");
                cmdqSql = db.GetSqlStringCommand(sb.ToString());
                cmdqSql.Connection = conn;
                db.ExecuteNonQuery(cmdqSql);
            }

            //合计相同的单据数据
            vTempTable2 = DatabaseService.NewTempTableName();
            // Sums size cells and quantities per header fields, tag price, price, goods, color and
            // Long, as in the arrival import.
            sb.Length = 0;
            sb.AppendLine("SELECT " + vMainFields + ",Price,Goods_No,ColorID,Long");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendFormat(",SUM(ISNULL({0},0)) AS {0} \n", "S" + i.ToString());
            }
            sb.AppendLine(",SUM(Quantity) AS Quantity ");
            sb.AppendLine(",A.DpPrice ");
            sb.AppendFormat("INTO {0} \n", vTempTable2);
            sb.AppendFormat("FROM {0} A \n", vTempTable);
            sb.AppendLine("GROUP BY " + vMainFields + ",DpPrice,Price,Goods_No,ColorID,Long");
            cmdqSql = db.GetSqlStringCommand(sb.ToString());
            cmdqSql.Connection = conn;
            cmdqSql.ExecuteNonQuery();

            sb.Length = 0;
            sb.AppendLine("DROP TABLE " + vTempTable1);
            cmdqSql = db.GetSqlStringCommand(sb.ToString());
            cmdqSql.Connection = conn;
            cmdqSql.ExecuteNonQuery();

            sb.Length = 0;
            sb.AppendLine("DROP TABLE " + vPriceTable);
            cmdqSql = db.GetSqlStringCommand(sb.ToString());
            cmdqSql.Connection = conn;
            cmdqSql.ExecuteNonQuery();

            sb.Length = 0;
            // One return notice is created for each distinct header combination.
            sb.AppendLine("SELECT DISTINCT " + vMainFields);
            sb.AppendLine("FROM " + vTempTable2);
            cmdqSql = db.GetSqlStringCommand(sb.ToString());
            DataSet dsMainInfo = db.ExecuteDataSet(cmdqSql);
            foreach (DataRow dr in dsMainInfo.Tables[0].Rows)
            {
                // Return-notice numbers come from PuReNotice and its PuReNoticeID column.
                string vBillNo = Generic.GetNewBillNo("O", "PuReNotice", "PuReNoticeID", "");

                //插入主表
                sb.Clear();
                sb.AppendLine("--插入主表");
                sb.AppendLine("INSERT INTO PuReNotice(PuReNoticeID,Manual_ID,Esti_Date,Supply_No,Customer_ID,GoodsType,ReceiptMode,Remark,Input_Date,Operator,Posted,Type)");
                sb.AppendLine("VALUES(@BillNo,");
                sb.AppendLine("@Manual_ID,");
                sb.AppendLine("@Esti_Date,");
                sb.AppendLine("@Supply_No,");
                sb.AppendLine("@Customer_ID,");
                sb.AppendLine("@GoodsType,");
                sb.AppendLine("@ReceiptMode,");
                sb.AppendLine("@Remark,");
                sb.AppendLine("GetDate(),");
                sb.AppendLine("@Operator,");
                sb.AppendLine("0,");
                sb.AppendLine("2");
                sb.AppendLine(")");

                //插入二级表
                sb.AppendLine("--插入二级表");
                sb.AppendLine(";WITH cteGoods ");
                sb.AppendLine("AS (");
                sb.AppendLine("    SELECT @BillNo AS PuReNoticeID");
                // The goods line ID is the bill number plus a five-digit row number ordered by
                // Goods_No, for example '00012' for the twelfth line.
                sb.AppendLine("          ,@BillNo + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS PuReNoticeGoodsID");
                sb.AppendLine("          ,A.Goods_No");
                sb.AppendLine("          ,A.Price");
                sb.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                // The discount is 0 when the tag price is missing or 0; otherwise it is Price /
                // DpPrice, for example 45 / 60 = 0.75.
                sb.AppendLine("          ,CASE ISNULL(A.DpPrice,0) WHEN 0 THEN 0 ELSE ISNULL(A.Price,0)/ISNULL(A.DpPrice,0) END AS Discount");
                sb.AppendLine("    FROM " + vTempTable2 + " A ");
                sb.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                sb.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("    AND A.Esti_Date = @Esti_Date");
                sb.AppendLine("    AND A.Supply_No = @Supply_No");
                sb.AppendLine("    AND A.Customer_ID = @Customer_ID");
                sb.AppendLine("    AND ISNULL(A.GoodsType,'') = @GoodsType");
                sb.AppendLine("    AND ISNULL(A.ReceiptMode,'') = @ReceiptMode");
                sb.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                sb.AppendLine("    GROUP BY A.Goods_No, A.Price, A.DpPrice");
                sb.AppendLine(")");
                sb.AppendLine("INSERT INTO PuReNoticeGoods(PuReNoticeID,PuReNoticeGoodsID,Goods_No,Price,Quantity,Discount)");
                sb.AppendLine("SELECT PuReNoticeID,PuReNoticeGoodsID,Goods_No,Price,Quantity,Discount");
                sb.AppendLine("FROM cteGoods ");
                sb.AppendLine("");

                //插入三级表
                sb.AppendLine("--插入三级表");
                sb.AppendLine("INSERT INTO PuReNoticeDetail(PuReNoticeGoodsID,ColorID,Long" + vSizeField + ")");
                sb.AppendLine("SELECT PuReNoticeGoodsID,ColorID,Long" + vSizeField);
                sb.AppendLine("FROM " + vTempTable2 + " A ");
                // Detail rows attach to this notice's goods lines by goods number and price, with
                // null prices matched to each other.
                sb.AppendLine("INNER JOIN PuReNoticeGoods B ON A.Goods_No = B.Goods_No AND B.PuReNoticeID = @BillNo");
                sb.AppendLine("    AND (A.Price = B.Price OR (A.Price IS NULL AND B.Price IS NULL))");
                // Header matching treats null and "" alike for the ISNULL-wrapped fields, the same
                // as the parameter values built from dr.
                sb.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("AND ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("AND A.Esti_Date = @Esti_Date");
                sb.AppendLine("AND A.Supply_No = @Supply_No");
                sb.AppendLine("AND A.Customer_ID = @Customer_ID");
                sb.AppendLine("AND ISNULL(A.GoodsType,'') = @GoodsType");
                sb.AppendLine("AND ISNULL(A.ReceiptMode,'') = @ReceiptMode");
                sb.AppendLine("AND ISNULL(A.Remark,'') = @Remark");

                cmdqSql = db.GetSqlStringCommand(sb.ToString());
                cmdqSql.Connection = conn;
                db.AddInParameter(cmdqSql, "@BillNo", DbType.String, vBillNo);
                db.AddInParameter(cmdqSql, "@Manual_ID", DbType.String, dr["Manual_ID"].ToString());
                db.AddInParameter(cmdqSql, "@Esti_Date", DbType.String, dr["Esti_Date"].ToString());
                db.AddInParameter(cmdqSql, "@Supply_No", DbType.String, dr["Supply_No"].ToString());
                db.AddInParameter(cmdqSql, "@Customer_ID", DbType.String, dr["Customer_ID"].ToString());
                db.AddInParameter(cmdqSql, "@GoodsType", DbType.String, dr["GoodsType"].ToString());
                db.AddInParameter(cmdqSql, "@ReceiptMode", DbType.String, dr["ReceiptMode"].ToString());
                db.AddInParameter(cmdqSql, "@Remark", DbType.String, dr["Remark"].ToString());
                // The operator stored on the return-notice header row is userNo.
                db.AddInParameter(cmdqSql, "@Operator", DbType.String, userNo);
                cmdqSql.ExecuteNonQuery();

                // Each notice number is added after its header, goods and detail rows have been
                // written.
                AddBillRecord(dtHandledBill, vBillNo);
            }

            // The caller receives a new DataSet holding a copy of the table of created notice
            // numbers.
            DataSet dsRev = new DataSet();
            dsRev.Tables.Add(dtHandledBill.Copy());
            return dsRev;
        }
    }
}
