/*
 * Builds the data behind express waybill printing for a batch of sorting (配货单) IDs. The IDs are
 * bulk-copied into a table on one open connection and numbered in input order. They are then
 * expanded into per-order goods rows and enriched with shelf-down and location data from
 * GetWMSShelfForShelfDown and GetPosition. A final SQL batch returns three result sets: a header
 * row per sorting and order, the goods lines, and electronic-bill sub-details for PlatformID 35
 * orders. In C#, each header gets a text form of its amount from ChangeChinese and is related to
 * its goods lines by sorting ID.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.Kingshop.Dal.JDSafe;
using Torvoza.Kingshop.Dal.Safe;
using System;
using System.Data;
using System.Text;
using Torvoza.Fgs.DAL;
using System.Data.SqlClient;
using System.Data.Common;
namespace Torvoza.Kingshop.NewDal
{
    public partial class KS2_RetailOrderExpressPrint
    {
        #region 根据配货单获取快递打印单数据
        /// <summary>
        /// Returns a DataSet with tables KS2_Print, KS2_PrintGoods and KS2_VIPMPDeliveryBill for
        /// the sorting IDs in the first table of dsSortingID. That table is bulk-copied by column
        /// position into a one-column VARCHAR(50) SortingID table, so its first column is read as
        /// the sorting ID. If dsSortingID is null or has no tables, nothing is copied and every
        /// query runs against an empty ID list. Any exception is logged with the SQL built so far
        /// and rethrown.
        /// </summary>
        public DataSet GetExpressPrintBillBySortingID(DataSet dsSortingID, string UserNo)
        {
            DbCommand dbCommand;
            Database dataBase = DatabaseService.NewDatabase();
            // Shared by every statement. Each block resets Length to 0 before appending, except
            // the final batch, which appends several SELECTs in a row so they run as one command.
            StringBuilder strSql = new StringBuilder();
            try
            {
                // One connection stays open for the whole method, and the commands below attach to
                // it, so tables created by earlier steps can be read by later ones.
                using (DbConnection conn = dataBase.CreateConnection())
                {
                    conn.Open();
                    // Generated names for four working tables: the raw IDs, the goods rows read by
                    // later queries, the wide per-size rows, and the IDs numbered in input order.
                    string tableSortingID = DatabaseService.NewTempTableName();
                    string tableSortingGoods = DatabaseService.NewTempTableName();
                    string tableSortingGoodsSize = DatabaseService.NewTempTableName();
                    string sortingIDFactSelTable = DatabaseService.NewTempTableName();
                    #region 新建开始
                    strSql.Length = 0;
                    // SELECT TOP 0 ... INTO copies only the shape. It creates an empty table with
                    // a single VARCHAR(50) SortingID column to receive the bulk copy.
                    strSql.AppendLine("SELECT TOP 0 CONVERT(VARCHAR(50),'') SortingID INTO " + tableSortingID);
                    using (dbCommand = dataBase.GetSqlStringCommand(strSql.ToString()))
                    {
                        dbCommand.Connection = conn;

                        dbCommand.ExecuteNonQuery();
                    }
                    // SqlBulkCopy needs a SqlConnection, so this step requires conn to be a SQL
                    // Server connection.
                    using (SqlBulkCopy sbk = new SqlBulkCopy(conn as SqlConnection))
                    {
                        // Without an input table the destination is never written. The ID table
                        // then stays empty, and the later queries, which all filter or join on it,
                        // return no rows.
                        if (dsSortingID != null && dsSortingID.Tables.Count > 0)
                        {
                            sbk.DestinationTableName = tableSortingID;
                            sbk.WriteToServer(dsSortingID.Tables[0]);
                        }
                    }

                    strSql.Length = 0;
                    // IDENTITY(INT,1,1) gives each copied ID a RowNum. RowNum later orders the
                    // header rows, the #TA serial groups and the sub-detail rows.
                    strSql.AppendLine("SELECT IDENTITY(INT,1,1) RowNum");
                    strSql.AppendLine("     , A.SortingID");
                    strSql.AppendLine("INTO " + sortingIDFactSelTable);
                    strSql.AppendLine("FROM [" + tableSortingID + "] A");
                    Tool.ExecuteNonQuery(dataBase, conn, strSql.ToString());
                    // The index is requested on SortingID, the column used by the EXISTS filter
                    // and by every join on F below.
                    Tool.CreateClusteredIndex(dataBase, conn, strSql, sortingIDFactSelTable, "SortingID");

                    // 获取配货单对应的订单明细数据
                    strSql.Length = 0;
                    // ExpressNo falls back to the electronic bill's WaybillCode when the order's
                    // own number is NULL or empty. Because of the LEFT JOIN, it stays NULL when no
                    // bill exists.
                    strSql.AppendLine("SELECT a.SortingID,koa.EOrderID, CASE WHEN ISNULL(koa.ExpressNo, '') = '' THEN keb.WaybillCode ELSE koa.ExpressNo END AS ExpressNo,koa.LogisticsID ,koa.RetailOrderID,koa.ReceiverState,koa.ReceiverCity,koa.ReceiverDistrict,koa.ReceiverAddress");
                    strSql.AppendLine("       ,KC.SendPhone,KC.SendMobile,b.UnitPrice,KC.SendAddress");
                    strSql.AppendLine("       ,KC.SendPerson,KC.SendZip,koa.BuyerRemark,koa.BuyerNo,keb.ShortAddress,koa.SellerRemark");
                    // When IsFx is NULL or 0, the seller account comes from KS2_Customer;
                    // otherwise the FxSellerNick stored on the order is used.
                    strSql.AppendLine("       ,CASE WHEN ISNULL(koa.IsFx,0) = 0 THEN KC.SellerNo ELSE koa.[FxSellerNick] END AS SellerNo,koa.ReceiverMobile ");
                    strSql.AppendLine("       ,koa.ReceiverPhone,koa.ReceiverName,koa.ReceiverZip ");
                    strSql.AppendLine("       ,b.Goods_No,g.Goods_name,c.ColorID,c.Long,A.Warehouse_No");
                    // Size columns of SortingDetail are appended with the prefix "c." by
                    // SizeField.GetSizeField. The width of the wide table follows this.SizeCount.
                    strSql.AppendLine("," + Fgs.DAL.SizeField.GetSizeField(this.SizeCount, "c.", ""));
                    strSql.AppendLine("INTO " + tableSortingGoodsSize);
                    strSql.AppendLine("FROM Sorting a INNER JOIN SortingGoods b ON a.SortingID=b.SortingID");
                    strSql.AppendLine("               INNER JOIN SortingDetail c ON b.SortingGoodsID=c.SortingGoodsID ");
                    strSql.AppendLine("               INNER JOIN KS2_RetailOrder koa ON a.RetailOrderID=koa.RetailOrderID ");
                    strSql.AppendLine("               LEFT JOIN KS2_ExpressEBill keb ON a.RetailOrderID=keb.RetailOrderID ");
                    strSql.AppendLine("               LEFT JOIN Goods g ON b.Goods_No=g.Goods_No");
                    strSql.AppendLine("               LEFT JOIN KS2_Customer KC ON koa.KSCustomer_ID=KC.KSCustomer_ID");
                    // Only sortings whose IDs are in the numbered ID table are read. The INNER
                    // JOINs drop any sorting without goods, details or a retail order.
                    strSql.AppendLine(" WHERE EXISTS (SELECT 1 FROM [" + sortingIDFactSelTable + "] WHERE SortingID = A.SortingID) ");

                    // Runs in the same command as the SELECT INTO above, receiving the wide table
                    // and the target name. Later queries read Size and Quantity from
                    // tableSortingGoods, so they depend on this procedure filling it.
                    strSql.AppendLine("exec p_GetColDataFromSize '" + tableSortingGoodsSize + "','" + tableSortingGoods + "'");
                    using (dbCommand = dataBase.GetSqlStringCommand(strSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        // CommandTimeout is in seconds, so 60000 allows roughly 16.7 hours.
                        dbCommand.CommandTimeout = 60000;
                        dbCommand.ExecuteNonQuery();
                    }
                    // Indexed on RetailOrderID, the key used by the joins to orders, #TA and the
                    // location rows below.
                    Tool.CreateClusteredIndex(dataBase, conn, strSql, tableSortingGoods, "RetailOrderID");
                    // 过滤掉已经更新上架的货品
                    string tableDoneSortingID = GetWMSShelfForShelfDown(tableSortingID, conn);

                    // A single row in that table switches the whole call into shelf-down mode.
                    // Barcodes and quantities then come from the sorting rows and order goods
                    // instead of KS2_SortingTemp, and the price and online-goods columns are
                    // omitted. A NULL scalar or a count of 0 keeps the default mode.
                    bool dealWithSorting = false;
                    strSql.Length = 0;
                    strSql.AppendLine("SELECT COUNT(*) FROM [" + tableDoneSortingID + "]");
                    using (dbCommand = dataBase.GetSqlStringCommand(strSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        object scalarValue = dbCommand.ExecuteScalar();
                        if (scalarValue != null && ConvertService.ConvertToInt(scalarValue) > 0)
                        {
                            dealWithSorting = true;
                        }
                    }
                    // 查找打印对应的快递单信息
                    string expressPrintTableName = DatabaseService.NewTempTableName();
                    strSql.Length = 0;
                    strSql.AppendLine("SELECT A.RetailOrderID, A.SortingID, A.Goods_No, A.Goods_Name");
                    // In default mode, BarCode comes from the BarCode table and Quantity from
                    // KS2_SortingTemp, both joined further down.
                    if (!dealWithSorting)
                    {
                        strSql.AppendLine(", B.BarCode, C.Quantity");
                    }
                    else
                    {
                        // In shelf-down mode, the barcode is looked up per row in
                        // KS2_RetailOrderGoods by order, goods, long, size and colour. TOP 1 keeps
                        // the result to a single value, which is NULL when nothing matches.
                        strSql.AppendLine(",(SELECT TOP 1 KOB.Barcode FROM KS2_RetailOrderGoods KOB where KOB.RetailOrderID=A.RetailOrderID AND KOB.Goods_No=A.Goods_No AND KOB.Long=A.Long AND KOB.Size=A.Size AND KOB.ColorID=A.ColorID) BarCode");
                        strSql.AppendLine(", A.Quantity");
                    }
                    strSql.AppendLine("		, A.Long, A.ColorID, vgc.Color, A.Size, A.Warehouse_No ");
                    // KS2_RetailOrder表中无线上货品属性相关信息，关联KS2_RetailOrderGoods表
                    if (!dealWithSorting)
                    {
                        // REPLACE removes the literal prefix '颜色分类:' wherever it occurs, so
                        // '颜色分类:红色' becomes '红色'.
                        strSql.AppendLine("		, C.DiscountPrice DiscountPrice, KOB.WebGoodsName,REPLACE(KOB.SkuPropertiesName,'颜色分类:','') SkuPropertiesName");
                    }
                    strSql.AppendLine("INTO  " + expressPrintTableName);
                    strSql.AppendLine("FROM [" + tableSortingGoods + "] A");
                    if (!dealWithSorting)
                    {
                        //配货单的源头查询时，存在【一订多单】的情况，存在下订单对应货品重复记录
                        // 根据订单ID知道，RetailOrderAddWithDUP.DealDUPadd预处理了SortingTemp临时表（配货产生源头表），
                        // 配货需要查询出这临时表的数据，这里需要关联BarCode唯一获取零售订单明细数据
                        // C.Price主要需要记录配货时商品零售价格，尤其是改价对应的新零售价，确保正确结算
                        // BarCode连接方式稍微放宽，因为SortingTemp实际配货单中来自退货新单的数据并没有录入BarCode信息
                        strSql.AppendLine("INNER JOIN BarCode B ON A.Goods_No = B.Goods_No AND A.ColorID = B.ColorID AND A.Long = B.Long AND A.Size = B.Size");
                    }
                    // vGoodsColor is an INNER JOIN in both modes, so a line whose goods and colour
                    // are missing from the view is dropped. This join also supplies the Color
                    // column.
                    strSql.AppendLine("INNER JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND A.ColorID = VGC.ColorID ");
                    if (!dealWithSorting)
                    {
                        // Lines are matched to KS2_SortingTemp by order, sorting and barcode. A
                        // line with no SortingTemp row, or no KS2_RetailOrderGoods row for its
                        // KBAutoID, is dropped.
                        strSql.AppendLine("INNER JOIN KS2_SortingTemp C ON A.RetailOrderID = C.RetailOrderID AND A.SortingID = C.SortingID AND B.BarCode = C.BarCode");
                        // 关联KS2_RetailOrderGoods表是为了获取线上的货品编码
                        strSql.AppendLine("INNER JOIN KS2_RetailOrderGoods KOB ON C.RetailOrderID = KOB.RetailOrderID AND C.KBAutoID = KOB.AutoID");
                    }
                    using (dbCommand = dataBase.GetSqlStringCommand(strSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        dbCommand.CommandTimeout = 60000;
                        dbCommand.ExecuteNonQuery();
                    }
                    // Returns the name of a location table built from the goods rows. It is joined
                    // below on Goods_No and RetailOrderID, plus ColorID and Size as
                    // LocationUseMode requires.
                    string locationTableName = this.GetPosition(tableSortingGoods, conn);

                    // Only the values "1" and "2" change the location join below. Any other value,
                    // including null, matches on goods and order alone.
                    string strLocationUseMode = Fgs.DAL.OptionsSetNet.GetOptionDataByName("LocationUseMode");
                    // When a Location2 table exists, locations are selected from it by warehouse,
                    // goods, colour and size. The older location table is still joined but not
                    // selected.
                    bool IsUseNewLocation = Generic.ExistsTable("Location2");
                    strSql.Length = 0;
                    strSql.AppendLine("SELECT A.RetailOrderID");
                    // #TA gets one row per RowNum and RetailOrderID group. Its ROW_NUMBER, ordered
                    // by RetailOrderID, is passed to KS2_Get_ExpressPrintLogID to produce
                    // SerialNumber.
                    strSql.AppendLine("    , [dbo].[KS2_Get_ExpressPrintLogID](ROW_NUMBER() OVER(ORDER BY RetailOrderID)) AS SerialNumber");
                    // #TA is a session temp table, so the SELECTs that follow in this same batch
                    // can read it.
                    strSql.AppendLine(" INTO #TA");
                    strSql.AppendLine(" FROM [" + tableSortingGoods + "] A ");
                    strSql.AppendLine(" INNER JOIN [" + sortingIDFactSelTable + "] F ON A.SortingID = F.SortingID");
                    strSql.AppendLine(" GROUP BY F.RowNum, A.RetailOrderID");
                    strSql.AppendLine(" ORDER BY F.RowNum, A.RetailOrderID");

                    // The GROUP BY gives one header row per sorting and order. The waybill prefers
                    // the JD bill, then the electronic bill, then the order's ExpressNo. For
                    // SaleTypeID 2, the receiver address, phones and name come from the Customer
                    // row of CheckCustomer_ID; the postcode always comes from the order.
                    strSql.AppendLine("SELECT F.SortingID 配货单,dbo.GetEOrderIDByRetailOrderID(A.RetailOrderID) 线上订单号,COALESCE(c.WaybillCode, EE.WaybillCode, a.ExpressNo) 快递单,a.ShortAddress 大头笔信息,a.LogisticsID 物流公司编号,a.RetailOrderID 零售订单号,G.Manual_ID 手工单号,CASE WHEN G.SaleTypeID=2 THEN ctr.Province ELSE a.ReceiverState END 省份 ,CASE WHEN G.SaleTypeID=2 THEN ctr.City ELSE a.ReceiverCity END 城市,CASE WHEN G.SaleTypeID=2 THEN ctr.District ELSE a.ReceiverDistrict END 区县,CASE WHEN G.SaleTypeID=2 THEN ctr.Address ELSE a.ReceiverAddress END 收件人详细地址");
                    strSql.AppendLine("       ,a.SendPhone 寄件人电话,a.SendMobile 寄件人手机,a.SendAddress 寄件人地址");
                    strSql.AppendLine("       ,a.SendPerson 寄件人姓名,a.SendZip 寄件人邮箱,a.BuyerRemark 买家备注,a.BuyerNo 买家昵称,a.SellerRemark 卖家备注,a.SellerNo 卖家昵称,G.OperatorRemark 客服备注,CASE WHEN G.SaleTypeID=2 THEN ctr.Tel1 ELSE a.ReceiverMobile END 收件人手机");
                    strSql.AppendLine("       ,CASE WHEN G.SaleTypeID=2 THEN ctr.Tel2 ELSE a.ReceiverPhone END 收件人电话,CASE WHEN G.SaleTypeID=2 THEN ctr.KeyMan ELSE a.ReceiverName END 收件人姓名,a.ReceiverZip 收件人邮编 ");
                    // The amount is SUM(Quantity*UnitPrice) over the order's lines, with ISNULL
                    // turning a NULL sum into 0. The empty VARCHAR(80) column is a slot filled in
                    // C# after the query.
                    strSql.AppendLine("       ,ISNULL(SUM(a.Quantity*a.UnitPrice),0) 订单金额,CONVERT(VARCHAR(80),'') 订单金额大写");
                    strSql.AppendLine("       ,ISNULL(SUM(a.Quantity),0) 订单数量,MAX(E.SerialNumber) 打印流水号,'' 货品信息");
                    // The package count is the constant '1/1', and the weight defaults to 1 when
                    // Heavy is NULL.
                    strSql.AppendLine("       ,'1/1' 包裹数,H.MarketID 市场编号 ,ISNULL(G.Heavy,1) 重量,G.PaymentTypeID 付款方式编码");
                    // rTrim drops trailing spaces before the fixed suffix, so waybill 'W100 '
                    // becomes 'W100-1-1-'.
                    strSql.AppendLine("       ,rTrim(COALESCE(c.WaybillCode, EE.WaybillCode, a.ExpressNo))+'-1-1-' 包裹快递单,H.KSCustomer_ID 渠道编号,H.PlatformID 平台编号");
                    // The KSWJ address is used when a JDAlpha bill with a shipping branch found a
                    // waybill address row; otherwise the warehouse's stock waybill address (KSW)
                    // is used. ISNULL on each part stops one missing part from making the whole
                    // address NULL.
                    strSql.AppendLine("       ,CASE WHEN KSWJ.KSCustomer_ID IS NOT NULL ");
                    strSql.AppendLine("                 THEN ");
                    strSql.AppendLine("                     ISNULL(KSWJ.Provice, '') + ISNULL(KSWJ.City, '') + ISNULL(KSWJ.Area, '')  + ISNULL(KSWJ.Town, '')  +  ISNULL(KSWJ.[Address], '')");
                    strSql.AppendLine("                 ELSE ");
                    strSql.AppendLine("                     ISNULL(KSW.Provice, '') + ISNULL(KSW.City, '') + ISNULL(KSW.Area, '')  + ISNULL(KSW.Town, '')  +  ISNULL(KSW.[Address], '') END 线上发货地址");
                    strSql.AppendLine("        ,EE.Feature 电子面单类型标识,EE.PackageCenterCode 集包地编码,EE.PackageCenterName 集包地名称,CAST(EE.PrintData AS VARCHAR(MAX)) 打印数据");
                    // These four columns treat PaymentTypeID 1 as cash on delivery. For example, a
                    // CodPaymentAmount that casts to '30' gives '货到付款30元' here and '30元' in
                    // 货到付款金额.
                    strSql.AppendLine("       ,CASE WHEN G.PaymentTypeID=1 THEN '货到付款'+CAST(G.CodPaymentAmount AS varchar(50))+'元' ELSE '' END 货款及付款方式");
                    strSql.AppendLine("       ,CASE WHEN G.PaymentTypeID=1 THEN '货到付款' ELSE '' END 是否代收货款");
                    strSql.AppendLine("       ,CASE WHEN G.PaymentTypeID=1 THEN '货到付款' ELSE '线上支付' END 付款方式名称");
                    strSql.AppendLine("       ,CASE WHEN G.PaymentTypeID=1 THEN CAST(G.CodPaymentAmount AS varchar(50))+'元' ELSE '' END 货到付款金额");
                    strSql.AppendLine("       ,G.SaleTypeID 销售类型");
                    strSql.AppendLine("       , c.SiteId 站点编号, c.SiteName 站点名称, c.Road 路区, c.SlideNo 滑道号, c.SourceSortCenterId 始发分拣中心编号, c.SourceSortCenterName 始发分拣中心名称, c.SourceCrossCode 始发道口号");
                    strSql.AppendLine("       , c.SourceTabletrolleyCode 始发笼车号, c.TargetSortCenterId 目的分拣中心编号, c.TargetSortCenterName 目的分拣中心名称, c.TargetTabletrolleyCode 目的笼车号, c.Aging 时效");
                    strSql.AppendLine("       , c.AgingName 时效名称, c.SiteType 站点类型, c.IsHideName 是否隐藏姓名, c.IsHideContractNumbers 是否隐藏联系方式");
                    strSql.AppendLine("       , c.SourceCrossCode + '-' + c.SourceTabletrolleyCode 始发地,c.SlideNo + '-' + c.TargetTabletrolleyCode 目的地,po.BasketNo 篮位号,po.PickingID 拣货单号");
                    // 总数量 prefers the summed quantity of WMS_ShelfDown goods whose Manual_ID
                    // equals the sorting ID. When that sum is NULL, it falls back to the sorting
                    // lines' quantity.
                    strSql.AppendLine("       , (SELECT ISNULL((SELECT SUM(CB.Quantity) FROM WMS_ShelfDown CA INNER JOIN WMS_ShelfDownGoods CB ON CA.ShelfDownID=CB.ShelfDownID  WHERE CA.Manual_ID=F.SortingID),ISNULL(SUM(a.Quantity),0))) 总数量");
                    strSql.AppendLine("       ,CASE WHEN ISNULL(c.Should_pay,'')='' THEN '' ELSE '先试后付金额:'+c.Should_pay+'(元)' END AS 先试后付标识及金额,c.Should_pay 先试后付金额");
                    // Takes the last two characters of PickingID, then a dash, then the serial
                    // left-padded to four digits. For example, PickingID 'P0312' with serial 7
                    // gives '12-0007'. With default NULL concatenation, a NULL PickingID or serial
                    // makes the whole value NULL.
                    strSql.AppendLine("       ,RIGHT(po.PickingID, 2) + '-' + RIGHT('0000'+CAST(MAX(E.SerialNumber) AS VARCHAR(50)), 4) AS 拼接流水号");
                    // 发货单位 is the warehouse number, or the customer ID when the warehouse number
                    // is NULL or empty.
                    strSql.AppendLine("       ,CASE WHEN ISNULL(G.Warehouse_No,'')='' THEN G.Customer_ID ELSE G.Warehouse_No END 发货单位");
                    strSql.AppendLine(", G.Warehouse_No 发货单位编号, 1 是否仓发, COALESCE(c.Aging, EE.ProductCode) 快递类型");
                    strSql.AppendLine(", Cust.[Address] 渠道地址, Cust.Keyman 渠道联系人, Cust.Tel1 渠道电话, Cust.Mobile 渠道手机号, Cust.Zipcode 渠道邮编, Cust.Email 渠道邮件");
                    strSql.AppendLine(", Ware.[Address] 仓库地址, Ware.Keyman 仓库联系人, Ware.Tele 仓库电话, Ware.Tele 仓库手机号, Ware.Zipcode 仓库邮编, Ware.E_mail 仓库邮件");
                    strSql.AppendLine("        , EE.PrintConfig, H.RealUserId, ISNULL(G.IsManual, 0) 手工单");
                    strSql.AppendLine("FROM [" + tableSortingGoods + "] a");
                    strSql.AppendLine("LEFT JOIN #TA E ON A.RetailOrderID=E.RetailOrderID");
                    strSql.AppendLine("INNER JOIN [" + sortingIDFactSelTable + "] F ON A.SortingID = F.SortingID");
                    strSql.AppendLine("LEFT JOIN KS2_RetailOrder G ON A.RetailOrderID=G.RetailOrderID");
                    strSql.AppendLine("LEFT JOIN KS2_Customer H ON G.KSCustomer_ID=H.KSCustomer_ID");
                    strSql.AppendLine("LEFT JOIN KS2_Logistics KL ON KL.LogisticsID = A.LogisticsID");
                    // An order EExpressType of NULL or 0 is matched as type 1 when choosing the
                    // per-type CpCode. ISNULL(KLE.CpCode, KL.CpCode) below falls back to the
                    // logistics company's own CpCode.
                    strSql.AppendLine("LEFT JOIN KS2_LogisticsEExpressAdd KLE ON KL.LogisticsID = KLE.LogisticsID AND CASE WHEN ISNULL(G.EExpressType,0)=0 THEN 1 ELSE G.EExpressType END = KLE.EExpressType");
                    strSql.AppendLine("LEFT JOIN KS2_ExpressEBill EE ON EE.RetailOrderID=A.RetailOrderID");
                    // EEJ matches only JDAlpha bills that have a non-empty shipping branch. It is
                    // used only to locate the KSWJ address row.
                    strSql.AppendLine("LEFT JOIN KS2_ExpressEBill EEJ ON EEJ.RetailOrderID=A.RetailOrderID AND G.KSCustomer_ID = EEJ.KSCustomer_ID AND ISNULL(KLE.CpCode, KL.CpCode) = EEJ.CpCode AND EEJ.Feature = 'JDAlpha' AND ISNULL(EEJ.ShippingBranchCode,'') <> ''");
                    strSql.AppendLine("LEFT JOIN KS2_WaybillAddress KSWJ ON KSWJ.CpCode = EEJ.CpCode AND KSWJ.KSCustomer_ID = EEJ.KSCustomer_ID AND KSWJ.BranchCode = EEJ.ShippingBranchCode");
                    // A line with no LogisticsID matches any stock address for its warehouse and
                    // CpCode. A line with a LogisticsID matches only an address with the same
                    // LogisticsID, not one whose LogisticsID is empty.
                    strSql.AppendLine("LEFT JOIN KS2_StockWaybillAddress KSW ON A.Warehouse_No = KSW.StockID AND KSW.StockType = 2 AND KSW.CpCode = ISNULL(KLE.CpCode,KL.CpCode) AND G.EExpressType = KSW.EExpressType AND G.KSCustomer_ID = KSW.KSCustomer_ID AND (ISNULL(A.LogisticsID,'') = ISNULL(KSW.LogisticsID,'') OR ISNULL(A.LogisticsID,'') = '')");
                    strSql.AppendLine("LEFT JOIN KS2_ExpressEBillJD c ON c.RetailOrderID=G.RetailOrderID ");
                    strSql.AppendLine("LEFT JOIN KS2_PickingOrders po ON po.RetailOrderID=G.RetailOrderID");
                    strSql.AppendLine("LEFT JOIN Customer ctr ON ctr.Customer_ID=G.CheckCustomer_ID");
                    strSql.AppendLine(" LEFT JOIN Customer Cust ON G.Customer_ID = Cust.Customer_ID");
                    strSql.AppendLine(" LEFT JOIN Warehouse Ware ON G.Warehouse_No = Ware.Warehouse_No");
                    // Every non-aggregated expression selected above must appear here. Adding a
                    // column to that SELECT means adding it to this list as well.
                    strSql.AppendLine("GROUP BY F.SortingID,F.RowNum,a.EOrderID,a.ExpressNo,a.ShortAddress,a.LogisticsID,a.RetailOrderID,G.Manual_ID,a.ReceiverState,a.ReceiverCity,a.ReceiverDistrict,a.ReceiverAddress");
                    strSql.AppendLine("       ,a.SendPhone,a.SendMobile,a.SendAddress");
                    strSql.AppendLine("       ,a.SendPerson,a.SendZip,a.BuyerRemark,a.BuyerNo,a.SellerRemark,a.SellerNo,G.OperatorRemark,a.ReceiverMobile ");
                    strSql.AppendLine("       ,a.ReceiverPhone,a.ReceiverName,a.ReceiverZip,H.KSCustomer_ID,H.PlatformID ");
                    strSql.AppendLine("       , KSW.Provice, KSW.City, KSW.Area, KSW.Town, KSW.[Address],EE.Feature, EE.PackageCenterCode, EE.PackageCenterName ");
                    strSql.AppendLine("       , KSWJ.KSCustomer_ID, ISNULL(KSWJ.Provice, '') + ISNULL(KSWJ.City, '') + ISNULL(KSWJ.Area, '')  + ISNULL(KSWJ.Town, '')  +  ISNULL(KSWJ.[Address], '') ");
                    strSql.AppendLine("       , H.MarketID ,G.Heavy,c.WaybillCode, EE.WaybillCode,CAST(EE.PrintData AS VARCHAR(MAX))");
                    strSql.AppendLine("       , c.SiteId, c.SiteName, c.Road, c.SlideNo, c.SourceSortCenterId, c.SourceSortCenterName, c.SourceCrossCode,c.Should_pay");
                    strSql.AppendLine("       , c.SourceTabletrolleyCode, c.TargetSortCenterId, c.TargetSortCenterName, c.TargetTabletrolleyCode, c.Aging");
                    strSql.AppendLine("       , c.AgingName, c.SiteType, c.IsHideName, c.IsHideContractNumbers,G.PaymentTypeID,G.CodPaymentAmount,po.BasketNo");
                    strSql.AppendLine("       ,ctr.KeyMan,ctr.Tel1,ctr.Tel2,ctr.Province,ctr.City,ctr.District,ctr.Address,G.SaleTypeID,po.PickingID");
                    strSql.AppendLine("       ,G.Customer_ID,G.Warehouse_No, EE.ProductCode");
                    strSql.AppendLine(", Cust.[Address], Cust.Keyman, Cust.Tel1, Cust.Mobile, Cust.Zipcode, Cust.Email");
                    strSql.AppendLine(", Ware.[Address], Ware.Keyman, Ware.Tele, Ware.Tele, Ware.Zipcode, Ware.E_mail");
                    strSql.AppendLine("        , EE.PrintConfig, H.RealUserId, G.IsManual");
                    // Ordering by RowNum returns the headers in the order the sorting IDs were
                    // copied in.
                    strSql.AppendLine("order by F.RowNum,a.RetailOrderID");


                    // 查找订单对应的货品明细信息
                    if (!dealWithSorting)
                    {
                        // 基于【一订多单】对应的【下单】问题，当出现【下单】数据对应一条零售订单对应货品记录，BarCode相同需要区分不同的大货的问题。
                        strSql.AppendLine("SELECT  ROW_NUMBER() OVER(PARTITION BY A.RetailOrderID,A.BarCode,A.DiscountPrice ORDER BY A.DiscountPrice) AS RowNum");
                    }
                    else
                    {
                        // Shelf-down rows have no DiscountPrice, so lines are numbered within each
                        // order and barcode only. Default mode also partitions by DiscountPrice,
                        // so equal barcodes at different prices are numbered separately.
                        strSql.AppendLine("SELECT  ROW_NUMBER() OVER(PARTITION BY A.RetailOrderID,A.BarCode ORDER BY A.BarCode) AS RowNum");

                    }

                    strSql.AppendLine("		, A.RetailOrderID 零售订单号, A.SortingID 配货单, A.Goods_No 货品, A.Goods_Name 货品名称");
                    // A matching shelf-down row's Quantity replaces the sorting quantity.
                    strSql.AppendLine("		, A.BarCode 条形码, ISNULL(shel.Quantity,A.Quantity) 数量, A.Long 内长, A.ColorID 颜色编号, A.Color 颜色说明, A.Size 尺码");
                    if (!dealWithSorting)
                    {
                        // 付款金额 uses the same quantity as 数量; for example, DiscountPrice 99 with
                        // quantity 2 gives 198.
                        strSql.AppendLine(",A.DiscountPrice*ISNULL(shel.Quantity,A.Quantity) AS 付款金额");
                    }
                    if (IsUseNewLocation)
                        strSql.AppendLine("       ,L2.Location 货品简易仓位 , L2.Location2 储存位");
                    else
                        strSql.AppendLine("       ,L.Location 仓位");
                    if (!dealWithSorting)
                    {
                        strSql.AppendLine(", A.WebGoodsName 线上货品名称,a.SkuPropertiesName 线上货品属性");
                    }
                    strSql.AppendLine(",shel.ShelfNo 货架编号");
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
                    strSql.AppendLine("       ,g.SizeTypeID 号型");
                    strSql.AppendLine("FROM [" + expressPrintTableName + "] a ");
                    strSql.AppendLine("INNER JOIN Goods g ON a.Goods_No=g.Goods_No");
                    strSql.AppendLine("LEFT JOIN [" + locationTableName + "] L ON A.Goods_No=L.Goods_No AND a.RetailOrderID=L.RetailOrderID");
                    // Mode "1" also matches location rows by colour, and mode "2" by colour and
                    // size. Other values match by goods and order only.
                    if (strLocationUseMode == "1" || strLocationUseMode == "2")
                    {
                        strSql.AppendLine("AND L.ColorID=A.ColorID");
                    }
                    if (strLocationUseMode == "2")
                    {
                        strSql.AppendLine(" AND L.[Size]=A.[Size]");
                    }
                    // Shelf-down rows join on sorting, goods, colour, long and size. Without a
                    // match the shel columns are NULL, so ShelfNo is empty and the sorting
                    // quantity is kept.
                    strSql.AppendLine(" left join [" + tableDoneSortingID + "] shel on a.SortingID = shel.SortingID and a.Goods_No=shel.Goods_No and a.ColorID=shel.ColorID and a.Long=shel.Long and A.[Size]=shel.[Size]");
                    if (IsUseNewLocation)
                    {
                        strSql.AppendLine("LEFT JOIN Location2 L2 ON A.Warehouse_No = L2.Warehouse_No AND A.Goods_No = L2.Goods_No AND A.ColorID = L2.ColorId AND A.Size = L2.Size ");
                        strSql.AppendLine("ORDER BY L2.Location, L2.Location2 DESC");
                    }
                    else
                    {
                        strSql.AppendLine("ORDER BY L.Location");
                    }

                    // The third result set holds sub-detail rows for PlatformID 35 orders in the
                    // selected sortings, in input order. An order reached through several Sorting
                    // rows appears once for each of them.
                    strSql.AppendLine("SELECT A.*");
                    strSql.AppendLine("FROM KS2_ExpressEBillSubDetail A");
                    strSql.AppendLine("INNER JOIN KS2_RetailOrder G WITH(NOLOCK) ON A.RetailOrderID=G.RetailOrderID");
                    strSql.AppendLine("INNER JOIN Sorting S ON S.RetailOrderID=G.RetailOrderID");
                    strSql.AppendLine("INNER JOIN [" + sortingIDFactSelTable + "] F ON S.SortingID = F.SortingID");
                    strSql.AppendLine("WHERE G.PlatformID = 35");
                    strSql.AppendLine("Order By F.RowNum,a.RetailOrderID");


                    #endregion

                    // The batch yields three result sets in SELECT order. SELECT INTO #TA returns
                    // none, so Tables[0], [1] and [2] are the header, goods and sub-detail sets.
                    using (dbCommand = dataBase.GetSqlStringCommand(strSql.ToString()))
                    {
                        dbCommand.Connection = conn;
                        dbCommand.CommandTimeout = 60000;
                        DataSet ds = dataBase.ExecuteDataSet(dbCommand);
                        ds.Tables[0].TableName = "KS2_Print";
                        ds.Tables[1].TableName = "KS2_PrintGoods";
                        ds.Tables[2].TableName = "KS2_VIPMPDeliveryBill";
                        // 增加一个订单金额大写列到打印主表中
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // The amount goes through its string form to a double and is passed to
                            // ChangeChinese. The result fills the placeholder column.
                            dr["订单金额大写"] = ChangeChinese(Convert.ToDouble(dr["订单金额"].ToString()));
                        }
                        // Relates each header to its goods lines through the 配货单 column, so a
                        // caller can reach a sorting's goods through the relation.
                        ds.Relations.Add(ds.Tables[0].Columns["配货单"], ds.Tables[1].Columns["配货单"]);
                        // Drops the wide size table, the goods table and the raw ID table on the
                        // same connection before returning.
                        DatabaseService.DropTable(conn, tableSortingGoodsSize);
                        DatabaseService.DropTable(conn, tableSortingGoods);
                        DatabaseService.DropTable(conn, tableSortingID);
                        return ds;
                    }
                }
            }
            catch (Exception e)
            {
                // Logs the method name, the exception and the SQL text held in strSql when the
                // failure happened, then rethrows.
                Torvoza.Common.Dal.Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetExpressPrintBillBySortingID)", e, strSql.ToString());
                throw e;
            }
        }
        #endregion
    }
}
