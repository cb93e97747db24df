/*
 * Turns posted sales orders into purchase bills. SelectOrders lists orders that still have goods
 * lines with no Purchase_ID. Calculate builds a priced, per-supplier working set from those
 * orders' OrderPmDetail rows. BuildPurchase or BuildBatchPurchase then write Purchase,
 * PurchaseGoods, PurchaseDetail and PurchasePmDetail rows and stamp the new bill number onto
 * OrderGoods. Each public method opens its own connection, copies incoming DataTables into temp
 * tables, and chains SELECT INTO statements on that same connection so later steps can read
 * earlier tables. Size quantities live in columns S1..Sn, where n comes from
 * Generic.GetMaxSizeCount.
 */
using System;
using System.Text;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

using Torvoza.Core;



namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 订转采数据处理
    /// </summary>
    public class OrderToPurchasePM
    {
        /// <summary>
        /// 查询订单
        /// </summary>
        /// <param name="dsGoods">订单的货号集合</param>
        /// <param name="dsCustomer">订单的客户集合</param>
        /// <param name="OrderBeginDate">订单开始日期</param>
        /// <param name="OrderEndDate">订单的结束日期</param>
        /// <param name="DeliverBeginDate">订单的交货开始日期</param>
        /// <param name="DeliverEndDate">订单的交货结束日</param>
        /// <returns></returns>
        public static DataSet SelectOrders(DataSet dsGoods, DataSet dsCustomer,string OrderType
                                            , DateTime OrderBeginDate,DateTime OrderEndDate,DateTime DeliverBeginDate, DateTime DeliverEndDate)
        {
            // ds stays null until the query runs; if any step throws, the exception propagates
            // instead of returning null.
            DataSet ds = null;
            StringBuilder sb = new StringBuilder();
            Database db = DatabaseService.NewDatabase();

            // The connection stays open for the whole block. The temp tables made from the goods
            // and customer sets are created through it, and the final query reads them on the same
            // connection.
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                string goods_table = string.Empty;
                // A filter table is built only when the DataSet is non-null and has at least one
                // table. Otherwise goods_table stays empty, the goods EXISTS filter is left out,
                // and every goods number qualifies.
                if (dsGoods != null)
                    if (dsGoods.Tables.Count > 0)
                        goods_table = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
                // Same rule as the goods set: a null or table-less customer DataSet leaves
                // customer_table empty and drops the customer filter.
                string customer_table = string.Empty;
                if (dsCustomer != null)
                    if (dsCustomer.Tables.Count > 0)
                        customer_table = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables[0]);

                //订单开始结束日期是否异常
                if (OrderBeginDate == System.DateTime.MinValue || OrderBeginDate == System.DateTime.MaxValue) OrderBeginDate = new DateTime(1900, 1, 1);
                // A MinValue or MaxValue end date becomes the latest date, so it sets no upper bound.
                if (OrderEndDate == System.DateTime.MinValue || OrderEndDate == System.DateTime.MaxValue) OrderEndDate = DateTime.MaxValue.Date;
                // MinValue and MaxValue both count as "no date given". A begin date falls back to
                // 1900-01-01, so it never excludes rows.
                if (DeliverBeginDate == System.DateTime.MinValue || DeliverBeginDate == System.DateTime.MaxValue) DeliverBeginDate = new DateTime(1900, 1, 1);
                // Both sentinels map to DateTime.MaxValue.Date, so an unset delivery end date puts
                // no upper limit on Deliver_Date.
                if (DeliverEndDate == System.DateTime.MinValue || DeliverEndDate == System.DateTime.MaxValue) DeliverEndDate = DateTime.MaxValue.Date;

                sb.Length = 0;
                // DISTINCT is needed because the joins to OrderGoods and OrderPmDetail repeat an
                // order once per goods line and per detail row. DISTINCT folds those back to one
                // row per order.
                sb.AppendLine(" SELECT DISTINCT A.OrderID, A.Order_Date, ISNULL(A.Manual_ID,'') AS Manual_ID");
                sb.AppendLine("      , A.Customer_ID,ISNULL(C.Abbrev,'') AS Abbrev");
                sb.AppendLine(" FROM Orders A INNER JOIN OrderGoods B ON A.OrderID = B.OrderID");
                sb.AppendLine("               LEFT  JOIN Customer C ON A.Customer_ID = C.Customer_ID");
                // This LEFT JOIN, combined with the ISNULL(F.OrderID,'') <> '' test below, keeps
                // only orders that have at least one OrderPmDetail row.
                sb.AppendLine("               LEFT  JOIN OrderPmDetail F ON A.OrderID = F.OrderID");
                // Only orders with Posted = 1 and Flag = 0 are candidates. Calculate applies the
                // same two conditions, so the two methods agree on which orders count.
                sb.AppendLine(" WHERE A.Posted = 1");
                sb.AppendLine("   AND A.Flag = 0");
                sb.AppendLine("   AND ISNULL(F.OrderID,'') <> ''");
                sb.AppendLine("   AND A.Type = @OrderType");
                sb.AppendLine("   AND B.Deliver_Date >= @DeliverBeginDate");
                sb.AppendLine("   AND B.Deliver_Date <= @DeliverEndDate");
                sb.AppendLine("   AND A.Order_Date >= @OrderBeginDate");
                sb.AppendLine("   AND A.Order_Date <= @OrderEndDate");
                // The customer and goods sets arrive as temp table names and are spliced into the
                // text in brackets. Only the scalar filters go through parameters.
                if (!string.IsNullOrEmpty(customer_table))
                    sb.AppendLine("   AND EXISTS (SELECT 1 FROM [" + customer_table + "] cc WHERE A.Customer_ID = cc.Customer_ID)");
                if (!string.IsNullOrEmpty(goods_table))
                    sb.AppendLine("   AND EXISTS (SELECT 1 FROM [" + goods_table + "] dd WHERE dd.Goods_No = B.Goods_No)");
                // A goods line qualifies only while its Purchase_ID is empty or null. The build
                // methods set Purchase_ID, which drops the order from later searches once every
                // line is stamped.
                sb.AppendLine("   AND (B.Purchase_ID = '' OR B.Purchase_ID IS NULL)");

                // Newest orders come first; OrderID breaks ties between orders placed on the same
                // date.
                sb.AppendLine(" ORDER BY A.Order_Date DESC,A.OrderID ASC");
                DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
                db.AddInParameter(cmd, "@OrderType", DbType.AnsiString, OrderType ?? string.Empty);
                // Each date is sent as DbType.Date with its time part stripped. A begin of
                // 2024-03-01 15:00 therefore still matches rows dated 2024-03-01.
                db.AddInParameter(cmd, "@DeliverBeginDate", DbType.Date, DeliverBeginDate.Date);
                db.AddInParameter(cmd, "@DeliverEndDate", DbType.Date, DeliverEndDate.Date);
                db.AddInParameter(cmd, "@OrderBeginDate", DbType.Date, OrderBeginDate.Date);
                db.AddInParameter(cmd, "@OrderEndDate", DbType.Date, OrderEndDate.Date);
                cmd.Connection = conn;
                // ExecuteDataSet runs the command on conn, which already holds the temp filter
                // tables.
                ds = db.ExecuteDataSet(cmd);
                // Callers find the result under the table name "Orders".
                ds.Tables[0].TableName = "Orders";
            }
            return ds;
        }

        /// <summary>
        /// 订单转采购相数据处理
        /// </summary>
        /// <param name="dsOrders">订单范围(根据客户、订单日期确定)</param>
        /// <param name="dsGoods">订单可用的货号(针对拆单采购)</param>
        /// <param name="delivery_date">交期</param>
        /// <param name="supply_No">供应商ID(为空时为全部)</param>
        /// <param name="priceType">价格类型(1:计划价,2:最新成品价,3:批发价,4:加工单价)</param>
        /// <param name="discount">折扣</param>
        /// <returns>订单转采购单相关数据</returns>
        public static DataSet Calculate(DataSet dsOrders, DataSet dsGoods, DateTime delivery_date, string supply_No, int priceType, decimal discount)
        {
            //基础数据(尺码、计算公式、统计公式、加价、取价类型等)
            int maxSize = Generic.GetMaxSizeCount();

            // ret is returned as built: first the PurchaseData table, then the size table added at
            // the end.
            DataSet ret = null;
            StringBuilder sb = new StringBuilder();
            // price_field and price_table are filled by the priceType switch. price_field names
            // the column read from the table that price_table names.
            string price_field = string.Empty;//价格字段
            string price_table = string.Empty;//价格表
            // Both maxSize and machMaxSize come from GetMaxSizeCount. maxSize shapes the selected
            // size columns and machMaxSize the GROUP BY list, so the two lists cover the same
            // number of sizes.
            int machMaxSize = Generic.GetMaxSizeCount();
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();
                DbCommand cmd;

                //订单表
                string orders_table = string.Empty;
                // Copies the chosen orders into a temp table. When dsOrders is null or has no
                // tables, the name stays empty and no order restriction is applied later.
                if (dsOrders != null)
                    if (dsOrders.Tables.Count > 0)
                        orders_table = DatabaseService.DataTableToSqlTmpTable(db, conn, dsOrders.Tables[0]);

                //按客户分类的客户表
                string customer_table = string.Empty;
                // The customer table holds the distinct Customer_ID values of the chosen orders.
                // It exists only when an orders table exists, and the DpPrice and wholesale price
                // helpers read it.
                if (!string.IsNullOrEmpty(orders_table))
                {
                    customer_table = Generic.GetTempTableName();
                    sb.Length = 0;
                    sb.AppendLine("SELECT DISTINCT Customer_ID ");
                    sb.AppendLine(string.Format("INTO {0}", customer_table));
                    sb.AppendLine("FROM Orders A ");
                    sb.AppendLine(string.Format("WHERE EXISTS(SELECT 1 FROM {0} B WHERE A.OrderID = B.OrderID)", orders_table));

                    // The SELECT INTO runs straight on conn, so the table it creates is available
                    // to the later commands on that connection.
                    cmd = db.GetSqlStringCommand(sb.ToString());

                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }

                //货号范围(计划用于同一订单分拆)
                string goods_table = string.Empty;
                // An optional goods restriction: when dsGoods is given, only its goods numbers are
                // kept, so one order's goods can be split across purchases.
                if (dsGoods != null)
                {
                    if (dsGoods.Tables.Count > 0)
                        goods_table = DatabaseService.DataTableToSqlTmpTable(db, conn, dsGoods.Tables[0]);
                }


                //生成计算临时表
                string compu_table = Generic.GetTempTableName();
                sb.Length = 0;

                // AutoID numbers the result rows by goods number. The build methods later insert
                // PurchasePmDetail rows ordered by an AutoID column of the data they receive.
                sb.AppendLine("SELECT ROW_NUMBER() OVER(ORDER BY B.Goods_No ASC) AS AutoID, E.Supply_No, E.Supply_Abv,");
                sb.AppendLine("C.Size_Class, B.Goods_No, C.Goods_Name, B.ColorID, G.Color, B.Long,");
                // SizeField supplies the per-size columns read from OrderPmDetail. maxSize fixes
                // how many of them are selected.
                sb.AppendLine(string.Format("B.BoxType, {0}", SizeField.GetSizeField(maxSize, "B.", "")));
                sb.AppendLine(string.Format(", {0} AS Quantity", SizeField.GetSizeAddField(maxSize, "B.")));
                // Every row gets the caller's delivery date as a yyyy-MM-dd literal. For example,
                // 2024-05-20 is written as '2024-05-20' into the Deliver_Date column.
                sb.AppendLine(string.Format(", '{0}' AS Deliver_Date ", delivery_date.ToString("yyyy-MM-dd")));
                // Price and Amount start at 0 as NUMERIC(16,4) so the price UPDATE below has typed
                // columns to fill. Goods with no row in the price table keep 0.
                sb.AppendLine(", CAST(0 AS NUMERIC(16,4)) AS Price");
                // Cartons are summed across all order rows that share the grouping key, so two
                // orders of 3 and 4 cartons with the same goods, color, length, box type and sizes
                // become one row of 7.
                sb.AppendLine(", SUM(B.CartonQt) AS CartonQt");
                sb.AppendLine(", CAST(0 AS NUMERIC(16,4)) AS Amount");
                sb.AppendLine(string.Format("INTO {0}", compu_table));
                sb.AppendLine("FROM Orders A INNER JOIN OrderPmDetail B ON A.OrderID = B.OrderID");
                // The join to OrderGoods on both OrderID and Goods_No lets the Purchase_ID test
                // below act per goods line, not per order.
                sb.AppendLine("INNER JOIN OrderGoods OG ON A.OrderID = OG.OrderID AND B.Goods_No = OG.Goods_No");
                sb.AppendLine("INNER JOIN Goods C ON B.Goods_No = C.Goods_no");
                sb.AppendLine("LEFT JOIN DictBoxDetail D ON B.BoxType = D.BoxType");
                sb.AppendLine("LEFT OUTER JOIN Supply E ON C.Supply_No = E.Supply_No");
                sb.AppendLine("INNER JOIN vGoodsColor G ON B.Goods_No = G.Goods_No AND B.ColorID = G.ColorID");
                // Each optional temp table is added as an INNER JOIN only when it was built. Its
                // rows narrow the result to the chosen customers, orders or goods.
                if (!string.IsNullOrEmpty(customer_table)) sb.AppendLine(string.Format(" INNER JOIN {0} H ON A.Customer_ID = H.Customer_ID ", customer_table));
                if (!string.IsNullOrEmpty(orders_table)) sb.AppendLine(string.Format(" INNER JOIN {0} I ON A.OrderID = I.OrderID", orders_table));
                if (!string.IsNullOrEmpty(goods_table)) sb.AppendLine(string.Format(" INNER JOIN {0} J ON OG.Goods_No = J.Goods_No", goods_table));

                // Only posted orders with Flag = 0 are used, the same rule SelectOrders applies.
                sb.AppendLine("WHERE A.Posted = 1 AND A.Flag = 0 ");

                //订单转购时，是否需要跳过以前已经转购的产品
                sb.AppendLine("AND ISNULL(OG.Purchase_ID, '') = ''");

                // Every non-aggregated column, including the size columns listed by SizeField,
                // must appear here. Rows differing in any size quantity therefore stay separate.
                sb.AppendLine("GROUP BY E.Supply_No, E.Supply_Abv, C.Size_Class, B.Goods_No, C.Goods_Name, B.ColorID, G.Color, B.Long");
                sb.AppendLine(", B.BoxType, D.BoxExplain, " + SizeField.GetSizeFieldForInsert(machMaxSize, "B."));
                // The ORDER BY applies to the rows the SELECT INTO writes. AutoID is already fixed
                // by its own ROW_NUMBER ordering on goods number.
                sb.AppendLine("ORDER BY E.Supply_No, B.Goods_No, B.ColorID, B.Long, B.BoxType");

                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                // compu_table now exists on conn. The price helpers, the updates and the final
                // select all read it.
                cmd.ExecuteNonQuery();

                // Values 1 to 4 each pick a price column name and a helper that builds a Goods_No
                // keyed price table from compu_table. For type 3, the customer and orders tables
                // are passed in as well.
                switch (priceType)
                {
                    case 1:
                        price_field = "PlanPrice";
                        price_table = GetPlanPriceTable(db, conn, compu_table);
                        break;
                    case 2:
                        price_field = "DpPrice";
                        price_table = GetDpPriceTable(db, conn, compu_table, customer_table);
                        break;
                    case 3:
                        price_field = "WholeSalePrice";
                        price_table = GetOrderPriceTable(db, conn, compu_table, customer_table, orders_table);
                        break;
                    case 4:
                        price_field = "MachiningPrice";
                        price_table = GetMachiningPriceTable(db, conn, compu_table); ;
                        break;
                }
                sb.Length = 0;

                // Price becomes the source price times discount, and Amount also multiplies by
                // CartonQt. For example, a price of 20, discount 0.9 and 3 cartons give Price 18
                // and Amount 54. The discount is written into the SQL as text.
                sb.AppendLine(string.Format(" UPDATE A SET A.Price = ISNULL(B.{0},0) * ISNULL({1},0), A.Amount = ISNULL(B.{0},0) * ISNULL({1},0) * ISNULL(A.CartonQt,0)", price_field, discount.ToString()));
                sb.AppendLine(string.Format(" FROM {0} A ", compu_table));
                // The INNER JOIN updates only goods found in the price table. Rows without a match
                // keep the zero Price and Amount set when the table was built.
                sb.AppendLine(string.Format(" INNER JOIN {0} B ON A.Goods_No = B.Goods_No", price_table));
                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                sb.Clear();
                // The supplier columns are refreshed from Goods joined to Supply. Rows whose goods
                // have no matching Supply row keep the values from the first query.
                sb.AppendLine("UPDATE A SET A.Supply_No = B.Supply_No, A.Supply_Abv = C.Supply_Abv");
                sb.AppendLine("FROM " + compu_table + " A ");
                sb.AppendLine("INNER JOIN Goods B ON A.Goods_No = B.Goods_No ");
                sb.AppendLine("INNER JOIN Supply C ON B.Supply_No = C.Supply_No ");
                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                sb.Clear();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(string.Format(" FROM {0} A ", compu_table));
                // The WHERE clause is added only for a non-empty supply_No. The parameter is added
                // either way, but the text refers to it only in that case.
                if (!string.IsNullOrEmpty(supply_No)) sb.AppendLine(" WHERE Supply_No = @Supply_No");
                cmd = db.GetSqlStringCommand(sb.ToString());
                db.AddInParameter(cmd, "@Supply_No", DbType.AnsiString, supply_No);
                ret = db.ExecuteDataSet(cmd);

                // Callers read the priced rows under the name "PurchaseData".
                ret.Tables[0].TableName = "PurchaseData";

                //轧型尺码
                DataTable dtSize = Generic.GetGoodsSizeCancelTable(db, conn, compu_table, "Goods_No", false);
                // The size table from Generic.GetGoodsSizeCancelTable, keyed on compu_table's
                // Goods_No, becomes the second table of the returned DataSet.
                ret.Tables.Add(dtSize);
            }
            return ret;
        }

        /// <summary>
        /// 批量采购
        /// </summary>
        /// <param name="dsData">采购数据</param>
        /// <param name="dsOrders">订单数据</param>
        /// <param name="manual_id">手工编号</param>
        /// <param name="supply_no">供应商编号</param>
        /// <param name="kind">材料种类</param>
        /// <param name="remark">备注</param>
        /// <param name="userNo">操作人</param>
        /// <returns></returns>
        public static DataSet BuildBatchPurchase(DataSet dsData, DataSet dsOrders, DateTime purch_date, DateTime delivery_date
                                                                                , string manual_id, string supply_no, string company_id, string kind, string remark, string userNo)
        {
            // Stays null unless the whole transaction commits and the final list query runs.
            DataSet ret = null;

            string new_pur_no = string.Empty;
            StringBuilder sb = new StringBuilder();
            int machMaxSize = Generic.GetMaxSizeCount();
            // sKeyWidth is the number of digits left for the row suffix of a PurchaseGoodsID: the
            // configured ID width minus 10.
            int sKeyWidth = Generic.GetBillGoodsIDWidth()-10;

            DbCommand cmd = null;
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                //采购表
                string purchase_table = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                string order_table = DatabaseService.DataTableToSqlTmpTable(db, conn, dsOrders.Tables[0]);

                string select_field = string.Empty;
                string insert_field = string.Empty;
                string statist_field = string.Empty;
                string compute_field = string.Empty;

                //明细公式
                for (int i = 1; i <= machMaxSize; i++)
                {
                    // The loop builds four size column lists, each covering S1 through
                    // S{machMaxSize}: a plain insert list, a per-size SUM, an addition chain, and
                    // a select that scales each size by CartonQt.
                    insert_field += string.Format(", S{0}", i.ToString());
                    statist_field += string.Format(", SUM(ISNULL(S{0},0)) As S{0}", i.ToString());
                    compute_field += string.Format("+ ISNULL(S{0},0)", i.ToString());
                    // Each size is multiplied by the carton count. For example, S1 = 2 per carton
                    // with CartonQt = 5 yields S1 = 10 pieces.
                    select_field += string.Format(", (ISNULL(S{0},0) * ISNULL(CartonQt,0)) AS S{0}", i.ToString());
                }
                // The leading "0" keeps the chain valid SQL. With two sizes the result is "0+
                // ISNULL(S1,0)+ ISNULL(S2,0)".
                compute_field = "0" + compute_field;


                //采购价格
                cmd = db.GetSqlStringCommand(string.Format("UPDATE [{0}] SET Price = ISNULL(Price,0)", purchase_table));
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                //供应商表
                sb.Length = 0;

                // One purchase bill is created per distinct Supply_No in the purchase data. This
                // list is read before the transaction starts.
                sb.AppendLine("SELECT DISTINCT Supply_No FROM " + purchase_table);
                cmd = db.GetSqlStringCommand(sb.ToString());
                cmd.Connection = conn;
                DataSet dsSupply = db.ExecuteDataSet(cmd);

                // Every write from here through the last supplier shares this transaction. Any
                // exception rolls all of them back, including bills already made for earlier
                // suppliers.
                DbTransaction trans = conn.BeginTransaction();
                try
                {
                    //生成临时表的列数据(采购单)
                    string table_temp = DatabaseService.NewTempTableName();
                    sb.Length = 0;

                    sb.AppendLine("SELECT TOP 0 Purchase_ID ");
                    sb.AppendLine("INTO " + table_temp);
                    sb.AppendLine("FROM Purchase ");
                    cmd = db.GetSqlStringCommand(sb.ToString());
                    cmd.Transaction = trans;
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();

                    // Each pass builds and writes one complete bill for one supplier, then records
                    // its number in table_temp.
                    foreach (DataRow dr in dsSupply.Tables[0].Rows)
                    {
                        //采购明细临时表
                        string item_temp = Generic.GetTempTableName();
                        sb.Length = 0;
                        // The inner query scales sizes by cartons for this supplier's rows. The
                        // outer query sums them per goods, color, length, delivery date and price.
                        sb.AppendLine(string.Format("SELECT Z.Goods_No, Z.ColorID, Z.Long {0}, Z.Deliver_Date, Z.Price", statist_field));
                        sb.AppendLine(string.Format("INTO {0}", item_temp));
                        sb.AppendLine(" FROM (");
                        sb.AppendLine(string.Format("SELECT Goods_No,ColorID,Long {0}, Deliver_Date, Price", select_field));
                        sb.AppendLine(string.Format("FROM {0}", purchase_table));
                        sb.AppendLine(" WHERE Supply_No = @Supply_No ");
                        sb.AppendLine(" ) Z ");
                        sb.AppendLine("GROUP BY Z.Goods_No,Z.ColorID,Z.Long,Z.Deliver_Date,Z.Price");
                        cmd = db.GetSqlStringCommand(sb.ToString());
                        db.AddInParameter(cmd, "@supply_no", DbType.AnsiString, dr["Supply_No"].ToString().Trim());
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        cmd.ExecuteNonQuery();

                        // A new P-series number is taken from Generic for the Purchase table's
                        // Purchase_ID. It serves as the header key and as the prefix of every
                        // PurchaseGoodsID in this bill.
                        new_pur_no = Generic.GetNewBillNo("P", "Purchase", "Purchase_ID", string.Empty);

                        //检查供应商是否存在，如果不存在就用供应商的编号
                        sb.Length = 0;
                        string String1 = "";
                        // When the caller passes no company, the supplier's own Company_ID is
                        // looked up. Rows[0] requires the supplier to exist in Supply.
                        if (string.IsNullOrEmpty(company_id.Trim()))
                        {
                            string sup_no = dr["Supply_No"].ToString().Trim();
                            sb.AppendLine("SELECT Company_ID FROM Supply WHERE Supply_No = @Supply_No");
                            cmd = db.GetSqlStringCommand(sb.ToString());
                            db.AddInParameter(cmd, "@Supply_No", DbType.AnsiString, sup_no);
                            cmd.Connection = conn;
                            DataSet dstable = db.ExecuteDataSet(cmd);
                            String1 = dstable.Tables[0].Rows[0]["Company_ID"].ToString().Trim();
                        }
                        //采购头数据
                        sb.Length = 0;
                        sb.AppendLine(" INSERT INTO Purchase(Purchase_ID, Manual_ID, purch_date, supply_no, Operator, Input_Date, Remark,Company_ID,Kind)");
                        sb.AppendLine(" VALUES( @PurchaseID, @Manual_ID, @purch_date, @supply_no, @Operator, GETDATE(), @Remark,@Company_ID,@Kind) ");

                        cmd = db.GetSqlStringCommand(sb.ToString());
                        db.AddInParameter(cmd, "@PurchaseID", DbType.AnsiString, new_pur_no);
                        db.AddInParameter(cmd, "@Manual_ID", DbType.AnsiString, manual_id);
                        db.AddInParameter(cmd, "@purch_date", DbType.Date, purch_date.Date);
                        db.AddInParameter(cmd, "@supply_no", DbType.AnsiString, dr["Supply_No"].ToString().Trim());
                        db.AddInParameter(cmd, "@Operator", DbType.AnsiString, userNo);
                        db.AddInParameter(cmd, "@Remark", DbType.AnsiString, remark);
                        // The looked-up company is used only when company_id is empty. Otherwise
                        // the caller's value applies to every supplier's bill.
                        if (string.IsNullOrEmpty(company_id))
                        {
                            db.AddInParameter(cmd, "@Company_ID", DbType.AnsiString, String1);
                        }
                        else
                        {
                            db.AddInParameter(cmd, "@Company_ID", DbType.AnsiString, company_id);
                        }
                        db.AddInParameter(cmd, "@Kind", DbType.AnsiString, kind);
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        cmd.ExecuteNonQuery();

                        //采购明细临时表(主表)

                        string main_temp = Generic.GetTempTableName();
                        sb.Length = 0;
                        // STR right-aligns the row number in sKeyWidth characters and REPLACE
                        // turns the padding spaces into zeros. With a width of 4, row 7 becomes
                        // "0007", appended to the bill number.
                        sb.AppendLine(" SELECT @PurchaseID + REPLACE(STR(ROW_NUMBER() OVER(ORDER BY Goods_No),"+sKeyWidth.ToString()+"),' ','0') AS PurchaseGoodsID,");
                        // The main rows group by goods, delivery date and price across colors and
                        // lengths. Quantity is the sum of all sizes. The bill number is bound once
                        // as @PurchaseID.
                        sb.AppendLine("        @PurchaseID As Purchase_ID, Goods_No, Deliver_Date, Price, SUM(" + compute_field + ") As Quantity");
                        sb.AppendLine(" INTO " + main_temp);
                        sb.AppendLine(" FROM [" + item_temp + "] A");
                        sb.AppendLine(" GROUP BY Goods_No, Deliver_Date, Price");
                        cmd = db.GetSqlStringCommand(sb.ToString());
                        db.AddInParameter(cmd, "@PurchaseID", DbType.AnsiString, new_pur_no);
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        cmd.ExecuteNonQuery();

                        //数据初始化
                        DataTable dtSupply = Generic.SelectTableDataByID("Supply", "TaxRate", "Supply_No", dr["Supply_No"].ToString().Trim());
                        decimal taxRate = 0;
                        if (dtSupply != null)
                        {
                            if (dtSupply.Rows.Count > 0)
                                taxRate = ConvertService.ConvertToDecimal(dtSupply.Rows[0]["TaxRate"]);
                        }

                        sb.Length = 0;
                        sb.AppendLine(" INSERT INTO PurchaseGoods(PurchaseGoodsID, Purchase_ID, Goods_No, Deliver_Date, Quantity, Price,Discount, TaxRate)");
                        // Discount is the purchase price as a fraction of Goods.UnitPrice, and 0
                        // when UnitPrice is 0 or null. For example, 18 against 20 gives 0.9.
                        sb.AppendLine(" SELECT a.PurchaseGoodsID, a.Purchase_ID, a.Goods_No, a.Deliver_Date, a.Quantity, a.Price, CASE WHEN ISNULL(g.UnitPrice,0)=0 THEN 0 ELSE Price/g.UnitPrice END, " + taxRate.ToString());
                        sb.AppendLine(" FROM " + main_temp + " a");
                        // The INNER JOIN to Goods means main rows whose goods number is missing
                        // from Goods get no PurchaseGoods line.
                        sb.AppendLine(" INNER JOIN Goods g ON a.Goods_No=g.Goods_No");
                        cmd = db.GetSqlStringCommand(sb.ToString());
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        cmd.ExecuteNonQuery();

                        //采购明细临时表(明细表)
                        sb.Length = 0;
                        sb.AppendLine(" INSERT INTO PurchaseDetail(PurchaseGoodsID, ColorID, Long" + insert_field + ") ");
                        sb.AppendLine(" SELECT B.PurchaseGoodsID, A.ColorID, A.Long" + statist_field);
                        sb.AppendLine(" FROM " + item_temp + " A");
                        // Each item row is matched to the main row it was grouped into, using
                        // goods, price and delivery date passed through dbo.FormatYMD on both
                        // sides. It then takes that row's PurchaseGoodsID.
                        sb.AppendLine("      INNER JOIN " + main_temp + " B ON A.Goods_No = B.Goods_No AND dbo.FormatYMD(A.Deliver_Date) = dbo.FormatYMD(B.Deliver_Date) AND A.Price = B.Price");
                        sb.AppendLine(" GROUP BY B.PurchaseGoodsID, A.ColorID, A.Long");
                        cmd = db.GetSqlStringCommand(sb.ToString());
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        cmd.ExecuteNonQuery();

                        //更新订单表
                        sb.Length = 0;
                        sb.AppendLine(" UPDATE A SET A.Purchase_ID = @Purchase_ID");
                        sb.AppendLine(" FROM OrderGoods A");
                        // OrderGoods lines are stamped only when their order is in the order table
                        // and their goods are in this bill. Stamped lines then drop out of
                        // SelectOrders and Calculate.
                        sb.AppendLine(" WHERE EXISTS (SELECT 1  FROM " + order_table + " WHERE OrderID = A.OrderID)");
                        sb.AppendLine("   AND EXISTS (SELECT 1  FROM " + main_temp + " WHERE Goods_No = A.Goods_No)");
                        cmd = db.GetSqlStringCommand(sb.ToString());
                        db.AddInParameter(cmd, "@Purchase_ID", DbType.AnsiString, new_pur_no);
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        cmd.ExecuteNonQuery();


                        //供应商的明细数据

                        sb.Length = 0;
                        // The insert is skipped if detail rows already exist for this bill number,
                        // so each bill's PurchasePmDetail is written once.
                        sb.AppendLine("IF NOT EXISTS( SELECT 1 FROM PurchasePmDetail WHERE Purchase_ID = @Purchase_ID )");
                        sb.AppendLine("INSERT INTO PurchasePmDetail (Purchase_ID , Goods_No, ColorID, Long, BoxType, CartonQt, " + SizeField.GetSizeFieldForInsert(machMaxSize, "") + ") ");
                        sb.AppendLine("SELECT @Purchase_ID, Goods_No, ColorID, Long, BoxType, CartonQt,  " + SizeField.GetSizeFieldForInsert(machMaxSize, "") + " FROM " + purchase_table);
                        sb.AppendLine(" WHERE Supply_No = @Supply_No ");
                        // Rows are inserted in AutoID order, the numbering Calculate assigned.
                        sb.AppendLine("ORDER BY AutoID");
                        cmd = db.GetSqlStringCommand(sb.ToString());
                        db.AddInParameter(cmd, "@Purchase_ID", DbType.AnsiString, new_pur_no);
                        db.AddInParameter(cmd, "@Supply_No", DbType.AnsiString, dr["Supply_No"].ToString().Trim());
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        cmd.ExecuteNonQuery();

                        //新采购单列入临时表
                        sb.Clear();
                        // Records the new number in table_temp, the list the caller receives after
                        // the commit.
                        sb.AppendLine("INSERT INTO " + table_temp + "(Purchase_ID)");
                        sb.AppendLine("SELECT @Purchase_ID ");
                        cmd = db.GetSqlStringCommand(sb.ToString());
                        db.AddInParameter(cmd, "@Purchase_ID", DbType.AnsiString, new_pur_no);
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        cmd.ExecuteNonQuery();

                    }

                    trans.Commit();
                    // Setting trans to null after the commit keeps the catch block from trying to
                    // roll back a finished transaction.
                    trans = null;


                    sb.Clear();
                    // The column alias 采购单 is the header callers see; there is one row per bill
                    // created.
                    sb.AppendLine("SELECT Purchase_ID AS 采购单 FROM " + table_temp);
                    cmd = db.GetSqlStringCommand(sb.ToString());
                    cmd.Connection = conn;
                    ret = db.ExecuteDataSet(cmd);

                }
                catch (Exception ex)
                {
                    // Rolls back only while a transaction is still open, then rethrows the
                    // exception to the caller.
                    if (trans != null)
                        trans.Rollback();
                    trans = null;
                    throw ex;
                }
            }
            return ret;
        }

        /// <summary>
        /// 采购处理
        /// </summary>
        /// <param name="dsData">采购数据</param>
        /// <param name="dsOrders">订单数据</param>
        /// <param name="purch_date">采购日期</param>
        /// <param name="delivery_date">交货日期</param>
        /// <param name="manual_id">手工单号</param>
        /// <param name="supply_no">供应商ID</param>
        /// <param name="kind">材料种类</param>
        /// <param name="remark">备注</param>
        /// <param name="userNo">操作员编号</param>
        /// <returns></returns>
        public static string BuildPurchase(DataSet dsData, DataSet dsOrders, DateTime purch_date, DateTime delivery_date
                                                                    , string manual_id, string supply_no, string company_id,string kind,string remark, string userNo)
        {
            // Stays empty until a bill number is issued inside the transaction; the committed
            // bill's number is returned.
            string pur_no = string.Empty;

            StringBuilder sb = new StringBuilder();
            int machMaxSize = Generic.GetMaxSizeCount();
            // As in the batch version, the digits for the PurchaseGoodsID suffix are the
            // configured width minus 10.
            int sKeyWidth = Generic.GetBillGoodsIDWidth() - 10;

            DbCommand cmd = null;
            Database db = DatabaseService.NewDatabase();
            using (DbConnection conn = db.CreateConnection())
            {
                conn.Open();

                //采购表
                string purchase_table = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                string order_table = DatabaseService.DataTableToSqlTmpTable(db, conn, dsOrders.Tables[0]);

                string select_field = string.Empty;
                string insert_field = string.Empty;
                string statist_field = string.Empty;
                string compute_field = string.Empty;

                //明细公式
                for (int i = 1; i <= machMaxSize; i++)
                {
                    // Builds the same four size lists as BuildBatchPurchase: insert names,
                    // per-size sums, an addition chain and carton-scaled selects.
                    insert_field += string.Format(", S{0}", i.ToString());
                    statist_field += string.Format(", SUM(ISNULL(S{0},0)) As S{0}", i.ToString());
                    compute_field += string.Format("+ ISNULL(S{0},0)", i.ToString());
                    select_field += string.Format(", (ISNULL(S{0},0) * ISNULL(CartonQt,0)) AS S{0}", i.ToString());
                }
                compute_field = "0" + compute_field;


                //采购价格
                cmd = db.GetSqlStringCommand(string.Format("UPDATE [{0}] SET Price = ISNULL(Price,0)", purchase_table));
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();

                //供应商检查,如果供应商不存在就用供应商的编号
                sb.Clear();
                // When no company is given, supply_no's Company_ID from Supply replaces it. This
                // lookup runs before the transaction and needs that supplier row to exist.
                if (string.IsNullOrEmpty(company_id.Trim()))
                {
                    sb.AppendLine("SELECT Company_ID FROM Supply WHERE Supply_No = @Supply_No");
                    cmd = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(cmd, "@Supply_No", DbType.AnsiString, supply_no ?? string.Empty);
                    cmd.Connection = conn;
                    DataSet dstable = db.ExecuteDataSet(cmd);
                    company_id = dstable.Tables[0].Rows[0]["Company_ID"].ToString().Trim();
                }

                // All bill writes below share one transaction that is rolled back and rethrown on
                // failure.
                DbTransaction trans = conn.BeginTransaction();
                try
                {
                    //采购明细临时表
                    string item_temp = Generic.GetTempTableName();
                    sb.Length = 0;
                    // The item table is grouped per goods, color, length, delivery date and price
                    // after scaling sizes by carton count; there is no supplier filter.
                    sb.AppendLine(string.Format("SELECT Z.Goods_No, Z.ColorID, Z.Long {0}, Z.Deliver_Date, Z.Price", statist_field));
                    sb.AppendLine(string.Format("INTO {0}", item_temp));
                    sb.AppendLine(" FROM (");
                    sb.AppendLine(string.Format("SELECT Goods_No,ColorID,Long {0}, Deliver_Date, Price", select_field));
                    sb.AppendLine(string.Format("FROM {0}", purchase_table));
                    sb.AppendLine(" ) Z ");
                    sb.AppendLine("GROUP BY Z.Goods_No,Z.ColorID,Z.Long,Z.Deliver_Date,Z.Price");
                    cmd = db.GetSqlStringCommand(sb.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();

                    //新采购单号
                    pur_no = Generic.GetNewBillNo("P", "Purchase", "Purchase_ID", string.Empty);

                    //采购头数据
                    sb.Length = 0;
                    sb.AppendLine(" INSERT INTO Purchase(Purchase_ID, Manual_ID, purch_date, supply_no, Operator, Input_Date, Remark,Company_ID,Kind)");
                    sb.AppendLine(" VALUES( @PurchaseID, @Manual_ID, @purch_date, @supply_no, @Operator, GETDATE(), @Remark,@Company_ID,@Kind) ");

                    cmd = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(cmd, "@PurchaseID", DbType.AnsiString, pur_no);
                    db.AddInParameter(cmd, "@Manual_ID", DbType.AnsiString, manual_id);
                    db.AddInParameter(cmd, "@purch_date", DbType.Date, purch_date.Date);
                    // The header's supplier is the supply_no argument, not any value from the
                    // purchase rows.
                    db.AddInParameter(cmd, "@supply_no", DbType.AnsiString, supply_no);
                    db.AddInParameter(cmd, "@Operator", DbType.AnsiString, userNo);
                    db.AddInParameter(cmd, "@Remark", DbType.AnsiString, remark);
                    db.AddInParameter(cmd, "@Company_ID", DbType.AnsiString, company_id);
                    db.AddInParameter(cmd, "@Kind", DbType.AnsiString, kind);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();

                    //采购明细临时表(主表)
                    string main_temp = Generic.GetTempTableName();
                    sb.Length = 0;
                    // Example: with sKeyWidth 4, the third goods row's ID is the bill number
                    // followed by "0003".
                    sb.AppendLine(" SELECT @PurchaseID + REPLACE(STR(ROW_NUMBER() OVER(ORDER BY Goods_No),"+sKeyWidth.ToString()+"),' ','0') AS PurchaseGoodsID,");
                    sb.AppendLine("        @PurchaseID As Purchase_ID, Goods_No, Deliver_Date, Price, SUM(" + compute_field + ") As Quantity");
                    sb.AppendLine(" INTO " + main_temp);
                    sb.AppendLine(" FROM [" + item_temp + "] A");
                    sb.AppendLine(" GROUP BY Goods_No, Deliver_Date, Price");
                    cmd = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(cmd, "@PurchaseID", DbType.AnsiString, pur_no);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();

                    //数据初始化
                    DataTable dtSupply = Generic.SelectTableDataByID("Supply", "TaxRate", "Supply_No", supply_no);
                    decimal taxRate = 0;
                    if (dtSupply != null)
                    {
                        if (dtSupply.Rows.Count > 0)
                            taxRate =ConvertService.ConvertToDecimal(dtSupply.Rows[0]["TaxRate"]);
                    }

                    sb.Length = 0;
                    sb.AppendLine(" INSERT INTO PurchaseGoods(PurchaseGoodsID, Purchase_ID, Goods_No, Deliver_Date, Quantity, Price,Discount, TaxRate)");
                    // Discount is Price divided by Goods.UnitPrice, or 0 when UnitPrice is 0 or
                    // null.
                    sb.AppendLine(" SELECT a.PurchaseGoodsID, a.Purchase_ID, a.Goods_No, a.Deliver_Date, a.Quantity, a.Price, CASE WHEN ISNULL(g.UnitPrice,0)=0 THEN 0 ELSE Price/g.UnitPrice END, " + taxRate.ToString());
                    sb.AppendLine(" FROM " + main_temp + " a");
                    sb.AppendLine(" INNER JOIN Goods g ON a.Goods_No=g.Goods_No");
                    cmd = db.GetSqlStringCommand(sb.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();

                    //采购明细临时表(明细表)
                    sb.Length = 0;
                    sb.AppendLine(" INSERT INTO PurchaseDetail(PurchaseGoodsID, ColorID, Long" + insert_field + ") ");
                    sb.AppendLine(" SELECT B.PurchaseGoodsID, A.ColorID, A.Long" + statist_field);
                    sb.AppendLine(" FROM " + item_temp + " A");
                    // Item rows find their PurchaseGoodsID through goods, price and the FormatYMD
                    // form of the delivery date, the same key used to group the main rows.
                    sb.AppendLine("      INNER JOIN " + main_temp + " B ON A.Goods_No = B.Goods_No AND dbo.FormatYMD(A.Deliver_Date) = dbo.FormatYMD(B.Deliver_Date) AND A.Price = B.Price");
                    sb.AppendLine(" GROUP BY B.PurchaseGoodsID, A.ColorID, A.Long");
                    cmd = db.GetSqlStringCommand(sb.ToString());
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();

                    //更新订单表
                    sb.Length = 0;
                    // Stamps every OrderGoods line of the given orders whose goods number appears
                    // in this bill.
                    sb.AppendLine(" UPDATE A SET A.Purchase_ID = @PurchaseID");
                    sb.AppendLine(" FROM OrderGoods A");
                    sb.AppendLine(" WHERE EXISTS (SELECT 1  FROM " + order_table + " WHERE OrderID = A.OrderID)");
                    sb.AppendLine("   AND EXISTS (SELECT 1  FROM " + main_temp + " WHERE Goods_No = A.Goods_No)");
                    cmd = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(cmd, "@PurchaseID", DbType.AnsiString, pur_no);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();

                    //采购明细数据                    

                    sb.Length = 0;
                    // Inserts the raw carton-level rows only if none exist yet for this bill
                    // number.
                    sb.AppendLine("IF NOT EXISTS( SELECT 1 FROM PurchasePmDetail WHERE Purchase_ID = @Purchase_ID )");
                    sb.AppendLine("INSERT INTO PurchasePmDetail (Purchase_ID , Goods_No, ColorID, Long, BoxType, CartonQt, " + SizeField.GetSizeFieldForInsert(machMaxSize, "") + ") ");
                    sb.AppendLine("SELECT @Purchase_ID, Goods_No, ColorID, Long, BoxType, CartonQt,  " + SizeField.GetSizeFieldForInsert(machMaxSize, "") + " FROM " + purchase_table);
                    sb.AppendLine("ORDER BY AutoID");
                    cmd = db.GetSqlStringCommand(sb.ToString());
                    db.AddInParameter(cmd, "@Purchase_ID", DbType.AnsiString, pur_no);
                    cmd.Connection = conn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();


                    // trans is cleared after the commit so the catch block will not roll back a
                    // committed transaction.
                    trans.Commit();
                    trans = null;
                }
                catch (Exception ex)
                {
                    if (trans != null)
                        trans.Rollback();
                    trans = null;
                    throw ex;
                }
            }
            // Returns the new bill number after a successful commit.
            return pur_no;
        }

        /// <summary>
        /// 获取计划价格临时表
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="goodsTable"></param>
        /// <returns></returns>
        private static string GetPlanPriceTable(Database db, DbConnection conn, string goodsTable)
        {
            // Builds the plan price table for Calculate's priceType 1. PlanPrice is the machining
            // price plus the material price from [Plan], with nulls read as 0; for example, 12 and
            // 8 give 20.
            StringBuilder sb = new StringBuilder();
            string tempTable = Generic.GetTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT A.Goods_No,ISNULL(MachiningPrice, 0) + ISNULL(MaterialPrice, 0) As PlanPrice");
            sb.AppendLine(string.Format(" INTO {0}", tempTable));
            sb.AppendLine(string.Format("FROM {0} A ", goodsTable));
            // The INNER JOIN drops goods that have no [Plan] row, so those rows in the compute
            // table keep a price of 0.
            sb.AppendLine("INNER JOIN [Plan] B ON A.Goods_No = B.Goods_No ");
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            // The SELECT INTO creates tempTable on conn, so the caller's UPDATE can join it by
            // name.
            db.ExecuteNonQuery(cmd);
            return tempTable;
        }

        //批发价格
        private static string GetOrderPriceTable(Database db, DbConnection conn, string goodsTable, string customerTable, string orderTable)
        {
            // Builds the wholesale price table for priceType 3. It takes Goods.WholeSalePrice for
            // each goods line of the chosen orders and customers.
            StringBuilder sb = new StringBuilder();
            string tempTable = Generic.GetTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT D.Goods_No, E.WholeSalePrice ");
            sb.AppendLine(string.Format(" INTO {0} ", tempTable));
            sb.AppendLine("FROM Orders A ");
            // Both orderTable and customerTable are joined with INNER JOIN, so the names passed in
            // must refer to existing tables.
            sb.AppendLine(string.Format(" INNER JOIN {0} B ON A.OrderID = B.OrderID", orderTable));
            sb.AppendLine(string.Format(" INNER JOIN {0} C ON A.Customer_ID = C.Customer_ID", customerTable));
            sb.AppendLine("INNER JOIN OrderGoods D ON A.OrderID = D.OrderID ");
            sb.AppendLine("INNER JOIN Goods E ON D.Goods_No = E.Goods_No ");
            // The goods restriction is applied unless the name is empty or is the Goods table
            // itself. Calculate passes its compute table here.
            if (goodsTable != "Goods"  && !string.IsNullOrEmpty(goodsTable))
                sb.AppendLine("   WHERE EXISTS( SELECT 1 FROM [" + goodsTable + "] WHERE E.Goods_No = Goods_No )");
            sb.AppendLine("ORDER BY A.Customer_ID ASC ");
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            cmd.ExecuteNonQuery();
            return tempTable;
        }

        //成品价
        private static string GetDpPriceTable(Database db, DbConnection conn, string goodsTable, string customerTable)
        {
            // Builds the finished-goods price table for priceType 2 by running the stored
            // procedure p_GetPriceByBatch for one customer.
            StringBuilder sb = new StringBuilder();
            string tempTable = Generic.GetTempTableName();
            sb.Length = 0;

            // TOP 1 without an ORDER BY takes any one customer from the customer table, so with
            // several customers the prices follow only one of them.
            sb.AppendLine("SELECT TOP 1 Customer_ID ");
            sb.AppendLine(string.Format("FROM {0} A ", customerTable));
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            DataTable dt = db.ExecuteDataSet(cmd).Tables[0];
            // The procedure runs only when a customer row was found.
            if (dt.Rows.Count == 1)
            {
                // A new temp table name is generated and passed to the procedure as @DataTable.
                // Calculate then reads its DpPrice column.
                tempTable = Generic.GetTempTableName();
                sb.Length = 0;
                sb.AppendLine("execute p_GetPriceByBatch @Customer_ID,'',@GoodsTable,@DataTable");
                cmd = db.GetSqlStringCommand(sb.ToString());
                db.AddInParameter(cmd, "Customer_ID", DbType.AnsiString, dt.Rows[0][0].ToString());
                db.AddInParameter(cmd, "GoodsTable", DbType.AnsiString, goodsTable);
                db.AddInParameter(cmd, "DataTable", DbType.AnsiString, tempTable);
                cmd.Connection = conn;
                db.ExecuteNonQuery(cmd);
            }
            return tempTable;
        }

        //加工单价
        private static string GetMachiningPriceTable(Database db, DbConnection conn, string goodsTable)
        {
            // Builds the machining price table for priceType 4 from the MachiningPrice of [Plan].
            // A null price is left null here; Calculate's ISNULL turns it into 0.
            StringBuilder sb = new StringBuilder();
            string tempTable = Generic.GetTempTableName();
            sb.Length = 0;
            sb.AppendLine("SELECT A.Goods_No, MachiningPrice");
            sb.AppendLine(string.Format(" INTO {0}", tempTable));
            sb.AppendLine(string.Format("FROM {0} A ", goodsTable));
            // Goods without a [Plan] row get no entry, so the compute table keeps a zero price for
            // them.
            sb.AppendLine("INNER JOIN [Plan] B ON A.Goods_No = B.Goods_No ");
            DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
            cmd.Connection = conn;
            db.ExecuteNonQuery(cmd);
            return tempTable;
        }

    }
}
