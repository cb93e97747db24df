/*
 * Supports printing of retail orders. It resolves a scanned barcode to a SKU through
 * BarcodeSetting rows and checks that a sorting (配货) slip matches its retail order. It builds
 * invoice print data with the order amount spelled in Chinese capital numerals, and it sets or
 * clears KS2_RetailOrder.PrintStatus='打印中' as a print lock. Batch methods take their ID lists as a
 * DataSet, copy its first table into a SQL table on the opened connection and join against it, so
 * every statement that reads that table runs on the same connection. The Lock methods set the
 * status only when none of the targeted orders already has it, while the UnLock methods clear it
 * unconditionally. Most methods log the SQL text held in sbSql at the moment of failure and
 * rethrow; ModifyPrintInfo instead returns an error message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.Common.Dal;
using System.Data.Common;
using Torvoza.Fgs.DAL;
using Torvoza.Kingshop.Dal;
using Torvoza.Kingshop.NewDal;

namespace Torvoza.Kingshop.NewDal
{
    public partial class KS2_RetailOrderExpressPrint
    {
        #region IsSortingAndRetailOrderMatch 配货单是否与零售单匹配
        /// <summary>
        /// Returns false with a 未找到 message when the sorting ID has no Sorting row. Otherwise the
        /// one-row table holding its RetailOrderID is passed to
        /// KS2_RetailOrderDelivery.CheckIsSortingWithRetailOrderMatch, whose result and message
        /// become this method's result.
        /// </summary>
        public bool IsSortingAndRetailOrderMatch(string sortingID, out string msg)
        {
            DataTable retailOrderID = this.GetRetailOrderID(sortingID);
            if (retailOrderID.Rows.Count == 0)
            {
                msg = string.Format("未找到配货单“{0}”的配货数据", sortingID);
                return false;
            }

            KS2_RetailOrderDelivery retailOrderDelivery = new KS2_RetailOrderDelivery();
            return retailOrderDelivery.CheckIsSortingWithRetailOrderMatch(retailOrderID, out msg);
        }
        #endregion

        #region BarcodeSetting是否设置相关
        /// <summary>
        /// 获取配货单对应的零售单
        /// </summary>
        /// <param name="sortingID"></param>
        /// <returns></returns>
        private DataTable GetRetailOrderID(string sortingID)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    sbSql.Length = 0;
                    // TOP(1) caps the result at one row, so callers get either an empty table for
                    // an unknown sorting ID or a single row. NOLOCK reads without shared locks, so
                    // uncommitted Sorting data can be returned.
                    sbSql.AppendLine("SELECT TOP(1) A.RetailOrderID");
                    sbSql.AppendLine(" FROM Sorting A WITH(NOLOCK)");
                    sbSql.AppendLine(" WHERE A.SortingID = @SortingID");

                    using (DbCommand dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        // The ID is bound as a varchar (AnsiString) parameter rather than spliced
                        // into the SQL text.
                        db.AddInParameter(dbCommand, "SortingID", DbType.AnsiString, sortingID);
                        DataSet ds = db.ExecuteDataSet(dbCommand);
                        return ds.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                // sbSql still holds the statement that was being built, so the log records the SQL
                // that failed before the exception is rethrown to the caller.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint.GetRetailOrderID(string sortingID)", ex, sbSql.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 判断扫描的条码是否转换成正确的条码
        /// [已有Length：先判断当前的Barcode条码有没有设置==>根据条码转换成相应的长度<]==>查看有没有相应的长度设置，如果没有Length=0则取得King_Setting里的条码设置
        /// [没有：是根据设置判断转换的长度]
        /// 取得King_Setting里的 条码设置判断
        /// </summary>
        /// <param name="barcode"></param>
        /// <returns>返回正确的SKU</returns>
        public string GetBarcodeFromBarcodeSetting(string barcode)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    // sku starts as the scanned barcode and is returned unchanged when no single
                    // setting row applies.
                    string sku = barcode;
                    DbCommand dbCommand = null;
                    sbSql.Length = 0;
                    sbSql.AppendLine("SELECT * FROM BarcodeSetting WHERE [Length]=@Length");
                    DataTable dt;
                    using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        // Settings are looked up by the barcode's own length, so a row with
                        // Length=13 only applies to 13-character scans.
                        db.AddInParameter(dbCommand, "Length", DbType.Int16, barcode.Length);
                        dt = db.ExecuteDataSet(dbCommand).Tables[0];
                    }

                    // Exactly one matching row is required; zero rows and several rows both fall
                    // through to the Length=0 default rule.
                    if (dt.Rows.Count == 1)
                    {
                        DataRow dr = dt.Rows[0];
                        // StartBit and EndBit are compared as text here, so both being "0" means
                        // the whole barcode is kept.
                        if (dr["StartBit"].ToString() == "0" && dr["EndBit"].ToString() == "0")
                        {
                            sku = barcode;
                        }
                        else if (dr["StartBit"].ToString() == "0" && Convert.ToInt32(dr["EndBit"]) > 0)
                        {
                            // With StartBit 0, EndBit counts characters cut from the end: Length
                            // 13 and EndBit 3 give Substring(0, 10), the first 10 characters.
                            // Because the row was found by length, Length equals barcode.Length
                            // here.
                            sku = barcode.Substring(0, Convert.ToInt32(dr["Length"]) - Convert.ToInt32(dr["EndBit"]));
                        }
                        else
                        {
                            // Otherwise StartBit and EndBit are 1-based inclusive positions:
                            // StartBit 2 and EndBit 8 give Substring(1, 7), characters 2 to 8. A
                            // position past the end of the barcode makes Substring throw, which is
                            // logged and rethrown below.
                            sku = barcode.Substring(Convert.ToInt32(dr["StartBit"]) - 1, Convert.ToInt32(dr["EndBit"]) - Convert.ToInt32(dr["StartBit"]) + 1);
                        }
                    }
                    else
                    {
                        sbSql.Length = 0;
                        // The Length=0 row is the rule used for barcode lengths that have no row
                        // of their own.
                        sbSql.AppendLine("SELECT * FROM BarcodeSetting WHERE [Length]=0");
                        DataTable dtLength0;
                        using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                        {
                            dbCommand.Connection = conn;
                            dtLength0 = db.ExecuteDataSet(dbCommand).Tables[0];
                        }
                        // If the default rule is missing or appears more than once, the barcode is
                        // returned as scanned.
                        if (dtLength0.Rows.Count == 1)
                        {//KingSetting Length为0条码设置
                            DataRow drLength0 = dtLength0.Rows[0];
                            if (drLength0["StartBit"].ToString() == "0" && drLength0["EndBit"].ToString() == "0")
                            {
                                sku = barcode;
                            }
                            else if (drLength0["StartBit"].ToString() == "0" && Convert.ToInt32(drLength0["EndBit"]) > 0)
                            {
                                // The default rule trims from the actual barcode length, since its
                                // Length column is 0: a 15-character scan with EndBit 2 keeps the
                                // first 13 characters.
                                sku = barcode.Substring(0, barcode.Length - Convert.ToInt32(drLength0["EndBit"]));
                            }
                            else
                            {
                                sku = barcode.Substring(Convert.ToInt32(drLength0["StartBit"]) - 1, Convert.ToInt32(drLength0["EndBit"]) - Convert.ToInt32(drLength0["StartBit"]) + 1);
                            }
                        }
                    }
                    return sku;
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetBarcodeFromBarcodeSetting)", ex, sbSql.ToString());
                throw ex;
            }
        }
        #endregion

        #region 获取打印票据数据相关

        /// <summary>
        /// 按配货条码获取发票【客服】打印数据
        /// </summary>
        /// <param name="dsSortingID"></param>
        /// <param name="UserNo"></param>
        /// <returns></returns>
        public DataSet GetInvoicePrintBillBySortingID(DataSet dsSortingID, string UserNo)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    string tbSortingID = DatabaseService.NewTempTableName();
                    string tbGoods = DatabaseService.NewTempTableName();
                    string tbData = DatabaseService.NewTempTableName();

                    DbCommand dbCommand = null;
                    sbSql.Length = 0;
                    // SELECT TOP 0 … INTO creates an empty table with a single VARCHAR(50)
                    // SortingID column, giving SqlBulkCopy a destination of known shape.
                    sbSql.AppendLine("SELECT TOP 0 CONVERT(VARCHAR(50),'') SortingID INTO " + tbSortingID);
                    using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        dbCommand.ExecuteNonQuery();
                    }

                    // With no column mappings, SqlBulkCopy matches columns by position, so the
                    // first column of dsSortingID.Tables[0] must hold the sorting IDs. With a null
                    // DataSet or no tables, nothing is copied and the query below returns no rows.
                    using (SqlBulkCopy sbc = new SqlBulkCopy(conn as SqlConnection))
                    {
                        if (dsSortingID != null && dsSortingID.Tables.Count > 0)
                        {
                            sbc.DestinationTableName = tbSortingID;
                            sbc.WriteToServer(dsSortingID.Tables[0]);
                        }
                    }

                    sbSql.Length = 0;
                    sbSql.AppendLine("SELECT koa.EOrderID 线上订单号,koa.RetailOrderID 零售订单号,kc.SellerNo 卖家昵称");
                    // A null or 1 NoteTypeID prints as 收据, and any other value prints as 发票.
                    // InvoiceTypeID 1 is 个人, 2 is 公司, and any other value or null is blank.
                    sbSql.AppendLine("       ,CASE WHEN ISNULL(koa.NoteTypeID,1)=1 THEN '收据' ELSE '发票' END 票据类型");
                    sbSql.AppendLine("       ,CASE  ISNULL(koa.InvoiceTypeID,0) WHEN 1 THEN '个人' WHEN 2 THEN '公司' ELSE '' END 发票类型");
                    sbSql.AppendLine("       ,ISNULL(koa.InvoiceTitle,'') 发票抬头,ISNULL(koa.InvoiceContent,'') 发票内容 ");
                    // Orders with IsFx=1 report BuyerPayment as the paid amount; all others report
                    // PaymentAmount.
                    sbSql.AppendLine("       ,CASE WHEN ISNULL(koa.IsFx,0)=1 THEN koa.BuyerPayment ELSE koa.PaymentAmount END 实付金额");
                    sbSql.AppendLine("       ,ISNULL(SUM(b.Quantity*b.UnitPrice),0)+koa.PostFee [订单金额(邮费)]");
                    // 订单金额大写 is an empty VARCHAR(80) placeholder that the loop below fills in C#.
                    sbSql.AppendLine("       ,ISNULL(SUM(b.Quantity*b.UnitPrice),0) 订单金额,CONVERT(VARCHAR(80),'') 订单金额大写");
                    sbSql.AppendLine("FROM Sorting a");
                    sbSql.AppendLine("INNER JOIN SortingGoods b ON a.SortingID=b.SortingID");
                    
                    sbSql.AppendLine("INNER JOIN KS2_RetailOrder koa ON a.RetailOrderID=koa.RetailOrderID ");//koa
                    
                    // LEFT JOIN keeps orders without a KS2_Customer row; their 卖家昵称 is null.
                    sbSql.AppendLine("LEFT  JOIN KS2_Customer kc ON koa.KSCustomer_ID=kc.KSCustomer_ID");//kc
                    sbSql.AppendLine("WHERE EXISTS (SELECT 1 FROM [" + tbSortingID + "] WHERE SortingID = A.SortingID) ");
                    // Grouping by every order column gives one row per retail order, even when
                    // several sortings or goods lines belong to it.
                    sbSql.AppendLine("GROUP BY koa.EOrderID,koa.RetailOrderID,kc.SellerNo,koa.NoteTypeID,koa.InvoiceTypeID");
                    sbSql.AppendLine("        ,koa.InvoiceTitle,koa.InvoiceContent,koa.IsFx,koa.BuyerPayment,koa.PaymentAmount,koa.PostFee");
                    sbSql.AppendLine("order by koa.RetailOrderID");

                    using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        dbCommand.ExecuteNonQuery();
                    }

                    // Reads the invoice rows on the same connection, where the sorting ID table
                    // exists.
                    using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        DataSet ds = db.ExecuteDataSet(dbCommand);
                        ds.Tables[0].TableName = "KS2_InvoicePrint";
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // The amount is converted through its string form to double and
                            // spelled by ChangeChinese, so 130 becomes 壹佰叁拾零元零角零分.
                            dr["订单金额大写"] = ChangeChinese(Convert.ToDouble(dr["订单金额"].ToString()));
                        }
                        // The sorting ID table is dropped only on this success path; an exception
                        // skips the drop.
                        DatabaseService.DropTable(conn, tbSortingID);
                        return ds;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetInvoicePrintBillCustomerByRetailOrderID)", ex, sbSql.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 按零售订单获取发票【客服】打印数据
        /// </summary>
        /// <param name="dsRetailOrderID"></param>
        /// <param name="UserNo"></param>
        /// <returns></returns>
        public DataSet GetInvoicePrintBillCustomerByRetailOrderID(DataSet dsRetailOrderID, string UserNo)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    string tbGoods = DatabaseService.NewTempTableName();
                    string tbData = DatabaseService.NewTempTableName();
                    string tbRetailOrderID = "";
                    if (dsRetailOrderID != null)
                    {
                        // The first table of dsRetailOrderID is copied to a server table whose
                        // name is returned. It must carry a RetailOrderID column, which the EXISTS
                        // filter below reads.
                        tbRetailOrderID = DatabaseService.DataTableToSqlTmpTable(db, conn, dsRetailOrderID.Tables[0]);
                    }

                    DbCommand dbCommand = null;

                    sbSql.Length = 0;
                    sbSql.AppendLine("SELECT koa.EOrderID 线上订单号,koa.RetailOrderID 零售订单号,kc.SellerNo 卖家昵称");
                    sbSql.AppendLine("       ,CASE WHEN ISNULL(koa.NoteTypeID,1)=1 THEN '收据' ELSE '发票' END 票据类型");
                    sbSql.AppendLine("       ,CASE  ISNULL(koa.InvoiceTypeID,0) WHEN 1 THEN '个人' WHEN 2 THEN '公司' ELSE '' END 发票类型");
                    sbSql.AppendLine("       ,ISNULL(koa.InvoiceTitle,'') 发票抬头,ISNULL(koa.InvoiceContent,'') 发票内容 ");
                    sbSql.AppendLine("       ,CASE WHEN ISNULL(koa.IsFx,0)=1 THEN koa.BuyerPayment ELSE koa.PaymentAmount END 实付金额");
                    // Unlike the sorting variant, amounts here come from KS2_RetailOrderGoods at
                    // DiscountPrice, covering all goods lines of the order.
                    sbSql.AppendLine("       ,ISNULL(SUM(b.Quantity*b.DiscountPrice),0)+koa.PostFee [订单金额(邮费)]");
                    sbSql.AppendLine("       ,ISNULL(SUM(b.Quantity*b.DiscountPrice),0) 订单金额,CONVERT(VARCHAR(80),'') 订单金额大写");
                    sbSql.AppendLine("FROM [KS2_RetailOrder] koa");//koa
                    sbSql.AppendLine("INNER JOIN [KS2_RetailOrderGoods] b ON koa.RetailOrderID=b.RetailOrderID");
                    // INNER JOIN drops any order that has no KS2_Customer row.
                    sbSql.AppendLine("INNER JOIN KS2_Customer kc ON kc.KSCustomer_ID=koa.KSCustomer_ID");//kc
                    // WHERE 2=2 is always true, so each filter can be appended with AND.
                    sbSql.AppendLine("WHERE 2=2");
                    if (dsRetailOrderID != null)
                    {
                        sbSql.AppendLine("   AND Exists(SELECT 1 FROM [" + tbRetailOrderID + "] WHERE koa.RetailOrderID=RetailOrderID )");
                    }
                    else
                    {
                        // Without an ID list, the always-false 2=1 returns an empty
                        // KS2_InvoicePrint table that still has all its columns, so the loop below
                        // does nothing.
                        sbSql.AppendLine(" AND 2=1");
                    }
                    sbSql.AppendLine("GROUP BY koa.EOrderID,koa.RetailOrderID,kc.SellerNo,koa.NoteTypeID,koa.InvoiceTypeID");
                    sbSql.AppendLine("        ,koa.InvoiceTitle,koa.InvoiceContent,koa.IsFx,koa.BuyerPayment,koa.PaymentAmount,koa.PostFee");
                    sbSql.AppendLine("order by koa.RetailOrderID");

                    using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        DataSet ds = db.ExecuteDataSet(dbCommand);
                        ds.Tables[0].TableName = "KS2_InvoicePrint";
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            dr["订单金额大写"] = ChangeChinese(Convert.ToDouble(dr["订单金额"].ToString()));
                        }
                        DatabaseService.DropTable(conn, tbRetailOrderID);
                        return ds;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetInvoicePrintBillCustomerByRetailOrderID)", ex, sbSql.ToString());
                throw ex;
            }
        }
        #endregion

        /// <summary>
        ///  货位优化
        ///  根据配货条码，取得对应的WMS货位编码
        /// </summary>
        /// <param name="tbSortingID"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        private string GetWMSPosition(string tbSortingID, DbConnection conn)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();

            try
            {
                string tbData = DatabaseService.NewTempTableName();
                string tbDataTemp = DatabaseService.NewTempTableName();
                string tbResult = DatabaseService.NewTempTableName();

                DbCommand dbCommand = null;

                sbSql.Length = 0;
                // Shelf stock is joined to Sorting by warehouse only, so every shelf stock row in
                // the warehouses of the given sortings is collected, not only the sorted goods.
                // DISTINCT removes the repeats that this join creates.
                sbSql.AppendLine("select distinct b.Warehouse_No,isNUll(a.ShelfName,'') as ShelfName, c.Goods_No,c.ColorID,c.Long ");
                // SizeField.GetSizeField supplies the size column list for this.SizeCount, with
                // each column prefixed by c.
                sbSql.AppendLine("," + SizeField.GetSizeField(this.SizeCount, "c.", ""));
                sbSql.AppendLine("into " + tbData);
                sbSql.AppendLine("from [WMS_Shelf] a");
                sbSql.AppendLine("inner join [WMS_GoodsStorageAreas] b on a.GoodsStorageAreasID=b.GoodsStorageAreasID");
                sbSql.AppendLine("inner join [WMS_ShelfStockDetail] c on a.ShelfID=c.ShelfID");
                sbSql.AppendLine("inner join [Sorting] s on b.Warehouse_No=s.Warehouse_No");
                sbSql.AppendLine(" WHERE EXISTS (SELECT 1 FROM [" + tbSortingID + "] WHERE SortingID = s.SortingID)");

                // 调用数量转数指存储过程，执行
                sbSql.AppendLine("exec p_GetColDataFromSize '" + tbData + "','" + tbDataTemp + "'");

                // 拼装所有货位编码，按SKU分组
                sbSql.AppendLine("SELECT a.Warehouse_No, A.Goods_No, A.ColorID, A.Long, A.Size");
                // FOR XML PATH('') concatenates a SKU's shelf names, each preceded by a comma and
                // two spaces. STUFF removes only the first character, so shelves A1 and B2 give "
                // A1,  B2" with the two leading spaces kept.
                sbSql.AppendLine("\t, ShelfName = STUFF( (SELECT ',  ' + B.ShelfName FROM [" + tbDataTemp + "] B ");
                sbSql.AppendLine(" WHERE A.Warehouse_No = B.Warehouse_No AND A.Goods_No = B.Goods_No AND A.ColorID = B.ColorID AND A.Long = B.Long AND A.Size = B.Size");
                // Grouping by ShelfName inside the subquery lists each shelf once per SKU.
                sbSql.AppendLine(" GROUP BY B.Warehouse_No, B.Goods_No, B.ColorID, B.Long, B.Size, B.ShelfName");
                sbSql.AppendLine(" FOR XML PATH('')), 1, 1 ,'')");
                sbSql.AppendLine("INTO " + tbResult);
                sbSql.AppendLine("FROM [" + tbDataTemp + "] A");
                sbSql.AppendLine("GROUP BY A.Warehouse_No, A.Goods_No, A.ColorID, A.Long, A.Size");

                using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                {
                    dbCommand.Connection = conn;
                    dbCommand.ExecuteNonQuery();
                }

                // Only the result table's name is returned; tbData and tbDataTemp stay on the
                // connection.
                return tbResult;
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetWMSPosition)", ex, sbSql.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 获取商品上架货位
        /// </summary>
        /// <param name="tbData"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        private string GetPosition(string tbData, DbConnection conn)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();

            try
            {
                string tbTemp = DatabaseService.NewTempTableName();
                // LocationUseMode sets the grain of the output: "1" adds ColorID, "2" adds ColorID
                // and Size, and any other value keeps only RetailOrderID and Goods_No.
                string mode = OptionsSetNet.GetOptionDataByName("LocationUseMode");
                sbSql.Length = 0;
                sbSql.AppendLine("SELECT DISTINCT A.RetailOrderID, A.Goods_No");
                // 上架
                if (mode == "1" || mode == "2")
                {
                    sbSql.AppendLine(" , A.ColorID");
                }
                if (mode == "2")
                {
                    sbSql.AppendLine(" , A.[Size]");
                }
                // Location is still computed from the full SKU, including Long and Size, so
                // DISTINCT merges rows only when their locations also match. tbData must therefore
                // have RetailOrderID, Warehouse_No, Goods_No, ColorID, Long and Size columns.
                sbSql.AppendLine("     , dbo.f_GetLocationBySKU(A.Warehouse_No, A.Goods_No, A.ColorID, A.Long, A.[Size]) as Location");
                sbSql.AppendLine("INTO [" + tbTemp + "] ");
                sbSql.AppendLine("FROM [" + tbData + "] A");

                using (var dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                {
                    dbCommand.Connection = conn;
                    dbCommand.ExecuteNonQuery();
                }

                // Returns the new table's name; the table was created through the caller's
                // connection, which is left open.
                return tbTemp;
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetPosition)", ex, sbSql.ToString());
                throw ex;
            }
        }
        
        /// <summary>
        /// Spells an amount by pairing each digit of its value in fen (hundredths) with a unit from
        /// Rp1, counted from the right. Zeros are written as 零 followed by their unit rather than
        /// collapsed.
        /// </summary>
        public string ChangeChinese(double d)
        {
            // The sign is dropped, so -5 and 5 give the same text.
            d = Math.Abs(d);
            string x = string.Empty;
            // 12.34 becomes 1234 fen, so x2 is "1234"; 0 gives "0" and the result 零分.
            string x2 = ((ulong)Math.Round(d * 100)).ToString();
            string result = "";
            string Rp = "零壹贰叁肆伍陆柒捌玖拾";
            // Rp1 has 15 units, so a fen value of more than 15 digits (10^13 yuan or more) indexes
            // past its end and throws IndexOutOfRangeException.
            string Rp1 = "分角元拾佰仟万拾佰仟亿拾佰仟万";
            for (int i = 0; i < x2.Length; i++)
            {
                char x3 = x2[i];
                x = Rp[int.Parse(x3.ToString())].ToString();
                // The unit depends on the digit's distance from the end: for "1234" the units are
                // 拾, 元, 角, 分, giving 壹拾贰元叁角肆分.
                x3 = Rp1[x2.Length - i - 1];
                result = result + x + x3;
            }
            return result;
        }
        #region 锁定打印单账号、解锁打印单账号
        /// <summary>
        /// 按零售订单锁定打印单账号
        /// </summary>
        /// <param name="dsRetailOrderID"></param>
        /// <returns></returns>
        public bool LockPrintByRetailOrderID(DataSet dsRetailOrderID)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    string tbRetailOrderID = "";
                    if (dsRetailOrderID != null)
                    {
                        tbRetailOrderID = DatabaseService.DataTableToSqlTmpTable(db, conn, dsRetailOrderID.Tables[0]);
                    }

                    DbCommand dbCommand = null;

                    sbSql.Length = 0;
                    // Counts the given orders already marked 打印中. HOLDLOCK also keeps the scanned
                    // key ranges locked until the transaction ends, so a concurrent lock call on
                    // the same orders waits here.
                    sbSql.AppendLine("SELECT COUNT(A.RetailOrderID) FROM KS2_RetailOrder A WITH(UPDLOCK, HOLDLOCK)");
                    sbSql.AppendLine("INNER JOIN " + tbRetailOrderID + " B ON A.RetailOrderID=B.RetailOrderID");
                    sbSql.AppendLine("WHERE A.PrintStatus='打印中'");
                    // The transaction starts after the ID table is uploaded, so creating that
                    // table is not part of it.
                    DbTransaction transaction = conn.BeginTransaction();
                    using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        dbCommand.Transaction = transaction;
                        // The check and the update below run in one transaction, and the check
                        // holds update locks on the rows it reads.
                        int iCount = Convert.ToInt32(dbCommand.ExecuteScalar());
                        // All or nothing: if any order is already printing, the transaction is
                        // rolled back and none of the orders is marked.
                        if (iCount > 0)
                        {
                            transaction.Rollback();
                            return false;
                        }

                    }

                    sbSql.Length = 0;
                    // Marks every listed order. The commit then releases the locks taken by the
                    // check.
                    sbSql.AppendLine("UPDATE KS2_RetailOrder SET PrintStatus='打印中'");
                    sbSql.AppendLine("WHERE EXISTS (SELECT RetailOrderID FROM " + tbRetailOrderID + " WHERE RetailOrderID=KS2_RetailOrder.RetailOrderID)");
                    using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        dbCommand.Transaction = transaction;
                        dbCommand.ExecuteNonQuery();
                        transaction.Commit();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(LockPrintByRetailOrderID)", ex, sbSql.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// 按零售订单解锁打印单账号
        /// </summary>
        /// <param name="dsRetailOrderID"></param>
        public void UnLockPrintByRetailOrderID(DataSet dsRetailOrderID)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    string tbRetailOrderID = "";

                    if (dsRetailOrderID != null)
                    {
                        tbRetailOrderID = DatabaseService.DataTableToSqlTmpTable(db, conn, dsRetailOrderID.Tables[0]);
                    }

                    sbSql.Length = 0;
                    // Clears PrintStatus to an empty string for every listed order, whatever its
                    // current value, in one statement.
                    sbSql.AppendLine("UPDATE KS2_RetailOrder SET PrintStatus=''");
                    sbSql.AppendLine("WHERE EXISTS (SELECT RetailOrderID FROM " + tbRetailOrderID + " WHERE RetailOrderID=KS2_RetailOrder.RetailOrderID)");

                    DbCommand dbCommand = null;
                    using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        dbCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(UnLockPrintByRetailOrderID)", ex, sbSql.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 按配货条码锁定打印单账号
        /// </summary>
        /// <param name="dsSortingID"></param>
        /// <returns></returns>
        public bool LockPrintBySortingID(DataSet dsSortingID)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    string tbSortingID = DatabaseService.NewTempTableName();
                    if (tbSortingID != null)
                    {
                        // tbSortingID is replaced by the name of the table built from the first
                        // table of dsSortingID, which must carry a SortingID column.
                        tbSortingID = DatabaseService.DataTableToSqlTmpTable(db, conn, dsSortingID.Tables[0]);
                    }

                    DbCommand dbCommand = null;

                    sbSql.Length = 0;
                    // Sortings are resolved to their retail orders through Sorting.RetailOrderID.
                    // The method returns false if any of those orders is already 打印中.
                    sbSql.AppendLine("SELECT COUNT(A.RetailOrderID) FROM KS2_RetailOrder A");
                    sbSql.AppendLine("INNER JOIN Sorting B ON A.RetailOrderID=B.RetailOrderID");
                    sbSql.AppendLine("INNER JOIN [" + tbSortingID + "] S ON B.SortingID=S.SortingID");
                    sbSql.AppendLine("WHERE A.PrintStatus='打印中'");
                    using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        int iCount = Convert.ToInt32(dbCommand.ExecuteScalar());
                        if (iCount > 0) return false;
                    }

                    sbSql.Length = 0;
                    // UPDATE … FROM with the same joins marks every order linked to the given
                    // sortings.
                    sbSql.AppendLine("UPDATE A SET PrintStatus='打印中'");
                    sbSql.AppendLine("FROM KS2_RetailOrder A");
                    sbSql.AppendLine("INNER JOIN Sorting B ON A.RetailOrderID=B.RetailOrderID");
                    sbSql.AppendLine("INNER JOIN [" + tbSortingID + "] S ON B.SortingID=S.SortingID");
                    using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        dbCommand.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(LockPrintBySortingID)", ex, sbSql.ToString());
                throw ex;
            }
        }
        /// <summary>
        /// 按配货条码解锁打印单账号
        /// </summary>
        /// <param name="dsSortingID"></param>
        public void UnLockPrintBySortingID(DataSet dsSortingID)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    string tbSortingID = DatabaseService.NewTempTableName();
                    if (tbSortingID != null)
                    {
                        tbSortingID = DatabaseService.DataTableToSqlTmpTable(db, conn, dsSortingID.Tables[0]);
                    }

                    DbCommand dbCommand = null;

                    sbSql.Length = 0;
                    // Clears PrintStatus on every retail order linked to the given sortings,
                    // whatever its current value.
                    sbSql.AppendLine("UPDATE A SET PrintStatus=''");
                    sbSql.AppendLine("FROM KS2_RetailOrder A");
                    sbSql.AppendLine("INNER JOIN Sorting B ON A.RetailOrderID=B.RetailOrderID");
                    sbSql.AppendLine("INNER JOIN [" + tbSortingID + "] S ON B.SortingID=S.SortingID");
                    using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        dbCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(UnLockPrintBySortingID)", ex, sbSql.ToString());
                throw ex;
            }
        }
        #endregion

        #region 保存零售单快递单打印流水号
        /// <summary>
        /// 保存零售单快递单打印流水号
        /// </summary>
        /// <param name="dsRetailOrderID"></param>
        /// <param name="isRepeatPrint"></param>
        public void SavaExpressPrintSerialNumber(DataSet dsRetailOrderID, bool isRepeatPrint)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    string tbRetailOrderID = "";
                    // This second table receives the numbered copy of the order list.
                    string tbRetailOrderID2 = DatabaseService.NewTempTableName();
                    if (dsRetailOrderID != null)
                    {
                        tbRetailOrderID = DatabaseService.DataTableToSqlTmpTable(db, conn, dsRetailOrderID.Tables[0]);
                    }

                    DbCommand dbCommand = null;

                    sbSql.Length = 0;
                    // ROW_NUMBER numbers the orders 1..n in RetailOrderID order; a duplicated ID
                    // gets two numbers and therefore two log rows.
                    sbSql.AppendLine("SELECT RetailOrderID,ROW_NUMBER() OVER(ORDER BY RetailOrderID) AS NoID");
                    sbSql.AppendLine("INTO " + tbRetailOrderID2);
                    sbSql.AppendLine("FROM " + tbRetailOrderID);
                    sbSql.AppendLine("ORDER BY RetailOrderID");
                    using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        dbCommand.ExecuteNonQuery();
                    }

                    sbSql.Length = 0;
                    sbSql.AppendLine("INSERT INTO KS2_ExpressPrintLog([SerialNumber],[RetailOrderID],[PrintDate],[isRepeatPrint])");
                    // KS2_Get_ExpressPrintLogID turns each row number into the SerialNumber.
                    // PrintDate is the server's getDate(), and isRepeatPrint is spliced in as the
                    // literal 1 or 0.
                    sbSql.AppendLine("SELECT [dbo].[KS2_Get_ExpressPrintLogID](NoID),[RetailOrderID],getDate()," + (isRepeatPrint ? 1 : 0).ToString());
                    sbSql.AppendLine("FROM " + tbRetailOrderID2);
                    using (dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        dbCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(SavaExpressPrintSerialNumber)", ex, sbSql.ToString());
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// 校验物流单是否存在（返回已重复的单据信息）
        /// </summary>
        /// <param name="dsExpressNo"></param>
        /// <returns></returns>
        public DataSet IsExpressNoUsed(DataSet dsExpressNo)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    // The first table of dsExpressNo must carry RetailOrderID and ExpressNo
                    // columns. A clustered index on ExpressNo is built on the uploaded table
                    // before the lookup.
                    string tbExpressNo = DatabaseService.DataTableToSqlTmpTable(db, conn, dsExpressNo.Tables[0]);
                    Tool.CreateClusteredIndex(db, conn, sbSql, tbExpressNo, "ExpressNo");

                    sbSql.Length = 0;
                    sbSql.AppendLine("SELECT A.RetailOrderID");
                    sbSql.AppendLine("    , A.ExpressNo");
                    sbSql.AppendLine("    , '物流单号已使用' AS MSG");
                    sbSql.AppendLine(" FROM [" + tbExpressNo + "] A");
                    sbSql.AppendLine(" WHERE EXISTS(SELECT 1 ");
                    // NOLOCK lets uncommitted orders count as users of a number.
                    sbSql.AppendLine("               FROM KS2_RetailOrder CA WITH(NOLOCK) ");
                    sbSql.AppendLine("               WHERE CA.ExpressNo = A.ExpressNo");
                    // A number counts as used only when a different retail order already carries
                    // it, so re-saving an order's own express number is not reported.
                    sbSql.AppendLine("               AND CA.RetailOrderID != A.RetailOrderID)");

                    DataSet ds;
                    using (DbCommand dbCommand = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        ds = db.ExecuteDataSet(dbCommand);
                        // The result is named UsedExpressNo; an empty table means none of the
                        // given numbers is taken.
                        ds.Tables[0].TableName = "UsedExpressNo";
                    }
                    DatabaseService.DropTable(conn, tbExpressNo);
                    return ds;
                }
            }
            catch (Exception e)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint.IsExpressNoUsed(DataSet dsExpressNo)", e, sbSql.ToString());
                throw e;
            }
        }

        /// <summary>
        /// 保存打印相关信息（物流单号、打印状态、打印流水）
        /// </summary>
        public string ModifyPrintInfo(DataSet dsRetailOrder, bool modifyExpressNo, bool modifyPrintStatus, bool addPrintSerialNumber, bool repeatPrint, string userNo)
        {
            // Returns an empty string on success, or 更新打印信息异常： plus the exception message on
            // failure. Exceptions are logged and not rethrown.
            string errMsg = string.Empty;
            DbTransaction transaction = null;
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            DbConnection conn = db.CreateConnection();
            // 数据表须包含RetailOrderID、HopeExpressID、ExpressNo、ProductCode
            try
            {
                conn.Open();
                // Adds ProductCode as an empty column when it is missing, so the uploaded table
                // always has it even if the caller did not supply it.
                if (!dsRetailOrder.Tables[0].Columns.Contains("ProductCode"))
                {
                    dsRetailOrder.Tables[0].Columns.Add("ProductCode");
                }

                var tbRetailOrder = DatabaseService.DataTableToSqlTmpTable(db, conn, dsRetailOrder.Tables[0]);
                Tool.CreateClusteredIndex(db, conn, sbSql, tbRetailOrder, "RetailOrderID");
                // The transaction starts after the upload and index build, so only the update
                // steps are covered by it. Each helper receives the same connection, transaction,
                // sbSql and table name.
                transaction = conn.BeginTransaction();
                // Steps run in a fixed order: express info, then print status, then serial
                // numbers. Each flag can be false to skip its step.
                if (modifyExpressNo)
                {
                    ModifyRetailOrderExpressInfo(db, conn, transaction, sbSql, tbRetailOrder);
                }

                if (modifyPrintStatus)
                {
                    ModifyRetailOrderStatus(db, conn, transaction, sbSql, tbRetailOrder, userNo);
                }

                if (addPrintSerialNumber)
                {
                    AddPrintSerialNumber(db, conn, transaction, sbSql, tbRetailOrder, repeatPrint, userNo);
                }

                // Commits only after every chosen step has succeeded; the uploaded table is
                // dropped after the commit.
                transaction.Commit();
                DatabaseService.DropTable(conn, tbRetailOrder);
            }
            catch (Exception e)
            {
                // An exception before BeginTransaction leaves transaction null, so there is
                // nothing to roll back; after it, all steps are undone together.
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint.ModifyPrintInfo", e, sbSql.ToString());
                errMsg = "更新打印信息异常：" + e.Message;
            }
            finally
            {
                // The connection is created outside a using block, so it is closed here on both
                // success and failure.
                if (conn.State == ConnectionState.Open)
                {
                    conn.Close();
                }
            }
            return errMsg;
        }
    }
}
