/*
 * Builds the express-label print data for one channel return and writes payment-type settings from
 * a caller's DataSet back to retail orders. GetExpressPrintBillByShopDealeReturnId opens one
 * connection and runs every step on it. It loads the area code table (cached), copies the return's
 * detail rows into a temporary table, and has a stored procedure turn those rows into a second
 * object. It then runs one batch that returns a header table and a goods table, and fills in the
 * amount-in-words and the parsed address fields. UpdateExpressPaymentType uploads a table, indexes
 * it and updates KS2_RetailOrder by joining to it. Both methods log the SQL text current at the
 * failure and rethrow.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Common.Dal;
using Torvoza.Core;
using Torvoza.Kingshop.Commons;

namespace Torvoza.Kingshop.NewDal
{
    /// <summary>
    /// 快递打印资料
    /// </summary>
    /// <remarks>根据单据标识提供的未打印的资料</remarks>
    public partial class KS2_RetailOrderExpressPrint
    {
        #region 私有属性
        private readonly Dal.JDSafe.KS2_JDSafe _dalKS2_JDSafe = new Dal.JDSafe.KS2_JDSafe();
        private readonly Dal.Safe.KS2_SafeLog _dalKS2_SafeLog = new Dal.Safe.KS2_SafeLog();
        /// <summary>
        /// Each entry already carries its own single quotes, so the entries are SQL string literals
        /// that can be joined straight into an IN list.
        /// </summary>
        private static readonly List<string> RefundStatusList = new List<string>() { "'CLOSED'", "'REPLACEMENT_SUPPLEMENTARY_SEND'", "''"};
        #endregion

        /// <summary>
        /// 获取渠道退货单快递打印资料
        /// </summary>
        /// <param name="dealeReturnId">渠道退货单号</param>
        /// <returns></returns>
        /// <remarks>调用存储过程创建不重名的符合临时资料，并返回临时货号串资料回来</remarks>
        public DataSet GetExpressPrintBillByShopDealeReturnId(string dealeReturnId)
        {
            DbCommand dbCommand;
            // A new Database object is created on each call and not shared between calls.
            Database _dbHelper = DatabaseService.NewDatabase();
            StringBuilder SQL = new StringBuilder();
            try
            {
                using (DbConnection conn = _dbHelper.CreateConnection())
                {
                    conn.Open();
                    #region 行政编码对照数据
                    // The query text is also the cache key, hashed with ToMD5, so the area table
                    // is read from the database only when the cache has no entry for it.
                    string keyArea = "SELECT * FROM KS2_Area";
                    // The as cast yields null when nothing is cached under the key or the cached
                    // object is not a DataTable, and either case falls through to a fresh load.
                    DataTable dt_area = CacheHelper.GetCache(keyArea.ToMD5()) as DataTable;
                    if (dt_area == null)
                    {
                        using (dbCommand = _dbHelper.GetSqlStringCommand(keyArea))
                        {
                            dbCommand.Connection = conn;
                            DataTable data_source = _dbHelper.ExecuteDataSet(dbCommand).Tables[0];
                            CacheHelper.SetCache(keyArea.ToMD5(), data_source);
                            dt_area = data_source;
                        }
                    }
                    #endregion

                    // The first name receives the copied detail rows, and the second is the target
                    // the stored procedure writes to; the body query later joins on the second
                    // name.
                    string tmpDealeReturnDetail = DatabaseService.NewTempTableName(); //DealeReturnDetail临时表
                    string vDealeReturnDetail = DatabaseService.NewTempTableName();  //DealeReturnDetail视图

                    //================================渠道退货汇总临时表================================//
                    //渠道退货汇总表将会根据快递单打印出多张快递单。
                    //一张快递单对应汇总后的渠道退货货品，一张快递单对应一张汇总后的渠道退货货品及条码
                    #region 生成渠道退货汇总临时表
                    SQL.AppendLine(
                        "SELECT A.*,B.DealeReturnId,B.Goods_No INTO " + tmpDealeReturnDetail +
                        " FROM DealeReturnDetail A INNER JOIN DealeReturnGoods B " +
                        "ON A.DealeReturnGoodsID=B.DealeReturnGoodsID " +
                        "WHERE B.DealeReturnId=@DealeReturnId;");

                    using (dbCommand = _dbHelper.GetSqlStringCommand(SQL.ToString()))
                    {
                        _dbHelper.AddInParameter(dbCommand, "DealeReturnId", DbType.AnsiString, dealeReturnId);
                        dbCommand.Connection = conn;
                        dbCommand.ExecuteNonQuery();
                    }
                    // The builder is emptied after each stage so the next command holds only its
                    // own statements, and so the catch block logs only the stage that failed.
                    SQL.Length = 0;
                    #endregion

                    #region 执行行转列视图
                    // The two names are spliced into the exec text because they are object names,
                    // which cannot be passed as parameters; the procedure reads the first and
                    // produces the second.
                    SQL.AppendLine("exec p_GetColDataFromSize '" + tmpDealeReturnDetail + "','" + vDealeReturnDetail + "'");
                    using (dbCommand = _dbHelper.GetSqlStringCommand(SQL.ToString()))
                    {
                        dbCommand.Connection = conn;
                        dbCommand.ExecuteNonQuery();
                    }
                    SQL.Length = 0;
                    #endregion

                    #region 零售单头
                    // Columns given as '' or fixed values such as '1' or '1/1' are placeholders in
                    // the header; 订单金额大写, 省份, 城市 and 区县 are overwritten in C# after the query, and
                    // the rest stay as written.
                    SQL.AppendLine("SELECT '渠道退货单' 单据类型, '' 配货单, '' 线上订单号, DPL.ExpressNo 快递单, '' 大头笔信息, DPL.LogisticsId 物流公司编号, A.DealeReturnId 渠道退货单");
                    SQL.AppendLine("       , A.DealeReturnId 零售订单号, A.Manual_ID 手工单号, '' 省份, '' 城市, '' 区县, C.[Address] 收件人详细地址, D.Tel1 寄件人电话, D.Tel2 寄件人手机");
                    SQL.AppendLine("       , D.Address 寄件人地址, D.Keyman 寄件人姓名, D.Email 寄件人邮箱, '' 买家备注, C.Keyman 买家昵称, '' 卖家备注, D.Keyman 卖家昵称, '' 客服备注");
                    SQL.AppendLine("       , C.Tele 收件人手机, C.Tele 收件人电话, C.Keyman 收件人姓名, '' 收件人邮编, '' 订单金额大写, '1' 打印流水号, '' 货品信息, '1/1' 包裹数");   //货品信息不实用，用明细记录替代
                    // The return's own ExpressNo is preferred over the printing-log number; for
                    // example, 'SF123  ' becomes 'SF123-1-1-' after RTRIM and the suffix.
                    SQL.AppendLine("       , KC.MarketID 市场编号, '1' 重量, '' 付款方式编码, RTRIM(COALESCE(A.ExpressNo, DPL.ExpressNo)) + '-1-1-' 包裹快递单");
                    SQL.AppendLine("       , DPL.KSCustomer_ID 渠道编号, KC.PlatformID 平台编号, '' 线上发货地址, '' 电子面单类型标识, '' 集包地编码, '' 集包地名称");
                    // Print data from the electronic bill wins over the printing log's copy when
                    // an e-bill row exists.
                    SQL.AppendLine("       , ISNULL(EE.PrintData, DPL.PrintingData) 打印数据, '' 货款及付款方式, '' 是否代收货款, '' 付款方式名称, '' 货到付款金额, '' 销售类型, '' 站点编号");
                    SQL.AppendLine("       , '' 站点名称, '' 路区, '' 滑道号, '' 始发分拣中心编号, '' 始发分拣中心名称, '' 始发道口号, '' 时效名称, '' 站点类型, '' 是否隐藏姓名, '' 是否隐藏联系方式, '' 始发地");
                    SQL.AppendLine("       , '' 目的地, '1' 篮位号, '' 拣货单号, '' 先试后付标识及金额, '' 先试后付金额, '' 拼接流水号, D.Abbrev 发货单位");
                    SQL.AppendLine("       , D.Customer_ID 发货单位编号, 0 是否仓发");
                    // The three subqueries give the number of goods lines, the total quantity and
                    // the sum of BalancePrice times Quantity over the same return's goods.
                    SQL.AppendLine("       , (SELECT COUNT(*)FROM DealeReturnGoods DG WHERE DG.DealeReturnId = A.DealeReturnId) 订单数量");
                    SQL.AppendLine("       , (SELECT SUM(DG.Quantity)FROM DealeReturnGoods DG WHERE DG.DealeReturnId = A.DealeReturnId) 总数量");
                    SQL.AppendLine("       , (SELECT SUM(BalancePrice * Quantity)FROM DealeReturnGoods WHERE DealeReturnId = A.DealeReturnId) 订单金额");
                    SQL.AppendLine("FROM DealeReturn A");
                    SQL.AppendLine("LEFT JOIN Warehouse C ON A.Warehouse_No = C.Warehouse_No");
                    SQL.AppendLine("LEFT JOIN Customer D ON A.Customer_id = D.Customer_ID");
                    // All joins here are LEFT JOINs, so the header row appears even with no
                    // printing log or e-bill; more than one matching log or e-bill row would
                    // repeat the header row.
                    SQL.AppendLine("LEFT JOIN DocumentPrintingLog DPL ON DPL.OrderNO = A.DealeReturnId AND DPL.OrderType = 7 ");
                    SQL.AppendLine("LEFT JOIN KS2_Customer KC ON KC.KSCustomer_ID = DPL.KSCustomer_ID");
                    SQL.AppendLine("LEFT JOIN KS2_ExpressEBill EE ON EE.RetailOrderID = A.DealeReturnId");
                    SQL.AppendLine("WHERE A.DealeReturnId = @DealeReturnId;");
                    #endregion

                    #region 零售单体
                    // RowNum restarts at 1 for each return and follows DealeReturnGoodsID order.
                    SQL.AppendLine("SELECT ROW_NUMBER() OVER (PARTITION BY A.DealeReturnId ORDER BY A.DealeReturnGoodsID) AS RowNum, A.DealeReturnId 渠道退货单");
                    SQL.AppendLine("       , A.DealeReturnId 零售订单号, '' 配货单, A.Goods_No 货品, g.Goods_name 货品名称, D.BarCode 条形码, ISNULL(A.Quantity, 0) 数量");
                    SQL.AppendLine("       , C.Long 内长, C.ColorID 颜色编号, VGC.Color 颜色说明, C.Size 尺码, g.Year 年份, g.Range 系列, g.Season 季节, g.Unit 单位");
                    SQL.AppendLine("       , g.Category 类别, g.Brand 品牌, g.Pattern 款型, g.Material 面料, g.Authorisation 授权, g.NewOld 上货日期, g.Sex 性别");
                    SQL.AppendLine("       , g.Size_Class 尺码类别, g.Input_Date 录入日期, g.UnitPrice 吊牌价, g.Material1 面料1, g.Material2 面料2, g.Material3 面料3");
                    SQL.AppendLine("       , g.ProducingArea 产地, g.ExecuteStandard 执行标准, g.InsideMaterial 里料成分, g.FillMaterial 填充成分, g.Reserve1 折扣类别");
                    SQL.AppendLine("       , g.Reserve2 换货类别, g.Reserve3 保留字段3, g.Reserve4 保留字段4, g.HelpRemember 助记码, g.ManuFacturer 厂家编号, g.Supply_No 供应商");
                    SQL.AppendLine("       , g.GoodsRemark 货品备注, g.WholeSalePrice 进货价, g.DpPrice2 吊牌价2, g.DpPrice3 吊牌价3, g.DpPrice4 吊牌价4, g.DpPrice5 吊牌价5");
                    SQL.AppendLine("       , g.DpPrice6 吊牌价6, g.DpPrice7 吊牌价7, g.DpPrice8 吊牌价8, g.DpPrice9 吊牌价9, g.DpPrice10 吊牌价10, g.DpPrice11 吊牌价11");
                    SQL.AppendLine("       , g.DpPrice12 吊牌价12, g.Definition2 自定义字段2, g.Definition3 自定义字段3, g.Definition4 自定义字段4, g.Definition5 自定义字段5");
                    SQL.AppendLine("       , g.Definition6 自定义字段6, g.Definition7 自定义字段7, g.Definition8 自定义字段8, g.Category2 二级类别, g.GoodsDate 货期");
                    SQL.AppendLine("       , g.Designer 设计师, g.SafeCategory 安全类别, g.DpPart 吊牌成份, g.SizeTypeID 号型");
                    // This query has no WHERE clause; the INNER JOIN to vDealeReturnDetail limits
                    // it to the requested return, because that object was built from the filtered
                    // temporary copy.
                    SQL.AppendLine("FROM DealeReturnGoods A");
                    SQL.AppendLine("INNER JOIN DealeReturn B ON A.DealeReturnId = B.DealeReturnId");
                    SQL.AppendLine("INNER JOIN " + vDealeReturnDetail + " C ON A.DealeReturnGoodsID = C.DealeReturnGoodsID");
                    SQL.AppendLine("INNER JOIN Goods g ON A.Goods_No = g.Goods_no");
                    SQL.AppendLine("INNER JOIN vGoodsColor VGC ON A.Goods_No = VGC.Goods_No AND C.ColorID = VGC.ColorID");
                    // A goods line is dropped from the result when no barcode matches its goods
                    // number, color, long and size, and the same applies when vGoodsColor has no
                    // match.
                    SQL.AppendLine("INNER JOIN BarCode D ON C.Goods_No = D.Goods_no AND C.ColorID = D.ColorID AND C.Long = D.Long AND C.Size = D.Size;");
                    #endregion
                    // Both SELECT statements run as one batch, and the single @DealeReturnId
                    // parameter serves both of them.
                    using (dbCommand = _dbHelper.GetSqlStringCommand(SQL.ToString()))
                    {
                        _dbHelper.AddInParameter(dbCommand, "DealeReturnId", DbType.AnsiString, dealeReturnId);
                        dbCommand.Connection = conn;
                        DataSet result = _dbHelper.ExecuteDataSet(dbCommand);
                        // Table order follows statement order, so index 0 is the header and index
                        // 1 is the goods list; the new names are what callers read.
                        result.Tables[0].TableName = "KS2_Print";
                        result.Tables[1].TableName = "KS2_PrintGoods";
                        foreach (DataRow dr in result.Tables[0].Rows)
                        {
                            // The summed amount is read back from its text form as a double and
                            // turned into words by ChangeChinese.
                            dr["订单金额大写"] = ChangeChinese(dr["订单金额"].ToString().ToDouble(0d));
                            // The warehouse address is split into province, city and district by
                            // matching it against the area table loaded at the start.
                            Commons.Common.AddressInfo ai = Commons.Common.AddressDetailParse(dr["收件人详细地址"]?.ToString(), dt_area);
                            dr["省份"] = ai.State;
                            dr["城市"] = ai.City;
                            dr["区县"] = ai.District;
                        }

                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                // SQL holds the statements of the stage that was running, so the log shows the
                // failing query text next to the exception.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint.GetExpressPrintBillByShopDealeReturnId", ex, SQL.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 更新快递打印的付款方式(COD)
        /// </summary>
        public void UpdateExpressPaymentType(DataSet dsRetailOrder, string UserID)
        {
            Database _dbHelper = DatabaseService.NewDatabase();
            StringBuilder SQL = new StringBuilder();
            try
            {
                using (DbConnection conn = _dbHelper.CreateConnection())
                {
                    conn.Open(); 
                    // The caller's first table is copied into a temporary table on this
                    // connection; it must provide the RetailOrderID, PaymentTypeID and
                    // IsOnlyDeliveryPostFee columns used by the update below.
                    string tmpRetailOrder = DatabaseService.DataTableToSqlTmpTable(_dbHelper, conn, dsRetailOrder.Tables[0]);
                    // An index on RetailOrderID supports the join in the update that follows.
                    DatabaseService.CreateIndex(_dbHelper, conn, null, tmpRetailOrder, "RetailOrderID", "IX_" + tmpRetailOrder, true);

                    SQL.Clear();
                    // Only orders whose RetailOrderID appears in the uploaded table are changed,
                    // and both columns are copied as given, including nulls.
                    SQL.AppendLine("UPDATE a SET PaymentTypeID = b.PaymentTypeID, IsOnlyDeliveryPostFee = b.IsOnlyDeliveryPostFee");
                    SQL.AppendLine("FROM KS2_RetailOrder a ");
                    SQL.AppendLine("    INNER JOIN " + tmpRetailOrder + " b ON a.RetailOrderID = b.RetailOrderID");
                    using (DbCommand dbCommand = _dbHelper.GetSqlStringCommand(SQL.ToString()))
                    {
                        dbCommand.Connection = conn;
                        Tool.ExecuteNonQueryForLog(dbCommand);
                    }
                }
            }
            catch (Exception ex)
            {
                // The SQL logged is the update text, or empty if the upload or indexing failed
                // before it was built.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(UpdateExpressPaymentType)", ex, SQL.ToString());
                throw ex;
            }
        }
    }
}
