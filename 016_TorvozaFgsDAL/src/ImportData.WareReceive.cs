/*
 * Turns an import staging table, holding one row per goods, size and quantity, into three-level
 * bills: a header, goods lines and per-colour size lines. Each of the three methods runs the same
 * pipeline on the given connection. It records whether the upload carried its own price column,
 * adds DpPrice, spreads each row's Quantity into the S1..Sn column for its size, looks up
 * Goods.UnitPrice, fills missing prices and sums rows into a bill-detail table. Each distinct
 * combination of header fields from GetMainFields becomes one bill, written by one parameterised
 * batch. Every new bill number is collected into the DataSet that is returned.
 */
using System;
using System.Data;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    public partial class ImportData
    {
        /// <summary>
        /// 导入仓库调出通知单
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="renoticeTable"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        private static DataSet ImportApplyOut(Database db, DbConnection conn, string renoticeTable, string userNo)
        {
            string sizeTableName = string.Empty;
            string priceTable = string.Empty;
            bool hasPrice = false;
            string TableName = "ApplyOut";
            string DetailTable = DatabaseService.NewTempTableName();
            string BillDetailTable = DatabaseService.NewTempTableName();  //导入带尺码表
            // Comma list of header columns, pasted as-is into SELECT and GROUP BY. The loop below
            // reads Manual_ID, Esti_Date, TInWarehouse_No, TOutWarehouse_No, Mode and Remark from
            // its distinct rows by name, so the list must include each of these or the DataRow
            // lookup throws.
            string writeFields = ImportData.GetMainFields(TableName);
            // Count of size columns that the pivot and the SUM step create in the temp tables. The
            // detail insert later selects S1..Sn through sFields, built from a second
            // GetMaxSizeCount call, so both calls must return the same number.
            int maxSize = Generic.GetMaxSizeCount();
            // Result table; AddBillRecord appends one row per created bill number. It stays empty
            // when the import yields no header combinations.
            DataTable dtResult = CreateBillData();
            StringBuilder sb = new StringBuilder();

            //导入单据生成明细表
            db.ExecuteNonQuery(CommandType.Text, "--导入仓库调出通知单");

            //获取系统配置的最大尺码数
            int maxSizeCount = Generic.GetMaxSizeCount();
            string sFields = string.Empty;
            // With maxSizeCount = 3 this yields ",S1,S2,S3", the column list appended after
            // ColorID,Long in the detail INSERT and SELECT.
            for (int i = 1; i <= maxSizeCount; i++)
            {
                sFields += string.Format(",S{0}", i.ToString());
            }

            sb.Length = 0;
            sb.AppendLine("SELECT * FROM " + renoticeTable);
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            // The whole import table is fetched only so its column list can be inspected below.
            DataTable dtBillTable = db.ExecuteDataSet(cmd).Tables[0];
            foreach (DataColumn dc in dtBillTable.Columns)
            {
                // The name is lower-cased and trimmed before comparing, so "BalancePrice" and "
                // balanceprice " both count. hasPrice reflects the uploaded columns because it is
                // computed before the ALTER and AddFieldByTable run.
                if (dc.ColumnName.ToLower().Trim() == "balanceprice")
                {
                    hasPrice = true; //待货价格账面价格取值调拨带过来的单价
                }
            }
            sb.Clear();
            // This must run before the SELECT A.* INTO below, so that the size table inherits a
            // DpPrice column for the later UPDATE. If the import table already has a column named
            // DpPrice, the ALTER raises an error.
            sb.AppendLine("ALTER TABLE " + renoticeTable + " ADD DpPrice NUMERIC(16,4)");  //根据价格号从价格柜里面带进来的单价
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            //将单据表补齐并导入临时表，便于之后读写操作
            ImportData.AddFieldByTable(db, conn, TableName, renoticeTable);

            //ExcelTable中的数量转换到ExcelDetail中的各个尺码字段中
            sizeTableName = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT A.* ");
            for (int i = 1; i <= maxSize; i++)
            {
                // Pivot: a row whose FieldName is 'S2' with Quantity 5 gets S1 = 0, S2 = 5 and S3
                // = 0 (for three sizes). The original Quantity column is kept alongside.
                sb.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            }
            sb.AppendFormat("INTO {0} \n", sizeTableName);
            sb.AppendLine("FROM " + renoticeTable + " A ");
            // Inner join: import rows whose Goods_No/Size pair is not in vGoodsSize are not copied
            // into the size table. They therefore never reach any bill.
            sb.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            //先把用到的商品No临时表取出
            string tempTable = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sb.Length = 0;
            sb.AppendLine("SELECT DISTINCT Goods_No ");
            sb.AppendLine("INTO " + tempTable);
            sb.AppendLine("FROM " + sizeTableName);
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            // One row per goods number present in the pivoted data, used to restrict the price
            // lookup.
            db.ExecuteNonQuery(cmd);

           

            //获取商品价格
            priceTable = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sb.Length = 0;
            sb.AppendLine(";WITH ctePrice");
            sb.AppendLine("AS (");
            sb.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice ");
            sb.AppendLine("    FROM Goods A ");
            // Only Goods rows for goods that appear in this import are read. Each one's UnitPrice
            // becomes DpPrice.
            sb.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + tempTable + " B WHERE A.Goods_No = B.Goods_No)");
            sb.AppendLine(")");
            sb.AppendLine("SELECT * INTO " + priceTable);
            sb.AppendLine("FROM ctePrice");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            //更新单价
            sb.Length = 0;
            // Pivoted rows whose goods have no Goods row find no match and keep DpPrice NULL.
            sb.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            sb.AppendLine("FROM " + sizeTableName + " A ");
            sb.AppendLine("INNER JOIN " + priceTable + " B ON A.Goods_No = B.Goods_No ");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            //单据里没有带价格数据
            if (!hasPrice)
            {
                sb.Length = 0;
                // Fallback used when the upload had no balanceprice column: BalancePrice takes the
                // Goods unit price. The column must exist in the size table by now for this UPDATE
                // to run.
                sb.AppendLine("UPDATE A SET A.BalancePrice = B.DpPrice ");
                sb.AppendLine("FROM " + sizeTableName + " A");
                sb.AppendLine("INNER JOIN " + priceTable + " B ON A.Goods_No = B.Goods_No ");
                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }
            sb.Length = 0;
            // The goods list and price table are only needed for the two updates above, so both
            // are dropped here.
            sb.AppendLine("DROP TABLE " + tempTable);
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            sb.Length = 0;
            sb.AppendLine("DROP TABLE " + priceTable );
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            //准备三级表，把ExcelDetail按单据合并行汇总到BillTable
            BillDetailTable = DatabaseService.NewTempTableName();
            sb.Length = 0;
            // Rows with the same header fields, prices, goods, colour and Long are summed into one
            // row. Example: S1 = 2 on one row and S2 = 3 on another give S1 = 2, S2 = 3, Quantity
            // = 5.
            sb.AppendLine("SELECT " + writeFields + ",BalancePrice,Goods_No,ColorID,Long");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            }
            sb.AppendLine(",SUM(Quantity) AS Quantity ");
            sb.AppendLine(",A.DpPrice ");
            sb.AppendFormat("INTO {0} \n", BillDetailTable);
            sb.AppendFormat("FROM {0} A \n", sizeTableName);
            // BalancePrice and DpPrice are part of the grouping, so the same goods at two prices
            // stays as two rows and later as two goods lines.
            sb.AppendLine("GROUP BY " + writeFields + ",DpPrice,BalancePrice,Goods_No,ColorID,Long");

            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            //以二级表中的 writeFields 的不同组合来读取一级表中的不同记录
            sb.Length = 0;
            // Each distinct header combination is one bill. The values read here drive both the
            // header insert and the WHERE filters that pick that bill's rows.
            sb.AppendLine("SELECT DISTINCT " + writeFields);
            sb.AppendLine("FROM " + BillDetailTable);
            cmd = db.GetSqlStringCommand(sb.ToString());

            DataSet ds = db.ExecuteDataSet(cmd);

            // One pass per bill. If the query returns no rows, nothing is inserted and an empty
            // result table is returned.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // A fresh bill number is fetched for every header row before its batch is built.
                string newMasterID = Generic.GetNewBillNo("A", "ApplyOut", "ApplyOutID", "");
                sb.Clear();

                //插入一级表
                sb.AppendLine("--插入主表");
                // Posted starts at 0 and Input_Date takes the server clock. The other values come
                // from the current distinct row and userNo.
                sb.AppendLine("INSERT INTO ApplyOut(ApplyOutID,Manual_ID,Esti_Date,TInWarehouse_No,TOutWarehouse_No,Mode,Remark,Input_Date,Operator,Posted)");
                sb.AppendLine("VALUES(@MasterID,");
                sb.AppendLine("@Manual_ID,");
                sb.AppendLine("@Esti_Date,");
                sb.AppendLine("@TInWarehouse_No,");
                sb.AppendLine("@TOutWarehouse_No,");
                sb.AppendLine("@Mode,");
                sb.AppendLine("@Remark,");
                sb.AppendLine("GetDate(),");
                sb.AppendLine("@Operator,");
                sb.AppendLine("0");
                sb.AppendLine(")");

                //插入二级表
                sb.AppendLine("--插入二级表");
                sb.AppendLine(";WITH cteGoods ");
                sb.AppendLine("AS (");
                sb.AppendLine("    SELECT @MasterID AS ApplyOutID");
                // Line ids are the bill number plus a five-digit row number, e.g. row 3 gives
                // MasterID + "00003". Numbering stays distinct only up to 99999 lines per bill.
                // Lines for the same goods at different prices are ordered among themselves
                // unpredictably.
                sb.AppendLine("          ,@MasterID + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS ApplyOutGoodsID");
                sb.AppendLine("          ,A.Goods_No");
                sb.AppendLine("          ,A.BalancePrice");
                sb.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                // Discount is BalancePrice over DpPrice, e.g. 80 / 100 = 0.8. A NULL or zero
                // DpPrice gives 0 instead of a division error.
                sb.AppendLine("          ,CASE ISNULL(A.DpPrice,0) WHEN 0 THEN 0 ELSE ISNULL(A.BalancePrice,0)/ISNULL(A.DpPrice,0) END AS Discount");
                sb.AppendLine("    FROM " + BillDetailTable + " A ");
                // The join with Goods keeps only goods known to the Goods table.
                sb.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                // DBNull.ToString() gives "", so ISNULL(...,'') lets a blank field in the import
                // match its parameter.
                sb.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                // Esti_Date and both warehouse numbers are compared without ISNULL. These fields
                // must be non-null in the import, or the bill gets a header but no lines.
                sb.AppendLine("    AND A.Esti_Date = @Esti_Date");
                sb.AppendLine("    AND A.TInWarehouse_No = @TInWarehouse_No");
                sb.AppendLine("    AND A.TOutWarehouse_No = @TOutWarehouse_No");
                sb.AppendLine("    AND ISNULL(A.Mode,'') = @Mode");
                sb.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                // Grouping by goods and both prices gives one line per goods/price pair. Its
                // Quantity sums all colour and Long rows.
                sb.AppendLine("    GROUP BY A.Goods_No, A.BalancePrice, A.DpPrice");
                sb.AppendLine(")");
                sb.AppendLine("INSERT INTO ApplyOutGoods(ApplyOutID,ApplyOutGoodsID,Goods_No,BalancePrice,Quantity,Discount)");
                // NULL prices are stored as 0. The detail join below compares
                // ISNULL(A.BalancePrice,0) for exactly this reason.
                sb.AppendLine("SELECT ApplyOutID,ApplyOutGoodsID,Goods_No,ISNULL(BalancePrice,0),Quantity,Discount");
                sb.AppendLine("FROM cteGoods ");
                sb.AppendLine("");
                //插入三级表
                sb.AppendLine("--插入三级表");
                // Detail rows copy ColorID, Long and S1..Sn from the summed table. Each is tied to
                // the goods line inserted just above.
                sb.AppendLine("INSERT INTO ApplyOutDetail(ApplyOutGoodsID,ColorID,Long" + sFields + ")");
                sb.AppendLine("SELECT ApplyOutGoodsID,ColorID,Long" + sFields);
                sb.AppendLine("FROM " + BillDetailTable + " A ");
                // Detail rows find their goods line by Goods_No and price within this bill only. The goods
                // insert above must run first in the same batch, or there is nothing to join to.
                sb.AppendLine("INNER JOIN ApplyOutGoods B ON A.Goods_No = B.Goods_No AND ISNULL(A.BalancePrice,0) = B.BalancePrice AND B.ApplyOutID = @MasterID");
                // These filters repeat the goods filters, so detail rows come from the same bill
                // rows as its goods lines.
                sb.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("AND A.Esti_Date = @Esti_Date");
                sb.AppendLine("AND A.TInWarehouse_No = @TInWarehouse_No");
                sb.AppendLine("AND A.TOutWarehouse_No = @TOutWarehouse_No");
                sb.AppendLine("AND ISNULL(A.Mode,'') = @Mode");
                sb.AppendLine("AND ISNULL(A.Remark,'') = @Remark");

                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                // All parameters are strings taken from the row via ToString(). The header, goods
                // and detail statements share this one parameter set.
                db.AddInParameter(cmd, "@MasterID", DbType.String, newMasterID);
                db.AddInParameter(cmd, "@Manual_ID", DbType.String, dr["Manual_ID"].ToString());
                db.AddInParameter(cmd, "@Esti_Date", DbType.String, dr["Esti_Date"].ToString());
                db.AddInParameter(cmd, "@TInWarehouse_No", DbType.String, dr["TInWarehouse_No"].ToString());
                db.AddInParameter(cmd, "@TOutWarehouse_No", DbType.String, dr["TOutWarehouse_No"].ToString());
                db.AddInParameter(cmd, "@Mode", DbType.String, dr["Mode"].ToString());
                db.AddInParameter(cmd, "@Remark", DbType.String, dr["Remark"].ToString());
                db.AddInParameter(cmd, "@Operator", DbType.String, userNo);
                // Header, goods and detail inserts run as one command on the shared connection.
                // The detail join can only see goods lines from an earlier statement in this same
                // batch.
                cmd.ExecuteNonQuery();

                // Records the new bill number in the result table.
                AddBillRecord(dtResult, newMasterID);
            }
            DataSet dsResult = new DataSet();

            // A copy of the result table is placed in a new DataSet, which is what the caller
            // receives.
            dsResult.Tables.Add(dtResult.Copy());

            return dsResult;
        }

        /// <summary>
        /// 导入厂家来货
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="billTable"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        private static DataSet ImportWareReceive(Database db, DbConnection conn, string billTable, string userNo)
        {
            string sizeTableName = string.Empty;
            string priceTable = string.Empty;
            bool hasPrice = false;
            string TableName = "WareReceive";
            string DetailTable = DatabaseService.NewTempTableName();
            string BillDetailTable = DatabaseService.NewTempTableName();  //导入带尺码表
            string writeFields = ImportData.GetMainFields(TableName);
            int maxSize = Generic.GetMaxSizeCount();
            // Collects one row per created PuReceipt number. It is returned as a copy in a new
            // DataSet.
            DataTable dtResult = CreateBillData();
            StringBuilder sb = new StringBuilder();

            //导入单据生成明细表
            db.ExecuteNonQuery(CommandType.Text, "--导入厂家来货");

            //获取系统配置的最大尺码数
            int maxSizeCount = Generic.GetMaxSizeCount();
            string sFields = string.Empty;
            for (int i = 1; i <= maxSizeCount; i++)
            {
                sFields += string.Format(",S{0}", i.ToString());
            }

            sb.Length = 0;
            sb.AppendLine("SELECT * FROM " + billTable);
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            DataTable dtBillTable = db.ExecuteDataSet(cmd).Tables[0];
            foreach (DataColumn dc in dtBillTable.Columns)
            {
                // The price column checked here is unitprice, not balanceprice as in
                // ImportApplyOut.
                if (dc.ColumnName.ToLower().Trim() == "unitprice")
                {
                    hasPrice = true;
                }
            }
            sb.Clear();
            // Added before the size table is built from A.*, so that table carries DpPrice for the
            // update below. The ALTER errors if the column already exists.
            sb.AppendLine("ALTER TABLE " + billTable + " ADD DpPrice NUMERIC(16,4)");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            //将单据表补齐并导入临时表，便于之后读写操作
            ImportData.AddFieldByTable(db, conn, TableName, billTable);
            

            //ImportTable中的数量转换到ImportDetail中的各个尺码字段中
            sizeTableName = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT A.* ");
            for (int i = 1; i <= maxSize; i++)
            {
                // Same pivot as in ImportApplyOut: Quantity goes only into the S column named by
                // FieldName; the others get 0.
                sb.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            }
            sb.AppendFormat("INTO {0} \n", sizeTableName);
            sb.AppendLine("FROM " + billTable + " A ");
            // Rows without a matching Goods_No/Size in vGoodsSize are left out here.
            sb.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            //先把用到的商品No临时表取出
            string tempTable = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sb.Length = 0;
            sb.AppendLine("SELECT DISTINCT Goods_No ");
            sb.AppendLine("INTO " + tempTable);
            sb.AppendLine("FROM " + sizeTableName);
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            //获取商品价格
            priceTable = DatabaseService.NewTempTableName().Replace('#', 'U');
            sb.Length = 0;
            sb.AppendLine(";WITH ctePrice");
            sb.AppendLine("AS (");
            sb.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice ");
            sb.AppendLine("    FROM Goods A ");
            sb.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + tempTable + " B WHERE A.Goods_No = B.Goods_No)");
            sb.AppendLine(")");
            sb.AppendLine("SELECT * INTO " + priceTable );
            sb.AppendLine("FROM ctePrice");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            //更新单价
            sb.Length = 0;
            sb.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            sb.AppendLine("FROM " + sizeTableName + " A ");
            sb.AppendLine("INNER JOIN " + priceTable + " B ON A.Goods_No = B.Goods_No ");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            //单据里没有带价格数据
            if (!hasPrice)
            {
                sb.Length = 0;
                // When the upload has no unitprice column, UnitPrice is set from the Goods unit
                // price. Goods with no Goods row keep NULL, which later becomes 0.
                sb.AppendLine("UPDATE A SET A.UnitPrice = B.DpPrice ");
                sb.AppendLine("FROM " + sizeTableName + " A");
                sb.AppendLine("INNER JOIN " + priceTable + " B ON A.Goods_No = B.Goods_No ");
                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }
            sb.Length = 0;
            // Both helper tables are dropped in one batch rather than two commands.
            sb.AppendLine("DROP TABLE " + tempTable + ";");
            sb.AppendLine("DROP TABLE " + priceTable + ";");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            //准备三级表，把ExcelDetail按单据合并行汇总到BillTable
            BillDetailTable = DatabaseService.NewTempTableName();
            sb.Length = 0;
            // Explain is part of the grouping, so rows for the same goods, colour and price but
            // different Explain text stay separate.
            sb.AppendLine("SELECT " + writeFields + ",DpPrice,UnitPrice,Explain,Goods_No,ColorID,Long");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            }
            sb.AppendLine(",SUM(Quantity) AS Quantity ");
            sb.AppendFormat("INTO {0} \n", BillDetailTable);
            sb.AppendFormat("FROM {0} A \n", sizeTableName);
            sb.AppendLine("GROUP BY " + writeFields + ",DpPrice,Explain,UnitPrice,Goods_No,ColorID,Long");

            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            //以二级表中的 writeFields 的不同组合来读取一级表中的不同记录
            sb.Length = 0;
            sb.AppendLine("SELECT DISTINCT " + writeFields);
            sb.AppendLine("FROM " + BillDetailTable);
            cmd = db.GetSqlStringCommand(sb.ToString());

            DataSet ds = db.ExecuteDataSet(cmd);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Receipt numbers use the "O" prefix against PuReceipt.PuReceiptID.
                string newMasterID = Generic.GetNewBillNo("O", "PuReceipt", "PuReceiptID", "");
                sb.Clear();

                //插入一级表
                sb.AppendLine("--插入主表");
                // Header values come from the distinct row, with Input_Date from the server clock.
                // Posted is 0 and Type is the literal 1.
                sb.AppendLine("INSERT INTO PuReceipt(PuReceiptID,Manual_ID,Receipt_Date,Warehouse_No,Supply_No,ReceiptUserNo,ReceiptMode,Remark,Input_Date,Operator,Posted,Type)");
                sb.AppendLine("VALUES(@MasterID,");
                sb.AppendLine("@Manual_ID,");
                sb.AppendLine("@Receipt_Date,");
                sb.AppendLine("@Warehouse_No,");
                sb.AppendLine("@Supply_No,");
                sb.AppendLine("@ReceiptUserNo,");
                sb.AppendLine("@ReceiptMode,");
                sb.AppendLine("@Remark,");
                sb.AppendLine("GetDate(),");
                sb.AppendLine("@Operator,");
                sb.AppendLine("0,");
                sb.AppendLine("1");
                sb.AppendLine(")");

                //插入二级表
                sb.AppendLine("--插入二级表");
                sb.AppendLine(";WITH cteGoods ");
                sb.AppendLine("AS (");
                sb.AppendLine("    SELECT @MasterID AS PuReceiptID");
                // Line id example: third row gives MasterID + "00003". The five-digit suffix keeps
                // numbering distinct up to 99999 lines per receipt.
                sb.AppendLine("          ,@MasterID + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS PuReceiptGoodsID");
                sb.AppendLine("          ,A.Goods_No");
                sb.AppendLine("          ,A.UnitPrice");
                sb.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                // Explain is grouped on below, so each distinct Explain for a goods/price pair
                // becomes its own goods line.
                sb.AppendLine("          ,Explain");
                sb.AppendLine("    FROM " + BillDetailTable + " A ");
                sb.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                sb.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                // Receipt_Date, Warehouse_No and Supply_No are matched without ISNULL, so they
                // need values in the import for lines to be found. The other fields treat NULL as
                // "".
                sb.AppendLine("    AND A.Receipt_Date = @Receipt_Date");
                sb.AppendLine("    AND A.Warehouse_No = @Warehouse_No");
                sb.AppendLine("    AND A.Supply_No = @Supply_No");
                sb.AppendLine("    AND ISNULL(A.ReceiptUserNo,'') = @ReceiptUserNo");
                sb.AppendLine("    AND ISNULL(A.ReceiptMode,'') = @ReceiptMode");
                sb.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                sb.AppendLine("    GROUP BY A.Goods_No, A.UnitPrice, A.DpPrice, A.Explain");
                sb.AppendLine(")");
                sb.AppendLine("INSERT INTO PuReceiptGoods(PuReceiptID,PuReceiptGoodsID,Goods_No,UnitPrice,Quantity,Explain)");
                // NULL unit prices are saved as 0. The detail join matches ISNULL(A.UnitPrice,0)
                // against this stored value.
                sb.AppendLine("SELECT PuReceiptID,PuReceiptGoodsID,Goods_No,ISNULL(UnitPrice,0),Quantity,Explain");
                sb.AppendLine("FROM cteGoods ");
                sb.AppendLine("");
                //插入三级表
                sb.AppendLine("--插入三级表");
                // Size quantities S1..Sn per colour and Long are written under the goods line
                // found by the join that follows.
                sb.AppendLine("INSERT INTO PuReceiptDetail(PuReceiptGoodsID,ColorID,Long" + sFields + ")");
                sb.AppendLine("SELECT PuReceiptGoodsID,ColorID,Long" + sFields);
                sb.AppendLine("FROM " + BillDetailTable + " A ");
                // Detail rows link to the goods lines just inserted for this bill by Goods_No, price
                // and Explain. This relies on the goods insert earlier in the same batch.
                sb.AppendLine("INNER JOIN PuReceiptGoods B ON A.Goods_No = B.Goods_No AND ISNULL(A.UnitPrice,0) = B.UnitPrice AND ISNULL(A.Explain,'') = ISNULL(B.Explain,'') AND B.PuReceiptID = @MasterID");
                sb.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("AND A.Receipt_Date = @Receipt_Date");
                sb.AppendLine("AND A.Warehouse_No = @Warehouse_No");
                sb.AppendLine("AND A.Supply_No = @Supply_No");
                sb.AppendLine("AND ISNULL(A.ReceiptUserNo,'') = @ReceiptUserNo");
                sb.AppendLine("AND ISNULL(A.ReceiptMode,'') = @ReceiptMode");
                sb.AppendLine("AND ISNULL(A.Remark,'') = @Remark");

                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                // Parameter names must match those in the batch. Every value is passed as a string
                // from the row's ToString().
                db.AddInParameter(cmd, "@MasterID", DbType.String, newMasterID);
                db.AddInParameter(cmd, "@Manual_ID", DbType.String, dr["Manual_ID"].ToString());
                db.AddInParameter(cmd, "@Receipt_Date", DbType.String, dr["Receipt_Date"].ToString());
                db.AddInParameter(cmd, "@Warehouse_No", DbType.String, dr["Warehouse_No"].ToString());
                db.AddInParameter(cmd, "@Supply_No", DbType.String, dr["Supply_No"].ToString());
                db.AddInParameter(cmd, "@ReceiptUserNo", DbType.String, dr["ReceiptUserNo"].ToString());
                db.AddInParameter(cmd, "@ReceiptMode", DbType.String, dr["ReceiptMode"].ToString());
                db.AddInParameter(cmd, "@Remark", DbType.String, dr["Remark"].ToString());
                db.AddInParameter(cmd, "@Operator", DbType.String, userNo);
                // Runs the header, goods and detail inserts together for this receipt.
                cmd.ExecuteNonQuery();

                // Adds the receipt number to the returned list.
                AddBillRecord(dtResult, newMasterID);
            }
            DataSet dsResult = new DataSet();

            dsResult.Tables.Add(dtResult.Copy());

            return dsResult;
        }

        /// <summary>
        /// 导入采购退货
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="billTable"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        private static DataSet ImportWareReturn(Database db, DbConnection conn, string billTable, string userNo)
        {
            string sizeTableName = string.Empty;
            string priceTable = string.Empty;
            bool hasPrice = false;
            string TableName = "WareReturn";
            string DetailTable = DatabaseService.NewTempTableName();
            string BillDetailTable = DatabaseService.NewTempTableName();  //导入带尺码表
            string writeFields = ImportData.GetMainFields(TableName);
            int maxSize = Generic.GetMaxSizeCount();
            // Collects one row per created PuReturn number.
            DataTable dtResult = CreateBillData();
            StringBuilder sb = new StringBuilder();

            //导入单据生成明细表
            db.ExecuteNonQuery(CommandType.Text, "--导入采购退货");

            //获取系统配置的最大尺码数
            int maxSizeCount = Generic.GetMaxSizeCount();
            string sFields = string.Empty;
            for (int i = 1; i <= maxSizeCount; i++)
            {
                sFields += string.Format(",S{0}", i.ToString());
            }

            sb.Length = 0;
            sb.AppendLine("SELECT * FROM " + billTable);
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            DataTable dtBillTable = db.ExecuteDataSet(cmd).Tables[0];
            foreach (DataColumn dc in dtBillTable.Columns)
            {
                // As in ImportWareReceive, an uploaded unitprice column marks the prices as
                // supplied.
                if (dc.ColumnName.ToLower().Trim() == "unitprice")
                {
                    hasPrice = true;
                }
            }
            sb.Clear();
            // Must precede the SELECT A.* INTO below, which copies DpPrice into the size table.
            sb.AppendLine("ALTER TABLE " + billTable + " ADD DpPrice NUMERIC(16,4)");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            //将单据表补齐并导入临时表，便于之后读写操作
            ImportData.AddFieldByTable(db, conn, TableName, billTable);

            //ImportTable中的数量转换到ImportDetail中的各个尺码字段中
            sizeTableName = DatabaseService.NewTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT A.* ");
            for (int i = 1; i <= maxSize; i++)
            {
                // Spreads each row's Quantity into the S column named by FieldName.
                sb.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            }
            sb.AppendFormat("INTO {0} \n", sizeTableName);
            sb.AppendLine("FROM " + billTable + " A ");
            // Rows not found in vGoodsSize by goods and size are not carried forward.
            sb.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            //先把用到的商品No临时表取出
            string tempTable = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sb.Length = 0;
            sb.AppendLine("SELECT DISTINCT Goods_No ");
            sb.AppendLine("INTO " + tempTable);
            sb.AppendLine("FROM " + sizeTableName);
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            //获取商品价格
            priceTable = DatabaseService.NewTempTableName().Replace("#", "P");
            sb.Length = 0;
            sb.AppendLine(";WITH ctePrice");
            sb.AppendLine("AS (");
            sb.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice ");
            sb.AppendLine("    FROM Goods A ");
            sb.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + tempTable + " B WHERE A.Goods_No = B.Goods_No)");
            sb.AppendLine(")");
            sb.AppendLine("SELECT * INTO " + priceTable);
            sb.AppendLine("FROM ctePrice");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            //更新单价
            sb.Length = 0;
            sb.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            sb.AppendLine("FROM " + sizeTableName + " A ");
            sb.AppendLine("INNER JOIN " + priceTable + " B ON A.Goods_No = B.Goods_No ");
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            //单据里没有带价格数据
            if (!hasPrice)
            {
                sb.Length = 0;
                // Supplies UnitPrice from Goods only when the upload had no unitprice column.
                sb.AppendLine("UPDATE A SET A.UnitPrice = B.DpPrice ");
                sb.AppendLine("FROM " + sizeTableName + " A");
                sb.AppendLine("INNER JOIN " + priceTable + " B ON A.Goods_No = B.Goods_No ");
                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }
            sb.Length = 0;
            // Helper tables are dropped one per command here.
            sb.AppendLine("DROP TABLE " + tempTable);
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            sb.Length = 0;
            sb.AppendLine("DROP TABLE " + priceTable);
            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            //准备三级表，把ExcelDetail按单据合并行汇总到BillTable
            BillDetailTable = DatabaseService.NewTempTableName();
            sb.Length = 0;
            // Same summing as for receipts: header fields, prices, Explain, goods, colour and Long
            // form the group key.
            sb.AppendLine("SELECT " + writeFields + ",DpPrice,UnitPrice,Explain,Goods_No,ColorID,Long");
            for (int i = 1; i <= maxSize; i++)
            {
                sb.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            }
            sb.AppendLine(",SUM(Quantity) AS Quantity ");
            sb.AppendFormat("INTO {0} \n", BillDetailTable);
            sb.AppendFormat("FROM {0} A \n", sizeTableName);
            sb.AppendLine("GROUP BY " + writeFields + ",DpPrice,Explain,UnitPrice,Goods_No,ColorID,Long");

            cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            //以二级表中的 writeFields 的不同组合来读取一级表中的不同记录
            sb.Length = 0;
            // One return bill per distinct header combination.
            sb.AppendLine("SELECT DISTINCT " + writeFields);
            sb.AppendLine("FROM " + BillDetailTable);
            cmd = db.GetSqlStringCommand(sb.ToString());

            DataSet ds = db.ExecuteDataSet(cmd);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Return numbers use the "O" prefix but are drawn against PuReturn.PuReturnID.
                string newMasterID = Generic.GetNewBillNo("O", "PuReturn", "PuReturnID", "");
                sb.Clear();

                //插入一级表
                sb.AppendLine("--插入主表");
                // Header column order differs from the parameter order in VALUES below only by
                // name, and the names line up column for column. Posted starts at 0.
                sb.AppendLine("INSERT INTO PuReturn(PuReturnID,Manual_ID,Receipt_Date,Supply_No,Warehouse_No,DeliveryUserNo,ScanUserNo,Remark,Input_Date,Operator,Posted)");
                sb.AppendLine("VALUES(@MasterID,");
                sb.AppendLine("@Manual_ID,");
                sb.AppendLine("@Receipt_Date,");
                sb.AppendLine("@Supply_No,");
                sb.AppendLine("@Warehouse_No,");
                sb.AppendLine("@DeliveryUserNo,");
                sb.AppendLine("@ScanUserNo,");
                sb.AppendLine("@Remark,");
                sb.AppendLine("GetDate(),");
                sb.AppendLine("@Operator,");
                sb.AppendLine("0");
                sb.AppendLine(")");

                //插入二级表
                sb.AppendLine("--插入二级表");
                sb.AppendLine(";WITH cteGoods ");
                sb.AppendLine("AS (");
                sb.AppendLine("    SELECT @MasterID AS PuReturnID");
                // Line id is the return number plus five digits from ROW_NUMBER, e.g. MasterID +
                // "00001" for the first goods.
                sb.AppendLine("          ,@MasterID + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS PuReturnGoodsID");
                sb.AppendLine("          ,A.Goods_No");
                sb.AppendLine("          ,A.UnitPrice");
                sb.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                sb.AppendLine("          ,A.Explain");
                sb.AppendLine("    FROM " + BillDetailTable + " A ");
                sb.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                sb.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                // Receipt_Date, Warehouse_No and Supply_No need values in the import.
                // DeliveryUserNo, ScanUserNo, Manual_ID and Remark treat NULL as "".
                sb.AppendLine("    AND A.Receipt_Date = @Receipt_Date");
                sb.AppendLine("    AND A.Warehouse_No = @Warehouse_No");
                sb.AppendLine("    AND A.Supply_No = @Supply_No");
                sb.AppendLine("    AND ISNULL(A.DeliveryUserNo,'') = @DeliveryUserNo");
                sb.AppendLine("    AND ISNULL(A.ScanUserNo,'') = @ScanUserNo");
                sb.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                sb.AppendLine("    GROUP BY A.Goods_No, A.UnitPrice, A.DpPrice, A.Explain");
                sb.AppendLine(")");
                sb.AppendLine("INSERT INTO PuReturnGoods(PuReturnID,PuReturnGoodsID,Goods_No,UnitPrice,Quantity,Explain)");
                // NULL UnitPrice is stored as 0 to match the detail join's ISNULL(A.UnitPrice,0).
                sb.AppendLine("SELECT PuReturnID,PuReturnGoodsID,Goods_No,ISNULL(UnitPrice,0),Quantity,Explain");
                sb.AppendLine("FROM cteGoods ");
                sb.AppendLine("");
                //插入三级表
                sb.AppendLine("--插入三级表");
                // Detail rows take ColorID, Long and the S columns from the summed table.
                sb.AppendLine("INSERT INTO PuReturnDetail(PuReturnGoodsID,ColorID,Long" + sFields + ")");
                sb.AppendLine("SELECT PuReturnGoodsID,ColorID,Long" + sFields);
                sb.AppendLine("FROM " + BillDetailTable + " A ");
                // This join reaches the goods lines inserted earlier in this batch for this bill,
                // matched by Goods_No, price and Explain.
                sb.AppendLine("INNER JOIN PuReturnGoods B ON A.Goods_No = B.Goods_No AND ISNULL(A.UnitPrice,0) = B.UnitPrice AND ISNULL(A.Explain,'') = ISNULL(B.Explain,'') AND B.PuReturnID = @MasterID");
                sb.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sb.AppendLine("AND A.Receipt_Date = @Receipt_Date");
                sb.AppendLine("AND A.Warehouse_No = @Warehouse_No");
                sb.AppendLine("AND A.Supply_No = @Supply_No");
                sb.AppendLine("AND ISNULL(A.DeliveryUserNo,'') = @DeliveryUserNo");
                sb.AppendLine("AND ISNULL(A.ScanUserNo,'') = @ScanUserNo");
                sb.AppendLine("AND ISNULL(A.Remark,'') = @Remark");

                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                db.AddInParameter(cmd, "@MasterID", DbType.String, newMasterID);
                db.AddInParameter(cmd, "@Manual_ID", DbType.String, dr["Manual_ID"].ToString());
                // Each header value is read by column name from the distinct row, so writeFields
                // for WareReturn must supply all of them.
                db.AddInParameter(cmd, "@Receipt_Date", DbType.String, dr["Receipt_Date"].ToString());
                db.AddInParameter(cmd, "@Supply_No", DbType.String, dr["Supply_No"].ToString());
                db.AddInParameter(cmd, "@Warehouse_No", DbType.String, dr["Warehouse_No"].ToString());
                db.AddInParameter(cmd, "@DeliveryUserNo", DbType.String, dr["DeliveryUserNo"].ToString());
                db.AddInParameter(cmd, "@ScanUserNo", DbType.String, dr["ScanUserNo"].ToString());
                db.AddInParameter(cmd, "@Remark", DbType.String, dr["Remark"].ToString());
                db.AddInParameter(cmd, "@Operator", DbType.String, userNo);
                // The three inserts for this return run as a single batch.
                cmd.ExecuteNonQuery();

                // Adds the return number to the result list.
                AddBillRecord(dtResult, newMasterID);
            }
            DataSet dsResult = new DataSet();

            // The caller gets a copy of the result table inside a new DataSet.
            dsResult.Tables.Add(dtResult.Copy());

            return dsResult;
        }
    }
}
