/*
 * Reads the data needed to print express waybills, either for a set of retail orders or for a
 * single delivery (出货单), and updates a delivery's express number from its print log. Each read
 * runs its SQL in order on one open connection, because later statements read the temporary tables
 * that earlier ones fill. Each public method rebuilds its SQL in a StringBuilder, and on failure
 * it logs that text with the exception and then rethrows.
 */
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.EIP.Business;
using Torvoza.Kingshop.Commons;
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;

namespace Torvoza.Kingshop.NewDal 
{
    public partial class KS2_RetailOrderExpressPrint
    {
       

        /// <summary>
        /// 获取狄狄电子面单打印资料
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public DataSet GetExpressPrintBillDHL(DataSet data)
        {
            // The one command variable is reassigned by each using block below, so every statement
            // gets a fresh command that is disposed before the next is built.
            DbCommand cmd;
            var db = DatabaseService.NewDatabase();
            var sb = new StringBuilder();
            try
            {
                using (var conn = db.CreateConnection())
                {
                    conn.Open();
                    // The caller's first table is copied into a temporary table so it can be
                    // joined in SQL. Its rows must carry either a RetailOrderID or a SortingID
                    // column, because the final join reads B.RetailOrderID.
                    string sourceTable = DatabaseService.DataTableToSqlTmpTable(db, conn, data.Tables[0]);//写入数据到临时表里面
                    // When only SortingID is present, the sorting IDs are mapped to their retail
                    // orders through the Sorting table. Afterwards sourceTable points at the new
                    // table, so the main query below always joins on RetailOrderID.
                    if (!data.Tables[0].Columns.Contains("RetailOrderID") && data.Tables[0].Columns.Contains("SortingID"))//分拨打印传递的数据时是配货单ID，所以这里要翻译出订单ID出来
                    {
                        sb.Length = 0;
                        var tt2 = DatabaseService.NewTempTableName();
                        sb.AppendLine("SELECT A.RetailOrderID INTO " + tt2 + " ");
                        sb.AppendLine("FROM Sorting A INNER JOIN " + sourceTable + " B ON A.SortingID=B.SortingID");
                        using (cmd = db.GetSqlStringCommand(sb.ToString()))
                        {
                            cmd.Connection = conn;
                            cmd.ExecuteNonQuery();
                        }
                        sourceTable = tt2;
                    }
                    sb.Length = 0;
                    sb.AppendLine("SELECT A.RetailOrderID 零售订单号,A.PrintData 打印的数据,C.LogisticsID 物流公司编号");
                    // The express number on the retail order wins. When it is NULL or empty, the
                    // bill's WaybillCode is used: for example, an ExpressNo of '' with a
                    // WaybillCode of 'W1' yields 'W1'.
                    sb.AppendLine(",CASE WHEN ISNULL(C.ExpressNo, '') = '' THEN A.WaybillCode ELSE C.ExpressNo END AS 快递单");
                    sb.AppendLine(",C.PlatformID 平台编号,C.KSCustomer_ID 渠道编号,C.EOrderID 线上订单号");
                    // The inner joins keep only orders that have both an e-bill row and a retail
                    // order row, so orders with no e-bill are silently left out of the result.
                    sb.AppendLine(" FROM KS2_ExpressEBill A INNER JOIN " + sourceTable + " B ON A.RetailOrderID=B.RetailOrderID");
                    sb.AppendLine(" INNER JOIN KS2_RetailOrder C ON A.RetailOrderID=C.RetailOrderID");



                    using (cmd = db.GetSqlStringCommand(sb.ToString()))
                    {
                        cmd.Connection = conn;
                        return db.ExecuteDataSet(cmd);
                    }
                }
            }
            catch (Exception ex)
            {
                // sb still holds the SQL that was being built or run when the failure happened, so
                // the log records the failing statement.
                Torvoza.Common.Dal.Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetExpressPrintBillDHL)", ex, sb.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 面单打印的出货单数据获取
        /// </summary>
        /// <param name="deliveryId"></param>
        /// <returns></returns>
        public DataSet GetExpressPrintBillByDeliveryId(string deliveryId)
        {
            DbCommand cmd;
            var db = DatabaseService.NewDatabase();
            var sb = new StringBuilder();
            try
            {
                using (var conn = db.CreateConnection())
                {
                    conn.Open();

                    #region 获取区域字典
                    // The area dictionary is cached under the key hql.ToMD5(). Only the first
                    // call, or a call after the cache entry is gone, queries KS2_Area; later calls
                    // reuse the cached DataTable.
                    var hql = "SELECT * FROM KS2_Area";
                    DataTable dtArea = CacheHelper.GetCache(hql.ToMD5()) as DataTable;
                    if (dtArea == null)
                    {
                        using (cmd = db.GetSqlStringCommand(hql))
                        {
                            cmd.Connection = conn;
                            var dt = db.ExecuteDataSet(cmd).Tables[0];
                            CacheHelper.SetCache(hql.ToMD5(), dt);
                            dtArea = dt;
                        }
                    }
                    #endregion

                    var tt = DatabaseService.NewTempTableName();
                    string ttSize = DatabaseService.NewTempTableName();
                    // All detail rows of the requested delivery are copied into tt, together with
                    // their DeliveryId and Goods_No. The stored procedure below reads them from
                    // there.
                    sb.AppendLine("SELECT A.*,B.DeliveryId,B.Goods_No INTO " + tt + " FROM DeliveryDetail A INNER JOIN DeliveryGoods B ON A.DeliveryGoodsID=B.DeliveryGoodsID WHERE B.DeliveryId=@DeliveryId");
                    using (cmd = db.GetSqlStringCommand(sb.ToString()))
                    {
                        db.AddInParameter(cmd, "DeliveryId", DbType.AnsiString, deliveryId);
                        cmd.Connection = conn;
                        cmd.ExecuteNonQuery();
                    }


                    sb.Length = 0;
                    // The two temp table names are passed as string literals. The procedure reads
                    // tt and fills ttSize, which the goods query joins on DeliveryGoodsID,
                    // Goods_No, ColorID, Long and Size.
                    sb.AppendLine("exec p_GetColDataFromSize '" + tt + "','" + ttSize + "'");//从size转入col,long,ColorID
                    using (cmd = db.GetSqlStringCommand(sb.ToString()))
                    {
                        cmd.Connection = conn;
                        cmd.ExecuteNonQuery();
                    }


                    sb.Length = 0;
                    // The two SELECT statements appended from here are sent as one batch, so
                    // ExecuteDataSet returns two tables: one header row set and one goods row set.
                    // Columns written as '' are placeholders. 省份, 城市, 区县 and 订单金额大写 are filled in
                    // C# after the query; the rest stay empty.
                    sb.AppendLine("select '出货单' 单据类型,A.SortingID 配货单 ,''  线上订单号 ,B.ExpressNo 快递单,'' 大头笔信息,B.logisticsId 物流公司编号,");
                    sb.AppendLine("A.DeliveryID 出货单,A.DeliveryID 零售订单号,A.Manual_ID 手工单号,'' 省份,'' 城市,'' 区县,CA.Address 收件人详细地址,");
                    sb.AppendLine("D.Tele 寄件人电话,D.Tele 寄件人手机,D.Address 寄件人地址,D.Keyman 寄件人姓名,D.E_mail 寄件人邮箱,'' 买家备注,");
                    sb.AppendLine("CA.Consignee 买家昵称,'' 卖家备注,D.Keyman 卖家昵称,'' 客服备注,CA.Mobile 收件人手机,CA.Mobile 收件人电话,CA.Consignee 收件人姓名,");
                    // 订单金额 sums BalancePrice*Quantity over the delivery's goods lines. For
                    // example, lines of 10×3 and 5×2 give 40. 订单数量 below counts goods lines, not
                    // units; 总数量 sums the units.
                    sb.AppendLine("CA.PostCode 收件人邮编,(select SUM(BalancePrice*Quantity) FROM DeliveryGoods where DeliveryID=A.DeliveryID) 订单金额,'' 订单金额大写,");
                    sb.AppendLine("(SELECT COUNT(*) FROM DeliveryGoods DG WHERE DG.DeliveryID=A.DeliveryID) 订单数量,'1' 打印流水号,'' 货品信息,");
                    // 包裹快递单 takes the delivery's own ExpressNo, falls back to the print log's,
                    // trims trailing spaces and appends '-1-1-'. For example, '12345 ' becomes
                    // '12345-1-1-'.
                    sb.AppendLine("'1/1' 包裹数,kc.MarketID 市场编号,'1' 重量,'' 付款方式编码,rTrim(COALESCE(a.ExpressNo,DPL.ExpressNo))+'-1-1-' 包裹快递单,DPL.KSCustomer_ID 渠道编号,KC.PlatformID 平台编号,");
                    // Print data from an e-bill keyed by the delivery ID is preferred over the
                    // print log's PrintingData.
                    sb.AppendLine("'' 线上发货地址,'' 电子面单类型标识,'' 集包地编码,'' 集包地名称,ISNULL(EE.PrintData,DPL.PrintingData) 打印数据,'' 货款及付款方式,");
                    sb.AppendLine("'' 是否代收货款,'' 付款方式名称,'' 货到付款金额,'' 销售类型,'' 站点编号,'' 站点名称,'' 路区,");
                    sb.AppendLine("'' 滑道号,'' 始发分拣中心编号,'' 始发分拣中心名称,'' 始发道口号,'' 时效名称,'' 站点类型,");
                    sb.AppendLine("'' 是否隐藏姓名,'' 是否隐藏联系方式,'' 始发地,'' 目的地,'1' 篮位号,'' 拣货单号,(SELECT SUM(DG.Quantity) FROM DeliveryGoods DG WHERE DG.DeliveryID=A.DeliveryID) 总数量,");
                    sb.AppendLine("'' 先试后付标识及金额,'' 先试后付金额,'' 拼接流水号,D.Warehouse_Na 发货单位");
                    sb.AppendLine(", D.Warehouse_No 发货单位编号, 1 是否仓发");
                    // Only print log rows with OrderType=1 are joined, both here and through the
                    // DPL alias. Customer and Warehouse are inner joins, so a delivery lacking
                    // either returns no header row.
                    sb.AppendLine("from Delivery A LEFT JOIN DocumentPrintingLog B ON A.DeliveryID=B.OrderNO AND OrderType=1");
                    sb.AppendLine("INNER JOIN Customer C ON A.Customer_id=c.Customer_ID");//（已经换成了收获地址了）
                    sb.AppendLine("INNER JOIN Warehouse D ON A.Warehouse_No=D.Warehouse_No");//寄件人信息（发货人信息）
                    sb.AppendLine("LEFT JOIN DocumentPrintingLog DPL ON DPL.OrderNO=A.DeliveryId AND DPL.OrderType=1 ");
                    sb.AppendLine("LEFT JOIN KS2_Customer KC ON KC.KSCustomer_ID=DPL.KSCustomer_ID");
                    sb.AppendLine("LEFT JOIN KS2_ExpressEBill EE ON EE.RetailOrderID=A.DeliveryId");
                    sb.AppendLine("LEFT JOIN CustomerAddress CA on A.Customer_ID = CA.Customer_ID and A.AddressID = CA.AddressID");
                    sb.AppendLine("WHERE DeliveryID=@DeliveryID");


                    // RowNum restarts at 1 for each delivery and follows DeliveryGoodsID order.
                    sb.AppendLine("select ROW_NUMBER() OVER(PARTITION BY A.DeliveryID ORDER BY A.DeliveryGoodsID) AS RowNum");
                    sb.AppendLine(", A.DeliveryID 出货单,A.DeliveryID 零售订单号, B.SortingID 配货单, A.Goods_No 货品, G.Goods_Name 货品名称");
                    sb.AppendLine(", D.BarCode 条形码, ISNULL(A.Quantity,0) 数量, C.Long 内长, C.ColorID 颜色编号, VGC.Color 颜色说明, C.Size 尺码");
                    sb.AppendLine(",g.Year 年份,g.Range 系列,g.Season 季节,g.Unit 单位,g.Category 类别,g.Brand 品牌,g.Pattern 款型");
                    sb.AppendLine(",g.Material 面料,g.Authorisation 授权,g.NewOld 上货日期,g.Sex 性别,g.Size_class 尺码类别,g.Input_Date 录入日期,g.UnitPrice 吊牌价");
                    sb.AppendLine(",g.Material1 面料1,g.Material2 面料2,g.Material3 面料3,g.ProducingArea 产地,g.ExecuteStandard 执行标准,g.InsideMaterial 里料成分,g.FillMaterial 填充成分");
                    sb.AppendLine(",g.Reserve1 折扣类别,g.Reserve2 换货类别,g.Reserve3 保留字段3,g.Reserve4 保留字段4");
                    sb.AppendLine(",g.helpremember 助记码,g.manufacturer 厂家编号,g.supply_no 供应商,g.goodsremark 货品备注");
                    sb.AppendLine(",g.wholesaleprice 进货价,g.dpprice2 吊牌价2,g.dpprice3 吊牌价3,g.dpprice4 吊牌价4");
                    sb.AppendLine(",g.dpprice5 吊牌价5,g.dpprice6 吊牌价6,g.dpprice7 吊牌价7,g.dpprice8 吊牌价8");
                    sb.AppendLine(",g.dpprice9 吊牌价9,g.dpprice10 吊牌价10,g.dpprice11 吊牌价11,g.dpprice12 吊牌价12");
                    sb.AppendLine(", g.Definition2 自定义字段2, g.Definition3 自定义字段3, g.Definition4 自定义字段4, g.Definition5 自定义字段5");
                    sb.AppendLine(",g.Definition6 自定义字段6,g.Definition7 自定义字段7,g.Definition8 自定义字段8,g.Category2 二级类别");
                    sb.AppendLine(",g.GoodsDate 货期,g.Designer 设计师,g.SafeCategory 安全类别,g.DpPart 吊牌成份");
                    sb.AppendLine(",g.SizeTypeID 号型");


                    sb.AppendLine("from DeliveryGoods A");
                    sb.AppendLine("INNER JOIN Delivery B ON A.DeliveryID=B.DeliveryID");
                    // Because these joins are inner joins, a goods line with no match in ttSize,
                    // Goods, vGoodsColor or BarCode is dropped from the goods table.
                    sb.AppendLine("INNER JOIN " + ttSize + " C ON A.DeliveryGoodsID=C.DeliveryGoodsID");
                    sb.AppendLine("INNER JOIN Goods g ON a.Goods_No=g.Goods_No");
                    sb.AppendLine("INNER JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND C.ColorID = VGC.ColorID");
                    sb.AppendLine("INNER JOIN BarCode D ON C.Goods_No = D.Goods_No AND C.ColorID = D.ColorID AND C.Long = D.Long AND C.Size = D.Size");

                    using (cmd = db.GetSqlStringCommand(sb.ToString()))
                    {
                        db.AddInParameter(cmd, "DeliveryId", DbType.AnsiString, deliveryId);
                        cmd.Connection = conn;
                        var ds = db.ExecuteDataSet(cmd);
                        // These names follow the order of the two SELECT statements in the batch,
                        // so reordering the SQL would mislabel the tables.
                        ds.Tables[0].TableName = "KS2_Print";
                        ds.Tables[1].TableName = "KS2_PrintGoods";
                        foreach (DataRow row in ds.Tables[0].Rows)
                        {
                            // The empty 订单金额大写 placeholder is filled from 订单金额, after that value
                            // is converted to a double and passed through ChangeChinese.
                            row["订单金额大写"] = ChangeChinese(row["订单金额"].ToString().ToDouble());
                            // The recipient address is parsed against the area dictionary loaded
                            // above. The resulting State, City and District fill the empty 省份, 城市
                            // and 区县 placeholders.
                            var addressInfo = Torvoza.Kingshop.Commons.Common.AddressDetailParse(row["收件人详细地址"]?.ToString(), dtArea);

                            row["省份"] = addressInfo.State;
                            row["城市"] = addressInfo.City;
                            row["区县"] = addressInfo.District;
                        }
                        return ds;
                    }

                }

            }
            catch (Exception ex)
            {
                // Logs under this method's tag together with the SQL in sb, then rethrows.
                Torvoza.Common.Dal.Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetExpressPrintBillByDeliveryId)", ex, sb.ToString());
                throw ex;
            }
        }


        /// <summary>
        /// 更新出货单快递单
        /// </summary>
        /// <param name="deliveryID"></param>
        /// <param name="updatesql"></param>
        public void UpdateDelivery(string deliveryID,string updatesql= "A.ExpressNo=B.ExpressNo")
        {
            DbCommand cmd;
            var db = DatabaseService.NewDatabase();
            var sb = new StringBuilder();
            try
            {
                using (var conn = db.CreateConnection())
                {

                    sb.Length = 0;
                    // updatesql is spliced into the SET clause as is; by default it copies the
                    // print log's ExpressNo onto the delivery. Only deliveries with a print log
                    // row of OrderType=1 are updated; with no such row the statement changes
                    // nothing.
                    sb.AppendLine("UPDATE A SET "+ updatesql + "  FROM Delivery A INNER JOIN DocumentPrintingLog B ON B.OrderNO=A.DeliveryId AND OrderType=1 WHERE A.DeliveryId=@DeliveryId");
                    using (cmd = db.GetSqlStringCommand(sb.ToString()))
                    {
                        db.AddInParameter(cmd, "DeliveryId", DbType.AnsiString, deliveryID);
                        cmd.Connection = conn;
                        db.ExecuteNonQuery(cmd);
                    }
                }
            }
            catch (Exception ex)
            {
                // The log entry carries the tag text shown here and the UPDATE statement.
                Torvoza.Common.Dal.Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetWMSShelf)", ex, sb.ToString());
                throw ex;
            }
        }
    }
}
