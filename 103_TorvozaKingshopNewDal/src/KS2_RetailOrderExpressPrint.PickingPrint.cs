/*
 * Builds the data for printing picking lists from a set of sorting IDs, in two shapes: one row per
 * order line, or a summary grouped by item. Both methods bulk-copy the caller's IDs into a work
 * table and expand per-size quantity columns into rows through p_GetColDataFromSize. They then
 * swap bundle (KS2_GoodsGroup main) items for their child items and attach location and WMS shelf
 * data from helper methods. Each returns a DataSet whose first table is named "KS2_Sorting". Every
 * step shares the one opened connection, which the helpers also receive. Only the per-line method
 * may first push the sortings to a WMS database, and it appends that step's exception table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Torvoza.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using Torvoza.Fgs.DAL;
using Torvoza.Common.Dal;
using Torvoza.Kingshop.Dal.Safe;

namespace Torvoza.Kingshop.NewDal
{
    public partial class KS2_RetailOrderExpressPrint
    {
        /// <summary>
        /// 获取拣货单打印的单据
        /// </summary>
        /// <param name="dsSortingID"></param>
        /// <returns></returns>
        public DataSet GetPickingPrintBillBySortingID(DataSet dsSortingID, string UserNo)
        {
            //拣货单打印时创建货架下架单
            bool IsCreateShelfDown = ConvertService.ConvertToBool(OptionsSetNet.GetOptionDataByName("AutoCreateShelfDownAdviceWhenPickingPrint"));
            // Stays null unless the WMS step below runs; it is added to the result only when
            // non-null.
            DataTable dtExcption = null;
            //拣货单打印时创建货架下架单要可以直接写数据到wms创建波次
            if (IsCreateShelfDown && dsSortingID != null && dsSortingID.Tables[0].Rows.Count > 0)
            {
                // An empty connection-string option skips the WMS step without any error, leaving
                // dtExcption null.
                string WmsConnStr = OptionsSetNet.GetOptionDataByName("CreateShelfDownAdviceConnectionStr");
                if (!string.IsNullOrEmpty(WmsConnStr))
                {
                    // The option holds the connection string encrypted, so it is decrypted before
                    // use.
                    WmsConnStr = CommonService.Decrypt(WmsConnStr);
                    //执行创建操作
                    if (ConvertService.ConvertToBool(OptionsSetNet.GetOptionDataByName("TransToWmsBySortingID")))
                    {
                        // When TransToWmsBySortingID is set, the sortings go through this path;
                        // otherwise a shelf-down advice is created instead.
                        dtExcption = this.TransToWmsBySortingID(WmsConnStr, dsSortingID, UserNo);
                        // Naming the table "Exception" lets the caller find it by name in the
                        // returned DataSet.
                        dtExcption.TableName = "Exception";
                    }
                    else
                    {
                        // Fallback path used when TransToWmsBySortingID is off; its result is
                        // named the same way.
                        dtExcption = this.CreateShelfDownAdviceBySortingID(WmsConnStr, dsSortingID, UserNo);
                        dtExcption.TableName = "Exception";
                    }
                }
            }

            Database db=DatabaseService.NewDatabase();

            StringBuilder SBSql = new StringBuilder();
            // Any failure below logs the SQL text built so far and rethrows.
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    // Five work tables are used in sequence: A holds the IDs, B the raw sorting
                    // rows, C the per-size rows, D adds barcodes and E has bundles expanded.
                    string TempTableA = DatabaseService.NewTempTableName();
                    string TempTableB = DatabaseService.NewTempTableName();
                    string TempTableC = DatabaseService.NewTempTableName();
                    SBSql.Length=0;
                    // TOP 0 ... INTO creates an empty table with a single VARCHAR(50) SortingID
                    // column. SqlBulkCopy without column mappings matches by ordinal, so the first
                    // column of the input table fills SortingID.
                    SBSql.AppendLine("SELECT TOP 0 CONVERT(VARCHAR(50),'') SortingID INTO " + TempTableA);
                    using (DbCommand cmd = db.GetSqlStringCommand(SBSql.ToString()))
                    {
                        cmd.Connection = conn;
                        cmd.ExecuteNonQuery();
                    }
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(conn as SqlConnection))
                    {
                        // With no input table the work table stays empty, and every later query
                        // returns no rows.
                        if (dsSortingID != null && dsSortingID.Tables.Count > 0)
                        {
                            bulkCopy.DestinationTableName = TempTableA;
                            bulkCopy.WriteToServer(dsSortingID.Tables[0]);
                        }
                    }
                    // When shelf-down creation is on, WMS shelf data comes from GetWMSShelf,
                    // otherwise from GetWMSPosition. Either way the returned table is LEFT JOINed
                    // later on warehouse, goods, colour, long and size.
                    string TempTableWMS_Position = IsCreateShelfDown == true ? GetWMSShelf(TempTableA, conn) : GetWMSPosition(TempTableA, conn);
                    SBSql.Length=0;
                    // Collects sorting rows with order and customer details; per-size quantities
                    // arrive as separate columns produced by SizeField.GetSizeField for SizeCount
                    // sizes.
                    SBSql.AppendLine("SELECT a.RetailOrderID,b.Goods_No,g.Goods_Name,koa.OperatorRemark,koa.BuyerRemark, koa.SellerRemark");
                    SBSql.AppendLine("      ,koa.BuyerNo,koa.ExpressNo,kc.SellerNo,c.Long,koa.ReceiverName,koa.KSCustomer_ID");
                    SBSql.AppendLine("      ,koa.EOrderID,c.ColorID,vgc.Color,a.SortingID,A.Warehouse_No,a.Remark");
                    SBSql.AppendLine("," + SizeField.GetSizeField(SizeCount, "c.", ""));
                    SBSql.AppendLine("INTO " + TempTableB);
                    SBSql.AppendLine("FROM Sorting a INNER JOIN SortingGoods b ON a.SortingID=b.SortingID");
                    SBSql.AppendLine("               INNER JOIN SortingDetail c ON b.SortingGoodsID=c.SortingGoodsID ");
                    SBSql.AppendLine("               INNER JOIN KS2_RetailOrder koa ON a.RetailOrderID=koa.RetailOrderID ");
                    SBSql.AppendLine("               LEFT JOIN Goods g ON b.Goods_No=g.Goods_No");
                    SBSql.AppendLine("               LEFT JOIN vGoodsColor vgc ON vgc.Goods_No=b.Goods_No AND vgc.ColorID=c.ColorID");
                    SBSql.AppendLine("               LEFT JOIN KS2_Customer KC ON koa.KSCustomer_ID=KC.KSCustomer_ID");
                    // Restricts the result to the sorting IDs bulk-copied into TempTableA.
                    SBSql.AppendLine(" WHERE EXISTS (SELECT 1 FROM [" + TempTableA + "] WHERE SortingID = A.SortingID) ");
                    // p_GetColDataFromSize reads TempTableB and fills TempTableC; the next select
                    // reads Size and Quantity from C, so C holds one row per size.
                    SBSql.AppendLine("exec p_GetColDataFromSize '" + TempTableB + "','" + TempTableC + "'");

                    // SBSql is not cleared here, so the select into B, the procedure call and the
                    // select into D run as one batch.
                    string TempTableD = DatabaseService.NewTempTableName();
                    SBSql.AppendLine("");
                    SBSql.AppendLine(" select A.RetailOrderID, A.Goods_No, A.Goods_Name, A.OperatorRemark, A.BuyerRemark, A.SellerRemark, A.BuyerNo, A.ExpressNo, A.SellerNo, A.long");
                    // Remark is cast to nvarchar(MAX) here and in the following steps, so every
                    // union branch and grouping uses the same type.
                    SBSql.AppendLine(" , A.ReceiverName, A.KSCustomer_ID, A.EOrderID, A.ColorID, A.Color, A.SortingID, A.Warehouse_No, A.Size, A.Quantity, B.BarCode,CAST(A.Remark AS nvarchar(MAX)) Remark");
                    SBSql.AppendLine(" into [" + TempTableD + "]");
                    SBSql.AppendLine(" FROM [" + TempTableC + "] A");
                    // LEFT JOIN keeps rows that have no matching order line, with a null BarCode.
                    // More than one matching line repeats the row.
                    SBSql.AppendLine(" left join KS2_RetailOrderGoods B on A.RetailOrderID = B.RetailOrderID and A.Goods_No = B.Goods_No ");
                    SBSql.AppendLine(" and A.ColorID = B.ColorID and A.Long = B.Long and A.Size = B.Size ");

                    using (DbCommand cmd = db.GetSqlStringCommand(SBSql.ToString()))
                    {
                        cmd.Connection = conn;
                        cmd.ExecuteNonQuery();
                    }

                    // TempTableE holds the print rows with every bundle item replaced by its child
                    // items.
                    string TempTableE = DatabaseService.NewTempTableName();
                    SBSql.Length = 0;
                    SBSql.AppendLine(" select * into [" + TempTableE + "] from [" + TempTableD + "] A");
                    // First branch: rows whose goods, colour, long and size are not the main item
                    // of any KS2_GoodsGroup pass through unchanged.
                    SBSql.AppendLine(" where 1=1 and not exists (select 1 from KS2_GoodsGroup kg where A.Goods_No = kg.MainGoodsNo and A.ColorID = kg.MainColorID ");
                    SBSql.AppendLine(" and A.Long = kg.MainLong and A.Size = kg.MainSize )");
                    SBSql.AppendLine(" Union all");
                    // Second branch: each bundle row becomes one row per child item, with quantity
                    // ChildQuantity × parent Quantity. For example, 2 bundles holding 3 of a child
                    // give 6.
                    SBSql.AppendLine(" select A.RetailOrderID, kg.ChildGoodsNo Goods_No, g.Goods_name, A.OperatorRemark, A.BuyerRemark, A.SellerRemark, A.BuyerNo, A.ExpressNo");
                    SBSql.AppendLine(" , A.SellerNo, kg.ChildLong Long, A.ReceiverName, A.KSCustomer_ID, A.EOrderID, kg.ChildColorID ColorID, vgc.Color, A.SortingID");
                    // The child's barcode is looked up in BarCode; MAX picks one value when
                    // several exist, and the GROUP BY keeps one row per child.
                    SBSql.AppendLine(" , A.Warehouse_No, kg.ChildSize Size, kg.ChildQuantity * A.Quantity Quantity, MAX(bc.BarCode),CAST(A.Remark AS nvarchar(MAX)) Remark");
                    SBSql.AppendLine(" from [" + TempTableD + "] A");
                    SBSql.AppendLine(" left join KS2_GoodsGroup kg on A.Goods_No = kg.MainGoodsNo and A.ColorID = kg.MainColorID ");
                    SBSql.AppendLine(" and A.Long = kg.MainLong and A.Size = kg.MainSize");
                    SBSql.AppendLine(" left join Goods g on kg.ChildGoodsNo = g.Goods_no");
                    SBSql.AppendLine(" LEFT JOIN vGoodsColor vgc ON vgc.Goods_No=kg.ChildGoodsNo AND vgc.ColorID=kg.ChildColorID");
                    SBSql.AppendLine("  left join BarCode bc on kg.ChildGoodsNo = bc.Goods_no and kg.ChildColorID = bc.ColorID and kg.ChildLong = bc.Long and kg.ChildSize = bc.Size ");
                    // Drops rows with any blank child key. Because the join is LEFT, rows that
                    // matched no group are dropped here too, so the branches don't overlap.
                    SBSql.AppendLine(" where ISNULL(kg.ChildGoodsNo,'') <>'' and ISNULL(kg.ChildColorID,'') <>'' and ISNULL(kg.ChildLong,'') <> '' and ISNULL(kg.ChildSize,'')<>''");
                    // Remark is grouped in its cast form because the same cast expression appears
                    // in the select list.
                    SBSql.AppendLine(" group by A.RetailOrderID, kg.ChildGoodsNo, g.Goods_name, A.OperatorRemark, A.BuyerRemark, A.SellerRemark, A.BuyerNo, A.ExpressNo");
                    SBSql.AppendLine("  , A.SellerNo, kg.ChildLong , A.ReceiverName, A.KSCustomer_ID, A.EOrderID, kg.ChildColorID, vgc.Color, A.SortingID");
                    SBSql.AppendLine("  , A.Warehouse_No, kg.ChildSize, kg.ChildQuantity,A.Quantity,CAST(A.Remark AS nvarchar(MAX))");
                    using (DbCommand cmd = db.GetSqlStringCommand(SBSql.ToString()))
                    {
                        cmd.Connection = conn;
                        cmd.ExecuteNonQuery();
                    }
                    // Location data is looked up for the expanded rows; the returned table is
                    // joined on goods and order, plus colour and size depending on
                    // LocationUseMode.
                    string tblPosition = GetPosition(TempTableE, conn);

                    // LocationUseMode "1" adds colour to the location join, and "2" adds colour
                    // and size; any other value joins on goods and order only.
                    string locationMode = OptionsSetNet.GetOptionDataByName("LocationUseMode");
                    // Whether Location2 exists decides both the location columns and the sort
                    // order of the result.
                    bool isExistsLocation2 = Generic.ExistsTable("Location2");
                    SBSql.Length=0;
                    // RowNum numbers rows within each order, goods and barcode; only RowNum 1 is
                    // kept later, so each combination prints once. Three rows for one combination
                    // are numbered 1, 2, 3, and rows 2 and 3 are removed.
                    SBSql.AppendLine("SELECT ROW_NUMBER() OVER(PARTITION BY a.RetailOrderID, a.Goods_No,B.BarCode ORDER BY a.RetailOrderID, a.Goods_No,B.BarCode) AS RowNum");
                    // The Chinese aliases become the column names of the returned table.
                    SBSql.AppendLine("      ,a.Size 尺码,a.RetailOrderID 零售订单号,a.Goods_No 货品编号,a.Goods_Name 货品名称,a.OperatorRemark 客服备注,a.BuyerRemark 买家备注");
                    SBSql.AppendLine("      ,a.BuyerNo 买家昵称,a.ExpressNo 物流单号,a.SellerNo 卖家昵称,a.SellerRemark 卖家备注,a.Long 内长,a.ReceiverName 收件人,a.KSCustomer_ID 零售店铺");
                    // The WMS location column comes from the helper table chosen earlier and is
                    // null where that table has no match.
                    SBSql.AppendLine("      ,a.EOrderID 线上订单号,a.ColorID 颜色编号,a.Color 颜色说明,a.SortingID 配货单,wp.ShelfName as [WMS仓位],a.Quantity 数量,b.BarCode 条形码, A.Warehouse_No 发货仓库, W.Warehouse_Na 仓库名称");
                    if (isExistsLocation2)
                        SBSql.AppendLine("      , L2.Location 货品简易仓位, L2.Location2 储存位 ");
                    else
                        SBSql.AppendLine("      , L.Location 出仓位");
                    // 初始篮位号 is the basket number from KS2_PickingOrders for the order.
                    SBSql.AppendLine("      ,a.Remark 配货单备注,KP.FastBasketNo 初始篮位号");
                    SBSql.AppendLine("       ,g.Year 年份,g.Range 系列,g.Season 季节,g.Unit 单位,g.Category 类别,g.Brand 品牌,g.Pattern 款型");
                    SBSql.AppendLine("       ,g.Material 面料,g.Authorisation 授权,g.NewOld 上货日期,g.Sex 性别,g.Size_class 尺码类别,g.Input_Date 录入日期,g.UnitPrice 吊牌价");
                    SBSql.AppendLine("       ,g.Material1 面料1,g.Material2 面料2,g.Material3 面料3,g.ProducingArea 产地,g.ExecuteStandard 执行标准,g.InsideMaterial 里料成分,g.FillMaterial 填充成分");
                    SBSql.AppendLine("       ,g.Reserve1 折扣类别,g.Reserve2 换货类别,g.Reserve3 保留字段3,g.Reserve4 保留字段4");
                    SBSql.AppendLine("       ,g.helpremember 助记码,g.manufacturer 厂家编号,g.supply_no 供应商,g.goodsremark 货品备注");
                    SBSql.AppendLine("       ,g.wholesaleprice 进货价,g.dpprice2 吊牌价2,g.dpprice3 吊牌价3,g.dpprice4 吊牌价4");
                    SBSql.AppendLine("       ,g.dpprice5 吊牌价5,g.dpprice6 吊牌价6,g.dpprice7 吊牌价7,g.dpprice8 吊牌价8");
                    SBSql.AppendLine("       ,g.dpprice9 吊牌价9,g.dpprice10 吊牌价10,g.dpprice11 吊牌价11,g.dpprice12 吊牌价12");
                    SBSql.AppendLine("       ,g.TaxRate 货品税率,g.Property 货品属性,g.XingZhi 货品性质,g.Definition1 自定义字段1");
                    SBSql.AppendLine("       ,g.Definition2 自定义字段2,g.Definition3 自定义字段3,g.Definition4 自定义字段4,g.Definition5 自定义字段5");
                    SBSql.AppendLine("       ,g.Definition6 自定义字段6,g.Definition7 自定义字段7,g.Definition8 自定义字段8,g.Category2 二级类别");
                    SBSql.AppendLine("       ,g.GoodsDate 货期,g.Designer 设计师,g.SafeCategory 安全类别,g.DpPart 吊牌成份");
                    SBSql.AppendLine("       ,g.SizeTypeID 号型,g.Item 项目");
                    SBSql.AppendLine("FROM [" + TempTableE + "] a ");
                    // INNER JOIN on the exact barcode drops rows whose BarCode is null or missing
                    // from BarCode.
                    SBSql.AppendLine("INNER JOIN BarCode b ON a.Goods_No=b.Goods_No AND a.ColorID=b.ColorID AND a.Long=b.Long AND a.Size=b.Size and b.BarCode = a.BarCode");
                    // Joined on RetailOrderID alone, so each row repeats once per line of the
                    // order; the RowNum filter removes these repeats.
                    SBSql.AppendLine("INNER JOIN KS2_RetailOrderGoods kob ON a.RetailOrderID=kob.RetailOrderID ");
                    SBSql.AppendLine("INNER JOIN Goods g ON a.Goods_No=g.Goods_No");
                    // Rows whose warehouse is missing from Warehouse are dropped.
                    SBSql.AppendLine("INNER JOIN Warehouse W ON a.Warehouse_No=W.Warehouse_No");
                    SBSql.AppendLine("LEFT JOIN [" + TempTableWMS_Position + "] wp ON a.Warehouse_No=wp.Warehouse_No and  a.Goods_No=wp.Goods_No AND a.ColorID=wp.ColorID AND a.Long=wp.Long AND a.Size=wp.Size");
                    // The ON clause continues on the next appended lines according to
                    // LocationUseMode.
                    SBSql.AppendLine("LEFT JOIN [" + tblPosition + "] L ON A.Goods_No=L.Goods_No AND a.RetailOrderID=L.RetailOrderID ");
                    if (locationMode == "1" || locationMode == "2")
                    {
                        SBSql.AppendLine("AND L.ColorID=A.ColorID");
                    }
                    if (locationMode == "2")
                    {
                        SBSql.AppendLine(" AND L.[Size]=A.[Size]");
                    }
                    // LEFT JOIN keeps orders that have no picking record, with a null basket
                    // number.
                    SBSql.AppendLine("LEFT JOIN KS2_PickingOrders KP ON A.RetailOrderID = KP.RetailOrderID");
                    if (isExistsLocation2)
                    {
                        // Location2 is matched on warehouse, goods, colour and size, without long.
                        SBSql.AppendLine("LEFT JOIN Location2 L2 ON L2.Warehouse_No =  A.Warehouse_No AND L2.Goods_No = A.Goods_No AND L2.ColorID = A.ColorID AND L2.[Size] = A.[Size] ");
                        // Sorted by simple location, then storage position descending, so the
                        // picking list follows the location layout.
                        SBSql.AppendLine("ORDER BY L2.Location, L2.Location2 DESC");
                    }
                    else
                    {
                        // Without Location2, rows are sorted by the outbound location from
                        // tblPosition.
                        SBSql.AppendLine("ORDER BY L.Location");
                    }
                    using (DbCommand cmd = db.GetSqlStringCommand(SBSql.ToString()))
                    {
                        cmd.Connection = conn;
                        // The command is bound to the open connection, so the query can see the
                        // work tables created earlier on it.
                        DataSet ds = db.ExecuteDataSet(cmd);
                        ds.Tables[0].TableName = "KS2_Sorting";

                        // The loop walks backwards so RemoveAt does not shift rows that are still
                        // to be visited.
                        for (int i = ds.Tables[0].Rows.Count - 1; i >= 0; i--)
                        {
                            if (Convert.ToInt32(ds.Tables[0].Rows[i]["RowNum"]) == 1)
                            {
                                continue;
                            }
                            else
                            {
                                ds.Tables[0].Rows.RemoveAt(i);
                            }
                        }
                        // RowNum only served the filter and is removed before returning.
                        ds.Tables[0].Columns.Remove("RowNum");
                        // A copy is added, so the table returned by the WMS step is not attached
                        // to this DataSet.
                        if (dtExcption != null)
                            ds.Tables.Add(dtExcption.Copy());
                        // Drops work tables A, B and C on the same connection before returning.
                        DatabaseService.DropTable(conn, TempTableB);
                        DatabaseService.DropTable(conn, TempTableC);
                        DatabaseService.DropTable(conn, TempTableA);

                        return ds;
                    }
                }
            }
            catch (Exception ex)
            {
                // The log records the method label, the exception and the last SQL batch built.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(Find)", ex, SBSql.ToString());
                // The exception is rethrown, so callers still see the failure after it is logged.
                throw ex;
            }
        }
        
        /// <summary>
        /// 获取拣货单打印的单据【分单需求】
        /// </summary>
        /// <param name="dsSortingID"></param>
        /// <returns></returns>
        public DataSet GetPickingPrintBillGroup(DataSet dsSortingID, string UserNo)
        {
            // Produces one summary row per warehouse and item (plus location, picking and shelf),
            // with total quantity and order count, for grouped printing.
            Database db = DatabaseService.NewDatabase();
            StringBuilder SBSql = new StringBuilder();
            // Decides whether each sorting's remark is carried through and grouped on.
            bool RetailOrderNogroup = false;
            try
            {
                using (DbConnection conn = db.CreateConnection())
                {
                    conn.Open();
                    string TempTableA = DatabaseService.NewTempTableName();
                    string TempTableB = DatabaseService.NewTempTableName();
                    string TempTableC = DatabaseService.NewTempTableName();
                    string TempTableD = DatabaseService.NewTempTableName();
                    // With no input table, or one sorting ID at most, remarks are kept. With two
                    // or more, remarks are left out, so rows from different sortings merge into
                    // one line per item.
                    if (!(dsSortingID != null && dsSortingID.Tables.Count > 0) || !(dsSortingID.Tables[0].Rows.Count > 1))
                    {
                        RetailOrderNogroup = true;
                    }

                    // Whether Location2 exists decides the location columns and the final
                    // ordering.
                    bool isExistsLocation2 = Generic.ExistsTable("Location2");

                    SBSql.Length = 0;
                    // Same empty SortingID table as in the per-line method, filled by ordinal
                    // through SqlBulkCopy.
                    SBSql.AppendLine("SELECT TOP 0 CONVERT(VARCHAR(50),'') SortingID INTO " + TempTableA);
                    using (DbCommand cmd = db.GetSqlStringCommand(SBSql.ToString()))
                    {
                        cmd.Connection = conn;
                        cmd.ExecuteNonQuery();
                    }
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(conn as SqlConnection))
                    {
                        if (dsSortingID != null && dsSortingID.Tables.Count > 0)
                        {
                            bulkCopy.DestinationTableName = TempTableA;
                            bulkCopy.WriteToServer(dsSortingID.Tables[0]);
                        }
                    }
                    // Here the WMS position table always comes from GetWMSPosition.
                    string TempTableWMS_Position = GetWMSPosition(TempTableA, conn);
                    // Shelf-down data is looked up per sorting and joined later on SortingID plus
                    // the item keys.
                    string TempTableWMS_Shelf = GetWMSShelfForShelfDown(TempTableA, conn);
                    SBSql.Length = 0;
                    // Warehouse_Na is built as number/name; warehouse "01" named "A" gives "01/A".
                    // ISNULL turns missing goods, colour and long into empty strings.
                    SBSql.AppendLine("SELECT a.RetailOrderID,a.SortingID, a.Warehouse_No, a.Warehouse_No + '/' + Warehouse_Na Warehouse_Na, ISNULL(b.Goods_No, '') Goods_No, ISNULL(c.Long, '') Long, ISNULL(c.ColorID, '') ColorID, ISNULL(vgc.Color, '') Color,a.Remark");
                    SBSql.AppendLine("," + SizeField.GetSizeField(SizeCount, "c.", ""));
                    SBSql.AppendLine("INTO " + TempTableB);
                    SBSql.AppendLine("FROM Sorting a INNER JOIN SortingGoods b ON a.SortingID=b.SortingID");
                    SBSql.AppendLine("               INNER JOIN SortingDetail c ON b.SortingGoodsID=c.SortingGoodsID ");
                    SBSql.AppendLine("               LEFT JOIN vGoodsColor vgc ON vgc.Goods_No=b.Goods_No AND vgc.ColorID=c.ColorID");
                    SBSql.AppendLine("               LEFT JOIN Warehouse D ON a.Warehouse_No = d.Warehouse_No");
                    SBSql.AppendLine(" WHERE EXISTS (SELECT 1 FROM [" + TempTableA + "] WHERE SortingID = A.SortingID) ");
                    // Expands the size columns of B into per-size rows in C, as in the per-line
                    // method.
                    SBSql.AppendLine("exec p_GetColDataFromSize '" + TempTableB + "','" + TempTableC + "'");

                    // SBSql is not cleared, so building B, C and E runs as one batch.
                    string TempTableE = DatabaseService.NewTempTableName();
                    SBSql.AppendLine(" select A.RetailOrderID,a.SortingID, a.Warehouse_No,  A.Warehouse_Na, A.Goods_No, A.Long, A.ColorID, A.Color, A.Size, A.Quantity, B.BarCode");

                    // Remark is selected only in the no-group case, and each union branch adds it
                    // the same way, so their column lists stay aligned.
                    if (RetailOrderNogroup)
                    {
                        SBSql.AppendLine(",CAST(A.Remark AS nvarchar(MAX)) Remark");
                    }

                    SBSql.AppendLine(" into [" + TempTableE + "]");
                    SBSql.AppendLine(" from [" + TempTableC + "] A");
                    // LEFT JOIN to BarCode, then EXISTS keeps only barcodes that appear on that
                    // order's lines; a null barcode fails the equality, so those rows drop out.
                    SBSql.AppendLine(" LEFT JOIN BarCode B ON  A.Goods_No = B.Goods_No and A.ColorID = B.ColorID and A.Long = B.Long and A.Size = B.Size");
                    SBSql.AppendLine(" where 1=1");
                    SBSql.AppendLine(" AND EXISTS (SELECT 1 FROM KS2_RetailOrderGoods KB WHERE KB.BarCode = B.BarCode AND KB.RetailOrderID = A.RetailOrderID)");
                    // Bundle main items are excluded here and replaced by their children in the
                    // second branch.
                    SBSql.AppendLine(" and not exists (select 1 from KS2_GoodsGroup kg where A.Goods_No = kg.MainGoodsNo and A.ColorID = kg.MainColorID");
                    SBSql.AppendLine("                                                             and A.Long = kg.MainLong and A.Size = kg.MainSize)");
                    SBSql.AppendLine(" union all");
                    // Child rows take the child's keys and colour, with quantity ChildQuantity ×
                    // parent Quantity.
                    SBSql.AppendLine(" select A.RetailOrderID,a.SortingID, a.Warehouse_No, A.Warehouse_Na, kg.ChildGoodsNo Goods_No, kg.ChildLong Long, kg.ChildColorID ColorID, ISNULL(vgc.Color, '') Color");
                    // MAX picks one barcode when a child item has several.
                    SBSql.AppendLine(" , kg.ChildSize Size, kg.ChildQuantity * A.Quantity Quantity, MAX(bc.BarCode)");
                    if (RetailOrderNogroup)
                    {
                        SBSql.AppendLine(",CAST(A.Remark AS nvarchar(MAX)) Remark");
                    }
                    SBSql.AppendLine(" from [" + TempTableC + "] A");
                    SBSql.AppendLine(" left join KS2_RetailOrderGoods B on A.RetailOrderID = B.RetailOrderID and A.Goods_No = B.Goods_No and A.ColorID = B.ColorID and A.Long = B.Long and A.Size = B.Size");
                    SBSql.AppendLine(" left join KS2_GoodsGroup kg on A.Goods_No = kg.MainGoodsNo and A.ColorID = kg.MainColorID and A.Long = kg.MainLong and A.Size = kg.MainSize");
                    SBSql.AppendLine(" left join Goods g on kg.ChildGoodsNo = g.Goods_no");
                    SBSql.AppendLine(" LEFT JOIN vGoodsColor vgc ON vgc.Goods_No=kg.ChildGoodsNo AND vgc.ColorID=kg.ChildColorID");
                    SBSql.AppendLine(" left join BarCode bc on kg.ChildGoodsNo = bc.Goods_no and kg.ChildColorID = bc.ColorID and kg.ChildLong = bc.Long and kg.ChildSize = bc.Size");
                    // Rows without a complete child key are dropped, which also removes rows that
                    // matched no group.
                    SBSql.AppendLine(" where ISNULL(kg.ChildGoodsNo,'') <>'' and ISNULL(kg.ChildColorID,'') <>'' and ISNULL(kg.ChildLong,'') <> '' and ISNULL(kg.ChildSize,'')<>''");
                    SBSql.AppendLine(" group by A.RetailOrderID,a.SortingID, A.Warehouse_No, A.Warehouse_Na, kg.ChildGoodsNo, kg.ChildLong, kg.ChildColorID, vgc.Color, kg.ChildSize, kg.ChildQuantity , A.Quantity");

                    // The GROUP BY gains the cast Remark whenever it is selected.
                    if (RetailOrderNogroup)
                    {
                        SBSql.AppendLine(",CAST(A.Remark AS nvarchar(MAX))");
                    }

                    using (DbCommand cmd = db.GetSqlStringCommand(SBSql.ToString()))
                    {
                        cmd.Connection = conn;
                        cmd.ExecuteNonQuery();
                    }

                    // Location lookup for the expanded rows, joined the same way as in the
                    // per-line method.
                    string tblPosition = GetPosition(TempTableE, conn);
                    string locationMode = OptionsSetNet.GetOptionDataByName("LocationUseMode");
                    string TmpTable = DatabaseService.NewTempTableName();

                    // PlatformID is grouped and shown unless the option is "1", so orders from
                    // different platforms merge only when it is set.
                    bool IsShowPlatformName = OptionsSetNet.GetOptionDataByName("KS_IsDifferentPlatformMergePickingPrint").Trim() != "1";

                    SBSql.Length = 0;
                    // First aggregation: rows collapse per warehouse, goods, barcode, size,
                    // colour, long, location, picking and shelf.
                    SBSql.AppendLine("SELECT  a.Warehouse_No, a.Warehouse_Na, a.Goods_No, g.Goods_name, b.BarCode, a.Size,a.ColorID,a.Color");
                    // Total quantity prefers shelf quantities: SUM ignores nulls, so shelf
                    // quantities 3 and null give 3, and only when every shelf quantity is null is
                    // the order quantity summed. Order count counts distinct orders.
                    SBSql.AppendLine("      ,a.Long, ISNULL(SUM(shel.Quantity),SUM(a.Quantity)) 总数量, COUNT(DISTINCT A.RetailOrderID) 涉及订单数量,L.Location, KP.PickingID,shel.ShelfNo");
                    if (IsShowPlatformName)
                    {
                        SBSql.AppendLine(", ro.PlatformID");
                    }
                    if (RetailOrderNogroup)
                    {
                        SBSql.AppendLine(",CAST(A.Remark AS nvarchar(MAX)) Remark");
                    }
                    SBSql.AppendLine("INTO [" + TmpTable + "]");
                    SBSql.AppendLine("FROM [" + TempTableE + "] a");
                    SBSql.AppendLine("LEFT JOIN KS2_RetailOrder ro ON ro.RetailOrderID=a.RetailOrderID");
                    // INNER JOIN on the exact barcode removes rows whose barcode is not in
                    // BarCode.
                    SBSql.AppendLine("INNER JOIN BarCode b ON a.Goods_No=b.Goods_No AND a.ColorID=b.ColorID AND a.Long=b.Long AND a.Size=b.Size and a.BarCode = b.BarCode");
                    SBSql.AppendLine(" LEFT JOIN Goods g ON a.Goods_No=g.Goods_No");
                    SBSql.AppendLine("LEFT JOIN KS2_PickingOrders KP ON A.RetailOrderID = KP.RetailOrderID");
                    // Shelf-down rows are matched per sorting and item; items without a shelf get
                    // a null ShelfNo and fall back to order quantities.
                    SBSql.AppendLine(" left join [" + TempTableWMS_Shelf + "] shel on a.SortingID = shel.SortingID and a.Goods_No=shel.Goods_No and a.ColorID=shel.ColorID and a.Long=shel.Long and A.[Size]=shel.[Size]");
                    // The ON clause continues on the next appended lines according to
                    // LocationUseMode.
                    SBSql.AppendLine("LEFT JOIN " + tblPosition + " L ON A.Goods_No=L.Goods_No AND a.RetailOrderID=L.RetailOrderID");
                    if (locationMode == "1" || locationMode == "2")
                    {
                        SBSql.AppendLine("AND L.ColorID=A.ColorID");
                    }
                    if (locationMode == "2")
                    {
                        SBSql.AppendLine(" AND L.[Size]=A.[Size]");
                    }
                    // The GROUP BY must list every non-aggregated column, including the optional
                    // Remark and PlatformID added below.
                    SBSql.AppendLine("GROUP BY  a.Warehouse_No, a.Warehouse_Na, a.Goods_No, b.BarCode, a.Size, a.ColorID, a.Color, a.Long,L.Location, g.Goods_name, KP.PickingID,shel.ShelfNo");
                    if (RetailOrderNogroup)
                    {
                        SBSql.AppendLine(",CAST(A.Remark AS nvarchar(MAX))");
                    }
                    if (IsShowPlatformName)
                    {
                        SBSql.AppendLine(", ro.PlatformID");
                    }
                    SBSql.AppendLine("ORDER BY  a.Warehouse_No, a.Warehouse_Na, a.Goods_No, b.BarCode, a.Size, a.ColorID, a.Color, a.Long,L.Location, g.Goods_name, KP.PickingID");
                    if (RetailOrderNogroup)
                    {
                        SBSql.AppendLine(",CAST(A.Remark AS nvarchar(MAX))");
                    }
                    using (DbCommand cmd = db.GetSqlStringCommand(SBSql.ToString()))
                    {
                        cmd.Connection = conn;
                        cmd.ExecuteNonQuery();
                    }

                    // Second step: the aggregated rows get goods attributes, WMS location and
                    // per-picking lists.
                    SBSql.Length = 0;
                    // Colour shows as code/description with the padding trimmed; "01 " and " Red"
                    // give "01/Red".
                    SBSql.AppendLine("SELECT a.Warehouse_Na 配货单位, a.Goods_No 货号, a.Goods_name 货品名称, a.BarCode 条形码, a.Size 规格, rtrim(a.ColorID) 颜色编号, rtrim(a.Color) 颜色说明, rtrim(a.ColorID)+ '/' + ltrim(a.Color) 颜色");
                    SBSql.AppendLine("      ,a.Long 内长,a.总数量,a.涉及订单数量,wp.ShelfName as [WMS仓位],a.ShelfNo 货架编号");
                    // The location columns come from Location2 when it exists, else from the
                    // location stored in the aggregated rows.
                    if (isExistsLocation2)
                        SBSql.AppendLine("      , L2.Location 货品简易仓位, L2.Location2 储存位 ");
                    else
                        SBSql.AppendLine("      ,a.Location 出仓位");
                    if (RetailOrderNogroup)
                    {
                        SBSql.AppendLine("      ,a.Remark 配货单备注");
                    }
                    if (IsShowPlatformName)
                    {
                        // Platform name and PickingID are shown only when platforms are kept
                        // apart.
                        SBSql.AppendLine(", pf.PlatformName AS 平台, a.PickingID");
                    }
                    // Lists "quantity(basket号篮)" for the orders in the same picking, barcode,
                    // warehouse and location; ISNULL lets two missing locations match. FOR XML
                    // PATH joins them with leading commas and STUFF removes the first, so
                    // quantities 2 and 1 in baskets 5 and 7 give "2(5号篮),1(7号篮)".
                    SBSql.AppendLine(",STUFF((select DISTINCT ','+cast(c1.Quantity as varchar)+'('+ b1.FastBasketNo +'号篮)' from  KS2_PickingOrders b1 \r\n                                    INNER JOIN KS2_RetailOrderGoods c1 on b1.RetailOrderID=c1.RetailOrderID\r\n                                    INNER JOIN KS2_RetailOrder a1 on a1.RetailOrderID=b1.RetailOrderID\r\n                                    LEFT JOIN " + tblPosition + " L1 ON C1.Goods_No=L1.Goods_No AND a1.RetailOrderID=L1.RetailOrderID\r\n                                    WHERE b1.PickingID=a.PickingID AND c1.BarCode=a.BarCode AND a.Warehouse_No  =a1.Warehouse_No AND ISNULL(a.Location,'')= ISNULL(L1.Location,'')\r\n                                    FOR XML PATH('')) ,1,1,'') AS  初始篮位号");
                    // Same subquery shape, listing the distinct order IDs behind each summary row.
                    SBSql.AppendLine(",STUFF((select DISTINCT ','+ b1.RetailOrderID from  KS2_PickingOrders b1 \r\n                                    INNER JOIN KS2_RetailOrderGoods c1 on  b1.RetailOrderID=c1.RetailOrderID\r\n                                    INNER JOIN KS2_RetailOrder a1 on a1.RetailOrderID=b1.RetailOrderID\r\n                                    LEFT JOIN " + tblPosition + " L1 ON C1.Goods_No=L1.Goods_No AND a1.RetailOrderID=L1.RetailOrderID\r\n                                    WHERE b1.PickingID=a.PickingID AND c1.BarCode=a.BarCode AND a.Warehouse_No  =a1.Warehouse_No AND ISNULL(a.Location,'')= ISNULL(L1.Location,'')\r\n                                    FOR XML PATH('')) ,1,1,'') AS 所属订单");
                    SBSql.AppendLine("       ,g.Year 年份,g.Range 系列,g.Season 季节,g.Unit 单位,g.Category 类别,g.Brand 品牌,g.Pattern 款型");
                    SBSql.AppendLine("       ,g.Material 面料,g.Authorisation 授权,g.NewOld 上货日期,g.Sex 性别,g.Size_class 尺码类别,g.Input_Date 录入日期,g.UnitPrice 吊牌价");
                    SBSql.AppendLine("       ,g.Material1 面料1,g.Material2 面料2,g.Material3 面料3,g.ProducingArea 产地,g.ExecuteStandard 执行标准,g.InsideMaterial 里料成分,g.FillMaterial 填充成分");
                    SBSql.AppendLine("       ,g.Reserve1 折扣类别,g.Reserve2 换货类别,g.Reserve3 保留字段3,g.Reserve4 保留字段4");
                    SBSql.AppendLine("       ,g.helpremember 助记码,g.manufacturer 厂家编号,g.supply_no 供应商,g.goodsremark 货品备注");
                    SBSql.AppendLine("       ,g.wholesaleprice 进货价,g.dpprice2 吊牌价2,g.dpprice3 吊牌价3,g.dpprice4 吊牌价4");
                    SBSql.AppendLine("       ,g.dpprice5 吊牌价5,g.dpprice6 吊牌价6,g.dpprice7 吊牌价7,g.dpprice8 吊牌价8");
                    SBSql.AppendLine("       ,g.dpprice9 吊牌价9,g.dpprice10 吊牌价10,g.dpprice11 吊牌价11,g.dpprice12 吊牌价12");
                    SBSql.AppendLine("       ,g.TaxRate 货品税率,g.Property 货品属性,g.XingZhi 货品性质,g.Definition1 自定义字段1");
                    SBSql.AppendLine("       ,g.Definition2 自定义字段2,g.Definition3 自定义字段3,g.Definition4 自定义字段4,g.Definition5 自定义字段5");
                    SBSql.AppendLine("       ,g.Definition6 自定义字段6,g.Definition7 自定义字段7,g.Definition8 自定义字段8,g.Category2 二级类别");
                    SBSql.AppendLine("       ,g.GoodsDate 货期,g.Designer 设计师,g.SafeCategory 安全类别,g.DpPart 吊牌成份");
                    SBSql.AppendLine("       ,g.SizeTypeID 号型,g.Item 项目");
                    // Reads the aggregated table built in the first step.
                    SBSql.AppendLine("FROM [" + TmpTable + "] a");
                    if (IsShowPlatformName)
                    {
                        SBSql.AppendLine("LEFT JOIN KS2_Platform pf ON pf.ID=a.PlatformID");
                    }
                    SBSql.AppendLine(" LEFT JOIN Goods g ON a.Goods_No=g.Goods_No");
                    // WMS position is matched on warehouse and item keys; unmatched items show a
                    // null WMS location.
                    SBSql.AppendLine("LEFT JOIN [" + TempTableWMS_Position + "] wp ON a.Warehouse_No=wp.Warehouse_No and  a.Goods_No = wp.Goods_No AND a.ColorID = wp.ColorID AND a.Long = wp.Long AND a.Size = wp.Size");
                    // With Location2 the result is ordered by simple location, then storage
                    // position descending; otherwise by shelf number, then location.
                    if (isExistsLocation2)
                    {
                        SBSql.AppendLine("LEFT JOIN Location2 L2 ON L2.Warehouse_No =  A.Warehouse_No AND L2.Goods_No=A.Goods_No AND L2.ColorID=A.ColorID AND L2.[Size]=A.[Size] ");
                        SBSql.AppendLine("ORDER BY L2.Location, L2.Location2 DESC");
                    }
                    else
                        SBSql.AppendLine("ORDER BY a.ShelfNo,a.Location");
                    SBSql.AppendLine("");
                    using (DbCommand cmd = db.GetSqlStringCommand(SBSql.ToString()))
                    {
                        cmd.Connection = conn;
                        // The command runs on the open connection, so it can read the work tables
                        // built above.
                        DataSet ds = db.ExecuteDataSet(cmd);
                        ds.Tables[0].TableName = "KS2_Sorting";
                        // Work tables A, B and C are dropped before the result is returned.
                        DatabaseService.DropTable(conn, TempTableB);
                        DatabaseService.DropTable(conn, TempTableC);
                        DatabaseService.DropTable(conn, TempTableA);
                        return ds;
                    }
                }
            }
            catch (Exception ex)
            {
                // The failing SQL batch is logged under this method's label before the exception
                // is rethrown.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetPickingPrintBillGroup)", ex, SBSql.ToString());
                throw ex;
            }
        }
    }
}
