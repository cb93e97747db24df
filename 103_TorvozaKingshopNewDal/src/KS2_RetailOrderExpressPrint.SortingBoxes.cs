/*
 * Builds and stores the data used to print express labels for warehouse sorting orders and their
 * boxes. The box express-number update writes BoxBill values that the box print query later
 * prefers over DocumentPrintingLog. Both print queries follow the same sequence on one open
 * connection: load KS2_Area through a shared cache, stage detail rows into a table, expand them
 * with p_GetColDataFromSize, then run one batch that returns a header table and a goods table.
 * Recipient addresses are then re-parsed in memory. Print failures are inserted from an uploaded
 * table, and picture URLs are added to a print table row by row.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Torvoza.Common.Dal;
using Torvoza.Core;
using Torvoza.Kingshop.Commons;
using Torvoza.Fgs.DAL;
using Torvoza.Report.Export;

namespace Torvoza.Kingshop.NewDal
{
    public partial class KS2_RetailOrderExpressPrint
    {
        /// <summary>
        /// Copies LogisticsId and ExpressNo from the DocumentPrintingLog row whose OrderNO equals
        /// boxNo and whose OrderType equals orderType onto the BoxBill row matched by all three
        /// keys. Because of the inner join, nothing changes when no log row matches. If several log
        /// rows match, SQL Server takes the values from one of them with no defined choice.
        /// </summary>
        public void SaveBoxesExpressNo(string accBillType, string accBillNo, string boxNo, int orderType)
        {
            Database db = DatabaseService.NewDatabase();
            // Declared outside the try so the catch block can log whatever SQL text had been built
            // when the failure happened.
            StringBuilder sql = new StringBuilder();
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    {
                        sql.Length = 0;
                        sql.AppendLine(" UPDATE A ");
                        sql.AppendLine("     SET A.LogisticsId = B.LogisticsId, A.ExpressNo = B.ExpressNo ");
                        sql.AppendLine(" FROM BoxBill A ");
                        sql.AppendLine(" INNER JOIN DocumentPrintingLog B ON A.BoxNo = B.OrderNO AND B.OrderType = @OrderType ");
                        sql.AppendLine(" WHERE A.AccBillType = @AccBillType AND A.AccBillNo = @AccBillNo AND A.BoxNo = @BoxNo ");
                        using (DbCommand cmd = db.GetSqlStringCommand(sql.ToString()))
                        {
                            db.AddInParameter(cmd, "AccBillType", DbType.AnsiString, accBillType);
                            db.AddInParameter(cmd, "AccBillNo", DbType.AnsiString, accBillNo);
                            db.AddInParameter(cmd, "BoxNo", DbType.AnsiString, boxNo);
                            db.AddInParameter(cmd, "OrderType", DbType.Int16, orderType);
                            cmd.Connection = conn;
                            db.ExecuteNonQuery(cmd);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Logs the method name, the exception and the SQL text, then rethrows so the
                // caller still sees the failure.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint.SaveBoxesExpressNo", e, sql.ToString());
                throw e;
            }
        }

        /// <summary>
        /// Builds the print data for one sorting order as a two-table DataSet: KS2_Print holds the
        /// order's header rows with sender, recipient and express fields, and KS2_PrintGoods holds
        /// one row per goods line and size. An unknown sortingId gives empty tables rather than an
        /// error.
        /// </summary>
        public DataSet GetExpressPrintBillBySortingId(string sortingId)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sql = new StringBuilder();

            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    {
                        // Opened explicitly and kept open for every command below, so the tables
                        // created by the staging steps stay visible to the later queries on the
                        // same session.
                        conn.Open();
                        //收件地址解析相关数据
                        string areaDataSql = "SELECT * FROM KS2_Area";
                        // The area table is cached under a key computed from the query text with
                        // ToMD5, so both print methods share one cached copy. It is read from the
                        // database and stored only on a cache miss.
                        var dtKS2_Area = CacheHelper.GetCache(areaDataSql.ToMD5()) as DataTable; //获取缓存数据
                        if (dtKS2_Area == null)
                        {
                            
                            using (DbCommand cmd = db.GetSqlStringCommand(areaDataSql))
                            {
                                cmd.Connection = conn;
                                DataTable dt = (db.ExecuteDataSet(cmd).Tables[0]);
                                CacheHelper.SetCache(areaDataSql.ToMD5(), dt);
                                dtKS2_Area = dt;
                            }
                        }
                        
                        // The first name receives the order's SortingDetail rows, and the second
                        // is filled by p_GetColDataFromSize and later joined as size data.
                        string orginalTempTable = DatabaseService.NewTempTableName();
                        string sizeColTempTable = DatabaseService.NewTempTableName();

                        // Copies every SortingDetail row whose SortingGoods line belongs to the
                        // order, tagging each row with its SortingId and Goods_No.
                        sql.AppendLine("SELECT A.*,B.SortingId,B.Goods_No INTO " + orginalTempTable + " FROM SortingDetail A INNER JOIN SortingGoods B ON A.SortingGoodsID=B.SortingGoodsID WHERE B.SortingId=@SortingId");
                        using (DbCommand cmd = db.GetSqlStringCommand(sql.ToString()))
                        {
                            db.AddInParameter(cmd, "SortingId", DbType.AnsiString, sortingId);
                            cmd.Connection = conn;
                            cmd.ExecuteNonQuery();
                        }

                        sql.Length = 0;
                        // Passes both table names to the stored procedure as quoted literals. The
                        // goods query below joins the second table on SortingGoodsID, ColorID,
                        // Long and Size and reads its Quantity, so this step must run before that
                        // query.
                        sql.AppendLine("exec p_GetColDataFromSize '" + orginalTempTable + "','" + sizeColTempTable + "'");
                        using (DbCommand cmd = db.GetSqlStringCommand(sql.ToString()))
                        {
                            cmd.Connection = conn;
                            cmd.ExecuteNonQuery();
                        }

                        sql.Length = 0;
                        // First of two SELECTs sent in one batch, and their order fixes which
                        // result becomes Tables[0] and which becomes Tables[1]. Columns returned
                        // as '' keep the print layout's full column set. The province, city,
                        // district and amount-in-words columns among them are filled in the loop
                        // after the query runs.
                        sql.AppendLine("select '配货单' 单据类型,A.SortingID 配货单 ,''  线上订单号 ,B.ExpressNo 快递单,'' 大头笔信息,B.logisticsId 物流公司编号,");
                        sql.AppendLine("A.SortingID 零售订单号,A.Manual_ID 手工单号,'' 省份,'' 城市,'' 区县,CA.Address 收件人详细地址,");
                        sql.AppendLine("D.Tele 寄件人电话,D.Tele 寄件人手机,D.Address 寄件人地址,D.Keyman 寄件人姓名,D.E_mail 寄件人邮箱,'' 买家备注,");
                        sql.AppendLine("CA.Consignee 买家昵称,'' 卖家备注,D.Keyman 卖家昵称,'' 客服备注,CA.Mobile 收件人手机,CA.Mobile 收件人电话,");
                        sql.AppendLine("CA.Consignee 收件人姓名,");
                        // The order amount sums UnitPrice times Quantity over the order's
                        // SortingGoods lines. For example, lines of 2 × 50 and 1 × 30 give 130,
                        // 订单数量 counts the lines (2), and 总数量 sums their quantities (3).
                        sql.AppendLine("CA.PostCode 收件人邮编,(select SUM(UnitPrice*Quantity) FROM SortingGoods where SortingID=A.SortingID) 订单金额,'' 订单金额大写,");
                        sql.AppendLine("(SELECT COUNT(*) FROM SortingGoods DG WHERE DG.SortingID=A.SortingID) 订单数量,'1' 打印流水号,'' 货品信息,");
                        // Appends '-1-1-' to the trimmed express number, taking the Sorting row's
                        // own ExpressNo first and the log's otherwise. For example, 'SF123  '
                        // gives 'SF123-1-1-', and when both are NULL the whole value is NULL.
                        sql.AppendLine("'1/1' 包裹数,kc.MarketID 市场编号,'1' 重量,'' 付款方式编码,rTrim(COALESCE(a.ExpressNo,DPL.ExpressNo))+'-1-1-' 包裹快递单,DPL.KSCustomer_ID 渠道编号,KC.PlatformID 平台编号,");
                        // Print data from KS2_ExpressEBill takes priority, and the log's
                        // PrintingData is used only when the e-bill gives no value.
                        sql.AppendLine("'' 线上发货地址,'' 电子面单类型标识,'' 集包地编码,'' 集包地名称,ISNULL(EE.PrintData,DPL.PrintingData) 打印数据,'' 货款及付款方式,");
                        sql.AppendLine("'' 是否代收货款,'' 付款方式名称,'' 货到付款金额,'' 销售类型,'' 站点编号,'' 站点名称,'' 路区,");
                        sql.AppendLine("'' 滑道号,'' 始发分拣中心编号,'' 始发分拣中心名称,'' 始发道口号,'' 时效名称,'' 站点类型,");
                        sql.AppendLine("'' 是否隐藏姓名,'' 是否隐藏联系方式,'' 始发地,'' 目的地,'1' 篮位号,'' 拣货单号,(SELECT SUM(DG.Quantity) FROM SortingGoods DG WHERE DG.SortingID=A.SortingID) 总数量,");
                        sql.AppendLine("'' 先试后付标识及金额,'' 先试后付金额,'' 拼接流水号,D.Warehouse_Na 发货单位");
                        sql.AppendLine("       , D.Warehouse_No 发货单位编号, 1 是否仓发");
                        sql.AppendLine(",CA.AddressID AS AddressID,DPL.RequestData RequestData,EE.ProductCode 快递类型");
                        // The log rows used are those with OrderType 3 and OrderNO equal to the
                        // sorting id. They are joined twice: as B for the express number and
                        // logistics id, and as DPL for channel, request and print data.
                        sql.AppendLine("from Sorting A LEFT JOIN DocumentPrintingLog B ON A.SortingId=B.OrderNO AND OrderType=3");
                        sql.AppendLine("INNER JOIN Customer C ON A.Customer_id=c.Customer_ID");
                        sql.AppendLine("INNER JOIN Warehouse D ON A.Warehouse_No=D.Warehouse_No");
                        sql.AppendLine("LEFT JOIN DocumentPrintingLog DPL ON DPL.OrderNO=A.SortingId AND DPL.OrderType=3 ");
                        sql.AppendLine("LEFT JOIN KS2_ExpressEBill EE ON EE.RetailOrderID=A.SortingId");
                        sql.AppendLine("LEFT JOIN KS2_Customer KC ON KC.KSCustomer_ID=DPL.KSCustomer_ID");
                        // Address is a LEFT JOIN on both customer id and address id, so an order
                        // without a matching address still returns a row, with NULL recipient
                        // fields and a NULL AddressID.
                        sql.AppendLine("LEFT JOIN CustomerAddress CA on A.Customer_ID = CA.Customer_ID and A.AddressID = CA.AddressID");
                        sql.AppendLine("WHERE A.SortingId=@SortingId");

                        //读取订单明细
                        sql.AppendLine("select ROW_NUMBER() OVER(PARTITION BY A.SortingID ORDER BY A.SortingGoodsID) AS RowNum");
                        // Goods rows come from the expanded size table, so one goods line yields a
                        // row for each colour, length and size it holds. The RowNum just above
                        // restarts at 1 for each order and follows SortingGoodsID order.
                        sql.AppendLine(", '' 出货单,B.SortingID 零售订单号, B.SortingID 配货单, A.Goods_No 货品, G.Goods_Name 货品名称");
                        sql.AppendLine(", D.BarCode 条形码, ISNULL(A.Quantity,0) 数量, C.Long 内长, C.ColorID 颜色编号, VGC.Color 颜色说明, C.Size 尺码");
                        sql.AppendLine(",g.Year 年份,g.Range 系列,g.Season 季节,g.Unit 单位,g.Category 类别,g.Brand 品牌,g.Pattern 款型");
                        sql.AppendLine(",g.Material 面料,g.Authorisation 授权,g.NewOld 上货日期,g.Sex 性别,g.Size_class 尺码类别,g.Input_Date 录入日期,g.UnitPrice 吊牌价");
                        sql.AppendLine(",g.Material1 面料1,g.Material2 面料2,g.Material3 面料3,g.ProducingArea 产地,g.ExecuteStandard 执行标准,g.InsideMaterial 里料成分,g.FillMaterial 填充成分");
                        sql.AppendLine(",g.Reserve1 折扣类别,g.Reserve2 换货类别,g.Reserve3 保留字段3,g.Reserve4 保留字段4");
                        sql.AppendLine(",g.helpremember 助记码,g.manufacturer 厂家编号,g.supply_no 供应商,g.goodsremark 货品备注");
                        sql.AppendLine(",g.wholesaleprice 进货价,g.dpprice2 吊牌价2,g.dpprice3 吊牌价3,g.dpprice4 吊牌价4");
                        sql.AppendLine(",g.dpprice5 吊牌价5,g.dpprice6 吊牌价6,g.dpprice7 吊牌价7,g.dpprice8 吊牌价8");
                        sql.AppendLine(",g.dpprice9 吊牌价9,g.dpprice10 吊牌价10,g.dpprice11 吊牌价11,g.dpprice12 吊牌价12");
                        sql.AppendLine(", g.Definition2 自定义字段2, g.Definition3 自定义字段3, g.Definition4 自定义字段4, g.Definition5 自定义字段5");
                        sql.AppendLine(",g.Definition6 自定义字段6,g.Definition7 自定义字段7,g.Definition8 自定义字段8,g.Category2 二级类别");
                        sql.AppendLine(",g.GoodsDate 货期,g.Designer 设计师,g.SafeCategory 安全类别,g.DpPart 吊牌成份");
                        sql.AppendLine(",g.SizeTypeID 号型");
                        sql.AppendLine("from SortingGoods A");
                        sql.AppendLine("INNER JOIN Sorting B ON A.SortingID=B.SortingID");
                        sql.AppendLine("INNER JOIN " + sizeColTempTable + " C ON A.SortingGoodsID=C.SortingGoodsID");
                        sql.AppendLine("INNER JOIN Goods g ON a.Goods_No=g.Goods_No");
                        sql.AppendLine("INNER JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND C.ColorID = VGC.ColorID");
                        // The inner joins on vGoodsColor and BarCode leave out any size row that
                        // has no matching colour record or barcode.
                        sql.AppendLine("INNER JOIN BarCode D ON C.Goods_No = D.Goods_No AND C.ColorID = D.ColorID AND C.Long = D.Long AND C.Size = D.Size");

                        using (DbCommand cmd = db.GetSqlStringCommand(sql.ToString()))
                        {
                            db.AddInParameter(cmd, "SortingId", DbType.AnsiString, sortingId);
                            cmd.Connection = conn;
                            // Executing both SELECTs together returns two tables, and renaming
                            // them lets callers and print templates find each table by name.
                            DataSet ret = db.ExecuteDataSet(cmd);
                            ret.Tables[0].TableName = "KS2_Print";
                            ret.Tables[1].TableName = "KS2_PrintGoods";
                            //订单金额大写,采用订单金额字段解析
                            foreach (DataRow dr in ret.Tables[0].Rows)
                            {
                                dr["订单金额大写"] = ChangeChinese(UstomConvert.ToDouble(dr["订单金额"].ToString(), 0.0));
                                //对有地址ID的订单重新分配下地址，防止电商下单没有按结构(省市区)填地址
                                if (!string.IsNullOrEmpty(UstomConvert.ToString(dr["AddressID"])))
                                {
                                    // Parses the full recipient address against the cached
                                    // KS2_Area rows and overwrites the blank province, city and
                                    // district columns. Rows without an AddressID keep those
                                    // columns empty.
                                    Commons.Common.AddressInfo pArea = Commons.Common.AddressDetailParse(dr["收件人详细地址"]?.ToString(), dtKS2_Area);
                                    dr["省份"] = pArea.State;
                                    dr["城市"] = pArea.City;
                                    dr["区县"] = pArea.District;
                                }

                            }
                            return ret;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetExpressPrintBillBySortingId)", e, sql.ToString());
                throw e;
            }
        }

        /// <summary>
        /// Builds the same two-table print data per box of one sorting order. A box appears only if
        /// it is listed in dtBoxNo's BoxNo column and is a 'WareSorting' BoxBill row of sortingId,
        /// so a box number from another order matches nothing. dtBoxNo must have a BoxNo column.
        /// </summary>
        public DataSet GetSortingBoxesExpressPrintBillByBoxNo(string sortingId, DataTable dtBoxNo)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sql = new StringBuilder();

            // Read before the try, and its value sizes the quantity expression that
            // SizeField.GetSizeAddField builds below.
            int maxSizeCount = Generic.GetMaxSizeCount();

            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    {
                        conn.Open();
                        //收件地址解析相关数据
                        string areaDataSql = "SELECT * FROM KS2_Area";
                        var dtKS2_Area = CacheHelper.GetCache(areaDataSql.ToMD5()) as DataTable; //获取缓存数据
                        if (dtKS2_Area == null)
                        {
                            using (DbCommand cmd = db.GetSqlStringCommand(areaDataSql))
                            {
                                cmd.Connection = conn;
                                DataTable dt = db.ExecuteDataSet(cmd).Tables[0];
                                CacheHelper.SetCache(areaDataSql.ToMD5(), dt);
                                dtKS2_Area = dt;
                            }
                        }

                        // ToTable(true, "BoxNo") keeps only distinct box numbers, so B1, B1, B2
                        // becomes B1 and B2 and duplicate input rows add no header rows. The
                        // result is uploaded on the open connection into a table whose name is
                        // returned.
                        string boxNoTmp = DatabaseService.DataTableToSqlTmpTable(db, conn, dtBoxNo.DefaultView.ToTable(true, new string[] { "BoxNo" }));
                        string orginalTempTable = DatabaseService.NewTempTableName();
                        string sizeColTempTable = DatabaseService.NewTempTableName();

                        sql.Length = 0;
                        // Stages every BoxDetail row of the requested boxes whatever their order,
                        // and the final queries narrow the result to sortingId.
                        sql.AppendLine("SELECT A.* INTO [" + orginalTempTable + "] FROM BoxDetail A INNER JOIN [" + boxNoTmp + "] B ON A.BoxNo = B.BoxNo");
                        using (DbCommand cmd = db.GetSqlStringCommand(sql.ToString()))
                        {
                            cmd.Connection = conn;
                            cmd.ExecuteNonQuery();
                        }

                        sql.Length = 0;
                        sql.AppendLine("exec p_GetColDataFromSize '" + orginalTempTable + "','" + sizeColTempTable + "'");
                        using (DbCommand cmd = db.GetSqlStringCommand(sql.ToString()))
                        {
                            cmd.Connection = conn;
                            cmd.ExecuteNonQuery();
                        }

                        // Builds, from maxSizeCount size columns with the CB. prefix, the SQL
                        // expression that the amount and total-quantity subqueries use as the
                        // quantity of one BoxDetail row.
                        string selectAddFileds = SizeField.GetSizeAddField(maxSizeCount, "CB.");

                        sql.Length = 0;
                        // Express number and logistics company take the BoxBill values written by
                        // SaveBoxesExpressNo first. They fall back to the log row with OrderType 8
                        // keyed by box number. The box number also fills the retail order number
                        // column, so each box prints as its own order.
                        sql.AppendLine("SELECT '配货箱' 单据类型, A.SortingID 配货单, BL.BoxNo 配货箱, COALESCE(BL.ExpressNo, DPL.ExpressNo) 快递单, COALESCE(BL.LogisticsID, DPL.LogisticsId) 物流公司编号, BL.BoxNo 零售订单号");
                        sql.AppendLine("     , D.Keyman 卖家昵称, D.Tele 寄件人电话, D.Tele 寄件人手机, D.Address 寄件人地址, D.Keyman 寄件人姓名, D.E_mail 寄件人邮箱, D.Warehouse_Na 发货单位, D.Warehouse_No 发货单位编号");
                        sql.AppendLine("     , CA.Consignee 买家昵称, CA.Mobile 收件人手机, CA.Mobile 收件人电话, CA.Consignee 收件人姓名, CA.Address 收件人详细地址, CA.PostCode 收件人邮编, CA.AddressID AS AddressID");
                        sql.AppendLine("     , A.Manual_ID 手工单号, DPL.KSCustomer_ID 渠道编号, EE.ProductCode 快递类型, RTRIM(COALESCE(BL.ExpressNo, DPL.ExpressNo)) + '-1-1-' 包裹快递单");
                        sql.AppendLine("     , KC.PlatformID 平台编号, ISNULL(EE.PrintData, DPL.PrintingData) 打印数据, DPL.RequestData RequestData");
                        // Counts the box's BoxDetail rows; inside this subquery the alias CA names
                        // BoxDetail, not the outer CustomerAddress.
                        sql.AppendLine("     , (SELECT COUNT(*) FROM BoxDetail CA WHERE CA.BoxNo = BL.BoxNo) 订单数量");
                        // Box amount multiplies UnitPrice from the order's SortingGoods lines by
                        // the box row's quantity expression, matching box rows to order lines by
                        // Goods_No. For example, a box row of 3 pieces of a goods priced 40 adds
                        // 120.
                        sql.AppendLine("     , (SELECT SUM(CA.UnitPrice * " + selectAddFileds + ") FROM SortingGoods CA INNER JOIN BoxDetail CB ON CA.Goods_No = CB.Goods_No WHERE CA.SortingID = A.SortingID AND CB.BoxNo = BL.BoxNo) 订单金额");
                        sql.AppendLine("     , (SELECT SUM(" + selectAddFileds + ") FROM BoxDetail CB WHERE CB.BoxNo = BL.BoxNo) 总数量");
                        sql.AppendLine("     , KC.MarketID 市场编号, '' 线上订单号, '' 大头笔信息, '' 省份, '' 城市, '' 区县, '' 线上发货地址, '' 电子面单类型标识, '' 订单金额大写, '1' 打印流水号");
                        sql.AppendLine("     , '' 货品信息, '1/1' 包裹数, '1' 重量, '' 付款方式编码, '' 站点编号, '' 站点名称, '' 路区, '' 集包地编码, '' 集包地名称, '' 货款及付款方式, '' 是否代收货款");
                        sql.AppendLine("     , '' 付款方式名称, '' 货到付款金额, '' 销售类型, '' 始发地, '' 滑道号, '' 始发分拣中心编号, '' 始发分拣中心名称, '' 始发道口号, '' 时效名称, '' 站点类型, '' 是否隐藏姓名");
                        sql.AppendLine("     , '' 是否隐藏联系方式, '' 买家备注, '' 卖家备注, '' 客服备注, '' 目的地, '1' 篮位号, '' 拣货单号, '' 先试后付标识及金额, '' 先试后付金额, '' 拼接流水号, 1 是否仓发");
                        sql.AppendLine("FROM Sorting A");
                        sql.AppendLine("INNER JOIN Customer C ON A.Customer_id = C.Customer_ID");
                        sql.AppendLine("INNER JOIN Warehouse D ON A.Warehouse_No = D.Warehouse_No");
                        sql.AppendLine("INNER JOIN BoxBill BL ON A.SortingID = BL.AccBillNo AND BL.AccBillType = 'WareSorting'");
                        // Joining the uploaded box list limits the header rows to the requested
                        // boxes, giving one row per box unless a LEFT JOIN below matches several
                        // rows.
                        sql.AppendLine("INNER JOIN [" + boxNoTmp + "] TA ON BL.BoxNo = TA.BoxNo ");
                        sql.AppendLine("LEFT JOIN DocumentPrintingLog DPL ON DPL.OrderNO = BL.BoxNo AND DPL.OrderType = 8");
                        sql.AppendLine("LEFT JOIN KS2_ExpressEBill EE ON EE.RetailOrderID = A.SortingID");
                        sql.AppendLine("LEFT JOIN KS2_Customer KC ON KC.KSCustomer_ID = DPL.KSCustomer_ID");
                        sql.AppendLine("LEFT JOIN CustomerAddress CA ON A.Customer_id = CA.Customer_ID AND A.AddressID = CA.AddressID");
                        sql.AppendLine("WHERE A.SortingID = @SortingId");

                        //读取订单明细
                        sql.AppendLine("SELECT ROW_NUMBER() OVER (PARTITION BY BL.BoxNo ORDER BY BL.BoxNo) AS RowNum, '' 出货单, BL.BoxNo 零售订单号");
                        // Goods rows come from the expanded size table joined by BoxNo. The RowNum
                        // just above restarts at 1 for each box, but it is ordered by the
                        // partition key itself, so the sequence within a box is not tied to any
                        // column.
                        sql.AppendLine("     , A.SortingID 配货单, BL.BoxNo 配货箱, C.Goods_No 货品, G.Goods_name 货品名称, D.BarCode 条形码, ISNULL(C.Quantity, 0) 数量");
                        sql.AppendLine("     , C.Long 内长, C.ColorID 颜色编号, VGC.Color 颜色说明, C.Size 尺码, G.Year 年份, G.Range 系列, G.Season 季节, G.Unit 单位");
                        sql.AppendLine("     , G.Category 类别, G.Brand 品牌, G.Pattern 款型, G.Material 面料, G.Authorisation 授权, G.NewOld 上货日期, G.Sex 性别");
                        sql.AppendLine("     , G.Size_Class 尺码类别, G.Input_Date 录入日期, G.UnitPrice 吊牌价, G.Material1 面料1, G.Material2 面料2, G.Material3 面料3");
                        sql.AppendLine("     , G.ProducingArea 产地, G.ExecuteStandard 执行标准, G.InsideMaterial 里料成分, G.FillMaterial 填充成分, G.Reserve1 折扣类别");
                        sql.AppendLine("     , G.Reserve2 换货类别, G.Reserve3 保留字段3, G.Reserve4 保留字段4, G.HelpRemember 助记码, G.ManuFacturer 厂家编号, G.Supply_No 供应商");
                        sql.AppendLine("     , G.GoodsRemark 货品备注, G.WholeSalePrice 进货价, G.DpPrice2 吊牌价2, G.DpPrice3 吊牌价3, G.DpPrice4 吊牌价4, G.DpPrice5 吊牌价5");
                        sql.AppendLine("     , G.DpPrice6 吊牌价6, G.DpPrice7 吊牌价7, G.DpPrice8 吊牌价8, G.DpPrice9 吊牌价9, G.DpPrice10 吊牌价10, G.DpPrice11 吊牌价11");
                        sql.AppendLine("     , G.DpPrice12 吊牌价12, G.Definition2 自定义字段2, G.Definition3 自定义字段3, G.Definition4 自定义字段4, G.Definition5 自定义字段5");
                        sql.AppendLine("     , G.Definition6 自定义字段6, G.Definition7 自定义字段7, G.Definition8 自定义字段8, G.Category2 二级类别, G.GoodsDate 货期");
                        sql.AppendLine("     , G.Designer 设计师, G.SafeCategory 安全类别, G.DpPart 吊牌成份, G.SizeTypeID 号型");
                        sql.AppendLine("FROM Sorting A");
                        sql.AppendLine("INNER JOIN BoxBill BL ON A.SortingID = BL.AccBillNo AND BL.AccBillType = 'WareSorting'");
                        // The size table holds only the requested boxes, so this query also
                        // returns goods for just those boxes of the order.
                        sql.AppendLine("INNER JOIN " + sizeColTempTable + " C ON BL.BoxNo = C.BoxNo");
                        sql.AppendLine("INNER JOIN Goods G ON C.Goods_No = G.Goods_no");
                        sql.AppendLine("INNER JOIN vGoodsColor VGC ON C.Goods_No = VGC.Goods_No AND C.ColorID = VGC.ColorID");
                        sql.AppendLine("INNER JOIN BarCode D ON C.Goods_No = D.Goods_no AND C.ColorID = D.ColorID AND C.Long = D.Long AND C.Size = D.Size");
                        sql.AppendLine("WHERE A.SortingID = @SortingId");

                        using (DbCommand cmd = db.GetSqlStringCommand(sql.ToString()))
                        {
                            db.AddInParameter(cmd, "SortingId", DbType.AnsiString, sortingId);
                            cmd.Connection = conn;
                            DataSet ret = db.ExecuteDataSet(cmd);
                            // The header SELECT comes first in the batch, so Tables[0] is the box
                            // header table and Tables[1] holds the goods rows.
                            ret.Tables[0].TableName = "KS2_Print";
                            ret.Tables[1].TableName = "KS2_PrintGoods";

                            //订单金额大写
                            foreach (DataRow dr in ret.Tables[0].Rows)
                            {
                                // Uses the same post-processing as the sorting-order method: the
                                // amount in words is taken from the box amount, and the address is
                                // re-parsed for rows with an AddressID.
                                dr["订单金额大写"] = ChangeChinese(UstomConvert.ToDouble(dr["订单金额"].ToString(), 0.0));

                                //对有地址ID的订单重新分配下地址，防止电商下单没有按结构(省市区)填地址
                                if (!string.IsNullOrEmpty(UstomConvert.ToString(dr["AddressID"])))
                                {
                                    Commons.Common.AddressInfo pArea = Commons.Common.AddressDetailParse(dr["收件人详细地址"]?.ToString(), dtKS2_Area);
                                    dr["省份"] = pArea.State;
                                    dr["城市"] = pArea.City;
                                    dr["区县"] = pArea.District;
                                }
                            }

                            return ret;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetSortingBoxesExpressPrintBillByBoxNo)", e, sql.ToString());
                throw e;
            }
        }

        /// <summary>
        /// Inserts one KS2_ExpressEBillPrintErrorLog row for each errorLogData row whose
        /// RetailOrderID exists in KS2_RetailOrder; the inner join drops rows for unknown orders.
        /// errorLogData must have RetailOrderID and Msg columns.
        /// </summary>
        public void SaveExpressEBillPrintErrorLog(DataTable errorLogData, string PrintType)
        {
            Database db = DatabaseService.NewDatabase();
            StringBuilder sql = new StringBuilder();

            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    {
                        conn.Open();
                        // Uploads the error rows on the already open connection so the INSERT ...
                        // SELECT below can read them.
                        string errorLogDataTmpTable = DatabaseService.DataTableToSqlTmpTable(db, conn, errorLogData);
                        sql.AppendLine("INSERT INTO KS2_ExpressEBillPrintErrorLog(RetailOrderID,KSCustomer_ID,ErrorInfo,PrintType,CreatedTime)");
                        // An ErrorPrintType column in the data sets the print type per row;
                        // without that column, every row gets the PrintType argument.
                        // KSCustomer_ID comes from the order rather than the input, and
                        // CreatedTime is the database server's GETDATE().
                        sql.AppendLine("SELECT A.RetailOrderID,B.KSCustomer_ID,A.Msg ErrorInfo," + (errorLogData.Columns.Contains("ErrorPrintType") ? "A.ErrorPrintType" : "@PrintType") + " PrintType,GETDATE() CreatedTime");
                        sql.AppendLine("FROM " + errorLogDataTmpTable + " A INNER JOIN KS2_RetailOrder B ON A.RetailOrderID=B.RetailOrderID");
                        using (DbCommand cmd = db.GetSqlStringCommand(sql.ToString()))
                        {
                            // Bound whether or not the SQL text uses it, and a null PrintType is
                            // stored as an empty string.
                            db.AddInParameter(cmd, "PrintType", DbType.AnsiString, PrintType ?? string.Empty);
                            cmd.Connection = conn;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(SaveExpressEBillPrintErrorLog)", e, sql.ToString());
                throw e;
            }
        }

        /// <summary>
        /// 获取打印DataTable对应的货品图片
        /// </summary>
        public void WritePictureToDataTable(DataTable data, string PictureUrlFieldName = "PictureUrl", string GoodsNoFieldName = "Goods_No", string ColorIdFieldName = "ColorID")
        {
            // Returns without changes when the goods column is absent. Otherwise the picture
            // column is added if missing, even for a table with no rows.
            if (!data.Columns.Contains(GoodsNoFieldName))
                return;
            if (!data.Columns.Contains(PictureUrlFieldName))
            {
                data.Columns.Add(PictureUrlFieldName, typeof(string));
            }

            try
            {
                // Without a colour column, every lookup passes an empty colour id.
                bool isContainColorId = data.Columns.Contains(ColorIdFieldName);

                foreach (DataRow dr in data.Rows)
                {
                    string GoodsNo = ConvertService.ConvertToString(dr[GoodsNoFieldName]).Trim();
                    string colorId = "";
                    if (isContainColorId)
                        colorId = ConvertService.ConvertToString(dr[ColorIdFieldName]).Trim();

                    // Each row is looked up separately through a new GoodsPicture. When no picture
                    // is found, the row keeps its current value, which is DBNull for a newly added
                    // column.
                    var pictureData = new GoodsPicture().GetGoodsPictureData(GoodsNo, colorId, true, false, true);
                    if (pictureData == null)
                    {
                        //不进行处理
                        continue;
                    }
                    else
                        dr[PictureUrlFieldName] = pictureData.Url;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, which ends the loop. Rows handled before
                // the failure keep their URLs, later rows get none, and the caller sees no error.
                LoggingService.Error(ex.ToString());
            }
        }
    }
}
