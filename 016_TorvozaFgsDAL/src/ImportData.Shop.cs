/*
 * Turns a staging table of imported store-to-store rows, each holding goods, size and quantity,
 * into saved bills of two kinds: transfer-in bills and transfer-out notices. Both methods do their
 * work on the caller's connection. They check which price columns the staging table already has,
 * add a DpPrice column, and spread each row's quantity into size columns S1..Sn through
 * vGoodsSize. They then take each goods' UnitPrice as DpPrice, fill missing prices from it, and
 * sum the rows per header, goods, price, colour and length into a summary table. Each distinct set
 * of header fields becomes one new bill, written with its goods lines and size details in one
 * parameterised batch, and the new bill numbers come back in a copied table inside a fresh
 * DataSet.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using System;
using System.Data;
using System.Data.Common;
using System.Text;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 导入渠道单据
    /// </summary>
    public partial class ImportData
    {
        /// <summary>
        /// 渠道调入单
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="billTable"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        private static DataSet ImportShopLoadIn(Database db, DbConnection conn, string billTable, string userNo)
        {
            // Builds transfer-in bills (ShopTin) from the staging table named by billTable, runs
            // its statements on conn, and writes userNo as the Operator of every bill. It returns
            // a DataSet whose single table lists the bill numbers created, one for each distinct
            // header found.
            string importPeeling = string.Empty;
            string importTable = string.Empty;
            // Set when the staging table already carries a BalancePrice column. Only then are the
            // imported balance prices kept; otherwise BalancePrice is filled from the catalogue
            // price further down.
            bool IsPlus = false;

            #region 获取初始变量
            const string billType = "ShopLoadIn";
            string sizeRunTable = DatabaseService.NewTempTableName();
            string tempDetailTable = DatabaseService.NewTempTableName();
            // Header fields for this bill type. They are the grouping key of the summary table and
            // also what tells one bill from another. The per-bill parameters below read Manual_ID,
            // TIn_Date, TOutShop, TInShop, BuisnessManID and Remark from these rows, so the list
            // has to supply them.
            string fieldList = GetMainFields(billType);
            int sizeMaxCount = Generic.GetMaxSizeCount();
            // Collects the new bill numbers; AddBillRecord appends one for each bill written.
            DataTable billNo = CreateBillData();
            StringBuilder sbSql = new StringBuilder();
            #endregion

            // The batch holds only an SQL comment, so it changes no data.
            db.ExecuteNonQuery(CommandType.Text, "--导入渠道调入单");

            #region 尺码定义
            // Builds the column list ',S1,S2,...,Sn' that follows 'ColorID,Long' in the detail
            // inserts; a count of 3 gives ',S1,S2,S3'. The count is read with the same call as
            // sizeMaxCount.
            int sizeCount = Generic.GetMaxSizeCount();
            string sSizeGroup = string.Empty;
            for (int i = 1; i <= sizeCount; i++)
            {
                sSizeGroup += string.Format(",S{0}", i.ToString());
            }
            #endregion

            #region 增加中间字段
            sbSql.Length = 0;
            // Loads the whole staging table only to read its column names; the rows themselves are
            // not used.
            sbSql.AppendLine("SELECT * FROM " + billTable);

            DbCommand command = db.GetSqlStringCommand(sbSql.ToString());
            command.Connection = conn;

            DataTable dt = db.ExecuteDataSet(command).Tables[0];
            foreach (DataColumn item in dt.Columns)
            {
                // The match ignores case and surrounding spaces, so 'BALANCEPRICE' or '
                // BalancePrice' also counts.
                if (item.ColumnName.ToLower().Trim() == "balanceprice")
                {
                    IsPlus = true;
                }
            }

            sbSql.Clear();
            // DpPrice must be on the staging table before the pivot copies A.* into importPeeling,
            // so that the copy has a DpPrice column for the price update to fill. The statement
            // fails if billTable already has a DpPrice column.
            sbSql.AppendLine("ALTER TABLE " + billTable + " ADD DpPrice NUMERIC(16,4)");
            command = db.GetSqlStringCommand(sbSql.ToString());
            command.Connection = conn;
            command.ExecuteNonQuery();

            // Runs after DpPrice is added and before the pivot, so any columns it adds to
            // billTable are also copied by the A.* select.
            AddFieldByTable(db, conn, billType, billTable);
            #endregion

            #region 按尺码将数据转为min数据
            importPeeling = DatabaseService.NewTempTableName();
            sbSql.Length = 0;
            // Pivots each staging row into size columns. The row's Quantity lands in the S column
            // named by FieldName and every other S column is 0, so FieldName 'S3' with Quantity 5
            // gives S3 = 5 and the rest 0. The inner join drops staging rows whose goods and size
            // pair is not in vGoodsSize.
            sbSql.AppendLine("SELECT A.* ");
            for (int i = 1; i <= sizeMaxCount; i++)
            {
                sbSql.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            }
            sbSql.AppendFormat("INTO {0} \n", importPeeling);
            sbSql.AppendLine("FROM " + billTable + " A ");
            sbSql.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");

            command = db.GetSqlStringCommand(sbSql.ToString());
            command.Connection = conn;
            command.ExecuteNonQuery();
            #endregion

            #region 查找表
            // Distinct goods numbers of the pivoted rows, which limit the price lookup to the
            // goods being imported. The table name is a new temp name with each '##' replaced by
            // 'Import#'.
            string importTableTemp = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sbSql.Length = 0;
            sbSql.AppendLine("SELECT DISTINCT Goods_No ");
            sbSql.AppendLine("INTO " + importTableTemp);
            sbSql.AppendLine("FROM " + importPeeling);
            command = db.GetSqlStringCommand(sbSql.ToString());
            command.Connection = conn;
            db.ExecuteNonQuery(command);
            #endregion

            #region 查出价格表
            string importDPTable = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sbSql.Length = 0;
            // Copies Goods.UnitPrice as DpPrice for just those goods into a second work table.
            // Goods missing from Goods get no row here, so they keep a NULL DpPrice after the
            // update below.
            sbSql.AppendLine(";WITH ctePrice");
            sbSql.AppendLine("AS (");
            sbSql.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice ");
            sbSql.AppendLine("    FROM Goods A ");
            sbSql.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + importTableTemp + " B WHERE A.Goods_No = B.Goods_No)");
            sbSql.AppendLine(")");
            sbSql.AppendLine("SELECT * INTO " + importDPTable);
            sbSql.AppendLine("FROM ctePrice");
            command = db.GetSqlStringCommand(sbSql.ToString());
            command.Connection = conn;
            db.ExecuteNonQuery(command);

            sbSql.Length = 0;
            // Writes the catalogue price onto every pivoted row by goods number; it later becomes
            // the divisor of each goods line's discount.
            sbSql.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            sbSql.AppendLine("FROM " + importPeeling + " A ");
            sbSql.AppendLine("INNER JOIN " + importDPTable + " B ON A.Goods_No = B.Goods_No ");
            command = db.GetSqlStringCommand(sbSql.ToString());
            command.Connection = conn;
            command.ExecuteNonQuery();

            // Only when the staging data had no BalancePrice column: the balance price then equals
            // the catalogue price, which makes the line discount 1 for goods with a non-zero
            // price. The update needs importPeeling to have a BalancePrice column by now, or the
            // statement fails.
            if (!IsPlus)
            {
                sbSql.Length = 0;
                sbSql.AppendLine("UPDATE A SET A.BalancePrice = B.DpPrice ");
                sbSql.AppendLine("FROM " + importPeeling + " A");
                sbSql.AppendLine("INNER JOIN " + importDPTable + " B ON A.Goods_No = B.Goods_No ");
                command = db.GetSqlStringCommand(sbSql.ToString());
                command.Connection = conn;
                db.ExecuteNonQuery(command);
            }
            #endregion

            #region 按颜色/长度分类汇总数据

            // Sums the pivoted rows into one row per header fields, goods, balance price,
            // catalogue price, colour and length. Two staging rows for the same goods and colour
            // with S2 quantities 3 and 4 become one row with S2 = 7 and Quantity = 7. ISNULL makes
            // a size column whose values are all NULL sum to 0 rather than NULL.
            tempDetailTable = DatabaseService.NewTempTableName();
            sbSql.Length = 0;
            sbSql.AppendLine("SELECT " + fieldList + ",BalancePrice,Goods_No,ColorID,Long");
            for (int i = 1; i <= sizeMaxCount; i++)
            {
                sbSql.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            }
            sbSql.AppendLine(",SUM(Quantity) AS Quantity ");
            sbSql.AppendLine(",A.DpPrice ");
            sbSql.AppendFormat("INTO {0} \n", tempDetailTable);
            sbSql.AppendFormat("FROM {0} A \n", importPeeling);
            sbSql.AppendLine("GROUP BY " + fieldList + ",DpPrice,BalancePrice,Goods_No,ColorID,Long");
            command = db.GetSqlStringCommand(sbSql.ToString());
            command.Connection = conn;
            command.ExecuteNonQuery();
            #endregion

            #region 删除临时落地表
            sbSql.Length = 0;
            // The goods list and price table are no longer needed once DpPrice is on every pivoted
            // row. This method drops only these two work tables.
            sbSql.AppendLine("DROP TABLE " + importTableTemp);
            command = db.GetSqlStringCommand(sbSql.ToString());
            command.Connection = conn;
            command.ExecuteNonQuery();

            sbSql.Length = 0;
            sbSql.AppendLine("DROP TABLE " + importDPTable);
            command = db.GetSqlStringCommand(sbSql.ToString());
            command.Connection = conn;
            command.ExecuteNonQuery();
            #endregion

            #region 分单据插入数据
            sbSql.Length = 0;
            // Each distinct combination of header fields in the summary becomes one bill, and rows
            // whose header values all match share that bill.
            sbSql.AppendLine("SELECT DISTINCT " + fieldList);
            sbSql.AppendLine("FROM " + tempDetailTable);
            command = db.GetSqlStringCommand(sbSql.ToString());

            DataSet ds = db.ExecuteDataSet(command);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The new ShopTin bill number is spliced into the SQL text as a literal and also
                // prefixes every goods line ID of the bill.
                string billid = Generic.GetNewBillNo("I", "ShopTin", "ShopTinID", "");
                #region 插入主表
                // Clear starts a fresh batch for this bill. The master, goods and detail inserts
                // below are appended to it and sent as one command with one shared set of
                // parameters.
                sbSql.Clear();
                sbSql.AppendLine("--插入主表");
                sbSql.AppendLine("INSERT INTO ShopTin(ShopTinID,Manual_ID,TIn_Date,TOutShop,TInShop,BuisnessManID,Remark,Input_Date,Operator,Posted,Type)");
                sbSql.AppendLine("VALUES('" + billid + "',");
                sbSql.AppendLine("@Manual_ID,");
                sbSql.AppendLine("@TIn_Date,");
                sbSql.AppendLine("@TOutShop,");
                sbSql.AppendLine("@TInShop,");
                sbSql.AppendLine("@BuisnessManID,");
                sbSql.AppendLine("@Remark,");
                sbSql.AppendLine("GetDate(),");
                sbSql.AppendLine("@Operator,");
                sbSql.AppendLine("0,");
                sbSql.AppendLine("2");
                sbSql.AppendLine(")");
                #endregion

                #region 插入二级表
                sbSql.AppendLine("--插入二级表");
                // Builds this bill's goods lines from summary rows whose header matches the
                // parameters: one line per goods, balance price and catalogue price, with
                // quantities summed over colours and lengths. Each line ID is the bill number plus
                // a five-digit row number in goods-number order, so row 12 gives '0000000000' +
                // '12', whose last five characters are '00012'. The suffix has room for 99999
                // lines.
                sbSql.AppendLine(";WITH cteGoods ");
                sbSql.AppendLine("AS (");
                sbSql.AppendLine("    SELECT '" + billid + "' AS ShopTinID");
                sbSql.AppendLine("          ,'" + billid + "' + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS ShopTinGoodsID");
                sbSql.AppendLine("          ,A.Goods_No");
                sbSql.AppendLine("          ,A.BalancePrice");
                sbSql.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                sbSql.AppendLine("          ,A.DpPrice");
                // Discount is the balance price over the catalogue price, and 0 when the catalogue
                // price is NULL or 0, which avoids a division by zero. A balance price of 80
                // against a catalogue price of 100 gives 0.8.
                sbSql.AppendLine("          ,CASE ISNULL(A.DpPrice,0) WHEN 0 THEN 0 ELSE ISNULL(A.BalancePrice,0)/ISNULL(A.DpPrice,0) END AS Discount");
                sbSql.AppendLine("    FROM " + tempDetailTable + " A ");
                sbSql.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                // Optional header fields are compared through ISNULL(...,''), which matches a
                // DBNull header value passed as '' by ToString(). TIn_Date, TOutShop and TInShop
                // are compared directly, so a NULL in any of them matches no parameter and that
                // bill gets no lines.
                sbSql.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sbSql.AppendLine("    AND A.TIn_Date = @TIn_Date");
                sbSql.AppendLine("    AND A.TOutShop = @TOutShop");
                sbSql.AppendLine("    AND A.TInShop = @TInShop");
                sbSql.AppendLine("    AND ISNULL(A.BuisnessManID,'') = @BuisnessManID");
                sbSql.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                sbSql.AppendLine("    GROUP BY A.Goods_No, A.BalancePrice, A.DpPrice");
                sbSql.AppendLine(")");
                sbSql.AppendLine("INSERT INTO ShopTinSSGoods(ShopTinID,ShopTinSSGoodsID,Goods_No,BalancePrice,Quantity,UnitPrice,Discount)");
                sbSql.AppendLine("SELECT ShopTinID,ShopTinGoodsID,Goods_No,ISNULL(BalancePrice,0),Quantity,DpPrice,Discount");
                sbSql.AppendLine("FROM cteGoods ");

                sbSql.AppendLine("");
                // The same lines are then copied for this bill from ShopTinSSGoods into
                // ShopTinGoods with their IDs unchanged, so both tables hold identical lines.
                sbSql.AppendLine("INSERT INTO ShopTinGoods(ShopTinID,ShopTinGoodsID,Goods_No,BalancePrice,Quantity,UnitPrice,Discount)");
                sbSql.AppendLine("SELECT ShopTinID,ShopTinSSGoodsID,Goods_No,ISNULL(BalancePrice,0),Quantity,UnitPrice,Discount");
                sbSql.AppendLine("FROM ShopTinSSGoods ");
                sbSql.AppendLine("WHERE ShopTinID = '" + billid + "'");
                #endregion

                #region 插入三级表
                sbSql.AppendLine("--插入三级表");
                // Size details go into ShopTinSSDetail and then, through the same query, into
                // ShopTinDetail, one row per summary row with its colour, length and S1..Sn
                // quantities. The join compares ISNULL(A.BalancePrice,0) because the goods lines
                // stored the balance price through ISNULL, so rows with no balance price still
                // find their line.
                sbSql.AppendLine("INSERT INTO ShopTinSSDetail(ShopTinSSGoodsID,ColorID,Long" + sSizeGroup + ")");
                sbSql.AppendLine("SELECT ShopTinGoodsID,ColorID,Long" + sSizeGroup);
                sbSql.AppendLine("FROM " + tempDetailTable + " A ");
                // Finds each detail row's goods line ID by goods number and price within this bill's lines.
                // This depends on the goods lines already being inserted earlier in the batch.
                sbSql.AppendLine("INNER JOIN ShopTinGoods B ON A.Goods_No = B.Goods_No AND ISNULL(A.BalancePrice,0) = B.BalancePrice AND B.ShopTinID = '" + billid + "'");
                sbSql.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sbSql.AppendLine("AND A.TIn_Date = @TIn_Date");
                sbSql.AppendLine("AND A.TOutShop = @TOutShop");
                sbSql.AppendLine("AND A.TInShop = @TInShop");
                sbSql.AppendLine("AND ISNULL(A.BuisnessManID,'') = @BuisnessManID");
                sbSql.AppendLine("AND ISNULL(A.Remark,'') = @Remark");

                #region 插入档案

                sbSql.AppendLine("INSERT INTO ShopTinDetail(ShopTinGoodsID,ColorID,Long" + sSizeGroup + ")");
                sbSql.AppendLine("SELECT ShopTinGoodsID,ColorID,Long" + sSizeGroup);
                sbSql.AppendLine("FROM " + tempDetailTable + " A ");
                sbSql.AppendLine("INNER JOIN ShopTinGoods B ON A.Goods_No = B.Goods_No AND ISNULL(A.BalancePrice,0) = B.BalancePrice AND B.ShopTinID = '" + billid + "'");
                sbSql.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sbSql.AppendLine("AND A.TIn_Date = @TIn_Date");
                sbSql.AppendLine("AND A.TOutShop = @TOutShop");
                sbSql.AppendLine("AND A.TInShop = @TInShop");
                sbSql.AppendLine("AND ISNULL(A.BuisnessManID,'') = @BuisnessManID");
                sbSql.AppendLine("AND ISNULL(A.Remark,'') = @Remark");
                #endregion

                #endregion
                // The batch runs on conn, where the work tables were built. Every parameter is
                // bound as a string taken with ToString() from the header row, so DBNull values
                // become ''.
                command = db.GetSqlStringCommand(sbSql.ToString());
                command.Connection = conn;
                db.AddInParameter(command, "@Manual_ID", DbType.String, dr["Manual_ID"].ToString());
                db.AddInParameter(command, "@TIn_Date", DbType.String, dr["TIn_Date"].ToString());
                db.AddInParameter(command, "@TOutShop", DbType.String, dr["TOutShop"].ToString());
                db.AddInParameter(command, "@TInShop", DbType.String, dr["TInShop"].ToString());
                db.AddInParameter(command, "@BuisnessManID", DbType.String, dr["BuisnessManID"].ToString());
                db.AddInParameter(command, "@Remark", DbType.String, dr["Remark"].ToString());
                db.AddInParameter(command, "@Operator", DbType.String, userNo);
                command.ExecuteNonQuery();
                // Records the bill number only after its batch has run without throwing.
                AddBillRecord(billNo, billid);
            }
            #endregion
            // Returns a copy of the collected bill-number table in a new DataSet; with no header
            // rows that table is empty.
            DataSet ds1 = new DataSet();
            ds1.Tables.Add(billNo.Copy());
            return ds1;
        }

        /// <summary>
        /// 渠道下单通知
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="billTable"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        private static DataSet ImportShopApplyOut(Database db, DbConnection conn, string billTable, string userNo)
        {
            // Builds transfer-out notices (ShopApplyOut) the same way as ImportShopLoadIn, and
            // returns the new bill numbers the same way. A second price, LoadInPrice, is carried
            // alongside BalancePrice through the pivot, the summary and the goods lines.
            string importPeeling = string.Empty;
            string importTable = string.Empty;
            string tempDetailTable = string.Empty;
            // Record whether the staging table already has BalancePrice and LoadInPrice columns;
            // each one that is missing is filled from the catalogue price later.
            bool isBalance = false, IsPrice = false;

            #region 获取初始变量
            const string billType = "ShopApplyOut";
            string sizeRunTable = DatabaseService.NewTempTableName();
            string tempTable = DatabaseService.NewTempTableName();
            string fieldList = GetMainFields(billType);
            int sizeMaxCount = Generic.GetMaxSizeCount();
            DataTable billNo = CreateBillData();
            StringBuilder sbSql = new StringBuilder();
            #endregion

            // The batch holds only an SQL comment, so it changes no data.
            db.ExecuteNonQuery(CommandType.Text, "--导入渠道调出通知单");

            #region 尺码定义
            int sizeCount = Generic.GetMaxSizeCount();
            string sSizeGroup = string.Empty;
            for (int i = 1; i <= sizeCount; i++)
            {
                sSizeGroup += string.Format(",S{0}", i.ToString());
            }
            #endregion

            #region 增加中间字段
            sbSql.Length = 0;
            sbSql.AppendLine("SELECT * FROM " + billTable);

            DbCommand command = db.GetSqlStringCommand(sbSql.ToString());
            command.Connection = conn;

            // Read only for its column names; both flags are set by trimmed, case-insensitive name
            // matches.
            DataTable dt = db.ExecuteDataSet(command).Tables[0];
            foreach (DataColumn item in dt.Columns)
            {
                if (item.ColumnName.ToLower().Trim() == "balanceprice")
                {
                    isBalance = true;
                }
                if (item.ColumnName.ToLower().Trim() == "loadinprice")
                {
                    IsPrice = true;
                }
            }

            sbSql.Clear();
            // DpPrice has to exist on billTable before A.* is copied into importPeeling, so that
            // the price update has a column to fill. Adding it fails if the column is already
            // there.
            sbSql.AppendLine("ALTER TABLE " + billTable + " ADD DpPrice NUMERIC(16,4)");
            command = db.GetSqlStringCommand(sbSql.ToString());
            command.Connection = conn;
            command.ExecuteNonQuery();

            AddFieldByTable(db, conn, billType, billTable);
            #endregion

            #region 按尺码将数据转为min数据
            importPeeling = DatabaseService.NewTempTableName();
            sbSql.Length = 0;
            sbSql.AppendLine("SELECT A.* ");
            for (int i = 1; i <= sizeMaxCount; i++)
            {
                // Same pivot as for transfer-in bills: Quantity goes to the S column named by
                // FieldName, the other S columns get 0, and goods and size pairs missing from
                // vGoodsSize are dropped.
                sbSql.AppendFormat(",CASE [FieldName] WHEN 'S{0}' THEN Quantity ELSE 0 END AS S{0} \n", i.ToString());
            }
            sbSql.AppendFormat("INTO {0} \n", importPeeling);
            sbSql.AppendLine("FROM " + billTable + " A ");
            sbSql.AppendLine("INNER JOIN vGoodsSize B ON A.Goods_No = B.Goods_No AND A.Size = B.Size ");

            command = db.GetSqlStringCommand(sbSql.ToString());
            command.Connection = conn;
            command.ExecuteNonQuery();
            #endregion

            #region 查找表
            // Distinct goods numbers that limit the price lookup to the imported goods.
            string importTableTemp = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sbSql.Length = 0;
            sbSql.AppendLine("SELECT DISTINCT Goods_No ");
            sbSql.AppendLine("INTO " + importTableTemp);
            sbSql.AppendLine("FROM " + importPeeling);
            command = db.GetSqlStringCommand(sbSql.ToString());
            command.Connection = conn;
            db.ExecuteNonQuery(command);
            #endregion

            #region 查出价格
            string importDP = DatabaseService.NewTempTableName().Replace("##", "Import#");
            sbSql.Length = 0;
            // Catalogue price per imported goods from Goods.UnitPrice; goods absent from Goods
            // keep a NULL DpPrice.
            sbSql.AppendLine(";WITH ctePrice");
            sbSql.AppendLine("AS (");
            sbSql.AppendLine("    SELECT A.Goods_No, A.UnitPrice AS DpPrice ");
            sbSql.AppendLine("    FROM Goods A ");
            sbSql.AppendLine("    WHERE EXISTS(SELECT 1 FROM " + importTableTemp + " B WHERE A.Goods_No = B.Goods_No)");
            sbSql.AppendLine(")");
            sbSql.AppendLine("SELECT * INTO " + importDP);
            sbSql.AppendLine("FROM ctePrice");
            command = db.GetSqlStringCommand(sbSql.ToString());
            command.Connection = conn;
            db.ExecuteNonQuery(command);

            sbSql.Length = 0;
            sbSql.AppendLine("UPDATE A SET A.DpPrice = B.DpPrice ");
            sbSql.AppendLine("FROM " + importPeeling + " A ");
            sbSql.AppendLine("INNER JOIN " + importDP + " B ON A.Goods_No = B.Goods_No ");
            command = db.GetSqlStringCommand(sbSql.ToString());
            command.Connection = conn;
            command.ExecuteNonQuery();

            // Without a BalancePrice column, the out price falls back to the catalogue price,
            // which gives a LoadOutDiscount of 1 for goods with a non-zero price.
            if (!isBalance)
            {
                sbSql.Length = 0;
                sbSql.AppendLine("UPDATE A SET A.BalancePrice = B.DpPrice ");
                sbSql.AppendLine("FROM " + importPeeling + " A");
                sbSql.AppendLine("INNER JOIN " + importDP + " B ON A.Goods_No = B.Goods_No ");
                command = db.GetSqlStringCommand(sbSql.ToString());
                command.Connection = conn;
                db.ExecuteNonQuery(command);
            }

            // Likewise, a missing LoadInPrice column is filled with the catalogue price, so
            // Discount becomes 1 for those goods.
            if (!IsPrice)
            {
                sbSql.Length = 0;
                sbSql.AppendLine("UPDATE A SET A.LoadInPrice = B.DpPrice ");
                sbSql.AppendLine("FROM " + importPeeling + " A");
                sbSql.AppendLine("INNER JOIN " + importDP + " B ON A.Goods_No = B.Goods_No ");
                command = db.GetSqlStringCommand(sbSql.ToString());
                command.Connection = conn;
                db.ExecuteNonQuery(command);
            }
            #endregion

            #region 按颜色/长度分类汇总数据

            // One summary row per header fields, goods, both prices, catalogue price, colour and
            // length. LoadInPrice is part of the grouping key, so rows with different in-prices
            // stay apart.
            tempDetailTable = DatabaseService.NewTempTableName();
            sbSql.Length = 0;
            sbSql.AppendLine("SELECT " + fieldList + ",BalancePrice,LoadInPrice,Goods_No,ColorID,Long");
            for (int i = 1; i <= sizeMaxCount; i++)
            {
                sbSql.AppendFormat(",SUM(ISNULL(S{0},0)) AS S{0} \n", i.ToString());
            }
            sbSql.AppendLine(",SUM(Quantity) AS Quantity ");
            sbSql.AppendLine(",A.DpPrice ");
            sbSql.AppendFormat("INTO {0} \n", tempDetailTable);
            sbSql.AppendFormat("FROM {0} A \n", importPeeling);
            sbSql.AppendLine("GROUP BY " + fieldList + ",DpPrice,BalancePrice,LoadInPrice,Goods_No,ColorID,Long");
            command = db.GetSqlStringCommand(sbSql.ToString());
            command.Connection = conn;
            command.ExecuteNonQuery();
            #endregion

            #region 删除临时落地表
            // The goods list and price table are dropped once DpPrice is on the pivoted rows.
            sbSql.Length = 0;
            sbSql.AppendLine("DROP TABLE " + importTableTemp);
            command = db.GetSqlStringCommand(sbSql.ToString());
            command.Connection = conn;
            command.ExecuteNonQuery();

            sbSql.Length = 0;
            sbSql.AppendLine("DROP TABLE " + importDP);
            command = db.GetSqlStringCommand(sbSql.ToString());
            command.Connection = conn;
            command.ExecuteNonQuery();
            #endregion

            #region 分单据插入数据
            sbSql.Length = 0;
            // One notice for each distinct header combination in the summary.
            sbSql.AppendLine("SELECT DISTINCT " + fieldList);
            sbSql.AppendLine("FROM " + tempDetailTable);
            command = db.GetSqlStringCommand(sbSql.ToString());

            DataSet ds = db.ExecuteDataSet(command);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Notice numbers use their own prefix and table, and each number is put into the
                // SQL as a literal.
                string billid = Generic.GetNewBillNo("L", "ShopApplyOut", "ShopApplyOutID", "");
                #region 插入主表
                sbSql.Clear();
                sbSql.AppendLine("--插入主表");
                // Unlike transfer-in bills, the master row holds Esti_Date, LoadOutMode and
                // LoadInMode and has no Type or BuisnessManID column.
                sbSql.AppendLine("INSERT INTO ShopApplyOut(ShopApplyOutID,Manual_ID,Esti_Date,TOutShop,TInShop,LoadOutMode,LoadInMode,Remark,Input_Date,Operator,Posted)");
                sbSql.AppendLine("VALUES('" + billid + "',");
                sbSql.AppendLine("@Manual_ID,");
                sbSql.AppendLine("@Esti_Date,");
                sbSql.AppendLine("@TOutShop,");
                sbSql.AppendLine("@TInShop,");
                sbSql.AppendLine("@LoadOutMode,");
                sbSql.AppendLine("@LoadInMode,");
                sbSql.AppendLine("@Remark,");
                sbSql.AppendLine("GetDate(),");
                sbSql.AppendLine("@Operator,");
                sbSql.AppendLine("0");
                sbSql.AppendLine(")");
                #endregion

                #region 插入二级表
                sbSql.AppendLine("--插入二级表");
                // Goods lines are grouped per goods, balance price, in-price and catalogue price,
                // with IDs built as the bill number plus a five-digit row number, as for
                // transfer-in bills.
                sbSql.AppendLine(";WITH cteGoods ");
                sbSql.AppendLine("AS (");
                sbSql.AppendLine("    SELECT '" + billid + "' AS ShopApplyOutID");
                sbSql.AppendLine("          ,'" + billid + "' + RIGHT('0000000000' + CAST(ROW_NUMBER() OVER (Order BY A.Goods_No ASC) AS VARCHAR(10)),5) AS ShopApplyOutGoodsID");
                sbSql.AppendLine("          ,A.Goods_No");
                sbSql.AppendLine("          ,A.BalancePrice");
                sbSql.AppendLine("          ,A.LoadInPrice");
                sbSql.AppendLine("          ,SUM(A.Quantity) AS Quantity");
                // Two ratios against the catalogue price, each 0 when that price is NULL or 0:
                // LoadOutDiscount from BalancePrice and Discount from LoadInPrice. A catalogue
                // price of 200, a balance price of 150 and an in-price of 160 give 0.75 and 0.8.
                sbSql.AppendLine("          ,CASE ISNULL(A.DpPrice,0) WHEN 0 THEN 0 ELSE ISNULL(A.BalancePrice,0)/ISNULL(A.DpPrice,0) END AS LoadOutDiscount");
                sbSql.AppendLine("          ,CASE ISNULL(A.DpPrice,0) WHEN 0 THEN 0 ELSE ISNULL(A.LoadInPrice,0)/ISNULL(A.DpPrice,0) END AS Discount");
                sbSql.AppendLine("    FROM " + tempDetailTable + " A ");
                sbSql.AppendLine("    INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                // As for transfer-in bills, optional fields go through ISNULL to match ''
                // parameters, while Esti_Date, TOutShop and TInShop are compared directly, so a
                // NULL in them matches nothing.
                sbSql.AppendLine("    WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sbSql.AppendLine("    AND A.Esti_Date = @Esti_Date");
                sbSql.AppendLine("    AND A.TOutShop = @TOutShop");
                sbSql.AppendLine("    AND A.TInShop = @TInShop");
                sbSql.AppendLine("    AND ISNULL(A.LoadOutMode,'') = @LoadOutMode");
                sbSql.AppendLine("    AND ISNULL(A.LoadInMode,'') = @LoadInMode");
                sbSql.AppendLine("    AND ISNULL(A.Remark,'') = @Remark");
                sbSql.AppendLine("    GROUP BY A.Goods_No, A.BalancePrice, A.LoadInPrice, A.DpPrice");
                sbSql.AppendLine(")");
                sbSql.AppendLine("INSERT INTO ShopApplyOutGoods(ShopApplyOutID,ShopApplyOutGoodsID,Goods_No,BalancePrice,LoadInPrice,Quantity,LoadOutDiscount,Discount)");
                sbSql.AppendLine("SELECT ShopApplyOutID,ShopApplyOutGoodsID,Goods_No,ISNULL(BalancePrice,0),LoadInPrice,Quantity,LoadOutDiscount,Discount");
                sbSql.AppendLine("FROM cteGoods ");
                #endregion
                sbSql.AppendLine("");
                sbSql.AppendLine("--插入三级表");
                // Detail rows for the notice, one per summary row with colour, length and sizes;
                // there is no second detail table here. The join treats two NULL in-prices as
                // equal because LoadInPrice was stored on the line without ISNULL, while
                // BalancePrice was stored through ISNULL and is therefore compared through
                // ISNULL(A.BalancePrice,0).
                sbSql.AppendLine("INSERT INTO ShopApplyOutDetail(ShopApplyOutGoodsID,ColorID,Long" + sSizeGroup + ")");
                sbSql.AppendLine("SELECT ShopApplyOutGoodsID,ColorID,Long" + sSizeGroup);
                sbSql.AppendLine("FROM " + tempDetailTable + " A ");
                // Detail rows get their line ID by matching goods numbers and prices among this bill's goods
                // lines, which are inserted earlier in the same batch.
                sbSql.AppendLine("INNER JOIN ShopApplyOutGoods B ON A.Goods_No = B.Goods_No AND ISNULL(A.BalancePrice,0) = B.BalancePrice AND (A.LoadInPrice = B.LoadInPrice OR (A.LoadInPrice IS NULL AND B.LoadInPrice IS NULL)) AND B.ShopApplyOutID = '" + billid + "'");
                sbSql.AppendLine("WHERE ISNULL(A.Manual_ID,'') = @Manual_ID");
                sbSql.AppendLine("AND A.Esti_Date = @Esti_Date");
                sbSql.AppendLine("AND A.TOutShop = @TOutShop");
                sbSql.AppendLine("AND A.TInShop = @TInShop");
                sbSql.AppendLine("AND ISNULL(A.LoadOutMode,'') = @LoadOutMode");
                sbSql.AppendLine("AND ISNULL(A.LoadInMode,'') = @LoadInMode");
                sbSql.AppendLine("AND ISNULL(A.Remark,'') = @Remark");
                // One batch per notice runs on conn, with parameters taken as strings from the
                // header row so DBNull values become ''.
                command = db.GetSqlStringCommand(sbSql.ToString());
                command.Connection = conn;
                db.AddInParameter(command, "@Manual_ID", DbType.String, dr["Manual_ID"].ToString());
                db.AddInParameter(command, "@Esti_Date", DbType.String, dr["Esti_Date"].ToString());
                db.AddInParameter(command, "@TOutShop", DbType.String, dr["TOutShop"].ToString());
                db.AddInParameter(command, "@TInShop", DbType.String, dr["TInShop"].ToString());
                db.AddInParameter(command, "@LoadOutMode", DbType.String, dr["LoadOutMode"].ToString());
                db.AddInParameter(command, "@LoadInMode", DbType.String, dr["LoadInMode"].ToString());
                db.AddInParameter(command, "@Remark", DbType.String, dr["Remark"].ToString());
                db.AddInParameter(command, "@Operator", DbType.String, userNo);
                command.ExecuteNonQuery();
                // The notice number is recorded only after its batch has run without throwing.
                AddBillRecord(billNo, billid);
            }
            #endregion
            // Returns a copy of the collected notice numbers in a new DataSet; with no header rows
            // the table is empty.
            DataSet ds1 = new DataSet();
            ds1.Tables.Add(billNo.Copy());
            return ds1;
        }
    }
}
