/*
 * Reads and writes the data behind courier-label printing for picking lists, sorting bills,
 * warehouse transfers and purchase returns, all as SQL text run on connections from
 * DatabaseService. GetExpressPrintBillByPickingId builds temp tables in a fixed chain: raw
 * size-column rows, then a table reshaped by the stored procedure p_GetColDataFromSize, then a
 * grouped goods table. It returns a header table and a goods table linked by a DataSet relation on
 * the picking number. SavePickingExpressNo and SaveSortingExpressNo copy waybill or courier
 * numbers back onto orders, sorting bills and deliveries, and GetBeforePrintByBill returns the
 * lookup tables needed before printing. Each public method logs the exception with the SQL text
 * built so far and then rethrows.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Common.Dal;
using Torvoza.Core;
using Torvoza.Kingshop.Commons;
using Torvoza.Report.Export;
using Torvoza.Fgs.DAL;


namespace Torvoza.Kingshop.NewDal
{
   public partial class KS2_RetailOrderExpressPrint
    {
        /// <summary>
        /// Doubles every single quote so the value can sit between quotes in SQL text, e.g. A'B
        /// becomes A''B. Null stays null, and string concatenation then turns it into the empty
        /// literal ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

       /// <summary>
       /// 根据拣货单号查询快递打印数据
       /// </summary>
       /// <param name="pickingID">拣货单号</param>
       /// <returns>快递打印数据</returns>
        public DataSet GetExpressPrintBillByPickingId(string pickingID)
        {
            DbCommand cmd = null;
            Database db = DatabaseService.NewDatabase();
            // Declared outside the try so the catch block can log whatever SQL was being built
            // when the failure happened.
            StringBuilder sb = new StringBuilder();
            try
            {
                // Every command below is given this same conn, so the temp tables created by
                // earlier steps are visible to later ones.
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                   string strTmpTable = DatabaseService.NewTempTableName();
                   // tmpTableOrderSize receives the raw rows with one column per size.
                   // tmpTableOrderColDate is the target name passed to the stored procedure and is
                   // read by every later query.
                   string tmpTableOrderSize = DatabaseService.NewTempTableName();
                   string tmpTableOrderColDate = DatabaseService.NewTempTableName();

                   sb.Length = 0;
                   // ExpressNo falls back to the e-bill WaybillCode when the order's own ExpressNo
                   // is null or empty.
                   sb.AppendLine(" SELECT PO.PickingID, KOA.RetailOrderID, KOA.EOrderID, CASE WHEN ISNULL(KOA.ExpressNo, '') = '' THEN KEB.WaybillCode ELSE KOA.ExpressNo END AS ExpressNo");
                   sb.AppendLine("       , KOA.LogisticsID, KOA.ReceiverState, KOA.ReceiverCity, KOA.ReceiverDistrict, KOA.ReceiverAddress");
                   sb.AppendLine("       , KC.SendPhone, KC.SendMobile, B.UnitPrice, KC.SendAddress");
                   sb.AppendLine("       , KC.SendPerson, KC.SendZip, KOA.BuyerRemark, KOA.BuyerNo, KEB.ShortAddress, KOA.SellerRemark");
                   // SellerNo comes from the customer unless IsFx is non-zero, in which case
                   // FxSellerNick is used.
                   sb.AppendLine("       , CASE WHEN ISNULL(KOA.IsFx,0) = 0 THEN KC.SellerNo ELSE KOA.[FxSellerNick] END AS SellerNo,KOA.ReceiverMobile ");
                   sb.AppendLine("       , KOA.ReceiverPhone,KOA.ReceiverName,KOA.ReceiverZip ");
                   sb.AppendLine("       , B.Goods_No, G.Goods_name, C.ColorID, C.Long, A.Warehouse_No");
                   // Appends the column list returned by SizeField.GetSizeField for SizeCount,
                   // prefixed with the SortingDetail alias C.
                   sb.AppendLine("       , " + SizeField.GetSizeField(SizeCount, "C.", ""));
                   // SELECT INTO creates the table, so the name must not already exist.
                   sb.AppendLine(" INTO " + tmpTableOrderSize);
                   sb.AppendLine(" FROM Sorting A ");
                   sb.AppendLine(" INNER JOIN SortingGoods B ON A.SortingID = B.SortingID");
                   sb.AppendLine(" INNER JOIN SortingDetail C ON B.SortingGoodsID = C.SortingGoodsID ");
                   sb.AppendLine(" INNER JOIN KS2_PickingOrders PO ON A.RetailOrderID = PO.RetailOrderID ");
                   // RO keeps a single row of KS2_PickingOrders for this picking, with no ORDER
                   // BY. KOA is reached through RO, so every row carries the receiver and sender
                   // data of that one retail order, while the goods rows come from every order
                   // joined through PO.
                   sb.AppendLine(" INNER JOIN ( SELECT TOP 1 CA.PickingID, CA.RetailOrderID FROM KS2_PickingOrders CA WHERE CA.PickingID = '" + EscapeSqlLiteral(pickingID) + "' ) RO ON PO.PickingID = RO.PickingID ");
                   sb.AppendLine(" INNER JOIN KS2_RetailOrder KOA ON RO.RetailOrderID = KOA.RetailOrderID ");
                   sb.AppendLine(" LEFT JOIN KS2_ExpressEBill KEB ON KOA.RetailOrderID = KEB.RetailOrderID");
                   sb.AppendLine(" LEFT JOIN Goods G ON B.Goods_No = G.Goods_No");
                   sb.AppendLine(" LEFT JOIN KS2_Customer KC ON KOA.KSCustomer_ID = KC.KSCustomer_ID");
                   // pickingID is embedded as a quoted literal through EscapeSqlLiteral rather
                   // than passed as a parameter.
                   sb.AppendLine(" WHERE PO.PickingID = '" + EscapeSqlLiteral(pickingID) + "' ");

                   
                   using (cmd = db.GetSqlStringCommand(sb.ToString()))
                   {
                       cmd.Connection = conn;
                       // ADO.NET CommandTimeout is in seconds, so this allows 60000 seconds.
                       cmd.CommandTimeout = 60000;
                       cmd.ExecuteNonQuery();
                   }

                   sb.Length = 0;
                   // The source and target table names are passed as quoted literals. Later
                   // queries read tmpTableOrderColDate with Size and Quantity columns, so the
                   // procedure must create it in that shape.
                   sb.AppendLine(" EXEC p_GetColDataFromSize '" + tmpTableOrderSize + "','" + tmpTableOrderColDate + "'");

                   using (cmd = db.GetSqlStringCommand(sb.ToString()))
                   {
                       cmd.Connection = conn;
                       cmd.CommandTimeout = 60000;
                       cmd.ExecuteNonQuery();
                   }
                   // Indexes the reshaped table on PickingID, the key used by the joins below. sb
                   // is handed to the helper, which is why it is reset before the next query.
                   Tool.CreateClusteredIndex(db, conn, sb, tmpTableOrderColDate, "PickingID");

                   // groupTmpTable holds one row per order, goods, barcode, colour, length, size,
                   // warehouse and price, with summed quantity.
                   string groupTmpTable = DatabaseService.NewTempTableName();
                   sb.Length = 0;
                    sb.AppendLine("SELECT A.RetailOrderID, A.PickingID, A.Goods_No, A.Goods_Name");
                    sb.AppendLine(", B.BarCode, SUM(A.Quantity) as Quantity");
                    sb.AppendLine("		, A.Long, A.ColorID, vgc.Color, A.Size, A.Warehouse_No ");
                    // SortingGoods.UnitPrice is carried as DiscountPrice. SkuPropertiesName is
                    // blank here and later output as the online goods attribute.
                    sb.AppendLine("		, A.UnitPrice DiscountPrice, '' SkuPropertiesName");
                    sb.AppendLine("INTO  " + groupTmpTable);
                    sb.AppendLine("FROM [" + tmpTableOrderColDate + "] A");
                    // The inner join with BarCode drops any row whose goods, colour, length and
                    // size have no barcode.
                    sb.AppendLine("INNER JOIN BarCode B ON A.Goods_No = B.Goods_No AND A.ColorID = B.ColorID AND A.Long = B.Long AND A.Size = B.Size");
                    sb.AppendLine("INNER JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND A.ColorID = VGC.ColorID ");
                    sb.AppendLine("INNER JOIN ( ");
                    // DISTINCT stops a barcode recorded several times in KS2_SortingTemp from
                    // multiplying the summed quantities. Only barcodes that appear in sorting temp
                    // for this picking's orders survive.
                    sb.AppendLine("     SELECT DISTINCT CA.PickingID, CB.Barcode ");
                    sb.AppendLine("     FROM KS2_PickingOrders CA ");
                    sb.AppendLine("     INNER JOIN KS2_SortingTemp CB ON CA.RetailOrderID = CB.RetailOrderID ");
                    sb.AppendLine("     WHERE CA.PickingID = '" + EscapeSqlLiteral(pickingID) + "' ");
                    sb.AppendLine(" ) CD ON A.PickingID = CD.PickingID AND B.Barcode = CD.Barcode ");
                    // Price is a group key, so two rows of the same barcode at 50 with quantities
                    // 1 and 2 become one line with quantity 3. The same barcode at 50 and at 45
                    // stays as two lines.
                    sb.AppendLine("GROUP BY A.RetailOrderID, A.PickingID, A.Goods_No, A.Goods_Name, B.BarCode");
                    sb.AppendLine("		, A.Long, A.ColorID, vgc.Color, A.Size, A.Warehouse_No, A.UnitPrice ");

                    using (cmd = db.GetSqlStringCommand(sb.ToString()))
                    {
                        cmd.Connection = conn;
                        cmd.CommandTimeout = 60000;
                        cmd.ExecuteNonQuery();
                    }

                    // GetPosition returns the name of a table that is joined below as L by
                    // Goods_No and RetailOrderID.
                    string strLocationTable = GetPosition(tmpTableOrderColDate, conn);
                    // LocationUseMode "1" adds ColorID to the L join, and "2" adds ColorID and
                    // Size. Any other value joins by goods and order only.
                    string strLocationUseMode = OptionsSetNet.GetOptionDataByName("LocationUseMode");
                    // The presence of Location2 decides both the location columns and the ORDER BY
                    // of the goods query.
                    bool bLocation = Generic.ExistsTable("Location2");


                    // The batch below holds two SELECTs, which become tables 0 and 1 of the
                    // returned DataSet.
                    sb.Length = 0;
                   // The waybill is the first non-null of the KS2_ExpressEBillJD code, the e-bill
                   // code and the order's ExpressNo. When SaleTypeID is 2, the address and contact
                   // columns come from the Customer row of CheckCustomer_ID instead of the
                   // receiver fields.
                   sb.AppendLine("SELECT '' 配货单,A.EOrderID 线上订单号,COALESCE(c.WaybillCode, EE.WaybillCode, a.ExpressNo) 快递单,a.ShortAddress 大头笔信息,a.LogisticsID 物流公司编号,a.RetailOrderID 零售订单号,G.Manual_ID 手工单号,CASE WHEN G.SaleTypeID=2 THEN ctr.Province ELSE a.ReceiverState END 省份 ,CASE WHEN G.SaleTypeID=2 THEN ctr.City ELSE a.ReceiverCity END 城市,CASE WHEN G.SaleTypeID=2 THEN ctr.District ELSE a.ReceiverDistrict END 区县,CASE WHEN G.SaleTypeID=2 THEN ctr.Address ELSE a.ReceiverAddress END 收件人详细地址");
                   sb.AppendLine("       ,a.SendPhone 寄件人电话,a.SendMobile 寄件人手机,a.SendAddress 寄件人地址");
                   sb.AppendLine("       ,a.SendPerson 寄件人姓名,a.SendZip 寄件人邮箱,a.BuyerRemark 买家备注,a.BuyerNo 买家昵称,a.SellerRemark 卖家备注,a.SellerNo 卖家昵称,G.OperatorRemark 客服备注,CASE WHEN G.SaleTypeID=2 THEN ctr.Tel1 ELSE a.ReceiverMobile END 收件人手机");
                   sb.AppendLine("       ,CASE WHEN G.SaleTypeID=2 THEN ctr.Tel2 ELSE a.ReceiverPhone END 收件人电话,CASE WHEN G.SaleTypeID=2 THEN ctr.KeyMan ELSE a.ReceiverName END 收件人姓名,a.ReceiverZip 收件人邮编 ");
                   // 订单金额 is the sum of quantity × unit price over the order's rows, and is 0 when
                   // empty. 订单金额大写 starts as an empty VARCHAR(80) and is filled in C# after the
                   // query returns.
                   sb.AppendLine("       ,ISNULL(SUM(a.Quantity*a.UnitPrice),0) 订单金额,CONVERT(VARCHAR(80),'') 订单金额大写");
                   sb.AppendLine("       ,ISNULL(SUM(a.Quantity),0) 订单数量, 1 打印流水号,'' 货品信息");
                   // The package count is fixed at '1/1', and the weight defaults to 1 when Heavy
                   // is null.
                   sb.AppendLine("       ,'1/1' 包裹数,H.MarketID 市场编号 ,ISNULL(G.Heavy,1) 重量,G.PaymentTypeID 付款方式编码");
                   // The package waybill is the trimmed waybill plus '-1-1-', e.g. 123 becomes
                   // 123-1-1-.
                   sb.AppendLine("       ,rTrim(COALESCE(c.WaybillCode, EE.WaybillCode, a.ExpressNo))+'-1-1-' 包裹快递单,H.KSCustomer_ID 渠道编号,H.PlatformID 平台编号");
                   // Null address parts count as empty, so a missing KSW match yields an empty
                   // string rather than null.
                   sb.AppendLine("       ,ISNULL(KSW.Provice, '') + ISNULL(KSW.City, '') + ISNULL(KSW.Area, '')  + ISNULL(KSW.Town, '')  +  ISNULL(KSW.[Address], '')  线上发货地址");
                   sb.AppendLine("        ,EE.Feature 电子面单类型标识,EE.PackageCenterCode 集包地编码,EE.PackageCenterName 集包地名称,CAST(EE.PrintData AS VARCHAR(MAX)) 打印数据");
                   // Only PaymentTypeID 1 produces the cash-on-delivery texts, with
                   // CodPaymentAmount followed by 元, e.g. 99.5 gives the amount 99.5元. Every other
                   // payment type gets empty text or the online-payment name.
                   sb.AppendLine("       ,CASE WHEN G.PaymentTypeID=1 THEN '货到付款'+CAST(G.CodPaymentAmount AS varchar(50))+'元' ELSE '' END 货款及付款方式");
                   sb.AppendLine("       ,CASE WHEN G.PaymentTypeID=1 THEN '货到付款' ELSE '' END 是否代收货款");
                   sb.AppendLine("       ,CASE WHEN G.PaymentTypeID=1 THEN '货到付款' ELSE '线上支付' END 付款方式名称");
                   sb.AppendLine("       ,CASE WHEN G.PaymentTypeID=1 THEN CAST(G.CodPaymentAmount AS varchar(50))+'元' ELSE '' END 货到付款金额");
                   sb.AppendLine("       ,G.SaleTypeID 销售类型");
                   sb.AppendLine("       , c.SiteId 站点编号, c.SiteName 站点名称, c.Road 路区, c.SlideNo 滑道号, c.SourceSortCenterId 始发分拣中心编号, c.SourceSortCenterName 始发分拣中心名称, c.SourceCrossCode 始发道口号");
                   sb.AppendLine("       , c.SourceTabletrolleyCode 始发笼车号, c.TargetSortCenterId 目的分拣中心编号, c.TargetSortCenterName 目的分拣中心名称, c.TargetTabletrolleyCode 目的笼车号, c.Aging 时效");
                   sb.AppendLine("       , c.AgingName 时效名称, c.SiteType 站点类型, c.IsHideName 是否隐藏姓名, c.IsHideContractNumbers 是否隐藏联系方式");
                   sb.AppendLine(@"       , c.SourceCrossCode + '-' + c.SourceTabletrolleyCode 始发地
                                            ,c.SlideNo + '-' + c.TargetTabletrolleyCode 目的地
                                            ,'' 篮位号
                                            ,a.PickingID 拣货单号");
                   sb.AppendLine("       ,ISNULL(SUM(a.Quantity),0) 总数量");
                   // The try-first-pay-later text appears only when Should_pay is neither null nor
                   // empty.
                   sb.AppendLine("       ,CASE WHEN ISNULL(c.Should_pay,'')='' THEN '' ELSE '先试后付金额:'+c.Should_pay+'(元)' END AS 先试后付标识及金额,c.Should_pay 先试后付金额");
                   // Takes the last two characters of PickingID plus '-00001', e.g. a picking
                   // ending in 07 gives 07-00001.
                   sb.AppendLine("       ,RIGHT(a.PickingID, 2) + '-00001' AS 拼接流水号");
                   // The shipping unit is the order's warehouse, falling back to Customer_ID when
                   // the warehouse is null or empty. 是否仓发 is 1 only when a warehouse is present.
                   sb.AppendLine("       ,CASE WHEN ISNULL(G.Warehouse_No,'')='' THEN G.Customer_ID ELSE G.Warehouse_No END 发货单位");
                    sb.AppendLine("       , CASE WHEN ISNULL(G.Warehouse_No,'')='' THEN G.Customer_ID ELSE G.Warehouse_No END 发货单位编号, CASE WHEN ISNULL(G.Warehouse_No,'')='' THEN 0 ELSE 1 END 是否仓发");

                   sb.AppendLine("FROM [" + tmpTableOrderColDate + "] a");
                   sb.AppendLine("LEFT JOIN KS2_RetailOrder G ON A.RetailOrderID=G.RetailOrderID");

                    sb.AppendLine("LEFT JOIN KS2_Customer H ON G.KSCustomer_ID=H.KSCustomer_ID");
                    sb.AppendLine("LEFT JOIN KS2_Logistics KL ON KL.LogisticsID = A.LogisticsID");
                    // An order EExpressType of null or 0 is treated as 1 when matching
                    // KS2_LogisticsEExpressAdd.
                    sb.AppendLine("LEFT JOIN KS2_LogisticsEExpressAdd KLE ON KL.LogisticsID = KLE.LogisticsID AND CASE WHEN ISNULL(G.EExpressType,0)=0 THEN 1 ELSE G.EExpressType END = KLE.EExpressType");
                    sb.AppendLine("LEFT JOIN KS2_ExpressEBill EE ON EE.RetailOrderID=A.RetailOrderID");
                    // Matches the ship-from address by warehouse, StockType 2, CpCode (KLE first,
                    // else KL), order EExpressType and channel. The logistics id must be equal, or
                    // the row's own LogisticsID must be empty. A null order EExpressType never
                    // matches here.
                    sb.AppendLine("LEFT JOIN KS2_StockWaybillAddress KSW ON A.Warehouse_No = KSW.StockID AND KSW.StockType = 2 AND KSW.CpCode = ISNULL(KLE.CpCode,KL.CpCode) AND G.EExpressType = KSW.EExpressType AND G.KSCustomer_ID = KSW.KSCustomer_ID AND (ISNULL(A.LogisticsID,'') = ISNULL(KSW.LogisticsID,'') OR ISNULL(A.LogisticsID,'') = '') ");
                    sb.AppendLine("LEFT JOIN KS2_ExpressEBillJD c ON c.RetailOrderID=G.RetailOrderID ");
                    sb.AppendLine("LEFT JOIN Customer ctr ON ctr.Customer_ID=G.CheckCustomer_ID");
                    // Every non-aggregated expression in the SELECT has to appear in this GROUP
                    // BY, so adding a header column means adding it here too.
                    sb.AppendLine("GROUP BY a.EOrderID,a.ExpressNo,a.ShortAddress,a.LogisticsID,a.RetailOrderID,G.Manual_ID,a.ReceiverState,a.ReceiverCity,a.ReceiverDistrict,a.ReceiverAddress");
                   sb.AppendLine("       ,a.SendPhone,a.SendMobile,a.SendAddress");
                   sb.AppendLine("       ,a.SendPerson,a.SendZip,a.BuyerRemark,a.BuyerNo,a.SellerRemark,a.SellerNo,G.OperatorRemark,a.ReceiverMobile ");
                   sb.AppendLine("       ,a.ReceiverPhone,a.ReceiverName,a.ReceiverZip,H.KSCustomer_ID,H.PlatformID ");
                   sb.AppendLine("       , KSW.Provice, KSW.City, KSW.Area, KSW.Town, KSW.[Address],EE.Feature,PackageCenterCode,PackageCenterName ");
                   sb.AppendLine("       , H.MarketID ,G.Heavy,c.WaybillCode, EE.WaybillCode,CAST(EE.PrintData AS VARCHAR(MAX))");
                   sb.AppendLine("       , c.SiteId, c.SiteName, c.Road, c.SlideNo, c.SourceSortCenterId, c.SourceSortCenterName, c.SourceCrossCode,c.Should_pay");
                   sb.AppendLine("       , c.SourceTabletrolleyCode, c.TargetSortCenterId, c.TargetSortCenterName, c.TargetTabletrolleyCode, c.Aging");
                   sb.AppendLine("       , c.AgingName, c.SiteType, c.IsHideName, c.IsHideContractNumbers,G.PaymentTypeID,G.CodPaymentAmount");
                   sb.AppendLine("       ,ctr.KeyMan,ctr.Tel1,ctr.Tel2,ctr.Province,ctr.City,ctr.District,ctr.Address,G.SaleTypeID,a.PickingID");
                   sb.AppendLine("       ,G.Customer_ID,G.Warehouse_No");
                   sb.AppendLine("order by a.RetailOrderID");
                   // RowNum restarts at 1 for each order, barcode and price combination.
                   sb.AppendLine(@"SELECT  ROW_NUMBER() OVER(PARTITION BY A.RetailOrderID,A.BarCode,A.DiscountPrice ORDER BY A.DiscountPrice) AS RowNum
		, A.RetailOrderID 零售订单号,a.PickingID 拣货单号, '' 配货单, A.Goods_No 货品, A.Goods_Name 货品名称
		, A.BarCode 条形码, A.Quantity 数量, A.Long 内长, A.ColorID 颜色编号, A.Color 颜色说明, A.Size 尺码");
                    // 付款金额 is DiscountPrice × Quantity, e.g. 45 × 3 = 135.
                    sb.AppendLine(",A.DiscountPrice*A.Quantity AS 付款金额");

                    if (bLocation)
                        sb.AppendLine(@"       ,L2.Location 货品简易仓位 , L2.Location2 储存位");
                    else
                        sb.AppendLine(@"       ,L.Location 仓位");

                   sb.AppendLine(@",a.SkuPropertiesName 线上货品属性
       ,g.Year 年份,g.Range 系列,g.Season 季节,g.Unit 单位,g.Category 类别,g.Brand 品牌,g.Pattern 款型
       ,g.Material 面料,g.Authorisation 授权,g.NewOld 上货日期,g.Sex 性别,g.Size_class 尺码类别,g.Input_Date 录入日期,g.UnitPrice 吊牌价
       ,g.Material1 面料1,g.Material2 面料2,g.Material3 面料3,g.ProducingArea 产地,g.ExecuteStandard 执行标准,g.InsideMaterial 里料成分,g.FillMaterial 填充成分
       ,g.Reserve1 折扣类别,g.Reserve2 换货类别,g.Reserve3 保留字段3,g.Reserve4 保留字段4
       ,g.helpremember 助记码,g.manufacturer 厂家编号,g.supply_no 供应商,g.goodsremark 货品备注
       ,g.wholesaleprice 进货价,g.dpprice2 吊牌价2,g.dpprice3 吊牌价3,g.dpprice4 吊牌价4
       ,g.dpprice5 吊牌价5,g.dpprice6 吊牌价6,g.dpprice7 吊牌价7,g.dpprice8 吊牌价8
       ,g.dpprice9 吊牌价9,g.dpprice10 吊牌价10,g.dpprice11 吊牌价11,g.dpprice12 吊牌价12
       ,g.TaxRate 货品税率,g.Property 货品属性,g.XingZhi 货品性质,g.Definition1 自定义字段1
       ,g.Definition2 自定义字段2,g.Definition3 自定义字段3,g.Definition4 自定义字段4,g.Definition5 自定义字段5
       ,g.Definition6 自定义字段6,g.Definition7 自定义字段7,g.Definition8 自定义字段8,g.Category2 二级类别
       ,g.GoodsDate 货期,g.Designer 设计师,g.SafeCategory 安全类别,g.DpPart 吊牌成份
       ,g.SizeTypeID 号型");
                   // The goods query reads the grouped table. The inner join with Goods drops
                   // lines whose goods number is missing from Goods.
                   sb.AppendLine("FROM [" + groupTmpTable + "] a ");
                   sb.AppendLine("INNER JOIN Goods g ON a.Goods_No=g.Goods_No");
                   // L is left-joined, so goods without a location are still returned with a null
                   // location.
                   sb.AppendLine("LEFT JOIN [" + strLocationTable + "] L ON A.Goods_No=L.Goods_No AND a.RetailOrderID=L.RetailOrderID");
                    // Modes 1 and 2 both need the colour match, and mode 2 adds size below, so
                    // these two checks are cumulative rather than exclusive.
                    if (strLocationUseMode == "1" || strLocationUseMode == "2" )
                    {
                        sb.AppendLine("AND L.ColorID=A.ColorID");
                    }
                    if (strLocationUseMode == "2")
                    {
                        sb.AppendLine(" AND L.[Size]=A.[Size]");
                    }

                    if (bLocation)
                    {
                        // Location2 is matched per warehouse, goods, colour and size. The goods
                        // lines are then sorted by its location and then storage position
                        // descending.
                        sb.AppendLine(@"LEFT JOIN Location2 L2 ON A.Warehouse_No = L2.Warehouse_No AND A.Goods_No = L2.Goods_No AND A.ColorID = L2.ColorId AND A.Size = L2.Size ");
                        sb.AppendLine("ORDER BY L2.Location, L2.Location2 DESC");
                    }
                    else
                    {
                        sb.AppendLine("ORDER BY L.Location");
                    }
                    
                   // ExecuteDataSet returns the two SELECTs in order: header first, goods second.
                   using (cmd = db.GetSqlStringCommand(sb.ToString()))
                   {
                       cmd.Connection = conn;
                       cmd.CommandTimeout = 60000;
                       DataSet ds = db.ExecuteDataSet(cmd);
                       // The tables are renamed here. The relation below refers to them and their
                       // columns by index and name.
                       ds.Tables[0].TableName = "KS2_Print";
                       ds.Tables[1].TableName = "KS2_PrintGoods";
                       foreach (DataRow r in ds.Tables[0].Rows)
                       {
                           // 订单金额 is never null thanks to ISNULL, so the conversion always has a
                           // number. ChangeChinese fills the empty 订单金额大写 column for each header
                           // row.
                           r["订单金额大写"] = ChangeChinese(Convert.ToDouble(r["订单金额"].ToString()));
                       }
                       //关系 
                       ds.Relations.Add(null, ds.Tables[0].Columns["拣货单号"], ds.Tables[1].Columns["拣货单号"], false);
                       // Temp tables are dropped on the same connection before the result is
                       // returned.
                       DatabaseService.DropTable(conn, tmpTableOrderSize);
                       DatabaseService.DropTable(conn, tmpTableOrderColDate);
                       DatabaseService.DropTable(conn, strTmpTable);
                       return ds;
                   }
                }
            }
            catch (Exception ex)
            {
                // The log carries the method tag and the SQL text last built in sb before the
                // exception is rethrown.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetExpressPrintBillByPickingId)", ex, sb.ToString());
                throw ex;
            }
        }
       

        /// <summary>
        /// 根据PickingID保存快递单号和打印状态
        /// </summary>
        /// <param name="pickingID">拣货单号</param>
        /// <param name="isPrint">是否保存打印状态</param>
       public void SavePickingExpressNo(string pickingID,bool isPrint,string UserID)
       {
           // conn is created outside a using block, so the finally block is what closes it.
           DbCommand cmd = null;
           DbTransaction ts = null;
           Database db = DatabaseService.NewDatabase();
           StringBuilder sb = new StringBuilder();
           DbConnection conn = db.CreateConnection();
           try
           {
                   conn.Open();
                   string strTmpTable = DatabaseService.NewTempTableName();
                    // Collects the picking's retail order ids before any transaction starts. The
                    // temp table is therefore not part of the rollback.
                    using (cmd = db.GetSqlStringCommand("SELECT A.RetailOrderID INTO " + strTmpTable + " FROM KS2_PickingOrders A WHERE A.PickingID = '" + EscapeSqlLiteral(pickingID) + "'"))
                   {
                       cmd.Connection = conn;
                       cmd.ExecuteNonQuery();
                   }
                   // Indexed on RetailOrderID, the key ModifyRetailOrderStatus receives the table
                   // for.
                   Tool.CreateClusteredIndex(db, conn, sb, strTmpTable, "RetailOrderID");
                   ts = conn.BeginTransaction();
                   //保存订单快递单号
                   sb.Length = 0;
                   // Copies the e-bill WaybillCode into ExpressNo for each order in the picking.
                   // Orders without a KS2_ExpressEBill row keep their current ExpressNo.
                   sb.AppendLine(" UPDATE A SET A.ExpressNo=C.WaybillCode ");
                   sb.AppendLine(" FROM KS2_RetailOrder A ");
                   sb.AppendLine(" INNER JOIN KS2_PickingOrders B ON A.RetailOrderID = B.RetailOrderID");
                   sb.AppendLine(" INNER JOIN KS2_ExpressEBill C ON A.RetailOrderID = C.RetailOrderID");
                   sb.AppendLine(" WHERE B.PickingID = @PickingID");
                   using (cmd = db.GetSqlStringCommand(sb.ToString()))
                   {
                       // DbType.AnsiString sends the picking id as a non-Unicode string.
                       db.AddInParameter(cmd, "PickingID", DbType.AnsiString, pickingID);
                       cmd.Connection = conn;
                       cmd.Transaction = ts;
                       cmd.ExecuteNonQuery();
                   }

                   // When isPrint is set, ModifyRetailOrderStatus gets the same transaction, temp
                   // table and user, so its changes commit or roll back together with the waybill
                   // update.
                   if (isPrint)
                   {
                       ModifyRetailOrderStatus(db,conn,ts,sb,strTmpTable,UserID);
                   }

                    // Commit comes first, then the temp table is dropped.
                    ts.Commit();
                    DatabaseService.DropTable(conn, strTmpTable);
           }
           catch (Exception ex)
           {
               // ts is still null when the failure happens before BeginTransaction, so rollback
               // runs only once a transaction exists.
               if (ts != null)
               {
                   ts.Rollback();
               }
               // The error is logged and rethrown, so callers can tell that saving failed.
               Log.Instance.SaveLog("KS2_RetailOrderExpressPrint.SavePickingExpressNo", ex, sb.ToString());
               throw;
           }
           finally
           { 
               // Closes the connection on success and failure alike, but only if it was actually
               // opened.
               if(conn.State == ConnectionState.Open)
               {
                   conn.Close();
               }
           }
           
       }

       public DataSet GetBeforePrintBySorting(string sortingID)
       {
           // Only the two notice types are matched by name in GetBeforePrintByBill, so passing 配货单
           // takes its sorting-bill branch.
           return GetBeforePrintByBill(sortingID, "配货单");
       }

       /// <summary>
       /// 包裹单打不之前需要的表
       /// </summary>
       /// <param name="BillID"></param>
       /// <param name="BillType"></param>
       /// <returns></returns>
       public DataSet GetBeforePrintByBill(string BillID,string BillType)
       {
           DbCommand cmd;
           Database db = DatabaseService.NewDatabase();
           StringBuilder sb = new StringBuilder();
           try
           {
               using (DbConnection conn = db.CreateConnection())
               {
                   conn.Open();
                   // Each branch emits exactly two result sets, so the shared tables that follow
                   // keep fixed indexes. Tables 0 and 1 are the bill and its addresses, then 2
                   // e-bill types, 3 logistics, 4 product codes, 5 waybill addresses and 6 the
                   // monthly account code.
                   if(BillType== "仓库调出通知单")
                   {
                       // Transfer-out deliveries are Type 3, and their print log is OrderType 4.
                       // The consignee comes from the destination warehouse, and ExpressNo prefers
                       // the delivery's own value over the log's.
                       sb.AppendLine(@"SELECT A.DeliveryID, A.ApplyOutId, '' AddressID, a.Warehouse_No, '' Customer_id, A.LogisticsID, '' Customer_Na, wh.Address ConsigneeAddress, wh.Keyman Consignee, wh.zipCode PostCode, wh.Tele Mobile 
     ,ISNULL(D.EBillType,0) EBillType,ISNULL(A.ExpressNo, D.ExpressNo) AS ExpressNo
     ,A.RetailOrderID, D.RequestData, '' CustIDORBranchCode, '' PayMethod
FROM Delivery a 
     LEFT JOIN Warehouse wh ON a.ToWarehouse_No = wh.Warehouse_No
     LEFT JOIN DocumentPrintingLog D ON A.DeliveryID=D.OrderNO AND D.OrderType = 4
WHERE a.[Type] = 3 
      AND A.ApplyOutId = @ApplyOutId");
                       sb.AppendLine("");
                       // TOP 0 returns an empty table with the CustomerAddress columns, so table 1
                       // keeps the same shape in every branch.
                       sb.AppendLine("SELECT Top 0 a.* FROM CustomerAddress a");
                   }
                   else if (BillType == "采购退货通知单")
                   {
                       // Purchase returns use print log OrderType 5. The consignee is the
                       // supplier, and the mobile falls back from Tele1 to Tele2.
                       sb.AppendLine(@"SELECT a.PuReturnID, A.PuReNoticeID, '' AddressID, a.Warehouse_No, a.Supply_No, '' Customer_id, A.LogisticsID, '' Customer_Na, s.Address ConsigneeAddress, s.Keyman Consignee, s.zipCode PostCode, ISNULL(s.Tele1, s.Tele2) Mobile 
     ,ISNULL(D.EBillType,0) EBillType,ISNULL(A.ExpressNo, D.ExpressNo) AS ExpressNo
     , '' RetailOrderID, D.RequestData, '' CustIDORBranchCode, '' PayMethod
FROM PuReturn a 
     LEFT JOIN Supply s ON a.Supply_No = s.Supply_No
     LEFT JOIN DocumentPrintingLog D ON A.PuReturnID=D.OrderNO AND D.OrderType = 5
WHERE a.PuReNoticeID = @PuReNoticeID ");
                       sb.AppendLine("");
                       sb.AppendLine("SELECT Top 0 a.* FROM CustomerAddress a");
                   }
                   else
                   {
                       // Sorting bills use print log OrderType 3, and the address is matched on
                       // both AddressID and customer.
                       sb.AppendLine(@"SELECT A.SortingID,A.OrderID,A.AddressID,A.Warehouse_No,A.Customer_id,A.LogisticsID,B.Customer_Na,C.ConsigneeAddress,C.Consignee,C.PostCode,C.Mobile 
,ISNULL(D.EBillType,0) EBillType,ISNULL(A.ExpressNo,D.ExpressNo) AS ExpressNo
,A.RetailOrderID,D.RequestData,'' CustIDORBranchCode,'' PayMethod
FROM Sorting A LEFT JOIN Customer B ON A.Customer_id=B.Customer_id
LEFT JOIN CustomerAddress C ON C.AddressID=A.AddressID AND A.Customer_id=C.Customer_id
LEFT JOIN DocumentPrintingLog D ON A.SortingID=D.OrderNO AND D.OrderType=3
WHERE A.SortingID=@SortingID ");
                       sb.AppendLine("");
                       // Returns every address of the sorting bill's customer, not only the one
                       // chosen on the bill.
                       sb.AppendLine(@"SELECT A.* FROM CustomerAddress A INNER JOIN Sorting B ON A.Customer_id=B.Customer_id
WHERE B.SortingID=@SortingID ");
                   }
                   sb.AppendLine("");
                   sb.AppendLine("SELECT A.* FROM  KS2_ExpressEBillType A");
                   sb.AppendLine("");
                   sb.AppendLine("SELECT A.LogisticsID,A.LogisticsName FROM KS2_Logistics A");
                   sb.AppendLine("");
                   // Only product codes for LogisticsID 'SF' are returned, and a null ShutOut
                   // counts as not shut out.
                   sb.AppendLine("SELECT A.[ProductCode], A.[Description] FROM KS2_LogisticsProductCode A WHERE A.LogisticsID = 'SF' AND ISNULL(A.ShutOut,0) = 0");
                   sb.AppendLine("");
                   // Each waybill address is repeated once per KS2_LogisticsEExpressAdd row that
                   // shares its CpCode.
                   sb.AppendLine("SELECT A.*,B.EExpressType,b.LogisticsID from KS2_WaybillAddress A ");
                   sb.AppendLine("INNER JOIN KS2_LogisticsEExpressAdd B ON A.CpCode=B.CpCode");
                   sb.AppendLine("");
                   sb.AppendLine("SELECT Code FROM KS2_BaseData WHERE Name='月结账号' AND ModuleName='SortingPrint' ");



                   using (cmd = db.GetSqlStringCommand(sb.ToString()))
                   {
                       // The parameter name must match the one used by the chosen branch. The
                       // sorting branch uses @SortingID twice, and this single parameter serves
                       // both.
                       if (BillType == "仓库调出通知单")
                           db.AddInParameter(cmd, "ApplyOutId", DbType.AnsiString, BillID);
                       else if (BillType == "采购退货通知单")
                           db.AddInParameter(cmd, "PuReNoticeID", DbType.AnsiString, BillID);
                       else
                           db.AddInParameter(cmd, "SortingID", DbType.AnsiString, BillID);

                       cmd.Connection = conn;
                       return db.ExecuteDataSet(cmd);
                   }
               }
           }
           catch (Exception ex)
           {
               // The log tag names GetBeforePrintBySorting even when GetBeforePrintByBill is
               // called directly.
               Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetBeforePrintBySorting)", ex, sb.ToString());
               throw;
           }
       }


       /// <summary>
       /// 根据ID保存快递单号
       /// </summary>
       /// <param name="sortingID">配货单id</param>
       public void SaveSortingExpressNo(string sortingID)
       {
           DbCommand cmd;
           Database db = DatabaseService.NewDatabase();
           StringBuilder sb = new StringBuilder();
           try
           {
               using (DbConnection conn = db.CreateConnection())
               {
                   sb.Length = 0;
                   // Overwrites the sorting bill's ExpressNo with the one in its OrderType 3 print
                   // log, whatever the current value. No log row means no change.
                   sb.AppendLine("UPDATE A SET A.ExpressNo=B.ExpressNo " +
" FROM Sorting A INNER JOIN DocumentPrintingLog B ON B.OrderNO=A.SortingId AND OrderType=3 WHERE A.SortingID=@SortingID");

                   using (cmd = db.GetSqlStringCommand(sb.ToString()))
                   {
                       db.AddInParameter(cmd, "SortingID", DbType.AnsiString, sortingID);
                       cmd.Connection = conn;
                       db.ExecuteNonQuery(cmd);
                   }
                   sb.Clear();
                   // Deliveries of the same sorting bill take the logged number only when their
                   // own ExpressNo is null or empty, so an existing number is kept.
                   sb.AppendLine("UPDATE a SET a.ExpressNo = b.ExpressNo FROM Delivery a INNER JOIN DocumentPrintingLog b ON b.OrderNO = a.SortingId AND b.OrderType=3 WHERE a.SortingID = @SortingID AND ISNULL(a.ExpressNo, '') = ''");
                   using (cmd = db.GetSqlStringCommand(sb.ToString()))
                   {
                       db.AddInParameter(cmd, "SortingID", DbType.AnsiString, sortingID);
                       cmd.Connection = conn;
                       db.ExecuteNonQuery(cmd);
                   }
               }
           }
           catch (Exception ex)
           {
               // The log carries the last SQL built before the exception is rethrown.
               Log.Instance.SaveLog("SaveSortingExpressNo(SaveSortingExpressNo)", ex, sb.ToString());
               throw ex;
           }
       }


        
    }
}
