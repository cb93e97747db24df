/*
 * Builds the data for printing courier waybills for retail orders. Find lists the qualifying
 * orders of platform 2 with their goods. GetPrintBillBySortingID returns one print row per package
 * for the chosen sorting bills, plus their goods. UpDatePackageBySortingID sets the package count
 * that those print rows are expanded by. The three database methods each open their own
 * connection, assemble T-SQL in a StringBuilder and run it on that connection; Find and
 * GetPrintBillBySortingID stage intermediate results in generated temporary tables and drop them
 * after reading. On an exception each logs the SQL text built so far and rethrows.
 */
using System;
using System.Data;
using System.Text;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using Torvoza.DataTableEx;
using Torvoza.Common.Dal;
using Torvoza.Fgs.DAL;

namespace Torvoza.Kingshop.NewDal
{
    /// <summary>
    /// Its only state is intSizeCount, set when an instance is created, so calls on one instance do
    /// not depend on each other.
    /// </summary>
    public class KS2_JingDangPrint
    {

        /// <summary>
        /// Reads ID/Data condition rows from dsFindCondition.Tables[0], and an optional "OrderBy"
        /// table whose LogistOrGoodsNo row picks the sort: "1" sorts by smallest goods location,
        /// "2" by smallest Goods_No, and anything else applies no extra sort key. Returns two
        /// tables, KS2_RetailOrder and KS2_RetailOrderGoods, both limited to the same set of
        /// qualifying orders.
        /// </summary>
        public DataSet Find(DataSet dsFindCondition)
        {
            DbCommand cmd;
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            string OrderBy = "";
            // The name is generated here but the table is only created, and later dropped, when
            // OrderBy is "2".
            string grpbygoodsno = DatabaseService.NewTempTableName();

            string CurUserNo = "";
            DataRow curdr;
            // Without an OrderBy table, OrderBy stays "" and neither extra sort key is appended.
            if (dsFindCondition.Tables.Contains("OrderBy"))
            {
            DataTable curdt = dsFindCondition.Tables["OrderBy"];
                //获取明细排序
                    DataRow[] curdrs = curdt.Select("id='LogistOrGoodsNo'");
                    if (curdrs.Length > 0)
                    {
                        OrderBy = ConvertService.ConvertToString(curdrs[0]["Data"]);
                    }

            }
                //获取当前操作人员编号 用于查询仓位及客户权限
            if ((curdr = Table.FirstRow(dsFindCondition.Tables[0], "ID='userNo'")) != null)
            {
                // A missing userNo row leaves CurUserNo empty, and the empty value is still passed
                // to both permission lookups below.
                CurUserNo = ConvertService.ConvertToString(curdr["Data"]).TrimEnd();
            }

            try
            {
                // The three helpers read the same condition set. findHelper builds row filters on
                // orders and goods, findHelper2 builds HAVING filters on per-order aggregates, and
                // findHelper3 builds the warehouse filter on Sorting. Their SQL runs in one batch,
                // so all three parameter lists go onto one command.
                FindHelper findHelper = new FindHelper(dsFindCondition);
                findHelper.AddCondition("RetailOrderID", "A.RetailOrderID", DbType.AnsiString);
                findHelper.AddCondition("EOrderID", "A.EOrderID", DbType.AnsiString);
                findHelper.AddCondition("OperatorStatusID", "A.OperatorStatusID", DbType.AnsiString, "=");
                findHelper.AddCondition("SellerNo", "A.SellerNo", DbType.AnsiString);
                findHelper.AddCondition("BuyerNo", "A.BuyerNo", DbType.AnsiString);
                // The Begin and End conditions bind the same column with >= and <=, so a date
                // equal to either bound is kept.
                findHelper.AddCondition("RetailOrderDateBegin", "A.RetailOrderDate", DbType.DateTime, ">=");
                findHelper.AddCondition("RetailOrderDateEnd", "A.RetailOrderDate", DbType.DateTime, "<=");
                findHelper.AddCondition("ReceiverState", "A.ReceiverState", DbType.AnsiString);
                findHelper.AddCondition("ReceiverCity", "A.ReceiverCity", DbType.AnsiString);
                findHelper.AddCondition("ReceiverDistrict", "A.ReceiverDistrict", DbType.AnsiString);
                findHelper.AddCondition("Goods_No", "B.Goods_No", DbType.AnsiString);
                findHelper.AddCondition("BarCode", "B.BarCode", DbType.AnsiString);
                findHelper.AddCondition("LogisticsID", "A.LogisticsID", DbType.AnsiString);
                findHelper.AddCondition("KSCustomer_ID", "A.KSCustomer_ID", DbType.AnsiString, "=");

                FindHelper findHelper2 = new FindHelper(dsFindCondition);
                // The Data of the BarCodeCount row picks the operator: "1" compares COUNT(DISTINCT
                // B.BarCode) with =, "2" with >=, and any other value adds no barcode-count
                // filter.
                if (dsFindCondition.Tables[0].Select("ID='BarCodeCount'").Length > 0)
                {
                    if (dsFindCondition.Tables[0].Select("ID='BarCodeCount'")[0]["Data"].ToString() == "1")
                        findHelper2.AddCondition("BarCodeCount", "COUNT(DISTINCT B.BarCode)", DbType.Int16, "=");
                    else if (dsFindCondition.Tables[0].Select("ID='BarCodeCount'")[0]["Data"].ToString() == "2")
                        findHelper2.AddCondition("BarCodeCount", "COUNT(DISTINCT B.BarCode)", DbType.Int16, ">=");
                }
                // Same selection for the summed goods quantity: "1" uses =, "2" uses >=, and
                // anything else adds nothing.
                if (dsFindCondition.Tables[0].Select("ID='Quantity'").Length > 0)
                {
                    if (dsFindCondition.Tables[0].Select("ID='Quantity'")[0]["Data"].ToString() == "1")
                        findHelper2.AddCondition("Quantity", "SUM(B.Quantity)", DbType.Int16, "=");
                    else if (dsFindCondition.Tables[0].Select("ID='Quantity'")[0]["Data"].ToString() == "2")
                        findHelper2.AddCondition("Quantity", "SUM(B.Quantity)", DbType.Int16, ">=");
                }

                FindHelper findHelper3 = new FindHelper(dsFindCondition);
                // This condition goes only into the Sorting staging query, not into the order
                // query.
                findHelper3.AddCondition("Warehouse_No", "A.Warehouse_No", DbType.AnsiString, "=");//对应仓位编号


                using (DbConnection connection = db.CreateConnection())
                {
                    // One open connection carries every temporary table and command in this
                    // method, so the later statements can read the tables created by earlier ones.
                    connection.Open();

                    sbSql.Length = 0;

                    //查询该用户对应仓位权限
                    string TempTable = new KS2_Commons().GetRightWarehouse(CurUserNo, connection);


                    #region 创建临时表的聚集索引
                    //创建Warehouse_No字段索引
                    Tool.CreateClusteredIndex(db, connection, sbSql, TempTable, "Warehouse_No");
                    //创建客户编号索引
                    string CusTempTable = new KS2_Customer().GetRightCustomer(CurUserNo, connection);
                    // Both permission tables get a clustered index on the column that the EXISTS
                    // checks below compare.
                    Tool.CreateClusteredIndex(db, connection, sbSql, CusTempTable, "Customer_ID");
                    #endregion

                    // The builder was passed to CreateClusteredIndex, so it is cleared before the
                    // search batch is assembled.
                    sbSql.Length = 0;
                    string ordersorting = DatabaseService.NewTempTableName();
                    // Stages the distinct sorting, order and warehouse rows, filtered only by the
                    // warehouse condition.
                    sbSql.AppendLine("SELECT DISTINCT A.SortingID, A.RetailOrderID,A.WareHouse_No");
                    sbSql.AppendLine(" INTO [" + ordersorting + "]");
                    sbSql.AppendLine(" FROM Sorting A");
                    // 2=2 is always true, so the WHERE clause stays valid whatever text
                    // GetConditionSQL appends.
                    sbSql.AppendLine(" WHERE 2=2 " + findHelper3.GetConditionSQL());


                    // grpbyorder holds the IDs of the qualifying orders; every later query in this
                    // method is restricted to this set.
                    string grpbyorder = DatabaseService.NewTempTableName();
                    sbSql.AppendLine("SELECT A.RetailOrderID");
                    sbSql.AppendLine(" INTO [" + grpbyorder + "]");
                    // The inner join to ordersorting means only orders with a Sorting row that
                    // passed the warehouse filter can qualify.
                    sbSql.AppendLine(" FROM KS2_RetailOrder A INNER JOIN KS2_RetailOrderGoods B ON A.RetailOrderID = B.RetailOrderID");
                    sbSql.AppendLine(@"                        INNER JOIN [" + ordersorting + "] S ON A.RetailOrderID = S.RetailOrderID");
                    sbSql.AppendLine("                         LEFT JOIN KS2_Customer KC ON A.KSCustomer_ID=KC.KSCustomer_ID");
                    // An order qualifies only if all of these hold: it is neither merged nor
                    // split, its customer status is not 1, its customer's DeliveryType is 'sop',
                    // its platform is 2, and its payment type is 1. Any user conditions are added
                    // on top.
                    sbSql.AppendLine(" WHERE ISNULL(IsMerge,0)=0 AND ISNULL(IsSplit,0)=0 AND ISNULL(KC.Status ,0) <> 1 " + findHelper.GetConditionSQL());
                    sbSql.AppendLine("            AND KC.DeliveryType='sop' AND A.PlatformID=2 AND ISNULL(A.PaymentTypeID,0)=1 ");
                    // The warehouse group and the customer group are joined by OR, so either
                    // permission is enough. A permission row holding '全部' matches every warehouse
                    // or customer. A NULL SortingID also passes each group.
                    sbSql.AppendLine("   AND ((S.SortingID IS NULL OR EXISTS(SELECT 1 FROM [" + TempTable + "] CA WHERE CA.WareHouse_No = S.WareHouse_No OR CA.WareHouse_No='全部' ))");
                    sbSql.AppendLine(@"   or (S.SortingID IS NULL OR EXISTS(SELECT 1 FROM [" + CusTempTable + "] CA WHERE CA.Customer_id = A.Customer_id OR CA.Customer_id='全部')))");
                    sbSql.AppendLine(" GROUP BY A.RetailOrderID");
                    // HAVING 2=2 lets the aggregate conditions from findHelper2 apply per order
                    // after grouping, with the same always-true base as the WHERE clause.
                    sbSql.AppendLine(" HAVING 2=2 " + findHelper2.GetConditionSQL());

                    using (cmd = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        cmd.Connection = connection;

                        // Parameters from all three helpers are bound, because the single batch
                        // contains the SQL of all three.
                        foreach (FindParameter parameter in findHelper.Parameters)
                        {
                            db.AddInParameter(cmd, parameter.Name, parameter.DbType, parameter.Value);
                        }

                        foreach (FindParameter parameter in findHelper2.Parameters)
                        {
                            db.AddInParameter(cmd, parameter.Name, parameter.DbType, parameter.Value);
                        }

                        foreach (FindParameter parameter in findHelper3.Parameters)
                        {
                            db.AddInParameter(cmd, parameter.Name, parameter.DbType, parameter.Value);
                        }

                        // One round trip runs both SELECT INTO statements, creating ordersorting
                        // and then grpbyorder.
                        cmd.ExecuteNonQuery();
                    }


                    //根据货品位置排序
                    if (OrderBy == "2")
                    {
                        // Builds grpbygoodsno with each order's alphabetically smallest Goods_No:
                        // ROW_NUMBER numbers the goods of one order by Goods_No, and rowNum=1
                        // keeps the first. For goods B02 and A10, MinGoods_No is A10.
                        sbSql.Clear();
                        sbSql.AppendLine(@"Select RetailOrderID,Goods_NO MinGoods_No");
                        sbSql.AppendLine(@" into " + grpbygoodsno);
                        sbSql.AppendLine(@"From (");
                        sbSql.AppendLine(@"       Select a.RetailOrderID,B.Goods_NO");
                        sbSql.AppendLine(@"              ,Row_Number() over(partition by b.RetailOrderID order by b.Goods_No asc) rowNum");
                        sbSql.AppendLine(@"              From KS2_RetailOrderGoods B");
                        sbSql.AppendLine(@"              inner join " + grpbyorder + " a on a.RetailOrderID=b.RetailOrderID");
                        sbSql.AppendLine(@"      ) a");
                        sbSql.AppendLine(@" Where rowNum=1");
                        using (cmd = db.GetSqlStringCommand(sbSql.ToString()))
                        {
                            cmd.Connection = connection;
                            cmd.ExecuteNonQuery();
                        }
                    }

                    // GetGoodsLocation builds a table of goods locations per RetailOrderID for the
                    // orders in grpbyorder, using the same connection and builder. It is used for
                    // sorting only when OrderBy is "1", but it is always created and dropped.
                    string strGoodsLocation = new KS2_RetailOrderExpressPrint().GetGoodsLocation(db, connection, sbSql, grpbyorder);

                    // Clears the builder so it holds only the two result queries below.
                    sbSql.Length = 0;
                    #region 查询主表
                    // Selected is a constant false bit in the first column, which is what "order
                    // by 1" refers to.
                    sbSql.AppendLine("SELECT CAST(0 AS BIT) AS Selected,A.RetailOrderID,a.EOrderID,a.RetailOrderDate,S.SortingID");
                    sbSql.AppendLine(@"       ,A.LogisticsID,l.LogisticsName");
                    // The waybill code from KS2_ExpressEBillJD is preferred, and A.ExpressNo is
                    // used when there is none.
                    sbSql.AppendLine(@"       ,ISNULL(B.WaybillCode,A.ExpressNo) AS ExpressNo");
                    sbSql.AppendLine("       ,kc.SellerNo,a.OperatorRemark,O.Status,S.WareHouse_No");
                    // Each address part is wrapped in ISNULL, so one missing part does not turn
                    // the whole address into NULL.
                    sbSql.AppendLine("       ,A.SellerRemark,A.BuyerNo,isnull(a.ReceiverState,'')+isnull(a.ReceiverCity,'')+isnull(a.ReceiverDistrict,'')+isnull(A.ReceiverAddress,'') ReceiverAddress,A.ReceiverZip,A.ReceiverMobile,A.ReceiverPhone");
                    sbSql.AppendLine("       ,ISNULL(A.IsPrintExpress,0) IsPrintExpress");
                    sbSql.AppendLine("       ,ISNULL(A.IsPrintDelivery,0) IsPrintDelivery");
                    // Orders with no stored package count are treated as one package.
                    sbSql.AppendLine("       ,ISNULL(A.Package,1) Package");
                    sbSql.AppendLine("       ,A.KSCustomer_ID");
                    sbSql.AppendLine("       ,A.OrderStatusID");
                    sbSql.AppendLine("       ,A.PaymentAmount");
                    sbSql.AppendLine("       ,A.CodPaymentAmount");
                    sbSql.AppendLine("       ,A.PlatformID");
                    // The left join to Sorting returns an order once per matching Sorting row, and
                    // still returns the order when it has none.
                    sbSql.AppendLine(" FROM KS2_RetailOrder A LEFT JOIN Sorting S ON A.RetailOrderID = S.RetailOrderID");
                    sbSql.AppendLine("                         LEFT JOIN KS2_Logistics l ON A.LogisticsID=l.LogisticsID");
                    sbSql.AppendLine("                         LEFT JOIN KS2_OperatorStatus O ON A.OperatorStatusID=O.ID");
                    sbSql.AppendLine("                         LEFT JOIN KS2_Customer KC ON A.KSCustomer_ID=KC.KSCustomer_ID");
                    sbSql.AppendLine("                         LEFT JOIN KS2_ExpressEBillJD B ON A.RetailOrderID=B.RetailOrderID");

                    if (OrderBy == "2")
                    {
                        sbSql.AppendLine("                         LEFT JOIN [" + grpbygoodsno + "] TG on TG.RetailOrderID=A.RetailOrderID");
                    }

                    // Only orders that passed the search are returned.
                    sbSql.AppendLine(" WHERE EXISTS (SELECT 1 FROM [" + grpbyorder + "] WHERE RetailOrderID = A.RetailOrderID) ");
                    // Column 1 is a constant, so the real order comes from any key appended next;
                    // with OrderBy "" the row order is unspecified.
                    sbSql.AppendLine(" order by 1");   //是否选中
                    if (OrderBy == "1")
                    {
                        // Uses the smallest non-empty location of the order's goods. Orders with
                        // no such location get NULL and sort first in ascending order.
                        sbSql.AppendLine(" ,(SELECT MIN(CA.Location) FROM [" + strGoodsLocation + "] CA WHERE CA.RetailOrderID = A.RetailOrderID AND CA.Location > '') asc");//货品位置
                    }
                    else if (OrderBy == "2")
                    {
                        // Uses the Goods_No picked into grpbygoodsno, so an order with goods B02
                        // and A10 sorts under A10.
                        sbSql.AppendLine(",TG.MinGoods_No Asc");
                    }
                    #endregion
                    #region 明细
                    // This second SELECT in the same batch becomes Tables[1]. It returns goods
                    // rows for the same order set, with Amount computed as Quantity ×
                    // DiscountPrice.
                    sbSql.AppendLine(@"SELECT a.RetailOrderID,a.WebGoodsName,a.BarCode,a.Goods_No,a.ColorID,vgc.Color,a.Long,a.Size,a.Quantity,a.UnitPrice");
                    sbSql.AppendLine(@"      ,a.DiscountPrice,a.Discount,a.Quantity*a.DiscountPrice Amount,B.HelpRemember");
                    sbSql.AppendLine(@" FROM KS2_RetailOrderGoods A");
                    sbSql.AppendLine(@" LEFT JOIN Goods B ON A.Goods_No = B.Goods_No");
                    sbSql.AppendLine(@" LEFT JOIN vGoodsColor vgc ON a.ColorID=vgc.ColorID AND a.Goods_No=vgc.Goods_No");
                    sbSql.AppendLine(@" WHERE EXISTS (SELECT 1 FROM [" + grpbyorder + "] WHERE RetailOrderID = A.RetailOrderID) ");
                    #endregion

                    using (cmd = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        cmd.Connection = connection;
                        DataSet ds = db.ExecuteDataSet(cmd);
                        // The table indexes follow the statement order in the batch: the orders
                        // query comes first and the goods query second.
                        ds.Tables[0].TableName = "KS2_RetailOrder";
                        ds.Tables[1].TableName = "KS2_RetailOrderGoods";
                        // The temporary tables are dropped once ExecuteDataSet has read both
                        // result sets.
                        DatabaseService.DropTable(connection, grpbyorder);
                        DatabaseService.DropTable(connection, ordersorting);
                        DatabaseService.DropTable(connection, strGoodsLocation);
                        if (OrderBy == "2")
                        {
                            DatabaseService.DropTable(connection, grpbygoodsno);
                        }
                        return ds;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // sbSql holds whichever batch was being built when the exception occurred, so the
                // log records that SQL text.
                Log.Instance.SaveLog("KS2_JingDangPrint(Find)", ex, sbSql.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 根据分拣单查询生产打印数据
        /// </summary>
        /// <param name="dsSortingID"></param>
        /// <returns></returns>
        public System.Data.DataSet GetPrintBillBySortingID(System.Data.DataSet dsSortingID)
        {
            DbCommand cmd;
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            // Input is a table of SortingID values. The result is KS2_Print, with one row per
            // sorting and package number, and KS2_PrintGoods, with goods rows repeated for each
            // package, related by ID.
            try
            {
                using (DbConnection connection = db.CreateConnection())
                {
                    connection.Open();
                    #region 中间表
                    string SortingIDTable = DatabaseService.NewTempTableName();
                    // A null input still produces a SortingID table, with no rows, so the batch
                    // below runs and returns empty tables.
                    if (dsSortingID != null)
                    {
                        // DataTableToSqlTmpTable replaces the generated name with the table it
                        // creates. The filter below reads that table's SortingID column.
                        SortingIDTable = DatabaseService.DataTableToSqlTmpTable(db, connection, dsSortingID.Tables[0]);
                    }
                    else
                    {
                        sbSql.Length = 0;
                        // TOP 0 with CONVERT creates a VARCHAR(50) SortingID column without
                        // inserting any rows.
                        sbSql.AppendLine("SELECT TOP 0 CONVERT(VARCHAR(50),'') SortingID INTO " + SortingIDTable + "");
                        using (cmd = db.GetSqlStringCommand(sbSql.ToString()))
                        {
                            cmd.Connection = connection;
                            cmd.ExecuteNonQuery();
                        }
                    }

                    //获取数据
                    string GetSortingIDTable = DatabaseService.NewTempTableName();
                    string ColToDataTable = DatabaseService.NewTempTableName();
                    string PackageTable = DatabaseService.NewTempTableName();
                    string GetSortingIDPackageTable = DatabaseService.NewTempTableName();
                    // Any "##" is stripped from the generated name so it can serve as a cursor
                    // identifier. Because the cursor is GLOBAL, a unique name keeps concurrent
                    // calls apart.
                    string Cursor = "Cursor_" + DatabaseService.NewTempTableName().Replace("##", "");
                    sbSql.Length = 0;
                    // Flattens sorting, goods and detail lines with order, customer and waybill
                    // data into GetSortingIDTable. Payment amounts are wrapped in ISNULL, so
                    // CodPaymentAmount is 0 rather than NULL, and Package defaults to 1.
                    sbSql.AppendLine(@"SELECT a.SortingID, ISNULL(keb.WaybillCode,koa.ExpressNo) AS ExpressNo,koa.PostFee,koa.LogisticsID ,koa.RetailOrderID,koa.EOrderID,koa.ReceiverState,koa.ReceiverCity,koa.ReceiverDistrict,koa.ReceiverAddress");
                    sbSql.AppendLine(@"       ,KC.SendPhone,KC.SendMobile,b.UnitPrice,KC.SendAddress");
                    sbSql.AppendLine(@"       ,KC.SendPerson,KC.SendZip,koa.BuyerRemark,koa.BuyerNo,koa.SellerRemark,KC.SellerNo,koa.ReceiverMobile ");
                    sbSql.AppendLine(@"       ,koa.ReceiverPhone,koa.ReceiverName,koa.ReceiverZip,kc.MarketID");
                    sbSql.AppendLine(@"       ,ISNULL(koa.PaymentAmount,0) AS PaymentAmount,ISNULL(koa.CodPaymentAmount,0) AS CodPaymentAmount,koa.PaymentTypeID");
                    sbSql.AppendLine(@"       ,ISNULL(koa.Package,1) Package,ISNULL(koa.Heavy,1) Heavy,koa.PlatformID,KC.KSCustomer_ID");
                    sbSql.AppendLine(@"       ,b.Goods_No,g.Goods_name,c.ColorID,c.Long");
                    // GetSizeField builds the list of size columns from intSizeCount, each
                    // prefixed with "c.".
                    sbSql.AppendLine(@"," + SizeField.GetSizeField(intSizeCount, "c.", ""));
                    sbSql.AppendLine(@"INTO " + GetSortingIDTable + "");
                    sbSql.AppendLine(@"FROM Sorting a INNER JOIN SortingGoods b ON a.SortingID=b.SortingID");
                    sbSql.AppendLine(@"               INNER JOIN SortingDetail c ON b.SortingGoodsID=c.SortingGoodsID ");
                    sbSql.AppendLine(@"               INNER JOIN KS2_RetailOrder koa ON a.RetailOrderID=koa.RetailOrderID ");
                    sbSql.AppendLine(@"               LEFT JOIN KS2_ExpressEBillJD keb ON koa.RetailOrderID=keb.RetailOrderID ");
                    sbSql.AppendLine(@"               LEFT JOIN Goods g ON b.Goods_No=g.Goods_No");
                    sbSql.AppendLine(@"               LEFT JOIN KS2_Customer KC ON koa.KSCustomer_ID=KC.KSCustomer_ID");
                    sbSql.AppendLine(@" WHERE EXISTS (SELECT 1 FROM [" + SortingIDTable + "] WHERE SortingID = A.SortingID) ");

                    // The stored procedure reads GetSortingIDTable and writes ColToDataTable. The
                    // later queries take Size and Quantity per row from ColToDataTable.
                    sbSql.AppendLine(@"exec p_GetColDataFromSize '" + GetSortingIDTable + "','" + ColToDataTable + "'");

                    //数据
                    sbSql.AppendLine(@"SELECT TOP 0 SortingID,Package PackageIndex INTO " + PackageTable + " FROM [" + ColToDataTable + "]");

                    //游标
                    sbSql.AppendLine(@"DECLARE " + Cursor + " CURSOR GLOBAL FOR");
                    // For each row the cursor inserts package numbers 1 through Package; Package 3
                    // for S1 gives (S1,1), (S1,2), (S1,3), while Package 0 inserts nothing.
                    // ColToDataTable can hold several rows per SortingID, so the same numbers are
                    // inserted more than once. The DISTINCT step after the cursor leaves one row
                    // per sorting and number.
                    sbSql.AppendLine(@"SELECT SortingID,Package FROM [" + ColToDataTable + "] ");
                    sbSql.AppendLine("OPEN " + Cursor + " ");
                    sbSql.AppendLine("DECLARE @SortingID varchar(50)");
                    sbSql.AppendLine("DECLARE @Package int");
                    sbSql.AppendLine("fetch next from " + Cursor + "  into @SortingID,@Package");
                    sbSql.AppendLine(" while(@@fetch_status=0)");
                    sbSql.AppendLine(@"		begin");
                    sbSql.AppendLine(@"		    declare @i int");
                    sbSql.AppendLine(@"			set @i=1");
                    // @i is set back to 1 for each fetched row, so every sorting is numbered from
                    // 1.
                    sbSql.AppendLine(@"			while @i<=@Package");
                    sbSql.AppendLine(@"				begin");
                    sbSql.AppendLine(@"					insert into " + PackageTable + " ");
                    sbSql.AppendLine(@"					values(@SortingID,@i)");
                    sbSql.AppendLine(@"					set @i=@i+1");
                    sbSql.AppendLine(@"				end");
                    sbSql.AppendLine(@"			fetch next from " + Cursor + "  into @SortingID,@Package");
                    sbSql.AppendLine(@"		end");
                    sbSql.AppendLine("close " + Cursor + "");
                    sbSql.AppendLine("deallocate " + Cursor + "");

                    //生成包裹编号
                    sbSql.AppendLine("SELECT DISTINCT SortingID,PackageIndex INTO " + GetSortingIDPackageTable + " FROM " + PackageTable);
                    #endregion

                    #region 主表
                    // Returns one row per sorting and package number, with the column aliases that
                    // the print layout reads.
                    sbSql.AppendLine(@"SELECT a.SortingID 配货单,a.ExpressNo 快递单,a.LogisticsID 物流公司编号,a.RetailOrderID 零售订单号,a.EOrderID 线上订单号,a.ReceiverState 省份 ,a.ReceiverCity 城市,a.ReceiverDistrict 区县,a.ReceiverAddress 收件人详细地址");
                    sbSql.AppendLine(@"       ,a.SendPhone 寄件人电话,a.SendMobile 寄件人手机,a.SendAddress 寄件人地址");
                    sbSql.AppendLine(@"       ,a.SendPerson 寄件人姓名,a.SendZip 寄件人邮箱,a.BuyerRemark 买家备注,a.BuyerNo 买家昵称,a.SellerRemark 卖家备注,a.SellerNo 卖家昵称,a.ReceiverMobile 收件人手机");
                    sbSql.AppendLine(@"       ,a.ReceiverPhone 收件人电话,a.ReceiverName 收件人姓名,a.ReceiverZip 收件人邮编,a.MarketID 市场编号 ");
                    // 代收金额大写 starts as an empty VARCHAR(80). It is filled in C# from 代收金额 after
                    // the query runs.
                    sbSql.AppendLine(@"       ,A.CodPaymentAmount AS 代收金额,CONVERT(VARCHAR(80),'') 代收金额大写");
                    // The goods amount is the sum of Quantity × UnitPrice plus the post fee
                    // counted once. For example, 2×50 + 3×20 with a post fee of 10 gives 170.
                    sbSql.AppendLine(@"       ,ISNULL(SUM(a.Quantity*a.UnitPrice)+isNull(a.PostFee,0),0) 货款金额,a.PaymentAmount 总金额");
                    sbSql.AppendLine(@"       ,ISNULL(SUM(a.Quantity),0) 订单数量,a.Heavy 重量,a.PlatformID 平台编号,a.KSCustomer_ID 渠道编号");
                    // For package 2 of 3 with waybill EXP1, 包裹数 is "2/3" and 包裹快递单 is "EXP1-2-3-".
                    sbSql.AppendLine(@"       ,CONVERT(varchar(5),b.PackageIndex)+'/'+CONVERT(varchar(5),a.Package) 包裹数");
                    sbSql.AppendLine(@"       ,rTrim(a.ExpressNo)+'-'+CONVERT(varchar(5),b.PackageIndex)+'-'+CONVERT(varchar(5),a.Package)+'-' 包裹快递单");
                    // ID joins SortingID and the package number, for example S001 and 2 give
                    // "S0012". The detail query builds the same key so the two tables can be
                    // related.
                    sbSql.AppendLine(@"       ,a.SortingID+CONVERT(varchar(5),PackageIndex) ID,'' 货品信息,CAST(EE.PrintData AS VARCHAR(MAX)) 打印数据");
                    // Only payment type 1 yields the cash-on-delivery text, for example
                    // "货到付款50.00元" for an amount of 50.00. Any other type yields an empty string.
                    sbSql.AppendLine(@"       ,CASE WHEN a.PaymentTypeID=1 THEN '货到付款'+CAST(a.CodPaymentAmount AS varchar(50))+'元' ELSE '' END 货款及付款方式");
                    sbSql.AppendLine(@"       ,CASE WHEN a.PaymentTypeID=1 THEN '货到付款' ELSE '' END 是否代收货款");
                    sbSql.AppendLine(@"       , c.SiteId 站点编号, c.SiteName 站点名称, c.Road 路区, c.SlideNo 滑道号, c.SourceSortCenterId 始发分拣中心编号, c.SourceSortCenterName 始发分拣中心名称, c.SourceCrossCode 始发道口号");
                    sbSql.AppendLine(@"       , c.SourceTabletrolleyCode 始发笼车号, c.TargetSortCenterId 目的分拣中心编号, c.TargetSortCenterName 目的分拣中心名称, c.TargetTabletrolleyCode 目的笼车号, c.Aging 时效");
                    sbSql.AppendLine(@"       , c.AgingName 时效名称, c.SiteType 站点类型, c.IsHideName 是否隐藏姓名, c.IsHideContractNumbers 是否隐藏联系方式");
                    sbSql.AppendLine(@"       , c.SourceCrossCode + '-' + c.SourceTabletrolleyCode 始发地,c.SlideNo + '-' + c.TargetTabletrolleyCode 目的地");
                    // An empty or NULL Should_pay gives an empty label. Otherwise the amount is
                    // wrapped in the fixed text.
                    sbSql.AppendLine(@"       ,CASE WHEN ISNULL(c.Should_pay,'')='' THEN '' ELSE '先试后付金额:'+c.Should_pay+'(元)' END AS 先试后付标识及金额,c.Should_pay 先试后付金额");
                    sbSql.AppendLine(@"FROM [" + ColToDataTable + "] a");
                    // The inner join drops sortings that have no package rows, such as a sorting
                    // whose Package is 0.
                    sbSql.AppendLine(@"INNER JOIN " + GetSortingIDPackageTable + " b ON a.SortingID=b.SortingID");
                    sbSql.AppendLine(@"LEFT JOIN KS2_ExpressEBillJD c ON c.RetailOrderID=a.RetailOrderID ");
                    sbSql.AppendLine(@"LEFT JOIN KS2_ExpressEBill EE ON EE.RetailOrderID=a.RetailOrderID");
                    // The grouping covers every output column except the summed quantities and
                    // prices, so the SUMs aggregate per sorting and package number.
                    sbSql.AppendLine(@"GROUP BY a.SortingID,a.ExpressNo,a.PostFee,a.LogisticsID,a.RetailOrderID,a.EOrderID,a.ReceiverState,a.ReceiverCity,a.ReceiverDistrict,a.ReceiverAddress");
                    sbSql.AppendLine(@"       ,a.SendPhone,a.SendMobile,a.SendAddress");
                    sbSql.AppendLine(@"       ,a.SendPerson,a.SendZip,a.BuyerRemark,a.BuyerNo,a.SellerRemark,a.SellerNo,a.ReceiverMobile,a.MarketID");
                    sbSql.AppendLine(@"       ,a.ReceiverPhone,a.ReceiverName,a.ReceiverZip,A.PaymentAmount,A.CodPaymentAmount,a.PaymentTypeID");
                    sbSql.AppendLine(@"       ,b.PackageIndex,a.Package,a.Heavy,a.PlatformID,CAST(EE.PrintData AS VARCHAR(MAX))");
                    sbSql.AppendLine(@"       , c.SiteId, c.SiteName, c.Road, c.SlideNo, c.SourceSortCenterId, c.SourceSortCenterName, c.SourceCrossCode,c.Should_pay");
                    sbSql.AppendLine(@"       , c.SourceTabletrolleyCode, c.TargetSortCenterId, c.TargetSortCenterName, c.TargetTabletrolleyCode, c.Aging");
                    sbSql.AppendLine(@"       , c.AgingName, c.SiteType, c.IsHideName, c.IsHideContractNumbers,a.KSCustomer_ID");
                    sbSql.AppendLine(@" order by  a.RetailOrderID");
                    #endregion

                    #region 明细
                    // The join to the package table repeats each goods row for every package
                    // number of its sorting. This way every parent ID gets its full goods list.
                    sbSql.AppendLine("SELECT DISTINCT a.SortingID 配货单,a.Goods_No 货品,a.Goods_Name 货品名称,b.BarCode 条形码,a.Quantity 数量");
                    sbSql.AppendLine(@"      ,b.ColorID 颜色编号,vgc.Color 颜色说明,b.Long 内长,b.Size 尺码");
                    sbSql.AppendLine(@"       ,g.Year 年份,g.Range 系列,g.Season 季节,g.Unit 单位,g.Category 类别,g.Brand 品牌,g.Pattern 款型");
                    sbSql.AppendLine(@"       ,g.Material 面料,g.Authorisation 授权,g.NewOld 上货日期,g.Sex 性别,g.Size_class 尺码类别,g.Input_Date 录入日期,g.UnitPrice 吊牌价");
                    sbSql.AppendLine(@"       ,g.Material1 面料1,g.Material2 面料2,g.Material3 面料3,g.ProducingArea 产地,g.ExecuteStandard 执行标准,g.InsideMaterial 里料成分,g.FillMaterial 填充成分");
                    sbSql.AppendLine(@"       ,g.Reserve1 折扣类别,g.Reserve2 换货类别,g.Reserve3 保留字段3,g.Reserve4 保留字段4");
                    sbSql.AppendLine(@"       ,g.helpremember 助记码,g.manufacturer 厂家编号,g.supply_no 供应商,g.goodsremark 货品备注");
                    sbSql.AppendLine(@"       ,g.wholesaleprice 进货价,g.dpprice2 吊牌价2,g.dpprice3 吊牌价3,g.dpprice4 吊牌价4");
                    sbSql.AppendLine(@"       ,g.dpprice5 吊牌价5,g.dpprice6 吊牌价6,g.dpprice7 吊牌价7,g.dpprice8 吊牌价8");
                    sbSql.AppendLine(@"       ,g.dpprice9 吊牌价9,g.dpprice10 吊牌价10,g.dpprice11 吊牌价11,g.dpprice12 吊牌价12");
                    sbSql.AppendLine(@"       ,g.TaxRate 货品税率,g.Property 货品属性,g.XingZhi 货品性质,g.Definition1 自定义字段1");
                    sbSql.AppendLine(@"       ,g.Definition2 自定义字段2,g.Definition3 自定义字段3,g.Definition4 自定义字段4,g.Definition5 自定义字段5");
                    sbSql.AppendLine(@"       ,g.Definition6 自定义字段6,g.Definition7 自定义字段7,g.Definition8 自定义字段8,g.Category2 二级类别");
                    sbSql.AppendLine(@"       ,g.GoodsDate 货期,g.Designer 设计师,g.SafeCategory 安全类别,g.DpPart 吊牌成份");
                    sbSql.AppendLine(@"       ,g.SizeTypeID 号型");
                    sbSql.AppendLine(@"      ,a.SortingID+CONVERT(varchar(5),p.PackageIndex) ID");
                    // Goods rows are matched to the order line on order, goods, color, Long and
                    // Size. The inner joins to Goods and vGoodsColor omit goods that have no row
                    // there.
                    sbSql.AppendLine(@"FROM [" + ColToDataTable + "] a INNER JOIN KS2_RetailOrderGoods b ON a.RetailOrderID=b.RetailOrderID AND a.Goods_No=b.Goods_No AND a.ColorID=b.ColorID AND a.Long=b.Long AND a.Size=b.Size");
                    sbSql.AppendLine(@"                           INNER JOIN Goods g ON a.Goods_No=g.Goods_No");
                    sbSql.AppendLine(@"                           INNER JOIN " + GetSortingIDPackageTable + " p ON a.SortingID=p.SortingID");
                    sbSql.AppendLine(@"                           INNER JOIN vGoodsColor vgc ON b.ColorID=vgc.ColorID AND b.Goods_No=vgc.Goods_No ");
                    #endregion

                    using (cmd = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        cmd.Connection = connection;
                        DataSet ds = db.ExecuteDataSet(cmd);

                        ds.Tables[0].TableName = "KS2_Print";
                        ds.Tables[1].TableName = "KS2_PrintGoods";

                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // Converts the cash-on-delivery amount into uppercase Chinese
                            // numerals. The value comes from a column that was wrapped in
                            // ISNULL(…,0) upstream.
                            dr["代收金额大写"] = ChangeChinese(System.Convert.ToDouble(dr["代收金额"].ToString()));
                        }

                        // The relation links each KS2_Print row to the KS2_PrintGoods rows that
                        // share its ID.
                        ds.Relations.Add(ds.Tables[0].Columns["ID"], ds.Tables[1].Columns["ID"]);

                        // The staging tables are dropped once ExecuteDataSet has read both result
                        // sets.
                        DatabaseService.DropTable(connection, GetSortingIDTable);
                        DatabaseService.DropTable(connection, ColToDataTable);
                        DatabaseService.DropTable(connection, SortingIDTable);
                        DatabaseService.DropTable(connection, PackageTable);
                        DatabaseService.DropTable(connection, GetSortingIDPackageTable);
                        return ds;
                    }
                }
            }
            catch (System.Exception ex)
            {
                Log.Instance.SaveLog("KS2_JingDangPrint(GetPrintBillBySortingID)", ex, sbSql.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// Sets Package on every retail order joined to the given sorting. GetPrintBillBySortingID
        /// later expands each sorting into that many print rows.
        /// </summary>
        public void UpDatePackageBySortingID(string SortingID, int Package)
        {
            DbCommand cmd;
            Database db = DatabaseService.NewDatabase();
            StringBuilder sbSql = new StringBuilder();
            try
            {
                using (DbConnection connection = db.CreateConnection())
                {
                    connection.Open();
                    #region 更新主表
                    sbSql.Length = 0;
                    sbSql.AppendLine("UPDATE KS2_RetailOrder SET Package=@Package");
                    sbSql.AppendLine("FROM KS2_RetailOrder a INNER JOIN Sorting b ON a.RetailOrderID=b.RetailOrderID ");
                    sbSql.AppendLine("WHERE b.SortingID=@SortingID ");
                    #endregion
                    using (cmd = db.GetSqlStringCommand(sbSql.ToString()))
                    {
                        db.AddInParameter(cmd, "SortingID", DbType.AnsiString, SortingID);
                        // Package is bound as Int16, so the value must fit in the range -32768 to
                        // 32767.
                        db.AddInParameter(cmd, "Package", DbType.Int16, Package);
                        cmd.Connection = connection;
                        db.ExecuteNonQuery(cmd);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Log.Instance.SaveLog("KS2_JingDangPrint(UpDatePackageBySortingID)", ex, sbSql.ToString());
                throw ex;
            }
        }

        #region 数字转成大写
        /// <summary>
        /// Returns the amount rounded to fen, written in uppercase Chinese digits, with one unit
        /// character per digit. The sign is dropped.
        /// </summary>
        public string ChangeChinese(double d)
        {
            d = System.Math.Abs(d);
            // Converts to fen: 12.345 gives 1235. Zero gives "0", which becomes "零分".
            long n = (long)System.Math.Round(d * 100);
            string s = n.ToString();
            string res = "";
            string cap = "零壹贰叁肆伍陆柒捌玖拾";
            string cur = "分角元拾佰仟万拾佰仟亿拾佰仟万";
            // Walks the digits from the right, pairing each with the unit at the same position.
            // For 1234 this gives 壹拾 贰元 叁角 肆分, that is "壹拾贰元叁角肆分". Zero digits are written out in
            // full, so 1000 gives "壹拾零元零角零分". More than 15 digits would index past the unit
            // string.
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[s.Length - i - 1];
                string a = cap[int.Parse(c.ToString())].ToString();
                c = cur[i];
                res = a + c.ToString() + res;
            }
            return res;
        }
        #endregion

        /// <summary>
        /// Evaluated once per instance. It is passed to GetSizeField to choose how many size
        /// columns the print query selects.
        /// </summary>
        private int intSizeCount = Generic.GetMaxSizeCount();
    }
}
