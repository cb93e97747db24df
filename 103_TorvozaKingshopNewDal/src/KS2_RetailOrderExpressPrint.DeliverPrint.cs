/*
 * Builds the data for printing delivery bills and edits express details on retail orders, running
 * SQL text on one open connection per call. GetDeliverPrintBillBySortingID bulk-copies the given
 * sorting IDs into a work table and stages goods, per-size lines, prices and promotion totals in
 * further temp tables. It then runs one batch that returns a header table and a goods table linked
 * by 配货单号. UpdateRetailOrderExpressInfo copies the caller's rows into a temp table, refuses the
 * whole call if any listed order has OperatorStatusID 5, and otherwise writes waybill and
 * logistics fields inside a transaction. The private helpers prepare a KS2_Print table:
 * AddEncryptColumn adds paired Encrypt and StringIndex columns, and ReassignmentDecryptData
 * restores stored receiver values and flags changed area fields.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.Fgs.DAL;
using Torvoza.Common.Dal;
using Torvoza.Kingshop.Commons;
using System.Data.SqlClient;

namespace Torvoza.Kingshop.NewDal
{
    /// <summary>
    /// 功能：订单快递单
    /// </summary>
    public partial class KS2_RetailOrderExpressPrint
    {
        #region 获取配货单快递打印单信息
        /// <summary>
        /// 获取配货单快递打印单信息
        /// </summary>
        public DataSet GetDeliverPrintBillBySortingID(DataSet dsSortingID, string UserNo)
        {
            DbCommand cmd;
            // One Database and one StringBuilder serve every step; the builder is cleared before
            // each new statement, so it always holds the latest SQL, which the catch block logs.
            Database db = DatabaseService.NewDatabase();
            StringBuilder strSql = new StringBuilder();
            try
            {
                // Every step below runs on this single open connection, so the tables built in
                // earlier steps can be read by later ones.
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();

                    // Five work-table names are drawn up front; two more (goods lines and
                    // positions) are obtained later, and all are referenced only by these
                    // generated names.
                    string sortingTable = DatabaseService.NewTempTableName();
                    string retailOrderPromotionTable = DatabaseService.NewTempTableName();
                    string sortingGoodsTable = DatabaseService.NewTempTableName();
                    string sortingGoodsTableColumn = DatabaseService.NewTempTableName();
                    string sortingIdTable = DatabaseService.NewTempTableName();

                    strSql.Length = 0;
                    // TOP 0 with SELECT INTO creates an empty table with one VARCHAR(50) SortingID
                    // column, giving the bulk copy a destination of the right shape.
                    strSql.AppendLine("SELECT TOP 0 CONVERT(VARCHAR(50),'') SortingID INTO " + sortingTable);
                    using (cmd = db.GetSqlStringCommand(strSql.ToString()))
                    {
                        cmd.Connection = conn;
                        cmd.ExecuteNonQuery();
                    }
                    // The connection must be a SqlConnection for this cast to give SqlBulkCopy a
                    // usable connection.
                    using (SqlBulkCopy bulkCopySP = new SqlBulkCopy(conn as SqlConnection))
                    {
                        // With no DataSet or no tables nothing is copied, the ID table stays
                        // empty, and both result tables come back with zero rows. Without column
                        // mappings the first column of Tables[0] lands in SortingID.
                        if (dsSortingID != null && dsSortingID.Tables.Count > 0)
                        {
                            bulkCopySP.DestinationTableName = sortingTable;
                            bulkCopySP.WriteToServer(dsSortingID.Tables[0]);
                        }
                    }
                    string PickingLogistOrGoodsNo = "";
                    // An optional table named OrderBy can carry a row whose id is LogistOrGoodsNo;
                    // its Data value picks the ordering of both result tables further down, and it
                    // stays empty when the table or row is absent.
                    if (dsSortingID != null && dsSortingID.Tables.Contains("OrderBy"))
                    {
                        DataRow[] PickingLogistOrGoodsNoRows = dsSortingID.Tables["OrderBy"].Select("id='LogistOrGoodsNo'");
                        if (PickingLogistOrGoodsNoRows.Length > 0)
                        {
                            PickingLogistOrGoodsNo = ConvertService.ConvertToString(PickingLogistOrGoodsNoRows[0]["Data"]);
                        }
                    }

                    strSql.Length = 0;
                    // RowNum numbers each copied SortingID; the header query groups by it and,
                    // unless the "3" ordering is chosen, sorts by it. A SortingID sent twice gets
                    // two RowNum values and therefore two header rows.
                    strSql.AppendLine("SELECT IDENTITY(INT,1,1) RowNum");
                    strSql.AppendLine("     , A.SortingID");
                    strSql.AppendLine("INTO " + sortingIdTable);
                    strSql.AppendLine("FROM [" + sortingTable + "] A");
                    Tool.ExecuteNonQuery(db, conn, strSql.ToString());
                    // The clustered index on SortingID serves the EXISTS filter and the join
                    // against this table in the final batch.
                    Tool.CreateClusteredIndex(db, conn, strSql, sortingIdTable, "SortingID");

                    strSql.Length = 0;
                    // Collects one row per sorting, order, price, goods, colour and length, with
                    // size quantities summed into the size columns built by SizeField for
                    // SizeCount sizes.
                    strSql.AppendLine("SELECT a.SortingID,a.RetailOrderID,koa.EOrderID,b.UnitPrice,g.Unit,b.Goods_No");
                    strSql.AppendLine("      ,c.ColorID,c.Long,vgc.Color");
                    strSql.AppendLine("      ,A.Warehouse_No");
                    strSql.AppendLine("      ," + SizeField.GetSizeSinglSumField(SizeCount, "c.", ""));
                    strSql.AppendLine("INTO " + sortingGoodsTable);
                    strSql.AppendLine("FROM Sorting a INNER JOIN SortingGoods b ON a.SortingID=b.SortingID       ");
                    strSql.AppendLine("               INNER JOIN SortingDetail c ON b.SortingGoodsID=c.SortingGoodsID ");
                    strSql.AppendLine("               INNER JOIN KS2_RetailOrder koa ON a.RetailOrderID=koa.RetailOrderID");
                    strSql.AppendLine("               LEFT JOIN Goods g ON b.Goods_No=g.Goods_No");
                    strSql.AppendLine("               LEFT JOIN vGoodsColor vgc ON b.Goods_No=vgc.Goods_No AND c.ColorID=vgc.ColorID");
                    // Only sortings named in the bulk-copied ID table are read.
                    strSql.AppendLine("WHERE EXISTS (SELECT 1 FROM [" + sortingTable + "] WHERE SortingID = A.SortingID) ");
                    strSql.AppendLine("GROUP BY a.SortingID,a.RetailOrderID,koa.EOrderID,b.UnitPrice,g.Unit,b.Goods_No");
                    strSql.AppendLine("      ,c.ColorID,c.Long,vgc.Color");
                    strSql.AppendLine("         ,A.Warehouse_No");
                    // The stored procedure reads the summed-size table and writes
                    // sortingGoodsTableColumn; later steps read that table through its Size and
                    // Quantity columns, so it has to run before the indexes and joins below.
                    strSql.AppendLine("exec p_GetColDataFromSize '" + sortingGoodsTable + "','" + sortingGoodsTableColumn + "'");
                    using (cmd = db.GetSqlStringCommand(strSql.ToString()))
                    {
                        cmd.Connection = conn;
                        cmd.ExecuteNonQuery();
                    }
                    // Indexes match the later joins: RetailOrderID for order-level lookups, and
                    // goods, colour, length and size for the BarCode join.
                    Tool.CreateClusteredIndex(db, conn, strSql, sortingGoodsTableColumn, "IX_RetailOrderID", "RetailOrderID");
                    Tool.CreateIndex(db, conn, strSql, sortingGoodsTableColumn, "IX_Goods_No", "Goods_No, ColorID, Long, Size");

                    string retailOrderGoodsTable = DatabaseService.NewTempTableName();
                    strSql.Length = 0;
                    strSql.AppendLine("SELECT A.SortingID, A.RetailOrderID, A.EOrderID");
                    // Price rule: a zero or NULL FenxiaoPrice falls back to UnitPrice. Example:
                    // UnitPrice 59, Quantity 2, FenxiaoPrice 0 gives UnitPrice 59 and Amount 118;
                    // with FenxiaoPrice 45 it gives 45 and 90.
                    strSql.AppendLine("	, CASE WHEN ISNULL(KOB.FenxiaoPrice, 0) = 0 THEN KOB.UnitPrice ELSE KOB.FenxiaoPrice END UnitPrice");
                    strSql.AppendLine("	, CASE WHEN ISNULL(KOB.FenxiaoPrice, 0) = 0 THEN KOB.Quantity * KOB.UnitPrice ELSE KOB.Quantity * KOB.FenxiaoPrice END Amount");
                    // DiscountPrice and Quantity come from KS2_SortingTemp when its BarCode is
                    // non-empty, otherwise from the staged line's UnitPrice and Quantity.
                    strSql.AppendLine("	, CASE WHEN ISNULL(C.BarCode,'') <> '' THEN C.DiscountPrice ELSE A.UnitPrice END DiscountPrice");
                    strSql.AppendLine("	, CASE WHEN ISNULL(C.BarCode,'') <> '' THEN C.Quantity ELSE A.Quantity END Quantity");
                    strSql.AppendLine("	, A.Unit, A.Goods_No, A.Size, A.ColorID, A.Long, A.Color, B.BarCode, KOB.WebGoodsName, KOB.SkuPropertiesName");
                    strSql.AppendLine("INTO  " + retailOrderGoodsTable);
                    strSql.AppendLine("FROM [" + sortingGoodsTableColumn + "] A");
                    // All three joins are inner joins, so a line with no BarCode row, no matching
                    // KS2_SortingTemp row or no KS2_RetailOrderGoods row (matched through
                    // KBAutoID) is left out of the goods table.
                    strSql.AppendLine("INNER JOIN BarCode B ON A.Goods_No = B.Goods_No AND A.ColorID = B.ColorID AND A.Long = B.Long AND A.Size = B.Size  ");
                    strSql.AppendLine("INNER JOIN KS2_SortingTemp C ON A.RetailOrderID = C.RetailOrderID AND A.SortingID = C.SortingID AND B.BarCode = C.BarCode");
                    strSql.AppendLine("INNER JOIN KS2_RetailOrderGoods KOB ON C.RetailOrderID = KOB.RetailOrderID AND C.KBAutoID = KOB.AutoID");
                    using (cmd = db.GetSqlStringCommand(strSql.ToString()))
                    {
                        cmd.Connection = conn;
                        cmd.ExecuteNonQuery();
                    }
                    // RetailOrderID and Goods_No indexes support the position join and the
                    // ROW_NUMBER partitioning in the goods query.
                    Tool.CreateClusteredIndex(db, conn, strSql, retailOrderGoodsTable, "IX_RetailOrderID", "RetailOrderID");
                    Tool.CreateIndex(db, conn, strSql, retailOrderGoodsTable, "Goods_No");

                    //货品位置
                    string positionTable = GetPosition(sortingGoodsTableColumn, conn);
                    // LocationUseMode decides how tightly positions are matched to goods lines in
                    // the goods query.
                    var locationMode = OptionsSetNet.GetOptionDataByName("LocationUseMode");

                    //订单优惠活动数据
                    strSql.Length = 0;
                    // Sums DiscountAmount per order for orders that have a sorting in the ID
                    // table; the header query reads it as 优惠金额 through a left join, so orders
                    // without promotions get NULL.
                    strSql.AppendLine("SELECT A.RetailOrderID, SUM(A.DiscountAmount) DiscountAmount");
                    strSql.AppendLine(" INTO " + retailOrderPromotionTable);
                    strSql.AppendLine(" FROM KS2_RetailOrderPromotion A WITH(NOLOCK)");
                    strSql.AppendLine(" INNER JOIN Sorting B WITH(NOLOCK) ON A.RetailOrderID = B.RetailOrderID");
                    strSql.AppendLine(" WHERE EXISTS(SELECT 1 FROM [" + sortingIdTable + "] CA WHERE CA.SortingID = B.SortingID)");
                    strSql.AppendLine(" GROUP BY A.RetailOrderID");

                    // Appended to the same builder without clearing it, so one batch holds the
                    // promotion SELECT INTO, this header SELECT and the goods SELECT; SELECT INTO
                    // returns no result set, so the DataSet receives exactly two tables. 打印人员 is
                    // the literal '参数'.
                    strSql.AppendLine("SELECT koa.ReceiverCity 城市,'参数' 打印人员,koa.ReceiverAddress 地址");
                    // 店铺名称 is the shop's SellerNo when IsFx is 0 or NULL and FxSellerNick
                    // otherwise.
                    strSql.AppendLine("      ,CASE WHEN ISNULL(koa.IsFx,0) = 0 THEN KC.SellerNo ELSE koa.[FxSellerNick] END AS 店铺名称,dbo.GetEOrderIDByRetailOrderID(A.RetailOrderID) 订单号,koa.RetailOrderDate 订单时间");
                    // Totals: goods 2×59 plus 1×30 gives 订单金额不含运费 148, and PostFee 10 makes 订单金额合计
                    // 158; a NULL PostFee makes the total NULL. 订单金额合计大写 is an empty VARCHAR(80)
                    // placeholder filled in C# after the query.
                    strSql.AppendLine("      ,ISNULL(SUM(b.Quantity*b.UnitPrice),0)+koa.PostFee 订单金额合计,ISNULL(SUM(b.Quantity*b.UnitPrice),0) 订单金额不含运费,CONVERT(VARCHAR(80),'') 订单金额合计大写");
                    strSql.AppendLine("      ,KC.SendPerson 寄件人姓名,KC.SellerNo 卖家昵称");
                    strSql.AppendLine("      ,KC.SendAddress 发货地址,rp.Data 付款方式,koa.Operator 客服,koa.LogisticsID 快递公司编号,KL.LogisticsName 快递公司名称,KP.PlatformName 来源,koa.BuyerRemark 买家备注");
                    // 快递单号 prefers a non-empty WaybillCode from KS2_ExpressEBill and falls back to
                    // the order's ExpressNo.
                    strSql.AppendLine("      ,koa.BuyerNo 买家帐号,koa.SellerRemark 卖家备注,case when ISNULL(EEB.WaybillCode,'')='' THEN koa.ExpressNo ELSE EEB.WaybillCode END  快递单号,koa.ReceiverDistrict 区县,koa.ReceiverState 省份,koa.ReceiverName 收件人");
                    // 实付金额 is BuyerPayment when IsFx is 1 and PaymentAmount in every other case.
                    strSql.AppendLine("      ,CASE WHEN ISNULL(koa.IsFx,0)=1 THEN koa.BuyerPayment ELSE koa.PaymentAmount END 实付金额");
                    strSql.AppendLine("      ,koa.ReceiverMobile 手机,SUM(b.Quantity) 数量合计,a.RetailOrderID 线下订单号,trop.DiscountAmount 优惠金额,koa.ReceiverZip 邮编");
                    strSql.AppendLine("      ,koa.PostFee 邮费,F.SortingID 配货单号");
                    // InvoiceTypeID 1 maps to '个人', 2 to '公司', anything else including NULL to an
                    // empty string.
                    strSql.AppendLine("      ,case when ISNULL(koa.InvoiceTypeID,0)=1 then '个人' when ISNULL(koa.InvoiceTypeID,0)=2 then '公司' else '' end 发票类型");
                    strSql.AppendLine("      ,ISNULL(koa.InvoiceTitle,'') 发票抬头,ISNULL(koa.InvoiceContent,'') 发票内容,koa.OperatorRemark 客服备注,pick.PickingID 拣货单号,koa.CheckCustomer_ID 预售店铺编号,cust.Customer_Na 预售店铺名称");
                    // 发货单位 is 'Warehouse_No-Warehouse_Na' when the order has a non-empty
                    // warehouse, otherwise 'Customer_id-Customer_Na' of the order's customer.
                    strSql.AppendLine("      ,CASE WHEN ISNULL(koa.Warehouse_No,'')<>'' THEN koa.Warehouse_No+'-'+ware.Warehouse_Na ELSE  koa.Customer_id+'-'+cer.Customer_Na END 发货单位");
                    // 是否仓发 is always the constant 1 in this result.
                    strSql.AppendLine(", A.Warehouse_No 发货单位编号, 1 是否仓发");
                    strSql.AppendLine("FROM Sorting a INNER JOIN SortingGoods b ON a.SortingID=b.SortingID");
                    strSql.AppendLine("               INNER JOIN KS2_RetailOrder koa ON a.RetailOrderID=koa.RetailOrderID");
                    strSql.AppendLine("               LEFT JOIN Goods g ON b.Goods_No=g.Goods_No");
                    strSql.AppendLine("               LEFT JOIN KS2_Customer KC ON koa.KSCustomer_ID=KC.KSCustomer_ID ");
                    strSql.AppendLine("               LEFT JOIN Customer cer ON cer.Customer_ID=koa.Customer_id");
                    strSql.AppendLine("               LEFT JOIN Warehouse ware ON ware.Warehouse_No=koa.Warehouse_No");
                    strSql.AppendLine("               LEFT JOIN Customer cust ON cust.Customer_ID=koa.CheckCustomer_ID");
                    strSql.AppendLine("               LEFT JOIN DictInternalKey rp ON koa.PaymentTypeID=rp.ID AND rp.Type='PaymentType' ");
                    strSql.AppendLine("               LEFT JOIN KS2_Logistics KL ON koa.LogisticsID=KL.LogisticsID");
                    strSql.AppendLine("               LEFT JOIN KS2_Platform KP ON KC.PlatformID=KP.ID");
                    strSql.AppendLine("               LEFT JOIN KS2_ExpressEBill EEB ON EEB.RetailOrderID=koa.RetailOrderID");
                    strSql.AppendLine("               LEFT JOIN " + retailOrderPromotionTable + " trop ON koa.RetailOrderID=trop.RetailOrderID ");
                    strSql.AppendLine("               LEFT JOIN KS2_PickingOrders pick on pick.RetailOrderID=koa.RetailOrderID");
                    // The inner join to the numbered ID table supplies 配货单号 and RowNum, which also
                    // appear in the GROUP BY so each sorting gets its own header row.
                    strSql.AppendLine("INNER JOIN [" + sortingIdTable + "] F ON A.SortingID = F.SortingID");
                    strSql.AppendLine("WHERE EXISTS (SELECT 1 FROM [" + sortingIdTable + "] WHERE SortingID = A.SortingID) ");
                    strSql.AppendLine("GROUP BY koa.ReceiverCity,koa.ReceiverAddress,KC.SellerNo,koa.EOrderID,koa.[FxSellerNick]");
                    strSql.AppendLine("         ,KC.SendAddress,rp.Data,koa.Operator,koa.LogisticsID,KL.LogisticsName,KP.PlatformName,koa.BuyerRemark");
                    strSql.AppendLine("         ,koa.BuyerNo,koa.SellerRemark,koa.ReceiverDistrict,koa.ReceiverState,koa.PaymentAmount,koa.ReceiverName");
                    strSql.AppendLine("         ,koa.ReceiverMobile,a.RetailOrderID,trop.DiscountAmount,koa.ReceiverZip,koa.IsFx,koa.BuyerPayment");
                    strSql.AppendLine("         ,koa.PostFee,F.SortingID,F.RowNum,case when ISNULL(EEB.WaybillCode,'')='' THEN koa.ExpressNo ELSE EEB.WaybillCode END,koa.InvoiceTitle,koa.InvoiceTypeID,koa.InvoiceContent,koa.RetailOrderDate,koa.OperatorRemark");
                    strSql.AppendLine("         ,KC.SendPerson,pick.PickingID,koa.CheckCustomer_ID,cust.Customer_Na,ware.Warehouse_Na,cer.Customer_Na,koa.Warehouse_No,koa.Customer_id,pick.FastBasketNo, A.Warehouse_No");
                    // When LogistOrGoodsNo is "3", rows follow picking order and then basket
                    // number compared as INT, so basket "10" sorts after "9"; a non-numeric
                    // FastBasketNo makes the conversion fail. Otherwise rows follow the input
                    // order of sorting IDs.
                    if (PickingLogistOrGoodsNo == "3")
                    {
                        strSql.AppendLine("ORDER BY pick.PickingID Asc, CONVERT(INT,pick.FastBasketNo) Asc");
                    }
                    else
                    {
                        strSql.AppendLine("order by F.RowNum,a.RetailOrderID");
                    }
                    // RowNum restarts at 1 for each order, barcode and selling price, so repeated
                    // lines of the same barcode at the same price are numbered 1, 2, and so on.
                    strSql.AppendLine("SELECT ROW_NUMBER() OVER(PARTITION BY A.RetailOrderID,A.BarCode,A.DiscountPrice ORDER BY A.DiscountPrice) AS RowNum");
                    strSql.AppendLine("		, A.SortingID 配货单号, A.RetailOrderID 线下订单号, A.EOrderID 线上订单号");
                    // 实卖金额 is Quantity times DiscountPrice: 3 at 40 gives 120.
                    strSql.AppendLine("		, A.UnitPrice 单价, A.Amount 金额,  A.DiscountPrice 实卖价, A.Quantity * A.DiscountPrice 实卖金额");
                    strSql.AppendLine("		, A.Unit 单位, A.Goods_No 货号, A.Quantity 数量, A.Size 尺码, A.ColorID 颜色编号, A.Long 内长");
                    strSql.AppendLine("		, A.Color 颜色说明, A.BarCode 条形码, A.WebGoodsName 宝贝标题, A.SkuPropertiesName 规格");
                    strSql.AppendLine("		, L.Location 仓位");
                    // 初始篮位号 joins quantity and basket, e.g. quantity 2 and basket 5 give '2(5篮号)';
                    // an order without a basket shows '0'.
                    strSql.AppendLine("      ,cast(A.Quantity as varchar(10))+'('+ISNULL(pick.FastBasketNo,'0')+'篮号)' AS 初始篮位号");
                    strSql.AppendLine("       ,g.Year 年份,g.Range 系列,g.Season 季节,g.Unit 单位,g.Category 类别,g.Brand 品牌,g.Pattern 款型");
                    strSql.AppendLine("       ,g.Material 面料,g.Authorisation 授权,g.NewOld 上货日期,g.Sex 性别,g.Size_class 尺码类别,g.Input_Date 录入日期,g.UnitPrice 吊牌价");
                    strSql.AppendLine("       ,g.Material1 面料1,g.Material2 面料2,g.Material3 面料3,g.ProducingArea 产地,g.ExecuteStandard 执行标准,g.InsideMaterial 里料成分,g.FillMaterial 填充成分");
                    strSql.AppendLine("       ,g.Reserve1 折扣类别,g.Reserve2 换货类别,g.Reserve3 保留字段3,g.Reserve4 保留字段4");
                    strSql.AppendLine("       ,g.helpremember 助记码,g.manufacturer 厂家编号,g.supply_no 供应商,g.goodsremark 货品备注");
                    strSql.AppendLine("       ,g.wholesaleprice 进货价,g.dpprice2 吊牌价2,g.dpprice3 吊牌价3,g.dpprice4 吊牌价4");
                    strSql.AppendLine("       ,g.dpprice5 吊牌价5,g.dpprice6 吊牌价6,g.dpprice7 吊牌价7,g.dpprice8 吊牌价8");
                    strSql.AppendLine("       ,g.dpprice9 吊牌价9,g.dpprice10 吊牌价10,g.dpprice11 吊牌价11,g.dpprice12 吊牌价12");
                    strSql.AppendLine("       ,g.TaxRate 货品税率,g.Property 货品属性,g.XingZhi 货品性质,g.Definition1 自定义字段1");
                    strSql.AppendLine("       ,g.Definition2 自定义字段2,g.Definition3 自定义字段3,g.Definition4 自定义字段4,g.Definition5 自定义字段5");
                    strSql.AppendLine("       ,g.Definition6 自定义字段6,g.Definition7 自定义字段7,g.Definition8 自定义字段8,g.Category2 二级类别");
                    strSql.AppendLine("       ,g.GoodsDate 货期,g.Designer 设计师,g.SafeCategory 安全类别,g.DpPart 吊牌成份");
                    strSql.AppendLine("       ,g.SizeTypeID 号型,g.Goods_Name 线下货品名称");
                    // The inner join to Goods drops lines whose goods number has no Goods row.
                    strSql.AppendLine("FROM [" + retailOrderGoodsTable + "] a  ");
                    strSql.AppendLine("INNER JOIN Goods g ON a.Goods_No=g.Goods_No");
                    strSql.AppendLine("LEFT JOIN [" + positionTable + "] L ON a.Goods_No=L.Goods_No AND a.RetailOrderID=L.RetailOrderID ");
                    // Positions always match on goods and order; mode "1" also matches colour,
                    // mode "2" matches colour and size, and any other value matches neither.
                    if (locationMode == "1" || locationMode == "2")
                    {
                        strSql.AppendLine(" AND L.ColorID=A.ColorID");
                    }
                    if (locationMode == "2")
                    {
                        strSql.AppendLine(" AND L.[Size]=A.[Size]");
                    }
                    strSql.AppendLine("LEFT JOIN KS2_PickingOrders pick on pick.RetailOrderID=A.RetailOrderID");
                    // Same choice as the header ordering; the default sorts by L.Location, where
                    // lines without a position (NULL) come first in ascending order.
                    if (PickingLogistOrGoodsNo == "3")
                    {
                        strSql.AppendLine("ORDER BY pick.PickingID Asc, CONVERT(INT,pick.FastBasketNo) Asc");
                    }
                    else
                    {
                        strSql.AppendLine("ORDER BY L.Location");
                    }
                    using (cmd = db.GetSqlStringCommand(strSql.ToString()))
                    {
                        cmd.Connection = conn;
                        DataSet ds = db.ExecuteDataSet(cmd);
                        // The names give callers a fixed way to find the tables;
                        // ReassignmentDecryptData also looks a table up by the name KS2_Print.
                        ds.Tables[0].TableName = "KS2_Print";
                        ds.Tables[1].TableName = "KS2_PrintGoods";

                        foreach (DataRow item in ds.Tables[0].Rows)
                        {
                            //人民币金额转大写
                            item["订单金额合计大写"] = ChangeChinese(string.IsNullOrWhiteSpace(item["订单金额合计"].ToString()) ? 0 : Convert.ToDouble(item["订单金额合计"].ToString()));
                        }

                        // Only when the KsDeliverPrintGoodsPicture option converts to true is the
                        // goods table passed to WritePictureToDataTable with the column names
                        // 图片路径, 货号 and ColorID.
                        if (ConvertService.ConvertToBool(OptionsSetNet.GetOptionDataByName("KsDeliverPrintGoodsPicture")))
                        {
                            WritePictureToDataTable(ds.Tables[1], "图片路径", "货号", "ColorID");
                        }

                        // No constraints are created, so header rows may repeat 配货单号 and
                        // goods rows are linked to them without a unique key.
                        ds.Relations.Add(null, ds.Tables[0].Columns["配货单号"], ds.Tables[1].Columns["配货单号"], false);
                        // These drops sit on the success path, after the result has been read and
                        // before the return.
                        DatabaseService.DropTable(conn, sortingGoodsTable);
                        DatabaseService.DropTable(conn, sortingGoodsTableColumn);
                        DatabaseService.DropTable(conn, sortingTable);
                        DatabaseService.DropTable(conn, retailOrderPromotionTable);
                        return ds;
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry carries the method tag, the exception and whatever SQL the builder
                // held at the point of failure, then the exception is rethrown to the caller.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetDeliverPrintBillBySortingID)", ex, strSql.ToString());
                throw ex;
            }
        }
        #endregion

        #region 快递信息修改
        /// <summary>
        /// 快递信息修改
        /// </summary>
        public void UpdateRetailOrderExpressInfo(DataSet dsData, string UserNo)
        {
            // trans stays null until the status check passes, which the catch block relies on when
            // deciding whether to roll back.
            DbCommand cmd;
            DbTransaction trans = null;
            Database db = DatabaseService.NewDatabase();
            StringBuilder strSql = new StringBuilder();
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    // The caller's first table becomes a temp table; the update reads
                    // RetailOrderID, LogisticsID and EExpressType from it.
                    string retailOrderTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsData.Tables[0]);
                    strSql.Length = 0;
                    strSql.AppendLine("SELECT A.RetailOrderID ");
                    strSql.AppendLine("FROM KS2_RetailOrder A ");
                    // Any listed order with OperatorStatusID 5 makes the whole call fail with the
                    // message below, before any row is changed, so no partial update happens.
                    strSql.AppendLine("WHERE A.OperatorStatusID = 5");
                    strSql.AppendLine("AND EXISTS (SELECT 1 FROM [" + retailOrderTable + "] CA WHERE CA.RetailOrderID = A.RetailOrderID)");
                    using (cmd = db.GetSqlStringCommand(strSql.ToString()))
                    {
                        cmd.Connection = conn;
                        DataSet ds = db.ExecuteDataSet(cmd);
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            throw new Exception("已出货订单不允许修改快递信息");
                        }
                    }
                    // Only the UPDATE runs inside the transaction; the temp table and the status
                    // check come before it.
                    trans = conn.BeginTransaction();
                    strSql.Length = 0;
                    strSql.AppendLine("UPDATE A");
                    // ExpressNo and LogisticsProductCode come from the order's KS2_ExpressEBill
                    // row, LogisticsID and EExpressType from the caller's row; because of the
                    // inner joins, orders without an e-bill row are left unchanged.
                    strSql.AppendLine(" SET ExpressNo = C.WaybillCode");
                    strSql.AppendLine(" , LogisticsID = B.LogisticsID");
                    strSql.AppendLine(" , EExpressType=B.EExpressType");
                    strSql.AppendLine(" , LogisticsProductCode = C.ProductCode");
                    strSql.AppendLine(" FROM KS2_RetailOrder A");
                    strSql.AppendLine(" INNER JOIN " + retailOrderTable + " B ON A.RetailOrderID = B.RetailOrderID");
                    strSql.AppendLine(" INNER JOIN KS2_ExpressEBill C ON B.RetailOrderID = C.RetailOrderID");
                    using (cmd = db.GetSqlStringCommand(strSql.ToString()))
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        cmd.ExecuteNonQuery();
                    }
                    trans.Commit();
                }
            }
            catch (Exception ex)
            {
                // A failure before BeginTransaction leaves trans null, and after Commit the
                // transaction's Connection is null, so rollback is attempted only while an open
                // transaction is still in progress.
                if (trans != null && trans.Connection != null)
                {
                    trans.Rollback();
                }
                // The log gets the method tag and the SQL held at the point of failure, and the
                // exception is then rethrown.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(UpdateRetailOrderExpressInfo)", ex, strSql.ToString());
                throw ex;
            }
        }
        #endregion

        #region 添加敏感信息列
        /// <summary>
        /// 添加敏感信息列
        /// </summary>
        /// <param name="retailOrderData"></param>
        private static void AddEncryptColumn(DataTable retailOrderData)
        {
            // Adds, only when missing, an Encrypt and a StringIndex column for each of the seven
            // fields ReassignmentDecryptData copies, 14 string columns in all; calling it again
            // changes nothing.
            if (!retailOrderData.Columns.Contains("ReceiverNameEncrypt"))
            {
                retailOrderData.Columns.Add("ReceiverNameEncrypt");
            }
            if (!retailOrderData.Columns.Contains("ReceiverNameStringIndex"))
            {
                retailOrderData.Columns.Add("ReceiverNameStringIndex");
            }
            if (!retailOrderData.Columns.Contains("ReceiverMobileStringIndex"))
            {
                retailOrderData.Columns.Add("ReceiverMobileStringIndex");
            }
            if (!retailOrderData.Columns.Contains("ReceiverPhoneEncrypt"))
            {
                retailOrderData.Columns.Add("ReceiverPhoneEncrypt");
            }
            if (!retailOrderData.Columns.Contains("ReceiverMobileEncrypt"))
            {
                retailOrderData.Columns.Add("ReceiverMobileEncrypt");
            }
            if (!retailOrderData.Columns.Contains("ReceiverPhoneStringIndex"))
            {
                retailOrderData.Columns.Add("ReceiverPhoneStringIndex");
            }
            if (!retailOrderData.Columns.Contains("ReceiverAddressEncrypt"))
            {
                retailOrderData.Columns.Add("ReceiverAddressEncrypt");
            }
            if (!retailOrderData.Columns.Contains("ReceiverAddressStringIndex"))
            {
                retailOrderData.Columns.Add("ReceiverAddressStringIndex");
            }
            if (!retailOrderData.Columns.Contains("BuyerNoStringIndex"))
            {
                retailOrderData.Columns.Add("BuyerNoStringIndex");
            }
            if (!retailOrderData.Columns.Contains("BuyerNoEncrypt"))
            {
                retailOrderData.Columns.Add("BuyerNoEncrypt");
            }
            if (!retailOrderData.Columns.Contains("BuyerAlipayNoStringIndex"))
            {
                retailOrderData.Columns.Add("BuyerAlipayNoStringIndex");
            }
            if (!retailOrderData.Columns.Contains("BuyerAlipayNoEncrypt"))
            {
                retailOrderData.Columns.Add("BuyerAlipayNoEncrypt");
            }
            if (!retailOrderData.Columns.Contains("BuyerEmailStringIndex"))
            {
                retailOrderData.Columns.Add("BuyerEmailStringIndex");
            }
            if (!retailOrderData.Columns.Contains("BuyerEmailEncrypt"))
            {
                retailOrderData.Columns.Add("BuyerEmailEncrypt");
            }
        }
        #endregion

        #region 重新赋值解密参数
        /// <summary>
        /// 重新赋值解密参数
        /// </summary>
        /// <param name="ds"></param>
        private static void ReassignmentDecryptData(DataSet ds)
        {
            // Works on the table named KS2_Print and expects it to have a RetailOrderId column and
            // at least one row, since Rows[0] is read without a count check.
            const string tableName = "KS2_Print";
            // The paired columns and the int flag columns are added before any early return, so
            // callers can always read them, even when no value is restored.
            AddEncryptColumn(ds.Tables[tableName]);
            if (!ds.Tables[tableName].Columns.Contains("IsOriginalAddress"))
            {
                ds.Tables[tableName].Columns.Add("IsOriginalAddress", typeof(int));
            }
            if (!ds.Tables[tableName].Columns.Contains("IsOriginalReceiverName"))
            {
                ds.Tables[tableName].Columns.Add("IsOriginalReceiverName", typeof(int));
            }
            if (!ds.Tables[tableName].Columns.Contains("IsOriginalReceiverMobile"))
            {
                ds.Tables[tableName].Columns.Add("IsOriginalReceiverMobile", typeof(int));
            }
            if (!ds.Tables[tableName].Columns.Contains("IsOriginalReceiverPhone"))
            {
                ds.Tables[tableName].Columns.Add("IsOriginalReceiverPhone", typeof(int));
            }
            if (!ds.Tables[tableName].Columns.Contains("IsNotOriginalArea"))
            {
                ds.Tables[tableName].Columns.Add("IsNotOriginalArea", typeof(int));
            }
            // A row in the Added state is left with just the new columns; restoring only proceeds
            // for rows that came from stored data.
            if (ds.Tables[tableName].Rows[0].RowState == DataRowState.Added)
            {
                return;
            }
            //原始数据
            DataRow row = ds.Tables[tableName].Rows[0];
            //当前数据
            DataTable retailOrderData = Torvoza.Common.Dal.Commons.GetTableData(tableName, string.Format(" top 1 * "), string.Format(" AND RetailOrderId='{0}'", Convert.ToString(row["RetailOrderId"]).Replace("'", "''"))).Tables[0];
            // Without a stored row there is nothing to restore from, and the flags stay DBNull.
            if (retailOrderData.Rows.Count == 0) return;
            DataRow crow = retailOrderData.Rows[0];
            //淘宝拆订单补充订单重新获取原始的数据
            if (UstomConvert.ToString(crow["PlatformID"]).Trim().Equals("1"))
            {
                // The encrypt test joins both stored values as text, with a DBNull giving an empty
                // string, so it holds only when mobile and phone encrypt values are both empty.
                if (!string.IsNullOrEmpty(UstomConvert.ToString(crow["SplitRetailOrderID"])) &&
                   !string.IsNullOrEmpty(UstomConvert.ToString(crow["OAID"])) &&
                   string.IsNullOrEmpty(UstomConvert.ToString(crow["ReceiverMobileEncrypt"]) + crow["ReceiverPhoneEncrypt"]))
                {
                    //补充的淘宝拆订单过去数据是以明文存储的 
                    return;
                }
                //换货单的新订单 前缀为S 去原始单重新赋值
                if (UstomConvert.ToInt32(crow["OrderType"], 0) == 1 && !string.IsNullOrEmpty(UstomConvert.ToString(crow["OldEOrderID"])))
                {
                    return;
                }
            }
            var colList = new List<string>() { "ReceiverName", "ReceiverMobile", "ReceiverPhone", "ReceiverAddress", "BuyerNo", "BuyerAlipayNo", "BuyerEmail" };
            // For each field whose Original_ column still equals the current value, the stored
            // plain, Encrypt and StringIndex values replace the row's own; fields whose value was
            // changed keep it.
            foreach (string column in colList)
            {
                //如果领取原收货信息,则不需要重新获取数据
                if (ds.Tables[tableName].Columns.Contains("Original_" + column) &&
                    UstomConvert.ToString(row["Original_" + column]) == UstomConvert.ToString(row[column]))
                {
                    // The Encrypt and StringIndex columns were added above, so in practice this
                    // only requires the plain field column to exist in the table.
                    if (ds.Tables[tableName].Columns.Contains(column) &&
                        ds.Tables[tableName].Columns.Contains(column + "Encrypt") &&
                        ds.Tables[tableName].Columns.Contains(column + "StringIndex"))
                    {
                        row[column] = crow[column];
                        row[column + "Encrypt"] = crow[column + "Encrypt"];
                        row[column + "StringIndex"] = crow[column + "StringIndex"];
                        // Only the four receiver fields set a flag to 1; BuyerNo, BuyerAlipayNo
                        // and BuyerEmail are restored without one.
                        if (column == "ReceiverAddress")
                        {
                            row["IsOriginalAddress"] = 1;
                        }
                        else if (column == "ReceiverName")
                        {
                            row["IsOriginalReceiverName"] = 1;
                        }
                        else if (column == "ReceiverMobile")
                        {
                            row["IsOriginalReceiverMobile"] = 1;
                        }
                        else if (column == "ReceiverPhone")
                        {
                            row["IsOriginalReceiverPhone"] = 1;
                        }
                    }
                }
            }

            // Values are compared after trimming, so 'AB ' and 'AB' count as equal; any real
            // difference in state, city or district sets IsNotOriginalArea to 1, and the flag is
            // never set back to 0 here.
            foreach (string column in new List<string>() { "ReceiverState", "ReceiverCity", "ReceiverDistrict" })
            {
                if (ds.Tables[tableName].Columns.Contains(column) && UstomConvert.ToString(row[column]).Trim() != UstomConvert.ToString(crow[column]).Trim())
                {
                    row["IsNotOriginalArea"] = 1;
                }
            }
        }
        #endregion
    }
}
