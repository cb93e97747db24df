/*
 * Builds the set of retail order IDs that match a search for express printing, stores it in SQL
 * temp tables and returns the name of the last table. GetFindTemp reads condition rows keyed by ID
 * from the first table of dsFindCondition and turns them into WHERE text plus named parameters. It
 * then runs one SELECT INTO over KS2_RetailOrder and its joined tables. Optional later passes
 * narrow that result by goods-line counts or quantities and by picking state; each pass writes a
 * new temp table and moves tempTableInit to it. A final pass removes duplicates and can number the
 * rows for paging, and every step shares conn and the one sql builder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Common.Dal;
using Torvoza.Core;
using Torvoza.DataTableEx;
using Torvoza.Kingshop.Commons;

namespace Torvoza.Kingshop.NewDal
{
    public partial class KS2_RetailOrderExpressPrint
    {
        #region 单据查询
        /// <summary>
        /// 单据查询
        /// </summary>
        public string GetFindTemp(DataSet dsFindCondition, Database db, DbConnection conn, string userNo, List<string> EorderIds, bool isPage = false)
        {
            // Declared outside the try so the catch block can log whatever SQL text was being
            // built or run when the failure happened.
            StringBuilder sql = new StringBuilder();
            try
            {
                // Two separate helpers are needed: findHelper feeds the WHERE clause of the first
                // query, while barCountFindHelper only collects the aggregate terms for the HAVING
                // clause of the goods-count pass.
                var findHelper = new FindHelper(dsFindCondition);
                FindHelper barCountFindHelper = new FindHelper(dsFindCondition);

                DataTable dtCondition = dsFindCondition.Tables[0];
                bool hasBarCount = false;
                bool hasIsPick = false;
                string isPick = "";  //0未拣  1已拣
                DataRow drFind;
                string strTemp, strTemp2 = "";
                bool hasBuyerNo = false;
                string buyerNo = string.Empty;
                // Read from the 'TBCount' row and used as the upper bound when looking for the
                // numbered rows 'BuyerNoIndexTB1..n', 'KeyWordByTextIndexTB1..n' and
                // 'KeyWordByPhoneIndexTB1..n'. With no row it stays 0, and those loops do not run.
                int tbBuyerNoIndexCount = 0;
                StringBuilder sbSensitive = new StringBuilder();
                var extraParams = new Dictionary<string, string>();

                tbBuyerNoIndexCount = 0;
                if ((drFind = dtCondition.FirstRow("ID='TBCount'")) != null)
                {
                    tbBuyerNoIndexCount = ConvertService.ConvertToInt(drFind["Data"]);
                }

                int jdBuyerNoIndexCount = 0;
                if ((drFind = dtCondition.FirstRow("ID='JDCount'")) != null)
                {
                    jdBuyerNoIndexCount = ConvertService.ConvertToInt(drFind["Data"]);
                }

                if ((drFind = dtCondition.FirstRow("ID='BuyerNo'")) != null)
                {
                    hasBuyerNo = true;
                    buyerNo = ConvertService.ConvertToString(drFind["Data"]);

                    // Opens an OR group that starts with an exact BuyerNo match and is closed at
                    // the ')' below, so any index or open-id alternatives widen only the buyer
                    // test and not the rest of the WHERE. The @BuyerNo value is bound later, under
                    // the same hasBuyerNo flag.
                    sbSensitive.AppendLine(" AND (A.BuyerNo=@BuyerNo");
                    if ((drFind = dtCondition.FirstRow("ID='BuyerNoIndexTB'")) != null)
                    {
                        extraParams["BuyerNoIndexTBValue"] = drFind["Data"].ToString();
                        sbSensitive.AppendLine(" OR A.BuyerNoStringIndex LIKE '%'+@BuyerNoIndexTBValue+'%'");

                        // Numbered rows are looked up one by one, so a gap is skipped. For
                        // example, TBCount 3 with only rows 1 and 3 present adds parameters
                        // BuyerNoIndexTBValue1 and BuyerNoIndexTBValue3 and two LIKE branches.
                        for (int i = 1; i <= tbBuyerNoIndexCount; i++)
                        {
                            if ((drFind = dtCondition.FirstRow(string.Format("ID='BuyerNoIndexTB{0}'", i))) != null)
                            {
                                extraParams["BuyerNoIndexTBValue" + i] = drFind["Data"].ToString();
                                sbSensitive.AppendLine(" OR A.BuyerNoStringIndex LIKE '%'+@BuyerNoIndexTBValue" + i + "+'%'");
                            }
                        }
                    }

                    string[] arr1 = { "TB", "1688" };
                    foreach (string item in arr1)
                    {
                        if ((drFind = dtCondition.FirstRow("ID='BuyerOpenId" + item + "'")) != null)
                        {
                            // Each comma-separated id gets its own parameter, named from the
                            // current extraParams count so that names never collide. With 2
                            // entries already stored, "a,b" yields BuyerOpenIdTB_2 and then
                            // BuyerOpenIdTB_3. Empty pieces still produce an equality branch.
                            drFind["Data"].ToString().Split(',').ToList().ForEach(s =>
                            {
                                string paramName = "BuyerOpenId" + item + "_" + extraParams.Count;
                                extraParams[paramName] = s;
                                sbSensitive.AppendLine(" OR A.BuyerOpenId = @" + paramName);
                            });
                        }
                    }

                    sbSensitive.AppendLine(" )");
                }

                // Each registration maps a condition ID to a column expression, a DbType and an
                // operator. Conditions that name B, C or kep rely on the matching joins below, and
                // the Barcode and DeliveryDate flags are computed to add B and C when those IDs
                // appear.
                findHelper.AddCondition("RetailOrderID", "A.RetailOrderID", DbType.AnsiString);
                findHelper.AddCondition("EOrderID", "DBO.GetEOrderIDByRetailOrderID(A.RetailOrderID)", DbType.AnsiString);
                findHelper.AddCondition("OperatorStatusID", "A.OperatorStatusID", DbType.AnsiString, "=");
                findHelper.AddCondition("OperatorStatusID_AllPrint", "A.OperatorStatusID", DbType.AnsiString, "<>");
                findHelper.AddCondition("SellerNo", "A.SellerNo", DbType.AnsiString, "=");
                findHelper.AddCondition("RetailOrderDateBegin", "A.RetailOrderDate", DbType.DateTime, ">=");
                findHelper.AddCondition("RetailOrderDateEnd", "A.RetailOrderDate", DbType.DateTime, "<=");
                findHelper.AddCondition("ReceiverDistrict", "A.ReceiverDistrict", DbType.AnsiString);
                findHelper.AddCondition("LogisticsID", "A.LogisticsID", DbType.AnsiString, "=");
                findHelper.AddCondition("KSCustomer_ID", "A.KSCustomer_ID", DbType.AnsiString, "=");
                findHelper.AddCondition("Warehouse_No", "A.Warehouse_No", DbType.AnsiString, "=");
                findHelper.AddCondition("Customer_id", "A.Customer_id", DbType.AnsiString, "=");
                findHelper.AddCondition("PlatformID", "A.PlatformID", DbType.Int16, "=");
                findHelper.AddCondition("Barcode", "B.Barcode", DbType.AnsiString, "=");
                findHelper.AddCondition("DeliveryDateBegin", "C.ModifyTime", DbType.DateTime, ">=");
                findHelper.AddCondition("DeliveryDateEnd", "C.ModifyTime", DbType.DateTime, "<=");
                findHelper.AddCondition("EExpressType", "A.EExpressType", DbType.Int16, "=");
                findHelper.AddCondition("PrintDateBegin", "kep.PrintDate", DbType.DateTime, ">=");
                findHelper.AddCondition("PrintDateEnd", "kep.PrintDate", DbType.DateTime, "<=");
                //新加一个卖家标记
                findHelper.AddCondition("SellerFlag", "A.SellerFlag", DbType.Int16, "=");
                //省市特殊处理
                //带'省'，'市'两个字，如：江苏省/苏州市
                if ((drFind = dtCondition.FirstRow("ID='ReceiverState'")) != null)
                {
                    // The suffix is stripped on both the column and the parameter, so a stored
                    // name that carries the suffix and an input without it still compare equal. An
                    // empty value adds no condition.
                    strTemp = drFind["Data"].ToString();
                    if (!string.IsNullOrEmpty(strTemp))
                    {
                        extraParams["ReceiverStateValue"] = strTemp;
                        strTemp2 += " AND replace(A.ReceiverState,'省','')=replace(@ReceiverStateValue,'省','')";
                    }
                }

                if ((drFind = dtCondition.FirstRow("ID='ReceiverCity'")) != null)
                {
                    strTemp = drFind["Data"].ToString();
                    if (!string.IsNullOrEmpty(strTemp))
                    {
                        extraParams["ReceiverCityValue"] = strTemp;
                        strTemp2 += " AND replace(A.ReceiverCity,'市','')=replace(@ReceiverCityValue,'市','')";
                    }
                }

                if ((drFind = dtCondition.FirstRow("ID='BarCodeCount'")) != null)
                {
                    // hasBarCount is set as soon as the row exists. A Data value other than "1"
                    // (meaning =) or "2" (meaning >=) still runs the grouping pass, but without a
                    // term, which then keeps every order that has at least one goods line.
                    hasBarCount = true;
                    strTemp = drFind["Data"].ToString();
                    if (strTemp == "1")
                    {
                        barCountFindHelper.AddCondition("BarCodeCount", "COUNT(DISTINCT B.BarCode)", DbType.Int16, "=");
                    }
                    else if (strTemp == "2")
                    {
                        barCountFindHelper.AddCondition("BarCodeCount", "COUNT(DISTINCT B.BarCode)", DbType.Int16, ">=");
                    }
                }

                if ((drFind = dtCondition.FirstRow("ID='IsPicked'")) != null)
                {
                    // Only recorded here. The picking test runs as a separate pass after the main
                    // query, using ConvertToInt on this value.
                    hasIsPick = true;
                    isPick = ConvertService.ConvertToString(drFind["Data"]);
                }

                if ((drFind = dtCondition.FirstRow("ID='Quantity'")) != null)
                {
                    hasBarCount = true;
                    strTemp = drFind["Data"].ToString();
                    if (strTemp == "1")
                    {
                        barCountFindHelper.AddCondition("Quantity", "SUM(B.Quantity)", DbType.Int16, "=");
                    }
                    else if (strTemp == "2")
                    {
                        barCountFindHelper.AddCondition("Quantity", "SUM(B.Quantity)", DbType.Int16, ">=");
                    }
                }
                if ((drFind = dtCondition.FirstRow("ID='QuantityB'")) != null)
                {
                    hasBarCount = true;
                    strTemp = drFind["Data"].ToString();
                    // QuantityB and QuantityE give a lower and an upper bound on SUM(B.Quantity).
                    // strTemp is read but not used to pick the operator, unlike the Quantity row
                    // above.
                    barCountFindHelper.AddCondition("QuantityB", "SUM(B.Quantity)", DbType.Int16, ">=");
                }
                if ((drFind = dtCondition.FirstRow("ID='QuantityE'")) != null)
                {
                    hasBarCount = true;
                    strTemp = drFind["Data"].ToString();
                    barCountFindHelper.AddCondition("QuantityE", "SUM(B.Quantity)", DbType.Int16, "<=");
                }
                if ((drFind = dtCondition.FirstRow("ID='PrintFailReason'")) != null)
                {
                    //打印失败才查询打印失败原因
                    strTemp = drFind["Data"].ToString().Trim();
                    // Three fixed choices map to a comparison on the latest error text: the first
                    // matches an empty error, the second a non-empty one, and the third adds no
                    // filter. Any other text is bound as a LIKE pattern with no '%' added, so it
                    // matches the whole error text unless the user includes wildcards.
                    if (strTemp == "正常订单")
                    {
                        strTemp = " = '' ";
                    }
                    else if (strTemp == "打印失败")
                    {
                        strTemp = " <> '' ";
                    }
                    else if (strTemp == "全部")
                    {
                        strTemp = "";
                    }
                    else
                    {
                        if (strTemp.Contains("'"))
                        {
                            // Quotes become '_', which in LIKE matches any single character, so a
                            // reason containing a quote still matches its own stored text.
                            strTemp = strTemp.Replace("'", "_");
                        }
                        extraParams["PrintFailReasonValue"] = strTemp;
                        strTemp = " LIKE @PrintFailReasonValue ";
                    }
                    if (!string.IsNullOrEmpty(strTemp))
                    {
                        // The error text is the newest KS2_ExpressEBillPrintErrorLog row for the
                        // order, by highest AutoID, and is consulted only for OperatorStatusID 0,
                        // 1, 2 or 9. Every other status counts as an empty error, so those orders
                        // pass the empty-error choice.
                        strTemp2 += " AND (CASE WHEN A.OperatorStatusID in (0,1,2,9) THEN ISNULL((select TOP 1 ErrorInfo from KS2_ExpressEBillPrintErrorLog eelog where eelog.RetailOrderID=A.RetailOrderID Order BY AutoID desc),'') ELSE '' END " + strTemp + ")";
                    }
                }

                // Builds the user's permitted warehouse and customer tables and indexes them. They
                // are left-joined below, where a row of '全部' matches every warehouse or customer.
                string rightWT = new KS2_Commons().GetRightWarehouse(userNo, conn);
                Tool.CreateClusteredIndex(db, conn, sql, rightWT, "Warehouse_No");
                string rightCT = new KS2_Customer().GetRightCustomer(userNo, conn);
                Tool.CreateClusteredIndex(db, conn, sql, rightCT, "Customer_ID");

                string goodsTemp = string.Empty;
                string tempTableInit = DatabaseService.NewTempTableName();
                string keyword = string.Empty;
                string keywordIndex = string.Empty;
                string keyWordByPhoneIndexPDD = string.Empty;
                string keyWordByTextIndexPDD = string.Empty;
                string keyWordIndexVIPMP = string.Empty;
                string keyWordByPhoneIndexTB = string.Empty;
                string keyWordByTextIndexTB = string.Empty;
                string keyWordByPhoneIndexXD = string.Empty;
                string keyWordByTextIndexXD = string.Empty;
                string keyWordByPhoneIndexKS = string.Empty;
                string keyWordByTextIndexKS = string.Empty;
                string keyWordByPhoneIndexXhs = string.Empty;
                string keyWordByTextIndexXhs = string.Empty;
                bool containGoods = false;

                if ((drFind = dtCondition.FirstRow("ID='Keyword'")) != null)
                {
                    // Only trailing whitespace is trimmed. A value that is only spaces becomes
                    // empty and turns the keyword search off.
                    keyword = ConvertService.ConvertToString(drFind["Data"]).TrimEnd();
                }

                if ((drFind = dtCondition.FirstRow("ID='KeywordIndex'")) != null)
                {
                    keywordIndex = ConvertService.ConvertToString(drFind["Data"]).TrimEnd();
                }

                if ((drFind = dtCondition.FirstRow("ID='KeyWordByPhoneIndexPDD'")) != null)
                {
                    keyWordByPhoneIndexPDD = ConvertService.ConvertToString(drFind["Data"]).TrimEnd();
                }

                if ((drFind = dtCondition.FirstRow("ID='KeyWordByTextIndexPDD'")) != null)
                {
                    keyWordByTextIndexPDD = ConvertService.ConvertToString(drFind["Data"]).TrimEnd();
                }

                if ((drFind = dtCondition.FirstRow("ID='KeyWordIndexVIPMP'")) != null)
                {
                    keyWordIndexVIPMP = ConvertService.ConvertToString(drFind["Data"]).TrimEnd();
                }
                if ((drFind = dtCondition.FirstRow("ID='KeyWordByPhoneIndexTB'")) != null)
                {
                    keyWordByPhoneIndexTB = ConvertService.ConvertToString(drFind["Data"]).TrimEnd();
                }

                if ((drFind = dtCondition.FirstRow("ID='KeyWordByTextIndexTB'")) != null)
                {
                    keyWordByTextIndexTB = ConvertService.ConvertToString(drFind["Data"]).TrimEnd();
                }

                if ((drFind = dtCondition.FirstRow("ID='KeyWordByPhoneIndexXD'")) != null)
                {
                    keyWordByPhoneIndexXD = ConvertService.ConvertToString(drFind["Data"]).TrimEnd();
                }

                if ((drFind = dtCondition.FirstRow("ID='KeyWordByTextIndexXD'")) != null)
                {
                    keyWordByTextIndexXD = ConvertService.ConvertToString(drFind["Data"]).TrimEnd();
                }

                if ((drFind = dtCondition.FirstRow("ID='KeyWordByPhoneIndexKS'")) != null)
                {
                    keyWordByPhoneIndexKS = ConvertService.ConvertToString(drFind["Data"]).TrimEnd();
                }

                if ((drFind = dtCondition.FirstRow("ID='KeyWordByTextIndexKS'")) != null)
                {
                    keyWordByTextIndexKS = ConvertService.ConvertToString(drFind["Data"]).TrimEnd();
                }
                if ((drFind = dtCondition.FirstRow("ID='KeyWordByPhoneIndexXhs'")) != null)
                {
                    keyWordByPhoneIndexXhs = ConvertService.ConvertToString(drFind["Data"]).TrimEnd();
                }

                if ((drFind = dtCondition.FirstRow("ID='KeyWordByTextIndexXhs'")) != null)
                {
                    keyWordByTextIndexXhs = ConvertService.ConvertToString(drFind["Data"]).TrimEnd();
                }




                //是否有条码查询条件
                bool hasBarcode = dtCondition.Select("ID='Barcode'").Length > 0;
                //是否有发货时间查询条件
                bool hasDeliveryDate = dtCondition.Select("ID='DeliveryDateBegin'").Length > 0 || dtCondition.Select("ID='DeliveryDateEnd'").Length > 0;
                // The goods temp table is built only when the IsContainGoods row exists and a
                // non-empty Goods table was supplied. Data "1" means orders must contain a listed
                // item; any other value excludes orders that contain one.
                if ((drFind = dtCondition.FirstRow("ID='IsContainGoods'")) != null && dsFindCondition.Tables.Contains("Goods") && dsFindCondition.Tables["Goods"].Rows.Count > 0)
                {
                    containGoods = drFind["Data"].ToString() == "1";
                    goodsTemp = DatabaseService.DataTableToSqlTmpTable(db, conn, dsFindCondition.Tables["Goods"]);
                    Tool.CreateClusteredIndex(db, conn, sql, goodsTemp, "Goods_No");
                }

                bool hasRefund = false;
                DataRow findRefund = dtCondition.FirstRow("ID='IsContainRefund'");
                if (findRefund != null)
                {
                    // Only a trimmed "0" enables the refund filter. Any other value, or no row,
                    // leaves refund status unchecked and does not force the goods join.
                    if (findRefund["Data"].ToString().Trim() == "0")
                    {
                        hasRefund = true;
                    }
                }

                //创建初次查询的临时表
                sql.Length = 0;
                // The LEFT JOINs to picking, print-log and sorting rows can repeat an order, so
                // DISTINCT keeps one row per RetailOrderID. The sql builder was also handed to the
                // index calls above, which is why it is cleared first.
                sql.AppendLine("SELECT DISTINCT A.RetailOrderID");
                sql.AppendLine("  INTO [" + tempTableInit + "]");
                sql.AppendLine("  FROM KS2_RetailOrder A WITH(NOLOCK)");
                // The goods join is added only when a goods-level filter needs column B. Because
                // it is an INNER JOIN, orders without goods lines drop out whenever it is present.
                if (hasBarcode || (!string.IsNullOrEmpty(goodsTemp) && containGoods) || hasRefund)
                {
                    //若明细表里条码，商品编码，退款状态有查询条件,则INNER JOIN KS2_RetailOrderGoods
                    sql.AppendLine(" INNER JOIN KS2_RetailOrderGoods B WITH(NOLOCK) ON A.RetailOrderID = B.RetailOrderID");
                }
                if (hasDeliveryDate)
                {
                    //若发货时间有查询条件,则INNER JOIN KS2_RetailOrderRemarkLog
                    sql.AppendLine(" INNER JOIN KS2_RetailOrderRemarkLog C WITH(NOLOCK) ON A.RetailOrderID = C.RetailOrderID");
                }

                sql.AppendLine("  LEFT JOIN Sorting S WITH(NOLOCK) ON A.RetailOrderID = S.RetailOrderID");
                sql.AppendLine("  LEFT JOIN KS2_Customer KC ON A.KSCustomer_ID = KC.KSCustomer_ID");
                sql.AppendLine("  LEFT JOIn KS2_ExpressPrintLog kep ON A.RetailOrderID=kep.RetailOrderID");
                sql.AppendLine("  LEFT JOIN KS2_PickingOrders KP ON KP.RetailOrderID = A.RetailOrderID");
                // The OR in the join condition lets a single '全部' row grant every warehouse. The
                // later test on TPA.WareHouse_No IS NOT NULL is what actually removes orders from
                // warehouses the user may not see.
                sql.AppendLine("  LEFT JOIN [" + rightWT + "] TPA ON S.WareHouse_No = TPA.WareHouse_No OR TPA.WareHouse_No='全部' ");
                sql.AppendLine("  LEFT JOIN [" + rightCT + "] TPB ON KC.Customer_ID = TPB.Customer_ID OR TPB.Customer_ID='全部' ");
                // Rows whose customer has Status 1 are left out. A missing customer counts as 0
                // through ISNULL and is kept.
                sql.AppendLine(" WHERE 1 = 1 AND ISNULL(KC.Status,0) <> 1 ");

                //鲸灵网订单
                DataRow drf;
                // When the KingshopVersion row converts to 2, only PlatformID 0 or 50 is kept. Any
                // other version value adds no platform limit.
                if ((drf = dtCondition.FirstRow("ID='KingshopVersion'")) != null && ConvertService.ConvertToInt(drf["Data"]) == 2)
                {
                    sql.AppendLine("   AND A.PlatformID IN (0, 50)");
                }

                #region 配送分类
                //配送分类：只查询收货省市属于该配送分类的单据
                DataRow drDeliveryLevel = dtCondition.FirstRow("ID='DeliveryLevel'");
                if (drDeliveryLevel != null)
                {
                    extraParams["DeliveryLevelValue"] = drDeliveryLevel["Data"].ToString();
                    // An order qualifies when some delivery-level row for its platform and the
                    // requested level has an area and a city whose names, with the suffix
                    // stripped, appear inside the receiver state and city.
                    sql.AppendLine("   AND EXISTS(SELECT 1 FROM KS2_DeliveryLevel DL");
                    sql.AppendLine("              LEFT JOIN KS2_Area Ar1 ON DL.Area=Ar1.ID");
                    sql.AppendLine("              LEFT JOIN KS2_Area Ar2 ON DL.City=Ar2.ID");
                    sql.AppendLine("              WHERE A.PlatformID=DL.PlatformId AND A.ReceiverState LIKE '%'+replace(Ar1.name,'省','')+'%'");
                    sql.AppendLine("              AND A.ReceiverCity LIKE '%'+replace(Ar2.name,'市','')+'%' AND DL.DeliveryLevel=@DeliveryLevelValue)");
                }
                #endregion

                #region 包含取消订单
                DataRow drIsContainCancelOrder = dtCondition.FirstRow("ID='IsContainCancelOrder'");
                if (drIsContainCancelOrder != null)
                {
                    // Only a Data value of "0" excludes OrderStatusID 15, 16 and 17. Any other
                    // value, or no row, keeps them.
                    if (drIsContainCancelOrder["Data"].ToString() == "0")
                    {
                        sql.AppendLine("AND A.OrderStatusID<>15  AND A.OrderStatusID<>16 AND A.OrderStatusID<>17");
                    }
                }
                #endregion

                // Order matters: findHelper's conditions, the state/city/print-fail text and the
                // buyer group are all ANDed onto the WHERE above. Their parameters come from
                // findHelper.Parameters and extraParams when the command is built.
                sql.AppendLine(findHelper.GetConditionSQL());
                sql.AppendLine(strTemp2);
                sql.AppendLine(sbSensitive.ToString());
                if (hasDeliveryDate)
                {
                    sql.AppendLine("   AND C.Remark = '发货'");
                }
                //关键字查询,如果有关键字，根据关键字查询出来的是OR
                if (!string.IsNullOrEmpty(keyword))
                {
                    // Opens an AND group that is closed by the ')' after the EOrderId branch.
                    // Every platform index branch, the encrypted branches and the EOrderIds match
                    // are ORed inside it, so they only apply when Keyword is non-empty.
                    sql.AppendLine("AND (A.RetailOrderID LIKE '%'+@Keyword+'%' OR A.EOrderID LIKE '%'+@Keyword+'%' OR A.SellerRemark LIKE '%'+@Keyword+'%' ");
                    sql.AppendLine("OR A.BuyerRemark LIKE '%'+@Keyword+'%' OR A.OperatorRemark LIKE '%'+@Keyword+'%' OR A.ExpressNo LIKE '%'+@Keyword+'%'");
                    sql.AppendLine("OR A.ReceiverName LIKE '%'+@Keyword+'%' OR A.ReceiverState LIKE '%'+@Keyword+'%' OR A.ReceiverCity LIKE '%'+@Keyword+'%'");
                    sql.AppendLine("OR A.ReceiverDistrict LIKE '%'+@Keyword+'%' OR A.ReceiverStreet LIKE '%'+@Keyword+'%' OR A.ReceiverMobile LIKE '%'+@Keyword+'%'");
                    sql.AppendLine("OR A.ReceiverPhone LIKE '%'+@Keyword+'%' OR A.Manual_ID LIKE '%'+@Keyword+'%' OR KP.PickingID LIKE '%'+@Keyword+'%'");
                    sql.AppendLine("OR S.SortingID LIKE '%'+@Keyword+'%'");

                    if (!string.IsNullOrWhiteSpace(keywordIndex))
                    {
                        sql.AppendLine("OR (A.PlatformID = 2 AND (A.ReceiverNameStringIndex=@keywordIndex OR A.ReceiverMobileStringIndex=@keywordIndex OR A.ReceiverPhoneStringIndex=@keywordIndex");

                        // Mirrors the parameter loop further down, which does the same row lookups
                        // for 1..JDCount. The placeholders written here and the parameters added
                        // there therefore always match, and a missing numbered row is skipped in
                        // both places.
                        for (int i = 1; i <= jdBuyerNoIndexCount; i++)
                        {
                            if ((drFind = dtCondition.FirstRow(string.Format("ID='KeyWordByPhoneIndexJD{0}'", i))) != null)
                            {
                                sql.AppendLine(string.Format(" OR A.ReceiverMobileStringIndex LIKE '%'+@KeyWordByPhoneIndexJD{0}+'%' OR A.ReceiverPhoneStringIndex LIKE '%'+@KeyWordByPhoneIndexJD{1}+'%'", i, i));
                            }
                        }

                        // Closes both the inner OR list and the PlatformID group that was opened
                        // with "(A.PlatformID = 2 AND (".
                        sql.AppendLine("))");
                    }

                    if (!string.IsNullOrWhiteSpace(keyWordByPhoneIndexPDD))
                    {
                        sql.AppendLine("OR (A.PlatformID = 29 AND (A.ReceiverNameStringIndex=@KeyWordByPhoneIndexPDD OR A.ReceiverMobileStringIndex=@KeyWordByPhoneIndexPDD OR A.ReceiverPhoneStringIndex=@KeyWordByPhoneIndexPDD))");
                    }

                    if (!string.IsNullOrWhiteSpace(keyWordByTextIndexPDD))
                    {
                        sql.AppendLine("OR (A.PlatformID = 29 AND (A.ReceiverNameStringIndex=@KeyWordByTextIndexPDD OR A.ReceiverMobileStringIndex=@KeyWordByTextIndexPDD OR A.ReceiverPhoneStringIndex=@KeyWordByTextIndexPDD))");
                    }

                    if (!string.IsNullOrWhiteSpace(keyWordIndexVIPMP))
                    {
                        sql.AppendLine("OR (A.PlatformID = 35 AND (A.ReceiverNameStringIndex=@keywordIndexVIPMP OR A.ReceiverMobileStringIndex=@keywordIndexVIPMP OR A.ReceiverPhoneStringIndex=@keywordIndexVIPMP))");
                    }
                    if (!string.IsNullOrWhiteSpace(keyWordByPhoneIndexTB))
                    {
                        sql.AppendLine("OR (A.PlatformID = 1 AND (A.ReceiverNameStringIndex LIKE '%'+@KeyWordByPhoneIndexTB+'%' OR A.ReceiverMobileStringIndex LIKE '%'+@KeyWordByPhoneIndexTB+'%' OR A.ReceiverPhoneStringIndex LIKE '%'+@KeyWordByPhoneIndexTB+'%'");

                        for (int i = 1; i <= tbBuyerNoIndexCount; i++)
                        {
                            if ((drFind = dtCondition.FirstRow(string.Format("ID='KeyWordByPhoneIndexTB{0}'", i))) != null)
                            {
                                sql.AppendLine(string.Format(" OR A.ReceiverNameStringIndex LIKE '%'+@KeyWordByPhoneIndexTB{0}+'%' OR A.ReceiverMobileStringIndex LIKE '%'+@KeyWordByPhoneIndexTB{1}+'%' OR A.ReceiverPhoneStringIndex LIKE '%'+@KeyWordByPhoneIndexTB{2}+'%'", i, i, i));
                            }
                        }

                        sql.AppendLine("))");
                    }

                    if (!string.IsNullOrWhiteSpace(keyWordByTextIndexTB))
                    {
                        sql.AppendLine("OR (A.PlatformID = 1 AND (A.ReceiverNameStringIndex LIKE '%'+@KeyWordByTextIndexTB+'%' OR A.ReceiverMobileStringIndex LIKE '%'+@KeyWordByTextIndexTB+'%' OR A.ReceiverPhoneStringIndex LIKE '%'+@KeyWordByTextIndexTB+'%'");

                        for (int i = 1; i <= tbBuyerNoIndexCount; i++)
                        {
                            if ((drFind = dtCondition.FirstRow(string.Format("ID='KeyWordByTextIndexTB{0}'", i))) != null)
                            {
                                sql.AppendLine(string.Format(" OR A.ReceiverNameStringIndex LIKE '%'+@KeyWordByTextIndexTB{0}+'%' OR A.ReceiverMobileStringIndex LIKE '%'+@KeyWordByTextIndexTB{1}+'%' OR A.ReceiverPhoneStringIndex LIKE '%'+@KeyWordByTextIndexTB{2}+'%' ", i, i, i));
                            }
                        }

                        sql.AppendLine("))");
                    }

                    if (!string.IsNullOrWhiteSpace(keyWordByPhoneIndexXD))
                    {
                        sql.AppendLine("OR (A.PlatformID = 29 AND (A.ReceiverNameStringIndex=@KeyWordByPhoneIndexXD OR A.ReceiverMobileStringIndex=@KeyWordByPhoneIndexXD OR A.ReceiverPhoneStringIndex=@KeyWordByPhoneIndexXD))");
                    }
                    if (!string.IsNullOrWhiteSpace(keyWordByTextIndexXD))
                    {
                        sql.AppendLine("OR (A.PlatformID = 29 AND (A.ReceiverNameStringIndex=@KeyWordByTextIndexXD OR A.ReceiverMobileStringIndex=@KeyWordByTextIndexXD OR A.ReceiverPhoneStringIndex=@KeyWordByTextIndexXD))");
                    }
                    if (!string.IsNullOrWhiteSpace(keyWordByTextIndexKS))
                    {
                        sql.AppendLine("OR (A.PlatformID = 39 AND (A.ReceiverNameStringIndex=@KeyWordByTextIndexKS OR A.ReceiverMobileStringIndex=@KeyWordByTextIndexKS OR A.ReceiverPhoneStringIndex=@KeyWordByTextIndexKS))");
                    }
                    if (!string.IsNullOrWhiteSpace(keyWordByPhoneIndexKS))
                    {
                        sql.AppendLine("OR (A.PlatformID = 39 AND (A.ReceiverNameStringIndex=@KeyWordByPhoneIndexKS OR A.ReceiverMobileStringIndex=@KeyWordByPhoneIndexKS OR A.ReceiverPhoneStringIndex=@KeyWordByPhoneIndexKS))");
                    }
                    if (!string.IsNullOrWhiteSpace(keyWordByTextIndexXhs))
                    {
                        sql.AppendLine("OR (A.PlatformID = 23 AND (A.ReceiverNameStringIndex=@KeyWordByTextIndexXhs OR A.ReceiverMobileStringIndex=@KeyWordByTextIndexXhs OR A.ReceiverPhoneStringIndex=@KeyWordByTextIndexXhs))");
                    }
                    if (!string.IsNullOrWhiteSpace(keyWordByPhoneIndexXhs))
                    {
                        sql.AppendLine("OR (A.PlatformID = 23 AND (A.ReceiverNameStringIndex=@KeyWordByPhoneIndexXhs OR A.ReceiverMobileStringIndex=@KeyWordByPhoneIndexXhs OR A.ReceiverPhoneStringIndex=@KeyWordByPhoneIndexXhs))");
                    }

                    // Called while the keyword group is still open, so whatever these calls append
                    // falls inside it. SetEncryptWhereSqlParamete is called later with the same
                    // three tags to bind their parameters.
                    KS2_RetailOrderProcess.GetWhereSqlByEncrypt(sql, dtCondition, 20, "YZ");
                    KS2_RetailOrderProcess.GetWhereSqlByEncrypt(sql, dtCondition, 42, "YunMall");
                    KS2_RetailOrderProcess.GetWhereSqlByEncrypt(sql, dtCondition, 30, "Akc");

                    var EOrderIdTable = "";
                    // The supplied ids are loaded into a temp table, and this happens only inside
                    // the keyword branch, so EorderIds has no effect when Keyword is empty.
                    if (EorderIds != null && EorderIds.Count > 0)
                    {
                        var dt = new DataTable();
                        dt.Columns.Add("EOrderId");
                        foreach (var item in EorderIds)
                        {
                            dt.Rows.Add(item);
                        }
                        EOrderIdTable = Torvoza.Core.DatabaseService.DataTableToSqlTmpTable(db, conn, dt);
                    }

                    if (!string.IsNullOrEmpty(EOrderIdTable))
                    {
                        // Both sides are wrapped in commas so only whole list items match. If the
                        // function returns "A1,B2", the searched id "B2" is found in ",A1,B2," but
                        // "B" is not.
                        sql.AppendLine(" OR EXISTS (SELECT 1 FROM [" + EOrderIdTable + "] oo WHERE charindex(','+oo.EOrderId+',',','+ISNULL(dbo.GetEOrderIDByRetailOrderID(A.RetailOrderID),'')+',') > 0)");
                    }

                    sql.AppendLine(")");
                }
                // Merged orders, split orders and orders with ExchangeStatus 1 are always
                // excluded, with NULL treated as 0.
                sql.AppendLine("   AND ISNULL(A.IsMerge,0) = 0");
                sql.AppendLine("   AND ISNULL(A.IsSplit,0) = 0");
                sql.AppendLine("   AND ISNULL(A.ExchangeStatus,0) <> 1");
                // A platform-2 order is excluded only when its payment type is 1 and its
                // customer's delivery type is 'sop'. A missing KC or delivery type counts as not
                // 'sop'.
                sql.AppendLine("   AND (A.PlatformID <> 2 OR ISNULL(A.PaymentTypeID,0) <> 1 OR ISNULL(KC.DeliveryType,'') <> 'sop')");
                // An order is kept when it has no sorting row or its warehouse is permitted, and
                // also when it has no customer row or its customer is permitted.
                sql.AppendLine("   AND( (S.SortingID IS NULL OR TPA.WareHouse_No IS NOT NULL)");
                sql.AppendLine("   AND (KC.KSCustomer_ID IS NULL OR TPB.Customer_ID IS NOT NULL))");
                if (hasRefund && RefundStatusList.Count > 0)
                {
                    // B is available here because hasRefund forced the goods join. The list values
                    // are joined as written into the IN clause.
                    sql.AppendLine("AND ISNULL(B.RefundStatus,'')  in (" + string.Join(",", RefundStatusList) + ") ");
                }

                if (!string.IsNullOrEmpty(goodsTemp))
                {
                    if (containGoods)
                    {
                        // Uses B, which the join added when containGoods is true, so an order
                        // passes if any of its lines has a listed Goods_No.
                        sql.AppendLine("   AND EXISTS(SELECT 1 FROM [" + goodsTemp + "] CA WHERE B.Goods_No = CA.Goods_No)");
                    }
                    else
                    {
                        // Checks all goods lines of the order through its own subquery, so it
                        // works without the B join. Any single listed item excludes the whole
                        // order.
                        sql.AppendLine("   AND NOT EXISTS(SELECT 1");
                        sql.AppendLine("                    FROM KS2_RetailOrderGoods CA WITH(NOLOCK)");
                        sql.AppendLine("                   INNER JOIN [" + goodsTemp + "] CB WITH(INDEX(IX_Goods_No)) ON CA.Goods_No = CB.Goods_No");
                        sql.AppendLine("                   WHERE CA.RetailOrderID = A.RetailOrderID)");
                    }
                }
                using (var cmd = db.GetSqlStringCommand(sql.ToString()))
                {
                    cmd.Connection = conn;
                    // A timeout of 600 seconds, since this query may scan large order tables with
                    // many LIKE branches.
                    cmd.CommandTimeout = 600;
                    //添加查询参数
                    foreach (var p in findHelper.Parameters)
                    {
                        db.AddInParameter(cmd, p.Name, p.DbType, p.Value);
                    }
                    foreach (var extra in extraParams)
                    {
                        // All extra values go in as AnsiString, including the open ids, the state
                        // and city names, the delivery level and the print-fail pattern.
                        db.AddInParameter(cmd, extra.Key, DbType.AnsiString, extra.Value);
                    }
                    //添加关键字查询参数
                    if (!string.IsNullOrEmpty(keyword))
                    {
                        db.AddInParameter(cmd, "Keyword", DbType.AnsiString, keyword);
                    }

                    // Index parameters are bound whenever their value is present, even when
                    // Keyword is empty and the SQL has no placeholder for them. The names here
                    // must match the @ names written above, so they need to change together.
                    if (!string.IsNullOrWhiteSpace(keywordIndex))
                    {
                        db.AddInParameter(cmd, "keywordIndex", DbType.AnsiString, keywordIndex);

                        //查询敏感信息
                        for (int i = 1; i <= jdBuyerNoIndexCount; i++)
                        {
                            if ((drFind = dtCondition.FirstRow("ID='KeyWordByPhoneIndexJD" + i + "'")) != null)
                            {
                                db.AddInParameter(cmd, "KeyWordByPhoneIndexJD" + i, DbType.AnsiString, ConvertService.ConvertToString(drFind["Data"]).TrimEnd());
                            }
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(keyWordByTextIndexPDD))
                    {
                        db.AddInParameter(cmd, "KeyWordByTextIndexPDD", DbType.AnsiString, keyWordByTextIndexPDD);
                    }
                    if (!string.IsNullOrWhiteSpace(keyWordByPhoneIndexPDD))
                    {
                        db.AddInParameter(cmd, "KeyWordByPhoneIndexPDD", DbType.AnsiString, keyWordByPhoneIndexPDD);
                    }

                    if (!string.IsNullOrWhiteSpace(keyWordIndexVIPMP))
                    {
                        db.AddInParameter(cmd, "keywordIndexVIPMP", DbType.AnsiString, keyWordIndexVIPMP);
                    }

                    if (!string.IsNullOrWhiteSpace(keyWordByTextIndexTB))
                    {
                        db.AddInParameter(cmd, "KeyWordByTextIndexTB", DbType.AnsiString, keyWordByTextIndexTB);

                        //查询敏感信息
                        for (int i = 1; i <= tbBuyerNoIndexCount; i++)
                        {
                            if ((drFind = dtCondition.FirstRow("ID='KeyWordByTextIndexTB" + i + "'")) != null)
                            {
                                db.AddInParameter(cmd, "KeyWordByTextIndexTB" + i, DbType.AnsiString, ConvertService.ConvertToString(drFind["Data"]).TrimEnd());
                            }
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(keyWordByPhoneIndexTB))
                    {
                        db.AddInParameter(cmd, "KeyWordByPhoneIndexTB", DbType.AnsiString, keyWordByPhoneIndexTB);

                        //查询敏感信息
                        for (int i = 1; i <= tbBuyerNoIndexCount; i++)
                        {
                            if ((drFind = dtCondition.FirstRow("ID='KeyWordByPhoneIndexTB" + i + "'")) != null)
                            {
                                db.AddInParameter(cmd, "KeyWordByPhoneIndexTB" + i, DbType.AnsiString, ConvertService.ConvertToString(drFind["Data"]).TrimEnd());
                            }
                        }
                    }

                    if (!string.IsNullOrWhiteSpace(keyWordByTextIndexXD))
                    {
                        db.AddInParameter(cmd, "KeyWordByTextIndexXD", DbType.AnsiString, keyWordByTextIndexXD);
                    }
                    if (!string.IsNullOrWhiteSpace(keyWordByPhoneIndexXD))
                    {
                        db.AddInParameter(cmd, "KeyWordByPhoneIndexXD", DbType.AnsiString, keyWordByPhoneIndexXD);
                    }

                    if (!string.IsNullOrWhiteSpace(keyWordByTextIndexKS))
                    {
                        db.AddInParameter(cmd, "KeyWordByTextIndexKS", DbType.AnsiString, keyWordByTextIndexKS);
                    }
                    if (!string.IsNullOrWhiteSpace(keyWordByPhoneIndexKS))
                    {
                        db.AddInParameter(cmd, "KeyWordByPhoneIndexKS", DbType.AnsiString, keyWordByPhoneIndexKS);
                    }
                    if (!string.IsNullOrWhiteSpace(keyWordByTextIndexXhs))
                    {
                        db.AddInParameter(cmd, "KeyWordByTextIndexXhs", DbType.AnsiString, keyWordByTextIndexXhs);
                    }
                    if (!string.IsNullOrWhiteSpace(keyWordByPhoneIndexXhs))
                    {
                        db.AddInParameter(cmd, "KeyWordByPhoneIndexXhs", DbType.AnsiString, keyWordByPhoneIndexXhs);
                    }

                    KS2_RetailOrderProcess.SetEncryptWhereSqlParamete(db, dtCondition, cmd, "YZ");

                    KS2_RetailOrderProcess.SetEncryptWhereSqlParamete(db, dtCondition, cmd, "YunMall");
                    KS2_RetailOrderProcess.SetEncryptWhereSqlParamete(db, dtCondition, cmd, "Akc");

                    //隐私策略：查询权限判断
                    if (hasBuyerNo)
                    {
                        // Binds the @BuyerNo that the buyer OR group refers to, under the same
                        // hasBuyerNo flag that added the group.
                        db.AddInParameter(cmd, "BuyerNo", DbType.AnsiString, buyerNo);
                    }
                    // SELECT INTO creates the first temp table. It is indexed on RetailOrderID
                    // right after, so the joins in the later passes can use that index.
                    cmd.ExecuteNonQuery();
                }
                Tool.CreateClusteredIndex(db, conn, sql, tempTableInit, "RetailOrderID");

                //filter barcount
                if (hasBarCount)
                {
                    string tempTableNext = DatabaseService.NewTempTableName();
                    sql.Length = 0;
                    // Groups the first result by order against its goods lines so that
                    // barCountFindHelper's COUNT and SUM terms can run in HAVING. Orders with no
                    // goods lines drop out because of the inner join.
                    sql.AppendLine("SELECT A.RetailOrderID");
                    sql.AppendLine("  INTO [" + tempTableNext + "]");
                    sql.AppendLine("  FROM [" + tempTableInit + "] A ");
                    sql.AppendLine(" INNER JOIN KS2_RetailOrderGoods B WITH(NOLOCK) ON A.RetailOrderID = B.RetailOrderID");
                    sql.AppendLine(" WHERE 1 = 1");
                    sql.AppendLine(" GROUP BY A.RetailOrderID");
                    sql.AppendLine(" HAVING 1 = 1");
                    sql.AppendLine(barCountFindHelper.GetConditionSQL());
                    using (var cmd = db.GetSqlStringCommand(sql.ToString()))
                    {
                        cmd.Connection = conn;
                        foreach (var p in barCountFindHelper.Parameters)
                        {
                            db.AddInParameter(cmd, p.Name, p.DbType, p.Value);
                        }
                        cmd.ExecuteNonQuery();
                    }
                    // Later passes read from tempTableInit, so moving it to the new table chains
                    // the filters. The earlier temp table is no longer used after this.
                    tempTableInit = tempTableNext;
                    Tool.CreateClusteredIndex(db, conn, sql, tempTableInit, "RetailOrderID");
                }

                if (hasIsPick)
                {
                    string tempTableNext = DatabaseService.NewTempTableName();
                    sql.Length = 0;
                    sql.AppendLine("SELECT A.RetailOrderID");
                    sql.AppendLine("  INTO [" + tempTableNext + "]");
                    sql.AppendLine("  FROM [" + tempTableInit + "] A ");
                    sql.AppendLine("  LEFT JOIN KS2_PickingOrders KP ON KP.RetailOrderID = A.RetailOrderID");
                    sql.AppendLine(" WHERE 1 = 1");
                    // Compares 0 for no or empty PickingID against 1 for one present. "1" keeps
                    // picked orders, "0" keeps unpicked ones, and GROUP BY collapses orders that
                    // have several picking rows.
                    sql.AppendLine(" and (case when isnull(KP.PickingID,'')='' then 0 else 1 end)=" + ConvertService.ConvertToInt(isPick));
                    sql.AppendLine(" GROUP BY A.RetailOrderID");
                    sql.AppendLine(" HAVING 1 = 1");
                    using (var cmd = db.GetSqlStringCommand(sql.ToString()))
                    {
                        cmd.Connection = conn;
                        cmd.ExecuteNonQuery();
                    }
                    tempTableInit = tempTableNext;
                    Tool.CreateClusteredIndex(db, conn, sql, tempTableInit, "RetailOrderID");
                }

                var createTempTable = DatabaseService.NewTempTableName();
                sql.Length = 0;
                sql.AppendLine("SELECT DISTINCT A.RetailOrderID");
                if (isPage)
                {
                    // RowNumber follows RetailOrderID order, so a caller can fetch a page by row
                    // range from the returned table.
                    sql.AppendLine("     , ROW_NUMBER() OVER (ORDER BY A.RetailOrderID) AS RowNumber");
                }
                sql.AppendLine("  INTO [" + createTempTable + "]");
                sql.AppendLine("  FROM [" + tempTableInit + "] A ");
                using (var cmd = db.GetSqlStringCommand(sql.ToString()))
                {
                    cmd.Connection = conn;
                    cmd.ExecuteNonQuery();
                }
                tempTableInit = createTempTable;
                Tool.CreateClusteredIndex(db, conn, sql, tempTableInit, "RetailOrderID");

                // Returns the temp table name rather than data. Callers join to it on
                // RetailOrderID, and it must be used on the same conn.
                return tempTableInit;
            }
            catch (Exception ex)
            {
                // Logs the SQL of whichever stage was being built or run, then rethrows so the
                // caller still sees the failure.
                Log.Instance.SaveLog("KS2_RetailOrderExpressPrint(GetFindTemp)", ex, sql.ToString());
                throw ex;
            }
        }
        #endregion
    }
}
