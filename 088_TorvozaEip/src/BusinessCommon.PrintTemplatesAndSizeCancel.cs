/*
 * Static helpers for bill forms, grouped by task. They fill the print drop-down from PrintTemplate
 * rows. They decide whether a size of a goods/color/length is flagged as cancelled, compare
 * packing cartons against stock cartons, fill retail prices in bulk, speak scan quantities, and
 * flatten DataSets into a RowIndex/FieldName/Value table and rebuild them. The size checks run as
 * a chain: the size class's dictionary rows map a size to a field name, GetGoodsSizeCancelDetail
 * fetches the flag row, and CheckGoodsSizeCancelByRow reads that field. Several methods read the
 * shared GlobalObject user and offline state and the CacheManager dictionary.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Report.Agent;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Speech.Synthesis;

namespace Torvoza.Eip
{
    public partial class BusinessCommon
    {
        #region 打印设计
        /// <summary>
        /// Rebuilds the template menu under the design-output toolbar button, with templates
        /// ordered by OrderIndex. Each item's click handler is picked by the part of its file name
        /// before the first dot. An exact key in DictTemplet is used first, then any keys that are
        /// a prefix of that name, and printClickEvent only when neither matches. A print-management
        /// entry is always appended last.
        /// </summary>
        public static void InitButtonItemPrint(string moduleID, Dictionary<string, ItemClickEventHandler> DictTemplet, Torvoza.Controls.ToolbarManager _BarManager, ItemClickEventHandler printClickEvent, ItemClickEventHandler mangerClickEvent)
        {
            // A null drop-down skips the whole rebuild. A drop-down that is not a PopupMenu makes
            // the cast throw instead.
            PopupMenu popupMenu1 = (PopupMenu)((BarButtonItem)_BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.设计输出)).DropDownControl;
            if (popupMenu1 != null)
            {
                // Clearing first lets the method run again on the same form without stacking old
                // template entries.
                popupMenu1.ItemLinks.Clear();
                DataTable dt = GetTemplateData(moduleID);
                DataView view = dt.DefaultView;
                // Iterating dt.Rows ignores a view's sort, so the sorted view is copied back into
                // a new table before the loop.
                view.Sort = "OrderIndex ASC";
                dt = view.ToTable();

                BarButtonItem barItem = null;
                foreach (DataRow dr in dt.Rows)
                {
                    barItem = new BarButtonItem();
                    barItem.Caption = ConvertService.ConvertToString(dr["TemplateName"]).Trim();


                    string reportFileName = "ReportSchema\\" + ConvertService.ConvertToString(dr["FileName"]).Trim();
                    // Only the text before the first dot is kept, e.g. "Sale.A.repx" gives "Sale",
                    // and that is the key compared with DictTemplet.
                    string fileName = ConvertService.ConvertToString(dr["FileName"]).Trim().Split('.')[0];

                    if (DictTemplet.ContainsKey(fileName))        // 触发特殊打印事件
                    {
                        barItem.Tag = "ReportSchema\\" + ConvertService.ConvertToString(dr["FileName"]).Trim();
                        barItem.ItemClick += DictTemplet[fileName];
                        popupMenu1.AddItem(barItem);
                    }
                    else
                    {
                        bool isContain = false;

                        // Every key that prefixes the name attaches its own handler and adds a
                        // link for the same item. For example, keys "Sale" and "SaleA" both match
                        // "SaleA01".
                        foreach (string key in DictTemplet.Keys)
                        {
                            if (fileName.StartsWith(key))
                            {
                                isContain = true;
                                barItem.Tag = "ReportSchema\\" + ConvertService.ConvertToString(dr["FileName"]).Trim();
                                barItem.ItemClick += DictTemplet[key];
                                popupMenu1.AddItem(barItem);
                            }
                        }

                        // Items handled by a special prefix handler must not also get the generic
                        // print handler, so the rest of the loop body is skipped.
                        if (isContain == true)
                        {
                            continue;
                        }

                        // The default template's Tag is the fixed marker instead of a schema path.
                        if (ConvertService.ConvertToBool(dr["IsDefault"]))
                            barItem.Tag = "默认";
                        else
                            barItem.Tag = "ReportSchema\\" + ConvertService.ConvertToString(dr["FileName"]).Trim();

                        barItem.ItemClick += printClickEvent;
                        popupMenu1.AddItem(barItem);
                    }                   
                }

                barItem = new BarButtonItem();
                barItem.Caption = "打印管理...";
                // BeginGroup puts a separator between the template entries and the management
                // entry.
                BarItemLink barLink = popupMenu1.AddItem(barItem);
                barLink.BeginGroup = true;
                barItem.Glyph = Properties.Resources.print_16x16;
                barItem.ItemClick += mangerClickEvent;
                // The right check result is stored both as the enabled state and as Tag, so a
                // handler can read it from the item.
                bool bIsHaveRight = Torvoza.Eip.AccessRightManager.IsHaveRight("SRptOptions");
                barItem.Enabled = bIsHaveRight;
                barItem.Tag = bIsHaveRight;

                // 不走菜单权限按原方式判断。
                barItem.Description = "PrintDesign";
                SetToolbarPrintButtomStatus(_BarManager, popupMenu1);
            }
        }

        private static void SetToolbarPrintButtomStatus(Torvoza.Controls.ToolbarManager _BarManager, PopupMenu popupMenu1)
        {
            // The edit status comes from the bill form that owns the menu's bar manager. With no
            // form, the toolbar is left unchanged.
            Torvoza.Controls.FormBill frmBill = (Torvoza.Controls.FormBill)popupMenu1.Manager.Form;
            if (frmBill == null)
                return;

            if (frmBill.CurrentEditStatus == Torvoza.Controls.FormBill.EditStatus.Browse)
                _BarManager.SetBarItemEnable(Torvoza.Controls.ToolbarItems.设计输出, true);
            else
                _BarManager.SetBarItemEnable(Torvoza.Controls.ToolbarItems.设计输出, true);
        }

        public static DataTable GetTemplateData(string moduleID)
        {
            // The module ID is trimmed before matching, so stray spaces from callers do not miss
            // templates.
            DataTable dt = Generic.GetDataTable("PrintTemplate", "ModuleID", moduleID.Trim());
            return dt;
        }

        public static void SetPrintManageButtonEnable(Torvoza.Controls.FormBill.EditStatus currentEditStatus, PopupMenu popupMenu1)
        {
        }



        #endregion

        #region 根据商品资料差异 删除条码对新增商品行

        /// <summary>
        /// Deletes rows from dtCompareSource whose Goods_No has no matching row in dtSource. A null
        /// compare table is left alone.
        /// </summary>
        public static void DeleteRowByGoodsDiff(DataTable dtSource, DataTable dtCompareSource)
        {
            if (dtCompareSource == null)
                return;

            string Goods_No = "";
            string filter = "";
            DataRow drCompare = null;
            // The loop runs backwards because deleting a newly added row removes it from Rows at
            // once. Going from the end keeps the indexes of rows not yet visited valid.
            for (int i = dtCompareSource.Rows.Count; i > 0; i--)
            {
                drCompare = dtCompareSource.Rows[i - 1];
                if (drCompare.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                Goods_No = ConvertService.ConvertToString(drCompare["Goods_No"]);
                filter = string.Format(" Goods_No='{0}' ", Goods_No);
                DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dtSource, filter);
                if (dr == null)
                {
                    drCompare.Delete();
                }
            }
            // AcceptChanges physically removes the deleted rows and also resets every remaining
            // row to Unchanged, so their earlier edit states are lost.
            dtCompareSource.AcceptChanges();
        }
        #endregion

        #region 设置单据操作人、操作日期
        /// <summary>
        /// Only columns that exist are written, so the same call works on any bill table. When
        /// isJzModify is true the row is not touched.
        /// </summary>
        public static void SetOperatorAndDate(DataRow dr, bool isJzModify = false)
        {
            if (isJzModify)
                return;

            if (dr.Table.Columns.Contains("Operator"))
                dr["Operator"] = GlobalObject.UserID;
            if (dr.Table.Columns.Contains("OperatorName"))
                dr["OperatorName"] = GlobalObject.UserName;
        }

        public static void SetModi_OperatorAndDate(DataRow dr)
        {
            if (dr.Table.Columns.Contains("Modi_Operator"))
                dr["Modi_Operator"] = GlobalObject.UserID;
            if (dr.Table.Columns.Contains("Modi_OperatorName"))
                dr["Modi_OperatorName"] = GlobalObject.UserName;
            if (dr.Table.Columns.Contains("Modi_OperatorTime"))
                dr["Modi_OperatorTime"] = Generic.GetServerDate();
        }



        #endregion

        #region 特色校验
        /// <summary>
        /// 发货记录查询
        /// </summary>
        /// <param name="batchGoods">买断商品</param>
        public static bool QueryDeliveryRecordByBatch(DataSet batchGoods, string customer_id, out DataTable dt)
        {
            // dt starts as an empty table, so callers get a non-null table even on the "no
            // records" path.
            dt = new DataTable();
            DataSet ds = Torvoza.Fgs.Agent.WareOut.QueryDeliveryRecord(batchGoods, "", customer_id, "买断");
            // True means no delivery record was found. A non-null DataSet is assumed to contain at
            // least one table.
            if (ds == null || !(ds.Tables[0].Rows.Count > 0))
            {
                return true;
            }

            dt = ds.Tables[0];
            return false;
        }

        /// <summary>
        /// 单商品发货记录查询
        /// </summary>
        public static bool QueryDeliveryRecord(string goodsNo, string customer_id, out string msg)
        {
            msg = "";
            DataSet ds = Torvoza.Fgs.Agent.WareOut.QueryDeliveryRecord(null, goodsNo, customer_id, "买断");
            if (ds == null || !(ds.Tables[0].Rows.Count > 0))
            {
                return true;
            }

            // Only the Message of the first returned record is passed back.
            msg = ds.Tables[0].Rows[0]["Message"].ToString();

            return false;
        }
        /// <summary>
        /// 校验商品是否补销号
        /// </summary>
        public static bool CheckGoodsSizeCancel(string goods_no,string colorId,string goodsLong, string sizeFieldName)
        {

            // False means "not cancelled". Missing key parts and offline mode both fall into that
            // result instead of raising an error.
            if (string.IsNullOrWhiteSpace(goods_no)
                || string.IsNullOrWhiteSpace(colorId)
                || string.IsNullOrWhiteSpace(goodsLong))
            {
                return false;
            }

            //离线采集直接返回正常
            if (GlobalObject.IsOffline)
                return false;

            // The row may be null. CheckGoodsSizeCancelByRow treats null as not cancelled.
            DataRow goodsSizeCancelRow = GetGoodsSizeCancelDetail(goods_no,colorId,goodsLong);

            if (CheckGoodsSizeCancelByRow(goodsSizeCancelRow, sizeFieldName))
                return true;
            else
                return false;
        }

        /// <summary>
        /// 通过尺码判断补销号
        /// </summary>
        public static bool CheckGoodsSizeCancelBySize(string goods_no, string colorId, string goodsLong, string size, string sizeClass)
        {

            // The size is first turned into a field name through the size-class dictionary. For
            // example, if the row for size "M" has FieldName "S3", the S3 column of the cancel row
            // is checked.
            if (string.IsNullOrWhiteSpace(goods_no)
                || string.IsNullOrWhiteSpace(colorId)
                || string.IsNullOrWhiteSpace(goodsLong)
                || string.IsNullOrWhiteSpace(size))
            {
                return false;
            }

            //离线采集直接返回正常
            if (GlobalObject.IsOffline)
                return false;

            DataTable dict = GetDictTableBySizeClass(sizeClass);

            // A size class with no dictionary rows cannot map a size to a field, so the size
            // counts as not cancelled.
            if (!GenericCommon.IsHasRow(dict))
                return false;

            // The size is trimmed, and only the first dictionary row with that size is used.
            DataRow drDict = GenericCommon.GetDataRowByDataTableSelect(dict, string.Format("Size='{0}'", size.Trim()));

            if (drDict != null)
            {
                string sizeFieldName = ConvertService.ConvertToString(drDict["FieldName"]);
                DataRow goodsSizeCancelRow = GetGoodsSizeCancelDetail(goods_no, colorId, goodsLong);

                if (CheckGoodsSizeCancelByRow(goodsSizeCancelRow, sizeFieldName))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Same mapping as the overload above, but it uses a cancel row the caller already fetched.
        /// This avoids one query per size when many sizes of one goods are checked.
        /// </summary>
        public static bool CheckGoodsSizeCancelBySize(DataRow drGoodsSizeCancel, string goods_no, string colorId, string goodsLong, string size, string sizeClass)
        {

            if (string.IsNullOrWhiteSpace(goods_no)
                || string.IsNullOrWhiteSpace(colorId)
                || string.IsNullOrWhiteSpace(goodsLong)
                || string.IsNullOrWhiteSpace(size))
            {
                return false;
            }

            //离线采集直接返回正常
            if (GlobalObject.IsOffline)
                return false;

            DataTable dict = GetDictTableBySizeClass(sizeClass);

            if (!GenericCommon.IsHasRow(dict))
                return false;

            DataRow drDict = GenericCommon.GetDataRowByDataTableSelect(dict, string.Format("Size='{0}'", size.Trim()));

            if (drDict != null)
            {
                string sizeFieldName = ConvertService.ConvertToString(drDict["FieldName"]);

                if (CheckGoodsSizeCancelByRow(drGoodsSizeCancel, sizeFieldName))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// 根据补销信息行判断尺码是否补销号
        /// </summary>
        public static bool CheckGoodsSizeCancelByRow(DataRow goodsSizeCancelRow, string sizeFieldName)
        {
            // Only a value that converts to exactly 1 counts as cancelled. A null row or a field
            // name missing from the row's table gives false.
            if (goodsSizeCancelRow == null)
                return false;

            if (!goodsSizeCancelRow.Table.Columns.Contains(sizeFieldName))
                return false;

            if (ConvertService.ConvertToInt(goodsSizeCancelRow[sizeFieldName]) == 1)
                return true;
            else
                return false;
        }


        /// <summary>
        /// 获取商品尺码补销信息
        /// </summary>
        public static DataRow GetGoodsSizeCancelDetail(string goods_no, string colorId, string goodsLong)
        {
            if (string.IsNullOrWhiteSpace(goods_no)
                || string.IsNullOrWhiteSpace(colorId)
                || string.IsNullOrWhiteSpace(goodsLong))
            {
                return null;
            }

            //离线采集直接返回正常
            if (GlobalObject.IsOffline)
                return null;

            // The condition starts with " AND " so it can be appended to the query's existing
            // conditions. Each value has its quotes doubled, and only the first matching row is
            // returned.
            DataTable dtk = Generic.GetTableData("GoodsSizeCancelDetail", "*", string.Format(" AND Goods_No = '{0}' AND ColorID='{1}' AND Long='{2}'", EscapeSqlLiteral(goods_no), EscapeSqlLiteral(colorId), EscapeSqlLiteral(goodsLong))).Tables[0];

            if (!GenericCommon.IsHasRow(dtk))
                return null;

            return dtk.Rows[0];
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubling single quotes keeps a value inside its quoted literal, e.g. O'Neil becomes
            // O''Neil. Null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 根据尺码获取字段名
        /// </summary>
        public static DataTable GetDictTableBySizeClass(string sizeClass)
        {
            // The cached dictionary is filtered by size class and the matching rows are copied to
            // a new table, so later selects run on the copy rather than the cache.
            DataTable dict = CacheManager.GetDictTable();
            string filter = string.Format("Size_Class = '{0}'", sizeClass);
            DataRow[] sizeRows = GenericCommon.GetDataRowArrayByDataTableSelect(dict, filter);

            if (sizeRows != null)
                return sizeRows.CopyToDataTable();

            return null;
        }

        /// <summary>
        /// 根据商品代号取得尺码编号
        /// </summary>
        public static string GetSizeClassByGoodsNo(string goods_no)
        {
            // The Size_class value of the goods row is read as text and trimmed.
            string sizeClass = ConvertService.ConvertToString(Generic.GetScaleData("Goods", "Goods_No", goods_no, "Size_class")).Trim();
            return sizeClass;
        }

        /// <summary>
        /// Builds a table with the grid source's schema from the rows the view currently shows, in
        /// display order. Only rows whose Quantity is not zero are kept.
        /// </summary>
        public static DataTable GetBillSizeDetailGridViewFilteredData(GridView view)
        {
            int maxSizeCount = CacheManager.MaxSizeCount;
            DataTable sourceTable = view.GridControl.DataSource as DataTable;
            if (sourceTable == null) return null;

            DataTable dataTable = sourceTable.Clone();

            for (int rowHandle = 0; rowHandle < view.RowCount; rowHandle++)
            {
                // Group rows and handles without a data row carry no bill line, so both are
                // skipped.
                if (view.IsGroupRow(rowHandle))
                    continue;

                DataRow row = view.GetDataRow(rowHandle);

                if (row == null)
                    continue;

                // 数量不为0 才存入表（因为不能整行删除，所以用此方式实现整行删除）
                if (ConvertService.ConvertToDecimal(row["Quantity"]) != 0)
                {
                    // The clone has the same columns as the source, so the ItemArray values line
                    // up by position.
                    dataTable.Rows.Add(row.ItemArray);
                }
            }

            return dataTable;
        }
        #endregion

        #region 比较发货单和装箱单差异
        /// <summary>
        /// Builds one table comparing packing lines against stock by goods, color, length and box
        /// type. Each line's size quantities are copied, and expression columns derive totals and
        /// the carton difference.
        /// </summary>
        public static DataSet BillGetPmStockDifferentDataSet(DataTable dtStock, DataTable dtPmDetail, int sizeCount)
        {
            DataSet dataSet = new DataSet();
            DataTable dtDiff = new DataTable();
            dataSet.Tables.Add(dtDiff);
            string filter = "";
            bool isStockSame = false;
            string SumField = "";

            dtDiff.Columns.Add("Goods_No", typeof(string));
            dtDiff.Columns.Add("Goods_Name", typeof(string));
            dtDiff.Columns.Add("ColorID", typeof(string));
            dtDiff.Columns.Add("Color", typeof(string));
            dtDiff.Columns.Add("Long", typeof(string));
            dtDiff.Columns.Add("BoxType", typeof(string));
            dtDiff.Columns.Add("Size_Class", typeof(string));
            // For sizeCount 3 the sum expression becomes "ISNULL(S1,0) + ISNULL(S2,0) +
            // ISNULL(S3,0)", so empty sizes count as zero.
            for (int i = 1; i <= sizeCount; i++)
            {
                dtDiff.Columns.Add("S" + i.ToString(), GetSizeQtyFieldType()); // 2014-07-07 锁定尺码数量小数位数
                if (i > 1)
                {
                    SumField += " + ";
                }
                SumField += "ISNULL(S" + i.ToString() + ",0)";
            }

            dtDiff.Columns.Add("数量", GetSizeQtyFieldType(), SumField); // 2014-07-07 锁定尺码数量小数位数
            dtDiff.Columns.Add("当前箱数", typeof(int));

            dtDiff.Columns.Add("合计", GetSizeQtyFieldType(), "数量 * 当前箱数"); // 2014-07-07 锁定尺码数量小数位数

            dtDiff.Columns.Add("库存箱数", typeof(int));

            // The difference is stock cartons minus current cartons. With 3 in stock and 5 packed
            // it is -2.
            dtDiff.Columns.Add("差异箱数", typeof(int), "ISNULL([库存箱数],0) - ISNULL([当前箱数],0)");


            foreach (DataRow dr in dtPmDetail.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // Only the first stock row matching all four keys is used.
                filter = "Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND BoxType = '{3}'";
                filter = string.Format(filter,
                    ConvertService.ConvertToString(dr["Goods_No"]),
                    ConvertService.ConvertToString(dr["ColorID"]),
                    ConvertService.ConvertToString(dr["Long"]),
                    ConvertService.ConvertToString(dr["BoxType"])
                    );

                DataRow[] drs = dtStock.Select(filter);

                DataRow newRow = dtDiff.NewRow();

                newRow["Goods_No"] = dr["Goods_No"];
                newRow["Goods_Name"] = dr["Goods_Name"];
                newRow["ColorID"] = dr["ColorID"];
                newRow["Color"] = dr["Color"];
                newRow["Long"] = dr["Long"];
                newRow["BoxType"] = dr["BoxType"];
                newRow["Size_Class"] = dr["Size_Class"];
                newRow["当前箱数"] = dr["CartonQt"];
                for (int i = 1; i <= sizeCount; i++)
                {
                    newRow["S" + i.ToString()] = dr["S" + i.ToString()];
                }


                // A line with no stock row is always listed. Its stock cartons stay empty, so the
                // difference is the negative of the current cartons.
                if (drs.Length == 0)
                {
                    dtDiff.Rows.Add(newRow);
                    continue;
                }

                // A matched line with zero cartons is not listed.
                if (ConvertService.ConvertToDecimal(dr["CartonQt"]) == 0)// 新增商品不做判断
                {
                    continue;
                }

                newRow["库存箱数"] = drs[0]["CartonQt"];// 库存箱数

                // A line is listed only when stock has fewer cartons than packed. With 5 packed
                // and 5 in stock it is omitted. The flag is reset after each add, so it applies to
                // one line only.
                if (ConvertService.ConvertToDecimal(drs[0]["CartonQt"]) < ConvertService.ConvertToDecimal(dr["CartonQt"]))
                {
                    isStockSame = true;
                }

                if (isStockSame == true)
                {
                    dtDiff.Rows.Add(newRow);
                    isStockSame = false;
                }
            }

            return dataSet;
        }
        #endregion


        #region
        /// <summary>
        /// 校验当前箱号是否已被其它往来单据占用
        /// </summary>
        /// <param name="billType">单据类型：SalesBill、SaleReturnApplyBill、SaleReturnReceiveBill等带箱号的往来单据</param>
        public static bool CheckBoxNoReferenceBillNo(String currentID, string billType, string boxNo)
        {
            // Box number and bill type are escaped. Note the format places the bill type at index
            // 1 and the box number at index 0.
            DataTable dtBoxInfo = Generic.GetTableData("BoxBill", "AccBillNo", string.Format(" AND AccBillType ='{1}' AND BoxNo = '{0}' ", EscapeSqlLiteral(boxNo), EscapeSqlLiteral(billType))).Tables[0];

            if (GenericCommon.IsHasRow(dtBoxInfo))        // 表示箱号已被往来单据引用
            {
                foreach (DataRow dr in dtBoxInfo.Rows)
                {
                    string accBillNo = ConvertService.ConvertToString(dr["AccBillNo"]).Trim();
                    // Rows owned by the current bill are ignored, compared trimmed and
                    // case-insensitive. The first row owned by another bill shows a message and
                    // returns true.
                    if (!accBillNo.Equals(currentID.Trim(), StringComparison.CurrentCultureIgnoreCase)) // 若是当前单据，则不做校验
                    {
                        ShowMessage(string.Format("箱号{0}已被其它单据引用，单号{1}", boxNo, accBillNo), "");
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion

        #region 数字转换为大写
        public static string ConvertToChineseAmount(decimal number)
        {

            // Formats the number with a custom pattern that places a marker letter around each
            // digit.
            string sn = Convert.ToDecimal(number).ToString("#N#G#F#E#M#G#F#E#L#G#F#E#K#G#F#E#J#G#F#E#I#G#F#E#H#G#F#E#.0D0C0B0A");
            // The regex drops leading non-digit text and collapses runs of zeros while keeping the
            // needed marker letters.
            string sr = Regex.Replace(sn, @"((?<=-|^)[^1-9]*)|((?'z'0)[0A-G]*((?=[1-9])|(?'-z'(?=[H-N\.]|$))))|((?'b'[H-N])(?'z'0)[0A-N]*((?=[1-9])|(?'-z'(?=[\.]|$))))", "${b}${z}");
            // Each remaining character indexes the lookup string by its code distance from '-'.
            string sc = Regex.Replace(sr, ".", m => "负元空零壹贰叁肆伍陆柒捌玖空空空空空空空毫厘分角拾佰仟万亿兆京垓秭穰"[m.Value[0] - '-'].ToString());
            // The negative word is added only if the conversion did not already produce it.
            return ((number < 0) && (!sc.Contains("负")) ? "负" : "") + sc;
        }
        #endregion

        #region 批量获取零售价
        /// <summary>
        /// 批量获取零售价
        /// </summary>
        /// <param name="dtGoodsDetail">商品明细表</param>
        /// <param name="customerID">客户ID，null表示标准零售价</param>
        /// <param name="priceFieldName">传入零售价格的字段名</param>
        /// <param name="getPriceField"> 传出价格字段名</param>
        /// <param name="forceRecal">强制重新获取 true-表示无论当前零售价为多少都重新获取零售价，false表示当明细表中存在相同商品零售价不为0则直接赋值 </param>
        public static void GetBatchRetailPrice(DataTable dtGoodsDetail, string customerID, string priceFieldName, string getPriceField, bool forceRecal)
        {
            DataTable dtGoodsInfo = ConvertBillGoodsTableParamater(dtGoodsDetail);
            string date;
            DataTable dtGetSalePriceFromGlobalTable;
            DateTime serverDate = Generic.GetServerDate();
            serverDate = serverDate.Date;
            // The date is passed as a short date string, so its text follows the current culture's
            // format.
            date = serverDate.ToShortDateString();
            dtGetSalePriceFromGlobalTable = Torvoza.Fgs.Agent.Price.GetCustomerGoodsRetailPrice(customerID, GenericCommon.GetDataTableDataSet(dtGoodsInfo), date, true).Tables[0];// 获取客户标准零售价

            if (dtGetSalePriceFromGlobalTable != null && dtGetSalePriceFromGlobalTable.Rows.Count > 0)// 从临时表取出发货数量的销售价格
            {
                DataRow drPrice = null;
                foreach (DataRow dr in dtGoodsDetail.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    if (ConvertService.ConvertToDecimal(dr[priceFieldName]) != 0 && !forceRecal) // 如果为0则只取一次
                    {
                        continue;
                    }

                    drPrice = GenericCommon.GetDataRowByDataTableSelect(dtGetSalePriceFromGlobalTable, "Goods_No = '" + ConvertService.ConvertToString(dr["Goods_No"]) + "'");
                    if (drPrice == null)
                    {
                        dr[priceFieldName] = 0.0000;
                        continue;
                    }
                    DataRow drTemp = GenericCommon.GetDataRowByDataTableSelect(dtGoodsInfo, "Goods_No = '" + ConvertService.ConvertToString(dr["Goods_No"]) + "'");
                    // Removing the priced goods shrinks dtGoodsInfo, and the remaining rows are
                    // what the six-argument overload below receives.
                    dtGoodsInfo.Rows.Remove(drTemp);
                    dr[priceFieldName] = (drPrice["Price"]);
                }
            }

            GetBatchRetailPrice(dtGoodsDetail, dtGoodsInfo, customerID, priceFieldName, getPriceField, forceRecal);// 获取客户发售价
        }

        /// <summary>
        /// Same first pass as the overload above, but forceRecalRetailPrice, not forceRecal,
        /// controls the second pass.
        /// </summary>
        public static void GetBatchRetailPrice(DataTable dtGoodsDetail, string customerID, string priceFieldName, string getPriceField, bool forceRecal, bool forceRecalRetailPrice)
        {
            DataTable dtGoodsInfo = ConvertBillGoodsTableParamater(dtGoodsDetail);
            string date;
            DataTable dtGetSalePriceFromGlobalTable;
            DateTime serverDate = Generic.GetServerDate();
            serverDate = serverDate.Date;
            date = serverDate.ToShortDateString();
            dtGetSalePriceFromGlobalTable = Torvoza.Fgs.Agent.Price.GetCustomerGoodsRetailPrice(customerID, GenericCommon.GetDataTableDataSet(dtGoodsInfo), date, true).Tables[0];// 获取客户标准零售价

            if (dtGetSalePriceFromGlobalTable != null && dtGetSalePriceFromGlobalTable.Rows.Count > 0)// 从临时表取出发货数量的销售价格
            {
                DataRow drPrice = null;
                foreach (DataRow dr in dtGoodsDetail.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    if (ConvertService.ConvertToDecimal(dr[priceFieldName]) != 0 && !forceRecal) // 如果为0则只取一次
                    {
                        continue;
                    }

                    drPrice = GenericCommon.GetDataRowByDataTableSelect(dtGetSalePriceFromGlobalTable, "Goods_No = '" + ConvertService.ConvertToString(dr["Goods_No"]) + "'");
                    if (drPrice == null)
                    {
                        dr[priceFieldName] = 0.0000;
                        continue;
                    }
                    DataRow drTemp = GenericCommon.GetDataRowByDataTableSelect(dtGoodsInfo, "Goods_No = '" + ConvertService.ConvertToString(dr["Goods_No"]) + "'");
                    dtGoodsInfo.Rows.Remove(drTemp);
                    dr[priceFieldName] = (drPrice["Price"]);
                }
            }

            GetBatchRetailPrice(dtGoodsDetail, dtGoodsInfo, customerID, priceFieldName, getPriceField, forceRecalRetailPrice);// 获取客户发售价
        }
        #endregion

        #region 扫描条码提示数量
        /// <summary>
        /// Speaks strNum with an installed voice for the current input language's culture. Without
        /// such a voice, or when it is disabled, a fixed English phrase is spoken instead by the
        /// default voice.
        /// </summary>
        public static void ShowScanReports(string strNum)
        {
            try
            {
                using (SpeechSynthesizer speechSynthesizer = new SpeechSynthesizer())
                {
                    //得到当前语言
                    var language = InputLanguage.CurrentInputLanguage.Culture;
                    //把当前语言对应的发音人取出来
                    var voice = speechSynthesizer.GetInstalledVoices(language).FirstOrDefault();

                    if (voice == null)
                    {
                        strNum = "Unsupported Language";
                    }

                    else
                    {
                        if (!voice.Enabled)
                        {
                            strNum = "Voice Disabled";

                        }

                        else
                        {
                            speechSynthesizer.SelectVoice(voice.VoiceInfo.Name);

                        }
                    }
                    // Speak is synchronous, so the calling thread waits until the speech ends. The
                    // using block then disposes the synthesizer.
                    speechSynthesizer.Speak(strNum);
                }

            }
            catch (Exception ex)
            {
                // Failures whose message contains "HRESULT" get a fixed hint to turn off the
                // scan-quantity option. Other errors show their raw message.
                if (ex.Message.Contains("HRESULT"))
                {
                    ShowMessage("系统开启了“扫描条码时提示数量”的仓库/渠道选项，当前电脑不支持该功能，请关闭对应选项！", "提醒");
                    return;
                }
                ShowMessage(ex.Message, "提醒");
            }
        }
        #endregion

        #region 保存中台-新中台数据传输格式转换

        /// <summary>
        /// 中台DataSet转为新中台DataTable
        /// </summary>
        public static DataTable GetConditionDataSetToTable(DataSet ds, bool isContainTableName= true)
        {
            if (ds == null)
            {
                return null;
            }

            DataTable dsTab = new DataTable();
            // These columns are added without a type, so they are string columns and each cell
            // value is stored as text.
            dsTab.Columns.Add("RowIndex");

            // WMS单据发货单带有表名，其它单据不带表名
            if (isContainTableName)
            {
                dsTab.Columns.Add("TableName");
            }
            dsTab.Columns.Add("FieldName");
            dsTab.Columns.Add("Value");

            foreach(DataTable dt in ds.Tables)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    foreach (DataColumn dc in dt.Columns)
                    {
                        DataRow dr = dsTab.NewRow();
                        // RowIndex restarts at 0 for each table. Without TableName, rows from
                        // different tables that share an index would merge when rebuilt.
                        dr["RowIndex"] = i;
                        if (isContainTableName)
                        {
                            dr["TableName"] = dt.TableName;
                        }
                        dr["FieldName"] = dc.ColumnName;
                        dr["Value"] = dt.Rows[i][dc.ColumnName];
                        dsTab.Rows.Add(dr);
                    }

                }
            }

            return dsTab;
        }

        /// <summary>
        /// 新中台DataTable转成DataSet
        /// </summary>
        public static DataSet  GetConditionTableToDataSet(DataTable table)
        {
            if (table == null)
            {
                return null;
            }

            DataSet ds = new DataSet();
            bool isContainTableName = table.Columns.Contains("TableName");

            var tableDet = table.AsEnumerable();
            if (isContainTableName)
            {
                var tables = tableDet.GroupBy(s => s["TableName"].ToString());// 找出有多少的子表

                foreach (var tab in tables)
                {
                    DataTable dt = new DataTable();
                    dt.TableName = tab.Key;

                    var columns = tab.GroupBy(s => s["FieldName"].ToString()).Select(s => s.Key).ToList();// 计算DataTable需要的列数

                    // Columns are added in reverse of first-seen order, so fields first seen as A,
                    // B, C become columns C, B, A.
                    for (int i = columns.Count() - 1; i >= 0; i--)
                    {
                        dt.Columns.Add(columns[i]);
                    }

                    // Cells sharing a RowIndex form one row. A field absent from that group stays
                    // DBNull.
                    var rows = tab.GroupBy(s => s["RowIndex"].ToString());// 按行分组
                    foreach (var row in rows)
                    {
                        DataRow dr = dt.NewRow();

                        foreach (var cell in row)
                        {
                            dr[cell["FieldName"].ToString()] = cell["Value"];
                        }
                        dt.Rows.Add(dr);
                    }
                    ds.Tables.Add(dt);
                }
            }
            else
            {
                DataTable dt = new DataTable();
                dt.TableName = table.TableName;
                // In this branch columns keep their first-seen order, unlike the reversed order of
                // the named-table branch.
                var columns = tableDet.GroupBy(s => s["FieldName"].ToString());

                foreach (var column in columns)
                {
                    dt.Columns.Add(column.Key);
                }

                var rows = tableDet.GroupBy(s => s["RowIndex"].ToString());// 按行分组
                foreach (var row in rows)
                {
                    DataRow dr = dt.NewRow();

                    foreach (var cell in row)
                    {
                        dr[cell["FieldName"].ToString()] = cell["Value"];
                    }
                    dt.Rows.Add(dr);
                }
                ds.Tables.Add(dt);
            }
            
            return ds;
        }
        #endregion
    }

}
