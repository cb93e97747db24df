/*
 * Builds the data sets that an express-label print job reads for three kinds of document:
 * warehouse transfer-outs, purchase returns and channel transfer-outs. Each public method follows
 * the same steps on one opened connection. It loads the KS2_Area table, from the cache when
 * present, and copies the document's size-detail rows into a newly named table. It then runs
 * p_GetColDataFromSize to fill a second table with colour, inner length and size, and runs one
 * two-statement batch that returns a header table and a goods table. The header rows are completed
 * in memory with the amount in words and with the province, city and district parsed from the
 * recipient address; any exception is logged with the SQL text being built at that moment and
 * rethrown.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Common.Dal;
using Torvoza.Core;
using Torvoza.Kingshop.Commons;
using System;
using System.Data;
using System.Data.Common;
using System.Text;

namespace Torvoza.Kingshop.NewDal
{
    public partial class KS2_RetailOrderExpressPrint
    {
        /// <summary>
        /// 通过仓库出库单号获取快递打印票据
        /// </summary>
        /// <param name="deliveryId"></param>
        /// <returns></returns>
        public DataSet GetExpressPrintBillByWareToutId(string deliveryId)
        {
            // The Database object comes from DatabaseService, which decides its connection string
            // and provider.
            var db = DatabaseService.NewDatabase();
            // The builder is declared outside the try so the catch block can log whichever SQL
            // statement was last placed in it.
            var sb = new StringBuilder();
            try
            {
                using (var conn = db.CreateConnection())
                {
                    // The connection is opened once, and the one DbCommand variable is attached to
                    // it for each statement that follows.
                    conn.Open();
                    string sql = "SELECT * FROM KS2_Area";
                    // The area table is cached under the MD5 text of its own query, so the three
                    // methods here share one cache key; a miss returns null and falls into the
                    // load below.
                    var areaDt = (DataTable)CacheHelper.GetCache(sql.ToMD5());
                    DbCommand stringCommand;
                    if (areaDt == null)
                    {
                        using (stringCommand = db.GetSqlStringCommand(sql))
                        {
                            stringCommand.Connection = conn;
                            // Only the first result table is kept, and it is stored in the cache
                            // before use, so later calls skip this round trip while the entry
                            // lasts.
                            var dtTemp = db.ExecuteDataSet(stringCommand).Tables[0];
                            CacheHelper.SetCache(sql.ToMD5(), dtTemp);
                            areaDt = dtTemp;
                        }
                    }
                    // Two fresh table names: the first receives the raw size-detail rows, and the
                    // second is handed to the procedure as its output.
                    string detail = DatabaseService.NewTempTableName();
                    string detailWithColData = DatabaseService.NewTempTableName();
                    // SELECT INTO creates the detail table from every DeliveryDetail row whose
                    // goods line belongs to the requested delivery, adding DeliveryId and Goods_No
                    // from DeliveryGoods; a delivery with no goods lines yields an empty table
                    // rather than an error.
                    sb.AppendLine("SELECT A.*,B.DeliveryId,B.Goods_No INTO " + detail + " FROM DeliveryDetail A INNER JOIN DeliveryGoods B ON A.DeliveryGoodsID=B.DeliveryGoodsID WHERE B.DeliveryId=@DeliveryId");
                    using (stringCommand = db.GetSqlStringCommand(sb.ToString()))
                    {
                        // The ID travels as an ANSI string parameter; only the generated table
                        // names are spliced into the SQL text.
                        db.AddInParameter(stringCommand, "DeliveryId", DbType.AnsiString, deliveryId);
                        stringCommand.Connection = conn;
                        stringCommand.ExecuteNonQuery();
                    }
                    // Clearing the builder stops the next statement from being appended to the
                    // SELECT INTO just executed.
                    sb.Length = 0;
                    // The procedure gets both table names as string literals. The batch below
                    // reads the second table's DeliveryGoodsID, Goods_No, ColorID, Long and Size
                    // columns, so this call must come after the SELECT INTO and before the batch.
                    sb.AppendLine("exec p_GetColDataFromSize '" + detail + "','" + detailWithColData + "'");
                    using (stringCommand = db.GetSqlStringCommand(sb.ToString()))
                    {
                        stringCommand.Connection = conn;
                        stringCommand.ExecuteNonQuery();
                    }
                    sb.Length = 0;
                    // First statement: one header row per delivery, with many columns set to
                    // constants or empty strings. 省份, 城市, 区县 and 订单金额大写 start empty and are filled
                    // in C# after the query; the other empty columns reach the caller empty.
                    sb.AppendLine("SELECT '仓库调出单' 单据类型, '' 配货单, '' 线上订单号, DPL.ExpressNo 快递单, '' 大头笔信息, DPL.LogisticsId 物流公司编号, A.DeliveryID 仓库调出单");
                    // The delivery ID is repeated as 零售订单号. The destination warehouse (C) acts as
                    // recipient and the source warehouse (D) as sender, and each side's single
                    // Tele column feeds both of its phone fields.
                    sb.AppendLine("       , A.DeliveryID 零售订单号, A.Manual_ID 手工单号, '' 省份, '' 城市, '' 区县, C.[Address] 收件人详细地址, D.Tele 寄件人电话, D.Tele 寄件人手机");
                    sb.AppendLine("       , D.Address 寄件人地址, D.Keyman 寄件人姓名, D.E_mail 寄件人邮箱, '' 买家备注, C.Keyman 买家昵称, '' 卖家备注, D.Keyman 卖家昵称, '' 客服备注");
                    sb.AppendLine("       , C.Tele 收件人手机, C.Tele 收件人电话, C.Keyman 收件人姓名, '' 收件人邮编, '' 订单金额大写, '1' 打印流水号, '' 货品信息, '1/1' 包裹数");
                    // The parcel express number prefers the delivery's own ExpressNo over the
                    // print log's, is right-trimmed and then suffixed. For example, 'YT1001  '
                    // becomes 'YT1001-1-1-'; if both are NULL, the concatenation yields NULL under
                    // SQL Server's default null handling.
                    sb.AppendLine("       , KC.MarketID 市场编号, '1' 重量, '' 付款方式编码, RTRIM(COALESCE(A.ExpressNo, DPL.ExpressNo)) + '-1-1-' 包裹快递单");
                    sb.AppendLine("       , DPL.KSCustomer_ID 渠道编号, KC.PlatformID 平台编号, '' 线上发货地址, '' 电子面单类型标识, '' 集包地编码, '' 集包地名称");
                    // Print data comes from the electronic bill when a KS2_ExpressEBill row exists
                    // for this ID, otherwise from the printing log.
                    sb.AppendLine("       , ISNULL(EE.PrintData, DPL.PrintingData) 打印数据, '' 货款及付款方式, '' 是否代收货款, '' 付款方式名称, '' 货到付款金额, '' 销售类型, '' 站点编号");
                    sb.AppendLine("       , '' 站点名称, '' 路区, '' 滑道号, '' 始发分拣中心编号, '' 始发分拣中心名称, '' 始发道口号, '' 时效名称, '' 站点类型, '' 是否隐藏姓名, '' 是否隐藏联系方式, '' 始发地");
                    sb.AppendLine("       , '' 目的地, '1' 篮位号, '' 拣货单号, '' 先试后付标识及金额, '' 先试后付金额, '' 拼接流水号, D.Warehouse_Na 发货单位");
                    // 是否仓发 is 1 for this document type; the channel transfer-out method returns 0.
                    sb.AppendLine("       , D.Warehouse_No 发货单位编号, 1 是否仓发");
                    // The three correlated subqueries count goods lines, sum their quantities and
                    // sum BalancePrice * Quantity. Lines of 2 at 50 and 1 at 30 give 2, 3 and 130.
                    // A delivery with no goods lines gets 0 for the count and NULL for both sums.
                    sb.AppendLine("       , (SELECT COUNT(*)FROM DeliveryGoods DG WHERE DG.DeliveryID = A.DeliveryID) 订单数量");
                    sb.AppendLine("       , (SELECT SUM(DG.Quantity)FROM DeliveryGoods DG WHERE DG.DeliveryID = A.DeliveryID) 总数量");
                    sb.AppendLine("       , (SELECT SUM(BalancePrice * Quantity)FROM DeliveryGoods WHERE DeliveryID = A.DeliveryID) 订单金额");
                    sb.AppendLine("FROM Delivery A");
                    sb.AppendLine("LEFT JOIN Warehouse C ON A.ToWarehouse_No = C.Warehouse_No");
                    sb.AppendLine("LEFT JOIN Warehouse D ON A.Warehouse_No = D.Warehouse_No");
                    // The printing log is matched by order number and OrderType 4. Each left join
                    // keeps the delivery row when nothing matches, while several matching log,
                    // customer or e-bill rows repeat the header row once per match.
                    sb.AppendLine("LEFT JOIN DocumentPrintingLog DPL ON DPL.OrderNO = A.DeliveryID AND DPL.OrderType = 4 ");
                    sb.AppendLine("LEFT JOIN KS2_Customer KC ON KC.KSCustomer_ID = DPL.KSCustomer_ID");
                    sb.AppendLine("LEFT JOIN KS2_ExpressEBill EE ON EE.RetailOrderID = A.DeliveryID");
                    // The semicolon ends the header statement, so the batch returns two result
                    // sets in this order.
                    sb.AppendLine("WHERE A.DeliveryID = @DeliveryID;");
                    // Second statement: one row per row of the procedure's output, numbered 1, 2,
                    // 3 and so on within the delivery in DeliveryGoodsID order.
                    sb.AppendLine("SELECT ROW_NUMBER() OVER (PARTITION BY A.DeliveryID ORDER BY A.DeliveryGoodsID) AS RowNum, A.DeliveryID 出货单");
                    // 数量 is taken from the goods line, with NULL shown as 0.
                    sb.AppendLine("       , A.DeliveryID 零售订单号, '' 配货单, A.Goods_No 货品, g.Goods_name 货品名称, D.BarCode 条形码, ISNULL(A.Quantity, 0) 数量");
                    sb.AppendLine("       , C.Long 内长, C.ColorID 颜色编号, VGC.Color 颜色说明, C.Size 尺码, g.Year 年份, g.Range 系列, g.Season 季节, g.Unit 单位");
                    sb.AppendLine("       , g.Category 类别, g.Brand 品牌, g.Pattern 款型, g.Material 面料, g.Authorisation 授权, g.NewOld 上货日期, g.Sex 性别");
                    sb.AppendLine("       , g.Size_Class 尺码类别, g.Input_Date 录入日期, g.UnitPrice 吊牌价, g.Material1 面料1, g.Material2 面料2, g.Material3 面料3");
                    sb.AppendLine("       , g.ProducingArea 产地, g.ExecuteStandard 执行标准, g.InsideMaterial 里料成分, g.FillMaterial 填充成分, g.Reserve1 折扣类别");
                    sb.AppendLine("       , g.Reserve2 换货类别, g.Reserve3 保留字段3, g.Reserve4 保留字段4, g.HelpRemember 助记码, g.ManuFacturer 厂家编号, g.Supply_No 供应商");
                    sb.AppendLine("       , g.GoodsRemark 货品备注, g.WholeSalePrice 进货价, g.DpPrice2 吊牌价2, g.DpPrice3 吊牌价3, g.DpPrice4 吊牌价4, g.DpPrice5 吊牌价5");
                    sb.AppendLine("       , g.DpPrice6 吊牌价6, g.DpPrice7 吊牌价7, g.DpPrice8 吊牌价8, g.DpPrice9 吊牌价9, g.DpPrice10 吊牌价10, g.DpPrice11 吊牌价11");
                    sb.AppendLine("       , g.DpPrice12 吊牌价12, g.Definition2 自定义字段2, g.Definition3 自定义字段3, g.Definition4 自定义字段4, g.Definition5 自定义字段5");
                    sb.AppendLine("       , g.Definition6 自定义字段6, g.Definition7 自定义字段7, g.Definition8 自定义字段8, g.Category2 二级类别, g.GoodsDate 货期");
                    sb.AppendLine("       , g.Designer 设计师, g.SafeCategory 安全类别, g.DpPart 吊牌成份, g.SizeTypeID 号型");
                    sb.AppendLine("FROM DeliveryGoods A");
                    sb.AppendLine("INNER JOIN Delivery B ON A.DeliveryID = B.DeliveryID");
                    // Every join here is inner, so a row is left out when its goods, colour or
                    // barcode record cannot be found by goods number, colour, inner length and
                    // size.
                    sb.AppendLine("INNER JOIN " + detailWithColData + " C ON A.DeliveryGoodsID = C.DeliveryGoodsID");
                    sb.AppendLine("INNER JOIN Goods g ON A.Goods_No = g.Goods_no");
                    sb.AppendLine("INNER JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND C.ColorID = VGC.ColorID");
                    sb.AppendLine("INNER JOIN BarCode D ON C.Goods_No = D.Goods_no AND C.ColorID = D.ColorID AND C.Long = D.Long AND C.Size = D.Size;");
                    using (stringCommand = db.GetSqlStringCommand(sb.ToString()))
                    {
                        // The ID is bound under the name used in the header's WHERE clause; the
                        // goods statement is limited to this delivery only through the table built
                        // from the filtered detail rows.
                        db.AddInParameter(stringCommand, "DeliveryID", DbType.AnsiString, deliveryId);
                        stringCommand.Connection = conn;
                        // ExecuteDataSet returns one DataTable per result set, so the header is
                        // Tables[0] and the goods rows are Tables[1].
                        DataSet ds = db.ExecuteDataSet(stringCommand);
                        // Renaming gives the caller the fixed names KS2_Print and KS2_PrintGoods
                        // for all three document types.
                        ds.Tables[0].TableName = "KS2_Print";
                        ds.Tables[1].TableName = "KS2_PrintGoods";
                        // When the ID matches nothing, the header table is empty and this loop
                        // does nothing.
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            dr["订单金额大写"] = ChangeChinese(dr["订单金额"].ToString().ToDouble());
                            // A NULL address arrives as DBNull, whose ToString is an empty string,
                            // so the parser gets "" rather than null; the area table is what it
                            // matches the address against.
                            Commons.Common.AddressInfo info = Commons.Common.AddressDetailParse(dr["收件人详细地址"]?.ToString(), areaDt);
                            // The parsed state, city and district overwrite the three empty
                            // placeholder columns.
                            dr["省份"] = info.State;
                            dr["城市"] = info.City;
                            dr["区县"] = info.District;
                        }
                        // Returning inside the using blocks still disposes the command and closes
                        // the connection.
                        return ds;
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry carries the method name, the exception and the builder's current
                // text. That is the statement being built or run when the failure occurred, or
                // empty if it happened before the first statement.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint.GetExpressPrintBillByWareToutId", ex, sb.ToString());
                // After logging, the exception is passed on to the caller.
                throw ex;
            }

        }
        /// <summary>
        /// 通过采购退货单号获取快递打印票据
        /// </summary>
        /// <param name="puReturnId"></param>
        /// <returns></returns>
        public DataSet GetExpressPrintBillByPuReturnId(string puReturnId)
        {
            // Same sequence as the warehouse method; the source tables, the printing-log OrderType
            // and the recipient source differ.
            var db = DatabaseService.NewDatabase();
            var sb = new StringBuilder();
            try
            {
                using (var conn = db.CreateConnection())
                {
                    conn.Open();
                    string sql = "SELECT * FROM KS2_Area";
                    // The SQL text is identical to the other methods, so all three read and fill
                    // the same cache entry.
                    var areaDt = (DataTable)CacheHelper.GetCache(sql.ToMD5());
                    DbCommand stringCommand;
                    if (areaDt == null)
                    {
                        using (stringCommand = db.GetSqlStringCommand(sql))
                        {
                            stringCommand.Connection = conn;
                            var dtTemp = db.ExecuteDataSet(stringCommand).Tables[0];
                            CacheHelper.SetCache(sql.ToMD5(), dtTemp);
                            areaDt = dtTemp;
                        }
                    }
                    string detail = DatabaseService.NewTempTableName();
                    string detailWithColData = DatabaseService.NewTempTableName();
                    // The detail table is built from PuReturnDetail rows joined to PuReturnGoods
                    // for this return, carrying PuReturnId and Goods_No.
                    sb.AppendLine("SELECT A.*,B.PuReturnId,B.Goods_No INTO " + detail + " FROM PuReturnDetail A INNER JOIN PuReturnGoods B ON A.PuReturnGoodsID=B.PuReturnGoodsID WHERE B.PuReturnId=@PuReturnId");
                    using (stringCommand = db.GetSqlStringCommand(sb.ToString()))
                    {
                        db.AddInParameter(stringCommand, "PuReturnId", DbType.AnsiString, puReturnId);
                        stringCommand.Connection = conn;
                        stringCommand.ExecuteNonQuery();
                    }
                    sb.Length = 0;
                    // The goods query below joins the procedure's output table on PuReturnGoodsID.
                    sb.AppendLine("exec p_GetColDataFromSize '" + detail + "','" + detailWithColData + "'");
                    using (stringCommand = db.GetSqlStringCommand(sb.ToString()))
                    {
                        stringCommand.Connection = conn;
                        stringCommand.ExecuteNonQuery();
                    }
                    sb.Length = 0;
                    // Header for a purchase return: the supplier (Supply C) is the recipient and
                    // the warehouse (D) is the sender.
                    sb.AppendLine("SELECT '采购退货单' 单据类型, '' 配货单, '' 线上订单号, DPL.ExpressNo 快递单, '' 大头笔信息, DPL.LogisticsId 物流公司编号, A.PuReturnID 采购退货单");
                    sb.AppendLine("       , A.PuReturnID 零售订单号, A.Manual_ID 手工单号, '' 省份, '' 城市, '' 区县, C.[Address] 收件人详细地址, D.Tele 寄件人电话, D.Tele 寄件人手机");
                    sb.AppendLine("       , D.Address 寄件人地址, D.Keyman 寄件人姓名, D.E_mail 寄件人邮箱, '' 买家备注, C.Keyman 买家昵称, '' 卖家备注, D.Keyman 卖家昵称, '' 客服备注");
                    // Unlike the warehouse method, the supplier's Tele1 and Tele2 feed separate
                    // recipient mobile and phone fields.
                    sb.AppendLine("       , C.Tele1 收件人手机, C.Tele2 收件人电话, C.Keyman 收件人姓名, '' 收件人邮编, '' 订单金额大写, '1' 打印流水号, '' 货品信息, '1/1' 包裹数");
                    sb.AppendLine("       , KC.MarketID 市场编号, '1' 重量, '' 付款方式编码, RTRIM(COALESCE(A.ExpressNo, DPL.ExpressNo)) + '-1-1-' 包裹快递单");
                    sb.AppendLine("       , DPL.KSCustomer_ID 渠道编号, KC.PlatformID 平台编号, '' 线上发货地址, '' 电子面单类型标识, '' 集包地编码, '' 集包地名称");
                    sb.AppendLine("       , ISNULL(EE.PrintData, DPL.PrintingData) 打印数据, '' 货款及付款方式, '' 是否代收货款, '' 付款方式名称, '' 货到付款金额, '' 销售类型, '' 站点编号");
                    sb.AppendLine("       , '' 站点名称, '' 路区, '' 滑道号, '' 始发分拣中心编号, '' 始发分拣中心名称, '' 始发道口号, '' 时效名称, '' 站点类型, '' 是否隐藏姓名, '' 是否隐藏联系方式, '' 始发地");
                    sb.AppendLine("       , '' 目的地, '1' 篮位号, '' 拣货单号, '' 先试后付标识及金额, '' 先试后付金额, '' 拼接流水号, D.Warehouse_Na 发货单位");
                    sb.AppendLine("       , D.Warehouse_No 发货单位编号, 1 是否仓发");
                    // Count, quantity and amount are computed over PuReturnGoods for this return,
                    // following the same arithmetic as the warehouse method.
                    sb.AppendLine("       , (SELECT COUNT(*)FROM PuReturnGoods DG WHERE DG.PuReturnID = A.PuReturnID) 订单数量");
                    sb.AppendLine("       , (SELECT SUM(DG.Quantity)FROM PuReturnGoods DG WHERE DG.PuReturnID = A.PuReturnID) 总数量");
                    sb.AppendLine("       , (SELECT SUM(BalancePrice * Quantity)FROM PuReturnGoods WHERE PuReturnID = A.PuReturnID) 订单金额");
                    sb.AppendLine("FROM PuReturn A");
                    sb.AppendLine("LEFT JOIN Supply C ON A.Supply_No = C.Supply_No");
                    sb.AppendLine("LEFT JOIN Warehouse D ON A.Warehouse_No = D.Warehouse_No");
                    // OrderType 5 picks the printing-log rows for purchase returns.
                    sb.AppendLine("LEFT JOIN DocumentPrintingLog DPL ON DPL.OrderNO = A.PuReturnID AND DPL.OrderType = 5 ");
                    sb.AppendLine("LEFT JOIN KS2_Customer KC ON KC.KSCustomer_ID = DPL.KSCustomer_ID");
                    // KS2_ExpressEBill is matched on its RetailOrderID column against the purchase
                    // return ID.
                    sb.AppendLine("LEFT JOIN KS2_ExpressEBill EE ON EE.RetailOrderID = A.PuReturnID");
                    sb.AppendLine("WHERE A.PuReturnID = @PuReturnID;");
                    // Goods rows are numbered per return in PuReturnGoodsID order, and the ID
                    // column is labelled 采购退货单.
                    sb.AppendLine("SELECT ROW_NUMBER() OVER (PARTITION BY A.PuReturnID ORDER BY A.PuReturnGoodsID) AS RowNum, A.PuReturnID 采购退货单");
                    sb.AppendLine("       , A.PuReturnID 零售订单号, '' 配货单, A.Goods_No 货品, g.Goods_name 货品名称, D.BarCode 条形码, ISNULL(A.Quantity, 0) 数量");
                    sb.AppendLine("       , C.Long 内长, C.ColorID 颜色编号, VGC.Color 颜色说明, C.Size 尺码, g.Year 年份, g.Range 系列, g.Season 季节, g.Unit 单位");
                    sb.AppendLine("       , g.Category 类别, g.Brand 品牌, g.Pattern 款型, g.Material 面料, g.Authorisation 授权, g.NewOld 上货日期, g.Sex 性别");
                    sb.AppendLine("       , g.Size_Class 尺码类别, g.Input_Date 录入日期, g.UnitPrice 吊牌价, g.Material1 面料1, g.Material2 面料2, g.Material3 面料3");
                    sb.AppendLine("       , g.ProducingArea 产地, g.ExecuteStandard 执行标准, g.InsideMaterial 里料成分, g.FillMaterial 填充成分, g.Reserve1 折扣类别");
                    sb.AppendLine("       , g.Reserve2 换货类别, g.Reserve3 保留字段3, g.Reserve4 保留字段4, g.HelpRemember 助记码, g.ManuFacturer 厂家编号, g.Supply_No 供应商");
                    sb.AppendLine("       , g.GoodsRemark 货品备注, g.WholeSalePrice 进货价, g.DpPrice2 吊牌价2, g.DpPrice3 吊牌价3, g.DpPrice4 吊牌价4, g.DpPrice5 吊牌价5");
                    sb.AppendLine("       , g.DpPrice6 吊牌价6, g.DpPrice7 吊牌价7, g.DpPrice8 吊牌价8, g.DpPrice9 吊牌价9, g.DpPrice10 吊牌价10, g.DpPrice11 吊牌价11");
                    sb.AppendLine("       , g.DpPrice12 吊牌价12, g.Definition2 自定义字段2, g.Definition3 自定义字段3, g.Definition4 自定义字段4, g.Definition5 自定义字段5");
                    sb.AppendLine("       , g.Definition6 自定义字段6, g.Definition7 自定义字段7, g.Definition8 自定义字段8, g.Category2 二级类别, g.GoodsDate 货期");
                    sb.AppendLine("       , g.Designer 设计师, g.SafeCategory 安全类别, g.DpPart 吊牌成份, g.SizeTypeID 号型");
                    sb.AppendLine("FROM PuReturnGoods A");
                    sb.AppendLine("INNER JOIN PuReturn B ON A.PuReturnID = B.PuReturnID");
                    // A row drops out when it has no match in the procedure's output, Goods,
                    // vGoodsColor or BarCode.
                    sb.AppendLine("INNER JOIN " + detailWithColData + " C ON A.PuReturnGoodsID = C.PuReturnGoodsID");
                    sb.AppendLine("INNER JOIN Goods g ON A.Goods_No = g.Goods_no");
                    sb.AppendLine("INNER JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND C.ColorID = VGC.ColorID");
                    sb.AppendLine("INNER JOIN BarCode D ON C.Goods_No = D.Goods_no AND C.ColorID = D.ColorID AND C.Long = D.Long AND C.Size = D.Size;");
                    using (stringCommand = db.GetSqlStringCommand(sb.ToString()))
                    {
                        // This binding serves the header statement's WHERE clause.
                        db.AddInParameter(stringCommand, "PuReturnID", DbType.AnsiString, puReturnId);
                        stringCommand.Connection = conn;
                        DataSet ds = db.ExecuteDataSet(stringCommand);
                        // The table names match the other methods, so a caller can read all three
                        // results the same way.
                        ds.Tables[0].TableName = "KS2_Print";
                        ds.Tables[1].TableName = "KS2_PrintGoods";
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // The amount in words and the address parts are filled exactly as in
                            // the warehouse method.
                            dr["订单金额大写"] = ChangeChinese(dr["订单金额"].ToString().ToDouble());
                            Commons.Common.AddressInfo info = Commons.Common.AddressDetailParse(dr["收件人详细地址"]?.ToString(), areaDt);
                            dr["省份"] = info.State;
                            dr["城市"] = info.City;
                            dr["区县"] = info.District;
                        }
                        return ds;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged under this method's name with the current SQL text, then rethrown.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint.GetExpressPrintBillByPuReturnId", ex, sb.ToString());
                throw ex;
            }

        }
        /// <summary>
        /// 通过渠道调出单号获取快递打印票据
        /// </summary>
        /// <param name="shopToutId"></param>
        /// <returns></returns>
        public DataSet GetExpressPrintBillByShopToutId(string shopToutId)
        {
            // Same sequence again, this time for transfer-outs between two customers.
            var db = DatabaseService.NewDatabase();
            var sb = new StringBuilder();
            try
            {
                using (var conn = db.CreateConnection())
                {
                    conn.Open();
                    string sql = "SELECT * FROM KS2_Area";
                    // The cached area table is shared with the other two methods through the same
                    // key.
                    var areaDt = (DataTable)CacheHelper.GetCache(sql.ToMD5());
                    DbCommand stringCommand;
                    if (areaDt == null)
                    {
                        using (stringCommand = db.GetSqlStringCommand(sql))
                        {
                            stringCommand.Connection = conn;
                            var dtTemp = db.ExecuteDataSet(stringCommand).Tables[0];
                            CacheHelper.SetCache(sql.ToMD5(), dtTemp);
                            areaDt = dtTemp;
                        }
                    }
                    string detail = DatabaseService.NewTempTableName();
                    string detailWithColData = DatabaseService.NewTempTableName();
                    // Detail rows come from ShopToutDetail for the goods lines of this
                    // transfer-out, carrying ShopToutId and Goods_No.
                    sb.AppendLine("SELECT A.*,B.ShopToutId,B.Goods_No INTO " + detail + " FROM ShopToutDetail A INNER JOIN ShopToutGoods B ON A.ShopToutGoodsID=B.ShopToutGoodsID WHERE B.ShopToutId=@ShopToutId");
                    using (stringCommand = db.GetSqlStringCommand(sb.ToString()))
                    {
                        db.AddInParameter(stringCommand, "ShopToutId", DbType.AnsiString, shopToutId);
                        stringCommand.Connection = conn;
                        stringCommand.ExecuteNonQuery();
                    }
                    sb.Length = 0;
                    // The procedure's output is joined below on ShopToutGoodsID.
                    sb.AppendLine("exec p_GetColDataFromSize '" + detail + "','" + detailWithColData + "'");
                    using (stringCommand = db.GetSqlStringCommand(sb.ToString()))
                    {
                        stringCommand.Connection = conn;
                        stringCommand.ExecuteNonQuery();
                    }
                    sb.Length = 0;
                    // Here both parties are Customer rows: TinShop (C) is the recipient and
                    // ToutShop (D) is the sender.
                    sb.AppendLine("SELECT '渠道调出单' 单据类型, '' 配货单, '' 线上订单号, DPL.ExpressNo 快递单, '' 大头笔信息, DPL.LogisticsId 物流公司编号, A.ShopToutId 渠道调出单");
                    // Because the sender is a customer rather than a warehouse, its phone and
                    // mobile come from Tel1 and Tel2 and its e-mail from Email.
                    sb.AppendLine("       , A.ShopToutId 零售订单号, A.Manual_ID 手工单号, '' 省份, '' 城市, '' 区县, C.[Address] 收件人详细地址, D.Tel1 寄件人电话, D.Tel2 寄件人手机");
                    sb.AppendLine("       , D.Address 寄件人地址, D.Keyman 寄件人姓名, D.Email 寄件人邮箱, '' 买家备注, C.Keyman 买家昵称, '' 卖家备注, D.Keyman 卖家昵称, '' 客服备注");
                    sb.AppendLine("       , C.Tel1 收件人手机, C.Tel2 收件人电话, C.Keyman 收件人姓名, '' 收件人邮编, '' 订单金额大写, '1' 打印流水号, '' 货品信息, '1/1' 包裹数");
                    sb.AppendLine("       , KC.MarketID 市场编号, '1' 重量, '' 付款方式编码, RTRIM(COALESCE(A.ExpressNo, DPL.ExpressNo)) + '-1-1-' 包裹快递单");
                    sb.AppendLine("       , DPL.KSCustomer_ID 渠道编号, KC.PlatformID 平台编号, '' 线上发货地址, '' 电子面单类型标识, '' 集包地编码, '' 集包地名称");
                    sb.AppendLine("       , ISNULL(EE.PrintData, DPL.PrintingData) 打印数据, '' 货款及付款方式, '' 是否代收货款, '' 付款方式名称, '' 货到付款金额, '' 销售类型, '' 站点编号");
                    sb.AppendLine("       , '' 站点名称, '' 路区, '' 滑道号, '' 始发分拣中心编号, '' 始发分拣中心名称, '' 始发道口号, '' 时效名称, '' 站点类型, '' 是否隐藏姓名, '' 是否隐藏联系方式, '' 始发地");
                    // The sending unit uses the customer's Abbrev and Customer_ID in place of a
                    // warehouse name and number.
                    sb.AppendLine("       , '' 目的地, '1' 篮位号, '' 拣货单号, '' 先试后付标识及金额, '' 先试后付金额, '' 拼接流水号, D.Abbrev 发货单位");
                    // 是否仓发 is 0 here, against 1 in the other two methods.
                    sb.AppendLine("       , D.Customer_ID 发货单位编号, 0 是否仓发");
                    // Count, quantity and amount are taken over ShopToutGoods for this
                    // transfer-out.
                    sb.AppendLine("       , (SELECT COUNT(*)FROM ShopToutGoods DG WHERE DG.ShopToutId = A.ShopToutId) 订单数量");
                    sb.AppendLine("       , (SELECT SUM(DG.Quantity)FROM ShopToutGoods DG WHERE DG.ShopToutId = A.ShopToutId) 总数量");
                    sb.AppendLine("       , (SELECT SUM(BalancePrice * Quantity)FROM ShopToutGoods WHERE ShopToutId = A.ShopToutId) 订单金额");
                    sb.AppendLine("FROM ShopTout A");
                    sb.AppendLine("LEFT JOIN Customer C ON A.TinShop = C.Customer_ID");
                    sb.AppendLine("LEFT JOIN Customer D ON A.ToutShop = D.Customer_ID");
                    // OrderType 6 picks the printing-log rows for channel transfer-outs.
                    sb.AppendLine("LEFT JOIN DocumentPrintingLog DPL ON DPL.OrderNO = A.ShopToutId AND DPL.OrderType = 6 ");
                    sb.AppendLine("LEFT JOIN KS2_Customer KC ON KC.KSCustomer_ID = DPL.KSCustomer_ID");
                    sb.AppendLine("LEFT JOIN KS2_ExpressEBill EE ON EE.RetailOrderID = A.ShopToutId");
                    sb.AppendLine("WHERE A.ShopToutId = @ShopToutId;");
                    // Goods rows are numbered per transfer-out in ShopToutGoodsID order.
                    sb.AppendLine("SELECT ROW_NUMBER() OVER (PARTITION BY A.ShopToutId ORDER BY A.ShopToutGoodsID) AS RowNum, A.ShopToutId 渠道调出单");
                    sb.AppendLine("       , A.ShopToutId 零售订单号, '' 配货单, A.Goods_No 货品, g.Goods_name 货品名称, D.BarCode 条形码, ISNULL(A.Quantity, 0) 数量");
                    sb.AppendLine("       , C.Long 内长, C.ColorID 颜色编号, VGC.Color 颜色说明, C.Size 尺码, g.Year 年份, g.Range 系列, g.Season 季节, g.Unit 单位");
                    sb.AppendLine("       , g.Category 类别, g.Brand 品牌, g.Pattern 款型, g.Material 面料, g.Authorisation 授权, g.NewOld 上货日期, g.Sex 性别");
                    sb.AppendLine("       , g.Size_Class 尺码类别, g.Input_Date 录入日期, g.UnitPrice 吊牌价, g.Material1 面料1, g.Material2 面料2, g.Material3 面料3");
                    sb.AppendLine("       , g.ProducingArea 产地, g.ExecuteStandard 执行标准, g.InsideMaterial 里料成分, g.FillMaterial 填充成分, g.Reserve1 折扣类别");
                    sb.AppendLine("       , g.Reserve2 换货类别, g.Reserve3 保留字段3, g.Reserve4 保留字段4, g.HelpRemember 助记码, g.ManuFacturer 厂家编号, g.Supply_No 供应商");
                    sb.AppendLine("       , g.GoodsRemark 货品备注, g.WholeSalePrice 进货价, g.DpPrice2 吊牌价2, g.DpPrice3 吊牌价3, g.DpPrice4 吊牌价4, g.DpPrice5 吊牌价5");
                    sb.AppendLine("       , g.DpPrice6 吊牌价6, g.DpPrice7 吊牌价7, g.DpPrice8 吊牌价8, g.DpPrice9 吊牌价9, g.DpPrice10 吊牌价10, g.DpPrice11 吊牌价11");
                    sb.AppendLine("       , g.DpPrice12 吊牌价12, g.Definition2 自定义字段2, g.Definition3 自定义字段3, g.Definition4 自定义字段4, g.Definition5 自定义字段5");
                    sb.AppendLine("       , g.Definition6 自定义字段6, g.Definition7 自定义字段7, g.Definition8 自定义字段8, g.Category2 二级类别, g.GoodsDate 货期");
                    sb.AppendLine("       , g.Designer 设计师, g.SafeCategory 安全类别, g.DpPart 吊牌成份, g.SizeTypeID 号型");
                    sb.AppendLine("FROM ShopToutGoods A");
                    sb.AppendLine("INNER JOIN ShopTout B ON A.ShopToutId = B.ShopToutId");
                    // The inner joins here drop rows in the same way as in the other two methods.
                    sb.AppendLine("INNER JOIN " + detailWithColData + " C ON A.ShopToutGoodsID = C.ShopToutGoodsID");
                    sb.AppendLine("INNER JOIN Goods g ON A.Goods_No = g.Goods_no");
                    sb.AppendLine("INNER JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND C.ColorID = VGC.ColorID");
                    sb.AppendLine("INNER JOIN BarCode D ON C.Goods_No = D.Goods_no AND C.ColorID = D.ColorID AND C.Long = D.Long AND C.Size = D.Size;");
                    using (stringCommand = db.GetSqlStringCommand(sb.ToString()))
                    {
                        // The same parameter name serves the detail SELECT INTO and the header's
                        // WHERE clause.
                        db.AddInParameter(stringCommand, "ShopToutId", DbType.AnsiString, shopToutId);
                        stringCommand.Connection = conn;
                        DataSet ds = db.ExecuteDataSet(stringCommand);
                        ds.Tables[0].TableName = "KS2_Print";
                        ds.Tables[1].TableName = "KS2_PrintGoods";
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // The amount in words and the address parts are filled exactly as in
                            // the other two methods.
                            dr["订单金额大写"] = ChangeChinese(dr["订单金额"].ToString().ToDouble());
                            Commons.Common.AddressInfo info = Commons.Common.AddressDetailParse(dr["收件人详细地址"]?.ToString(), areaDt);
                            dr["省份"] = info.State;
                            dr["城市"] = info.City;
                            dr["区县"] = info.District;
                        }
                        return ds;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged under this method's name with the current SQL text, then rethrown.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint.GetExpressPrintBillByShopToutId", ex, sb.ToString());
                throw ex;
            }
        }
    }
}
