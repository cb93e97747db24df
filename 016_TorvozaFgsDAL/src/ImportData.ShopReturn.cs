/*
 * Turns rows staged in an import table into channel return bills (DealeReturn with its goods and
 * detail tables) or channel transfer-out bills (ShopTout with its goods and detail tables). Both
 * methods follow the same pipeline on the caller's connection. They check which price columns the
 * template supplied and add a DpPrice column to the import table. They spread each row's Quantity
 * into size columns S1..Sn through vGoodsSize, fill DpPrice and any missing price columns from
 * Goods.UnitPrice, then sum rows into a goods table. Each distinct combination of header fields
 * from GetMainFields becomes one bill, inserted as header, goods and detail rows in one batch. The
 * returned DataSet holds a copy of the bill list that AddBillRecord fills for each bill.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;

using Torvoza.Core;
using Torvoza.Common.Dal;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 导入数据
    /// </summary>
    public partial class ImportData
    {
        #region 渠道退货导入
        /// <summary>
        /// Builds one DealeReturn bill for each distinct set of the header fields that
        /// GetMainFields("ShopReturn") names. billTable is altered in place, since it gains a
        /// DpPrice column and whatever AddFieldByTable adds. Rows whose Goods_No and Size pair has
        /// no match in vGoodsSize are dropped before any bill is built, so a file with no matching
        /// rows returns an empty bill list.
        /// </summary>
        private static DataSet ImportShopReturn(Database db, DbConnection conn, string billTable, string userNo)
        {
            string sMainTable = string.Empty;
            string sGoodsTable = string.Empty;

            bool bUnitPriceExists = false;
            string sTableName = "ShopReturn";

            string sGoodsTableName = DatabaseService.NewTempTableName();
            string sBillTable = DatabaseService.NewTempTableName();
            string sMainFields = GetMainFields(sTableName);

            int iSizeCnt = Generic.GetMaxSizeCount();
            DataTable tInport = CreateBillData();

            StringBuilder sbSQL = new StringBuilder();
            // Sends a batch holding only an SQL comment that labels the import; it reads and
            // changes no table.
            db.ExecuteNonQuery(CommandType.Text, "--导入渠道退货单");
            #region 生成码数表声明
            int iMaxSize = Generic.GetMaxSizeCount();
            string sSizes = string.Empty;
            // Builds the size column list used by the detail inserts, e.g. a maximum size count of
            // 3 gives ",S1,S2,S3".
            for (int iCol = 1; iCol <= iMaxSize; iCol++)
            {

                sSizes += string.Format(",S{0}", iCol.ToString());
            }
            #endregion
            #region 先检查导入模板里面是否存在UnitPrice字段
            // Reads the whole import table only to learn its column set. The name test trims and
            // lower-cases, so "UnitPrice" and " UNITPRICE " both count as present.
            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT * FROM " + billTable);
            DbCommand cmd = db.GetSqlStringCommand(sbSQL.ToString());
            cmd.Connection = conn;
            DataTable tImport = db.ExecuteDataSet(cmd).Tables[0];
            foreach (DataColumn column in tImport.Columns)
            {
                if (column.ColumnName.ToLower().Trim() == "unitprice")
                {
                    bUnitPriceExists = true;
                }
            }
            #endregion
            #region 添加一个可选字段，存放原始快照价格
            // DpPrice must exist on billTable before the pivot below, because SELECT A.* is what
            // carries it into sMainTable for the price updates. If billTable already has a DpPrice
            // column, this ALTER raises an SQL error and the import stops here.
            sbSQL.Clear();
            sbSQL.AppendLine("ALTER TABLE " + billTable + " ADD DpPrice NUMERIC(16,4)");
            cmd = db.GetSqlStringCommand(sbSQL.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion
            #region 编辑导入表，处理字段
            // Runs before the pivot so that every column on billTable at this point is copied by
            // A.*. When the template lacks UnitPrice, the UPDATE of UnitPrice further down still
            // needs that column on sMainTable.
            AddFieldByTable(db, conn, sTableName, billTable);
            #endregion
            #region 创建码表
            // Pivots each row into size columns: the S column named by the row's FieldName gets
            // Quantity and the others get 0. For example, FieldName 'S2' with Quantity 5 and four
            // sizes gives S1=0, S2=5, S3=0, S4=0. The inner join drops rows without a matching
            // goods and size pair in vGoodsSize.
            sMainTable = DatabaseService.NewTempTableName();
            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT A.* ");
            for (int iCol = 1; iCol <= iSizeCnt; iCol++)
            {
                sbSQL.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", iCol.ToString());
            }
            sbSQL.AppendFormat("INTO {0} \n", sMainTable);
            sbSQL.AppendLine("FROM " + billTable + " A ");
            sbSQL.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            cmd = db.GetSqlStringCommand(sbSQL.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion
            #region 更新单价
            // Holds each distinct goods number of the import once, so the price lookup reads Goods
            // only for goods in this file. The name is a fresh temp table name with any "##"
            // replaced by "Import#".
            string sImportBase = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT DISTINCT Goods_No ");
            sbSQL.AppendLine("INTO " + sImportBase);
            sbSQL.AppendLine("FROM " + sMainTable);
            cmd = db.GetSqlStringCommand(sbSQL.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            // Snapshots Goods.UnitPrice as DpPrice for every imported goods number. The same
            // snapshot feeds both the DpPrice update and the UnitPrice default below.
            string sPriceTable = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sbSQL.Length = 0;
            sbSQL.AppendLine(";WITH ctePrice");
            sbSQL.AppendLine("AS (");
            sbSQL.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice ");
            sbSQL.AppendLine("    FROM Goods A ");
            sbSQL.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + sImportBase + " B WHERE A.Goods_No = B.Goods_No)");
            sbSQL.AppendLine(")");
            sbSQL.AppendLine("SELECT * INTO " + sPriceTable);
            sbSQL.AppendLine("FROM ctePrice");
            cmd = db.GetSqlStringCommand(sbSQL.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            // Goods missing from Goods keep a NULL DpPrice because of the inner join.
            sbSQL.Length = 0;
            sbSQL.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            sbSQL.AppendLine("FROM " + sMainTable + " A ");
            sbSQL.AppendLine("INNER JOIN " + sPriceTable + " B ON A.Goods_No = B.Goods_No ");
            cmd = db.GetSqlStringCommand(sbSQL.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // Prices that came with the file are kept as they are. Only when the template had no
            // UnitPrice column does the goods table price become the bill price.
            if (!bUnitPriceExists)
            {
                sbSQL.Length = 0;
                sbSQL.AppendLine("UPDATE A SET A.UnitPrice = B.DpPrice ");
                sbSQL.AppendLine("FROM " + sMainTable + " A");
                sbSQL.AppendLine("INNER JOIN " + sPriceTable + " B ON A.Goods_No = B.Goods_No ");
                cmd = db.GetSqlStringCommand(sbSQL.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }
            #endregion
            sGoodsTable = DatabaseService.NewTempTableName();

            #region 汇总码表
            // Sums the size columns and Quantity per header fields, goods, color, length, price,
            // explanation and DpPrice. For example, two rows of one goods and color with S2 values
            // 5 and 3 become one row with S2=8 and Quantity=8. Rows that differ in UnitPrice or
            // Explain stay apart, and later become separate goods rows.
            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT " + sMainFields + ",UnitPrice,Explain,Goods_No,ColorID,Long");
            for (int iCol = 1; iCol <= iSizeCnt; iCol++)
            {
                sbSQL.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", iCol.ToString());
            }
            sbSQL.AppendLine(",SUM(Quantity) AS Quantity ");
            sbSQL.AppendLine(",A.DpPrice ");
            sbSQL.AppendFormat("INTO {0} \n", sGoodsTable);
            sbSQL.AppendFormat("FROM {0} A \n", sMainTable);
            sbSQL.AppendLine("GROUP BY " + sMainFields + ",DpPrice,Explain,UnitPrice,Goods_No,ColorID,Long");
            cmd = db.GetSqlStringCommand(sbSQL.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion
            #region 处理完单价，即可将原导入表删除
            // Only the two price helper tables are dropped. sMainTable and sGoodsTable remain, and
            // sGoodsTable is still read by the bill loop below.
            sbSQL.Length = 0;
            sbSQL.AppendLine("DROP TABLE " + sImportBase);
            cmd = db.GetSqlStringCommand(sbSQL.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            sbSQL.Length = 0;
            sbSQL.AppendLine("DROP TABLE " + sPriceTable);
            cmd = db.GetSqlStringCommand(sbSQL.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion
            #region 取出记录
            // Each distinct header row read here becomes exactly one bill in the loop below.
            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT DISTINCT " + sMainFields);
            sbSQL.AppendLine("FROM " + sGoodsTable);
            cmd = db.GetSqlStringCommand(sbSQL.ToString());
            DataSet dsBill = db.ExecuteDataSet(cmd);
            #endregion
            foreach (DataRow row in dsBill.Tables[0].Rows)
            {
                // A new bill number is fetched for each header row and written into the SQL as a
                // literal, so the header, goods and detail inserts of one bill all share it.
                string sID = Generic.GetNewBillNo("O", "DealeReturn", "DealeReturnID", "");
                sbSQL.Clear();
                sbSQL.AppendLine("--插入主表");
                // Input_Date comes from the server clock. Posted is inserted as 0 and type as 1.
                sbSQL.AppendLine("INSERT INTO DealeReturn(DealeReturnID,Manual_ID,Return_Date,Warehouse_No,Customer_ID,BuisnessManID,Remark,Input_Date,Operator,Posted,type)");
                sbSQL.AppendLine("VALUES('" + sID + "',");
                sbSQL.AppendLine("@Manual_ID,");
                sbSQL.AppendLine("@Return_Date,");
                sbSQL.AppendLine("@Warehouse_No,");
                sbSQL.AppendLine("@Customer_ID,");
                sbSQL.AppendLine("@BuisnessManID,");
                sbSQL.AppendLine("@Remark,");
                sbSQL.AppendLine("GetDate(),");
                sbSQL.AppendLine("@Operator,");
                sbSQL.AppendLine("0,");
                sbSQL.AppendLine("1");
                sbSQL.AppendLine(")");

                sbSQL.AppendLine("--插入二级表");
                sbSQL.AppendLine(";WITH cteGoods ");
                sbSQL.AppendLine("AS (");
                sbSQL.AppendLine("    SELECT '" + sID + "' AS DealeReturnID");
                // Each goods row ID is the bill number plus a five-digit row number taken in goods
                // number order; the third row gets suffix '00003'. RIGHT keeps only the last five
                // digits, so a 100000th row would get '00000'.
                sbSQL.AppendLine("          ,'" + sID + "' + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS DealeReturnGoodsID");
                sbSQL.AppendLine("          ,A.Goods_No");
                sbSQL.AppendLine("          ,A.UnitPrice");
                sbSQL.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                sbSQL.AppendLine("          ,A.Explain");
                sbSQL.AppendLine("    FROM " + sGoodsTable + " A ");
                sbSQL.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                // The nullable header fields are wrapped in ISNULL(...,'') because the parameters
                // come from ToString, which turns DBNull into an empty string. A NULL header value
                // therefore matches its own bill. Return_Date, Warehouse_No and Customer_ID are
                // compared without ISNULL, so a row with NULL in any of them matches no bill.
                sbSQL.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sbSQL.AppendLine("    AND A.Return_Date = @Return_Date");
                sbSQL.AppendLine("    AND A.Warehouse_No = @Warehouse_No");
                sbSQL.AppendLine("    AND A.Customer_ID = @Customer_ID");
                sbSQL.AppendLine("    AND ISNULL(A.BuisnessManID,'') = @BuisnessManID");
                sbSQL.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                // Grouping collapses color and length into one goods row and sums their
                // quantities. Because DpPrice is also grouped, one goods with equal price and
                // explanation but different DpPrice values yields two goods rows.
                sbSQL.AppendLine("    GROUP BY A.Goods_No, A.UnitPrice, A.DpPrice, A.Explain");
                sbSQL.AppendLine(")");
                sbSQL.AppendLine("INSERT INTO DealeReturnGoods(DealeReturnID,DealeReturnGoodsID,Goods_No,UnitPrice,Quantity,Explain)");
                // A NULL UnitPrice is stored as 0, which is why the detail join compares against
                // ISNULL(A.UnitPrice,0).
                sbSQL.AppendLine("SELECT DealeReturnID,DealeReturnGoodsID,Goods_No,ISNULL(UnitPrice,0),Quantity,Explain");
                sbSQL.AppendLine("FROM cteGoods ");
                sbSQL.AppendLine("");
                sbSQL.AppendLine("--插入三级表");
                // Each sGoodsTable row of this bill becomes one detail row holding its color,
                // length and size quantities.
                sbSQL.AppendLine("INSERT INTO DealeReturnDetail(DealeReturnGoodsID,ColorID,Long" + sSizes + ")");
                sbSQL.AppendLine("SELECT DealeReturnGoodsID,ColorID,Long" + sSizes);
                sbSQL.AppendLine("FROM " + sGoodsTable + " A ");
                // The detail rows find their goods row by goods number, price and explanation within this bill only. The
                // bill number filter keeps goods rows of earlier bills with the same goods number
                // out of the join.
                sbSQL.AppendLine("INNER JOIN DealeReturnGoods B ON A.Goods_No = B.Goods_No AND ISNULL(A.UnitPrice,0) = B.UnitPrice AND (A.Explain = B.Explain OR (A.Explain IS NULL AND B.Explain IS NULL)) AND B.DealeReturnID = '" + sID + "'");
                sbSQL.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sbSQL.AppendLine("AND A.Return_Date = @Return_Date");
                sbSQL.AppendLine("AND A.Warehouse_No = @Warehouse_No");
                sbSQL.AppendLine("AND A.Customer_ID = @Customer_ID");
                sbSQL.AppendLine("AND ISNULL(A.BuisnessManID,'') = @BuisnessManID");
                sbSQL.AppendLine("AND ISNULL(A.Remark,'') = @Remark");
                cmd = db.GetSqlStringCommand(sbSQL.ToString());
                cmd.Connection = conn;
                // All values are bound as strings taken from the header row, so SQL Server
                // converts them to the column types when comparing.
                db.AddInParameter(cmd, "@Manual_ID", DbType.String, row["Manual_ID"].ToString());
                db.AddInParameter(cmd, "@Return_Date", DbType.String, row["Return_Date"].ToString());
                db.AddInParameter(cmd, "@Warehouse_No", DbType.String, row["Warehouse_No"].ToString());
                db.AddInParameter(cmd, "@Customer_ID", DbType.String, row["Customer_ID"].ToString());
                db.AddInParameter(cmd, "@BuisnessManID", DbType.String, row["BuisnessManID"].ToString());
                db.AddInParameter(cmd, "@Remark", DbType.String, row["Remark"].ToString());
                // A null userNo is stored as an empty operator.
                db.AddInParameter(cmd, "@Operator", DbType.String, userNo ?? string.Empty);
                // Header, goods and detail inserts of one bill run as a single batch on conn, so
                // the temp tables built on this connection stay visible to them.
                cmd.ExecuteNonQuery();
                // The bill is added to the returned list only after its batch has run without
                // throwing.
                AddBillRecord(tInport, sID);
            }
            DataSet ds = new DataSet();
            // The returned DataSet gets a copy of the bill list table.
            ds.Tables.Add(tInport.Copy());
            return ds;
        }
        #endregion
        #region 渠道调出单导入
        /// <summary>
        /// Builds one ShopTout bill for each distinct set of the header fields that
        /// GetMainFields("ShopLoadOut") names, following the same pipeline as the return import. It
        /// carries two prices, BalancePrice and InPrice, and each one falls back to Goods.UnitPrice
        /// when the template lacks it. It also derives two discount ratios against the DpPrice
        /// snapshot.
        /// </summary>
        private static DataSet ImportShopLoadOut(Database db, DbConnection conn, string billTable, string userNo)
        {
            string sMainTable = string.Empty;
            string sGoodsTable = string.Empty;

            bool bBalancePriceExists = false;
            bool bInPriceExists = false;
            string sTableName = "ShopLoadOut";

            string sGoodsTableName = DatabaseService.NewTempTableName();
            string sBillTable = DatabaseService.NewTempTableName();
            string sMainFields = GetMainFields(sTableName);

            int iSizeCnt = Generic.GetMaxSizeCount();
            DataTable tInport = CreateBillData();

            StringBuilder sbSQL = new StringBuilder();
            db.ExecuteNonQuery(CommandType.Text, "--导入渠道调出单");
            #region 生成码数表声明
            int iMaxSize = Generic.GetMaxSizeCount();
            string sSizes = string.Empty;
            for (int iCol = 1; iCol <= iMaxSize; iCol++)
            {

                sSizes += string.Format(",S{0}", iCol.ToString());
            }
            #endregion
            #region 先检查导入模板里面是否存在BalancePrice、InPrice字段
            // Both column checks trim and lower-case the name. Each flag is set on its own, so a
            // template may supply either price, both or neither.
            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT * FROM " + billTable);
            DbCommand cmd = db.GetSqlStringCommand(sbSQL.ToString());
            cmd.Connection = conn;
            DataTable tImport = db.ExecuteDataSet(cmd).Tables[0];
            foreach (DataColumn column in tImport.Columns)
            {
                if (column.ColumnName.ToLower().Trim() == "balanceprice")
                {
                    bBalancePriceExists = true;
                }
                if (column.ColumnName.ToLower().Trim() == "inprice")
                {
                    bInPriceExists = true;
                }
            }
            #endregion
            #region 添加一个可选字段，存放原始快照价格
            // DpPrice is the base for both discount ratios computed in the goods insert, so it
            // must reach sMainTable through A.*. An existing DpPrice column makes this ALTER fail.
            sbSQL.Clear();
            sbSQL.AppendLine("ALTER TABLE " + billTable + " ADD DpPrice NUMERIC(16,4)");
            cmd = db.GetSqlStringCommand(sbSQL.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion
            #region 编辑导入表，处理字段
            // Runs before the pivot so its columns on billTable are copied into sMainTable. The
            // BalancePrice and InPrice updates below need both columns there even when the
            // template lacks them.
            AddFieldByTable(db, conn, sTableName, billTable);
            #endregion
            #region 创建码表
            // Same size pivot as the return import. Rows without a matching goods and size pair in
            // vGoodsSize are dropped.
            sMainTable = DatabaseService.NewTempTableName();
            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT A.* ");
            for (int iCol = 1; iCol <= iSizeCnt; iCol++)
            {
                sbSQL.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", iCol.ToString());
            }
            sbSQL.AppendFormat("INTO {0} \n", sMainTable);
            sbSQL.AppendLine("FROM " + billTable + " A ");
            sbSQL.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");
            cmd = db.GetSqlStringCommand(sbSQL.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion
            #region 更新单价
            string sImportBase = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT DISTINCT Goods_No ");
            sbSQL.AppendLine("INTO " + sImportBase);
            sbSQL.AppendLine("FROM " + sMainTable);
            cmd = db.GetSqlStringCommand(sbSQL.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            // Gives the Goods.UnitPrice snapshot per imported goods number. It feeds DpPrice and,
            // where missing, both BalancePrice and InPrice.
            string sPriceTable = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sbSQL.Length = 0;
            sbSQL.AppendLine(";WITH ctePrice");
            sbSQL.AppendLine("AS (");
            sbSQL.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice ");
            sbSQL.AppendLine("    FROM Goods A ");
            sbSQL.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + sImportBase + " B WHERE A.Goods_No = B.Goods_No)");
            sbSQL.AppendLine(")");
            sbSQL.AppendLine("SELECT * INTO " + sPriceTable);
            sbSQL.AppendLine("FROM ctePrice");
            cmd = db.GetSqlStringCommand(sbSQL.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);

            sbSQL.Length = 0;
            sbSQL.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            sbSQL.AppendLine("FROM " + sMainTable + " A ");
            sbSQL.AppendLine("INNER JOIN " + sPriceTable + " B ON A.Goods_No = B.Goods_No ");
            cmd = db.GetSqlStringCommand(sbSQL.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            // A missing BalancePrice column means the settlement price becomes the goods table
            // price. That makes LoadOutDiscount 1 for such goods.
            if (!bBalancePriceExists)
            {
                sbSQL.Length = 0;
                sbSQL.AppendLine("UPDATE A SET A.BalancePrice = B.DpPrice ");
                sbSQL.AppendLine("FROM " + sMainTable + " A");
                sbSQL.AppendLine("INNER JOIN " + sPriceTable + " B ON A.Goods_No = B.Goods_No ");
                cmd = db.GetSqlStringCommand(sbSQL.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }

            // Likewise, a missing InPrice column makes InPrice equal DpPrice, so Discount comes
            // out as 1.
            if (!bInPriceExists)
            {
                sbSQL.Length = 0;
                sbSQL.AppendLine("UPDATE A SET A.InPrice = B.DpPrice ");
                sbSQL.AppendLine("FROM " + sMainTable + " A");
                sbSQL.AppendLine("INNER JOIN " + sPriceTable + " B ON A.Goods_No = B.Goods_No ");
                cmd = db.GetSqlStringCommand(sbSQL.ToString());
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }
            #endregion
            sGoodsTable = DatabaseService.NewTempTableName();

            #region 汇总码表
            // Groups by both prices and DpPrice so each summed row carries a single value of each.
            // Rows differing in either price stay separate goods rows.
            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT " + sMainFields + ",BalancePrice,InPrice,Goods_No,ColorID,Long");
            for (int iCol = 1; iCol <= iSizeCnt; iCol++)
            {
                sbSQL.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", iCol.ToString());
            }
            sbSQL.AppendLine(",SUM(Quantity) AS Quantity ");
            sbSQL.AppendLine(",A.DpPrice ");
            sbSQL.AppendFormat("INTO {0} \n", sGoodsTable);
            sbSQL.AppendFormat("FROM {0} A \n", sMainTable);
            sbSQL.AppendLine("GROUP BY " + sMainFields + ",DpPrice,BalancePrice,InPrice,Goods_No,ColorID,Long");
            cmd = db.GetSqlStringCommand(sbSQL.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion
            #region 处理完单价，即可将原导入表删除
            sbSQL.Length = 0;
            sbSQL.AppendLine("DROP TABLE " + sImportBase);
            cmd = db.GetSqlStringCommand(sbSQL.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();

            sbSQL.Length = 0;
            sbSQL.AppendLine("DROP TABLE " + sPriceTable);
            cmd = db.GetSqlStringCommand(sbSQL.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            #endregion
            #region 取出订单信息
            sbSQL.Length = 0;
            sbSQL.AppendLine("SELECT DISTINCT " + sMainFields);
            sbSQL.AppendLine("FROM " + sGoodsTable);
            cmd = db.GetSqlStringCommand(sbSQL.ToString());
            DataSet dsBill = db.ExecuteDataSet(cmd);
            #endregion
            foreach (DataRow row in dsBill.Tables[0].Rows)
            {
                // Fetches a fresh bill number per header row and shares it across the three
                // inserts of that bill.
                string sID = Generic.GetNewBillNo("O", "ShopTout", "ShopToutID", "");
                sbSQL.Clear();
                sbSQL.AppendLine("--插入主表");
                // Posted is inserted as 0 and Input_Date comes from the server clock. This header
                // has no type column, unlike the return bill.
                sbSQL.AppendLine("INSERT INTO ShopTout(ShopToutID,Manual_ID,TOut_Date,TOutShop,TInShop,BuisnessManID,Remark,Input_Date,Operator,Posted)");
                sbSQL.AppendLine("VALUES('" + sID + "',");
                sbSQL.AppendLine("@Manual_ID,");
                sbSQL.AppendLine("@TOut_Date,");
                sbSQL.AppendLine("@TOutShop,");
                sbSQL.AppendLine("@TInShop,");
                sbSQL.AppendLine("@BuisnessManID,");
                sbSQL.AppendLine("@Remark,");
                sbSQL.AppendLine("GetDate(),");
                sbSQL.AppendLine("@Operator,");
                sbSQL.AppendLine("0");
                sbSQL.AppendLine(")");

                sbSQL.AppendLine("--插入二级表");
                sbSQL.AppendLine(";WITH cteGoods ");
                sbSQL.AppendLine("AS (");
                sbSQL.AppendLine("    SELECT '" + sID + "' AS ShopToutID");
                sbSQL.AppendLine("          ,'" + sID + "' + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS ShopToutGoodsID");
                sbSQL.AppendLine("          ,A.Goods_No");
                sbSQL.AppendLine("          ,A.BalancePrice");
                sbSQL.AppendLine("          ,A.InPrice");
                sbSQL.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                // Each discount is the price divided by DpPrice, and 0 when DpPrice is NULL or 0
                // so there is no division by zero. For example, BalancePrice 80 against DpPrice
                // 100 gives 0.8. Grouping by DpPrice keeps this ratio to one value per goods row.
                sbSQL.AppendLine("          ,CASE ISNULL(A.DpPrice,0) WHEN 0 THEN 0 ELSE ISNULL(BalancePrice,0)/ISNULL(A.DpPrice,0) END AS LoadOutDiscount");
                sbSQL.AppendLine("          ,CASE ISNULL(A.DpPrice,0) WHEN 0 THEN 0 ELSE ISNULL(InPrice,0)/ISNULL(A.DpPrice,0) END AS Discount");
                sbSQL.AppendLine("    FROM " + sGoodsTable + " A ");
                sbSQL.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                sbSQL.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sbSQL.AppendLine("    AND A.TOut_Date = @TOut_Date");
                sbSQL.AppendLine("    AND A.TOutShop = @TOutShop");
                sbSQL.AppendLine("    AND A.TInShop = @TInShop");
                sbSQL.AppendLine("    AND ISNULL(A.BuisnessManID,'') = @BuisnessManID");
                sbSQL.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                sbSQL.AppendLine("    GROUP BY A.Goods_No, A.BalancePrice, A.InPrice, A.DpPrice");
                sbSQL.AppendLine(")");
                sbSQL.AppendLine("INSERT INTO ShopToutGoods(ShopToutID,ShopToutGoodsID,Goods_No,BalancePrice,InPrice,Quantity,Discount,LoadOutDiscount)");
                // BalancePrice NULL is stored as 0, but InPrice is stored as it is. That is why
                // the detail join below uses ISNULL for one and a NULL-aware comparison for the
                // other.
                sbSQL.AppendLine("SELECT ShopToutID,ShopToutGoodsID,Goods_No,ISNULL(BalancePrice,0),InPrice,Quantity,Discount,LoadOutDiscount");
                sbSQL.AppendLine("FROM cteGoods ");
                sbSQL.AppendLine("");
                sbSQL.AppendLine("--插入三级表");
                sbSQL.AppendLine("INSERT INTO ShopToutDetail(ShopToutGoodsID,ColorID,Long" + sSizes + ")");
                sbSQL.AppendLine("SELECT ShopToutGoodsID,ColorID,Long" + sSizes);
                sbSQL.AppendLine("FROM " + sGoodsTable + " A ");
                // Detail rows find their goods row by goods number and both prices within this
                // bill only. The bill number filter keeps goods rows of earlier bills out of the
                // join.
                sbSQL.AppendLine("INNER JOIN ShopToutGoods B ON A.Goods_No = B.Goods_No AND ISNULL(A.BalancePrice,0) = B.BalancePrice AND (A.InPrice = B.InPrice OR (A.InPrice IS NULL AND B.InPrice IS NULL)) AND B.ShopToutID = '" + sID + "'");
                sbSQL.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sbSQL.AppendLine("AND A.TOut_Date = @TOut_Date");
                sbSQL.AppendLine("AND A.TOutShop = @TOutShop");
                sbSQL.AppendLine("AND A.TInShop = @TInShop");
                sbSQL.AppendLine("AND ISNULL(A.BuisnessManID,'') = @BuisnessManID");
                sbSQL.AppendLine("AND ISNULL(A.Remark,'') = @Remark");
                cmd = db.GetSqlStringCommand(sbSQL.ToString());
                cmd.Connection = conn;
                // Header values are bound as strings, and DBNull becomes an empty string to match
                // the ISNULL(...,'') comparisons. TOut_Date, TOutShop and TInShop are compared
                // without ISNULL, so NULL in any of them matches no bill.
                db.AddInParameter(cmd, "@Manual_ID", DbType.String, row["Manual_ID"].ToString());
                db.AddInParameter(cmd, "@TOut_Date", DbType.String, row["TOut_Date"].ToString());
                db.AddInParameter(cmd, "@TOutShop", DbType.String, row["TOutShop"].ToString());
                db.AddInParameter(cmd, "@TInShop", DbType.String, row["TInShop"].ToString());
                db.AddInParameter(cmd, "@BuisnessManID", DbType.String, row["BuisnessManID"].ToString());
                db.AddInParameter(cmd, "@Remark", DbType.String, row["Remark"].ToString());
                db.AddInParameter(cmd, "@Operator", DbType.String, userNo ?? string.Empty);
                // The three inserts of one bill run as one batch on conn.
                cmd.ExecuteNonQuery();
                // The bill number is recorded only after its batch completed without an exception.
                AddBillRecord(tInport, sID);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(tInport.Copy());
            return ds;
        }
        #endregion
    }
}
