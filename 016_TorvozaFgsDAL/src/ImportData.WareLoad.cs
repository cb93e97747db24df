/*
 * Turns a staging table of imported per-size rows into warehouse transfer documents.
 * ImportWareLoadOut writes outgoing transfers into Delivery, DeliveryGoods and DeliveryDetail.
 * ImportWareLoadIn writes incoming transfers into PuReceipt, PuReceiptGoods, PuReceiptDetail and
 * their SS counterparts. Both methods run the same steps on the caller's connection: inspect the
 * staging columns, add DpPrice, let AddFieldByTable adjust the table, spread each row's Quantity
 * into one of S1..Sn using vGoodsSize, fill prices from Goods, then sum the rows into a grouped
 * temp table. Each distinct set of header fields in that table becomes one document, written in a
 * single batch, and the new document numbers are returned in a one-table DataSet.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.XPath;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;


namespace Torvoza.Fgs.DAL
{
    public partial class ImportData
    {
        #region 导入仓库调出单

        /// <summary>
        /// Builds outgoing transfer documents from billTable, which is concatenated into the SQL as
        /// a table name and must exist on conn. The method alters billTable by adding DpPrice, and
        /// that ALTER fails if the column is already there, so a given staging table can go through
        /// this method only once. Returns one record per created Delivery document, added through
        /// AddBillRecord.
        /// </summary>
        private static DataSet ImportWareLoadOut(Database db, DbConnection conn, string billTable, string userNo)
        {
            string t0Tab = string.Empty;
            string t1Tab = string.Empty;
            bool keyIsUnitPrice = false;
            // BillType selects the header field list from GetMainFields and tells AddFieldByTable
            // which bill layout applies. The header fields drive both the grouping and the
            // per-document filters below.
            string BillType = "WareLoadOut";

            //临时表名
            string STable = Torvoza.Core.DatabaseService.NewTempTableName();
            string MTable = Torvoza.Core.DatabaseService.NewTempTableName();

            //字段
            string MainFlds = GetMainFields(BillType);

            //取尺码组最大尺码个数
            int maxSize = Generic.GetMaxSizeCount();

            //定义返回的表
            DataTable dtRes = CreateBillData();

            StringBuilder strSql = new StringBuilder();

            // The batch is only a SQL comment, so it changes no data. It runs through db rather
            // than through conn.
            db.ExecuteNonQuery(CommandType.Text, "--导入仓库调出单");

            #region 整理数据
            int MaxGoodsSize = Generic.GetMaxSizeCount();
            string Sizes = string.Empty;
            // Builds the size column list used by the detail INSERT. For example, a maximum of 3
            // sizes gives ",S1,S2,S3". The list is appended directly after Long in both the column
            // list and the SELECT list, so it must carry its leading comma.
            for (int i = 1; i <= MaxGoodsSize; i++)
            {
                Sizes += string.Format(",S{0}", i.ToString());
            }

            strSql.Length = 0;
            strSql.AppendLine("SELECT * FROM " + billTable);
            DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
            cmd.Connection = conn;
            // Only the column set of this result is used. It decides whether the file supplied its
            // own UnitPrice.
            DataTable dtTemp = db.ExecuteDataSet(cmd).Tables[0];

            // When the import carries a UnitPrice column, that value is later overwritten with the
            // price from Goods.
            if (dtTemp.Columns.Contains("UnitPrice"))
                keyIsUnitPrice = true;

            strSql.Clear();
            // DpPrice is added to the staging table before the pivot so that SELECT A.* carries it
            // into t0Tab. That copy is the one the price update later fills.
            strSql.AppendLine("ALTER TABLE " + billTable + " ADD DpPrice NUMERIC(16,4)");
            cmd = db.GetSqlStringCommand(strSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // 根据表结构，添加必要字段
            AddFieldByTable(db, conn, BillType, billTable);

            //罗列尺码
            t0Tab = Torvoza.Core.DatabaseService.NewTempTableName();
            strSql.Length = 0;
            strSql.AppendLine("SELECT A.* ");
            for (int i = 1; i <= maxSize; i++)
            {
                // Pivots each row so that only the S column named by its FieldName holds the
                // quantity. For example, with 3 sizes, a row of Quantity 5 whose FieldName is 'S2'
                // gives S1=0, S2=5, S3=0. A FieldName beyond maxSize leaves every S column at 0
                // while Quantity keeps the 5.
                strSql.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            }
            strSql.AppendFormat("INTO {0} \n", t0Tab);
            strSql.AppendLine("FROM " + billTable + " A ");
            // The inner join drops any staging row whose Goods_No and Size pair is not found in
            // vGoodsSize. Such rows never reach any document.
            strSql.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            cmd = db.GetSqlStringCommand(strSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            #region 处理价格问题
            // Tab holds the distinct Goods_No values of the pivoted rows and narrows the Goods
            // lookup that follows.
            string Tab = Torvoza.Core.DatabaseService.NewTempTableName().Replace("##", "Import#");
            strSql.Length = 0;
            strSql.AppendLine("SELECT DISTINCT Goods_No ");
            strSql.AppendLine("INTO " + Tab);
            strSql.AppendLine("FROM " + t0Tab);
            cmd = db.GetSqlStringCommand(strSql.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            // t1Tab receives one row per goods found in Goods, with Goods.UnitPrice stored as
            // DpPrice.
            t1Tab = Torvoza.Core.DatabaseService.NewTempTableName().Replace("#", "P");
            strSql.Length = 0;
            strSql.AppendLine(";WITH ctePrice");
            strSql.AppendLine("AS (");
            strSql.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice ");
            strSql.AppendLine("    FROM Goods A ");
            // Goods numbers missing from Goods get no price row. Their DpPrice therefore stays
            // NULL after the update below.
            strSql.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + Tab + " B WHERE A.Goods_No = B.Goods_No)");
            strSql.AppendLine(")");
            strSql.AppendLine("SELECT * INTO " + t1Tab);
            strSql.AppendLine("FROM ctePrice");
            cmd = db.GetSqlStringCommand(strSql.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            strSql.Length = 0;
            strSql.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            strSql.AppendLine("FROM " + t0Tab + " A ");
            strSql.AppendLine("INNER JOIN " + t1Tab + " B ON A.Goods_No = B.Goods_No ");
            cmd = db.GetSqlStringCommand(strSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // Only when the file brought its own UnitPrice is that column replaced by the Goods
            // price. Otherwise the column is left as AddFieldByTable and the import produced it.
            if (keyIsUnitPrice)
            {
                strSql.Length = 0;
                strSql.AppendLine("UPDATE A SET A.UnitPrice = B.DpPrice ");
                strSql.AppendLine("FROM " + t0Tab + " A");
                strSql.AppendLine("INNER JOIN " + t1Tab + " B ON A.Goods_No = B.Goods_No ");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }
            strSql.Length = 0;
            // The helper tables are dropped once t0Tab holds the copied prices. Nothing later
            // reads Tab or t1Tab.
            strSql.AppendLine("DROP TABLE " + Tab);
            cmd = db.GetSqlStringCommand(strSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            strSql.Length = 0;
            strSql.AppendLine("DROP TABLE " + t1Tab);
            cmd = db.GetSqlStringCommand(strSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion

            // 求数

            MTable = Torvoza.Core.DatabaseService.NewTempTableName();
            strSql.Length = 0;
            // Collapses t0Tab to one row per header fields, prices, Explain, Goods_No, ColorID and
            // Long, summing the size columns. For example, two rows for the same goods, color and
            // length with S1=2 and S1=3 become one row with S1=5 and Quantity 5.
            strSql.AppendLine("SELECT " + MainFlds + ",UnitPrice,Explain,Goods_No,ColorID,Long");
            for (int i = 1; i <= maxSize; i++)
            {
                strSql.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            }

            strSql.AppendLine(",SUM(Quantity) AS Quantity ");
            strSql.AppendLine(",A.DpPrice ");
            strSql.AppendFormat("INTO {0} \n", MTable);
            strSql.AppendFormat("FROM {0} A \n", t0Tab);
            // Because DpPrice and UnitPrice are grouping keys, rows of the same goods with
            // different prices stay separate. They later become separate goods lines.
            strSql.AppendLine("GROUP BY " + MainFlds + ",DpPrice,Explain,UnitPrice,Goods_No,ColorID,Long");
            cmd = db.GetSqlStringCommand(strSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion

            strSql.Length = 0;
            // Each distinct combination of header fields becomes one Delivery document in the loop
            // below.
            strSql.AppendLine("SELECT DISTINCT " + MainFlds);
            strSql.AppendLine("FROM " + MTable);
            cmd = db.GetSqlStringCommand(strSql.ToString());
            DataSet dsTemp = db.ExecuteDataSet(cmd);

            foreach (DataRow drBill in dsTemp.Tables[0].Rows)
            {
                //插入主表
                string BillID = Generic.GetNewBillNo("O", "Delivery", "DeliveryID", "");
                
                // The header, goods lines and detail rows for one document are sent as a single
                // batch. That batch shares the parameters set after it.
                strSql.Clear();
                strSql.AppendLine("--插入主表");
                strSql.AppendLine("INSERT INTO Delivery(DeliveryID, Manual_ID,Delivery_Date,ToWarehouse_No,Warehouse_No,ScanUserNo,DeliveryUserNo,Mode,Remark,Input_Date,Operator,Posted,type)");
                // The new number is inlined as a literal. Input_Date comes from the server clock,
                // and Posted starts at 0.
                strSql.AppendLine("VALUES('" + BillID + "',");
                strSql.AppendLine("@Manual_ID,"); 
                strSql.AppendLine("@Delivery_Date,");
                strSql.AppendLine("@ToWarehouse_No,");
                strSql.AppendLine("@Warehouse_No,");
                strSql.AppendLine("@ScanUserNo,");
                strSql.AppendLine("@DeliveryUserNo,");
                strSql.AppendLine("@Mode,");
                strSql.AppendLine("@Remark,");
                strSql.AppendLine("GetDate(),");
                strSql.AppendLine("@Operator,");
                strSql.AppendLine("0,");
                strSql.AppendLine("3");
                strSql.AppendLine(")");

                strSql.AppendLine("--插入二级表");
                strSql.AppendLine(";WITH cteGoods ");
                strSql.AppendLine("AS (");
                strSql.AppendLine("    SELECT '" + BillID + "' AS DeliveryID");
                // Line ids are the document number plus a five-digit, zero-padded row number
                // ordered by Goods_No. For example, row 7 gives '0000000000' + '7', whose right
                // five characters are '00007', so the id is BillID + '00007'. Only five digits are
                // kept, so ids are distinct only up to 99999 lines per document.
                strSql.AppendLine("          ,'" + BillID + "' + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS DeliveryGoodsID");
                strSql.AppendLine("          ,A.Goods_No");
                strSql.AppendLine("          ,A.UnitPrice");
                strSql.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                strSql.AppendLine("          ,A.Explain");
                strSql.AppendLine("    FROM " + MTable + " A ");
                strSql.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                // The parameters come from DataRow values passed through ToString(), which gives
                // an empty string for DBNull. Wrapping the staged column in ISNULL(...,'') lets
                // NULL header values match. Delivery_Date and the two warehouse columns are
                // compared without ISNULL, so a NULL in them matches no row.
                strSql.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                strSql.AppendLine("    AND A.Delivery_Date = @Delivery_Date");
                strSql.AppendLine("    AND A.ToWarehouse_No = @ToWarehouse_No");
                strSql.AppendLine("    AND A.Warehouse_No = @Warehouse_No");
                strSql.AppendLine("    AND ISNULL(A.DeliveryUserNo,'') = @DeliveryUserNo");
                strSql.AppendLine("    AND ISNULL(A.ScanUserNo,'') = @ScanUserNo");
                strSql.AppendLine("    AND ISNULL(A.Mode,'') = @Mode");
                strSql.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                // Color and length rows of the same goods, price and Explain merge into one goods
                // line whose Quantity is their sum.
                strSql.AppendLine("    GROUP BY A.Goods_No, A.UnitPrice, A.DpPrice, A.Explain");
                strSql.AppendLine(")");
                strSql.AppendLine("INSERT INTO DeliveryGoods(DeliveryID,DeliveryGoodsID,Goods_No,UnitPrice,Quantity,Explain)");
                // A missing price is stored as 0. The detail join compares ISNULL(A.UnitPrice,0)
                // against this stored value, so both sides must use the same zero.
                strSql.AppendLine("SELECT DeliveryID,DeliveryGoodsID,Goods_No,ISNULL(UnitPrice,0),Quantity,Explain");
                strSql.AppendLine("FROM cteGoods ");
                strSql.AppendLine("");
                strSql.AppendLine("--插入三级表");
                // Each grouped MTable row of the document becomes one detail row carrying its
                // ColorID, Long and summed size columns.
                strSql.AppendLine("INSERT INTO DeliveryDetail(DeliveryGoodsID,ColorID,Long" + Sizes + ")");
                strSql.AppendLine("SELECT DeliveryGoodsID,ColorID,Long" + Sizes);
                strSql.AppendLine("FROM " + MTable + " A ");
                // Detail rows find their goods line by Goods_No, price and explanation within this
                // document only. The goods lines must therefore be inserted earlier in the same batch.
                strSql.AppendLine("INNER JOIN DeliveryGoods B ON A.Goods_No = B.Goods_No AND ISNULL(A.UnitPrice,0) = B.UnitPrice AND ISNULL(A.Explain,'') = ISNULL(B.Explain,'') AND B.DeliveryID = '" + BillID + "'");
                strSql.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                strSql.AppendLine("AND A.Delivery_Date = @Delivery_Date");
                strSql.AppendLine("AND A.ToWarehouse_No = @ToWarehouse_No");
                strSql.AppendLine("AND A.Warehouse_No = @Warehouse_No");
                strSql.AppendLine("AND ISNULL(A.DeliveryUserNo,'') = @DeliveryUserNo");
                strSql.AppendLine("AND ISNULL(A.ScanUserNo,'') = @ScanUserNo");
                strSql.AppendLine("AND ISNULL(A.Mode,'') = @Mode");
                strSql.AppendLine("AND ISNULL(A.Remark,'') = @Remark");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                // Every header value is sent as a string, including Delivery_Date. The server
                // converts it when comparing with the staged column.
                db.AddInParameter(cmd, "@Manual_ID", DbType.String, drBill["Manual_ID"].ToString());
                db.AddInParameter(cmd, "@Delivery_Date", DbType.String, drBill["Delivery_Date"].ToString());
                db.AddInParameter(cmd, "@ToWarehouse_No", DbType.String, drBill["ToWarehouse_No"].ToString());
                db.AddInParameter(cmd, "@Warehouse_No", DbType.String, drBill["Warehouse_No"].ToString());
                db.AddInParameter(cmd, "@DeliveryUserNo", DbType.String, drBill["DeliveryUserNo"].ToString());
                db.AddInParameter(cmd, "@ScanUserNo", DbType.String, drBill["ScanUserNo"].ToString());
                db.AddInParameter(cmd, "@Mode", DbType.String, drBill["Mode"].ToString());
                db.AddInParameter(cmd, "@Remark", DbType.String, drBill["Remark"].ToString());
                // The caller's userNo is recorded as the operator of each created document.
                db.AddInParameter(cmd, "@Operator", DbType.String, userNo);
                cmd.Connection = conn;
                // All inserts for this document run here on conn in the order they were appended.
                cmd.ExecuteNonQuery();

                // The new number is collected so the caller learns which documents were created.
                AddBillRecord(dtRes, BillID);
            }

            //返回
            DataSet ds = new DataSet();
            // The table is copied because a DataTable can belong to only one DataSet.
            ds.Tables.Add(dtRes.Copy());

            return ds;
        }
        #endregion

        #region 导入仓库调入单

        /// <summary>
        /// Builds incoming transfer documents in the same way as ImportWareLoadOut, using
        /// BalancePrice in place of UnitPrice. Each receipt's goods and detail rows are also
        /// written a second time into PuReceiptSSGoods and PuReceiptSSDetail. The same precondition
        /// applies: adding DpPrice fails if billTable already has it.
        /// </summary>
        private static DataSet ImportWareLoadIn(Database db, DbConnection conn, string billTable, string userNo)
        {
            string t0Tab = string.Empty;
            string t1Tab = string.Empty;
            bool keyIsBalancePrice = false;
            string BillType = "WareLoadIn";

            //临时表名
            string STable = Torvoza.Core.DatabaseService.NewTempTableName();
            string MTable = Torvoza.Core.DatabaseService.NewTempTableName();

            //字段
            string MainFlds = GetMainFields(BillType);

            //取尺码组最大尺码个数
            int maxSize = Generic.GetMaxSizeCount();

            //定义返回的表
            DataTable dtRes = CreateBillData();

            StringBuilder strSql = new StringBuilder();

            db.ExecuteNonQuery(CommandType.Text, "--导入仓库调入单");

            #region 整理数据
            int MaxGoodsSize = Generic.GetMaxSizeCount();
            string Sizes = string.Empty;
            for (int i = 1; i <= MaxGoodsSize; i++)
            {
                Sizes += string.Format(",S{0}", i.ToString());
            }
            strSql.Length = 0;
            strSql.AppendLine("SELECT * FROM " + billTable);
            DbCommand cmd = db.GetSqlStringCommand(strSql.ToString());
            cmd.Connection = conn;
            DataTable dtTemp = db.ExecuteDataSet(cmd).Tables[0];

            foreach (DataColumn dc in dtTemp.Columns)
            {
                // The column match ignores case and surrounding spaces, so "BalancePrice" and "
                // balanceprice" both count.
                if (dc.ColumnName.ToLower().Trim() == "balanceprice")
                {
                    keyIsBalancePrice = true;
                }
            }
            strSql.Clear();
            strSql.AppendLine("ALTER TABLE " + billTable + " ADD DpPrice NUMERIC(16,4)");
            cmd = db.GetSqlStringCommand(strSql.ToString());
            cmd.Connection = conn;
            // As in the outgoing path, DpPrice must exist before the pivot so that it is copied
            // into t0Tab.
            cmd.ExecuteNonQuery();
            

            // 根据表结构，添加必要字段
            AddFieldByTable(db, conn, BillType, billTable);

            //罗列尺码
            t0Tab = Torvoza.Core.DatabaseService.NewTempTableName();          
            strSql.Length = 0;
            strSql.AppendLine("SELECT A.* ");
            for (int i = 1; i <= maxSize; i++)
            {
                // Each row's quantity goes into the S column named by its FieldName. Every other S
                // column gets 0.
                strSql.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            }
            strSql.AppendFormat("INTO {0} \n", t0Tab);
            strSql.AppendLine("FROM " + billTable + " A ");
            // Staging rows with no matching Goods_No and Size in vGoodsSize are dropped here.
            strSql.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            cmd = db.GetSqlStringCommand(strSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            #region 处理价格问题
            string Tab = Torvoza.Core.DatabaseService.NewTempTableName().Replace("##", "Import#");
            strSql.Length = 0;
            strSql.AppendLine("SELECT DISTINCT Goods_No ");
            strSql.AppendLine("INTO " + Tab);
            strSql.AppendLine("FROM " + t0Tab);
            cmd = db.GetSqlStringCommand(strSql.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            t1Tab = Torvoza.Core.DatabaseService.NewTempTableName().Replace("#", "P");
            strSql.Length = 0;
            strSql.AppendLine(";WITH ctePrice");
            strSql.AppendLine("AS (");
            strSql.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice ");
            strSql.AppendLine("    FROM Goods A ");
            // Only goods present in both the import and Goods receive a price row.
            strSql.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + Tab + " B WHERE A.Goods_No = B.Goods_No)");
            strSql.AppendLine(")");
            strSql.AppendLine("SELECT * INTO " + t1Tab);
            strSql.AppendLine("FROM ctePrice");
            cmd = db.GetSqlStringCommand(strSql.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            strSql.Length = 0;
            strSql.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            strSql.AppendLine("FROM " + t0Tab + " A ");
            strSql.AppendLine("INNER JOIN " + t1Tab + " B ON A.Goods_No = B.Goods_No ");
            cmd = db.GetSqlStringCommand(strSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // A supplied BalancePrice is replaced by Goods.UnitPrice. Goods that are absent from
            // Goods keep their imported value.
            if (keyIsBalancePrice)
            {
                strSql.Length = 0;
                strSql.AppendLine("UPDATE A SET A.BalancePrice = B.DpPrice ");
                strSql.AppendLine("FROM " + t0Tab + " A");
                strSql.AppendLine("INNER JOIN " + t1Tab + " B ON A.Goods_No = B.Goods_No ");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }
            strSql.Length = 0;
            // Both helper tables are dropped once their prices have been copied into t0Tab.
            strSql.AppendLine("DROP TABLE " + Tab);
            cmd = db.GetSqlStringCommand(strSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            strSql.Length = 0;
            strSql.AppendLine("DROP TABLE " + t1Tab);
            cmd = db.GetSqlStringCommand(strSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion

            // 求数

            MTable = Torvoza.Core.DatabaseService.NewTempTableName();
            strSql.Length = 0;
            // The grouping keeps BalancePrice, so lines of the same goods at different balance
            // prices stay separate.
            strSql.AppendLine("SELECT " + MainFlds + ",BalancePrice,Explain,Goods_No,ColorID,Long");
            for (int i = 1; i <= maxSize; i++)
            {
                strSql.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            }

            strSql.AppendLine(",SUM(Quantity) AS Quantity ");
            strSql.AppendLine(",A.DpPrice ");
            strSql.AppendFormat("INTO {0} \n", MTable);
            strSql.AppendFormat("FROM {0} A \n", t0Tab);
            strSql.AppendLine("GROUP BY " + MainFlds + ",DpPrice,Explain,BalancePrice,Goods_No,ColorID,Long");
            cmd = db.GetSqlStringCommand(strSql.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion
            strSql.Length = 0;
            // Each distinct header combination becomes one PuReceipt document.
            strSql.AppendLine("SELECT DISTINCT " + MainFlds);
            strSql.AppendLine("FROM " + MTable);
            cmd = db.GetSqlStringCommand(strSql.ToString());
            DataSet dsTemp = db.ExecuteDataSet(cmd);

            foreach (DataRow drBill in dsTemp.Tables[0].Rows)
            {
                //插入主表
                string BillID = Generic.GetNewBillNo("O", "PuReceipt", "PuReceiptID", "");
                strSql.Clear();
                strSql.AppendLine("--插入主表");
                // The receipt header carries fewer fields than the delivery header: it has no user
                // numbers and no Mode. The filters below therefore use only five header values.
                strSql.AppendLine("INSERT INTO PuReceipt(PuReceiptID,Manual_ID,Receipt_Date,FmWarehouse_No,Warehouse_No,Remark,Input_Date,Operator,Posted,type)");
                strSql.AppendLine("VALUES('" + BillID + "',");
                strSql.AppendLine("@Manual_ID,");
                strSql.AppendLine("@Receipt_Date,");
                strSql.AppendLine("@FmWarehouse_No,");
                strSql.AppendLine("@Warehouse_No,");
                strSql.AppendLine("@Remark,");
                strSql.AppendLine("GetDate(),");
                strSql.AppendLine("@Operator,");
                strSql.AppendLine("0,");
                strSql.AppendLine("2");
                strSql.AppendLine(")");

                strSql.AppendLine("--插入二级表");
                strSql.AppendLine(";WITH cteGoods ");
                strSql.AppendLine("AS (");
                strSql.AppendLine("    SELECT '" + BillID + "' AS PuReceiptID");
                // Line ids follow the same rule as deliveries, so the five-digit suffix limits a
                // receipt to 99999 distinct lines.
                strSql.AppendLine("          ,'" + BillID + "' + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS PuReceiptGoodsID");
                strSql.AppendLine("          ,A.Goods_No");
                strSql.AppendLine("          ,A.BalancePrice");
                strSql.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                strSql.AppendLine("          ,A.Explain");
                strSql.AppendLine("    FROM " + MTable + " A ");
                strSql.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                strSql.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                strSql.AppendLine("    AND A.Receipt_Date = @Receipt_Date");
                strSql.AppendLine("    AND A.FmWarehouse_No = @FmWarehouse_No");
                strSql.AppendLine("    AND A.Warehouse_No = @Warehouse_No");
                strSql.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                strSql.AppendLine("    GROUP BY A.Goods_No, A.BalancePrice, A.DpPrice, A.Explain");
                strSql.AppendLine(")");
                strSql.AppendLine("INSERT INTO PuReceiptGoods(PuReceiptID,PuReceiptGoodsID,Goods_No,BalancePrice,Quantity,Explain)");
                // A NULL BalancePrice is stored as 0 so that the detail joins, which compare
                // ISNULL(A.BalancePrice,0), can find the line.
                strSql.AppendLine("SELECT PuReceiptID,PuReceiptGoodsID,Goods_No,ISNULL(BalancePrice,0),Quantity,Explain");
                strSql.AppendLine("FROM cteGoods ");
                strSql.AppendLine("");

                // Copies the goods lines just inserted for this receipt into the SS table, reusing
                // each PuReceiptGoodsID as its PuReceiptSSGoodsID. This step must follow the goods
                // insert within the batch.
                strSql.AppendLine("INSERT INTO PuReceiptSSGoods(PuReceiptID,PuReceiptSSGoodsID,Goods_No,BalancePrice,Quantity,Explain)");
                strSql.AppendLine("SELECT PuReceiptID,PuReceiptGoodsID,Goods_No,ISNULL(BalancePrice,0),Quantity,Explain");
                strSql.AppendLine("FROM PuReceiptGoods ");
                strSql.AppendLine("WHERE PuReceiptID = '" + BillID + "'");

                strSql.AppendLine("--插入三级表");
                // Detail rows find their goods line by goods number, price and Explain, limited to
                // this receipt. This works only because the goods lines are inserted earlier in
                // the batch.
                strSql.AppendLine("INSERT INTO PuReceiptDetail(PuReceiptGoodsID,ColorID,Long" + Sizes + ")");
                strSql.AppendLine("SELECT PuReceiptGoodsID,ColorID,Long" + Sizes);
                strSql.AppendLine("FROM " + MTable + " A ");
                strSql.AppendLine("INNER JOIN PuReceiptGoods B ON A.Goods_No = B.Goods_No AND ISNULL(A.BalancePrice,0) = B.BalancePrice AND ISNULL(A.Explain,'') = ISNULL(B.Explain,'') AND B.PuReceiptID = '" + BillID + "'");
                strSql.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                strSql.AppendLine("AND A.Receipt_Date = @Receipt_Date");
                strSql.AppendLine("AND A.FmWarehouse_No = @FmWarehouse_No");
                strSql.AppendLine("AND A.Warehouse_No = @Warehouse_No");
                strSql.AppendLine("AND ISNULL(A.Remark,'') = @Remark");

                // The SS detail gets the same rows as the regular detail. It is keyed by
                // PuReceiptGoodsID, which equals the SS goods id copied above.
                strSql.AppendLine("INSERT INTO PuReceiptSSDetail(PuReceiptSSGoodsID,ColorID,Long" + Sizes + ")");
                strSql.AppendLine("SELECT PuReceiptGoodsID,ColorID,Long" + Sizes);
                strSql.AppendLine("FROM " + MTable + " A ");
                strSql.AppendLine("INNER JOIN PuReceiptGoods B ON A.Goods_No = B.Goods_No AND ISNULL(A.BalancePrice,0) = B.BalancePrice AND ISNULL(A.Explain,'') = ISNULL(B.Explain,'') AND B.PuReceiptID = '" + BillID + "'");
                strSql.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                strSql.AppendLine("AND A.Receipt_Date = @Receipt_Date");
                strSql.AppendLine("AND A.FmWarehouse_No = @FmWarehouse_No");
                strSql.AppendLine("AND A.Warehouse_No = @Warehouse_No");
                strSql.AppendLine("AND ISNULL(A.Remark,'') = @Remark");
                cmd = db.GetSqlStringCommand(strSql.ToString());
                db.AddInParameter(cmd, "@Manual_ID", DbType.String, drBill["Manual_ID"].ToString());
                // Receipt_Date is passed as a string, and a DBNull header value becomes an empty
                // string, which matches the ISNULL filters.
                db.AddInParameter(cmd, "@Receipt_Date", DbType.String, drBill["Receipt_Date"].ToString());
                db.AddInParameter(cmd, "@FmWarehouse_No", DbType.String, drBill["FmWarehouse_No"].ToString());
                db.AddInParameter(cmd, "@Warehouse_No", DbType.String, drBill["Warehouse_No"].ToString());
                db.AddInParameter(cmd, "@Remark", DbType.String, drBill["Remark"].ToString());
                db.AddInParameter(cmd, "@Operator", DbType.String, userNo);
                cmd.Connection = conn;
                // The header, goods, SS goods, detail and SS detail inserts for this receipt run
                // here on conn in one execution.
                cmd.ExecuteNonQuery();

                // Each receipt number is recorded for the returned result.
                AddBillRecord(dtRes, BillID);
            }

            //返回
            DataSet ds = new DataSet();
            // A copy is added because a DataTable can belong to only one DataSet.
            ds.Tables.Add(dtRes.Copy());

            return ds;
        }
        #endregion
    }
}
