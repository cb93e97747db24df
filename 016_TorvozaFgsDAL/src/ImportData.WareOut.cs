/*
 * Turns rows from a staging table into delivery bills: ImportWareOut builds outbound bills priced
 * by BalancePrice, and ImportWareRetail builds retail bills priced by UnitPrice. Both follow the
 * same path. They note whether the staging table already has a price column, add a DpPrice column
 * to it, and spread each quantity into size slots S1..Sn in a detail table. They fetch customer
 * prices through GetBatchCustPrice and fill DpPrice and any missing price, then sum the rows into
 * one table per goods, colour and Long. Each distinct set of header fields becomes one Delivery
 * row with its DeliveryGoods and DeliveryDetail rows, written in a single batch, and the new bill
 * numbers come back in a DataSet. Every statement except the opening marker and the header-group
 * query runs on the caller's conn, so temp tables created on it stay visible to the later steps.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Text;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    public partial class ImportData
    {
        /// <summary>
        /// 导入出货单数据(项目级表格)
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接对象</param>
        /// <param name="wareoutTable">临时表</param>
        /// <param name="userNo">生成出货单的用户编号</param>
        /// <returns>生成出货单成功的单据</returns>
        private static DataSet ImportWareOut(Database db, DbConnection conn, string wareoutTable, string userNo)
        {
            string customerPriceTable = string.Empty;
            string deliveryTemp = string.Empty;
            bool isHavePrice = false;

            string typeEnum = "WareOut";
            string 表明细 = Torvoza.Core.DatabaseService.NewTempTableName();
            string tempProductTbl = Torvoza.Core.DatabaseService.NewTempTableName();
            string 主表字段 = GetMainFields(typeEnum);
            int iSizeCount = Generic.GetMaxSizeCount();
            
            DataTable returnReport = CreateBillData();
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            // Sends a batch that holds only an SQL comment, so no data changes; it marks where the
            // shipment import starts.
            db.ExecuteNonQuery(CommandType.Text, "--导入出货单");

            #region 判断出货表中是否存在单价字段
            // Builds the size column list used by the DeliveryDetail insert; with a maximum of 3
            // sizes it becomes ",S1,S2,S3", with its leading comma matching the "Long" before it.
            int maxColumn = Generic.GetMaxSizeCount();
            string 前台尺码 = string.Empty;
            for (int i = 1; i <= maxColumn; i++)
            {
                前台尺码 = 前台尺码 + string.Format(",S{0}", i.ToString());
            }

            strBuilder.Length = 0;
            // Reads the whole staging table only to look at its column names; the rows themselves
            // are not used.
            strBuilder.AppendLine("SELECT * FROM " + wareoutTable);
            DbCommand cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            DataTable mstTable = db.ExecuteDataSet(cmd).Tables[0];

            // The match ignores case and surrounding spaces, so "BalancePrice" or "balanceprice"
            // both count. This check runs before AddFieldByTable, so it reflects only the columns
            // the staging table arrived with.
            foreach (DataColumn dc in mstTable.Columns)
            {
                if (dc.ColumnName.ToLower().Trim() == "balanceprice")
                {
                    isHavePrice = true;
                }
            }

            strBuilder.Clear();
            // DpPrice is added to the staging table itself so that "SELECT A.*" below carries it
            // into the detail table. The staging table must not already have a DpPrice column, or
            // this ALTER fails.
            strBuilder.AppendLine("ALTER TABLE " + wareoutTable + " ADD DpPrice NUMERIC(16,4)");
            cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            #endregion

            AddFieldByTable(db, conn, "WareOut", wareoutTable);

            #region 生成临时表
            表明细 = Torvoza.Core.DatabaseService.NewTempTableName();
            strBuilder.Length = 0;
            // Copies every staging column and adds one column per size slot. A row whose size maps
            // to FieldName 'S3' with Quantity 5 gets S3 = 5 and 0 in every other S column.
            strBuilder.AppendLine("SELECT A.* ");
            for (int i = 1; i <= iSizeCount; i++)
            {
                strBuilder.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            }
            strBuilder.AppendFormat("INTO {0} \n", 表明细);
            strBuilder.AppendLine("FROM " + wareoutTable + " A ");
            // The inner join drops any staging row whose Goods_No and Size pair has no match in
            // vGoodsSize, so such rows never reach a bill.
            strBuilder.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion


            /// 临时的商品编号表
            string goodsTempTable = Torvoza.Core.DatabaseService.NewTempTableName().Replace('#', 'A');
            // Replacing '#' makes this a regular table rather than a session temp table, so it
            // stays until it is dropped explicitly after GetBatchCustPrice has used it. It holds
            // each goods number once.
            strBuilder.Length = 0;
            strBuilder.AppendLine("SELECT DISTINCT Goods_No ");
            strBuilder.AppendLine("INTO " + goodsTempTable);
            strBuilder.AppendLine("FROM " + 表明细);
            cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);


            /// 临时的客户编号表
            string custTempTable = Torvoza.Core.DatabaseService.NewTempTableName().Replace('#', 'A');
            strBuilder.Length = 0;
            // Takes customer IDs from the Customer table that also appear in the import. IDs in
            // the import that are missing from Customer are left out, so they get no price row.
            strBuilder.AppendLine("SELECT DISTINCT Customer_ID ");
            strBuilder.AppendLine("INTO " + custTempTable);
            strBuilder.AppendLine("FROM Customer A ");
            strBuilder.AppendLine("WHERE EXISTS(SELECT 1 FROM " + 表明细 + " B WHERE A.Customer_ID = B.Customer_ID)");
            cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            /// 调用生成客户零售价的存储过程
            customerPriceTable = GetBatchCustPrice(db, conn, cmd, custTempTable, goodsTempTable);

            // Both key tables are regular tables, so they are dropped here once the price table
            // has been built from them.
            strBuilder.Length = 0;
            strBuilder.AppendLine("DROP TABLE " + custTempTable);
            cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            strBuilder.Length = 0;
            strBuilder.AppendLine("DROP TABLE " + goodsTempTable);
            cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();



            /// 更新DpPrice字段
            strBuilder.Length = 0;
            // Sets DpPrice per goods and customer. Rows without a matching price row keep a NULL
            // DpPrice, which later yields a Discount of 0.
            strBuilder.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            strBuilder.AppendLine("FROM " + 表明细 + " A ");
            strBuilder.AppendLine("INNER JOIN " + customerPriceTable + " B ON A.Goods_No = B.Goods_No AND A.Customer_ID = B.Customer_ID");
            cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();



            // The price fill runs only when the staging table came without a BalancePrice column;
            // if it had one, no price is filled at all.
            if (!isHavePrice)
            {
                /// 更新出货单单价
                strBuilder.Length = 0;
                // The four named Type values each take their own column from the customer price
                // table, and any other Type falls back to Goods.UnitPrice. Only rows whose price
                // is NULL or 0 are changed, and rows with no customer price row are skipped by the
                // inner join.
                strBuilder.Append("UPDATE A SET A.BalancePrice = ");
                strBuilder.Append("         CASE A.Type WHEN '期货' THEN B.QiPrice ");
                strBuilder.Append("         WHEN '补货' THEN B.BuPrice ");
                strBuilder.Append("         WHEN '铺货' THEN B.PuPrice ");
                strBuilder.Append("         WHEN '买断' THEN B.MaiPrice ");
                strBuilder.Append("         ELSE C.UnitPrice END ");
                strBuilder.AppendLine(" FROM " + 表明细 + " A ");
                strBuilder.AppendLine(" INNER JOIN " + customerPriceTable + " B ON A.Goods_No = B.Goods_No AND A.Customer_ID = B.Customer_ID");
                strBuilder.AppendLine(" INNER JOIN Goods C ON A.Goods_No = C.Goods_No ");
                strBuilder.AppendLine(" WHERE ISNULL(A.BalancePrice,0) = 0 ");
                cmd = db.GetSqlStringCommand(strBuilder.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }

            strBuilder.Length = 0;
            // The price table is dropped here because the DpPrice and price updates above were its
            // last users.
            strBuilder.AppendLine("DROP TABLE " + customerPriceTable);
            cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();





            deliveryTemp = Torvoza.Core.DatabaseService.NewTempTableName();


            strBuilder.Length = 0;
            // Sums the detail rows per header fields, price, DpPrice, goods, colour and Long. For
            // example, two rows for the same goods with S1 = 2 and S2 = 3 become one row with S1 =
            // 2, S2 = 3 and Quantity = 5.
            strBuilder.AppendLine("SELECT " + 主表字段 + ",BalancePrice,Goods_No,ColorID,Long");
            for (int i = 1; i <= iSizeCount; i++)
            {
                strBuilder.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            }
            strBuilder.AppendLine(",SUM(Quantity) AS Quantity ");
            // Every row gets the same tax rate, read from the Options row named TaxRate and cast
            // to NUMERIC(16,4).
            strBuilder.AppendLine(",CAST((SELECT ISNULL(Data,0) FROM Options WHERE Name = N'TaxRate') AS NUMERIC(16,4)) AS TaxRate");
            strBuilder.AppendLine(",A.DpPrice ");
            strBuilder.AppendFormat("INTO {0} \n", deliveryTemp);
            strBuilder.AppendFormat("FROM {0} A \n", 表明细);
            strBuilder.AppendLine("GROUP BY " + 主表字段 + ",DpPrice,BalancePrice,Goods_No,ColorID,Long");
            cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();





            strBuilder.Length = 0;
            // Each distinct combination of header fields becomes exactly one bill in the loop
            // below.
            strBuilder.AppendLine("SELECT DISTINCT " + 主表字段);
            strBuilder.AppendLine("FROM " + deliveryTemp);
            
            //游标
            cmd = db.GetSqlStringCommand(strBuilder.ToString());
            
            DataSet ds = db.ExecuteDataSet(cmd);
            // One bill per header row. An exception in a batch ends the loop, and the bills whose
            // batches have already run stay as they are.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                /// 计算新的单号
                string DeliveryID = Generic.GetNewBillNo("O", "Delivery", "DeliveryID", dr["Customer_ID"].ToString());
                    
                // The bill number is requested with prefix "O" and the row's customer ID. The
                // header, goods and detail inserts that follow go into one command, so they run
                // together as one batch.
                strBuilder.Clear();
                strBuilder.AppendLine("--插入主表");
                // Input_Date comes from the server clock; Posted is written as 0 and Type as 1.
                strBuilder.AppendLine("INSERT INTO Delivery(DeliveryID,Manual_ID,Delivery_Date,Warehouse_No,Customer_ID,Mode,DeliveryUserNo,ScanUserNo,Remark,Input_Date,Operator,Posted,Type)");
                strBuilder.AppendLine("VALUES(@DeliveryID,");
                strBuilder.AppendLine("@Manual_ID,");
                strBuilder.AppendLine("@Delivery_Date,");
                strBuilder.AppendLine("@Warehouse_No,");
                strBuilder.AppendLine("@Customer_ID,");
                strBuilder.AppendLine("@Mode,");
                strBuilder.AppendLine("@DeliveryUserNo,");
                strBuilder.AppendLine("@ScanUserNo,");
                strBuilder.AppendLine("@Remark,");
                strBuilder.AppendLine("GetDate(),");
                strBuilder.AppendLine("@Operator,");
                strBuilder.AppendLine("0,");
                strBuilder.AppendLine("1");
                strBuilder.AppendLine(")");
                strBuilder.AppendLine("--插入二级表");
                strBuilder.AppendLine(";WITH cteGoods ");
                strBuilder.AppendLine("AS (");
                strBuilder.AppendLine("    SELECT @DeliveryID AS DeliveryID");
                // Line IDs are the bill number plus a five-digit row number ordered by Goods_No.
                // For the seventh line of bill "X", RIGHT('0000000000' + '7', 5) gives "00007", so
                // the ID is "X00007".
                strBuilder.AppendLine("          ,@DeliveryID + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS DeliveryGoodsID");
                strBuilder.AppendLine("          ,A.Goods_No");
                strBuilder.AppendLine("          ,A.BalancePrice");
                strBuilder.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                // Discount is the price divided by DpPrice, so 80 against 100 gives 0.8. A NULL or
                // 0 DpPrice gives 0 instead of a division error.
                strBuilder.AppendLine("          ,CASE ISNULL(A.DpPrice,0) WHEN 0 THEN 0 ELSE ISNULL(A.BalancePrice,0)/ISNULL(A.DpPrice,0) END AS Discount ");
                strBuilder.AppendLine("          ,A.TaxRate");
                // NotTaxPrice takes the tax back out of the price: 117 at a TaxRate of 0.17 gives
                // 100.
                strBuilder.AppendLine("          ,ISNULL(A.BalancePrice,0)/(1+A.TaxRate) AS NotTaxPrice ");
                strBuilder.AppendLine("    FROM " + deliveryTemp + " A ");
                strBuilder.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                // Text header fields are compared through ISNULL(...,''). The parameters come from
                // DataRow values whose ToString() turns DBNull into "", so NULL headers still
                // match. Delivery_Date, Customer_ID and Warehouse_No are compared without ISNULL,
                // so a NULL in any of them matches no rows.
                strBuilder.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                strBuilder.AppendLine("    AND A.Delivery_Date = @Delivery_Date");
                strBuilder.AppendLine("    AND A.Customer_ID = @Customer_ID");
                strBuilder.AppendLine("    AND A.Warehouse_No = @Warehouse_No");
                strBuilder.AppendLine("    AND ISNULL(A.Mode,'') = @Mode");
                strBuilder.AppendLine("    AND ISNULL(A.DeliveryUserNo,'') = @DeliveryUserNo");
                strBuilder.AppendLine("    AND ISNULL(A.ScanUserNo,'') = @ScanUserNo");
                strBuilder.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                // Grouping includes DpPrice and the goods' own UnitPrice as well as the import
                // price, so one goods number can produce more than one line when those values
                // differ.
                strBuilder.AppendLine("    GROUP BY A.Goods_No, A.BalancePrice, B.UnitPrice, A.TaxRate,A.DpPrice");
                strBuilder.AppendLine(")");
                strBuilder.AppendLine("INSERT INTO DeliveryGoods(DeliveryID,DeliveryGoodsID,Goods_No,BalancePrice,Quantity,Discount,TaxRate,NotTaxPrice)");
                // The price is stored with NULL turned into 0. This lets the detail join below,
                // which compares ISNULL(A.BalancePrice,0), find the line.
                strBuilder.AppendLine("SELECT DeliveryID,DeliveryGoodsID,Goods_No,ISNULL(BalancePrice,0),Quantity,Discount,TaxRate,NotTaxPrice");
                strBuilder.AppendLine("FROM cteGoods ");
                strBuilder.AppendLine("");
                strBuilder.AppendLine("--插入三级表");
                // Detail rows are tied to the goods lines just inserted through Goods_No and price
                // within this bill. Because of that, the goods insert must run first in the same batch.
                strBuilder.AppendLine("INSERT INTO DeliveryDetail(DeliveryGoodsID,ColorID,Long" + 前台尺码 + ")");
                strBuilder.AppendLine("SELECT DeliveryGoodsID,ColorID,Long" + 前台尺码);
                strBuilder.AppendLine("FROM " + deliveryTemp + " A ");
                // The join is limited to this bill's DeliveryID, so lines with the same goods and
                // price on other bills are not picked up.
                strBuilder.AppendLine("INNER JOIN DeliveryGoods B ON A.Goods_No = B.Goods_No AND ISNULL(A.BalancePrice,0) = B.BalancePrice AND B.DeliveryID = @DeliveryID");
                strBuilder.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                strBuilder.AppendLine("AND A.Delivery_Date = @Delivery_Date");
                strBuilder.AppendLine("AND A.Customer_ID = @Customer_ID");
                strBuilder.AppendLine("AND A.Warehouse_No = @Warehouse_No");
                strBuilder.AppendLine("AND ISNULL(A.Mode,'') = @Mode");
                strBuilder.AppendLine("AND ISNULL(A.DeliveryUserNo,'') = @DeliveryUserNo");
                strBuilder.AppendLine("AND ISNULL(A.ScanUserNo,'') = @ScanUserNo");
                strBuilder.AppendLine("AND ISNULL(A.Remark,'') = @Remark");

                cmd = db.GetSqlStringCommand(strBuilder.ToString());
                cmd.Connection = conn;
                // All values are passed as parameters, including Delivery_Date as a string; a null
                // userNo is stored as an empty operator.
                db.AddInParameter(cmd, "@DeliveryID", DbType.String, DeliveryID);
                db.AddInParameter(cmd, "@Manual_ID", DbType.String, dr["Manual_ID"].ToString());
                db.AddInParameter(cmd, "@Delivery_Date", DbType.String, dr["Delivery_Date"].ToString());
                db.AddInParameter(cmd, "@Warehouse_No", DbType.String, dr["Warehouse_No"].ToString());
                db.AddInParameter(cmd, "@Customer_ID", DbType.String, dr["Customer_ID"].ToString());
                db.AddInParameter(cmd, "@Mode", DbType.String, dr["Mode"].ToString());
                db.AddInParameter(cmd, "@DeliveryUserNo", DbType.String, dr["DeliveryUserNo"].ToString());
                db.AddInParameter(cmd, "@ScanUserNo", DbType.String, dr["ScanUserNo"].ToString());
                db.AddInParameter(cmd, "@Remark", DbType.String, dr["Remark"].ToString());
                db.AddInParameter(cmd, "@Operator", DbType.String, userNo ?? string.Empty);
                cmd.ExecuteNonQuery();

                // The bill number is recorded only after its batch has run without throwing.
                AddBillRecord(returnReport, DeliveryID);
            }

            // The result is a new DataSet whose only table is a copy of the collected bill
            // numbers.
            DataSet ret = new DataSet();
            ret.Tables.Add(returnReport.Copy());

            return ret;
        }

        /// <summary>
        /// 导入零售单数据(项目级表格)
        /// </summary>
        /// <param name="db">数据库连接对象</param>
        /// <param name="conn">数据库连接对象</param>
        /// <param name="wareoutTable">临时表</param>
        /// <param name="userNo">生成出货单的用户编号</param>
        /// <returns>生成零售单成功的单据</returns>
        private static DataSet ImportWareRetail(Database db, DbConnection conn, string wareoutTable, string userNo)
        {
            // Retail variant of the shipment import: the price column is UnitPrice, the price type
            // is read from Mode, and FreightCorp takes the place of DeliveryUserNo and ScanUserNo
            // in the bill header.
            string customerPriceTable = string.Empty;
            string deliveryTemp = string.Empty;
            bool isHavePrice = false;

            string typeEnum = "WareRetail";
            string 表明细 = Torvoza.Core.DatabaseService.NewTempTableName();
            string tempProductTbl = Torvoza.Core.DatabaseService.NewTempTableName();
            string 主表字段 = GetMainFields(typeEnum);
            int iSizeCount = Generic.GetMaxSizeCount();

            DataTable returnReport = CreateBillData();
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            // Sends a batch that holds only an SQL comment, marking the start of the retail
            // import; it changes no data.
            db.ExecuteNonQuery(CommandType.Text, "--导入仓库零售");

            #region 判断出货表中是否存在单价字段
            int maxColumn = Generic.GetMaxSizeCount();
            string 前台尺码 = string.Empty;
            // Builds ",S1,...,Sn" for the DeliveryDetail column list, one entry per size slot up
            // to the maximum size count.
            for (int i = 1; i <= maxColumn; i++)
            {
                前台尺码 = 前台尺码 + string.Format(",S{0}", i.ToString());
            }

            strBuilder.Length = 0;
            strBuilder.AppendLine("SELECT * FROM " + wareoutTable);
            DbCommand cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            DataTable mstTable = db.ExecuteDataSet(cmd).Tables[0];
            foreach (DataColumn dc in mstTable.Columns)
            {
                // Here the column looked for is unitprice, again ignoring case and spaces. Finding
                // it turns off the price fill below for every row.
                if (dc.ColumnName.ToLower().Trim() == "unitprice")
                {
                    isHavePrice = true;
                }
            }

            strBuilder.Clear();
            // Adds DpPrice to the staging table so it flows into the detail table. The statement
            // fails if the column already exists.
            strBuilder.AppendLine("ALTER TABLE " + wareoutTable + " ADD DpPrice NUMERIC(16,4)");
            cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();



            #endregion
            AddFieldByTable(db, conn, "WareOut", wareoutTable);

            #region 生成临时表
            表明细 = Torvoza.Core.DatabaseService.NewTempTableName();

            strBuilder.Length = 0;
            // Spreads each row's Quantity into the S slot named by FieldName, with 0 in the other
            // slots. Rows without a vGoodsSize match are dropped by the inner join.
            strBuilder.AppendLine("SELECT A.* ");
            for (int i = 1; i <= iSizeCount; i++)
            {
                strBuilder.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            }
            strBuilder.AppendFormat("INTO {0} \n", 表明细);
            strBuilder.AppendLine("FROM " + wareoutTable + " A ");
            strBuilder.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion

            /// 临时的商品编号表
            string goodsTempTable = Torvoza.Core.DatabaseService.NewTempTableName().Replace('#', 'A');
            // A regular, non-# table with each goods number once; it is dropped right after the
            // price lookup.
            strBuilder.Length = 0;
            strBuilder.AppendLine("SELECT DISTINCT Goods_No ");
            strBuilder.AppendLine("INTO " + goodsTempTable);
            strBuilder.AppendLine("FROM " + 表明细);
            cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);


            /// 临时的客户编号表
            string custTempTable = Torvoza.Core.DatabaseService.NewTempTableName().Replace('#', 'A');
            strBuilder.Length = 0;
            // Only customers present in the Customer table are kept, so import rows for other IDs
            // get no customer price.
            strBuilder.AppendLine("SELECT DISTINCT Customer_ID ");
            strBuilder.AppendLine("INTO " + custTempTable);
            strBuilder.AppendLine("FROM Customer A ");
            strBuilder.AppendLine("WHERE EXISTS(SELECT 1 FROM " + 表明细 + " B WHERE A.Customer_ID = B.Customer_ID)");
            cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            /// 调用生成客户零售价的存储过程
            customerPriceTable = GetBatchCustPrice(db, conn, cmd, custTempTable, goodsTempTable);

            // The key tables are removed once GetBatchCustPrice has produced the price table.
            strBuilder.Length = 0;
            strBuilder.AppendLine("DROP TABLE " + custTempTable);
            cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            strBuilder.Length = 0;
            strBuilder.AppendLine("DROP TABLE " + goodsTempTable);
            cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();



            /// 更新DpPrice字段
            strBuilder.Length = 0;
            // DpPrice stays NULL where no customer price row matches goods and customer.
            strBuilder.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            strBuilder.AppendLine("FROM " + 表明细 + " A ");
            strBuilder.AppendLine("INNER JOIN " + customerPriceTable + " B ON A.Goods_No = B.Goods_No AND A.Customer_ID = B.Customer_ID");
            cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            if (!isHavePrice)
            {
                /// 更新出货单单价
                strBuilder.Length = 0;
                // Unlike the shipment import, the price type is taken from Mode. Rows with another
                // Mode get Goods.UnitPrice, and only rows whose UnitPrice is NULL or 0 are filled.
                strBuilder.Append("UPDATE A SET A.UnitPrice = ");
                strBuilder.Append("         CASE A.Mode WHEN '期货' THEN B.QiPrice ");
                strBuilder.Append("         WHEN '补货' THEN B.BuPrice ");
                strBuilder.Append("         WHEN '铺货' THEN B.PuPrice ");
                strBuilder.Append("         WHEN '买断' THEN B.MaiPrice ");
                strBuilder.Append("         ELSE C.UnitPrice END ");
                strBuilder.AppendLine(" FROM " + 表明细 + " A ");
                strBuilder.AppendLine(" INNER JOIN " + customerPriceTable + " B ON A.Goods_No = B.Goods_No AND A.Customer_ID = B.Customer_ID");
                strBuilder.AppendLine(" INNER JOIN Goods C ON A.Goods_No = C.Goods_No ");
                strBuilder.AppendLine(" WHERE ISNULL(A.UnitPrice,0) = 0 ");
                cmd = db.GetSqlStringCommand(strBuilder.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }

            // The customer price table is no longer needed after the two updates.
            strBuilder.Length = 0;
            strBuilder.AppendLine("DROP TABLE " + customerPriceTable);
            cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();




            deliveryTemp = Torvoza.Core.DatabaseService.NewTempTableName();


            strBuilder.Length = 0;
            // Sums sizes and Quantity per header fields, UnitPrice, DpPrice, goods, colour and
            // Long, and adds the shared tax rate from Options.
            strBuilder.AppendLine("SELECT " + 主表字段 + ",UnitPrice,Goods_No,ColorID,Long");
            for (int i = 1; i <= iSizeCount; i++)
            {
                strBuilder.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            }
            strBuilder.AppendLine(",SUM(Quantity) AS Quantity ");
            strBuilder.AppendLine(",CAST((SELECT ISNULL(Data,0) FROM Options WHERE Name = N'TaxRate') AS NUMERIC(16,4)) AS TaxRate");
            strBuilder.AppendLine(",A.DpPrice ");
            strBuilder.AppendFormat("INTO {0} \n", deliveryTemp);
            strBuilder.AppendFormat("FROM {0} A \n", 表明细);
            strBuilder.AppendLine("GROUP BY " + 主表字段 + ",DpPrice,UnitPrice,Goods_No,ColorID,Long");
            cmd = db.GetSqlStringCommand(strBuilder.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();





            strBuilder.Length = 0;
            // Each distinct header combination in the summed table yields one retail bill.
            strBuilder.AppendLine("SELECT DISTINCT " + 主表字段);
            strBuilder.AppendLine("FROM " + deliveryTemp);

            //游标
            cmd = db.GetSqlStringCommand(strBuilder.ToString());

            DataSet ds = db.ExecuteDataSet(cmd);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                /// 计算新的单号
                string DeliveryID = Generic.GetNewBillNo("U", "Delivery", "DeliveryID", dr["Customer_ID"].ToString());

                strBuilder.Clear();
                strBuilder.AppendLine("--插入主表");
                // The header stores FreightCorp where the shipment bill stores DeliveryUserNo and
                // ScanUserNo; Posted is 0 and Type is 1.
                strBuilder.AppendLine("INSERT INTO Delivery(DeliveryID,Manual_ID,Delivery_Date,Warehouse_No,Customer_ID,Mode,FreightCorp,Remark,Input_Date,Operator,Posted,Type)");
                strBuilder.AppendLine("VALUES(@DeliveryID,");
                strBuilder.AppendLine("@Manual_ID,");
                strBuilder.AppendLine("@Delivery_Date,");
                strBuilder.AppendLine("@Warehouse_No,");
                strBuilder.AppendLine("@Customer_ID,");
                strBuilder.AppendLine("@Mode,");
                strBuilder.AppendLine("@FreightCorp,");
                strBuilder.AppendLine("@Remark,");
                strBuilder.AppendLine("GetDate(),");
                strBuilder.AppendLine("@Operator,");
                strBuilder.AppendLine("0,");
                strBuilder.AppendLine("1");
                strBuilder.AppendLine(")");
                strBuilder.AppendLine("--插入二级表");
                strBuilder.AppendLine(";WITH cteGoods ");
                strBuilder.AppendLine("AS (");
                strBuilder.AppendLine("    SELECT @DeliveryID AS DeliveryID");
                // Same line numbering as the shipment bill: the bill number plus a zero-padded
                // five-digit row number in Goods_No order.
                strBuilder.AppendLine("          ,@DeliveryID + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS DeliveryGoodsID");
                strBuilder.AppendLine("          ,A.Goods_No");
                strBuilder.AppendLine("          ,A.UnitPrice");
                strBuilder.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                // UnitPrice divided by DpPrice, or 0 when DpPrice is NULL or 0; NotTaxPrice
                // divides the price by 1 plus the tax rate.
                strBuilder.AppendLine("          ,CASE ISNULL(A.DpPrice,0) WHEN 0 THEN 0 ELSE ISNULL(A.UnitPrice,0)/ISNULL(A.DpPrice,0) END AS Discount ");
                strBuilder.AppendLine("          ,A.TaxRate");
                strBuilder.AppendLine("          ,ISNULL(A.UnitPrice,0)/(1+A.TaxRate) AS NotTaxPrice ");
                strBuilder.AppendLine("    FROM " + deliveryTemp + " A ");
                strBuilder.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                strBuilder.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                strBuilder.AppendLine("    AND A.Delivery_Date = @Delivery_Date");
                strBuilder.AppendLine("    AND A.Customer_ID = @Customer_ID");
                strBuilder.AppendLine("    AND A.Warehouse_No = @Warehouse_No");
                strBuilder.AppendLine("    AND ISNULL(A.Mode,'') = @Mode");
                // FreightCorp is matched through ISNULL so that a NULL value, passed in as "",
                // still finds its rows.
                strBuilder.AppendLine("    AND ISNULL(A.FreightCorp,'') = @FreightCorp");
                strBuilder.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                strBuilder.AppendLine("    GROUP BY A.Goods_No, A.UnitPrice, B.UnitPrice, A.TaxRate,A.DpPrice");
                strBuilder.AppendLine(")");
                strBuilder.AppendLine("INSERT INTO DeliveryGoods(DeliveryID,DeliveryGoodsID,Goods_No,UnitPrice,Quantity,Discount,TaxRate,NotTaxPrice)");
                // UnitPrice is stored with NULL turned into 0 so the detail join on
                // ISNULL(A.UnitPrice,0) can find the line.
                strBuilder.AppendLine("SELECT DeliveryID,DeliveryGoodsID,Goods_No,ISNULL(UnitPrice,0),Quantity,Discount,TaxRate,NotTaxPrice");
                strBuilder.AppendLine("FROM cteGoods ");
                strBuilder.AppendLine("");
                strBuilder.AppendLine("--插入三级表");
                strBuilder.AppendLine("INSERT INTO DeliveryDetail(DeliveryGoodsID,ColorID,Long" + 前台尺码 + ")");
                strBuilder.AppendLine("SELECT DeliveryGoodsID,ColorID,Long" + 前台尺码);
                strBuilder.AppendLine("FROM " + deliveryTemp + " A ");
                // Details are linked to this bill's goods lines through Goods_No and price, so the goods
                // insert earlier in the batch must run first.
                strBuilder.AppendLine("INNER JOIN DeliveryGoods B ON A.Goods_No = B.Goods_No AND ISNULL(A.UnitPrice,0) = B.UnitPrice AND B.DeliveryID = @DeliveryID");
                strBuilder.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                strBuilder.AppendLine("AND A.Delivery_Date = @Delivery_Date");
                strBuilder.AppendLine("AND A.Customer_ID = @Customer_ID");
                strBuilder.AppendLine("AND A.Warehouse_No = @Warehouse_No");
                strBuilder.AppendLine("AND ISNULL(A.Mode,'') = @Mode");
                strBuilder.AppendLine("AND ISNULL(A.FreightCorp,'') = @FreightCorp");
                strBuilder.AppendLine("AND ISNULL(A.Remark,'') = @Remark");

                // The header, goods and detail inserts go out as one command with the row's header
                // values bound as parameters.
                cmd = db.GetSqlStringCommand(strBuilder.ToString());
                cmd.Connection = conn;
                db.AddInParameter(cmd, "@DeliveryID", DbType.String, DeliveryID);
                db.AddInParameter(cmd, "@Manual_ID", DbType.String, dr["Manual_ID"].ToString());
                db.AddInParameter(cmd, "@Delivery_Date", DbType.String, dr["Delivery_Date"].ToString());
                db.AddInParameter(cmd, "@Warehouse_No", DbType.String, dr["Warehouse_No"].ToString());
                db.AddInParameter(cmd, "@Customer_ID", DbType.String, dr["Customer_ID"].ToString());
                db.AddInParameter(cmd, "@Mode", DbType.String, dr["Mode"].ToString());
                db.AddInParameter(cmd, "@FreightCorp", DbType.String, dr["FreightCorp"].ToString());
                db.AddInParameter(cmd, "@Remark", DbType.String, dr["Remark"].ToString());
                db.AddInParameter(cmd, "@Operator", DbType.String, userNo ?? string.Empty);
                cmd.ExecuteNonQuery();

                // Adds the retail bill number to the result only after its batch has run.
                AddBillRecord(returnReport, DeliveryID);
            }

            // The caller gets a new DataSet holding a copy of the collected bill numbers.
            DataSet ret = new DataSet();
            ret.Tables.Add(returnReport.Copy());

            return ret;
        }
    }  
}
