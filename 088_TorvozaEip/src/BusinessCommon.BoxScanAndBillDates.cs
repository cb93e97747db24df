/*
 * Static BusinessCommon helpers for bill editing. They merge box-scan quantities into a bill's
 * goods table and its per-colour/length size table, and can subtract them back out. They also
 * compare two bills, copy received data into original tables, work out list-filter start dates,
 * check bill dates against closing dates, fill return prices and report stock shortages. The size
 * tables share one layout: columns S1..Sn hold one quantity per size position. Size rows are keyed
 * by a caller-chosen goods-detail ID field plus ColorID and Long, and goods rows carry Goods_No
 * and Quantity. The date checks ask the Fgs agent for a cutoff and return false, usually after
 * showing a message, unless the bill date falls strictly after it.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Com.Agent;
using Torvoza.Report.Agent;
using Torvoza.Report.Common;

using System.Data;

namespace Torvoza.Eip
{
    public partial class BusinessCommon
    {
        /// <summary>
        /// 单据装箱扫描获取基表/明细数据并求和, 外部规定goodsDetailIDField
        /// </summary>
        /// <param name="dtGoods"></param>
        /// <param name="dsBox"></param>
        /// <param name="billID"></param>
        /// <param name="drGoodsDetail"></param>
        public static void BillGetDataByBoxScan(DataTable dtGoods, DataTable dtDetail, DataSet dsBox, string billID, string billIDField, string goodsDetailIDField, int sizeCount, ref DataRow drGoodsDetail, ref DataRow drSizeDetail, ref bool isNewGoods, Action<DataRow, string> setPriceAction)
        {
            // A null box set leaves both tables and every ref output untouched.
            if (dsBox == null) return;

            // Each BoxDetail row gives one goods/colour/length with a quantity in each size column
            // S1..S{sizeCount}, so those columns must exist up to sizeCount or the indexing below
            // throws.
            foreach (DataRow drBox in dsBox.Tables["BoxDetail"].Rows)
            {
                string strGoodsDetailID = "";

                string strGoodsNo = ConvertService.ConvertToString(drBox["Goods_No"]);
                string strGoodsName = ConvertService.ConvertToString(drBox["Goods_Name"]);
                string strColorID = ConvertService.ConvertToString(drBox["ColorID"]);
                string strColorName = ConvertService.ConvertToString(drBox["Color"]);
                string strlong = ConvertService.ConvertToString(drBox["Long"]);
                // Work is done per size position, so the goods row is looked up and its Quantity
                // raised once per size. For a new goods number with S1=2 and S2=3, pass 1 creates
                // the goods row with Quantity 2 and a size row with S1=2. Pass 2 finds both rows,
                // so Quantity becomes 5 and S2 becomes 3.
                for (int i = 1; i <= sizeCount; i++)
                {
                    string strField = "S" + i.ToString();
                    decimal decQTY = ConvertService.ConvertToDecimal(drBox[strField]);

                    // Only the first goods row with this Goods_No is used, so merging never
                    // creates a second goods row for the same number.
                    DataRow[] drGoods = dtGoods.Select(string.Format("Goods_No='{0}'", strGoodsNo));
                    if (drGoods.Length > 0)
                    {
                        drGoodsDetail = drGoods[0];
                        drGoodsDetail["Quantity"] = ConvertService.ConvertToDecimal(drGoodsDetail["Quantity"]) + decQTY;
                        strGoodsDetailID = ConvertService.ConvertToString(drGoodsDetail[goodsDetailIDField]);
                        // drGoodsDetail, drSizeDetail and isNewGoods are rewritten on every size
                        // pass, so after the call they describe the last size of the last box row.
                        isNewGoods = false;
                    }
                    else
                    {
                        drGoodsDetail = dtGoods.NewRow();
                        drGoodsDetail[billIDField] = billID;
                        drGoodsDetail["Goods_No"] = strGoodsNo;
                        drGoodsDetail["Goods_name"] = strGoodsName;
                        drGoodsDetail["Quantity"] = decQTY;
                        drGoodsDetail["DpPrice"] = drBox["DpPrice"];
                        // The new detail ID comes from GetNextDetailID for this bill and is also
                        // the key written into the size rows created below for this goods row.
                        strGoodsDetailID = GetNextDetailID(dtGoods, goodsDetailIDField, billID);
                        drGoodsDetail[goodsDetailIDField] = strGoodsDetailID;
                        dtGoods.Rows.Add(drGoodsDetail);
                        isNewGoods = true;
                        // The price callback only runs for newly added goods rows, after the row
                        // is already in dtGoods.
                        if (setPriceAction != null)
                            setPriceAction(drGoodsDetail, strGoodsNo);
                    }

                    // Size rows are matched on goods-detail ID plus ColorID and Long, so each
                    // combination has one row with sizes spread across its S columns.
                    DataRow[] drDetail = dtDetail.Select(string.Format("{3}='{0}' and ColorID='{1}' and Long='{2}'", strGoodsDetailID, strColorID, strlong, goodsDetailIDField));
                    // When the goods Quantity column is an int column, the size quantity is passed
                    // through ConvertToInt before it goes into the size row; the goods Quantity
                    // above has already received the decimal value.
                    if (drGoodsDetail["Quantity"].GetType() == typeof(int))
                        decQTY = ConvertService.ConvertToInt(decQTY);
                    if (drDetail.Length > 0)
                    {
                        // An existing size row only has this size column increased; a new row gets
                        // this column set and its other S columns keep their defaults.
                        drDetail[0][strField] = ConvertService.ConvertToDecimal(drDetail[0][strField]) + decQTY;
                        drSizeDetail = drDetail[0];
                    }
                    else
                    {
                        drSizeDetail = dtDetail.NewRow();
                        // The size row's AutoID comes from GetNextAutoID over the whole detail
                        // table.
                        drSizeDetail["AutoID"] = GetNextAutoID(dtDetail);
                        drSizeDetail[goodsDetailIDField] = strGoodsDetailID;
                        drSizeDetail["ColorID"] = strColorID;
                        drSizeDetail["Color"] = strColorName;
                        drSizeDetail["Long"] = strlong;
                        drSizeDetail[strField] = decQTY;
                        dtDetail.Rows.Add(drSizeDetail);
                    }
                }
            }
        }

        /// <summary>
        /// 单据装箱扫描Q取基表/明细数据并p斜P, 外部规定goodsDetailIDField
        /// </summary>
        /// <param name="dtGoods">基表DataTable</param>
        /// <param name="dtDetail">明细DataTable</param>
        /// <param name="dsBox">箱单Data</param>
        /// <param name="goodsDetailIDField">Table的ID字段</param>
        /// <param name="sizeCount">尺码数量</param>
        /// <param name="drGoodsDetail">返回基表值</param>
        /// <param name="drSizeDetail">返回明细尺码值</param>
        public static void BillRemoveDataByBoxScan(DataTable dtGoods, DataTable dtDetail, DataSet dsBox, string goodsDetailIDField, int sizeCount, ref DataRow drGoodsDetail, ref DataRow drSizeDetail)
        {
            // Passing a null accounting list makes the overload skip its DeleteRowByGoodsDiff
            // step.
            BillRemoveDataByBoxScan(dtGoods, dtDetail, dsBox, goodsDetailIDField, sizeCount, ref drGoodsDetail, ref drSizeDetail, null);
        }


        /// <summary>
        /// 单据装箱扫描Q取基表/明细数据并p斜P, 外部规定goodsDetailIDField
        /// 判断负库存如果例外则生成ERROR日志
        /// </summary>
        /// <param name="dtGoods">基表DataTable</param>
        /// <param name="dtDetail">明细DataTable</param>
        /// <param name="dsBox">箱单Data</param>
        /// <param name="goodsDetailIDField">Table的ID字段</param>
        /// <param name="sizeCount">尺码数量</param>
        /// <param name="drGoodsDetail">返回基表值</param>
        /// <param name="drSizeDetail">返回明细尺码值</param>
        public static void BillRemoveDataByBoxScan(DataTable dtGoods, DataTable dtDetail, DataSet dsBox, string goodsDetailIDField, int sizeCount, ref DataRow drGoodsDetail, ref DataRow drSizeDetail, DataTable dtAccountingList)
        {
            // A null box set changes nothing, and no empty-row cleanup runs either.
            if (dsBox == null) return;

            foreach (DataRow drBox in dsBox.Tables["BoxDetail"].Rows)
            {
                string strGoodsDetailID = "";

                string strGoodsNo = ConvertService.ConvertToString(drBox["Goods_No"]);
                string strGoodsName = ConvertService.ConvertToString(drBox["Goods_Name"]);
                string strColorID = ConvertService.ConvertToString(drBox["ColorID"]);
                string strColorName = ConvertService.ConvertToString(drBox["Color"]);
                string strlong = ConvertService.ConvertToString(drBox["Long"]);
                for (int i = 1; i <= sizeCount; i++)
                {
                    string strField = "S" + i.ToString();
                    decimal decQTY = ConvertService.ConvertToDecimal(drBox[strField]);

                    // Unlike the add path, no goods row is created here; scanned goods that are
                    // not on the bill are ignored.
                    DataRow[] drGoods = dtGoods.Select(string.Format("Goods_No='{0}'", strGoodsNo));
                    // When the goods number is not found, strGoodsDetailID stays the empty string,
                    // so the size lookup below searches for an empty detail ID.
                    if (drGoods.Length > 0)
                    {
                        drGoodsDetail = drGoods[0];
                        // Quantity is floored at zero: 5 minus 3 gives 2, while 5 minus 7 gives 0
                        // rather than -2.
                        drGoodsDetail["Quantity"] = (ConvertService.ConvertToDecimal(drGoodsDetail["Quantity"]) > decQTY) ? ConvertService.ConvertToDecimal(drGoodsDetail["Quantity"]) - decQTY : decimal.Zero;
                        strGoodsDetailID = ConvertService.ConvertToString(drGoodsDetail[goodsDetailIDField]);
                    }

                    DataRow[] drDetail = dtDetail.Select(string.Format("{3}='{0}' and ColorID='{1}' and Long='{2}'", strGoodsDetailID, strColorID, strlong, goodsDetailIDField));
                    if (drDetail.Length > 0)
                    {
                        // Each size column is floored at zero in the same way, so removing more
                        // than was scanned in leaves 0, never a negative count.
                        drDetail[0][strField] = (ConvertService.ConvertToDecimal(drDetail[0][strField]) > decQTY) ? ConvertService.ConvertToDecimal(drDetail[0][strField]) - decQTY : decimal.Zero;
                        drSizeDetail = drDetail[0];
                    }
                }
            }

            //每行尺码删除OK了，判断一下每行基表的总数，2为0删除了
            BillCheckEmptyRows(dtGoods, dtDetail, goodsDetailIDField, sizeCount);

            // Only when an accounting list is given are the goods rows further reconciled against
            // it by DeleteRowByGoodsDiff.
            if (dtAccountingList != null)
            {
                DeleteRowByGoodsDiff(dtGoods, dtAccountingList);
            }

        }

        /// <summary>
        /// 获取明细的尺码版型
        /// </summary>
        /// <param name="goodsIDs"></param>
        /// <returns>每个明细版型，按顺序</returns>
        public static ArrayList GetSizeClassesOfGoods(string[] goodsIDs)
        {
            // Holds string[] size lists, one per distinct list, in the order they are first met.
            ArrayList a = new ArrayList();

            foreach (string goodsID in goodsIDs)
            {
                // Each goods ID costs one agent call to fetch its ordered size list.
                string[] sizeArray = Torvoza.Fgs.Agent.Goods.GetGoodsSizeList(goodsID);

                bool isNewCat = true;
                // A stored list matches only when it has the same length and the same string at
                // every position; lists of different length never match.
                foreach (string[] checkArray in a)
                {
                    if (checkArray.Length == sizeArray.Length)
                    {
                        // The flag is set true at the first position where the sizes differ, so a
                        // false value after the loop means the two lists are identical.
                        bool sizeSame = false;
                        for (int i = 0; i < checkArray.Length; i++)
                        {
                            if (checkArray[i] != sizeArray[i])
                            {
                                sizeSame = true;
                                break;
                            }
                        }
                        if (!sizeSame)
                        {
                            isNewCat = false;
                            break;
                        }
                    }
                }
                // Example: goods A [S,M,L], B [S,M,L] and C [28,29] give two entries, A's list
                // then C's.
                if (isNewCat) a.Add(sizeArray);
            }
            return a;
        }

        /// <summary>
        /// 导入时检验系统尺码跟商品尺码是否一致
        /// </summary>
        /// <param name="sizeList"></param>
        /// <param name="goodsSize"></param>
        /// <returns></returns>
        public static bool BillImportCheckSize(string[] sizeList, int[] goodsSize)
        {
            // Only positions past the end of sizeList are checked, so a goodsSize array that is no
            // longer than sizeList always passes.
            if (sizeList.Length != goodsSize.Length)
            {
                for (int i = sizeList.Length; i < goodsSize.Length; i++)
                {
                    // Example: with 3 system sizes, goodsSize [1,0,2,0] passes because index 3 is
                    // zero, while [1,0,2,5] fails.
                    if (goodsSize[i] > 0)
                    {
                        return false; //系统尺码和产品尺码不匹配
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 复制实际收货数据到原始数据
        /// </summary>
        /// <param name="dtPracticalGoods"></param>
        /// <param name="dtPracticalDetail"></param>
        /// <param name="dtOriginalGoods"></param>
        /// <param name="dtOriginalDetail"></param>
        public static void CopyPracticalToOriginal(DataTable dtPracticalGoods, DataTable dtPracticalDetail, DataTable dtOriginalGoods, DataTable dtOriginalDetail)
        {
            // The original tables are emptied through DataTableDeleteAllRows before being rebuilt
            // from the practical tables.
            GenericCommon.DataTableDeleteAllRows(dtOriginalGoods);
            GenericCommon.DataTableDeleteAllRows(dtOriginalDetail);

            foreach (DataRow dr in dtPracticalGoods.Rows)
            {
                // Deleted rows are skipped; reading a field of a deleted DataRow by normal
                // indexing throws DeletedRowInaccessibleException.
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                DataRow drAdd = dtOriginalGoods.NewRow();
                foreach (DataColumn col in dtPracticalGoods.Columns)
                {
                    string fieldName = col.ColumnName;
                    // The practical tables' ID columns are mapped onto the original tables' ID
                    // names, ignoring case and surrounding spaces. The value is still read under
                    // the source column's own name.
                    if (fieldName.Trim().Equals("ShopTinSSGoodsID", StringComparison.OrdinalIgnoreCase))
                    {
                        fieldName = "ShopTinGoodsID";
                    }
                    if (fieldName.Trim().Equals("PuReceiptSSGoodsID", StringComparison.OrdinalIgnoreCase))
                    {
                        fieldName = "PuReceiptGoodsID";
                    }
                    // Source columns missing from the target are dropped, and target columns
                    // absent from the source keep their defaults.
                    if (dtOriginalGoods.Columns.Contains(fieldName) == false)
                    {
                        continue;
                    }
                    drAdd[fieldName] = dr[col.ColumnName];
                }
                dtOriginalGoods.Rows.Add(drAdd);
            }
            // AcceptChanges marks the copied rows Unchanged, so the original tables carry no
            // pending additions afterwards.
            dtOriginalGoods.AcceptChanges();
            // The detail copy uses the same renaming, so size rows still point at their goods rows
            // through the mapped ID column.
            foreach (DataRow dr in dtPracticalDetail.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                DataRow drAdd = dtOriginalDetail.NewRow();
                foreach (DataColumn col in dtPracticalDetail.Columns)
                {
                    string fieldName = col.ColumnName;
                    if (fieldName.Trim().Equals("ShopTinSSGoodsID", StringComparison.OrdinalIgnoreCase))
                    {
                        fieldName = "ShopTinGoodsID";
                    }
                    if (fieldName.Trim().Equals("PuReceiptSSGoodsID", StringComparison.OrdinalIgnoreCase))
                    {
                        fieldName = "PuReceiptGoodsID";
                    }
                    if (dtOriginalDetail.Columns.Contains(fieldName) == false)
                    {
                        continue;
                    }
                    drAdd[fieldName] = dr[col.ColumnName];
                }
                dtOriginalDetail.Rows.Add(drAdd);
            }
            dtOriginalDetail.AcceptChanges();
        }

        /// <summary>
        /// 获取两单据的差异
        /// </summary>
        /// <param name="sizeCount"></param>
        /// <param name="dtBillGoods"></param>
        /// <param name="dtBillDetail"></param>
        /// <param name="dtBillLoadInGoods"></param>
        /// <param name="dtBillLoadInDetail"></param>
        /// <param name="goodsDetailIDField"></param>
        /// <param name="loadInGoodsDetailIDField"></param>
        /// <param name="preBill"></param>
        /// <param name="preBillLoadIn"></param>
        /// <returns></returns>
        public static DataTable BillGetDifferentData(int sizeCount, DataTable dtBillGoods, DataTable dtBillDetail, DataTable dtBillLoadInGoods, DataTable dtBillLoadInDetail, string goodsDetailIDField, string loadInGoodsDetailIDField, string preBill, string preBillLoadIn)
        {
            // Result layout: identifying columns, then a load-in size block with its total, a bill
            // size block with its total, and a difference block with its total. Size columns are
            // named prefix$S{i}.
            DataTable dt = new DataTable();
            dt.Columns.Add("Goods_No", typeof(string));
            dt.Columns.Add("Goods_Name", typeof(string));
            dt.Columns.Add("ColorID", typeof(string));
            dt.Columns.Add("Color", typeof(string));
            dt.Columns.Add("Long", typeof(string));

            for (int i = 1; i <= sizeCount; i++)
            {
                string loadInColumn = string.Format("{0}$S{1}", preBillLoadIn, i);
                dt.Columns.Add(loadInColumn, GetSizeQtyFieldType());
            }
            // Total columns are expression columns built by GetSizeTotalExpression, so they are
            // computed by the DataTable and never assigned.
            dt.Columns.Add(string.Format("{0}$Quantity", preBillLoadIn), GetSizeQtyFieldType(), GetSizeTotalExpression(sizeCount, preBillLoadIn));
            for (int i = 1; i <= sizeCount; i++)
            {
                string billColumn = string.Format("{0}$S{1}", preBill, i);
                dt.Columns.Add(billColumn, GetSizeQtyFieldType());
            }
            dt.Columns.Add(string.Format("{0}$Quantity", preBill), GetSizeQtyFieldType(), GetSizeTotalExpression(sizeCount, preBill));
            for (int i = 1; i <= sizeCount; i++)
            {
                string differenceColumn = string.Format("{0}$S{1}", "差异数", i);
                string billColumn = string.Format("{0}$S{1}", preBill, i);
                string loadInColumn = string.Format("{0}$S{1}", preBillLoadIn, i);

                // Difference is load-in minus bill, with nulls counted as zero; bill S1=3 and
                // load-in S1=5 give 2, and a size only on the bill gives a negative number.
                dt.Columns.Add(differenceColumn, GetSizeQtyFieldType(), string.Format("ISNULL({0},0) - ISNULL({1},0)", loadInColumn, billColumn));
            }
            dt.Columns.Add(string.Format("{0}$Quantity", "差异数"), GetSizeQtyFieldType(), GetSizeTotalExpression(sizeCount, "差异数"));

            // Every non-deleted bill size row becomes its own result row, and its quantities are
            // assigned rather than summed.
            foreach (DataRow drGoods in dtBillDetail.Rows)
            {
                if (drGoods.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                DataRow drRow = dt.NewRow();
                dt.Rows.Add(drRow);
                drRow["ColorID"] = drGoods["ColorID"];
                drRow["Color"] = drGoods["Color"];
                drRow["Long"] = drGoods["Long"];

                // Goods number and name come from the bill goods row sharing this detail ID.
                DataRow drGoodsMain = GenericCommon.GetDataRowByDataTableSelect(dtBillGoods, string.Format("{0} = '{1}'", goodsDetailIDField, drGoods[goodsDetailIDField]));
                drRow["Goods_No"] = drGoodsMain["Goods_No"];
                drRow["Goods_Name"] = drGoodsMain["Goods_Name"];
                for (int i = 1; i <= sizeCount; i++)
                {
                    string str = string.Format("{0}$S{1}", preBill, i);
                    drRow[str] = drGoods["S" + i.ToString()];
                }
            }
            foreach (DataRow drGoods in dtBillLoadInDetail.Rows)
            {
                if (drGoods.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                DataRow drGoodsMain = GenericCommon.GetDataRowByDataTableSelect(dtBillLoadInGoods, string.Format("{0} = '{1}'", loadInGoodsDetailIDField, drGoods[loadInGoodsDetailIDField]));
                // A load-in row joins the first result row with the same goods number, colour and
                // length. Otherwise a new row is started that has only load-in quantities.
                DataRow drRow = GenericCommon.GetDataRowByDataTableSelect(dt, string.Format("Goods_No = '{0}' AND ColorID = '{1}'AND Long = '{2}'", drGoodsMain["Goods_No"], drGoods["ColorID"], drGoods["Long"]));
                if (drRow == null)
                {
                    drRow = dt.NewRow();
                    dt.Rows.Add(drRow);
                    drRow["ColorID"] = drGoods["ColorID"];
                    drRow["Color"] = drGoods["Color"];
                    drRow["Long"] = drGoods["Long"];
                    drRow["Goods_No"] = drGoodsMain["Goods_No"];
                    drRow["Goods_Name"] = drGoodsMain["Goods_Name"];

                }
                for (int i = 1; i <= sizeCount; i++)
                {
                    string str = string.Format("{0}$S{1}", preBillLoadIn, i);
                    // Load-in quantities are summed, so two load-in rows with S1=2 and S1=4 for
                    // one key give 6.
                    drRow[str] = ConvertService.ConvertToDecimal(drRow[str]) + ConvertService.ConvertToDecimal(drGoods["S" + i.ToString()]);
                }
            }

            string expr = "";
            for (int i = 1; i <= sizeCount; i++)
            {
                // The filter is an OR over every difference column; for sizeCount 2 it reads
                // "ISNULL(差异数$S1, 0) <> 0 OR ISNULL(差异数$S2, 0) <> 0".
                if (i > 1) expr += " OR ";

                expr += string.Format("ISNULL({0}$S{1}, 0) <> 0", "差异数", i.ToString());
            }
            // Only DefaultView is filtered; dt.Rows still holds every row, including those with no
            // difference.
            dt.DefaultView.RowFilter = expr;

            return dt;
        }

        public static int GetFindBillFilterDays()
        {
            // The day limit is read per logged-in user; the callers treat 0 as no limit.
            return Torvoza.Fgs.Agent.Generic.GetFindBillDays(GlobalObject.UserID);
        }

        public static DateTime GetFromDateByOptions()
        {
            int findBillDays = GetFindBillFilterDays();
            // Offline there is no server date, so the base is local time.
            DateTime dt = DateTime.Now;
            if (!GlobalObject.IsOffline)
            {
                dt = Torvoza.Fgs.Agent.Generic.GetServerDate();
            }
            // The range counts today: a limit of 7 returns a date 6 days before the base date.
            if (findBillDays != 0)
            {
                return dt.AddDays(-findBillDays + 1);
            }
            else
            {
                // With no day limit, the default start is one month before the base date.
                return dt.AddMonths(-1);
            }
        }

        public static DateTime GetFromDateByOptions(DateTime fromDate)
        {
            DateTime finalFromDate = DateTime.MinValue;
            int findBillDays = GetFindBillFilterDays();
            // This overload always takes the server date and does not check offline mode.
            DateTime nowDate = Torvoza.Fgs.Agent.Generic.GetServerDate();
            if (findBillDays == 0)
            {
                //0天就是无限制
                return fromDate;
            }
            // Example: a limit of 30 days gives a floor 29 days before the server date.
            DateTime limitFromDate = nowDate.AddDays(-findBillDays + 1); //相差天数 + 1
            // DateTime.MinValue stands for "no from date chosen" and is replaced by the floor.
            if (fromDate.Equals(DateTime.MinValue))
            {
                finalFromDate = limitFromDate;
            }
            else
            {
                // A from date earlier than the floor is raised to the floor; a later one is
                // returned unchanged, time of day included.
                if (fromDate.Date < limitFromDate)
                {
                    finalFromDate = limitFromDate;
                }
                else
                {
                    finalFromDate = fromDate;
                }
            }
            return finalFromDate;
        }

        public static bool IsBillDateValid(DateTime BillDate, string CustomerID, string options)
        {
            // The option code is supplied by the caller; only a trimmed value of "1" turns the
            // check on, and any other value allows the bill.
            string disableBeforeDateAccountRegent = CacheManager.GetOption(options).Trim();

            if (disableBeforeDateAccountRegent != "1")
            {
                return true;
            }

            // 获取配货账期间日期,在该日期后的才可进行单据保存审核
            DateTime posbalanceday = Torvoza.Fgs.Agent.Generic.GetPosBalaceDate(CustomerID);
            // The bill date must be strictly later than the balance date, so a bill dated on the
            // balance day itself fails; no message is shown here.
            if (BillDate.Date > posbalanceday.Date)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 判断单据日期是否大于客户该月后应收步骤5
        /// </summary>
        /// <param name="BillDate"></param>
        /// <param name="CustomerID"></param>
        /// <returns></returns>
        public static bool IsBillMaxCustomerAccountDate(DateTime BillDate, string CustomerID)
        {
            // The single-bill form shows a message when the check fails.
            return IsBillMaxCustomerAccountDate(BillDate, CustomerID, false);
        }

        //单据批量
        public static bool IsBillMaxCustomerAccountDate(DateTime BillDate, string CustomerID, bool isBatch)
        {
            // The cutoff is the receivable date of the account customer resolved by
            // GetAccountCustomerID, so a customer with an AccountCustomer_ID is checked against
            // that account's date.
            System.DateTime dtAccount = Torvoza.Fgs.Agent.Generic.GetMaxCustomerAccountDate(GetAccountCustomerID(CustomerID));

            //单据日期小于或不等于该客户最大应收日期
            if (BillDate.Date > dtAccount.Date)
            {
                return true;
            }
            else
            {
                // With isBatch true the method returns false without showing anything.
                if (!isBatch)
                {
                    ShowMessage(LanguageManager.GetLanguage("", "", "单据日期不能小于应收结存日期"), "");
                }
                return false;
            }

        }


        //月核算
        public static bool IsBillMaxHCostDate(string moduleID, BusinessCommon.MouleOperatingType operatingType, DateTime billDate, string outUnitID, string inUnitID, bool isBatch, out String strOutMessage)
        {
            // A non-blank message from the agent means the period is closed for this module,
            // operation and pair of units; blank or whitespace means the bill may proceed.
            String strMessageByLast = Torvoza.Fgs.Agent.Generic.GetMaxHCostDate(moduleID, (int)operatingType, billDate, outUnitID, inUnitID);

            // The message is passed out even when blank, so callers can tell a closed period from
            // an open one by its text.
            strOutMessage = strMessageByLast;

            if (!string.IsNullOrWhiteSpace(strMessageByLast))
            {
                // 单据日月核算结束不可以修改SYM_011
                if (!isBatch)
                {
                    // The agent's message text is itself used as the language lookup key.
                    ShowMessage(LanguageManager.GetLanguage("", "", strMessageByLast), "");
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// 判断月核算日期
        /// </summary>
        /// <param name="moduleID">模块ID</param>
        /// <param name="operatingType">模块操作区分</param>
        /// <param name="billDate">单据日期</param>
        /// <param name="outUnitID">出货单位ID</param>
        /// <param name="inUnitID">进货单位ID</param>
        /// <param name="isBatch">是否有提示</param>
        /// <returns>true:可操作, false:不可操作</returns>
        public static bool IsBillMaxHCostDate(string moduleID, BusinessCommon.MouleOperatingType operatingType, DateTime billDate, string outUnitID, string inUnitID, bool isBatch)
        {
            string strOutMessage;
            // Same check, with the message discarded.
            return BusinessCommon.IsBillMaxHCostDate(moduleID, operatingType, billDate, outUnitID, inUnitID, isBatch, out strOutMessage);
        }

        /// <summary>
        /// 判断单据日期是否大于客户该月后应收步骤5
        /// </summary>
        /// <param name="BillDate"></param>
        /// <param name="CustomerID"></param>
        /// <returns></returns>
        public static bool IsBillMaxCustomerAccountDateNoAccount(DateTime BillDate, string CustomerID)
        {
            return IsBillMaxCustomerAccountDateNoAccount(BillDate, CustomerID, false);
        }

        //单据批量
        public static bool IsBillMaxCustomerAccountDateNoAccount(DateTime BillDate, string CustomerID, bool isBatch)
        {
            // Unlike IsBillMaxCustomerAccountDate, the customer ID is used as given, without
            // resolving its account customer.
            System.DateTime dtAccount = Torvoza.Fgs.Agent.Generic.GetMaxCustomerAccountDate(CustomerID);

            //单据日期小于或不等于该客户最大应收日期
            if (BillDate.Date > dtAccount.Date)
            {
                return true;
            }
            else
            {
                if (!isBatch)
                {
                    ShowMessage(LanguageManager.GetLanguage("", "", "单据日期不能小于应收结存日期"), "");
                }
                return false;
            }

        }
        public static bool IsBillMaxSupplyAccountDate(DateTime BillDate, string Supply_No)
        {
            // Supply_No is trimmed, so a null value throws NullReferenceException; this check has
            // no batch mode and always shows its message on failure.
            System.DateTime dtAccount = Torvoza.Fgs.Agent.Generic.GetMaxSupplyAccountDate(Supply_No.Trim());

            //单据日期小于或不等于该供应商最大应付日期
            if (BillDate.Date > dtAccount.Date)
            {
                return true;
            }
            else
            {
                ShowMessage(LanguageManager.GetLanguage("", "", "单据日期不能小于应付结存日期"), "");
                return false;
            }
        }
        /// <summary>
        /// 判断单据日期是否大于变更前的日期
        /// 开启参数:TIM_042=1金额结算按接口返回变更的时间
        /// 参数TIM_010=1开启后步骤
        /// </summary>
        /// <param name="BillDate"></param>
        /// <param name="Vip_No"></param>
        /// <returns>真时允许开始单据操作</returns>
        public static bool IsBillMaxVipAmountHisDate(DateTime BillDate, string Vip_No)
        {
            // The cutoff is the member's last amount-balance change date; the bill date must be
            // strictly later.
            DateTime dtChange = Torvoza.Fgs.Agent.CustomerVip.GetMaxVipAmountHisDate(Vip_No.Trim());

            if (BillDate.Date > dtChange.Date)
            {
                return true;
            }
            else
            {
                ShowMessage(LanguageManager.GetLanguage("", "", "必须大于金额结存日期"), "");
                return false;
            }
        }
        /// <summary>
        /// 判断单据日期是否大于变更前的日期
        /// 开启参数:TIM_042=1积分结算按接口返回变更的时间
        /// 参数TIM_010=1开启后步骤
        /// </summary>
        /// <param name="BillDate">单据日期</param>
        /// <param name="Vip_No">会员编号</param>
        /// <returns>真时允许开始单据操作</returns>
        public static bool IsBillMaxVipIntegralHisDate(DateTime BillDate, string Vip_No)
        {
            // Same rule against the member's last points-balance change date.
            DateTime dtChange = Torvoza.Fgs.Agent.CustomerVip.GetMaxVipIntegralHisDate(Vip_No.Trim());

            if (BillDate.Date > dtChange.Date)
            {
                return true;
            }
            else
            {
                ShowMessage(LanguageManager.GetLanguage("", "", "必须大于积分结存日期"), "");
                return false;
            }
        }

        /// <summary>
        /// 销退单商品获取零售价
        /// </summary>
        /// <param name="customerID"></param>
        /// <param name="dtRefGoods"></param>
        /// <param name="setRow"></param>
        /// <param name="dtBatchPrice"></param>
        /// <param name="dtBatchPriceRetail"></param>
        public static void SetBillPriceFromRetailForReturn(string customerID, DataTable dtRefGoods, DataRow setRow, DataTable dtBatchPrice, DataTable dtBatchPriceRetail)
        {
            // 获取销退跟踪，如果有跟踪则获取跟踪单的单价/结算价
            string goodsNo = ConvertService.ConvertToString(setRow["Goods_No"]).Trim();
            DataRow[] drRefGoods = null;
            if (dtRefGoods != null)
            {
                drRefGoods = dtRefGoods.Select("Goods_No = '" + goodsNo + "'");
            }
            // Prices come from the first tracked row when one exists; otherwise unit price and
            // balance price are filled from separate sources below.
            if (drRefGoods != null && drRefGoods.Length > 0)
            {
                setRow["UnitPrice"] = drRefGoods[0]["UnitPrice"];
                setRow["BalancePrice"] = drRefGoods[0]["BalancePrice"];
            }
            else
            {
                if (dtBatchPriceRetail == null)
                {
                    // When no retail batch table is given, the helper may set both prices, but the
                    // BalancePrice it writes is replaced by the balance-price block that follows.
                    BusinessCommon.SetBillPriceWhenEnterGoodsRetail(customerID, goodsNo, setRow);
                }
                else
                {
                    // A goods number missing from the batch table sets unit price 0 rather than
                    // keeping the row's old value.
                    DataRow drRetailPrice = GenericCommon.GetDataRowByDataTableSelect(dtBatchPriceRetail, "Goods_No = '" + goodsNo + "'");
                    if (drRetailPrice == null)
                    {
                        setRow["UnitPrice"] = 0;
                    }
                    else
                    {
                        setRow["UnitPrice"] = drRetailPrice["UnitPrice"];
                    }

                }
                if (dtBatchPrice == null)
                {
                    // Without a batch price table, each goods number costs one agent call for its
                    // dealer-return balance price.
                    decimal balancePrice = Torvoza.Fgs.Agent.Price.GetDealeReturnBalancePriceByGoods(customerID, goodsNo);
                    setRow["BalancePrice"] = balancePrice;
                }
                else
                {

                    DataRow drBalancePrice = GenericCommon.GetDataRowByDataTableSelect(dtBatchPrice, "Goods_No = '" + goodsNo + "'");
                    if (drBalancePrice == null)
                    {
                        setRow["BalancePrice"] = 0;
                    }
                    else
                    {
                        setRow["BalancePrice"] = drBalancePrice["BalancePrice"];
                    }
                }
            }
            decimal balancePriceNow = ConvertService.ConvertToDecimal(setRow["BalancePrice"]);
            decimal dpPrice = ConvertService.ConvertToDecimal(setRow["DpPriceByRetail"]);
            // Discount is the balance price over DpPriceByRetail: 80 over 100 gives 0.8. A zero or
            // missing DpPriceByRetail gives 0 and avoids dividing by zero.
            decimal discount = dpPrice == 0 ? 0 : balancePriceNow / dpPrice;
            setRow["Discount"] = discount;
        }

        /// <summary>
        /// 销退单商品获取零售价
        /// </summary>
        /// <param name="customerID"></param>
        /// <param name="dtRefGoods"></param>
        /// <param name="setRow"></param>
        /// <param name="dtBatchPrice"></param>
        /// <param name="dtBatchPriceRetail"></param>
        /// <param name="prce">发货单对应的DATAROW</param>
        public static void SetBillPriceFromRetailForReturn(string customerID, DataTable dtRefGoods, DataRow setRow, DataTable dtBatchPrice, DataTable dtBatchPriceRetail, DataTable prce)
        {
            // 获取销退跟踪，如果有跟踪则获取跟踪单的单价/结算价
            string goodsNo = ConvertService.ConvertToString(setRow["Goods_No"]).Trim();
            DataRow[] drRefGoods = null;
            if (dtRefGoods != null)
            {
                drRefGoods = dtRefGoods.Select("Goods_No = '" + goodsNo + "'");
            }
            if (drRefGoods != null && drRefGoods.Length > 0)
            {
                setRow["UnitPrice"] = drRefGoods[0]["UnitPrice"];
                setRow["BalancePrice"] = drRefGoods[0]["BalancePrice"];
            }
            else
            {
                if (dtBatchPriceRetail == null)
                {
                    // The price table is passed on, so the helper can take the unit price from its
                    // first row.
                    BusinessCommon.SetBillPriceWhenEnterGoodsRetail(customerID, goodsNo, setRow, prce);
                }
                else
                {
                    // 判断是否有发货单，如果有则获取发货单的单价，如果没有则获取零售价
                    if (prce == null || !(prce.Rows.Count > 0))
                    {
                        DataRow drRetailPrice = GenericCommon.GetDataRowByDataTableSelect(dtBatchPriceRetail, "Goods_No = '" + goodsNo + "'");
                        if (drRetailPrice == null)
                        {
                            setRow["UnitPrice"] = 0;
                        }
                        else
                        {
                            setRow["UnitPrice"] = drRetailPrice["UnitPrice"];
                        }
                    }
                    else
                    {
                        // The first row's Price is used whatever its goods number, and it takes
                        // precedence over the retail batch table.
                        setRow["UnitPrice"] = prce.Rows[0]["Price"];
                    }
                }
                if (dtBatchPrice == null)
                {
                    decimal balancePrice = Torvoza.Fgs.Agent.Price.GetDealeReturnBalancePriceByGoods(customerID, goodsNo);
                    setRow["BalancePrice"] = balancePrice;
                }
                else
                {

                    DataRow drBalancePrice = GenericCommon.GetDataRowByDataTableSelect(dtBatchPrice, "Goods_No = '" + goodsNo + "'");
                    if (drBalancePrice == null)
                    {
                        setRow["BalancePrice"] = 0;
                    }
                    else
                    {
                        setRow["BalancePrice"] = drBalancePrice["BalancePrice"];
                    }
                }
            }
            decimal balancePriceNow = ConvertService.ConvertToDecimal(setRow["BalancePrice"]);
            decimal dpPrice = ConvertService.ConvertToDecimal(setRow["DpPriceByRetail"]);
            // Same discount rule as the shorter overload: balance price divided by
            // DpPriceByRetail, or 0 when that is zero.
            decimal discount = dpPrice == 0 ? 0 : balancePriceNow / dpPrice;
            setRow["Discount"] = discount;
        }

        /// <summary>
        /// 获取帐目客户
        /// </summary>
        /// <param name="customerID"></param>
        /// <returns></returns>
        public static string GetAccountCustomerID(string customerID)
        {
            // Reads the AccountCustomer_ID column of the Customer row whose Customer_ID matches.
            DataTable dt = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Customer", "AccountCustomer_ID", "Customer_ID", customerID);
            string accountCustomer = customerID;
            if (dt != null && dt.Rows.Count > 0)
                accountCustomer = ConvertService.ConvertToString(dt.Rows[0]["AccountCustomer_ID"]);
            // With no row, or an empty account value, the customer is its own account customer.
            if (string.IsNullOrEmpty(accountCustomer))
                accountCustomer = customerID;
            return accountCustomer;
        }

        /// <summary>
        /// 获取仓库的可计算单位
        /// </summary>
        /// <param name="warehouseNo"></param>
        /// <returns></returns>
        public static string GetWarehouseAccountID(string warehouseNo)
        {
            // A missing warehouse number or a missing row gives the empty string; unlike
            // GetAccountCustomerID, there is no fallback to the input.
            if (string.IsNullOrEmpty(warehouseNo)) return "";
            DataTable dt = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Warehouse", "AccountCustomer_ID", "Warehouse_No", warehouseNo);
            if (!GenericCommon.IsHasRow(dt)) return "";

            string accountCustomer = ConvertService.ConvertToString(dt.Rows[0]["AccountCustomer_ID"]).Trim();

            return accountCustomer;
        }

        /// <summary>
        /// 录入商品时设置单据的零售单价
        /// </summary>
        /// <param name="goodsNo"></param>
        /// 
        /// <param name="setRow"></param>
        /// <returns></returns>
        private static DataRow SetBillPriceWhenEnterGoodsRetail(string customerID, string goodsNo, DataRow setRow)
        {
            DataRow drOut = null;
            // Retail price lookup for this goods number and customer; only the first returned row
            // is used.
            DataTable dt = Torvoza.Fgs.Agent.Price.GetPriceByRetail(goodsNo, null, customerID, null, "");

            if (dt.Rows.Count > 0)
            {
                setRow["UnitPrice"] = dt.Rows[0]["UnitPrice"];
                setRow["BalancePrice"] = dt.Rows[0]["BalancePrice"];
            }
            // drOut is never assigned, so the method returns null and its work is done only
            // through setRow.
            return drOut;
        }

        //销退单商品获取零售价,price
        private static DataRow SetBillPriceWhenEnterGoodsRetail(string customerID, string goodsNo, DataRow setRow, DataTable dt)
        {
            DataRow drOut = null;
            DataTable retailPrice = Torvoza.Fgs.Agent.Price.GetPriceByRetail(goodsNo, null, customerID, null, "");

            // When the retail lookup returns no rows, setRow is left untouched even if dt carries
            // a price.
            if (retailPrice.Rows.Count > 0)
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    setRow["UnitPrice"] = dt.Rows[0]["Price"];
                }
                else
                {
                    setRow["UnitPrice"] = retailPrice.Rows[0]["UnitPrice"];
                }
                setRow["BalancePrice"] = retailPrice.Rows[0]["BalancePrice"];

            }
            return drOut;
        }

        /// <summary>
        /// 获取不计算税价格
        /// </summary>
        /// <param name="price"></param>
        /// <param name="taxRate">传小数的税率</param>
        /// <returns></returns>
        public static decimal GetNotTaxPrice(decimal price, decimal taxRate)
        {
            // taxRate is a fraction: 113 at 0.13 gives 100. A rate of -1 makes the divisor zero
            // and throws DivideByZeroException.
            return price / (1 + taxRate);
        }

        /// <summary>
        /// 检查前台单据是否库存异常
        /// </summary>
        /// <returns></returns>
        public static DataSet BillCheckStock(string customerID, DataSet dsBill, int sizeCount, bool isNegativeNoCheck, string goodsDetailIDField, string RenoticeID = "", string ShopApplyOutID = "", string ShopToutID = "", string DealeReturnID = "")
        {
            Boolean isSaveStockLog = (CacheManager.GetOption("IsSaveToTempTable").Trim() == "1");

            DataSet dsStockHasError = new DataSet();
            // The bill's goods list and the optional source bill IDs are sent together to the
            // stock query for this customer.
            DataSet dsGoodsList = BillGetGoodsList(dsBill);

            DataTable dtStock = Torvoza.Fgs.Agent.Stock.GetCustomerStock(customerID, dsGoodsList, RenoticeID, ShopApplyOutID, ShopToutID, DealeReturnID);

            DataTable dt = new DataTable();
            // The returned DataSet holds just this one table, which lists the size rows found
            // short of stock.
            dsStockHasError.Tables.Add(dt);
            string goodsNo = "";
            string goodsName = "";
            string sizeClass = "";
            string expression = "";
            bool hasError = false;
            string sumExpress = "";
            dt.Columns.Add("Goods_No", typeof(string));
            dt.Columns.Add("Goods_Name", typeof(string));
            dt.Columns.Add("ColorID", typeof(string));
            dt.Columns.Add("Color", typeof(string));
            dt.Columns.Add("Long", typeof(string));
            dt.Columns.Add("Size_Class", typeof(string));
            for (int i = 1; i <= sizeCount; i++)
            {
                dt.Columns.Add("当前数量$S" + i.ToString(), GetSizeQtyFieldType());
                if (i > 1)
                {
                    sumExpress += " + ";
                }
                sumExpress += "ISNULL(当前数量$S" + i.ToString() + ",0)";
            }
            dt.Columns.Add("当前数量$合计", GetSizeQtyFieldType(), sumExpress);

            sumExpress = "";
            for (int i = 1; i <= sizeCount; i++)
            {
                dt.Columns.Add("当前库存数$S" + i.ToString(), GetSizeQtyFieldType());
                if (i > 1)
                {
                    sumExpress += " + ";
                }
                sumExpress += "ISNULL(当前库存数$S" + i.ToString() + ",0)";
            }
            dt.Columns.Add("当前库存数$合计", GetSizeQtyFieldType(), sumExpress);

            for (int i = 1; i <= sizeCount; i++)
            {
                // Difference is stock minus current quantity, with nulls as zero; a negative value
                // marks a shortage.
                dt.Columns.Add("差异数$S" + i.ToString(), GetSizeQtyFieldType(), "ISNULL(当前库存数$S" + i.ToString() + ",0) -ISNULL(当前数量$S" + i.ToString() + ",0)");
            }
            dt.Columns.Add("差异数$合计", GetSizeQtyFieldType(), "ISNULL([当前库存数$合计],0) -ISNULL([当前数量$合计],0)");

            // Tables[2] is read as the size rows and Tables[1] as the goods rows, linked through
            // goodsDetailIDField.
            foreach (DataRow dr in dsBill.Tables[2].Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                //预防性判断
                DataRow[] drGoodsRow = dsBill.Tables[1].Select(goodsDetailIDField + " = '" + dr[goodsDetailIDField].ToString() + "' ");
                if (drGoodsRow.Length > 0)
                {
                    goodsNo = drGoodsRow[0]["Goods_No"].ToString();
                    goodsName = drGoodsRow[0]["Goods_Name"].ToString();
                    sizeClass = drGoodsRow[0]["Size_Class"].ToString();
                }

                expression = "Goods_No = '{0}' " +
                "and ColorID = '{1}' " +
                "and Long = '{2}'";
                expression = string.Format(expression, goodsNo, ConvertService.ConvertToString(dr["ColorID"]), ConvertService.ConvertToString(dr["Long"]));
                // Stock is matched on goods number, colour and length, and the first matching row
                // is used.
                DataRow[] drGoods = dtStock.Select(expression);

                DataRow newRow = dt.NewRow();
                newRow["Goods_No"] = goodsNo;
                newRow["Goods_Name"] = goodsName;
                newRow["Size_Class"] = sizeClass;
                newRow["ColorID"] = dr["ColorID"];
                newRow["Color"] = dr["Color"];
                newRow["Long"] = dr["Long"];
                newRow["当前数量$合计"] = dr["Quantity"];
                int i = 1;
                // Only a positive size quantity clears this flag, so a row holding only zeros or
                // negatives counts as empty.
                bool sizeQTYAllIsZero = true; //都是0的话，不要加新的行
                while (i <= sizeCount)
                {
                    newRow["当前数量$S" + i.ToString()] = dr["S" + i.ToString()];
                    if (ConvertService.ConvertToDecimal(dr["S" + i.ToString()]) > 0)
                    {
                        sizeQTYAllIsZero = false; //只要有一个尺码QTY > 0 就不算全部为空
                    }
                    i++;
                }

                if (drGoods.Length > 0)
                {
                    DataRow thisRow = drGoods[0];
                    //有库存，核对
                    for (i = 1; i <= sizeCount; i++)
                    {
                        // Sizes with zero bill quantity are skipped, so their stock columns stay
                        // null.
                        if (ConvertService.ConvertToDecimal(dr["S" + i.ToString()]) != 0)
                        {
                            //有此尺码
                            newRow["当前库存数$S" + i.ToString()] = thisRow["S" + i.ToString()];

                            // Example: stock S2=1 and bill S2=3 is a shortage and the row is
                            // reported with difference -2.
                            if (ConvertService.ConvertToDecimal(thisRow["S" + i.ToString()]) < ConvertService.ConvertToDecimal(dr["S" + i.ToString()]))
                            {
                                // 参数设置负库存出库不检查

                                if (!isNegativeNoCheck || ConvertService.ConvertToDecimal(dr["S" + i.ToString()]) >= 0)
                                {
                                    hasError = true; //库存不足
                                }
                            }
                        }
                    }

                    // hasError is reset after each reported row, so one short row does not cause
                    // later rows to be added.
                    if (hasError)
                    {
                        dt.Rows.Add(newRow);
                        hasError = false;
                    }
                }
                else
                {
                    //没有库存，与当前FAVOURED不符合

                    if (!sizeQTYAllIsZero)
                        dt.Rows.Add(newRow);
                }
            }

            return dsStockHasError;
        }
    }
}
