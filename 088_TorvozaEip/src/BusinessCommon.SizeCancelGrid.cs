/*
 * Static helpers in the BusinessCommon partial class for stock bills. They reset bill entry state,
 * check scanned boxes against a loaded notice and its difference table, build accounting rows from
 * customers' parent channels, and lock or unlock a delivery editor by warehouse option. Most of
 * the code wires DevExpress GridView events that paint cancelled size cells as a red "×" and lock
 * them for editing. The cancellation data travels in GridView.Tag: a DataTable for horizontal
 * sizes (S1, S2, ... columns per row), or a dictionary of that table plus an exclusion list for
 * vertical sizes (one row per size). Tag must be set before the handlers fire. Other helpers turn
 * horizontal size rows into vertical ones and set column visibility, editing and sums.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using Torvoza.Report.Common;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Core;
using Regent.LocalBusiness;
namespace Torvoza.Eip
{
    public partial class BusinessCommon
    {


        #region 入库单 出库单 

        /// <summary>
        /// 单据新增、修改、存盘数据调整
        /// </summary>
        /// <param name="dtGoods">商品资料Table</param>
        /// <param name="dtDelSize">商品尺码删除</param>
        /// <param name="noHandle">初始化时启用的文本框</param>
        public static void BillResetSelectBill(DataTable dtGoods, DataTable dtDelSize, params Control[] noHandle)
        {
            ////清空商品、删除尺码
            GenericCommon.DataTableDeleteAllRows(dtGoods);
            // The goods table and the deleted-size table are both emptied before the editors are
            // reopened, so a new or reloaded bill starts with no rows left over from the previous
            // one.
            GenericCommon.DataTableDeleteAllRows(dtDelSize);

            ////初始化文本框
            ButtonEdit btn = null;
            // Every control passed is cast straight to ButtonEdit, so any other control type
            // throws InvalidCastException. With no controls passed, only the two tables are
            // cleared.
            for (int i = 0; i < noHandle.Length; i++)
            {
                btn = (ButtonEdit)noHandle[i];
                GenericCommon.SetButtonEditReadOnly(btn, false);
            }

        }

        /// <summary>
        /// 箱扫描录入条码检查
        /// </summary>
        /// <param name="goodsNo">货号</param>
        /// <param name="colorID">颜色ID</param>
        /// <param name="goodsLong">长度</param>
        /// <param name="size">尺码</param>
        /// <param name="quantity">数量</param>
        /// <param name="dsLoadInBill">通知单装载好的数据</param>
        /// <param name="dtDifferent">通知单差异表</param>
        /// <returns>
        /// -1:未找到明细,单据中无此尺码
        /// -2:数量太大,差异表中无此明细或者与将要扫描的数量相比大于通知单数量
        /// 1:判断合格
        /// </returns>
        public static int BoxCenterCheckBarcodeInput(string goodsNo, string colorID, string goodsLong, string size,
            int quantity, System.Data.DataSet dsLoadInBill, DataTable dtDifferent)
        {
            ///寻找对应的明细数据
            DataSet dsBill = dsLoadInBill;
            // The detail lookup uses goods number, color and length only. The size argument is not
            // part of it and is used only in the difference-table filter below, so -1 means the
            // goods/color/length line is missing, whatever the size.
            DataRow dbSizeRow = BillGetSizeDetailByGoodsColorLong(dsBill.Tables["GoodsDetail"], dsBill.Tables["SizeDetail"],
                "GoodsDetailID", goodsNo, colorID, goodsLong); //找尺码,因为新增后单据中的数据没有颜色ID属性,而出货通知有
            ///判断合理性
            if (dbSizeRow == null)
            {
                // No matching size detail row gives -1, before the difference table is consulted.
                return -1;
            }
            else
            {
                ///差异表中数量正确
                string filter = string.Format("Goods_No = '{0}' And ColorID = '{1}' And Long = '{2}' And Size = '{3}'",
                    goodsNo, colorID, goodsLong, size);
                // The difference row must match all four keys. The code treats a null result as
                // "no such line in the notice".
                DataRow drDifferent = GenericCommon.GetDataRowByDataTableSelect(dtDifferent, filter);

                // Only a positive quantity is checked against the difference table, so a zero or
                // negative quantity returns 1 even when no difference row exists.
                if (quantity > 0)
                {
                    // Rejects when the imported quantity is below what is already counted plus
                    // this scan. Example: ImportQty 10, CurrentQty 8, quantity 3 gives 10 < 11, so
                    // -2; quantity 2 gives 10 < 10, false, so the check passes.
                    if (drDifferent == null || ConvertService.ConvertToDecimal(drDifferent["ImportQty"]) <
                        ConvertService.ConvertToDecimal(drDifferent["CurrentQty"]) + quantity)
                    {
                        return -2;
                    }
                }

                // Reached when the detail row exists and either the quantity is not positive or it
                // still fits within ImportQty.
                return 1;
            }

        }

        /// <summary>
        /// 箱的差异判断
        /// </summary>
        /// <param name="dsBox">箱数据</param>
        /// <param name="dsLoadInBill">通知单装载数据</param>
        /// <param name="dtDifferent">通知单差异表</param>
        /// <param name="warehouseNo">仓库编号</param>
        /// <returns>
        /// false:判断不合格
        /// true:判断合格
        /// </returns>
        public static bool BoxCenterCheckBoxDifferent(DataSet dsBox, DataSet dsLoadInBill,
            DataTable dtDifferent, string warehouseNo)
        {
            ///箱数据        
            foreach (DataRow box in dsBox.Tables["BoxDetail"].Rows)
            {
                // The box line's goods number, color, size class and length identify which notice
                // line each of its size columns is checked against.
                string goodsNo = ConvertService.ConvertToString(box["Goods_No"]);
                string colorID = ConvertService.ConvertToString(box["ColorID"]);
                string sizeClass = ConvertService.ConvertToString(box["Size_Class"]);
                string longs = ConvertService.ConvertToString(box["Long"]);
                ///横尺码
                for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
                {
                    // Size columns are named S1 up to CacheManager.MaxSizeCount, so every such
                    // column must exist in BoxDetail.
                    string sizeField = "S" + i.ToString();
                    // The column name is turned into the real size name of this size class through
                    // the dictionary table, because the difference table is keyed by size name
                    // rather than by column.
                    string size = GetSizeBySizeField(CacheManager.GetDictTable(), sizeClass, sizeField);//箱装载只需要S1,S2...到指定的最大尺码数量
                    // A zero column still goes through the check. It can fail only on the -1 case,
                    // because quantity checks apply only to positive values.
                    int quantity = ConvertService.ConvertToInt(box[sizeField]);//获取该箱装箱商品具体的数量    
                    // Because the detail lookup ignores size, a missing goods/color/length line
                    // fails on the first column (S1) of that box line.
                    int checkResult = BoxCenterCheckBarcodeInput(goodsNo, colorID, longs, size, quantity, dsLoadInBill, dtDifferent);
                    if (checkResult == -2 || checkResult == -1)
                    {
                        // Either failure code plays the warehouse's barcode-error sound with a
                        // localized message that the box is not in the notice.
                        PlaySound("Ware_BarcodeError", "Ware_BarcodeErrorFile", warehouseNo, LanguageManager.GetLanguage("", "", "该箱不在通知单内"));
                        // Stops at the first failing column of the first failing box line, so the
                        // later lines are not checked.
                        return false;
                    }
                }
            }

            // True only when every size column of every box line passed. A BoxDetail table with no
            // rows also returns true.
            return true;
        }

        #endregion

        #region 成品订货单改变日期时，重新返回核价数据(出运带回货、查询新分组数据)
        /// <summary>
        /// 核价数据
        /// </summary>
        /// <param name="moduleID">模块ID</param>
        /// <param name="warehouseNo">仓库ID</param>
        /// <param name="dtOrderCustomers">订单号和客户ID</param>
        /// <param name="priceType1">售价种类ID</param>
        /// <returns></returns>
        public static DataTable GetAccountingDataByBatchForSorting(string moduleID, string warehouseNo, DataTable dtOrderCustomers, string priceType1)
        {
            // These are the key columns for the de-duplication below. OrderID joins Customer_ID
            // only when the input carries it.
            List<string> listFields = new List<string>() {"Customer_ID"};
            if (dtOrderCustomers.Columns.Contains("OrderID")) 
                listFields.Add("OrderID");

            // Clone copies only the schema, so the loop below rebuilds the rows with upper-cased,
            // right-trimmed keys before de-duplication.
            var dtTemp = dtOrderCustomers.Clone();
            foreach (DataRow row in dtOrderCustomers.Rows)
            {
                var row_New = dtTemp.NewRow();
                // ToString on a DBNull gives an empty string, so a missing customer id becomes an
                // empty key rather than an error.
                row_New["Customer_ID"] = row["Customer_ID"].ToString().ToUpper().TrimEnd();
                if (dtOrderCustomers.Columns.Contains("OrderID"))
                    row_New["OrderID"] = row["OrderID"].ToString().ToUpper().TrimEnd();

                dtTemp.Rows.Add(row_New);
            }
            // ToTable(true, ...) keeps only distinct key rows, so "c01 " and "C01" collapse into
            // one row. Columns outside the key list are dropped here.
            dtOrderCustomers = dtTemp.DefaultView.ToTable(true, listFields.ToArray());

            // Result schema: one row per customer (or order) and parent channel, carrying the
            // module, bill id, channel customer, accounting type and price type.
            DataTable dtNew = new DataTable("Accounting");
            dtNew.Columns.Add("ModuleID", typeof(string)); //模块名
            dtNew.Columns.Add("BillID", typeof(string));//单据编号（订单编号，DEL编号）
            dtNew.Columns.Add("RegistrationID", typeof(string));//客户编号
            dtNew.Columns.Add("AccountingType", typeof(string));//核价类型
            dtNew.Columns.Add("PriceType", typeof(string));//存盘使用单价种类

            //这句话主要是是为了先添加客户编号
            DataTable dtChannels = new DataTable("Customer");
            // ToID is filled first, and FromID is added afterwards as a second column, so rows can
            // be added with a single value.
            dtChannels.Columns.Add("ToID", typeof(string));
            // Distinct upper-cased customer ids become the ToID values of the batch query, so each
            // customer is asked for once even when several orders share it.
            dtOrderCustomers.AsEnumerable().Select(x => x.Field<string>("Customer_ID").ToUpper()).Distinct().ToList().ForEach(x => dtChannels.Rows.Add(x));
            dtChannels.Columns.Add("FromID", typeof(string));
            // FromID is set to the same warehouse number on every customer row.
            GenericCommon.SetDataTableFieldValue("FromID", warehouseNo, dtChannels);
            DataSet dsChannel = GenericCommon.GetDataTableDataSet(dtChannels);

            // Batch query of each customer's parent channel. The returned rows are matched back by
            // OldCustomer_ID and read for Customer_ID and AccountingName.
            var buildParam = Fgs.Agent.Customer.SelectParentChannelByBatch(dsChannel, 1,
                "cus.Customer_ID,cus.Abbrev");//查询客户对应的渠道--费用关系客户

            foreach (DataRow customer in dtOrderCustomers.Rows)
            {
                // A customer can map to several parent-channel rows, and each one yields its own
                // accounting row. A customer with no match adds nothing.
                var aa = buildParam.Select(string.Format("OldCustomer_ID = '{0}'", customer["Customer_ID"]));
                foreach (var parentChannel in aa)
                {
                    //判断分配客户是否存在
                    if (parentChannel == null) continue;
                    DataRow rowNew = dtNew.NewRow();
                    // The row is added to the table before its fields are filled, which works
                    // because none of these columns rejects nulls.
                    dtNew.Rows.Add(rowNew);

                    // RegistrationID is the trimmed parent channel's customer id, not the customer
                    // from the input table.
                    rowNew["RegistrationID"] = ConvertService.ConvertToString(parentChannel["Customer_ID"]).Trim();
                    rowNew["ModuleID"] = moduleID;
                    // BillID is the order number when the input has an OrderID column; otherwise
                    // the customer id stands in as the bill id.
                    if (customer.Table.Columns.Contains("OrderID")) 
                        rowNew["BillID"] = customer["OrderID"];
                    else rowNew["BillID"] = customer["Customer_ID"];

                    string str = ConvertService.ConvertToString(parentChannel["AccountingName"]).Trim();
                    // An AccountingName equal to the literal "应收增加" after trimming gives type 1.
                    // Any other value, an empty one included, gives type 2.
                    if (str == "应收增加")//增加
                    {
                        rowNew["AccountingType"] = 1;
                    }
                    else
                    {
                        rowNew["AccountingType"] = 2;
                    }
                    // Every row carries the same price type passed in by the caller.
                    rowNew["PriceType"] = priceType1;
                }
            }
            // The table is empty when no customer matched a parent channel.
            return dtNew;
        }
        #endregion

        #region 出货通知单 按客户分类
        #region 设置代发地址文本框状态
        /// <summary>
        /// 发货单显示单位采取仓库表中客户编号、渠道字段为优先规则
        /// </summary>
        /// <param name="warehouseNo"></param>
        /// <param name="deliveryControl"></param>
        public static void BillSetAgentDeliveryStatus(string warehouseNo, ButtonEdit deliveryControl)
        {
            // With the warehouse option set to "1", the editor is opened first and may be locked
            // again below.
            if (GetWarehouseOption("Ware_SameAccountReceiver", warehouseNo) == "1")//等于1，代发仓库
            {
                //设置发货单位文本框可以被修改
                GenericCommon.SetButtonEditReadOnly(deliveryControl, false);

                // Reads the warehouse's account customer and channel. If no warehouse row is
                // found, both stay empty.
                DataTable dtTemp = Fgs.Agent.Generic.SelectTableDataByID("Warehouse", "AccountCustomer_ID,ChannelID", "Warehouse_No", warehouseNo);
                string accountCustomerID = "";
                string channelID = "";
                if (GenericCommon.IsHasRow(dtTemp))
                {
                    accountCustomerID = ConvertService.ConvertToString(dtTemp.Rows[0]["AccountCustomer_ID"]);
                    channelID = ConvertService.ConvertToString(dtTemp.Rows[0]["ChannelID"]);
                }

                // The editor stays editable only when the warehouse has an account customer or a
                // channel. With both blank, or no warehouse row, it is locked again.
                if (string.IsNullOrEmpty(accountCustomerID.Trim()) && string.IsNullOrEmpty(channelID.Trim()))
                {
                    GenericCommon.SetButtonEditReadOnly(deliveryControl, true);
                }
            }
            else
            {
                //设置发货单位文本框只能读
                GenericCommon.SetButtonEditReadOnly(deliveryControl, true);
            }
        }
        #endregion
        #endregion

        /***********************************横尺码放横评註 竖尺码放竖评註 20170818 BEGIN*****************************************/
        #region 显示横竖尺码详细数据
        /// <summary>
        /// 根据横竖尺码表中，显示对应横竖尺码表数据到数据表格上
        /// </summary>
        /// <param name="gvGoodsDetail">横码表</param>
        /// <param name="gvSizeDetail">竖码表</param>
        /// <param name="goodsDetailidField">横码表对应竖码表外键字段</param>
        /// <returns></returns>
        public static void BillShowDetail(GridView  gvGoodsDetail, GridView gvSizeDetail, string goodsDetailidField)
        {
            // Nothing is shown when the goods grid has no data source or no focused row.
            if (gvGoodsDetail.GridControl.DataSource == null) { return; }
            DataRow viewRow = gvGoodsDetail.GetFocusedDataRow();
            if (viewRow == null) return;
            string goodsDetailIDValue = ConvertService.ConvertToString(viewRow[goodsDetailidField]).Trim();
            string sizeClass = ConvertService.ConvertToString(viewRow["Size_Class"]);

            // Builds a TRIM(field) = 'value' filter on the foreign-key column, so the size grid
            // shows only the size rows of the focused goods line, even when trailing spaces
            // differ.
            string fieldFilter = string.Format(" TRIM({1})  = '{0}'", goodsDetailIDValue, goodsDetailidField);          
            string goodsNo = ConvertService.ConvertToString(viewRow["Goods_No"]);
            
            // The filter is applied before the size-class check, so the size rows are narrowed
            // even when the line has no size class.
            gvSizeDetail.ActiveFilter.Add(gvSizeDetail.Columns[goodsDetailidField], new DevExpress.XtraGrid.Columns.ColumnFilterInfo(fieldFilter, ""));
            
            // Without a size class, there are no captions or cancellation drawing to set up.
            if (sizeClass == "") { return; }
            string[] sizes = new string[0];
            int maxSizeCount;
            // Offline, the sizes and the maximum size count come from the local size dictionary;
            // online, they come from the cache.
            if (GlobalObject.IsOffline)
            {
                DictSizeBusiness dsb = new DictSizeBusiness();
                DataTable dtTemp = dsb.GetDictSize(sizeClass);
                if (dtTemp != null)
                {
                    // The array is sized to the dictionary rows and filled in row order, so
                    // sizes[0] captions S1, sizes[1] captions S2, and so on.
                    sizes = new string[dtTemp.Rows.Count];
                    int i = 0;
                    foreach (DataRow dr1 in dtTemp.Rows)//可兼容不连续的600 600A 600B
                    {
                        sizes[i] = ConvertService.ConvertToString(dr1["Size"]);
                        i++;
                    }
                }
                maxSizeCount = dsb.GetMaxSizeCount();
            }
            else
            {
                sizes = CacheManager.GetGoodsSizeList(sizeClass);//获取相应的尺码分类
                maxSizeCount = CacheManager.MaxSizeCount;
            }
            // Column captions are set from the size list, up to maxSizeCount columns.
            SetGridViewSizeFieldCaption(gvSizeDetail, sizes, maxSizeCount, true);
                        
            // The cancellation table for this goods number is loaded into Tag only when online;
            // offline, Tag keeps whatever it held before.
            if (!GlobalObject.IsOffline) gvSizeDetail.Tag = Fgs.Agent.Generic.GetDataTable("GoodsSizeCancelDetail", "Goods_No", goodsNo);
            // Removing the handler before adding it keeps exactly one subscription, however often
            // a line is focused. Removing a handler that was never attached does nothing.
            gvSizeDetail.CustomDrawCell -= new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(Common_GoodsSizeCancel_CustomDrawCell);
            gvSizeDetail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(Common_GoodsSizeCancel_CustomDrawCell);
        }
        #endregion

        #region 取消尺码显示
        /// <summary>
        /// 取消的尺码单元格显示为红色×
        /// </summary>
        public static void Common_GoodsSizeCancel_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            GridView gridView = (GridView)sender;
            // Only visible columns that IsSizeColumn accepts are considered, so key and text
            // columns are never overdrawn.
            if (e.Column.VisibleIndex >= 0 && IsSizeColumn(e.Column.FieldName))
            {
                // Tag is read with "as DataTable", so a Tag holding the vertical-mode dictionary
                // gives null here.
                if (IsCancelSizeCol(e.Column.FieldName, gridView.GetDataRow(e.RowHandle), gridView.Tag as DataTable))
                {
                    e.DisplayText = "×";
                    e.Appearance.ForeColor = Color.Red;
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
        }

        /// <summary>
        /// 判断尺码列是否已取消
        /// </summary>
        private static bool IsCancelSizeCol(string colName, DataRow item, DataTable GoodsSizeCancelDetailTable)
        {
            // A null row, such as a grid row without data, is never treated as cancelled.
            if (item == null) return false;
            // Matches on color and length only, not goods number. This relies on Tag holding only
            // the one goods number that BillShowDetail loaded.
            item = GenericCommon.GetDataRowByDataTableSelect(GoodsSizeCancelDetailTable, string.Format("TRIM(ColorID)='{0}' AND TRIM(Long)='{1}'",
                item["ColorID"].ToString().Trim(), item["Long"].ToString().Trim()));
            if (item != null)
            {
                // A cancellation table without the column being drawn counts as not cancelled.
                if (!item.Table.Columns.Contains(colName)) return false;
                // A column value of 1 marks that size as cancelled; any other value, or DBNull
                // converted, does not.
                if (ConvertService.ConvertToInt(item[colName]) == 1) return true;
            }
            return false;
        }

        /// <summary>
        /// 竖尺码时判断该行尺码是否已取消
        /// </summary>
        public static bool IsCancelSizeColBySizeVertical(DataRow item, DataTable GoodsSizeCancelDetailTableByVertical)
        {
            // A row with a blank goods number, such as a new line still being typed, is never
            // cancelled, and no lookup is made.
            if (item == null || string.IsNullOrWhiteSpace(ConvertService.ConvertToString(item["Goods_No"]))) return false;

            // In vertical layout each row holds one size, so the match includes Size as well as
            // goods number, color and length.
            item = GenericCommon.GetDataRowByDataTableSelect(GoodsSizeCancelDetailTableByVertical,
                string.Format("TRIM(Goods_No)='{0}' AND TRIM(ColorID)='{1}' AND TRIM(Long)='{2}' AND TRIM(Size)='{3}'",
                item["Goods_No"].ToString().Trim(), item["ColorID"].ToString().Trim(), item["Long"].ToString().Trim(), item["Size"].ToString().Trim()));
            if (item != null)
            {
                // In the vertical cancellation table, Quantity holds the flag: 1 means that size
                // is cancelled.
                if (ConvertService.ConvertToInt(item["Quantity"]) == 1) return true;
            }
            return false;
        }

        /// <summary>
        /// 横尺码时判断尺码列是否已取消
        /// </summary>
        public static bool IsCancelSizeColBySizeHorizontal(string colName, DataRow item, DataTable GoodsSizeCancelDetailTableByHorizontal)
        {
            // Same guard as in vertical mode: a null row or a blank goods number returns false
            // without a lookup.
            if (item == null || string.IsNullOrWhiteSpace(ConvertService.ConvertToString(item["Goods_No"]))) return false;

            // Unlike IsCancelSizeCol, this also matches the goods number, so the table may hold
            // several goods numbers at once.
            item = GenericCommon.GetDataRowByDataTableSelect(GoodsSizeCancelDetailTableByHorizontal,
                string.Format("TRIM(Goods_No)='{0}' AND TRIM(ColorID)='{1}' AND TRIM(Long)='{2}'",
                item["Goods_No"].ToString().Trim(), item["ColorID"].ToString().Trim(), item["Long"].ToString().Trim()));
            if (item != null)
            {
                if (!item.Table.Columns.Contains(colName)) return false;
                // The flag is read from the column named after the grid's size field, for example
                // S3, and 1 means cancelled.
                if (ConvertService.ConvertToInt(item[colName]) == 1) return true;
            }
            return false;
        }

        /// <summary>
        /// 表格按取消尺码绘制单元格并控制编辑
        /// </summary>
        /// <param name="gvSizeDetail">尺码表格</param>
        /// <param name="goodsSizeCancelDetailTable">取消尺码数据</param>
        /// <param name="isSizeVertical">是否竖尺码</param>
        /// <param name="excludeColumnList">竖尺码时不处理的列</param>
        /// <param name="dicPara">其他参数</param>
        public static void GridViewDrawCellByGoodsSizeCancel(GridView gvSizeDetail, DataTable goodsSizeCancelDetailTable, bool isSizeVertical,
            List<string> excludeColumnList, Dictionary<string, object> dicPara = null)
        {
            // For vertical sizes, the excluded column names are copied into a one-column table so
            // they can be looked up with the same select helper as the cancellation data.
            if (isSizeVertical)
            {
                DataTable dtExcludeField = new DataTable();
                dtExcludeField.Columns.Add("Name", typeof(string));
                // Names are trimmed when stored, so a name with spaces in the list still matches
                // the grid's field name.
                excludeColumnList.ForEach(item => dtExcludeField.Rows.Add(item.Trim()));
                // The dictionary keys "GoodsSizeCancelDetailTable" and "ExcludeList" are the ones
                // the vertical handlers read back, so the two must stay in step.
                gvSizeDetail.Tag = new Dictionary<string, DataTable>()
                {
                    { "GoodsSizeCancelDetailTable", goodsSizeCancelDetailTable },
                    { "ExcludeList", dtExcludeField }
                };
            }
            else gvSizeDetail.Tag = goodsSizeCancelDetailTable;

            // Both draw handlers are detached before one is attached, so switching a grid between
            // layouts never leaves two painters running.
            gvSizeDetail.CustomDrawCell -= new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(Common_GoodsSizeCancel_CustomDrawCellBySizeHorizontal);
            gvSizeDetail.CustomDrawCell -= new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(Common_GoodsSizeCancel_CustomDrawCellBySizeVertical);
            if (isSizeVertical)
            {
                gvSizeDetail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(Common_GoodsSizeCancel_CustomDrawCellBySizeVertical);
            }
            else
            {
                gvSizeDetail.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(Common_GoodsSizeCancel_CustomDrawCellBySizeHorizontal);
            }

            // A "NotSetColumnEditStatus" entry whose text is "true" in any case keeps the drawing
            // but skips the edit locking below.
            if (dicPara != null && dicPara.ContainsKey("NotSetColumnEditStatus"))
            {
                if (dicPara["NotSetColumnEditStatus"].ToString().ToLower() == "true") return;
            }

            // Focus handlers are detached and re-attached, so repeated calls do not stack
            // duplicate subscriptions.
            gvSizeDetail.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(Common_GoodsSizeCancel_FocusedRowChanged);
            gvSizeDetail.FocusedColumnChanged -= new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(Common_GoodsSizeCancel_FocusedColumnChanged);
            gvSizeDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(Common_GoodsSizeCancel_FocusedRowChanged);
            gvSizeDetail.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(Common_GoodsSizeCancel_FocusedColumnChanged);
            // Applies the edit rules to the current focus at once, rather than waiting for the
            // first focus change.
            SetGridViewColumnAllowEdit(gvSizeDetail);
        }

        /// <summary>
        /// AllowEdit is set per column, not per cell, so it must be recomputed whenever the focused
        /// column or row changes.
        /// </summary>
        private static void Common_GoodsSizeCancel_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            SetGridViewColumnAllowEdit(sender);
        }

        /// <summary>
        /// A new focused row may have different cancelled sizes, so every column's edit state is
        /// recomputed.
        /// </summary>
        private static void Common_GoodsSizeCancel_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SetGridViewColumnAllowEdit(sender);
        }

        /// <summary>
        /// 已取消的尺码列不可编辑
        /// </summary>
        private static void SetGridViewColumnAllowEdit(object sender)
        {
            GridView gridView = (GridView)sender;
            // A Tag whose runtime type is named DataTable means the horizontal layout. Any other
            // Tag is cast to the vertical dictionary and assumed to hold both keys.
            if (gridView.Tag.GetType().Name == "DataTable")
            {
                DataTable dtCancel = gridView.Tag as DataTable;
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
                {
                    // Only visible size columns with a caption are touched. Uncaptioned size
                    // columns keep their current edit setting.
                    if (column.VisibleIndex >= 0 && !string.IsNullOrWhiteSpace(column.Caption) && IsSizeColumn(column.FieldName))
                    {
                        // For the focused row, each size column is editable exactly when that size
                        // is not cancelled.
                        column.OptionsColumn.AllowEdit = !IsCancelSizeColBySizeHorizontal(column.FieldName, gridView.GetDataRow(gridView.FocusedRowHandle), dtCancel);
                    }
                }
            }
            else
            {
                Dictionary<string, DataTable> dicTag = gridView.Tag as Dictionary<string, DataTable>;
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
                {
                    // In vertical mode every visible column not in the exclusion list is governed,
                    // not just size columns, because the whole row is one size.
                    if (column.VisibleIndex >= 0 && GenericCommon.GetDataRowByDataTableSelect(dicTag["ExcludeList"], string.Format("Name = '{0}'", column.FieldName)) == null)
                    {
                        // Resetting to editable first unlocks columns again when focus moves from
                        // a cancelled row to one that is not cancelled.
                        column.OptionsColumn.AllowEdit = true;
                        // A cancelled size locks all governed columns for the focused row.
                        if (IsCancelSizeColBySizeVertical(gridView.GetDataRow(gridView.FocusedRowHandle), dicTag["GoodsSizeCancelDetailTable"]))
                        {
                            column.OptionsColumn.AllowEdit = false;
                        }
                    }
                }
            }
        }

        private static void Common_GoodsSizeCancel_CustomDrawCellBySizeHorizontal(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            GridView gridView = (GridView)sender;
            // Same rule as the per-goods drawer, but the lookup also matches the goods number, so
            // one table can cover many goods.
            if (e.Column.VisibleIndex >= 0 && IsSizeColumn(e.Column.FieldName))
            {
                // A cancelled cell gets its display text replaced with a bold red, centered "×".
                // The underlying value is unchanged.
                if (IsCancelSizeColBySizeHorizontal(e.Column.FieldName, gridView.GetDataRow(e.RowHandle), gridView.Tag as DataTable))
                {
                    e.DisplayText = "×";
                    e.Appearance.ForeColor = Color.Red;
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
        }

        private static void Common_GoodsSizeCancel_CustomDrawCellBySizeVertical(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            GridView gridView = (GridView)sender;
            // Tag must hold the dictionary set by GridViewDrawCellByGoodsSizeCancel, or
            // dicTag["ExcludeList"] below fails on a null reference.
            Dictionary<string, DataTable> dicTag = gridView.Tag as Dictionary<string, DataTable>;
            // Every non-excluded visible column of a cancelled row is drawn as "×", since the
            // whole row stands for that single size.
            if (e.Column.VisibleIndex >= 0 && GenericCommon.GetDataRowByDataTableSelect(dicTag["ExcludeList"], string.Format("Name = '{0}'", e.Column.FieldName)) == null)
            {
                if (IsCancelSizeColBySizeVertical(gridView.GetDataRow(e.RowHandle), dicTag["GoodsSizeCancelDetailTable"]))
                {
                    e.DisplayText = "×";
                    e.Appearance.ForeColor = Color.Red;
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
        }

        /// <summary>
        /// 横尺码时货号、颜色、长度改变后刷新取消尺码数据
        /// </summary>
        public static void RefreshGridViewTagOnCellValueChangeBySizeHorizontal(GridView gvSizeDetail)
        {
            // Detach-then-attach keeps a single CellValueChanged subscription across repeated
            // calls.
            gvSizeDetail.CellValueChanged -= new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(CellValueChangedBySizeHorizontal);
            gvSizeDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(CellValueChangedBySizeHorizontal);
        }

        private static void CellValueChangedBySizeHorizontal(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            string fieldName = e.Column.FieldName;
            bool isGoodsNo = fieldName == "Goods_No";
            bool isColorID = fieldName == "ColorID";
            bool isLong = fieldName == "Long";
            // Only edits to goods number, color or length can change which cancellation rows
            // apply; other edits return at once.
            if (!isGoodsNo && !isColorID && !isLong) return;

            GridView gridView = (GridView)sender;
            // The edited field takes its value from the event, and the other two keys are read
            // from the focused row.
            string value = ConvertService.ConvertToString(e.Value).Trim();
            DataRow row = gridView.GetFocusedDataRow();
            if (row == null) return;

            // All three keys must be non-blank before a lookup, so the query runs only once a line
            // is fully identified.
            string goodsNo = isGoodsNo ? value : ConvertService.ConvertToString(row["Goods_No"]).Trim();
            if (string.IsNullOrWhiteSpace(goodsNo)) return;
            string colorID = isColorID ? value : ConvertService.ConvertToString(row["ColorID"]).Trim();
            if (string.IsNullOrWhiteSpace(colorID)) return;
            string longs = isLong ? value : ConvertService.ConvertToString(row["Long"]).Trim();
            if (string.IsNullOrWhiteSpace(longs)) return;

            DataTable dtCancel = gridView.Tag as DataTable;
            // The server is queried only when the cached table has no rows for this
            // goods/color/length, so revisiting a combination costs no round trip.
            if (GenericCommon.GetDataRowByDataTableSelect(dtCancel, string.Format("TRIM(Goods_No)='{0}' AND TRIM(ColorID)='{1}' AND TRIM(Long)='{2}'", goodsNo, colorID, longs)) == null)
            {
                // Single quotes are doubled before the values go into the server-side filter text.
                DataTable dtNew = Fgs.Agent.Generic.GetTableData("GoodsSizeCancelDetail", "*",
                    string.Format(" AND Goods_No='{0}' AND ColorID='{1}' AND Long='{2}'",
                    goodsNo.Replace("'", "''"), colorID.Replace("'", "''"), longs.Replace("'", "''"))).Tables[0];
                if (GenericCommon.IsHasRow(dtNew))
                {
                    // When Tag holds no DataTable, the fetched table replaces it; otherwise the
                    // new rows are merged into the existing table, so earlier goods keep their
                    // flags.
                    if (dtCancel == null) gridView.Tag = dtNew; else dtCancel.Merge(dtNew);
                }
            }
        }
        #endregion


        #region 批量调用操作 GoodsSizeCancel
        /// <summary>
        /// 批量调用操作 GoodsSizeCancel
        /// </summary>
        /// <param name="goodsNo"></param>
        /// <param name="dsGoodsFilter">尺码表查询过滤的值</param>
        /// <param name="goodsIDFieldName">竖货号横尺码查询时候屏幕上查询的字段名称</param>
        /// <param name="isVertical">是否竖尺码</param>
        /// <returns></returns>
        public static DataTable GetGoodsSizeCancelDetailData(string goodsNo, DataSet dsGoodsFilter,string goodsIDFieldName="", bool isVertical = false)
        {
            // The filter DataSet is compressed and handed, with the goods number, field name and
            // orientation flag, to a server-side method named by assembly, type and method
            // strings.
            var buff = ZipService.CompressBigData(dsGoodsFilter);
            DataSet temp = General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.Goods",
                    "GetGoodsSizeCancelData", new object[] { goodsNo, buff, goodsIDFieldName,isVertical });
            // Returns the table named GoodsSizeCancelDetail from the result. The
            // DataTableCollection name indexer gives null if no such table came back.
            return temp.Tables["GoodsSizeCancelDetail"];
        }
        #endregion

        #region 获取用一个发货地址的发货单 Agent
        /// <summary>
        /// Finds the agent delivery bills that share a delivery address id, applying fixed status
        /// filters and the warehouse's account customer and channel filters.
        /// </summary>
        public static DataTable GetAgentDeliveryList(string warehouseNo,string DeliveryID)
        {
            DataSet ds = GetFilterDataSet();//1.获取过滤条件
            // Fixed filters: Posted = 1, IsEditRight = 1, Flag = 0 and notpureceipt = 1.
            // DeliveryID is added through an overload taking an extra argument of 1.
            AddFilter("Posted", "1", ds.Tables[0]);
            AddFilter("IsEditRight", "1", ds.Tables[0]);
            AddFilter("Flag", "0", ds.Tables[0]);
            AddFilter("DeliveryID", DeliveryID, 1, ds.Tables[0]);

            AddFilter("notpureceipt", "1", ds.Tables[0]);
            DataTable dtTemp = Fgs.Agent.Generic.SelectTableDataByID("Warehouse", "AccountCustomer_ID,ChannelID", "Warehouse_No", warehouseNo);
            // The account-customer and channel filters are added only when the warehouse row
            // exists; otherwise the search runs without them.
            if (GenericCommon.IsHasRow(dtTemp))
            {
                AddFilter("sameaccountreceive", dtTemp.Rows[0]["AccountCustomer_ID"], ds.Tables[0]);
                AddFilter("sameparentreceive", dtTemp.Rows[0]["ChannelID"], ds.Tables[0]);
            }
            // Only the first table of the found DataSet is returned.
            return Fgs.Agent.AgentDelivery.Find(ds).Tables[0];
        }
        #endregion

        #region 将尺码横排转成竖排
        /// <summary>
        /// Removes the S1 up to S(MaxSizeCount) columns that exist, skipping missing ones, so a
        /// table with only some of them is handled. Columns past the maximum stay.
        /// </summary>
        private static void RemoveSizeField(DataTable dt)
        {
            for (int i = CacheManager.MaxSizeCount, j = 1; j <= i; j++)
            {
                string sizeField = "S" + j.ToString();
                if (dt.Columns.Contains(sizeField))
                {
                    dt.Columns.Remove(sizeField);
                }
            }
        }

        /// <summary>
        /// 将尺码横排转成竖排
        /// </summary>
        /// <param name="dtHorizontal"></param>
        /// <returns></returns>
        public static DataTable SizeHorizontalToVertical(DataTable dtHorizontal)
        {
            DataTable dictTable = CacheManager.GetDictTable();
            int maxSizeCount = CacheManager.MaxSizeCount;

            // Clone copies the schema only. The size columns are dropped so each output row
            // carries a single size instead.
            DataTable dtCloned = dtHorizontal.Clone();
            RemoveSizeField(dtCloned);
            // Size holds the size name, SizeFieldName holds the source column name such as S2, and
            // Quantity holds that column's amount.
            if (!dtCloned.Columns.Contains("Size")) { dtCloned.Columns.Add("Size", typeof(string)); }            
            if (!dtCloned.Columns.Contains("SizeFieldName")) { dtCloned.Columns.Add("SizeFieldName", typeof(string)); }
            // A new Quantity column takes its type from GetSizeQtyFieldType. An existing, cloned
            // one is made writable so the copy below can set it.
            if (!dtCloned.Columns.Contains("Quantity"))
            {
                dtCloned.Columns.Add("Quantity", GetSizeQtyFieldType());
            }
            else
            {
                dtCloned.Columns["Quantity"].ReadOnly = false;
            }


            foreach (DataRow drHorizontal in dtHorizontal.Rows)
            {
                for (int i = 1; i <= maxSizeCount; i++)
                {
                    // Zero quantities produce no row. Example: S1 = 2, S2 = 0, S3 = 5 yields two
                    // rows, S1 with quantity 2 and S3 with quantity 5.
                    if (ConvertService.ConvertToDecimal(drHorizontal["S" + i.ToString()]) == 0M)
                    {
                        continue;
                    }
                    DataRow drCloned = dtCloned.NewRow();
                    // The row is added before it is filled, then the non-size fields of the
                    // horizontal row are copied in by column mapping.
                    dtCloned.Rows.Add(drCloned);
                    GenericCommon.CopyDataRowByMapping(drHorizontal, drCloned);

                    // The size name is looked up from the row's own size class, so rows of
                    // different classes in one table each get their own names.
                    drCloned["Size"] = GetSizeBySizeField(dictTable, ConvertService.ConvertToString(drHorizontal["Size_Class"]), "S" + i.ToString());
                    drCloned["SizeFieldName"] = "S" + i.ToString();
                    if (!dtCloned.Columns["Quantity"].ReadOnly)
                    {
                        drCloned["Quantity"] = ConvertService.ConvertToDecimal(drHorizontal["S" + i.ToString()]);
                    }
                }

            }

            // An input with no rows, or only zero quantities, returns an empty table with the
            // vertical schema.
            return dtCloned;
        }
        #endregion

        #region 设置列显示、编辑、汇总
        /// <summary>
        /// 隐藏指定列
        /// </summary>
        public static void GridViewSetColumnsVisible(GridView gridView, string[] visibleColumn)
        {
            // Despite the method name, every listed column that exists is hidden. Unknown names
            // are skipped, and a null array changes nothing.
            if (visibleColumn == null) { return; }
            for (int i = 0; i < visibleColumn.Length; i++)
            {
                string columnName = visibleColumn[i];
                if (gridView.Columns[columnName] != null)
                {
                    gridView.Columns[columnName].Visible = false;
                }
            }

        }


        #region 设置可编辑列 不可编辑列
        /// <summary>
        /// 设置可编辑列 不可编辑列
        /// </summary>
        public static void GridViewSetColumnsEdit(GridView gridView, string[] editColumn, bool isEdit)
        {
            // All columns are visited. With isEdit true, listed columns become editable and all
            // others locked; with isEdit false, the reverse. editColumn must not be null, because
            // Array.IndexOf throws on a null array.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
            {
                // Matching is by exact field name, so case and spacing must agree with the grid's
                // columns.
                var index = Array.IndexOf(editColumn, column.FieldName);
                if (isEdit)
                {
                    if (index != -1)
                    {
                        column.OptionsColumn.AllowEdit = true;
                    }
                    else
                    {
                        column.OptionsColumn.AllowEdit = false;
                    }
                }
                else
                {
                    if (index != -1)
                    {
                        column.OptionsColumn.AllowEdit = false;
                    }
                    else
                    {
                        column.OptionsColumn.AllowEdit = true;
                    }
                }
            }
        }
        #endregion

        #region 设置列求和汇总值

        /// <summary>
        /// 设置列求和汇总值
        /// </summary>
        public static void GridViewSetSummaryType(GridView gridView, string[] columns)
        {
            // A null array leaves the summaries unchanged.
            if (columns == null) { return; }
            for (int i = 0; i < columns.Length; i++)
            {
                // Each entry goes through ConvertToString before lookup, and names with no
                // matching column are skipped.
                var columnName = ConvertService.ConvertToString(columns[i]);
                if (gridView.Columns[columnName] != null)
                {
                    // Sets the column's own summary item to Sum. Whether it shows depends on the
                    // view's footer settings.
                    gridView.Columns[columnName].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                }
            }
        }
        #endregion


        #endregion
        /***********************************横尺码放横评註 竖尺码放竖评註 20170818 END*****************************************/
    }
}
