/*
 * Imports staged rows from a caller-named table into bill tables, making one bill for each
 * distinct combination of the main fields that GetMainFields returns for that kind of bill. Three
 * methods build three-level bills (header, goods, colour and size detail). They pivot each staged
 * size quantity into columns S1..Sn in a first temporary table, sum those per goods, colour and
 * Long in a second, and then insert header, goods and detail rows for each key in a single batch.
 * The other seven copy each key's staged rows into one target table, and AddKeyFilter appends the
 * WHERE clause that selects that key. Every method numbers each bill with Generic.GetNewBillNo,
 * records the number with AddBillRecord once its command has run, and returns those numbers in a
 * one-table DataSet.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Torvoza.Core;
 
namespace Torvoza.Fgs.DAL
{
    public partial class ImportData
    {
        #region Balance
        /// <summary>
        /// 结存上传WareBalance
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="warebalanceTable"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        static private DataSet ImportWareBalance(Database db, DbConnection conn, string warebalanceTable, string userNo)
        {
            // Builds Balance bills in three stages: a pivot into sFieldTable, a per-goods sum into
            // sExportTable, and a loop that writes each distinct main-field key as a Balance
            // header with its BalanceGoods and BalanceDetail rows. If any command throws, the
            // exception leaves the method and no DataSet is returned.
            DbCommand dbCmd;
            string sFieldTable = string.Empty;      //临时表A名称
            string sExportTable = string.Empty;     //临时表名称
            string sBalanceID = string.Empty;
            StringBuilder sbSQL = new StringBuilder();
            // The DISTINCT query below selects these columns, and the loop reads Manual_ID,
            // Balance_Date, Warehouse_No and Remark from each row by name. The DataRow indexer
            // throws if any of those four is missing from the list.
            string strMainFields = GetMainFields("WareBalance");    //主表所有字段
            // The pivot, the sum and the detail column list all run from 1 up to the size count,
            // so they name the same S columns. If the count is 0, no S columns are produced at
            // all.
            int iSizeMaxCount = Generic.GetMaxSizeCount();
            DataTable dtBill = CreateBillData();
            int _iSizeMaxCount = Generic.GetMaxSizeCount();
            string strSelectSize = string.Empty;

            DataSet ds, ds1;
            // With a size count of 3 this builds ",S1,S2,S3". The leading comma lets it follow the
            // fixed column list directly in the detail INSERT and SELECT.
            for (int j = 1; j <= _iSizeMaxCount; j++)
            {
                strSelectSize = strSelectSize + string.Format(",S{0}", j.ToString());
            }


            //添加相关字段
            AddFieldByTable(db, conn, "WareBalance", warebalanceTable);

            //数据查询
            sFieldTable = DatabaseService.NewTempTableName();
            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT A.* ");
            for (int i = 1; i <= iSizeMaxCount; i++)
            {
                // Each staged row puts its Quantity under the S column named by FieldName and 0
                // under every other S column. For example, with three sizes, FieldName 'S2' and
                // Quantity 5 give S1=0, S2=5, S3=0. A FieldName outside S1..Sn leaves every S
                // column 0, but Quantity itself is kept.
                sbSQL.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            }
            sbSQL.AppendFormat("INTO {0} \n", sFieldTable);
            sbSQL.AppendLine("FROM " + warebalanceTable + " A ");
            // The inner join keeps only staged rows whose Goods_No and Size pair appears in
            // vGoodsSize. Every other staged row is dropped from all later steps.
            sbSQL.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");

            // SELECT ... INTO creates sFieldTable, so the name from NewTempTableName must not
            // already exist.
            dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
            dbCmd.Connection = conn;
            dbCmd.ExecuteNonQuery();

            //数据查询
            sExportTable = DatabaseService.NewTempTableName();
            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT " + strMainFields + ",Goods_No,ColorID,Long");
            for (int i = 1; i <= iSizeMaxCount; i++)
            {
                // The pivoted rows collapse to one row per main-field key, Goods_No, ColorID and
                // Long. For example, a row with S1=2 and a row with S3=4 for the same colour
                // become S1=2, S2=0, S3=4 and Quantity 6. ISNULL turns a null Quantity, which the
                // CASE passes through unchanged, into 0 for the S sums.
                sbSQL.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            }
            sbSQL.AppendLine(",SUM(Quantity) AS Quantity ");
            sbSQL.AppendFormat("INTO {0} \n", sExportTable);
            sbSQL.AppendFormat("FROM {0} A \n", sFieldTable);
            sbSQL.AppendLine("GROUP BY " + strMainFields + ",Goods_No,ColorID,Long");

            dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
            dbCmd.Connection = conn;
            dbCmd.ExecuteNonQuery();

            sbSQL.Length = 0;
            // Each row returned here becomes one Balance bill. The rows come from the summed
            // table, so only staged rows that passed the vGoodsSize join can create a bill.
            sbSQL.AppendLine("SELECT DISTINCT " + strMainFields);
            sbSQL.AppendLine("FROM " + sExportTable);
            dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
            ds = db.ExecuteDataSet(dbCmd);

            // Each key gets its own command, which holds the header, goods and detail inserts
            // together in that order. The detail insert finds its parent rows through the goods
            // rows written earlier in the same batch.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                //生成单号
                sBalanceID = Generic.GetNewBillNo("B", "Balance", "BalanceID", "");

                //主表数据
                sbSQL.Clear();

                // Input_Date is set from the server clock, Posted starts at 0 and Type is fixed at
                // 1. The bill number is written into the text itself, while the other values come
                // from parameters.
                sbSQL.AppendLine("--插入主表");
                sbSQL.AppendLine("INSERT INTO Balance(BalanceID,Manual_ID,Balance_Date,Warehouse_No,Remark,Input_Date,Operator,Posted,Type)");
                sbSQL.AppendLine("VALUES('" + sBalanceID + "',");
                sbSQL.AppendLine("@Manual_ID,");
                sbSQL.AppendLine("@Balance_Date,");
                sbSQL.AppendLine("@Warehouse_No,");
                sbSQL.AppendLine("@Remark,");
                sbSQL.AppendLine("GetDate(),");
                sbSQL.AppendLine("@Operator,");
                sbSQL.AppendLine("0,");
                sbSQL.AppendLine("1");
                sbSQL.AppendLine(")");

                //货号
                sbSQL.AppendLine("--插入二级表");
                // The leading semicolon ends the header INSERT, because T-SQL needs the statement
                // before a WITH to be terminated.
                sbSQL.AppendLine(";WITH cteGoods ");
                sbSQL.AppendLine("AS (");
                sbSQL.AppendLine("    SELECT '" + sBalanceID + "' AS BalanceID");
                // Each goods id is the bill number followed by the last five digits of its
                // zero-padded row number in Goods_No order. For example, row 3 gives '0000000000'
                // + '3', which RIGHT cuts to '00003'. Row numbers above 99999 keep only their last
                // five digits.
                sbSQL.AppendLine("          ,'" + sBalanceID + "' + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS BalanceGoodsID");
                sbSQL.AppendLine("          ,A.Goods_No");
                sbSQL.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                sbSQL.AppendLine("    FROM " + sExportTable + " A ");
                // The join with Goods drops any goods number that Goods does not hold, so that
                // goods gets neither a goods row nor detail rows.
                sbSQL.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                // ISNULL on the staged side makes a null Manual_ID or Remark match the empty
                // string that DBNull.ToString() yields for the parameter. The date and warehouse
                // columns are compared directly.
                sbSQL.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sbSQL.AppendLine("    AND A.Balance_Date = @Balance_Date");
                sbSQL.AppendLine("    AND A.Warehouse_No = @Warehouse_No");
                sbSQL.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                sbSQL.AppendLine("    GROUP BY A.Goods_No");
                sbSQL.AppendLine(")");
                sbSQL.AppendLine("INSERT INTO BalanceGoods(BalanceID,BalanceGoodsID,Goods_No,Quantity)");
                sbSQL.AppendLine("SELECT BalanceID,BalanceGoodsID,Goods_No,Quantity");
                sbSQL.AppendLine("FROM cteGoods ");
                sbSQL.AppendLine("");

                //插入颜色尺码数量、备注
                sbSQL.AppendLine("--插入三级表");
                // Detail rows copy the summed ColorID, Long and S1..Sn columns, so one goods row
                // can own several rows for different colours or Long values.
                sbSQL.AppendLine("INSERT INTO BalanceDetail(BalanceGoodsID,ColorID,Long" + strSelectSize + ")");
                sbSQL.AppendLine("SELECT BalanceGoodsID,ColorID,Long" + strSelectSize);
                sbSQL.AppendLine("FROM " + sExportTable + " A ");
                // Limiting the join to this bill's number stops the detail rows from attaching to
                // goods rows of other bills that share the same Goods_No.
                sbSQL.AppendLine("INNER JOIN BalanceGoods B ON A.Goods_No = B.Goods_No AND B.BalanceID = '" + sBalanceID + "'");
                sbSQL.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sbSQL.AppendLine("AND A.Balance_Date = @Balance_Date");
                sbSQL.AppendLine("AND A.Warehouse_No = @Warehouse_No");
                sbSQL.AppendLine("AND ISNULL(A.Remark,'') = @Remark");

                // Every key value is passed as DbType.String from ToString(), so the date reaches
                // SQL Server as text and relies on implicit conversion for the comparison.
                dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
                db.AddInParameter(dbCmd, "@Manual_ID", DbType.String, dr["Manual_ID"].ToString());
                db.AddInParameter(dbCmd, "@Balance_Date", DbType.String, dr["Balance_Date"].ToString());
                db.AddInParameter(dbCmd, "@Warehouse_No", DbType.String, dr["Warehouse_No"].ToString());
                db.AddInParameter(dbCmd, "@Remark", DbType.String, dr["Remark"].ToString());
                db.AddInParameter(dbCmd, "@Operator", DbType.String, userNo);
                dbCmd.Connection = conn;
                // All three inserts run as one batch on the caller's connection. The bill number
                // is recorded only after this call returns without throwing.
                dbCmd.ExecuteNonQuery();

                //成功记录
                AddBillRecord(dtBill, sBalanceID);
            }

            // The result is a new DataSet holding a copy of the recorded bill numbers, one row per
            // bill.
            ds1 = new DataSet();
            ds1.Tables.Add(dtBill.Copy());
            return ds1;
        }
        #endregion

        #region PdStock
        /// <summary>
        /// 盘存上传ShopPdStock
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="shoppdstockTable"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        static private DataSet ImportShopPdStock(Database db, DbConnection conn, string shoppdstockTable, string userNo)
        {
            // Follows the same pivot, sum and three-level insert as ImportWareBalance, but writes
            // PdStock, PdStockGoods and PdStockDetail. Bills are keyed on PdStock_Date and
            // Customer_ID, numbered with prefix "G", and given Type 2.
            DbCommand dbCmd;
            string sFieldTable = string.Empty;      //临时表A名称
            string sExportTable = string.Empty;     //临时表名称
            string sPdStockID = string.Empty;
            StringBuilder sbSQL = new StringBuilder();
            string strMainFields = GetMainFields("ShopPdStock");    //主表所有字段
            // The size count bounds the pivot, the sums and the detail column list. All three
            // loops must produce the same S1..Sn.
            int iSizeMaxCount = Generic.GetMaxSizeCount();
            DataTable dtBill = CreateBillData();
            int _iSizeMaxCount = Generic.GetMaxSizeCount();
            string strSelectSize = string.Empty;

            DataSet ds, ds1;
            for (int j = 1; j <= _iSizeMaxCount; j++)
            {
                strSelectSize = strSelectSize + string.Format(",S{0}", j.ToString());
            }


            //添加相关字段
            AddFieldByTable(db, conn, "ShopPdStock", shoppdstockTable);

            //数据查询
            sFieldTable = DatabaseService.NewTempTableName();
            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT A.* ");
            for (int i = 1; i <= iSizeMaxCount; i++)
            {
                // This is the same per-size pivot: a row whose FieldName is 'S4' contributes its
                // Quantity only to S4.
                sbSQL.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            }
            sbSQL.AppendFormat("INTO {0} \n", sFieldTable);
            sbSQL.AppendLine("FROM " + shoppdstockTable + " A ");
            // Staged rows with no Goods_No and Size match in vGoodsSize are dropped here, before
            // any bill is formed.
            sbSQL.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");

            dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
            dbCmd.Connection = conn;
            dbCmd.ExecuteNonQuery();

            //数据查询
            sExportTable = DatabaseService.NewTempTableName();
            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT " + strMainFields + ",Goods_No,ColorID,Long");
            for (int i = 1; i <= iSizeMaxCount; i++)
            {
                sbSQL.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            }
            sbSQL.AppendLine(",SUM(Quantity) AS Quantity ");
            sbSQL.AppendFormat("INTO {0} \n", sExportTable);
            sbSQL.AppendFormat("FROM {0} A \n", sFieldTable);
            // The GROUP BY columns have to match the non-aggregate SELECT list above. Changing one
            // without the other makes the statement fail.
            sbSQL.AppendLine("GROUP BY " + strMainFields + ",Goods_No,ColorID,Long");

            dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
            dbCmd.Connection = conn;
            dbCmd.ExecuteNonQuery();

            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT DISTINCT " + strMainFields);
            sbSQL.AppendLine("FROM " + sExportTable);
            dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
            ds = db.ExecuteDataSet(dbCmd);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                //生成单号
                sPdStockID = Generic.GetNewBillNo("G", "PdStock", "PdStockID", "");

                //主表数据
                sbSQL.Clear();

                // The header stores Customer_ID where the warehouse imports store Warehouse_No,
                // and Type is 2.
                sbSQL.AppendLine("--插入主表");
                sbSQL.AppendLine("INSERT INTO PdStock(PdStockID,Manual_ID,PdStock_Date,Customer_ID,Remark,Input_Date,Operator,Posted,Type)");
                sbSQL.AppendLine("VALUES('" + sPdStockID + "',");
                sbSQL.AppendLine("@Manual_ID,");
                sbSQL.AppendLine("@PdStock_Date,");
                sbSQL.AppendLine("@Customer_ID,");
                sbSQL.AppendLine("@Remark,");
                sbSQL.AppendLine("GetDate(),");
                sbSQL.AppendLine("@Operator,");
                sbSQL.AppendLine("0,");
                sbSQL.AppendLine("2");
                sbSQL.AppendLine(")");

                //货号
                sbSQL.AppendLine("--插入二级表");
                sbSQL.AppendLine(";WITH cteGoods ");
                sbSQL.AppendLine("AS (");
                sbSQL.AppendLine("    SELECT '" + sPdStockID + "' AS PdStockID");
                // Goods ids are the bill number plus a five-digit row number in Goods_No order.
                // For example, the first goods of bill X gets X followed by '00001'.
                sbSQL.AppendLine("          ,'" + sPdStockID + "' + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS PdStockGoodsID");
                sbSQL.AppendLine("          ,A.Goods_No");
                sbSQL.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                sbSQL.AppendLine("    FROM " + sExportTable + " A ");
                sbSQL.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                sbSQL.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sbSQL.AppendLine("    AND A.PdStock_Date = @PdStock_Date");
                sbSQL.AppendLine("    AND A.Customer_ID = @Customer_ID");
                sbSQL.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                sbSQL.AppendLine("    GROUP BY A.Goods_No");
                sbSQL.AppendLine(")");
                sbSQL.AppendLine("INSERT INTO PdStockGoods(PdStockID,PdStockGoodsID,Goods_No,Quantity)");
                sbSQL.AppendLine("SELECT PdStockID,PdStockGoodsID,Goods_No,Quantity");
                sbSQL.AppendLine("FROM cteGoods ");
                sbSQL.AppendLine("");

                //插入颜色尺码数量、备注
                sbSQL.AppendLine("--插入三级表");
                sbSQL.AppendLine("INSERT INTO PdStockDetail(PdStockGoodsID,ColorID,Long" + strSelectSize + ")");
                sbSQL.AppendLine("SELECT PdStockGoodsID,ColorID,Long" + strSelectSize);
                sbSQL.AppendLine("FROM " + sExportTable + " A ");
                // Restricting the join to PdStockID keeps detail rows from attaching to goods rows
                // of other PdStock bills, including those written by ImportWarePdStock.
                sbSQL.AppendLine("INNER JOIN PdStockGoods B ON A.Goods_No = B.Goods_No AND B.PdStockID = '" + sPdStockID + "'");
                sbSQL.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sbSQL.AppendLine("AND A.PdStock_Date = @PdStock_Date");
                sbSQL.AppendLine("AND A.Customer_ID = @Customer_ID");
                sbSQL.AppendLine("AND ISNULL(A.Remark,'') = @Remark");

                dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
                // The parameter names must match the @ names in the batch text. DBNull values
                // become empty strings here, which the ISNULL comparisons match for Manual_ID and
                // Remark.
                db.AddInParameter(dbCmd, "@Manual_ID", DbType.String, dr["Manual_ID"].ToString());
                db.AddInParameter(dbCmd, "@PdStock_Date", DbType.String, dr["PdStock_Date"].ToString());
                db.AddInParameter(dbCmd, "@Customer_ID", DbType.String, dr["Customer_ID"].ToString());
                db.AddInParameter(dbCmd, "@Remark", DbType.String, dr["Remark"].ToString());
                db.AddInParameter(dbCmd, "@Operator", DbType.String, userNo);
                dbCmd.Connection = conn;
                // Header, goods and detail inserts run together for this key before its number is
                // recorded.
                dbCmd.ExecuteNonQuery();

                //成功记录
                AddBillRecord(dtBill, sPdStockID);
            }

            // Returns a copy of the bill numbers collected in the loop.
            ds1 = new DataSet();
            ds1.Tables.Add(dtBill.Copy());
            return ds1;
        }
        #endregion

        #region WarePdStock
        /// <summary>
        /// 盘存上传WarePdStock
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="sarepdstockTable"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        static private DataSet ImportWarePdStock(Database db, DbConnection conn, string sarepdstockTable, string userNo)
        {
            // Writes PdStock bills through the same three-level path as ImportShopPdStock, but
            // keyed on Warehouse_No instead of Customer_ID, numbered with prefix "P", and given
            // Type 1.
            DbCommand dbCmd;
            string sFieldTable = string.Empty;      //临时表A名称
            string sExportTable = string.Empty;     //临时表名称
            string sPdStockID = string.Empty;
            StringBuilder sbSQL = new StringBuilder();
            string strMainFields = GetMainFields("WarePdStock");    //主表所有字段
            int iSizeMaxCount = Generic.GetMaxSizeCount();
            DataTable dtBill = CreateBillData();
            int _iSizeMaxCount = Generic.GetMaxSizeCount();
            string strSelectSize = string.Empty;

            DataSet ds, ds1;
            for (int j = 1; j <= _iSizeMaxCount; j++)
            {
                strSelectSize = strSelectSize + string.Format(",S{0}", j.ToString());
            }

            //添加相关字段
            AddFieldByTable(db, conn, "WarePdStock", sarepdstockTable);

            //数据查询
            sFieldTable = DatabaseService.NewTempTableName();
            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT A.* ");
            for (int i = 1; i <= iSizeMaxCount; i++)
            {
                // This is the same pivot: the value of FieldName selects which single S column
                // receives Quantity.
                sbSQL.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            }
            sbSQL.AppendFormat("INTO {0} \n", sFieldTable);
            sbSQL.AppendLine("FROM " + sarepdstockTable + " A ");
            sbSQL.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");

            dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
            dbCmd.Connection = conn;
            dbCmd.ExecuteNonQuery();

            //数据查询
            sExportTable = DatabaseService.NewTempTableName();
            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT " + strMainFields + ",Goods_No,ColorID,Long");
            for (int i = 1; i <= iSizeMaxCount; i++)
            {
                sbSQL.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            }
            sbSQL.AppendLine(",SUM(Quantity) AS Quantity ");
            sbSQL.AppendFormat("INTO {0} \n", sExportTable);
            sbSQL.AppendFormat("FROM {0} A \n", sFieldTable);
            sbSQL.AppendLine("GROUP BY " + strMainFields + ",Goods_No,ColorID,Long");

            dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
            dbCmd.Connection = conn;
            dbCmd.ExecuteNonQuery();

            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT DISTINCT " + strMainFields);
            sbSQL.AppendLine("FROM " + sExportTable);
            dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
            ds = db.ExecuteDataSet(dbCmd);

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                //生成单号
                sPdStockID = Generic.GetNewBillNo("P", "PdStock", "PdStockID", "");

                //主表数据
                sbSQL.Clear();

                // This header shares the PdStock table with ImportShopPdStock. Here Warehouse_No
                // is filled and Type is 1.
                sbSQL.AppendLine("--插入主表");
                sbSQL.AppendLine("INSERT INTO PdStock(PdStockID,Manual_ID,PdStock_Date,Warehouse_No,Remark,Input_Date,Operator,Posted,Type)");
                sbSQL.AppendLine("VALUES('" + sPdStockID + "',");
                sbSQL.AppendLine("@Manual_ID,");
                sbSQL.AppendLine("@PdStock_Date,");
                sbSQL.AppendLine("@Warehouse_No,");
                sbSQL.AppendLine("@Remark,");
                sbSQL.AppendLine("GetDate(),");
                sbSQL.AppendLine("@Operator,");
                sbSQL.AppendLine("0,");
                sbSQL.AppendLine("1");
                sbSQL.AppendLine(")");

                //货号
                sbSQL.AppendLine("--插入二级表");
                sbSQL.AppendLine(";WITH cteGoods ");
                sbSQL.AppendLine("AS (");
                sbSQL.AppendLine("    SELECT '" + sPdStockID + "' AS PdStockID");
                // The row number restarts at 1 for every bill, so goods ids stay unique only
                // because each one starts with its own bill number.
                sbSQL.AppendLine("          ,'" + sPdStockID + "' + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS PdStockGoodsID");
                sbSQL.AppendLine("          ,A.Goods_No");
                sbSQL.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                sbSQL.AppendLine("    FROM " + sExportTable + " A ");
                sbSQL.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                sbSQL.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sbSQL.AppendLine("    AND A.PdStock_Date = @PdStock_Date");
                sbSQL.AppendLine("    AND A.Warehouse_No = @Warehouse_No");
                sbSQL.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                sbSQL.AppendLine("    GROUP BY A.Goods_No");
                sbSQL.AppendLine(")");
                sbSQL.AppendLine("INSERT INTO PdStockGoods(PdStockID,PdStockGoodsID,Goods_No,Quantity)");
                sbSQL.AppendLine("SELECT PdStockID,PdStockGoodsID,Goods_No,Quantity");
                sbSQL.AppendLine("FROM cteGoods ");
                sbSQL.AppendLine("");

                //插入颜色尺码数量、备注
                sbSQL.AppendLine("--插入三级表");
                sbSQL.AppendLine("INSERT INTO PdStockDetail(PdStockGoodsID,ColorID,Long" + strSelectSize + ")");
                sbSQL.AppendLine("SELECT PdStockGoodsID,ColorID,Long" + strSelectSize);
                sbSQL.AppendLine("FROM " + sExportTable + " A ");
                // Only goods rows of the current PdStockID are joined, so detail rows go under the
                // goods just inserted.
                sbSQL.AppendLine("INNER JOIN PdStockGoods B ON A.Goods_No = B.Goods_No AND B.PdStockID = '" + sPdStockID + "'");
                sbSQL.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sbSQL.AppendLine("AND A.PdStock_Date = @PdStock_Date");
                sbSQL.AppendLine("AND A.Warehouse_No = @Warehouse_No");
                sbSQL.AppendLine("AND ISNULL(A.Remark,'') = @Remark");

                dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
                // These four key values come from the current DISTINCT row, so the goods and
                // detail inserts pick up only that key's summed rows.
                db.AddInParameter(dbCmd, "@Manual_ID", DbType.String, dr["Manual_ID"].ToString());
                db.AddInParameter(dbCmd, "@PdStock_Date", DbType.String, dr["PdStock_Date"].ToString());
                db.AddInParameter(dbCmd, "@Warehouse_No", DbType.String, dr["Warehouse_No"].ToString());
                db.AddInParameter(dbCmd, "@Remark", DbType.String, dr["Remark"].ToString());
                db.AddInParameter(dbCmd, "@Operator", DbType.String, userNo);
                dbCmd.Connection = conn;
                dbCmd.ExecuteNonQuery();

                //成功记录
                AddBillRecord(dtBill, sPdStockID);
            }

            // Returns a copy of the bill numbers written in the loop.
            ds1 = new DataSet();
            ds1.Tables.Add(dtBill.Copy());
            return ds1;
        }
        #endregion

        #region CreditShort
        /// <summary>
        /// 信用额度上传CreditShort
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="creditshortTable"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        static private DataSet ImportCreditShort(Database db, DbConnection conn, string creditshortTable, string userNo)
        {

            // Imports credit-limit rows flat. Each distinct main-field key gets a new number, and
            // every staged row with that key is copied into CreditShort under that number.
            DataTable dtBill = CreateBillData();
            string strNewNo = string.Empty;
            StringBuilder sbSQL = new StringBuilder();
            string strMainFields = GetMainFields("CreditShort");    //主表所有字段

            DataSet ds1;

            //添加相关字段
            AddFieldByTable(db, conn, "CreditShort", creditshortTable);

            sbSQL.Length = 0;
            // Each row returned here becomes one key row for AddKeyFilter, which turns every one
            // of its columns into an equality or IS NULL test.
            sbSQL.AppendFormat("SELECT DISTINCT {0} \n", strMainFields);
            sbSQL.AppendFormat("FROM {0} \n ", creditshortTable);

            DbCommand dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
            dbCmd.Connection = conn;
            // This is the only query that reads the key rows. Every later command only inserts.
            DataSet dsNo = db.ExecuteDataSet(dbCmd);

            foreach (DataRow drNo in dsNo.Tables[0].Rows)
            {
                // A new number is drawn for each key row, so two keys never share a number, even
                // when their other values are the same.
                strNewNo = Generic.GetNewBillNo("S", "creditShort", "CreditShortNo", "");

                sbSQL.Length = 0;
                sbSQL.AppendLine("INSERT INTO CreditShort (CreditShortNo,Manual_ID,AppDate,Customer_ID,TakeEffectDt,LapseDate,Amount,Input_Date,Operator,Posted)");
                // The INSERT reads the staging rows of the current key row.
                // The new number comes from the loop, and the posted flag starts at 0.
                sbSQL.AppendLine("SELECT '" + strNewNo + "',Manual_ID,AppDate,Customer_ID,TakeEffectDt,LapseDate,Amount,GETDATE(),@Operator,0");
                // The command ends at the FROM clause so that AddKeyFilter can append its WHERE
                // clause straight after it.
                sbSQL.AppendLine("FROM " + creditshortTable);

                dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
                // An empty prefix leaves the column names unqualified, which works because only
                // the staging table is in the FROM clause.
                AddKeyFilter(dbCmd, drNo, "");
                db.AddInParameter(dbCmd, "@Operator", DbType.String, userNo);
                dbCmd.Connection = conn;
                // If several staged rows share the key, each one is inserted as its own
                // CreditShort row, all carrying the same number.
                dbCmd.ExecuteNonQuery();

                //成功记录
                AddBillRecord(dtBill, strNewNo);
            }

            // Returns a copy of the numbers issued, one per key row.
            ds1 = new DataSet();
            ds1.Tables.Add(dtBill.Copy());
            return ds1;

        }
        #endregion

        #region Chargesex
        /// <summary>
        /// 其他费用上传Chargesex
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="chargesexTable"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        static private DataSet ImportChargesex(Database db, DbConnection conn, string chargesexTable, string userNo)
        {
            // Copies staged other-charge rows into ChargesEx, giving each distinct main-field key
            // its own Charge_No.
            DataTable dtBill = CreateBillData();
            string strNewNo = string.Empty;
            StringBuilder sbSQL = new StringBuilder();
            string strMainFields = GetMainFields("Chargesex");    //主表所有字段

            DataSet ds1;

            //添加相关字段
            AddFieldByTable(db, conn, "Chargesex", chargesexTable);

            sbSQL.Length = 0;
            // Each distinct main-field combination returned here becomes one charge number.
            sbSQL.AppendFormat("SELECT DISTINCT {0} \n", strMainFields);
            sbSQL.AppendFormat("FROM {0} \n ", chargesexTable);

            DbCommand dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
            dbCmd.Connection = conn;
            DataSet dsNo = db.ExecuteDataSet(dbCmd);

            foreach (DataRow drNo in dsNo.Tables[0].Rows)
            {
                // A new Charge_No is drawn for every key row before its insert runs.
                strNewNo = Generic.GetNewBillNo("S", "Chargesex", "Charge_No", "");

                sbSQL.Length = 0;
                // Input_Date takes the server time, the operator comes from userNo, and Posted
                // starts at 0. The other columns are copied as staged.
                sbSQL.AppendLine("INSERT INTO ChargesEx (Charge_No,Manual_ID,Charge_Date,Customer_ID,Item,Amount,Remarks,Input_Date,Operator,Posted)");
                sbSQL.AppendLine("SELECT '" + strNewNo + "',Manual_ID,Charge_Date,Customer_ID,Item,Amount,Remarks,GETDATE(),@Operator,0");
                sbSQL.AppendLine("FROM " + chargesexTable);

                dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
                // With no prefix the key columns resolve against the staging table, the only table
                // in the FROM clause.
                AddKeyFilter(dbCmd, drNo, "");
                db.AddInParameter(dbCmd, "@Operator", DbType.String, userNo);
                dbCmd.Connection = conn;
                dbCmd.ExecuteNonQuery();

                //成功记录
                AddBillRecord(dtBill, strNewNo);
            }

            // Returns a copy of the charge numbers recorded.
            ds1 = new DataSet();
            ds1.Tables.Add(dtBill.Copy());
            return ds1;
        } 
        #endregion

        #region SubscriptionCF
        /// <summary>
        /// 内部认订金转账上传SubscriptionCF
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="SubscriptionCFTable"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        private static DataSet ImportSubscriptionCF(Database db, DbConnection conn, string SubscriptionCFTable, string userNo)
        {
            // Copies staged internal deposit-transfer rows into SubscriptionCF, giving each
            // distinct main-field key its own SubscriptionCfID.
            DataTable dtBill = CreateBillData();
            string strNewNo = string.Empty;
            StringBuilder sbSQL = new StringBuilder();
            string strMainFields = GetMainFields("SubscriptionCF");    //主表所有字段

            DataSet ds1;

            //添加相关字段
            AddFieldByTable(db, conn, "SubscriptionCF", SubscriptionCFTable);

            sbSQL.Length = 0;
            sbSQL.AppendFormat("SELECT DISTINCT {0} \n", strMainFields);
            sbSQL.AppendFormat("FROM {0} \n ", SubscriptionCFTable);

            DbCommand dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
            dbCmd.Connection = conn;
            DataSet dsNo = db.ExecuteDataSet(dbCmd);

            foreach (DataRow drNo in dsNo.Tables[0].Rows)
            {
                // One SubscriptionCfID is drawn for each key row.
                strNewNo = Generic.GetNewBillNo("S", "SubscriptionCF", "SubscriptionCfID", "");

                sbSQL.Length = 0;
                // Every staged row that matches the key is inserted with the new id, the server
                // time, the operator and Posted 0.
                sbSQL.AppendLine("INSERT INTO SubscriptionCF (SubscriptionCfID,Manual_ID,SubscriptionCF_Date,Customer_ID,Amount,Remark,Input_Date,Operator,Posted)");
                sbSQL.AppendLine("SELECT '" + strNewNo + "',Manual_ID,SubscriptionCF_Date,Customer_ID,Amount,Remark,GETDATE(),@Operator,0");
                sbSQL.AppendLine("FROM " + SubscriptionCFTable);

                dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
                // AddKeyFilter appends the key's WHERE clause to the SELECT, so only that key's
                // staged rows are copied.
                AddKeyFilter(dbCmd, drNo, "");
                db.AddInParameter(dbCmd, "@Operator", DbType.String, userNo);
                dbCmd.Connection = conn;
                dbCmd.ExecuteNonQuery();

                //成功记录
                AddBillRecord(dtBill, strNewNo);
            }

            // Returns a copy of the ids recorded.
            ds1 = new DataSet();
            ds1.Tables.Add(dtBill.Copy());
            return ds1;
        }
        #endregion

        #region Subscription
        /// <summary>
        /// 认订金上传Subscription
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="SubscriptionTable"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        private static DataSet ImportSubscription(Database db, DbConnection conn, string SubscriptionTable, string userNo)
        {
            // Copies staged deposit rows into Subscription and fills the bank details from
            // DictAccounts through the staged BankID.
            DataTable dtBill = CreateBillData();
            string strNewNo = string.Empty;
            StringBuilder sbSQL = new StringBuilder();
            string strMainFields = GetMainFields("Subscription");    //主表所有字段

            DataSet ds1;

            //添加相关字段
            AddFieldByTable(db, conn, "Subscription", SubscriptionTable);

            sbSQL.Length = 0;
            sbSQL.AppendFormat("SELECT DISTINCT {0} \n", strMainFields);
            sbSQL.AppendFormat("FROM {0} \n ", SubscriptionTable);

            DbCommand dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
            dbCmd.Connection = conn;
            DataSet dsNo = db.ExecuteDataSet(dbCmd);

            foreach (DataRow drNo in dsNo.Tables[0].Rows)
            {
                // One SubscriptionID is drawn for each distinct key row.
                strNewNo = Generic.GetNewBillNo("X", "Subscription", "SubscriptionID", "");

                sbSQL.Length = 0;
                sbSQL.AppendLine("INSERT INTO Subscription(SubscriptionID,Manual_ID,Subscription_Date,Customer_ID,Bank,Accounts,AccountsName,Amount,Remark,Input_Date,Operator,Posted)");
                // Bank, Accounts and AccountsName come from DictAccounts, while all other values
                // come from the staged row.
                sbSQL.AppendLine("SELECT '" + strNewNo + "',A.Manual_ID,A.Subscription_Date,A.Customer_ID,B.Bank,B.Accounts,B.AccountsName,A.Amount,A.Remark,GETDATE(),@Operator,0");
                sbSQL.AppendLine("FROM " + SubscriptionTable + " A ");
                // The inner join leaves out any staged row whose BankID has no matching
                // DictAccounts ID.
                sbSQL.AppendLine("INNER JOIN DictAccounts B ON A.BankID = B.ID ");

                dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
                // The "A." prefix qualifies each key column with the staging alias, so a key
                // column that DictAccounts also has does not make the reference ambiguous.
                AddKeyFilter(dbCmd, drNo, "A.");
                db.AddInParameter(dbCmd, "@Operator", DbType.String, userNo);
                dbCmd.Connection = conn;
                dbCmd.ExecuteNonQuery();

                //成功记录
                AddBillRecord(dtBill, strNewNo);
            }

            // Returns a copy of the ids recorded.
            ds1 = new DataSet();
            ds1.Tables.Add(dtBill.Copy());
            return ds1;
        }
        #endregion

        #region Payment
        /// <summary>
        /// 收款上传Payment
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="PaymentTable"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        private static DataSet ImportPayment(Database db, DbConnection conn, string PaymentTable, string userNo)
        {
            // Copies staged receipt rows into Payment, giving each distinct main-field key its own
            // Payment_No.
            DataTable dtBill = CreateBillData();
            string strNewNo = string.Empty;
            StringBuilder sbSQL = new StringBuilder();
            string strMainFields = GetMainFields("Payment");    //主表所有字段

            DataSet ds1;

            //添加相关字段
            AddFieldByTable(db, conn, "Payment", PaymentTable);

            sbSQL.Length = 0;
            sbSQL.AppendFormat("SELECT DISTINCT {0} \n", strMainFields);
            sbSQL.AppendFormat("FROM {0} \n ", PaymentTable);

            DbCommand dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
            dbCmd.Connection = conn;
            DataSet dsNo = db.ExecuteDataSet(dbCmd);

            foreach (DataRow drNo in dsNo.Tables[0].Rows)
            {
                // One Payment_No is drawn for each key row.
                strNewNo = Generic.GetNewBillNo("S", "Payment", "Payment_No", "");

                sbSQL.Length = 0;
                // The new number, the server time, the operator and Posted 0 are added to the
                // staged columns.
                sbSQL.AppendLine("INSERT INTO Payment (Payment_No,Manual_ID,Received_Date,Payment,Company_ID,Currency,Customer_ID,FundType,Remarks,Amount,Input_Date,Operator,Posted)");
                sbSQL.AppendLine("SELECT '" + strNewNo + "',Manual_ID,Received_Date,Payment,Company_ID,Currency,Customer_ID,FundType,Remarks,Amount,GETDATE(),@Operator,0");
                sbSQL.AppendLine("FROM " + PaymentTable);

                dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
                // Only the staging table is in the FROM clause, so the key columns need no prefix.
                AddKeyFilter(dbCmd, drNo, "");
                db.AddInParameter(dbCmd, "@Operator", DbType.String, userNo);
                dbCmd.Connection = conn;
                dbCmd.ExecuteNonQuery();

                //成功记录
                AddBillRecord(dtBill, strNewNo);
            }

            // Returns a copy of the numbers recorded.
            ds1 = new DataSet();
            ds1.Tables.Add(dtBill.Copy());
            return ds1;
        }
        #endregion

        #region Charges
        /// <summary>
        /// 费用上传Charges
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="ChargesTable"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        private static DataSet ImportCharges(Database db, DbConnection conn, string ChargesTable, string userNo)
        {
            // Copies staged charge rows into Charges using the same column list as
            // ImportChargesex, giving each distinct main-field key its own Charge_No.
            DataTable dtBill = CreateBillData();
            string strNewNo = string.Empty;
            StringBuilder sbSQL = new StringBuilder();
            string strMainFields = GetMainFields("Charges");    //主表所有字段

            DataSet ds1;

            //添加相关字段
            AddFieldByTable(db, conn, "Charges", ChargesTable);

            sbSQL.Length = 0;
            sbSQL.AppendFormat("SELECT DISTINCT {0} \n", strMainFields);
            sbSQL.AppendFormat("FROM {0} \n ", ChargesTable);

            DbCommand dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
            dbCmd.Connection = conn;
            DataSet dsNo = db.ExecuteDataSet(dbCmd);

            foreach (DataRow drNo in dsNo.Tables[0].Rows)
            {
                // One Charge_No is drawn for each key row.
                strNewNo = Generic.GetNewBillNo("S", "Charges", "Charge_No", "");

                sbSQL.Length = 0;
                // Every staged row of the key is inserted under the same Charge_No, with the
                // server time, the operator and Posted 0.
                sbSQL.AppendLine("INSERT INTO Charges (Charge_No,Manual_ID,Charge_Date,Customer_ID,Item,Amount,Remarks,Input_Date,Operator,Posted)");
                sbSQL.AppendLine("SELECT '" + strNewNo + "',Manual_ID,Charge_Date,Customer_ID,Item,Amount,Remarks,GETDATE(),@Operator,0");
                sbSQL.AppendLine("FROM " + ChargesTable);

                dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
                // The key's WHERE clause is appended after the FROM clause, with unqualified
                // column names.
                AddKeyFilter(dbCmd, drNo, "");
                db.AddInParameter(dbCmd, "@Operator", DbType.String, userNo);
                dbCmd.Connection = conn;
                dbCmd.ExecuteNonQuery();

                //成功记录
                AddBillRecord(dtBill, strNewNo);
            }

            // Returns a copy of the charge numbers recorded.
            ds1 = new DataSet();
            ds1.Tables.Add(dtBill.Copy());
            return ds1;

        }
        #endregion

        #region Payments
        /// <summary>
        /// 物料费付款单上传Payments
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="PaymentsTable"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        private static DataSet ImportPayments(Database db, DbConnection conn, string PaymentsTable, string userNo)
        {
            // Copies staged material-payment rows into Payments and fills the bank details from
            // DictAccounts through the staged BankID.
            DataTable dtBill = CreateBillData();
            string strNewNo = string.Empty;
            StringBuilder sbSQL = new StringBuilder();
            string strMainFields = GetMainFields("Payments");    //主表所有字段

            DataSet ds1;

            //添加相关字段
            AddFieldByTable(db, conn, "Payments", PaymentsTable);

            sbSQL.Length = 0;
            sbSQL.AppendFormat("SELECT DISTINCT {0} \n", strMainFields);
            sbSQL.AppendFormat("FROM {0} \n ", PaymentsTable);

            DbCommand dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
            dbCmd.Connection = conn;
            DataSet dsNo = db.ExecuteDataSet(dbCmd);

            foreach (DataRow drNo in dsNo.Tables[0].Rows)
            {
                // One Payment_No is drawn for each distinct key row.
                strNewNo = Generic.GetNewBillNo("S", "Payments", "Payment_No", "");

                sbSQL.Length = 0;
                // Bank, Accounts and AccountsName are read from DictAccounts, while every other
                // value comes from the staging alias A.
                sbSQL.AppendLine("INSERT INTO Payments (Payment_No,Manual_ID,Pay_Date,Supply_No,Customer_ID,Company_ID,Bank,Accounts,AccountsName,FundType,Payment,Amount,Remarks,Input_Date,Operator,Posted)");
                sbSQL.AppendLine("SELECT '" + strNewNo + "',A.Manual_ID,A.Pay_Date,A.Supply_No,A.Customer_ID,A.Company_ID,B.Bank,B.Accounts,B.AccountsName,A.FundType,A.Payment,A.Amount,A.Remarks,GETDATE(),@Operator,0");
                sbSQL.AppendLine("FROM " + PaymentsTable + " A ");
                // The inner join leaves out any staged row whose BankID has no matching
                // DictAccounts ID.
                sbSQL.AppendLine("INNER JOIN DictAccounts B ON A.BankID = B.ID");

                dbCmd = db.GetSqlStringCommand(sbSQL.ToString());
                // The "A." prefix qualifies the key columns because two tables are joined here.
                AddKeyFilter(dbCmd, drNo, "A.");
                db.AddInParameter(dbCmd, "@Operator", DbType.String, userNo);
                dbCmd.Connection = conn;
                dbCmd.ExecuteNonQuery();

                //成功记录
                AddBillRecord(dtBill, strNewNo);
            }

            // Returns a copy of the numbers recorded.
            ds1 = new DataSet();
            ds1.Tables.Add(dtBill.Copy());
            return ds1;
        }
        #endregion

        private static void AddKeyFilter(DbCommand dbCmd, DataRow drKey, string prefix)
        {
            // Starting with 1=1 lets every test begin with AND. A key row with no columns leaves
            // just "WHERE 1=1", which matches every row.
            StringBuilder sbWhere = new StringBuilder("WHERE 1=1");
            for (int i = 0; i < drKey.Table.Columns.Count; i++)
            {
                string col = drKey.Table.Columns[i].ColumnName;
                // A null key needs IS NULL because an equality test against NULL never matches a
                // row.
                if (drKey.IsNull(i))
                {
                    // The prefix goes before the brackets, so it must be empty or end with a dot,
                    // as in "A.".
                    sbWhere.AppendFormat(" AND {0}[{1}] IS NULL", prefix, col);
                }
                else
                {
                    // Parameter names use the column index, so a null column leaves a gap in the
                    // numbering, but each name stays unique.
                    sbWhere.AppendFormat(" AND {0}[{1}] = @Key{2}", prefix, col, i);
                    // The parameter gets only a name and a value, so the provider infers its type
                    // from the value.
                    DbParameter p = dbCmd.CreateParameter();
                    p.ParameterName = "@Key" + i.ToString();
                    p.Value = drKey[i];
                    dbCmd.Parameters.Add(p);
                }
            }
            // The clause is joined after a newline, so it comes after whatever FROM or JOIN the
            // caller has already written.
            dbCmd.CommandText += "\n" + sbWhere.ToString();
        }
    }
}
