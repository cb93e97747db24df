/*
 * Runs one SQL batch that turns a set of retail order IDs into the data for printing express
 * waybills, returning three tables: one header row per order, the order's goods lines, and
 * e-waybill sub-detail rows for orders of one platform. The incoming IDs are first copied into a
 * numbered temp table, and every later query joins to it, so output follows the caller's row
 * order. When no DataSet is passed, an empty table with the same columns is created instead, so
 * the batch still runs and yields empty results. After the batch runs, the tables are named by
 * position, each order amount is written out in words by ChangeChinese, a relation ties goods rows
 * to header rows, and the numbered table is dropped. Any failure is logged with the SQL text built
 * so far and rethrown.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using Torvoza.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torvoza.Kingshop.NewDal
{
    /// <summary>
    /// 快递单打印
    /// </summary>
    public partial class KS2_RetailOrderExpressPrint
    {
        #region 获取客户快递打印信息
        /// <summary>
        /// 根据传入的单号查询面单打印信息（淘宝特殊处理）
        /// </summary>
        /// <param name="dsRetailOrderID"></param>
        /// <param name="UserNo"></param>
        /// <returns></returns>
        public DataSet GetExpressPrintBillCustomerByRetailOrderID(DataSet dsRetailOrderID, string UserNo)
        {
            DbCommand cmd;
            Database database = DatabaseService.NewDatabase();
            // One builder is reused for every statement and reset with Length = 0 before each new
            // one, so the catch block logs the statement being built or run when the error
            // occurred.
            StringBuilder sbSql = new StringBuilder();
            try
            {
                // #TA and #TB are session-local SQL Server temp tables, so every statement must
                // run on this single open connection, which is also passed to the temp-table
                // helpers.
                using (DbConnection dbConn = database.CreateConnection())
                {
                    dbConn.Open();
                    string tempRetailOrder = "";
                    if (dsRetailOrderID != null)
                    {
                        // Only the first table of the DataSet is read; its rows are copied into a
                        // server table whose generated name is returned.
                        string tempRetailOrderID = DatabaseService.DataTableToSqlTmpTable(database, dbConn, dsRetailOrderID.Tables[0]);
                        tempRetailOrder = DatabaseService.NewTempTableName();
                        sbSql.Length = 0;
                        // In SELECT INTO, IDENTITY(INT,1,1) numbers rows as they are inserted,
                        // giving RowNum; for input IDs X then Y, the rows get RowNum 1 and 2, and
                        // later ORDER BY clauses use RowNum to keep that order.
                        sbSql.AppendLine("SELECT IDENTITY(INT,1,1) RowNum");
                        sbSql.AppendLine("     , A.RetailOrderID");
                        sbSql.AppendLine("INTO " + tempRetailOrder);
                        sbSql.AppendLine("FROM [" + tempRetailOrderID + "] A");
                        Tool.ExecuteNonQuery(database, dbConn, sbSql.ToString());
                        // Clustered index on RetailOrderID to serve the joins every later query
                        // makes against this table.
                        Tool.CreateClusteredIndex(database, dbConn, sbSql, tempRetailOrder, "RetailOrderID");
                    }
                    else
                    {
                        tempRetailOrder = DatabaseService.NewTempTableName();
                        sbSql.Length = 0;
                        // TOP(0) creates the table with RowNum and RetailOrderID columns but no
                        // rows, so the joins and EXISTS checks below stay valid and simply match
                        // nothing.
                        sbSql.AppendLine("SELECT TOP(0) 0 RowNum");
                        sbSql.AppendLine("     , '' RetailOrderID");
                        sbSql.AppendLine("INTO " + tempRetailOrder);
                        Tool.ExecuteNonQuery(database, dbConn, sbSql.ToString());
                    }

                    // The returned table name is read by the goods query below, which looks up
                    // Location by RetailOrderID and Goods_No.
                    string tempLocation = GetGoodsLocation(database, dbConn, sbSql, tempRetailOrder);

                    // 判断是否有第二货位表
                    bool hasExistsTable = Torvoza.Fgs.DAL.Generic.ExistsTable("Location2");

                    #region 获取打印信息
                    sbSql.Length = 0;
                    // #TA holds one row per distinct (RowNum, RetailOrderID) pair, plus a serial
                    // from KS2_Get_ExpressPrintLogID. ROW_NUMBER is ordered by RetailOrderID, not
                    // RowNum: with order B at RowNum 1 and A at RowNum 2, A is passed 1 and B is
                    // passed 2.
                    sbSql.AppendLine("SELECT A.RetailOrderID");
                    sbSql.AppendLine("    , [dbo].[KS2_Get_ExpressPrintLogID](ROW_NUMBER() OVER(ORDER BY RetailOrderID)) AS SerialNumber");
                    sbSql.AppendLine(" INTO #TA");
                    sbSql.AppendLine(" FROM [" + tempRetailOrder + "] A ");
                    sbSql.AppendLine(" GROUP BY A.RowNum, A.RetailOrderID");
                    sbSql.AppendLine(" ORDER BY A.RowNum, A.RetailOrderID");

                    // Express number falls back to the e-waybill code when the order's ExpressNo
                    // is NULL or empty. When SaleTypeID is 2, receiver address and contact fields
                    // come from the Customer row ctr (joined on CheckCustomer_ID) instead of the
                    // order.
                    sbSql.AppendLine("SELECT CASE WHEN ISNULL(A.ExpressNo, '') = '' THEN keb.WaybillCode ELSE A.ExpressNo END AS 快递单,keb.ShortAddress 大头笔信息,dbo.GetEOrderIDByRetailOrderID(A.RetailOrderID) 线上订单号,a.LogisticsID 物流公司编号,a.RetailOrderID 零售订单号,a.Manual_ID 手工单号,CASE WHEN a.SaleTypeID=2 THEN ctr.Province ELSE a.ReceiverState END 省份 ,CASE WHEN a.SaleTypeID=2 THEN ctr.City ELSE a.ReceiverCity END 城市,CASE WHEN a.SaleTypeID=2 THEN ctr.District ELSE a.ReceiverDistrict END 区县,CASE WHEN a.SaleTypeID=2 THEN ctr.Address ELSE a.ReceiverAddress END 收件人详细地址");
                    sbSql.AppendLine("       ,kc.SendPhone 寄件人电话,kc.SendMobile 寄件人手机,kc.SendAddress 寄件人地址,cust.Address 渠道资料地址");
                    sbSql.AppendLine("       ,kc.SendPerson 寄件人姓名,kc.SendZip 寄件人邮箱,a.BuyerRemark 买家备注,a.BuyerNo 买家昵称,a.SellerRemark 卖家备注,a.OperatorRemark 客服备注");
                    sbSql.AppendLine("       ,CASE WHEN ISNULL(A.IsFx,0) = 0 THEN KC.SellerNo ELSE A.[FxSellerNick] END AS 卖家昵称,CASE WHEN a.SaleTypeID=2 THEN ctr.Tel1 ELSE a.ReceiverMobile END 收件人手机");
                    sbSql.AppendLine("       ,CASE WHEN a.SaleTypeID=2 THEN ctr.Tel2 ELSE a.ReceiverPhone END 收件人电话,CASE WHEN a.SaleTypeID=2 THEN ctr.KeyMan ELSE a.ReceiverName END 收件人姓名,a.ReceiverZip 收件人邮编 ");
                    // The amount sums Quantity*DiscountPrice over the joined goods lines; for
                    // example, 2×50 plus 1×30 gives 130. The empty VARCHAR(80) column is filled
                    // with the amount in words by the C# loop after the query runs.
                    sbSql.AppendLine("       ,ISNULL(SUM(b.Quantity*b.DiscountPrice),0) 订单金额,CONVERT(VARCHAR(80),'') 订单金额大写");
                    sbSql.AppendLine("       ,ISNULL(SUM(b.Quantity),0) 订单数量,MAX(E.SerialNumber) 打印流水号,'' 货品信息");
                    // Weight defaults to 1 when Heavy is NULL; the package count is always '1/1'.
                    sbSql.AppendLine("       ,'1/1' 包裹数,kc.MarketID 市场编号 ,ISNULL(a.Heavy,1) 重量,a.PaymentTypeID 付款方式编码,kc.KSCustomer_ID 渠道编号,kc.PlatformID 平台编号");
                    // Shipping address: when KS2_WaybillAddress has a row matching the JDAlpha
                    // e-bill's CpCode, channel and branch, its parts are joined into one string.
                    // Otherwise the KSW stock waybill address is used. Each part is wrapped in
                    // ISNULL so that one missing part does not turn the whole string NULL.
                    sbSql.AppendLine("       ,CASE WHEN (SELECT TOP 1 KSWJ.KSCustomer_ID FROM KS2_WaybillAddress KSWJ WHERE KSWJ.CpCode = EEJ.CpCode AND KSWJ.KSCustomer_ID = EEJ.KSCustomer_ID AND KSWJ.BranchCode = EEJ.ShippingBranchCode) IS NOT NULL ");
                    sbSql.AppendLine("                 THEN ");
                    sbSql.AppendLine("                    (SELECT TOP 1 ISNULL(KSWJ.Provice, '') + ISNULL(KSWJ.City, '') + ISNULL(KSWJ.Area, '')  + ISNULL(KSWJ.Town, '')  +  ISNULL(KSWJ.[Address], '') FROM KS2_WaybillAddress KSWJ WHERE KSWJ.CpCode = EEJ.CpCode AND KSWJ.KSCustomer_ID = EEJ.KSCustomer_ID AND KSWJ.BranchCode = EEJ.ShippingBranchCode)");
                    sbSql.AppendLine("                 ELSE ");
                    sbSql.AppendLine("                     ISNULL(KSW.Provice, '') + ISNULL(KSW.City, '') + ISNULL(KSW.Area, '')  + ISNULL(KSW.Town, '')  +  ISNULL(KSW.[Address], '') END 线上发货地址");
                    sbSql.AppendLine("       ,keb.Feature 电子面单类型标识,keb.PackageCenterCode 集包地编码,keb.PackageCenterName 集包地名称,CAST(keb.PrintData AS VARCHAR(MAX)) 打印数据");
                    // The four payment columns all test PaymentTypeID = 1 (cash on delivery); only
                    // then do they carry CodPaymentAmount followed by '元', and otherwise they are
                    // empty or '线上支付'.
                    sbSql.AppendLine("       ,CASE WHEN a.PaymentTypeID=1 THEN '货到付款'+CAST(a.CodPaymentAmount AS varchar(50))+'元' ELSE '' END 货款及付款方式");
                    sbSql.AppendLine("       ,CASE WHEN a.PaymentTypeID=1 THEN '货到付款' ELSE '' END 是否代收货款");
                    sbSql.AppendLine("       ,CASE WHEN a.PaymentTypeID=1 THEN '货到付款' ELSE '线上支付' END 付款方式名称");
                    sbSql.AppendLine("       ,CASE WHEN a.PaymentTypeID=1 THEN CAST(a.CodPaymentAmount AS varchar(50))+'元' ELSE '' END 货到付款金额");
                    // Combined serial is the last two characters of PickingID, a dash, and the
                    // serial padded to four digits by prefixing '0000' and keeping the rightmost
                    // four. PickingID 'P000123' with serial 7 gives '23-0007'.
                    sbSql.AppendLine("       ,RIGHT(po.PickingID, 2) + '-' + RIGHT('0000'+CAST(MAX(E.SerialNumber) AS VARCHAR(50)), 4) AS 拼接流水号");
                    sbSql.AppendLine("       , c.SiteId 站点编号, c.SiteName 站点名称, c.Road 路区, c.SlideNo 滑道号, c.SourceSortCenterId 始发分拣中心编号, c.SourceSortCenterName 始发分拣中心名称, c.SourceCrossCode 始发道口号");
                    sbSql.AppendLine("       , c.SourceTabletrolleyCode 始发笼车号, c.TargetSortCenterId 目的分拣中心编号, c.TargetSortCenterName 目的分拣中心名称, c.TargetTabletrolleyCode 目的笼车号, c.Aging 时效");
                    sbSql.AppendLine("       , c.AgingName 时效名称, c.SiteType 站点类型, c.IsHideName 是否隐藏姓名, c.IsHideContractNumbers 是否隐藏联系方式");
                    // Origin and destination are built by joining cross code and trolley code, and
                    // slide number and trolley code, each with a dash.
                    sbSql.AppendLine("       , c.SourceCrossCode + '-' + c.SourceTabletrolleyCode 始发地,c.SlideNo + '-' + c.TargetTabletrolleyCode 目的地,po.BasketNo 篮位号,po.PickingID 拣货单号");
                    // Express type prefers the JD routing Aging value and falls back to the e-bill
                    // ProductCode.
                    sbSql.AppendLine("       ,A.SaleTypeID 销售类型,COALESCE(c.Aging, keb.ProductCode) 快递类型");
                    sbSql.AppendLine("       ,CASE WHEN ISNULL(c.Should_pay,'')='' THEN '' ELSE '先试后付金额:'+c.Should_pay+'(元)' END AS 先试后付标识及金额,c.Should_pay 先试后付金额");
                    // The shipping unit is the warehouse number when one is set, otherwise the
                    // order's Customer_ID; 是否仓发 is 1 exactly when a warehouse number is set.
                    sbSql.AppendLine("       ,CASE WHEN ISNULL(a.Warehouse_No,'')='' THEN a.Customer_ID ELSE a.Warehouse_No END 发货单位");
                    sbSql.AppendLine("       ,CASE WHEN ISNULL(a.Warehouse_No,'')='' THEN a.Customer_ID ELSE a.Warehouse_No END 发货单位编号, CASE WHEN ISNULL(a.Warehouse_No,'')='' THEN 0 ELSE 1 END 是否仓发");
                    sbSql.AppendLine(", Cust.[Address] 渠道地址, Cust.Keyman 渠道联系人, Cust.Tel1 渠道电话, Cust.Mobile 渠道手机号, Cust.Zipcode 渠道邮编, Cust.Email 渠道邮件");
                    sbSql.AppendLine(", Ware.[Address] 仓库地址, Ware.Keyman 仓库联系人, Ware.Tele 仓库电话, Ware.Tele 仓库手机号, Ware.Zipcode 仓库邮编, Ware.E_mail 仓库邮件");
                    sbSql.AppendLine("        , keb.PrintConfig, kc.RealUserId");
                    sbSql.AppendLine("       , ISNULL(A.IsManual, 0) 手工单");
                    // The order temp table drives the query. Inner joins to order, goods and
                    // channel drop IDs missing there, while the LEFT joins keep orders that have
                    // no e-bill, routing, picking or address rows.
                    sbSql.AppendLine("FROM [" + tempRetailOrder + "] CA");
                    sbSql.AppendLine("INNER JOIN [KS2_RetailOrder] a ON CA.RetailOrderID = A.RetailOrderID");
                    sbSql.AppendLine("INNER JOIN [KS2_RetailOrderGoods] b ON a.RetailOrderID=b.RetailOrderID");
                    sbSql.AppendLine("INNER JOIN KS2_Customer kc ON kc.KSCustomer_ID=a.KSCustomer_ID");
                    sbSql.AppendLine("LEFT JOIN KS2_ExpressEBill keb ON a.RetailOrderID=keb.RetailOrderID");
                    sbSql.AppendLine("LEFT JOIN #TA E ON A.RetailOrderID=E.RetailOrderID");
                    sbSql.AppendLine("LEFT JOIN KS2_Logistics KL ON KL.LogisticsID = A.LogisticsID");
                    // Order EExpressType 0 or NULL is matched as type 1 when looking up the
                    // logistics e-express settings.
                    sbSql.AppendLine("LEFT JOIN KS2_LogisticsEExpressAdd KLE ON KL.LogisticsID = KLE.LogisticsID AND CASE WHEN ISNULL(A.EExpressType,0)=0 THEN 1 ELSE A.EExpressType END = KLE.EExpressType");
                    // KS2_ExpressEBill is joined a second time, here only for JDAlpha rows with a
                    // non-empty ShippingBranchCode. The match uses the CpCode from the
                    // type-specific settings, falling back to the logistics company's own CpCode,
                    // and EEJ is used only by the shipping-address CASE.
                    sbSql.AppendLine("LEFT JOIN KS2_ExpressEBill EEJ ON EEJ.RetailOrderID=CA.RetailOrderID AND a.KSCustomer_ID = EEJ.KSCustomer_ID AND ISNULL(KLE.CpCode, KL.CpCode) = EEJ.CpCode AND EEJ.Feature = 'JDAlpha' AND ISNULL(EEJ.ShippingBranchCode,'') <> ''");
                    sbSql.AppendLine("LEFT JOIN KS2_ExpressEBillJD c ON c.RetailOrderID=a.RetailOrderID ");
                    // The stock address is keyed by warehouse (StockType 2) or customer (StockType
                    // 1), using the same rule as the shipping unit. It must also match CpCode,
                    // EExpressType and channel, and its LogisticsID must match unless the order
                    // has none.
                    sbSql.AppendLine("LEFT JOIN KS2_StockWaybillAddress KSW ON (CASE WHEN ISNULL(A.Warehouse_No, '') = '' THEN A.Customer_id ELSE A.Warehouse_No END) = KSW.StockID AND KSW.StockType = (CASE WHEN ISNULL(A.Warehouse_No, '') = '' THEN 1 ELSE 2 END) AND KSW.CpCode = ISNULL(KLE.CpCode,KL.CpCode) AND A.EExpressType = KSW.EExpressType AND A.KSCustomer_ID = KSW.KSCustomer_ID AND (ISNULL(A.LogisticsID,'') = ISNULL(KSW.LogisticsID,'') OR ISNULL(A.LogisticsID,'') = '')");
                    sbSql.AppendLine("LEFT JOIN KS2_PickingOrders po ON po.RetailOrderID=a.RetailOrderID");
                    sbSql.AppendLine("LEFT JOIN Customer ctr ON ctr.Customer_ID=a.CheckCustomer_ID");
                    sbSql.AppendLine("LEFT JOIN Customer cust ON cust.Customer_ID=A.Customer_id");
                    sbSql.AppendLine(" LEFT JOIN Warehouse Ware ON A.Warehouse_No = Ware.Warehouse_No");
                    // Always-true condition.
                    sbSql.AppendLine("WHERE 2=2");
                    // Every non-aggregated column in the SELECT list must appear in this GROUP BY,
                    // so adding a column above means adding it here as well, or SQL Server rejects
                    // the batch.
                    sbSql.AppendLine("GROUP BY CASE WHEN ISNULL(A.ExpressNo, '') = '' THEN keb.WaybillCode ELSE A.ExpressNo END,keb.ShortAddress,a.EOrderID,a.LogisticsID,a.RetailOrderID,a.Manual_ID,CA.RowNum,a.ReceiverState,a.ReceiverCity,a.ReceiverDistrict,a.ReceiverAddress");
                    sbSql.AppendLine("       ,kc.SendPhone,kc.SendMobile,kc.SendAddress");
                    sbSql.AppendLine("       ,kc.SendPerson,kc.SendZip,a.BuyerRemark,a.BuyerNo,a.SellerRemark,a.OperatorRemark,A.IsFx,A.[FxSellerNick],kc.SellerNo,a.ReceiverMobile  ");
                    sbSql.AppendLine("       ,a.ReceiverPhone,a.ReceiverName,a.ReceiverZip,kc.KSCustomer_ID,kc.PlatformID");
                    sbSql.AppendLine("       , KSW.Provice, KSW.City, KSW.Area, KSW.Town, KSW.[Address],kc.MarketID,a.Heavy,a.PaymentTypeID,keb.Feature,keb.PackageCenterCode,keb.PackageCenterName,CAST(keb.PrintData AS VARCHAR(MAX)),a.PaymentTypeID,a.CodPaymentAmount");
                    sbSql.AppendLine("      ,EEJ.RetailOrderID,EEJ.CpCode,EEJ.KSCustomer_ID,EEJ.ShippingBranchCode");
                    sbSql.AppendLine("       ,c.SiteId,c.SiteName, c.Road, c.SlideNo, c.SourceSortCenterId, c.SourceSortCenterName, c.SourceCrossCode,c.Should_pay");
                    sbSql.AppendLine("       , c.SourceTabletrolleyCode, c.TargetSortCenterId, c.TargetSortCenterName, c.TargetTabletrolleyCode, c.Aging");
                    sbSql.AppendLine("       , c.AgingName, c.SiteType, c.IsHideName, c.IsHideContractNumbers,po.BasketNo");
                    sbSql.AppendLine("       ,ctr.KeyMan,ctr.Tel1,ctr.Tel2,ctr.Province,ctr.City,ctr.District,ctr.Address,a.SaleTypeID,cust.Address,po.PickingID");
                    sbSql.AppendLine("       ,a.Warehouse_No,a.Customer_ID,keb.ProductCode");
                    sbSql.AppendLine(", Cust.Keyman, Cust.Tel1, Cust.Mobile, Cust.Zipcode, Cust.Email");
                    sbSql.AppendLine(", Ware.[Address], Ware.Keyman, Ware.Tele, Ware.Tele, Ware.Zipcode, Ware.E_mail");
                    sbSql.AppendLine("        , keb.PrintConfig, kc.RealUserId, A.IsManual");
                    // RowNum first keeps the header rows in the caller's order.
                    sbSql.AppendLine("order by CA.RowNum,a.RetailOrderID");
                    #endregion

                    #region 获取零售订单信息
                    // #TB collapses duplicate goods lines, summing Quantity per order, goods,
                    // barcode, length, color, size, price and SKU text. The stripped SKU column
                    // removes the '颜色分类:' prefix, so '颜色分类:红色' becomes '红色'.
                    sbSql.AppendLine("SELECT A.RetailOrderID");
                    sbSql.AppendLine("    , A.Goods_No");
                    sbSql.AppendLine("    , A.BarCode");
                    sbSql.AppendLine("    , SUM(A.Quantity) Quantity");
                    sbSql.AppendLine("    , A.Long");
                    sbSql.AppendLine("    , A.ColorID");
                    sbSql.AppendLine("    , (SELECT TOP(1) CA.Color FROM vGoodsColor CA WITH(NOLOCK) WHERE CA.ColorID = A.ColorID) Color");
                    sbSql.AppendLine("    , A.Size");
                    sbSql.AppendLine("    , A.DiscountPrice");
                    sbSql.AppendLine("    , A.WebGoodsName 线上货品名称,a.SkuPropertiesName 线上货品属性");
                    sbSql.AppendLine("    , REPLACE(A.SkuPropertiesName,'颜色分类:','') SkuPropertiesName");
                    sbSql.AppendLine(" INTO #TB");
                    sbSql.AppendLine(" FROM KS2_RetailOrderGoods A WITH(NOLOCK) ");

                    sbSql.AppendLine(" WHERE 1 = 1");
                    // The goods lines are limited to the requested orders; with no DataSet, 2 = 1
                    // leaves #TB empty, so the goods table comes back with columns but no rows.
                    if (dsRetailOrderID != null)
                    {
                        sbSql.AppendLine(" AND EXISTS(SELECT 1 FROM [" + tempRetailOrder + "] CA WHERE A.RetailOrderID = CA.RetailOrderID )");
                    }
                    else
                    {
                        sbSql.AppendLine(" AND 2 = 1");
                    }
                    sbSql.AppendLine(" GROUP BY A.RetailOrderID, A.Goods_No, A.BarCode, A.Long, A.ColorID, A.Size, A.DiscountPrice, A.WebGoodsName,a.SkuPropertiesName,REPLACE(A.SkuPropertiesName,'颜色分类:','')");
                    sbSql.AppendLine("SELECT a.RetailOrderID 零售订单号,a.Goods_No 货品,g.Goods_Name 货品名称,a.BarCode 条形码,a.Quantity 数量");
                    sbSql.AppendLine("       ,a.Long 内长,a.ColorID 颜色编号,a.Color 颜色说明,a.Size 尺码,a.DiscountPrice 售价");
                    // TOP(1) picks one location when the location table holds several for the same
                    // order and goods.
                    sbSql.AppendLine("       ,(SELECT TOP(1) CA.Location FROM [" + tempLocation + "] CA WHERE A.RetailOrderID = CA.RetailOrderID AND A.Goods_No = CA.Goods_No) 仓位,a.SkuPropertiesName 线上货品属性");
                    sbSql.AppendLine("       ,g.Year 年份,g.Range 系列,g.Season 季节,g.Unit 单位,g.Category 类别,g.Brand 品牌,g.Pattern 款型");
                    sbSql.AppendLine("       ,g.Material 面料,g.Authorisation 授权,g.NewOld 上货日期,g.Sex 性别,g.Size_class 尺码类别,g.Input_Date 录入日期,g.UnitPrice 吊牌价");
                    sbSql.AppendLine("       ,g.Material1 面料1,g.Material2 面料2,g.Material3 面料3,g.ProducingArea 产地,g.ExecuteStandard 执行标准,g.InsideMaterial 里料成分,g.FillMaterial 填充成分");
                    sbSql.AppendLine("       ,g.Reserve1 折扣类别,g.Reserve2 换货类别,g.Reserve3 保留字段3,g.Reserve4 保留字段4");
                    sbSql.AppendLine("       ,g.helpremember 助记码,g.manufacturer 厂家编号,g.supply_no 供应商,g.goodsremark 货品备注");
                    sbSql.AppendLine("       ,g.wholesaleprice 进货价,g.dpprice2 吊牌价2,g.dpprice3 吊牌价3,g.dpprice4 吊牌价4");
                    sbSql.AppendLine("       ,g.dpprice5 吊牌价5,g.dpprice6 吊牌价6,g.dpprice7 吊牌价7,g.dpprice8 吊牌价8");
                    sbSql.AppendLine("       ,g.dpprice9 吊牌价9,g.dpprice10 吊牌价10,g.dpprice11 吊牌价11,g.dpprice12 吊牌价12");
                    sbSql.AppendLine("       ,g.TaxRate 货品税率,g.Property 货品属性,g.XingZhi 货品性质,g.Definition1 自定义字段1");
                    sbSql.AppendLine("       ,g.Definition2 自定义字段2,g.Definition3 自定义字段3,g.Definition4 自定义字段4,g.Definition5 自定义字段5");
                    sbSql.AppendLine("       ,g.Definition6 自定义字段6,g.Definition7 自定义字段7,g.Definition8 自定义字段8,g.Category2 二级类别");
                    sbSql.AppendLine("       ,g.GoodsDate 货期,g.Designer 设计师,g.SafeCategory 安全类别,g.DpPart 吊牌成份");
                    sbSql.AppendLine("       ,g.SizeTypeID 号型");
                    // The inner join to Goods leaves out lines whose goods number has no Goods
                    // row.
                    sbSql.AppendLine("FROM #TB a ");
                    sbSql.AppendLine("INNER JOIN Goods g ON a.Goods_No = g.Goods_No");
                    #endregion

                    #region 淘宝拍单电子单明细
                    // Sub-detail rows are returned only for orders on the platform tested below,
                    // ordered by the caller's RowNum.
                    sbSql.AppendLine("SELECT A.*");
                    sbSql.AppendLine("FROM KS2_ExpressEBillSubDetail A");
                    sbSql.AppendLine("INNER JOIN KS2_RetailOrder G WITH(NOLOCK) ON A.RetailOrderID=G.RetailOrderID");
                    sbSql.AppendLine("INNER JOIN [" + tempRetailOrder + "] CA ON A.RetailOrderID=CA.RetailOrderID");
                    sbSql.AppendLine("WHERE G.PlatformID = 35");
                    #endregion

                    // This ORDER BY follows the last SELECT and therefore applies only to the
                    // sub-detail result.
                    sbSql.AppendLine("Order By CA.RowNum,A.RetailOrderID");
                    // The whole batch is one command. The SELECT INTO statements return no result
                    // sets, so the DataSet holds three tables in query order: header, goods,
                    // sub-detail.
                    using (cmd = database.GetSqlStringCommand(sbSql.ToString()))
                    {
                        cmd.Connection = dbConn;
                        DataSet dsResult = database.ExecuteDataSet(cmd);
                        dsResult.Tables[0].TableName = "KS2_Print";
                        dsResult.Tables[1].TableName = "KS2_PrintGoods";
                        dsResult.Tables[2].TableName = "KS2_VIPMPDeliveryBill";
                        foreach (DataRow drPrint in dsResult.Tables[0].Rows)
                        {
                            // The amount goes through its string form to a double before
                            // conversion to words; ISNULL in the query keeps it from being NULL.
                            drPrint["订单金额大写"] = ChangeChinese(Convert.ToDouble(drPrint["订单金额"].ToString()));
                        }
                        // The relation links each goods row to its print row. It adds no
                        // constraints, so goods rows without a print row and repeated order IDs
                        // are allowed.
                        dsResult.Relations.Add(null, dsResult.Tables[0].Columns["零售订单号"], dsResult.Tables[1].Columns["零售订单号"], false);

                        // Only the numbered order table is dropped here, after all results are
                        // already in memory.
                        DatabaseService.DropTable(dbConn, tempRetailOrder);
                        return dsResult;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the SQL text built so far together with the exception, then rethrows it to
                // the caller.
                Torvoza.Common.Dal.Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetExpressPrintBillCustomerByRetailOrderID)", ex, sbSql.ToString());
                throw ex;
            }
        }
        #endregion
    }
}
