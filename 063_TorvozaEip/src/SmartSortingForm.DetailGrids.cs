/*
 * Configures the detail grids of the sorting form and keeps their side panels in step with the
 * focused row or column. Each grid's DataSourceChanged handler, or SetDetailHorzGrid and
 * SetOtherinfoHorzGrid for the horizontal grids, sets localized captions, hides key columns, shows
 * price columns only with the SortingShowBalancePrice right and decides which cells are editable.
 * Focus handlers on gvDetail and gvDetailHorz build filter strings for the other-info and
 * customer-credit views from the focused keys and start a background load of the goods picture. In
 * the horizontal grids each order is a column whose field name is an OrderID, and the
 * OrderCustomer table in the same DataSet maps it to a customer. GetOtherInfoItem and its helpers
 * build the lists of information items.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using System.Data;
using Torvoza.Core;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Eip.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using Torvoza.Fgs.Agent;
using Torvoza.Report.Common;

namespace Torvoza.Eip
{
    public partial class SmartSortingForm : Torvoza.Controls.Form
    {
        /// <summary>
        /// Runs on every rebind of the order list: a selection field is appended through the shared
        /// helper, then each field name in the first array gets the caption at the same position in
        /// the second array.
        /// </summary>
        private void dgMain_DataSourceChanged(object sender, EventArgs e)
        {
            GenericCommon.GridViewAppendSelectField(gvMain, "");

            LanguageManager.GridViewSetCaption(gvMain, "", new string[] { 
                "Select","OrderID","DealWithStatus","Manual_ID","Customer_ID","Abbrev","Order_Date","Type","OrderQuantity",
                "SortingQuantity","NoSortingQuantity","DeliveryQuantity","Operator","OperatorName","Remark","PostedDate" }, 
                new string[] { "选择", "订单号", "处理状态", "手工单号", "渠道编号", "渠道简称", "订单日期", "订货类型", "订货数量", 
                "已配数量", "未配数量", "已发数量", "制单人编号", "制单人名称", "备注", "审核日期" });
        }

        /// <summary>
        /// Moves the tab control forward one page only when CheckWarehouse returns true; otherwise
        /// the current page stays selected.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (!CheckWarehouse()) return;
            xtraTabControl1.SelectedTabPageIndex += 1;
        }

        /// <summary>
        /// Steps back one page with no check, unlike btnNext_Click.
        /// </summary>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            xtraTabControl1.SelectedTabPageIndex -= 1;
        }

        /// <summary>
        /// Sets up the vertical detail grid on each rebind; a null source returns at once, so
        /// clearing the grid skips all column work.
        /// </summary>
        private void dgDetail_DataSourceChanged(object sender, EventArgs e)
        {
            if (dgDetail.DataSource == null) return;

            LanguageManager.GridViewSetCaption(gvDetail, "", new string[] { "Goods_No", "Goods_Name", "ColorID", "Color", "Long", 
                "Customer_ID", "Abbrev", "OrderID", "Quantity", "DpPrice", "Discount", "UnitPrice", "Amount", "Item", "Category", "Year", "Season" },
                new string[] { "货号", "货品名称", "颜色编号", "颜色说明", "内长", "渠道编号", "渠道简称", "订单号", "数量", "吊牌价", "折扣", "结算价", "结算额", "项目", "类别", "年份", "季节" });
            // Discount displays with two decimals, so 0.856 shows as 0.86.
            gvDetail.Columns["Discount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvDetail.Columns["Discount"].DisplayFormat.FormatString = "n2";
            // Size_Class is hidden but is still read from the focused row in
            // gvDetail_FocusedRowChanged to build the size captions.
            gvDetail.Columns["Size_Class"].Visible = false;
            gvDetail.Columns["Item"].Visible = false;
            gvDetail.Columns["Category"].Visible = false;
            gvDetail.Columns["Year"].Visible = false;
            gvDetail.Columns["Season"].Visible = false;
            gvDetail.Columns["IsOut"].Visible = false;
            // The three price columns are visible only with the SortingShowBalancePrice right; the
            // null checks let the grid bind when a price column is absent.
            if (gvDetail.Columns["Discount"] != null) gvDetail.Columns["Discount"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
            if (gvDetail.Columns["UnitPrice"] != null) gvDetail.Columns["UnitPrice"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
            if (gvDetail.Columns["Amount"] != null) gvDetail.Columns["Amount"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
            // Size columns are always editable, Discount and UnitPrice only with the
            // SortingEditBalancePrice right, and every other column, Quantity and Amount included,
            // is read-only.
            foreach (GridColumn gc in gvDetail.Columns)
            {
                if (BusinessCommon.IsSizeColumn(gc.FieldName))
                {
                    gc.OptionsColumn.AllowEdit = true;
                }
                else if ((gc.FieldName == "Discount" || gc.FieldName == "UnitPrice") && AccessRightManager.IsHaveRight("SortingEditBalancePrice"))
                {
                    gc.OptionsColumn.AllowEdit = true;
                }
                else gc.OptionsColumn.AllowEdit = false;
            }

            // The data source is expected to be a DataTable, because the computed columns below
            // are set on the table itself.
            DataTable detailTable = (DataTable)dgDetail.DataSource;
            // Quantity becomes a computed column whose expression the shared helper builds from
            // CacheManager.MaxSizeCount, so the table recalculates it when size cells change.
            // Amount then follows as Quantity times UnitPrice with nulls counted as 0, e.g. 12
            // pieces at 35.5 give 426.
            if (detailTable.Columns["Quantity"] != null)
            {
                detailTable.Columns["Quantity"].Expression = BusinessCommon.GetSizeTotalExpression(CacheManager.MaxSizeCount);
                detailTable.Columns["Amount"].Expression = "Isnull(Quantity, 0) * IsNull(UnitPrice, 0)";
                gvDetail.Columns["Amount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            }
        }

        private void dgDetailHorz_DataSourceChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the horizontal grid, whose rows carry a Size field and whose order columns are
        /// named by OrderID. PopulateColumns recreates the columns from the bound data, so this
        /// must run after dgDetailHorz is bound, and every column setting below is redone on each
        /// call.
        /// </summary>
        private void SetDetailHorzGrid()
        {
            gvDetailHorz.PopulateColumns();
            LanguageManager.GridViewSetCaption(gvDetailHorz, "", new string[] { "Goods_No", "Goods_Name", "ColorID", "Color", "Long", "Size", "Item",
                "UsableStockQuantity", "SumAssignQuantity",
                "Quantity", "DpPrice", "Discount", "UnitPrice", "Amount", "SUMOrderOweDetail",
                "Category", "Year", "Season" },
                new string[] { "货号", "货品名称", "颜色编号", "颜色说明", "内长", "尺码", "项目", 
                "可用库存", "累计分配", 
                "数量", "吊牌价", "折扣", "结算价", "结算额", "累计欠数", 
                "类别", "年份", "季节" });
            // Year is hidden here and then shown again below only for users with the Agoods_Year
            // right, so its final visibility follows that right.
            gvDetailHorz.Columns["FieldName"].Visible = false;
            gvDetailHorz.Columns["Size_Class"].Visible = false;
            gvDetailHorz.Columns["Item"].Visible = false;
            gvDetailHorz.Columns["Category"].Visible = false;
            gvDetailHorz.Columns["Year"].Visible = false;
            gvDetailHorz.Columns["Season"].Visible = false;
            if (gvDetailHorz.Columns["Discount"] != null) gvDetailHorz.Columns["Discount"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
            if (gvDetailHorz.Columns["UnitPrice"] != null) gvDetailHorz.Columns["UnitPrice"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
            if (gvDetailHorz.Columns["Amount"] != null) gvDetailHorz.Columns["Amount"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
            if (gvDetailHorz.Columns.ColumnByFieldName("Year") != null) gvDetailHorz.Columns["Year"].Visible = AccessRightManager.IsHaveRight("Agoods_Year");

            // Order columns get their customer captions before edit rights are set.
            SetCustomerHorzCaption(gvDetailHorz);

            // Only columns that IsCustomerColumn accepts can be edited; fixed columns such as
            // Quantity and SumAssignQuantity stay read-only.
            foreach (GridColumn gridcolumn in gvDetailHorz.Columns)
            {
                if (!IsCustomerColumn(gridcolumn))
                    gridcolumn.OptionsColumn.AllowEdit = false;
                else
                    gridcolumn.OptionsColumn.AllowEdit = true;
            }

            // Builds a sum over the order columns, e.g. columns A001 and A002 give "ISNULL([A001],
            // 0) + ISNULL([A002], 0)"; the counter i puts " + " only between terms. Each order
            // column's footer summary is cleared along the way.
            string expression = "";
            int i = 0;
            foreach (GridColumn gridcolumn in gvDetailHorz.Columns)
            {
                if (!IsCustomerColumn(gridcolumn))
                    continue;
                if (i > 0)
                    expression += " + ";
                expression += "ISNULL([" + gridcolumn.FieldName + "], 0)";
                gridcolumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                i++;
            }
            // SumAssignQuantity becomes a computed DataTable column from that sum, so it follows
            // edits in the order cells without extra code.
            DataTable detailTable = (DataTable)dgDetailHorz.DataSource;
            detailTable.Columns["SumAssignQuantity"].Expression = expression;
            gvDetailHorz.Columns["SumAssignQuantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
        }

        /// <summary>
        /// Gives each column whose field name matches an OrderID in OrderCustomer a caption of
        /// customer abbreviation, slash and order ID, e.g. field A001 for customer ABC becomes
        /// "ABC/A001"; columns with no match keep their caption. OrderCustomer is always read from
        /// dgDetailHorz's DataSet, even when another view is passed in.
        /// </summary>
        private void SetCustomerHorzCaption(GridView gridView)
        {
            DataTable customerTable = (DataTable)dgDetailHorz.DataSource;
            foreach (GridColumn gridcolumn in gridView.Columns)
            {
                DataRow customerRow = GenericCommon.GetDataRowByDataTableSelect(customerTable.DataSet.Tables["OrderCustomer"], "OrderID = '" + gridcolumn.FieldName.Trim() + "'");
                if (customerRow != null)
                    gridcolumn.Caption = ConvertService.ConvertToString(customerRow["Abbrev"]) + "/" + ConvertService.ConvertToString(customerRow["OrderID"]);
            }
        }

        /// <summary>
        /// Drives the side panels from the focused detail row: size captions, the credit filter,
        /// the other-info filter and the picture. It returns early before columns exist or while
        /// the grid is unbound.
        /// </summary>
        private void gvDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gvDetail.Columns.Count == 0 || dgDetail.DataSource == null)
                return;

            string goodsNo = ConvertService.ConvertToString(gvDetail.GetFocusedRowCellValue("Goods_No"));
            string customerID = ConvertService.ConvertToString(gvDetail.GetFocusedRowCellValue("Customer_ID"));
            string orderID = ConvertService.ConvertToString(gvDetail.GetFocusedRowCellValue("OrderID"));
            string colorID = ConvertService.ConvertToString(gvDetail.GetFocusedRowCellValue("ColorID"));
            string longID = ConvertService.ConvertToString(gvDetail.GetFocusedRowCellValue("Long"));
            // The focused row's Size_Class gives the size list used to rename gvDetail's size
            // columns; those captions are then copied to gvOtherInfo below.
            string[] sizeList = BusinessCommon.GetSizeList(ConvertService.ConvertToString(gvDetail.GetFocusedRowCellValue("Size_Class")));
            BusinessCommon.SetGridViewSizeFieldCaption(gvDetail, sizeList, CacheManager.MaxSizeCount, true, false);
            // When focus sits on a size column, its editor is set up for that column.
            if (BusinessCommon.IsSizeColumn(gvDetail.FocusedColumn.FieldName) == true)
            {
                SetSizeColumnEdit(gvDetail.FocusedColumn.FieldName);
            }

            // Credit rows are narrowed to the focused row's customer, excluding one item by name,
            // before UpdateCrecitSortingData runs with the filter in place.
            gvCustomerCredit.ActiveFilterString = string.Format("ItemName <> '出货订金代付比例' AND Customer_ID = '{0}'", customerID);
            UpdateCrecitSortingData();

            // Other-info rows are narrowed to the same goods, color, length, customer and order as
            // the focused row.
            string viewOtherInfoFilter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Customer_ID = '{3}' AND OrderID = '{4}'", goodsNo, colorID, longID, customerID, orderID);
            gvOtherInfo.ActiveFilterString = viewOtherInfoFilter;
            int maxSizeCount = CacheManager.MaxSizeCount;
            if (dgOtherInfo.DataSource != null)
            {
                // Copies captions S1 through S{MaxSizeCount} from gvDetail, e.g. MaxSizeCount 10
                // copies S1 to S10, so both grids need every one of those columns.
                for (int i = 1; i <= maxSizeCount; i++)
                {
                    string sizeField = "S" + i.ToString();
                    gvOtherInfo.Columns[sizeField].Caption = gvDetail.Columns[sizeField].Caption;
                }
            }
            BusinessCommon.SetGridViewSizeFieldCaption(gvOtherInfo, sizeList, CacheManager.MaxSizeCount, true, false);
            // The picture is fetched on a background worker so that changing focus does not wait
            // for the download; ShowPicture is then called for the same view.
            BackgroupShowPicture(goodsNo, colorID);
            BusinessControlComm.ShowPicture(true, gvDetail);
        }

        /// <summary>
        /// Written each time a load starts and read each time one completes; both happen on the UI
        /// thread that started the worker.
        /// </summary>
        private System.ComponentModel.BackgroundWorker latestPictureWorker;

        // 后台显示图片
        private void BackgroupShowPicture(string goodsNo, string colorID)
        {
            // Every focus change starts its own worker; only the most recently started one may
            // set the picture, so the picture shown belongs to the current row.
            System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
            latestPictureWorker = worker;
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(backWorkShopPicture_DoWork);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backWorkShopPicture_RunWorkerCompleted); // 声明完成事件
            // Goods number and color travel as a two-element array that DoWork unpacks by
            // position.
            worker.RunWorkerAsync(new string[] { goodsNo, colorID });
        }
        // 异步完成时加载图片
        private void backWorkShopPicture_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Results from superseded workers are dropped, so a slow earlier download cannot
            // replace the current row's picture.
            if (sender != latestPictureWorker) return;
            pictureEdit1.Image = (Image)e.Result;
        }
        // 异步获取图片
        private void backWorkShopPicture_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs off the UI thread and touches no controls, handing the image back through
            // e.Result. The color ID is trimmed before the lookup, and null picture data leaves
            // webUrl as string.Empty, which is passed on unchanged.
            string[] args = (string[])e.Argument;
            string goodsNo = ConvertService.ConvertToString(args[0]);
            string colorID = ConvertService.ConvertToString(args[1]).Trim();
            Torvoza.Eip.Controls.GoodsPicture.PictureData pData = Torvoza.Eip.Controls.GoodsPicture.GetGoodsPictureData(goodsNo, colorID, true);
            string webUrl = string.Empty;
            if (pData != null) webUrl = pData.Url;
            Image currentPicture = GenericCommon.GetPictureFromWebUrl(webUrl);
            e.Result = currentPicture;
        }

        /// <summary>
        /// Rows of the horizontal grid are keyed by goods, color, length and size with no customer
        /// or order, since orders are columns here, so the gvOtherInfoHorz filter uses those four
        /// keys.
        /// </summary>
        private void gvDetailHorz_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gvDetailHorz.Columns.Count == 0)
                return;

            string goodsNo = ConvertService.ConvertToString(gvDetailHorz.GetFocusedRowCellValue("Goods_No"));
            string colorID = ConvertService.ConvertToString(gvDetailHorz.GetFocusedRowCellValue("ColorID"));
            string longID = ConvertService.ConvertToString(gvDetailHorz.GetFocusedRowCellValue("Long"));
            string sizeID = ConvertService.ConvertToString(gvDetailHorz.GetFocusedRowCellValue("Size"));

            string viewOtherInfoFilter = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}'", goodsNo, colorID, longID, sizeID);
            gvOtherInfoHorz.ActiveFilterString = viewOtherInfoFilter;

            BackgroupShowPicture(goodsNo, colorID);
            BusinessControlComm.ShowPicture(true, gvDetailHorz);
        }

        /// <summary>
        /// Moving onto an order column points the credit view at that order's customer, updates
        /// amounts for that order and moves gvOtherInfoHorz's focus to the column with the same
        /// OrderID, keeping both horizontal grids aligned.
        /// </summary>
        private void gvDetailHorz_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            if (gvDetailHorz.Columns.Count == 0)
                return;
            GridColumn focusedColumn = gvDetailHorz.FocusedColumn;
            if (IsCustomerColumn(focusedColumn))
            {
                ShowCustomerCredit();

                UpdateAmountHorz(focusedColumn.FieldName);
                // Skipped when the event reports no newly focused column.
                if (e.FocusedColumn != null)
                    gvOtherInfoHorz.FocusedColumn = gvOtherInfoHorz.Columns[focusedColumn.FieldName];
            }
        }

        /// <summary>
        /// Maps the focused order column to its customer through OrderCustomer; when no row
        /// matches, the filter is built with an empty customer ID.
        /// </summary>
        private void ShowCustomerCredit()
        {
            if (!IsCustomerColumn(gvDetailHorz.FocusedColumn))
                return;

            DataTable customerTable = (DataTable)dgDetailHorz.DataSource;
            string focusedCustomerID = "";
            string focusedOrderID = gvDetailHorz.FocusedColumn.FieldName;
            DataRow customerRow = GenericCommon.GetDataRowByDataTableSelect(customerTable.DataSet.Tables["OrderCustomer"], "OrderID = '" + focusedOrderID + "'");
            if (customerRow != null)
                focusedCustomerID = ConvertService.ConvertToString(customerRow["Customer_ID"]);
            gvCustomerCredit.ActiveFilterString = string.Format("ItemName <> '出货订金代付比例' AND Customer_ID = '{0}'", focusedCustomerID);
        }

        /// <summary>
        /// Returns two base items and, unless onlyGetBase is set, four price items plus the user's
        /// selections from bcsOtherInfoItem, merged in by column name. When GetDataTableDataSet
        /// returns null, the fixed list from GetOtherInfoItemInit is used instead.
        /// </summary>
        private DataSet GetOtherInfoItem(bool onlyGetBase)
        {
            DataTable otherItemTable = new DataTable();

            // 基本数据
            otherItemTable.Columns.Add("ItemName", typeof(string));
            otherItemTable.Columns.Add("ItemCaption", typeof(string));
            otherItemTable.Rows.Add(new object[] { "UsableStock", "可用" });
            otherItemTable.Rows.Add(new object[] { "OrderOweDetail", "欠数" });

            if (!onlyGetBase)
            {
                // 价格数据
                otherItemTable.Rows.Add(new object[] { "OrderDetail", "订数" });
                otherItemTable.Rows.Add(new object[] { "DpPrice", "吊牌价" });
                otherItemTable.Rows.Add(new object[] { "Discount", "折扣" });
                otherItemTable.Rows.Add(new object[] { "BalancePrice", "结算价" });

                // 用户选择的扩展项目数据
                DataTable selectItemTable = bcsOtherInfoItem.SelectProperties.GetSelectedDataTable(true);
                otherItemTable.Merge(selectItemTable);
            }

            DataSet otherItemData = GenericCommon.GetDataTableDataSet(otherItemTable);
            if (otherItemData == null) otherItemData = GetOtherInfoItemInit();
            return otherItemData;
        }

        /// <summary>
        /// Fallback list of six fixed items with their captions, held in a new DataSet.
        /// </summary>
        private DataSet GetOtherInfoItemInit()
        {
            DataSet itemData = new DataSet();
            DataTable otherItemTable = new DataTable();
            itemData.Tables.Add(otherItemTable);
            otherItemTable.Columns.Add("ItemName", typeof(string));
            otherItemTable.Columns.Add("ItemCaption", typeof(string));
            otherItemTable.Rows.Add(new object[] { "SalesData", "销售" }); // 销售
            otherItemTable.Rows.Add(new object[] { "StockData", "库存" });
            otherItemTable.Rows.Add(new object[] { "WaitDelivery", "待发" });
            otherItemTable.Rows.Add(new object[] { "DeliveryForWay", "在途" });
            otherItemTable.Rows.Add(new object[] { "FuturesNoSorting", "期货未配" });
            otherItemTable.Rows.Add(new object[] { "HistoryDelivery", "历史发货" });

            return itemData;
        }

        /// <summary>
        /// 得到用户设置的信息项目的数据集合
        /// </summary>
        private DataSet GetOtherInfoItemSelect()
        {
            // Reads the user's saved SmartSorting settings, keeps the whole DataSet in
            // bcsOtherInfoItem.Tag and returns a one-column table of the Caption values from the
            // first settings table only.
            DataSet itemData = new DataSet();
            DataTable otherItemTable = new DataTable();
            itemData.Tables.Add(otherItemTable);
            otherItemTable.Columns.Add("ItemName", typeof(string));

            // 用户个人的资料扩展
            DataSet outSetting = Generic.SelectOutSettingData(Torvoza.Common.GlobalObject.UserID, "SmartSorting");
            bcsOtherInfoItem.Tag = outSetting;
            foreach (DataRow dr in outSetting.Tables[0].Rows)
            {
                otherItemTable.Rows.Add(new object[] { dr["Caption"] });
            }

            return itemData;
        }

        private void gvOtherInfo_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Formats the vertical other-info grid on each rebind. The key columns are hidden because
        /// they only serve the filter set in gvDetail_FocusedRowChanged.
        /// </summary>
        private void dgOtherInfo_DataSourceChanged(object sender, EventArgs e)
        {
            LanguageManager.GridViewSetCaption(gvOtherInfo, "", new string[] { "ItemName", "Quantity", "DpPrice", "Discount", "BalancePrice", "BalanceAmount" },
                new string[] { " ", "合计", "吊牌价", "折扣", "结算价", "结算额" });
            // Widths are fitted before columns are hidden and before the price columns are shown
            // or hidden by right.
            GenericCommon.GridViewBestFitColumns(gvOtherInfo);
            gvOtherInfo.Columns["Discount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvOtherInfo.Columns["Discount"].DisplayFormat.FormatString = "n2";
            gvOtherInfo.Columns["ItemKey"].Visible = false;
            gvOtherInfo.Columns["Goods_No"].Visible = false;
            gvOtherInfo.Columns["ColorID"].Visible = false;
            gvOtherInfo.Columns["Long"].Visible = false;
            gvOtherInfo.Columns["Customer_ID"].Visible = false;
            gvOtherInfo.Columns["OrderID"].Visible = false;
            if (gvOtherInfo.Columns["Discount"] != null) gvOtherInfo.Columns["Discount"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
            if (gvOtherInfo.Columns["BalancePrice"] != null) gvOtherInfo.Columns["BalancePrice"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
            if (gvOtherInfo.Columns["BalanceAmount"] != null) gvOtherInfo.Columns["BalanceAmount"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
        }

        private void dgOtherInfoHorz_DataSourceChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same setup for the horizontal other-info grid. PopulateColumns rebuilds its columns from
        /// the bound data, and the order columns get customer captions through
        /// SetCustomerHorzCaption, which reads OrderCustomer from dgDetailHorz, so that grid must
        /// already be bound.
        /// </summary>
        private void SetOtherinfoHorzGrid()
        {
            gvOtherInfoHorz.PopulateColumns();
            LanguageManager.GridViewSetCaption(gvOtherInfoHorz, "", new string[] { "ItemName", "Quantity", "DpPrice", "Discount", "BalancePrice", "BalanceAmount" },
                new string[] { " ", "合计", "吊牌价", "折扣", "结算价", "结算额" });

            gvOtherInfoHorz.Columns["ItemKey"].Visible = false;
            gvOtherInfoHorz.Columns["Goods_No"].Visible = false;
            gvOtherInfoHorz.Columns["ColorID"].Visible = false;
            gvOtherInfoHorz.Columns["Long"].Visible = false;
            gvOtherInfoHorz.Columns["Goods_Name"].Visible = false;
            gvOtherInfoHorz.Columns["Color"].Visible = false;
            gvOtherInfoHorz.Columns["Size"].Visible = false;
            if (gvOtherInfoHorz.Columns["Discount"] != null) gvOtherInfoHorz.Columns["Discount"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
            if (gvOtherInfoHorz.Columns["BalancePrice"] != null) gvOtherInfoHorz.Columns["BalancePrice"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
            if (gvOtherInfoHorz.Columns["BalanceAmount"] != null) gvOtherInfoHorz.Columns["BalanceAmount"].Visible = AccessRightManager.IsHaveRight("SortingShowBalancePrice");

            SetCustomerHorzCaption(gvOtherInfoHorz);
        }

        /// <summary>
        /// Customer_ID is hidden because the credit filter set from the focused row or column
        /// already narrows the rows to one customer.
        /// </summary>
        private void dgCustomerCredit_DataSourceChanged(object sender, EventArgs e)
        {
            LanguageManager.GridViewSetCaption(gvCustomerCredit, "", new string[] { "ItemName", "ItemValue" },
                new string[] { "期初", "本期发生" });

            gvCustomerCredit.Columns["Customer_ID"].Visible = false;
        }
    }
}
