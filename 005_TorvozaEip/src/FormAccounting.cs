/*
 * Keeps a bill's settlement data in step with its goods: the left grid holds settlement header
 * rows, and the right grid shows the goods rows of the focused header, filtered by AccountingID.
 * The DataSource setter binds the header table and the AccountingList table of its DataSet, and
 * most other methods reach both tables back through the grids, so it must run first. The
 * DisplayGcGoods methods rebuild goods rows from a bill detail table and price them. Price,
 * discount and price-type edits are rounded by the GetPriceType option and, via the action
 * delegate, written back into DtBillGoods and OriginalBillGoods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Eip;
using Torvoza.Core;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Torvoza.Common;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    public partial class FormAccounting : Torvoza.Controls.UserControl
    {
        #region 委托
        /// <summary>
        /// Called first whenever a list Price or Discount cell changes or a header's price type is
        /// picked. While it is null, ExecuteActionSyncPrice skips the whole write-back to the bill
        /// tables, not only the call.
        /// </summary>
        public Action action;
        #endregion

        /// <summary>
        /// Header table bound to the left grid; its DataSet must also hold an AccountingList table.
        /// CheckData and MakeDataByCustomerID read it directly, so both need DataSource assigned
        /// first.
        /// </summary>
        DataTable _DtAccounting = null;  // 结算明细数据源
        /// <summary>
        /// Raw value behind DiscountFieldName; when left null or blank, the property reads as
        /// "Discount".
        /// </summary>
        private string _DiscountFieldName;
        //定义单据类型
        private string moduleID = "";
        /// <summary>
        /// Copied into the BillID column of each header row that MakeDataByCustomerID creates.
        /// </summary>
        private string billID = "";


        #region 属性

        /// <summary>
        /// 单据类型
        /// </summary>
        public string ModuleID { set { moduleID = value; } }

        /// <summary>
        /// 单据货品表数量异动前数据源
        /// </summary>
        public DataTable DtBillGoods {
            // Bill goods rows that UpdateBillPrice looks up by Goods_No and writes the synced
            // price and discount into. With no rows, ExecuteActionSyncPrice and
            // UpdateBillWarehouseAllotPrice write nothing.
            get;
            set;
        }
        /// <summary>
        /// 单据货品表数量异动后数据源
        /// </summary>
        public DataTable OriginalBillGoods {
            // Receives the same rounded price and recomputed discount as DtBillGoods for the
            // matching Goods_No, in the same price, discount and DpPriceFieldName columns.
            get;
            set;
        }

        /// <summary>
        /// 单据金额、成本字段
        /// </summary>
        public string PriceFieldName { get; set; }
        /// <summary>
        /// 单据折扣字段
        /// </summary>
        public string DiscountFieldName {
            // Because of this fallback, the discount field that ExecuteActionSyncPrice passes on
            // is never blank, so in the non-allot path UpdateBillPrice's guard depends only on
            // PriceFieldName. DisplayGcGoods also reads this column from the bill detail rows.
            get {
                return string.IsNullOrWhiteSpace(this._DiscountFieldName) ? "Discount" : this._DiscountFieldName;
            }
            // The value is stored as given; a blank value is resolved to "Discount" only when the
            // property is read.
            set {
                this._DiscountFieldName = value;
            }
        }
        /// <summary>
        /// 单据吊牌价字段
        /// </summary>
        public string DpPriceFieldName { get; set; }
        /// <summary>
        /// 机构自身ID
        /// </summary>
        public string CustomerID { get; set; }

        /// <summary>
        /// 调出仓库
        /// </summary>
        public string ToutWarehouseNo { get; set; }

        /// <summary>
        /// 调出店铺
        /// </summary>
        public string ToutShopID { get; set; }

        /// <summary>
        /// 调出单价字段
        /// </summary>
        public string OutPriceFieldName { get; set; }

        ///　调出折扣字段
        public string OutDiscountFieldName { get; set; }

        /// <summary>
        /// 调入仓库
        /// </summary>
        public string TinWarehouseNo { get; set; }

        /// <summary>
        /// 调入店铺
        /// </summary>
        public string TinShopID { get; set; }

        /// <summary>
        /// 调入单价字段
        /// </summary>
        public string InPriceFieldName { get; set; }

        /// <summary>
        /// 调入折扣字段
        /// </summary>
        public string InDiscountFieldName { get; set; }

        /// <summary>
        /// 是否仓库调拨
        /// </summary>
        public bool IsWarehouseAllot { get; set; }

        /// <summary>
        /// 是否店铺调拨
        /// </summary>
        public bool IsShopAllot { get; set; }
        #endregion



        #region 根据控件状态判断敏感数据
        /// <summary>
        /// Switches both views as a whole. While a view is editable, the per-column AllowEdit flags
        /// set in SetView still decide which columns accept input.
        /// </summary>
        public void SetControlStatus(bool editable)
        {
            gvAccounting.OptionsBehavior.Editable = editable;
            gvAccountingList.OptionsBehavior.Editable = editable;
        }
        #endregion

        #region 往结算表里面添加数据
        /// <summary>
        /// Write-only; a null value is ignored and keeps the current binding. The value's DataSet
        /// must contain an AccountingList table with Price, Quantity, DpPrice, Amount and
        /// AccountingID columns, since the steps below index them by name.
        /// </summary>
        public DataTable DataSource
        {
            set
            {
                if (value != null)
                {
                    _DtAccounting = value;
                    // Checked before binding so that SetView, which looks columns up by name, runs
                    // only on the first assignment. Later assignments rebind and reformat but keep
                    // the column setup made then.
                    bool IsFirst = dgAccounting.DataSource == null;
                    dgAccounting.DataSource = _DtAccounting;
                    // Makes Amount a computed column: Price 59.90 with Quantity 3 gives 179.70,
                    // and the DataTable refreshes it whenever either changes. Being an expression
                    // column, it cannot be assigned directly.
                    _DtAccounting.DataSet.Tables["AccountingList"].Columns["Amount"].Expression = "Price * Quantity";
                    // Adds Discount when the loaded table lacks it, because the loop below, the
                    // editors and SetView all address it by name.
                    if (!_DtAccounting.DataSet.Tables["AccountingList"].Columns.Contains("Discount"))
                        _DtAccounting.DataSet.Tables["AccountingList"].Columns.Add("Discount", typeof(decimal));
                    decimal decDiscount = default(decimal);
                    foreach (DataRow dr in _DtAccounting.DataSet.Tables["AccountingList"].Rows)
                    {
                        // Discount is Price over DpPrice, e.g. 80 / 100 = 0.8 before formatting. A
                        // DpPrice of 0 yields 0 instead of a division by zero.
                        decDiscount = ConvertService.ConvertToDecimal(dr["DpPrice"]) == 0 ? 0 : ConvertService.ConvertToDecimal(dr["Price"]) / ConvertService.ConvertToDecimal(dr["DpPrice"]);
                        dr["Discount"] = BillFormatDiscountDecimal(decDiscount);
                    } 
                    // The list grid is bound to the DataTable itself. MergeData, Reset,
                    // DeleteGoods and the DisplayGcGoods methods cast its DataSource back to
                    // DataTable.
                    dgAccountingList.DataSource = _DtAccounting.DataSet.Tables["AccountingList"];

                    if (IsFirst)
                    {
                        SetView();
                        IsFirst = false;
                    }

                    // Runs on every assignment, unlike SetView, so the Price and Amount formatting
                    // follows the current settings after each rebind.
                    BusinessCommon.BillFormatBalancePriceDecimal(gvAccountingList, "Price", "", "Amount");

                    //设置单据货品显示吊牌价字段
                    gvAccountingList.Columns.ColumnByFieldName("DpPrice").Visible = BusinessCommon.BillIsShowDpPrice();
                }
            }
        }
        #endregion

        #region 往结算表里面添加数据
        public FormAccounting()
        {
            InitializeComponent();
            // The list view's validation and change handlers are attached here. Price edits are
            // rounded and pushed back to the bill only through them.
            gvAccountingList.ValidatingEditor += new BaseContainerValidateEditorEventHandler(gvAccountingList_ValidatingEditor);
            gvAccountingList.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvAccountingList_CellValueChanged);
        }

        /// <summary>
        /// 关闭结算设置编辑器编辑状态
        /// </summary>
        public void CloseEditor()
        {
            // Ends in-place editing in the list so that a pending Price or Discount value is
            // validated and stored in the row before the caller reads the data.
            this.gvAccountingList.CloseEditor();
        }

        /// <summary>
        /// 结算明细验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvAccountingList_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Works on the focused row, which is the one being edited; without one there is
            // nothing to keep in step.
            DataRow drCurrent = gvAccountingList.GetFocusedDataRow();
            if (drCurrent == null)
                return;
            // Price kind is 2 for the wpurchasertn and warearrival modules and 1 otherwise. It is
            // never 3 here, so the rounding choice below depends only on GetPriceType.
            int intPriceType = 1;
            string[] arrModuleID = new string[] { "wpurchasertn", "warearrival" };
            if (arrModuleID.Contains(moduleID.ToLower()))
                intPriceType = 2;
            string sOption = string.Empty;
            // GetPriceType 0 means rounding to a configured number of decimals; values 1 to 5 pick
            // the fixed rules in UpdatePriceDigitByOptions.
            int intPriceOption = ConvertService.ConvertToInt(CacheManager.GetOption("GetPriceType"));
            int digit = 2;
            if (intPriceOption == 0 && intPriceType != 3)
            {
                string sDigit = string.Empty;
                //取价依据是按批发或采购来取，赋值小数位数
                if (intPriceType == 1)
                    sDigit = "BalancePriceDigit";
                else
                    sDigit = "PurchasePriceDigit";
                // The decimal count comes from the BalancePriceDigit option and defaults to 2. It
                // is used only when GetPriceType is 0.
                digit = ConvertService.ConvertToInt(CacheManager.GetOption("BalancePriceDigit", "2"));
            }
            // Price edit: the typed value is replaced by its rounded form, and Discount follows
            // from it. With GetPriceType 0 and 2 decimals, 79.456 becomes 79.46, and a DpPrice of
            // 100 gives a discount of 0.7946 before formatting.
            if (gvAccountingList.FocusedColumn.FieldName == "Price")
            {
                e.Value = UpdatePriceDigitByOptions(intPriceOption, intPriceType, digit, ConvertService.ConvertToDecimal(e.Value));
                drCurrent["Discount"] = ConvertService.ConvertToDecimal(drCurrent["DpPrice"]) == 0 ? 0 : BillFormatDiscountDecimal(ConvertService.ConvertToDecimal(e.Value) / ConvertService.ConvertToDecimal(drCurrent["DpPrice"]));
            }
            else if (gvAccountingList.FocusedColumn.FieldName == "Discount")
            {
                // Discount edit: the typed discount is formatted and multiplied by DpPrice, and
                // the product is rounded into Price. Discount is then taken again from that
                // rounded price. With DpPrice 199, a discount of 0.85 gives 169.15; under
                // GetPriceType 1 the price becomes 170 and the recomputed discount about 0.8543.
                e.Value = BillFormatDiscountDecimal(ConvertService.ConvertToDecimal(e.Value));
                decimal decPrice = ConvertService.ConvertToDecimal(e.Value) * ConvertService.ConvertToDecimal(drCurrent["DpPrice"]) ;
                decPrice  = UpdatePriceDigitByOptions(intPriceOption, intPriceType, digit, decPrice );
                drCurrent["Price"] = decPrice;
                drCurrent["Discount"] = ConvertService.ConvertToDecimal(drCurrent["DpPrice"]) == 0 ? 0 : BillFormatDiscountDecimal(decPrice/ ConvertService.ConvertToDecimal(drCurrent["DpPrice"]));
            }
        }

		/// <summary>
		/// Only Price and Discount changes matter. BusinessCommon.UpdateCurrentGridRow runs on the
		/// list view first, and then the focused row's price is pushed to the bill.
		/// </summary>
		void gvAccountingList_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			if(e.Column.FieldName == "Price" || e.Column.FieldName == "Discount")
			{
				BusinessCommon.UpdateCurrentGridRow(gvAccountingList);
			    ExecuteActionSyncPrice();
			}
		}
		//是否价格类型改变触发
		private void ExecuteActionSyncPrice(bool isPriceTypeModify = false)
		{
			if(action != null)
			{
				action();
                // The focused header's registration decides which bill columns receive the price.
                var registrationID = ConvertService.ConvertToString(gvAccounting.GetFocusedRowCellValue("RegistrationID")).Trim();
                if (this.IsWarehouseAllot || this.IsShopAllot)
                {
                    this.UpdateBillWarehouseAllotPrice(registrationID, isPriceTypeModify);
                }
                else
                {
                    // Outside allot bills, only the header for CustomerID feeds the bill, through
                    // PriceFieldName and DiscountFieldName, and only when the bill has goods rows.
                    if (registrationID.Equals(this.CustomerID.Trim(), StringComparison.OrdinalIgnoreCase)
                        && GenericCommon.IsHasRow(this.DtBillGoods))
                    {
                        if (isPriceTypeModify)
                        {
                            // Posts any open edit and commits the current row so that the snapshot
                            // below includes it.
                            gvAccountingList.PostEditor();
                            gvAccountingList.UpdateCurrentRow();
                            // Snapshot of the list view's rows. The loop skips deleted rows and
                            // filters by the focused header's AccountingID itself, so only that
                            // header's goods are written.
                            DataTable ds = ((DataView)gvAccountingList.DataSource).ToTable();
                            if (GenericCommon.IsHasRow(ds))
                            {
                                string accountingID = gvAccounting.GetFocusedDataRow()["AccountingID"].ToString().Trim();
                                foreach (DataRow drCurrent in ds.Rows)
                                {
                                    if (drCurrent.RowState == DataRowState.Deleted)
                                    {
                                        continue;
                                    }
                                    if (drCurrent["AccountingID"].ToString().Trim() != accountingID)
                                    {
                                        continue;
                                    }
                                    decimal price = ConvertService.ConvertToDecimal(drCurrent["Price"]);
                                    string goods_No = ConvertService.ConvertToString(drCurrent["Goods_No"]);
                                    this.UpdateBillPrice(goods_No, price, this.PriceFieldName, this.DiscountFieldName);
                                }
                            }
                        }
                        else
                        {
                            // Price-cell edit: only the goods of the focused list row is written
                            // to the bill.
                            decimal decPrice = ConvertService.ConvertToDecimal(gvAccountingList.GetFocusedRowCellValue("Price"));
                            string sGoods_No = ConvertService.ConvertToString(gvAccountingList.GetFocusedRowCellValue("Goods_No"));
                            this.UpdateBillPrice(sGoods_No, decPrice, this.PriceFieldName, this.DiscountFieldName);
                        }
                    }
                }
			}
		}

        /// <summary>
        /// 更新单据明细价格或者折扣
        /// </summary>
        /// <param name="goods_no"></param>
        /// <param name="price"></param>
        private void UpdateBillPrice(string goods_no, decimal price,string priceFieldName,string discountFieldName)
        {
            // Blank field names mean there is no bill column to target, e.g. an allot registration
            // that matched neither side, so nothing is written.
            if (string.IsNullOrWhiteSpace(priceFieldName) || string.IsNullOrWhiteSpace(discountFieldName))
                return;
            // Finds the bill row for the goods by a Goods_No filter. When no row matches, that
            // table is left alone and the other is still updated.
            DataRow dr = GenericCommon.GetDataRowByDataTableSelect(this.DtBillGoods, string.Format(" Goods_No='{0}' ", goods_no));
            int digit= ConvertService.ConvertToInt(CacheManager.GetOption("BalancePriceDigit", "2"));
            // Adds 1e-10 before decimal.Round, whose default mode rounds halves to even, so exact
            // halves round up instead. With 2 decimals, 12.345 becomes 12.35 rather than 12.34.
            price = decimal.Round(price+new decimal(0.0000000001),digit);
            if (dr != null)
            {
                dr[priceFieldName] = price;
                // Discount is the rounded price over the bill's DpPriceFieldName column, so that
                // property must name a real column. A zero DpPrice gives 0.
                dr[discountFieldName] = ConvertService.ConvertToDecimal(dr[DpPriceFieldName]) == 0 ? 0 : BillFormatDiscountDecimal((price+new decimal(0.0000000001)) / ConvertService.ConvertToDecimal(dr[DpPriceFieldName]));
            }

            // The same price and discount are applied to the row for this goods in
            // OriginalBillGoods.
            dr = GenericCommon.GetDataRowByDataTableSelect(this.OriginalBillGoods, string.Format(" Goods_No='{0}' ", goods_no));
            if (dr != null)
            {
                dr[priceFieldName] = price;
                dr[discountFieldName] = ConvertService.ConvertToDecimal(dr[DpPriceFieldName]) == 0 ? 0 : BillFormatDiscountDecimal((price+new decimal(0.0000000001)) / ConvertService.ConvertToDecimal(dr[DpPriceFieldName]));
            }
        }

        /// <summary>
        /// 更新仓库调拨价格
        /// </summary>
        /// <param name="registrationID"></param>
        /// <param name="isPriceTypeModify"></param>
        private void UpdateBillWarehouseAllotPrice(string registrationID, bool isPriceTypeModify)
        {
            if (!GenericCommon.IsHasRow(this.DtBillGoods))
                return;

            string priceFieldName = "";
            string discountFieldName = "";

            // A warehouse allot compares against each warehouse's account customer, read through
            // GetWarehouseAccountID; a shop allot compares against the shop IDs directly. The out
            // side is tested first, so if both sides give the same ID, the out columns are used.
            if (this.IsWarehouseAllot)
            {
                if (registrationID.Equals(GetWarehouseAccountID(this.ToutWarehouseNo), StringComparison.OrdinalIgnoreCase))
                {
                    priceFieldName = this.OutPriceFieldName;
                    discountFieldName = this.OutDiscountFieldName;
                }
                else if (registrationID.Equals(GetWarehouseAccountID(this.TinWarehouseNo), StringComparison.OrdinalIgnoreCase))
                {
                    priceFieldName = this.InPriceFieldName;
                    discountFieldName = this.InDiscountFieldName;
                }
            }
            else
            {
                if (registrationID.Equals(this.ToutShopID, StringComparison.OrdinalIgnoreCase))
                {
                    priceFieldName = this.OutPriceFieldName;
                    discountFieldName = this.OutDiscountFieldName;
                }
                else if (registrationID.Equals(this.TinShopID, StringComparison.OrdinalIgnoreCase))
                {
                    priceFieldName = this.InPriceFieldName;
                    discountFieldName = this.InDiscountFieldName;
                }
            }

            // Same flow as in ExecuteActionSyncPrice, but with the matched side's columns. If
            // neither side matched, both names are empty and UpdateBillPrice returns for every
            // goods.
            if (isPriceTypeModify)
            {
                gvAccountingList.PostEditor();
                gvAccountingList.UpdateCurrentRow();
                DataTable ds = ((DataView)gvAccountingList.DataSource).ToTable();
                if (GenericCommon.IsHasRow(ds))
                {
                    // Only goods rows under the focused header's AccountingID are written; deleted
                    // rows are skipped.
                    string accountingID = gvAccounting.GetFocusedDataRow()["AccountingID"].ToString().Trim();
                    foreach (DataRow drCurrent in ds.Rows)
                    {
                        if (drCurrent.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        if (drCurrent["AccountingID"].ToString().Trim() != accountingID)
                        {
                            continue;
                        }
                        decimal price = ConvertService.ConvertToDecimal(drCurrent["Price"]);
                        string goods_No = ConvertService.ConvertToString(drCurrent["Goods_No"]);


                        this.UpdateBillPrice(goods_No, price, priceFieldName, discountFieldName);
                    }
                }
            }
            else
            {
                // Without a price-type change, only the focused list row's goods is written.
                decimal decPrice = ConvertService.ConvertToDecimal(gvAccountingList.GetFocusedRowCellValue("Price"));
                string sGoods_No = ConvertService.ConvertToString(gvAccountingList.GetFocusedRowCellValue("Goods_No"));
                this.UpdateBillPrice(sGoods_No, decPrice, priceFieldName, discountFieldName);
            }
        }

        /// <summary>
        /// 合并结算数据
        /// </summary>
		/// <param name="dtAccountingFrom">要合并到当前货品列表的货品</param>
        /// <param name="dtAccountingListFrom">要合并到当前货品列表的货品</param>
        /// <param name="isResetID">是否重新产生明细账标识</param>
        public void MergeData(DataTable dtAccountingFrom,DataTable dtAccountingListFrom, bool isResetID)
        {
            DataTable dtAccounting = dgAccounting.DataSource as DataTable;
            DataTable dtAccountingList = dgAccountingList.DataSource as DataTable;
            // Reset empties both tables in place, so the merged rows do not mix with the rows
            // shown before.
            Reset();
            dtAccounting.Merge(dtAccountingFrom);
            dtAccountingList.Merge(dtAccountingListFrom);
            // Each header's old ID is read before it is overwritten and is used to find its goods
            // rows. A header with ID A and three goods rows under A ends with a new ID G on all
            // four rows.
            if (isResetID)
            {
                foreach (DataRow drAccounting in dtAccounting.Rows)
                {
                    Guid oldAccountingID = ConvertService.ConvertToGuid(drAccounting["AccountingID"]);
                    drAccounting["AccountingID"] = Guid.NewGuid();
                    DataRow[] rows = dtAccountingList.Select(string.Format("AccountingID = '{0}'", oldAccountingID));
                    foreach (DataRow dr in rows)
                    {
                        dr["AccountingID"] = drAccounting["AccountingID"];
                    }
                }
            }
            // Reapplies the list filter to the focused header, since the IDs and rows under it may
            // have changed.
            gvAccounting_FocusedRowChanged(null, null);

            // Discount is recomputed from Price and DpPrice rather than taken from the merged
            // data.
            RefreshDiscount(dtAccountingList);
        }

        /// <summary>
        /// Sets Discount to Price / DpPrice on each row, with 0 when DpPrice is 0. A table lacking
        /// any of the three columns is left unchanged.
        /// </summary>
        private void RefreshDiscount(DataTable dt)
        {
            if (dt.Columns.Contains("Discount") && dt.Columns.Contains("Price") && dt.Columns.Contains("DpPrice"))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    decimal decDpPrice = ConvertService.ConvertToDecimal(dr["DpPrice"]);
                    decimal decPrice = ConvertService.ConvertToDecimal(dr["Price"]);
                    dr["Discount"] = BillFormatDiscountDecimal(decDpPrice == 0.00m ? 0.00m : decPrice / decDpPrice);
                }
            }
        }
        #endregion

        /// <summary>
        /// Checks the header rows before saving. It returns false and focuses the first bad row, or
        /// true when every row is either fully blank or has AccountingType, RegistrationID and
        /// PriceType.
        /// </summary>
        public bool CheckData()
        {
            // Posts the open edit first so that a PriceType just chosen is seen.
            gvAccounting.PostEditor();
            gvAccounting.UpdateCurrentRow();
            // AcceptChanges marks every header row as unchanged and drops the rows marked deleted,
            // so the header table's change tracking is gone after this call.
            _DtAccounting.AcceptChanges();
            for (int i = 0; i < _DtAccounting.Rows.Count; i++)
            {
                //如果数据为空
                if (ConvertService.ConvertToString(_DtAccounting.Rows[i]["AccountingType"]) == "" &&
                    ConvertService.ConvertToString(_DtAccounting.Rows[i]["RegistrationID"]) == "" && ConvertService.ConvertToString(_DtAccounting.Rows[i]["PriceType"]) == "")
                {
                    // A row with all three fields empty counts as a blank line and is passed over
                    // rather than reported.
                    continue;
                }

                // A partly filled row fails. An empty PriceType has its own message; otherwise the
                // message names the 1-based row, so index 2 missing RegistrationID reports row 3.
                if (ConvertService.ConvertToString(_DtAccounting.Rows[i]["AccountingType"]) == "" ||
                    ConvertService.ConvertToString(_DtAccounting.Rows[i]["RegistrationID"]) == "" || ConvertService.ConvertToString(_DtAccounting.Rows[i]["PriceType"]) == "")
                {
                    if (ConvertService.ConvertToString(_DtAccounting.Rows[i]["PriceType"]) == "")
                        BusinessCommon.ShowMessage("核算价格类型不能为空，请检查!", "");
                    else
                        BusinessCommon.ShowMessage("核算设置第" + (i + 1).ToString() + "行数据不完整", "提示");

                    dgAccounting.Select();
                    // GetRowHandle turns the data index into the grid's row handle, so the right
                    // row is focused even when the grid is sorted.
                    gvAccounting.FocusedRowHandle = gvAccounting.GetRowHandle(i);
                    return false;
                }

            }
            return true;
        }

        private void FormAccounting_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 设置列表显示样式
        /// </summary>
        private void SetView()
        {

            // Looks up the generated columns by name, so it can run only after the first binding.
            // ModuleID, BillID, AccountingType and AccountingID are hidden but remain in the data.
            gvAccounting.Columns["ModuleID"].Visible = false;
            gvAccounting.Columns["BillID"].Visible = false;
            gvAccounting.Columns["AccountingName"].Caption = "类型";
            gvAccounting.Columns["RegistrationID"].Caption = "户口";
            gvAccounting.Columns["RegistrationAbbrev"].Caption = "户口简称";
            gvAccounting.Columns["PriceType"].Caption = "价格类型";
            gvAccounting.Columns["AccountingType"].Visible = false;
            gvAccounting.Columns["AccountingID"].Visible = false;

            // In the header grid, only PriceType can be edited.
            foreach (GridColumn gc in gvAccounting.Columns)
            {
                if (gc.FieldName == "PriceType")
                    gc.OptionsColumn.AllowEdit = true;
                else gc.OptionsColumn.AllowEdit = false;
            }

            // PriceType is chosen from four fixed entries. The text box is disabled so that no
            // other value can be typed.
            RepositoryItemComboBox cbox = new RepositoryItemComboBox();
            cbox.Items.Add("期货");
            cbox.Items.Add("补货");
            cbox.Items.Add("铺货");
            cbox.Items.Add("买断");
            gvAccounting.Columns["PriceType"].ColumnEdit = cbox;
            cbox.TextEditStyle = TextEditStyles.DisableTextEditor;
            // Repricing starts as soon as a new entry is selected, without waiting for the cell to
            // be posted.
            cbox.SelectedValueChanged += new EventHandler(cbox_SelectedValueChanged);
            gvAccountingList.Columns["Goods_No"].Caption = "货号";
            gvAccountingList.Columns["Goods_Name"].Caption = "货品名称";
            gvAccountingList.Columns["DpPrice"].Caption = "吊牌价";
            gvAccountingList.Columns["Discount"].Caption = "折扣";
            gvAccountingList.Columns["Price"].Caption = "结算价";
            gvAccountingList.Columns["Quantity"].Caption = "数量";
            gvAccountingList.Columns["Amount"].Caption = "金额";

            // Footer sums of Quantity and Amount cover the rows shown, which are the focused
            // header's goods.
            gvAccountingList.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gvAccountingList.Columns["Amount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gvAccountingList.Columns["AccountingID"].Visible = false;
            // In the list, only Price and Discount are editable; the wsorting case below can
            // narrow that further.
            foreach (GridColumn gc in gvAccountingList.Columns)
            {
                if (gc.FieldName == "Price" || gc.FieldName == "Discount")
                    gc.OptionsColumn.AllowEdit = true;
                else gc.OptionsColumn.AllowEdit = false;
            }

            // Price, Discount and Amount are shown unless the module is one of those listed and
            // the user lacks its right; other modules always show them.
            bool isOwnSeeBalancePrice = true;

            switch (moduleID.Trim().ToLower())
            {
                // For wsorting, editing Price and Discount needs a separate right from the one for
                // seeing them.
                case "wsorting":
                    isOwnSeeBalancePrice = AccessRightManager.IsHaveRight("SortingShowBalancePrice");
                    bool editBalancePrice = AccessRightManager.IsHaveRight("SortingEditBalancePrice");
                    gvAccountingList.Columns["Price"].OptionsColumn.AllowEdit = editBalancePrice;
                    gvAccountingList.Columns["Discount"].OptionsColumn.AllowEdit = editBalancePrice;
                    break;
                case "wout":
                    isOwnSeeBalancePrice = AccessRightManager.IsHaveRight("WareOutShowBalancePrice");
                    break;
                case "shopapplyout":
                    isOwnSeeBalancePrice = AccessRightManager.IsHaveRight("ShopApplyOutShowOutBalancePrice");
                    break;
                case "cmoveout":
                    isOwnSeeBalancePrice = AccessRightManager.IsHaveRight("ShopLoadOutShowBalancePrice");
                    break;
                case "renotice":
                    isOwnSeeBalancePrice = AccessRightManager.IsHaveRight("ShopRenoticeShowBalancePrice");
                    break;
                case "wreturn":
                    isOwnSeeBalancePrice = AccessRightManager.IsHaveRight("WareShouReturnShowBalancePrice");
                    break;
                case "wmoveout":
                    isOwnSeeBalancePrice = AccessRightManager.IsHaveRight("WareLoadOutShowBalancePrice");
                    break;
                case "applyout":
                    isOwnSeeBalancePrice = AccessRightManager.IsHaveRight("WareApplyOutShowOutBalancePrice");
                    break;
            }
            gvAccountingList.Columns.ColumnByFieldName("Discount").Visible = isOwnSeeBalancePrice;
            gvAccountingList.Columns.ColumnByFieldName("Price").Visible = isOwnSeeBalancePrice;

            gvAccountingList.Columns.ColumnByFieldName("Amount").Visible = isOwnSeeBalancePrice;
        }
        #region 成本类型改变时,修改价格
        /// <summary>
        /// Reprices the focused header's goods for the newly chosen price type. The lookup runs on
        /// a filtered copy so that other headers' rows are not passed to it. The new type is read
        /// from the editor, not from the header row.
        /// </summary>
        private void cbox_SelectedValueChanged(object sender, EventArgs e)
        {
            DataTable Dt = dgAccountingList.DataSource as DataTable;
            ComboBoxEdit cbe = (ComboBoxEdit)sender;
            // Dt.Copy leaves the bound table untouched, and ToTable of the filtered default view
            // gives a table holding only this header's non-deleted rows.
            DataTable TmpDt = Dt.Copy();
            TmpDt.DefaultView.RowFilter = string.Format("AccountingID = '{0}'", gvAccounting.GetFocusedRowCellValue("AccountingID"));
            TmpDt = TmpDt.DefaultView.ToTable();
            BusinessCommon.GetBatchBalancePriceByBatch(TmpDt, ConvertService.ConvertToString(gvAccounting.GetFocusedRowCellValue("RegistrationID")),
                TmpDt, ConvertService.ConvertToString(cbe.EditValue), "Price", true, "", true);
            // Results are matched back by Goods_No. Goods absent from the priced copy keep their
            // old Price, DpPrice and Discount.
            DataRow[] rows = Dt.Select(string.Format("AccountingID = '{0}'", gvAccounting.GetFocusedRowCellValue("AccountingID")));
            foreach (DataRow dr in rows)
            {
                DataRow rowPrice = GenericCommon.GetDataRowByDataTableSelect(TmpDt, string.Format("Goods_No = '{0}'", dr["Goods_No"]));
                if (rowPrice != null)
                {
                    decimal decDpPrice = ConvertService.ConvertToDecimal(rowPrice["DpPrice"]);
                    decimal decPrice = ConvertService.ConvertToDecimal(rowPrice["Price"]);
                    dr["Price"] = decPrice;
                    dr["DpPrice"] = decDpPrice;
                    dr["Discount"] = BillFormatDiscountDecimal(decDpPrice == 0 ? 0 : decPrice / decDpPrice);
                }
            }
            
            // Passes true so that every goods row of this header, not only the focused one, is
            // written to the bill.
            ExecuteActionSyncPrice(true);
        }
        #endregion

        #region 根据仓库列表设置价格类型
        /// <summary>
        /// 设置指定仓库的结算表货品价格类型
        /// </summary>
        /// <param name="warehouseNo"></param>
        /// <param name="priceType"></param>
        public void RefreshAccountingPriceType(string warehouseNo, string priceType)
        {
            if (string.IsNullOrWhiteSpace(warehouseNo))
                return;

            // Headers are matched against the warehouse's account customer, not the warehouse
            // number.
            string registrationID = GetWarehouseAccountID(warehouseNo);

            DataTable Dt = dgAccounting.DataSource as DataTable;
            DataTable DtList = dgAccountingList.DataSource as DataTable;

            string sAccountingID = string.Empty;

            foreach (DataRow row in Dt.Rows)
            {
                if (registrationID.Equals(row["RegistrationID"].ToString().Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    row["PriceType"] = priceType;
                    // If several headers match, all of them get the new type, and sAccountingID
                    // ends up holding the last one's ID; only those goods are repriced below.
                    sAccountingID = row["AccountingID"].ToString();
                }
            }
            if (string.IsNullOrWhiteSpace(sAccountingID))
                return;

            DataTable TmpDt = DtList.Copy();
            TmpDt.DefaultView.RowFilter = string.Format("AccountingID = '{0}'", sAccountingID);
            TmpDt = TmpDt.DefaultView.ToTable();
            // Prices are looked up for the warehouse's registration and the new type, on the copy
            // filtered to that header.
            BusinessCommon.GetBatchBalancePriceByBatch(TmpDt, registrationID, TmpDt, priceType, "Price", true, "", true);
            DataRow[] rows = DtList.Select(string.Format("AccountingID = '{0}'", sAccountingID));
            foreach (DataRow dr in rows)
            {
                DataRow rowPrice = GenericCommon.GetDataRowByDataTableSelect(TmpDt, string.Format("Goods_No = '{0}'", dr["Goods_No"]));
                if (rowPrice != null)
                {
                    decimal decDpPrice = ConvertService.ConvertToDecimal(rowPrice["DpPrice"]);
                    decimal decPrice = ConvertService.ConvertToDecimal(rowPrice["Price"]);
                    dr["Price"] = decPrice;
                    dr["DpPrice"] = decDpPrice;
                    dr["Discount"] = BillFormatDiscountDecimal(decDpPrice == 0 ? 0 : decPrice / decDpPrice);
                }
            }
        }
        #endregion

        #region 重置
        /// <summary>
        /// Rows.Clear removes rows outright instead of marking them deleted, so the cleared rows
        /// leave no deletions behind. It does nothing before DataSource is set.
        /// </summary>
        public void Reset()
        {
            DataTable dtAccounting = dgAccounting.DataSource as DataTable;
            DataTable dtAccountingList = dgAccountingList.DataSource as DataTable;
            if (dtAccounting != null)
            {
                dtAccounting.Rows.Clear();
                dtAccountingList.Rows.Clear();
            }
        }
        #endregion

        #region 单据匹配上层机构价

        /// <summary>
        /// 单据匹配上层机构价
        /// </summary>
        /// <param name="fromID">起始机构</param>
        /// <param name="toID">目标机构</param>
        /// <param name="billType">起始为机构为0,目标机构为1</param>
        public void MakeDataByCustomerID(string fromID, string toID, int billType,string priceType1,string priceType2)
        {
            DataTable dt;
            if (fromID == "" || toID == "")
            {
                // Runs backward because Delete on a newly added row removes it from Rows at once,
                // which would shift later indexes. Counting down keeps each remaining index valid.
                for (int i = _DtAccounting.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow dr = _DtAccounting.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        DataTable TmpDt = dgAccountingList.DataSource as DataTable;
                        // Goods rows are matched to the header by trimmed AccountingID and marked
                        // deleted before the header itself.
                        List<DataRow> rows = TmpDt.AsEnumerable().Where(r => { return r.RowState != DataRowState.Deleted && ConvertService.ConvertToString(r["AccountingID"]).Trim() == ConvertService.ConvertToString(dr["AccountingID"]).Trim(); }).ToList();
                        rows.ForEach(rw => rw.Delete());
                    }
                    dr.Delete();
                }
            }
            else
            {
                dt = Customer.SelectParentChannel(fromID, toID, billType, "cus.Customer_ID,cus.Abbrev");
                for (int i = _DtAccounting.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow dr = _DtAccounting.Rows[i];
                    if (dr.RowState != DataRowState.Deleted)
                    {
                        DataTable TmpDt = dgAccountingList.DataSource as DataTable;
                        List<DataRow> rows = TmpDt.AsEnumerable().Where(r => { return r.RowState != DataRowState.Deleted && ConvertService.ConvertToString(r["AccountingID"]).Trim() == ConvertService.ConvertToString(dr["AccountingID"]).Trim(); }).ToList();
                        rows.ForEach(rw => rw.Delete());
                    }
                    dr.Delete();
                }

                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow dtdr = _DtAccounting.NewRow();
                        // The row is added before its fields are filled, so the table holds it
                        // from the start.
                        _DtAccounting.Rows.Add(dtdr);
                        dtdr["RegistrationID"] = ConvertService.ConvertToString(dr["Customer_ID"]).Trim();
                        dtdr["RegistrationAbbrev"] = dr["Abbrev"];
                        dtdr["ModuleID"] = moduleID;
                        dtdr["BillID"] = billID;
                        // Each new header gets a fresh AccountingID, so no goods rows belong to it
                        // until DisplayGcGoods or a merge adds them.
                        dtdr["AccountingID"] = Guid.NewGuid();
                        string sAccountingName = ConvertService.ConvertToString(dr["AccountingName"]).Trim();
                        // AccountingName "应收增加" gives AccountingType 1; any other name gives 2.
                        if (sAccountingName == "应收增加")
                        {
                            dtdr["AccountingType"] = 1;
                        }
                        else
                        {
                            dtdr["AccountingType"] = 2;
                        }
                        dtdr["AccountingName"] = sAccountingName;
                        // With no priceType2, every header takes priceType1. Otherwise type 1
                        // headers take priceType1 and the rest take priceType2.
                        if (priceType2 == "")
                        {
                            dtdr["PriceType"] = priceType1;
                        }
                        else
                        {
                            if (sAccountingName == "应收增加")
                            {
                                dtdr["PriceType"] = priceType1;
                            }
                            else
                            {
                                dtdr["PriceType"] = priceType2;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region 根据货号或数量删除结算汇总
        /// <summary>
        /// Marks every goods row with this Goods_No as deleted, under every header, not just the
        /// focused one.
        /// </summary>
        public void DeleteGoods(string goodsNo)
        {
            if (string.IsNullOrWhiteSpace(goodsNo))
                return;
            DataTable Tmp = dgAccountingList.DataSource as DataTable;
            DataRow[] rows = Tmp.Select(string.Format("Goods_No = '{0}'", goodsNo));
            foreach (DataRow dr in rows)
            {
                dr.Delete();
            }
        }

        /// <summary>
        /// Subtracts the quantity from each goods row of this Goods_No under every header and
        /// deletes rows left at 0 or below: Quantity 5 minus 2 leaves 3, and minus 5 deletes the
        /// row. A zero amount or blank number does nothing, and a negative amount raises the
        /// quantity.
        /// </summary>
        public void DeleteGoodsByQuantity(string goodsNo, int deleteQuantity)
        {
            if (string.IsNullOrWhiteSpace(goodsNo) || deleteQuantity == 0)
            {
                return;
            }
            DataTable Tmp = dgAccountingList.DataSource as DataTable;
            DataRow[] rows = Tmp.Select(string.Format("Goods_No = '{0}'", goodsNo));
            foreach (DataRow dr in rows)
            {
                dr["Quantity"] = ConvertService.ConvertToInt(dr["Quantity"]) - deleteQuantity;
                if (ConvertService.ConvertToInt(dr["Quantity"]) <= 0)
                {
                    dr.Delete();
                }

            }
        }

        #endregion

        #region 根据Datatable中的货品生成结算数据
        /// <summary>
        /// 根据单据货品生成结算数据
        /// </summary>
        /// <param name="dtBillDetail">Datatable单据数据</param>
        /// <param name="priceField">单据中需要关联价格列名</param>
        public void DisplayGcGoods(string customerID, DataTable dtBillDetail, string priceField, string dpPriceField)
        {
            // Same as the full overload, without a quote data set to take prices from.
            DisplayGcGoods(customerID, dtBillDetail, priceField, dpPriceField, null);
        }
        /// <summary>
        /// Brings the goods rows of every header in line with the bill detail table and prices the
        /// newly added ones. Rows for absent headers or goods are deleted, deleted bill rows remove
        /// their goods rows, new goods are added, and existing ones take the bill's quantity. The
        /// header for customerID copies the bill's prices, while other headers look prices up.
        /// Nothing happens while the header grid has no rows.
        /// </summary>
        public void DisplayGcGoods(string customerID, DataTable dtBillDetail, string priceField, string dpPriceField, DataSet dsQuoteAccount)
        {
            DataTable TmpDt = dgAccountingList.DataSource as DataTable;
            if (gvAccounting.RowCount == 0)
            {


            }
            else
            {
                if (dtBillDetail != null)
                {
                    DataTable dtAccounting = (DataTable)dgAccounting.DataSource;
                    // First drops goods rows whose AccountingID belongs to no live header, so
                    // leftovers from deleted headers are not priced.
                    TmpDt.AsEnumerable().ToList().ForEach(r => {
                        if (r.RowState != DataRowState.Deleted)
                        {
                            string accountingID = ConvertService.ConvertToString(r["AccountingID"]).Trim();
                            if (dtAccounting.AsEnumerable().Where(dr=>dr.RowState!=DataRowState.Deleted && ConvertService.ConvertToString(dr["AccountingID"]).Trim()==accountingID).Count()<=0)
                                r.Delete();
                        }
                    });
                    if (TmpDt != null && TmpDt.Rows.Count > 0)
                    {
                        // Then drops goods rows whose Goods_No is no longer on any live bill row.
                        TmpDt.AsEnumerable().ToList().ForEach(r =>
                        {
                            if (r.RowState != DataRowState.Deleted)
                            {
                                string sGoods_No = ConvertService.ConvertToString(r["Goods_No"]).Trim();
                                if (dtBillDetail.AsEnumerable().Where(dr => dr.RowState != DataRowState.Deleted && ConvertService.ConvertToString(dr["Goods_No"]).Trim() == sGoods_No).Count() <= 0)
                                    r.Delete();
                            }
                        });
                    }
                    // Same rounding setup as in gvAccountingList_ValidatingEditor: price kind 2
                    // for wpurchasertn and warearrival, and decimals from BalancePriceDigit.
                    int intPriceType = 1;
                    string[] arrModuleID = new string[] { "wpurchasertn", "warearrival" };
                    if (arrModuleID.Contains(moduleID.ToLower()))
                        intPriceType = 2;
                    string sOption = string.Empty;
                    int intPriceOption = ConvertService.ConvertToInt(CacheManager.GetOption("GetPriceType"));
                    int digit = 2;
                    if (intPriceOption == 0 && intPriceType != 3)
                    {
                        string sDigit = string.Empty;
                        //取价依据是按批发或采购来取，赋值小数位数
                        if (intPriceType == 1)
                            sDigit = "BalancePriceDigit";
                        else
                            sDigit = "PurchasePriceDigit";
                        digit = ConvertService.ConvertToInt(CacheManager.GetOption("BalancePriceDigit", "2"));
                    }

                    // Per-goods flag, set when the shared-price rule below has already priced a
                    // row, so that the quote and lookup steps are skipped for it.
                    bool bAddRowFlag = false;
                    string sAccountingType = string.Empty;
                    // Set once a goods row is added under the header for customerID. The
                    // shared-price rule below searches headers by it, so it only finds one after
                    // that header has been processed in this call.
                    string registrationID = string.Empty;
                    string sGoodsNo = string.Empty;
                    int intAccountingType = 0;

                    foreach (DataRow drAccounting in dtAccounting.Rows)
                    {
                        DataRow dListRow = null;
                        if (drAccounting.RowState == DataRowState.Deleted || drAccounting.RowState == DataRowState.Detached)
                        {
                            continue;
                        }


                        string regisID = ConvertService.ConvertToString(drAccounting["RegistrationID"]).Trim();

                        // Goods added under this header in this call. Only these are priced, so
                        // existing rows keep their current price.
                        List<string> uniqueGoodNo = new List<string>();  // 优化处理
                        foreach (DataRow drBillDetail in dtBillDetail.Rows)
                        {
                            if (drBillDetail.RowState == DataRowState.Deleted || drBillDetail.RowState == DataRowState.Detached)
                            {
                                // The current values of a deleted bill row cannot be read, so its
                                // Goods_No comes from the Original version to find and delete the
                                // matching goods row.
                                dListRow = TmpDt.GetDataRowByDataTableSelect(string.Format("Goods_No = '{0}' And AccountingID = '{1}'", drBillDetail["Goods_No", DataRowVersion.Original], drAccounting["AccountingID"]));
                                if (dListRow != null)
                                    dListRow.Delete();
                            }
                            else
                            {
                                // Bill rows without a goods number are skipped.
                                if (string.IsNullOrEmpty(ConvertService.ConvertToString(drBillDetail["Goods_No"])))
                                    continue;

                                dListRow = TmpDt.GetDataRowByDataTableSelect(string.Format("Goods_No = '{0}' And AccountingID = '{1}'", drBillDetail["Goods_No"], drAccounting["AccountingID"]));
                                if (dListRow == null)
                                {
                                    // The row is added before its fields are filled. A goods
                                    // number listed twice on the bill finds this row the second
                                    // time and takes that later bill row's quantity rather than a
                                    // sum.
                                    dListRow = TmpDt.NewRow();
                                    TmpDt.Rows.Add(dListRow);
                                    dListRow["Goods_No"] = drBillDetail["Goods_No"];
                                    uniqueGoodNo.Add(ConvertService.ConvertToString(drBillDetail["Goods_No"]).Trim());
                                    dListRow["Goods_Name"] = drBillDetail["Goods_Name"];
                                    dListRow["Quantity"] = drBillDetail["Quantity"];
                                    dListRow["AccountingID"] = drAccounting["AccountingID"];

                                    // For the header of customerID, Price, DpPrice and Discount
                                    // come straight from the bill. A bill discount of DBNull is
                                    // computed as (price + 1e-10) / DpPrice, which nudges a
                                    // quotient lying exactly on a midpoint just above it.
                                    if (regisID.Equals(customerID, StringComparison.OrdinalIgnoreCase))
                                    {
                                        registrationID = regisID;
                                        sGoodsNo = ConvertService.ConvertToString(drBillDetail["Goods_No"]);
                                        dListRow["Price"] = drBillDetail[priceField];
                                        dListRow["DpPrice"] = drBillDetail[dpPriceField];
                                        if (drBillDetail[DiscountFieldName] != DBNull.Value)
                                            dListRow["Discount"] = drBillDetail[DiscountFieldName];
                                        else
                                            dListRow["Discount"] = ConvertService.ConvertToDecimal(drBillDetail[dpPriceField]) == 0 ? 0 : BillFormatDiscountDecimal((ConvertService.ConvertToDecimal(drBillDetail[priceField])+new decimal(0.0000000001))/ ConvertService.ConvertToDecimal(drBillDetail[dpPriceField]));
                                    }
                                }
                                else
                                {
                                    // An existing goods row only takes the bill's quantity; its
                                    // price is left as it is.
                                    dListRow["Quantity"] = ConvertService.ConvertToInt(drBillDetail["Quantity"]);
                                }
                            }
                        }
                        // Other registrations get prices only for goods newly added under them,
                        // looked up on a copy filtered to this header.
                        if (uniqueGoodNo.Count > 0 && !regisID.Equals(customerID, StringComparison.OrdinalIgnoreCase) && GenericCommon.IsHasRow(TmpDt))
                        {
                            DataTable TmpPriceDt = TmpDt.Copy();
                            TmpPriceDt.DefaultView.RowFilter = string.Format("AccountingID = '{0}'", drAccounting["AccountingID"]);
                            TmpPriceDt = TmpPriceDt.DefaultView.ToTable();
                            // When the bill's column is DpPrice, the lookup is told to use
                            // OriginalDpPrice. The parameter itself is reassigned, so later
                            // headers and the bill reads below also use OriginalDpPrice.
                            if(dpPriceField.Equals("DpPrice",StringComparison.Ordinal))
                                dpPriceField="OriginalDpPrice";
                            // DpPrice and then Price are filled on the copy for this registration
                            // and the header's PriceType. The loop below reads them from the copy
                            // by Goods_No.
                            BusinessCommon.GetDpPriceByBatch("", regisID, TmpPriceDt, "DpPrice",dpPriceField);
                            BusinessCommon.GetBatchBalancePriceByBatch(TmpPriceDt, regisID, TmpPriceDt, ConvertService.ConvertToString(drAccounting["PriceType"]), "Price", true, "", true);

                            // DataTable.Select returns current rows only, so goods deleted above
                            // are not priced.
                            DataRow[] rowsAccountingID = TmpDt.Select(string.Format("AccountingID = '{0}'", drAccounting["AccountingID"]));

                            foreach (DataRow dr in rowsAccountingID)
                            {
                                if (uniqueGoodNo.Where(c => c == ConvertService.ConvertToString(dr["Goods_No"]).Trim()).Count() <= 0)
                                    continue;
                                bAddRowFlag = false;
                                // With the option ModifyPriceUpdatePreviousAccountingBalancePrice
                                // at "1", a header whose AccountingType matches the module (1 for
                                // wsorting and wout, 2 for renotice and wreturn) takes the bill's
                                // own price for the goods. This requires a header of the same type
                                // registered to the bill's customer. For shopapplyout and cmoveout
                                // the type is 0, and no price is copied here.
                                if (CacheManager.GetOption("ModifyPriceUpdatePreviousAccountingBalancePrice") == "1")
                                {
                                    string[] arrModule = new string[] { "wsorting", "wout", "renotice", "wreturn", "shopapplyout", "cmoveout" };
                                    if (arrModule.Contains(moduleID.ToLower()))
                                    {
                                        DataRow drPriceDr = null;
                                        if (moduleID.Equals("wsorting", StringComparison.InvariantCultureIgnoreCase) || moduleID.Equals("wout", StringComparison.InvariantCultureIgnoreCase))
                                            intAccountingType = 1;
                                        else if (moduleID.Equals("renotice", StringComparison.InvariantCultureIgnoreCase) || moduleID.Equals("wreturn", StringComparison.InvariantCultureIgnoreCase))
                                            intAccountingType = 2;
                                        else
                                            intAccountingType = 0;
                                        if (ConvertService.ConvertToString(drAccounting["AccountingType"]).Equals(intAccountingType.ToString(), StringComparison.InvariantCultureIgnoreCase))
                                        {
                                            if (intAccountingType == 1 || intAccountingType == 2)
                                            {
                                                // Looks for a header of the same type registered to
                                                // the bill's customer; only when one exists is the
                                                // bill's price reused.
                                                DataRow drWarehouseAccount = GenericCommon.GetDataRowByDataTableSelect(dtAccounting, string.Format("AccountingType = '{0}' AND RegistrationID = '{1}'", intAccountingType, registrationID));
                                                if (drWarehouseAccount != null)
                                                {
                                                    sAccountingType = ConvertService.ConvertToString(drWarehouseAccount["AccountingID"]);
                                                    drPriceDr = GenericCommon.GetDataRowByDataTableSelect(dtBillDetail, string.Format("Goods_No = '{0}'", dr["Goods_No"]));
                                                }
                                            }
                                            if (drPriceDr != null)
                                            {
                                                dr["Price"] = drPriceDr[priceField];
                                                dr["DpPrice"] = drPriceDr[dpPriceField];
                                                if (drPriceDr[DiscountFieldName] != DBNull.Value)
                                                    dr["Discount"] = drPriceDr[DiscountFieldName];
                                                else
                                                    dr["Discount"] = ConvertService.ConvertToDecimal(drPriceDr[dpPriceField]) == 0 ? 0 : BillFormatDiscountDecimal((ConvertService.ConvertToDecimal(drPriceDr[priceField]) + new decimal(0.0000000001)) / ConvertService.ConvertToDecimal(drPriceDr[dpPriceField]));
                                                bAddRowFlag = true;
                                            }
                                        }
                                    }
                                }
                                // Otherwise the quote data set is tried: first a header with the
                                // same AccountingType, RegistrationID and PriceType, then its row
                                // for the goods. A hit copies Price and DpPrice without rounding
                                // and moves on to the next goods.
                                if (!bAddRowFlag)
                                {
                                    if (dsQuoteAccount != null && dsQuoteAccount.Tables.Contains("Accounting") && dsQuoteAccount.Tables.Contains("AccountingList"))
                                    {
                                        DataRow quoteAccountAccountingDr = GenericCommon.GetDataRowByDataTableSelect(dsQuoteAccount.Tables["Accounting"], string.Format("AccountingType = '{0}' And RegistrationID = '{1}' And PriceType = '{2}'", drAccounting["AccountingType"], drAccounting["RegistrationID"], drAccounting["PriceType"]));
                                        if (quoteAccountAccountingDr != null)
                                        {
                                            DataRow quoteAccountAccFitemDr = GenericCommon.GetDataRowByDataTableSelect(dsQuoteAccount.Tables["AccountingList"], string.Format("Goods_No = '{0}' And AccountingID = '{1}'", dr["Goods_No"],quoteAccountAccountingDr["AccountingID"]));
                                            if (quoteAccountAccFitemDr != null)
                                            {
                                                dr["Price"] = quoteAccountAccFitemDr["Price"];
                                                dr["DpPrice"] = quoteAccountAccFitemDr["DpPrice"];
                                                dr["Discount"] = ConvertService.ConvertToDecimal(quoteAccountAccFitemDr["DpPrice"]) == 0 ? 0 : BillFormatDiscountDecimal((ConvertService.ConvertToDecimal(dr["Price"]) + new decimal(0.0000000001)) / ConvertService.ConvertToDecimal(quoteAccountAccFitemDr["DpPrice"]));
                                                continue;
                                            }
                                        }    
                                    }

                                    // The last resort is the looked-up price, rounded by
                                    // GetPriceType: 123.456 gives 123.46 under option 0 with 2
                                    // decimals, 124 under 1, 123.5 under 2, and 123 under 4 or 5.
                                    DataRow drPrice = GenericCommon.GetDataRowByDataTableSelect(TmpPriceDt, string.Format("Goods_No = '{0}'", dr["Goods_No"]));
                                    if (drPrice != null)
                                    {
                                        UpdatePriceDigitByOptions(intPriceOption, intPriceType, digit, dr, drPrice, "Price");

                                        dr["DpPrice"] = drPrice["DpPrice"];

                                        // Discount is the rounded price over the looked-up
                                        // DpPrice, or 0 when that is 0.
                                        dr["Discount"] = ConvertService.ConvertToDecimal(drPrice["DpPrice"]) == 0 ? 0 : BillFormatDiscountDecimal((ConvertService.ConvertToDecimal(dr["Price"])+new decimal(0.0000000001)) / ConvertService.ConvertToDecimal(drPrice["DpPrice"]));
                                    }
                                }
                            }
                        }
                    }
                }

                // Reapplies the list filter to the focused header after rows were added and
                // deleted.
                gvAccounting_FocusedRowChanged(null, null);
            }
        }

        /// <summary>
        /// Defaults the out discount column to LoadOutDiscount and the in discount column to
        /// Discount, without quote data.
        /// </summary>
        public void DisplayGcGoodsLoadOut(string outItem, string inItem, DataTable dtBillDetail, string outPriceField, string inPriceField, string dpPriceField)
        {
            DisplayGcGoodsLoadOut(outItem, inItem, dtBillDetail, outPriceField, inPriceField, "LoadOutDiscount", "Discount", dpPriceField, null);
        }
        public void DisplayGcGoodsLoadOut(string outItem, string inItem, DataTable dtBillDetail, string outPriceField, string inPriceField, string dpPriceField, DataSet dsQuoteAccount)
        {
            DisplayGcGoodsLoadOut(outItem, inItem, dtBillDetail, outPriceField, inPriceField, "LoadOutDiscount", "Discount", dpPriceField, dsQuoteAccount);
        }
        /// <summary>
        /// Allot variant of DisplayGcGoods: the out and in registrations take price and discount
        /// from the bill's out or in columns, and every other registration has its new goods looked
        /// up. Unlike DisplayGcGoods, goods rows are not pruned against the bill's goods; only bill
        /// rows marked deleted remove theirs. The price kind is always 1.
        /// </summary>
        public void DisplayGcGoodsLoadOut(string outItem, string inItem, DataTable dtBillDetail, string outPriceField, string inPriceField, string outDiscountField, string inDiscountField, string dpPriceField, DataSet dsQuoteAccount)
        {
            DataTable TmpDt = dgAccountingList.DataSource as DataTable;
            if (gvAccounting.RowCount == 0)
            {
            }
            else
            {
                if (dtBillDetail != null)
                {
                    DataTable dtAccounting = (DataTable)dgAccounting.DataSource;
                    // Drops goods rows whose AccountingID belongs to no live header.
                    TmpDt.AsEnumerable().ToList().ForEach(r => {
                        if (r.RowState != DataRowState.Deleted)
                        {
                            string accountingID = ConvertService.ConvertToString(r["AccountingID"]).Trim();
                            if (dtAccounting.AsEnumerable().Where(dr => dr.RowState != DataRowState.Deleted && ConvertService.ConvertToString(dr["AccountingID"]).Trim() == accountingID).Count() <= 0)
                                r.Delete();
                        }
                    });
                    int intPriceType = 1;
                    string sOption = string.Empty;
                    int intPriceOption = ConvertService.ConvertToInt(CacheManager.GetOption("GetPriceType"));
                    int digit = 2;
                    if (intPriceOption == 0 && intPriceType != 3)
                    {
                        string sDigit = string.Empty;
                        //取价依据是按批发或采购来取，赋值小数位数
                        if (intPriceType == 1)
                            sDigit = "BalancePriceDigit";
                        else
                            sDigit = "PurchasePriceDigit";
                        digit = ConvertService.ConvertToInt(CacheManager.GetOption("BalancePriceDigit", "2"));
                    }

                    bool bAddRowFlag = false;
                    string sAccountingType = string.Empty;
                    string registrationID = string.Empty;
                    string sGoodsNo = string.Empty;
                    int intAccountingType = 0;

                    foreach (DataRow drAccounting in dtAccounting.Rows)
                    {
                        DataRow dListRow = null;
                        if (drAccounting.RowState == DataRowState.Deleted || drAccounting.RowState == DataRowState.Detached)
                        {
                            continue;
                        }


                        // Compared untrimmed with outItem and inItem, unlike DisplayGcGoods, which
                        // trims.
                        string regisID = ConvertService.ConvertToString(drAccounting["RegistrationID"]);

                        List<string> uniqueGoodNo = new List<string>();  // 优化处理
                        foreach (DataRow drBillDetail in dtBillDetail.Rows)
                        {
                            if (drBillDetail.RowState == DataRowState.Deleted || drBillDetail.RowState == DataRowState.Detached)
                            {
                                dListRow = TmpDt.GetDataRowByDataTableSelect(string.Format("Goods_No = '{0}' And AccountingID = '{1}'", drBillDetail["Goods_No", DataRowVersion.Original], drAccounting["AccountingID"]));
                                if (dListRow != null)
                                    dListRow.Delete();
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(ConvertService.ConvertToString(drBillDetail["Goods_No"])))
                                    continue;

                                dListRow = TmpDt.GetDataRowByDataTableSelect(string.Format("Goods_No = '{0}' And AccountingID = '{1}'", drBillDetail["Goods_No"], drAccounting["AccountingID"]));
                                if (dListRow == null)
                                {
                                    dListRow = TmpDt.NewRow();
                                    TmpDt.Rows.Add(dListRow);
                                    dListRow["Goods_No"] = drBillDetail["Goods_No"];
                                    uniqueGoodNo.Add(ConvertService.ConvertToString(drBillDetail["Goods_No"]).Trim());
                                    dListRow["Goods_Name"] = drBillDetail["Goods_Name"];
                                    dListRow["Quantity"] = drBillDetail["Quantity"];
                                    dListRow["AccountingID"] = drAccounting["AccountingID"];

                                    // The out side's header copies the bill's out columns, and the
                                    // in side's header copies the in columns. A missing discount
                                    // is computed from the copied price over DpPrice.
                                    if (regisID.Equals(outItem, StringComparison.OrdinalIgnoreCase))
                                    {
                                        dListRow["Price"] = drBillDetail[outPriceField];
                                        dListRow["DpPrice"] = drBillDetail[dpPriceField];
                                        if (drBillDetail[outDiscountField] != DBNull.Value)
                                            dListRow["Discount"] = drBillDetail[outDiscountField];
                                        else
                                            dListRow["Discount"] = ConvertService.ConvertToDecimal(drBillDetail[dpPriceField]) == 0 ? 0 : BillFormatDiscountDecimal((ConvertService.ConvertToDecimal(dListRow["Price"])+new decimal(0.0000000001)) / ConvertService.ConvertToDecimal(drBillDetail[dpPriceField]));
                                    }
                                    else if (regisID.Equals(inItem, StringComparison.OrdinalIgnoreCase))
                                    {
                                        dListRow["Price"] = drBillDetail[inPriceField];
                                        dListRow["DpPrice"] = drBillDetail[dpPriceField];
                                        if (drBillDetail[inDiscountField] != DBNull.Value)
                                            dListRow["Discount"] = drBillDetail[inDiscountField];
                                        else
                                            dListRow["Discount"] = ConvertService.ConvertToDecimal(drBillDetail[dpPriceField]) == 0 ? 0 : BillFormatDiscountDecimal((ConvertService.ConvertToDecimal(dListRow["Price"])+new decimal(0.0000000001)) / ConvertService.ConvertToDecimal(drBillDetail[dpPriceField]));
                                    }
                                }
                                else
                                {
                                    dListRow["Quantity"] = ConvertService.ConvertToInt(drBillDetail["Quantity"]);
                                }
                            }
                        }
                        // Prices are looked up only for registrations that are neither side of the
                        // allot.
                        if (uniqueGoodNo.Count > 0 && !regisID.Equals(outItem, StringComparison.OrdinalIgnoreCase) && !regisID.Equals(inItem, StringComparison.OrdinalIgnoreCase) && GenericCommon.IsHasRow(TmpDt))
                        {
                            DataTable TmpPriceDt = TmpDt.Copy();
                            TmpPriceDt.DefaultView.RowFilter = string.Format("AccountingID = '{0}'", drAccounting["AccountingID"]);
                            TmpPriceDt = TmpPriceDt.DefaultView.ToTable();
                            // Same OriginalDpPrice switch as in DisplayGcGoods; it also persists
                            // for later headers in this call.
                            if (dpPriceField.Equals("DpPrice", StringComparison.Ordinal))
                                dpPriceField = "OriginalDpPrice";
                            BusinessCommon.GetDpPriceByBatch("", regisID, TmpPriceDt, "DpPrice",dpPriceField);
                            BusinessCommon.GetBatchBalancePriceByBatch(TmpPriceDt, regisID, TmpPriceDt, ConvertService.ConvertToString(drAccounting["PriceType"]), "Price", true, "", true);

                            DataRow[] rowsAccountingID = TmpDt.Select(string.Format("AccountingID = '{0}'", drAccounting["AccountingID"]));

                            foreach (DataRow dr in rowsAccountingID)
                            {
                                if (uniqueGoodNo.Where(c => c == ConvertService.ConvertToString(dr["Goods_No"]).Trim()).Count() <= 0)
                                    continue;

                                bAddRowFlag = false;
                                // With the option at "1" and module shopapplyout or cmoveout, the
                                // header found for this registration decides the source.
                                // AccountingType 1 copies the bill's in columns, and 2 copies the
                                // out columns.
                                if (CacheManager.GetOption("ModifyPriceUpdatePreviousAccountingBalancePrice") == "1")
                                {
                                    string[] arrModule = new string[] { "shopapplyout", "cmoveout" };
                                    if (arrModule.Contains(moduleID.ToLower()))
                                    {

                                        DataRow drWarehouseAccount = GenericCommon.GetDataRowByDataTableSelect(dtAccounting, string.Format("RegistrationID = '{0}'", regisID));
                                        if (drWarehouseAccount != null)
                                        {
                                            intAccountingType = ConvertService.ConvertToInt(drWarehouseAccount["AccountingType"]);
                                            DataRow drOutPriceDr = GenericCommon.GetDataRowByDataTableSelect(dtBillDetail, string.Format("Goods_No = '{0}'", dr["Goods_No"]));
                                            if (intAccountingType == 1)
                                            {
                                                dr["Price"] = drOutPriceDr[inPriceField];
                                                dr["DpPrice"] = drOutPriceDr[dpPriceField];
                                                if (drOutPriceDr[inDiscountField] != DBNull.Value)
                                                    dr["Discount"] = drOutPriceDr[inDiscountField];
                                                else
                                                    dr["Discount"] = ConvertService.ConvertToDecimal(drOutPriceDr[dpPriceField]) == 0 ? 0 : BillFormatDiscountDecimal((ConvertService.ConvertToDecimal(dr["Price"]) + new decimal(0.0000000001)) / ConvertService.ConvertToDecimal(drOutPriceDr[dpPriceField]));
                                                bAddRowFlag = true;
                                            }
                                            else if (intAccountingType == 2)
                                            {
                                                dr["Price"] = drOutPriceDr[outPriceField];
                                                dr["DpPrice"] = drOutPriceDr[dpPriceField];
                                                if (drOutPriceDr[outDiscountField] != DBNull.Value)
                                                    dr["Discount"] = drOutPriceDr[outDiscountField];
                                                else
                                                    dr["Discount"] = ConvertService.ConvertToDecimal(drOutPriceDr[dpPriceField]) == 0 ? 0 : BillFormatDiscountDecimal((ConvertService.ConvertToDecimal(dr["Price"]) + new decimal(0.0000000001)) / ConvertService.ConvertToDecimal(drOutPriceDr[dpPriceField]));
                                                bAddRowFlag = true;
                                            }
                                        }
                                    }


                                }
                                // If no shared price was copied, the quote data set and then the
                                // rounded lookup are tried, as in DisplayGcGoods.
                                if (!bAddRowFlag)
                                {
                                    if (dsQuoteAccount != null && dsQuoteAccount.Tables.Contains("Accounting") && dsQuoteAccount.Tables.Contains("AccountingList"))
                                    {
                                        DataRow quoteAccountAccountingDr = GenericCommon.GetDataRowByDataTableSelect(dsQuoteAccount.Tables["Accounting"], string.Format("AccountingType = '{0}' And RegistrationID = '{1}' And PriceType = '{2}'", drAccounting["AccountingType"], drAccounting["RegistrationID"], drAccounting["PriceType"]));
                                        if (quoteAccountAccountingDr != null)
                                        {
                                            DataRow quoteAccountAccFitemDr = GenericCommon.GetDataRowByDataTableSelect(dsQuoteAccount.Tables["AccountingList"], string.Format("Goods_No = '{0}' And AccountingID = '{1}'", dr["Goods_No"], quoteAccountAccountingDr["AccountingID"]));
                                            if (quoteAccountAccFitemDr != null)
                                            {
                                                dr["Price"] = quoteAccountAccFitemDr["Price"];
                                                dr["DpPrice"] = quoteAccountAccFitemDr["DpPrice"];
                                                dr["Discount"] = ConvertService.ConvertToDecimal(quoteAccountAccFitemDr["DpPrice"]) == 0 ? 0 : BillFormatDiscountDecimal((ConvertService.ConvertToDecimal(dr["Price"]) + new decimal(0.0000000001)) / ConvertService.ConvertToDecimal(quoteAccountAccFitemDr["DpPrice"]));
                                                continue;
                                            }
                                        }
                                    }

                                    DataRow drPrice = GenericCommon.GetDataRowByDataTableSelect(TmpPriceDt, string.Format("Goods_No = '{0}'", dr["Goods_No"]));
                                    if (drPrice != null)
                                    {
                                        UpdatePriceDigitByOptions(intPriceOption, intPriceType, digit, dr, drPrice, "Price");

                                        dr["DpPrice"] = drPrice["DpPrice"];

                                        dr["Discount"] = ConvertService.ConvertToDecimal(drPrice["DpPrice"]) == 0 ? 0 : BillFormatDiscountDecimal((ConvertService.ConvertToDecimal(dr["Price"]) + new decimal(0.0000000001)) / ConvertService.ConvertToDecimal(drPrice["DpPrice"]));
                                    }
                                }
                            }
                        }
                    }
                }
                // Reapplies the list filter to the focused header.
                gvAccounting_FocusedRowChanged(null, null);
            }
        }
        /// <summary>
        /// 根据下列配置项设置最终结算价
        ///GetPriceType 1向上进位2四舍五入1位小数3四舍五入2位小数4四舍五入小数位置后1;5小数位数后舍，保留整数
        /// </summary>
        /// <param name="intPriceOption"></param>
        /// <param name="priceType"></param>
        /// <param name="drAccounting"></param>
        /// <param name="drCalPrice"></param>
        private void UpdatePriceDigitByOptions(int intPriceOption, int priceType, int digit, DataRow drAccounting, DataRow drCalPrice, string priceField)
        {
            // Rounds the price read from drCalPrice[priceField] and always stores it in
            // drAccounting["Price"], whatever priceField is. GetPriceType 0 rounds half away from
            // zero to digit places unless priceType is 3. Option 1 is ceiling, 2 is one decimal, 3
            // is two decimals, 4 adds 0.5 and truncates, and 5 is floor. Any other option value
            // leaves Price unchanged.
            if (intPriceOption == 0 && priceType != 3)
            {
                drAccounting["Price"] = Math.Round(ConvertService.ConvertToDecimal(drCalPrice[priceField]), digit,MidpointRounding.AwayFromZero);
            }
            else
            {
                switch (intPriceOption)
                {
                    case 1: drAccounting["Price"] = Math.Ceiling(ConvertService.ConvertToDecimal(drCalPrice[priceField])); break;
                    case 2: drAccounting["Price"] = Math.Round(ConvertService.ConvertToDecimal(drCalPrice[priceField]), 1,MidpointRounding.AwayFromZero); break;
                    case 3: drAccounting["Price"] = Math.Round(ConvertService.ConvertToDecimal(drCalPrice[priceField]), 2,MidpointRounding.AwayFromZero); break;
                    // Truncating to long after adding 0.5 rounds halves up for positive prices
                    // (2.5 gives 3, 2.49 gives 2) but moves negatives toward zero (-2.7 gives -2).
                    // Values outside the long range throw OverflowException.
                    case 4: drAccounting["Price"] = (long)(ConvertService.ConvertToDecimal(drCalPrice[priceField]) + Convert.ToDecimal(0.5)); break;
                    case 5: drAccounting["Price"] = Math.Floor(ConvertService.ConvertToDecimal(drCalPrice[priceField])); break;
                }
            }
        }

        /// <summary>
        /// 根据下列配置项设置最终结算价
        ///GetPriceType 1向上进位2四舍五入1位小数3四舍五入2位小数4四舍五入小数位置后1;5小数位数后舍，保留整数
        /// </summary>
        /// <param name="intPriceOption"></param>
        /// <param name="priceType"></param>
        /// <param name="digit"></param>
        /// <param name="decPrice"></param>
        /// <returns></returns>
        private decimal UpdatePriceDigitByOptions(int intPriceOption, int priceType, int digit, decimal decPrice)
        {
            // Same rules for a single value, which is returned. An unlisted option, or option 0
            // with priceType 3, returns the price unchanged.
            if (intPriceOption == 0 && priceType != 3)
            {
                decPrice = Math.Round(ConvertService.ConvertToDecimal(decPrice), digit,MidpointRounding.AwayFromZero);
            }
            else
            {
                switch (intPriceOption)
                {
                    case 1: decPrice = Math.Ceiling(decPrice); break;
                    case 2: decPrice = Math.Round(decPrice, 1,MidpointRounding.AwayFromZero); break;
                    case 3: decPrice = Math.Round(decPrice, 2,MidpointRounding.AwayFromZero); break;
                    // Same half-up truncation as in the row overload: 7.5 gives 8, and -7.7 gives
                    // -7.
                    case 4: decPrice = (long)(decPrice + Convert.ToDecimal(0.5)); break;
                    case 5: decPrice = Math.Floor(decPrice); break;
                }
            }
            return decPrice;
        }
        #endregion

        #region 更新价格

        /// <summary>
        /// Sets the goods price under the header for customerID and derives the discount from its
        /// DpPrice. No rounding is applied, and nothing happens if the header or goods row is not
        /// found.
        /// </summary>
        public void UpdatePrice(string customerID, string goodsNo, decimal price)
        {
            // The header is found by RegistrationID compared untrimmed.
            DataRow row = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgAccounting.DataSource, string.Format("RegistrationID = '{0}' ", customerID));
            if (row == null)
                return;
            DataRow nextRow = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgAccountingList.DataSource, string.Format("AccountingID = '{0}' AND Goods_No = '{1}'", row["AccountingID"], goodsNo));
            if (nextRow != null)
            {
                nextRow["Price"] = price;
                // Discount is (price + 1e-10) / DpPrice, or 0 when DpPrice is 0.
                nextRow["Discount"] = ConvertService.ConvertToDecimal(nextRow["DpPrice"]) == 0 ? 0 : BillFormatDiscountDecimal((price+new decimal(0.0000000001)) / ConvertService.ConvertToDecimal(nextRow["DpPrice"]));
            }

        }

        /// <summary>
        /// Maps the warehouse to its account customer and then updates as UpdatePrice does. An
        /// empty account ID changes nothing.
        /// </summary>
        public void UpdatePriceByWarehouse(string warehouseNo, string goodsNo, decimal price)
        {
            string warehouseCustomerID = GetWarehouseAccountID(warehouseNo);
            if (string.IsNullOrWhiteSpace(warehouseCustomerID))
                return;
            this.UpdatePrice(warehouseCustomerID, goodsNo, price);
        }

        /// <summary>
        /// With an empty in/out type, shopapplyout and cmoveout bills copy nothing to other
        /// headers.
        /// </summary>
        public void UpdatePrice(string customerID, string goodsNo, decimal price, decimal discount)
        {
            this.UpdatePrice(customerID, goodsNo, price, discount, string.Empty);
        }

        /// <summary>
        /// Sets the price and discount as given, without rounding. Then, with the option
        /// ModifyPriceUpdatePreviousAccountingBalancePrice at "1", it copies them to the same goods
        /// under every other header of the module's AccountingType.
        /// </summary>
        public void UpdatePrice(string customerID, string goodsNo, decimal price, decimal discount, string sInOutType)
        {
            DataRow row = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgAccounting.DataSource, string.Format("RegistrationID = '{0}' ", customerID));
            if (row == null)
                return;
            DataRow nextRow = GenericCommon.GetDataRowByDataTableSelect((DataTable)dgAccountingList.DataSource, string.Format("AccountingID = '{0}' AND Goods_No = '{1}'", row["AccountingID"], goodsNo));
            if (nextRow != null)
            {
                nextRow["Price"] = price;
                nextRow["Discount"] = discount;
            }
            if (CacheManager.GetOption("ModifyPriceUpdatePreviousAccountingBalancePrice") == "1")
            {
                string[] arrModule = new string[] { "wsorting", "wout", "renotice", "wreturn", "shopapplyout", "cmoveout" };
                if (arrModule.Contains(moduleID.ToLower()))
                {
                    int intAccountingType = 0;
                    DataRow drPriceDr = null;
                    if (moduleID.Equals("wsorting", StringComparison.InvariantCultureIgnoreCase) || moduleID.Equals("wout", StringComparison.InvariantCultureIgnoreCase))
                        intAccountingType = 1;
                    else if (moduleID.Equals("renotice", StringComparison.InvariantCultureIgnoreCase) || moduleID.Equals("wreturn", StringComparison.InvariantCultureIgnoreCase))
                        intAccountingType = 2;
                    else if (moduleID.Equals("shopapplyout", StringComparison.InvariantCultureIgnoreCase) || moduleID.Equals("cmoveout", StringComparison.InvariantCultureIgnoreCase)) {
                        // For shopapplyout and cmoveout, sInOutType gives the type: "InType" means
                        // 1, "OutType" means 2, and anything else means 0, which copies nothing.
                        if (sInOutType.Equals("InType", StringComparison.InvariantCultureIgnoreCase))
                            intAccountingType = 1;
                        else if (sInOutType.Equals("OutType", StringComparison.InvariantCultureIgnoreCase))
                            intAccountingType = 2;
                        else
                            intAccountingType = 0;
                    }
                    else
                        intAccountingType = 0;
                    // Copies only when the customer's own header has that type. On a wout bill
                    // with the customer's header at type 1, every other type 1 header's row for
                    // the goods takes the same price and discount.
                    if (ConvertService.ConvertToString(row["AccountingType"]).Equals(intAccountingType.ToString(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (intAccountingType == 1 || intAccountingType == 2)
                        {
                            DataTable dtAccounting = (DataTable)dgAccounting.DataSource;
                            DataTable TmpDt = (DataTable)dgAccountingList.DataSource;
                            string sCustomerID = customerID;
                            string sAccountingID = ConvertService.ConvertToString(row["AccountingID"]);
                            string sGoodsNo = goodsNo;
                            // Headers of the same type for other registrations; the customer's own
                            // row was set above.
                            DataRow[] drWarehouseAccounts = dtAccounting.Select(string.Format("AccountingType = '{0}' AND RegistrationID <> '{1}'", intAccountingType, sCustomerID));
                            if (drWarehouseAccounts != null && drWarehouseAccounts.Length > 0)
                            {
                                foreach (DataRow drWarehouseAccount in drWarehouseAccounts)
                                {
                                    sAccountingID = ConvertService.ConvertToString(drWarehouseAccount["AccountingID"]);

                                    // Headers without a row for this goods are skipped.
                                    drPriceDr = GenericCommon.GetDataRowByDataTableSelect(TmpDt, string.Format("AccountingID = '{0}' AND Goods_No = '{1}'", sAccountingID, sGoodsNo));
                                    if (drPriceDr == null)
                                        continue;
                                    drPriceDr["Price"] = price;
                                    drPriceDr["Discount"] = discount;

                                }
                            }
                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// Reads AccountCustomer_ID from the Warehouse row for this Warehouse_No and trims it. The
        /// allot and price-type methods compare registrations with this value.
        /// </summary>
        private string GetWarehouseAccountID(string warehouseNo)
        {
            DataTable TmpDt = Fgs.Agent.Generic.SelectTableDataByID("Warehouse", "AccountCustomer_ID", "Warehouse_No", warehouseNo);
            return ConvertService.ConvertToString(TmpDt.Rows[0]["AccountCustomer_ID"]).Trim();
        }
        #endregion
        #region InitNewRow
        private void gvAccounting_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {

        }
        #endregion
        #region gvAccounting_ValidatingEditor
        private void gvAccounting_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {

        }
        #endregion
        #region gvAccounting_KeyPress
        private void gvAccounting_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        #endregion
        #region gvAccounting_KeyDown
        private void gvAccounting_KeyDown(object sender, KeyEventArgs e)
        {

        }
        #endregion
        #region gvAccounting_FocusedRowChanged
        /// <summary>
        /// Shows only the focused header's goods. Its arguments are unused, so other methods call
        /// it with nulls after changing rows.
        /// </summary>
        private void gvAccounting_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            gvAccountingList.ActiveFilterString = string.Format("AccountingID = '{0}'", gvAccounting.GetFocusedRowCellValue("AccountingID"));
        }
        #endregion



        #region 根据配置表"Decimal"配置绝对值
        /// <summary>
        /// The purchase discount formatting is used for wpurchasertn and warearrival, and the
        /// balance formatting for every other module, matching the price kind chosen elsewhere.
        /// </summary>
        private decimal BillFormatDiscountDecimal(decimal discount)
        {
            string[] arrModuleID = new string[] { "wpurchasertn", "warearrival" };
            if (arrModuleID.Contains(moduleID.ToLower()))
                return BusinessCommon.BillFormatPurchaseDiscountDecimal(discount);
            return BusinessCommon.BillFormatBalanceDiscountDecimal(discount);
        }

        #endregion
        /// <summary>
        /// 根据指定往来单位填充数据,另外一个往来单位保持不变
        /// </summary>
        /// <param name="customerID"></param>
        /// <param name="dtBillDetail"></param>
        /// <param name="priceField"></param>
        public void DisplayGcGoodsBySameRegistrationID(string customerID, DataTable dtBillDetail, string priceField, string dpPriceField)
        {
            DataTable TmpDt = dgAccountingList.DataSource as DataTable;
            if (gvAccounting.RowCount == 0)
            {

            }
            else
            {
                if (dtBillDetail != null)
                {
                    DataTable dtAccounting = (DataTable)dgAccounting.DataSource;
                    // Drops goods rows whose AccountingID belongs to no live header.
                    TmpDt.AsEnumerable().ToList().ForEach(r => {
                        if (r.RowState != DataRowState.Deleted)
                        {
                            string accountingID = ConvertService.ConvertToString(r["AccountingID"]).Trim();
                            if (dtAccounting.AsEnumerable().Where(dr => dr.RowState != DataRowState.Deleted && ConvertService.ConvertToString(dr["AccountingID"]).Trim() == accountingID).Count() <= 0)
                                r.Delete();
                        }
                    });
                    foreach (DataRow drAccounting in dtAccounting.Rows)
                    {
                        DataRow dListRow = null;
                        if (drAccounting.RowState == DataRowState.Deleted || drAccounting.RowState == DataRowState.Detached)
                        {
                            continue;
                        }


                        // Compared untrimmed with customerID.
                        string regisID = ConvertService.ConvertToString(drAccounting["RegistrationID"]);

                        List<string> uniqueGoodNo = new List<string>();  // 优化处理
                        foreach (DataRow drBillDetail in dtBillDetail.Rows)
                        {
                            if (drBillDetail.RowState == DataRowState.Deleted || drBillDetail.RowState == DataRowState.Detached)
                            {
                                dListRow = TmpDt.GetDataRowByDataTableSelect(string.Format("Goods_No = '{0}' And AccountingID = '{1}'", drBillDetail["Goods_No", DataRowVersion.Original], drAccounting["AccountingID"]));
                                if (dListRow != null)
                                    dListRow.Delete();
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(ConvertService.ConvertToString(drBillDetail["Goods_No"])))
                                    continue;

                                dListRow = TmpDt.GetDataRowByDataTableSelect(string.Format("Goods_No = '{0}' And AccountingID = '{1}'", drBillDetail["Goods_No"], drAccounting["AccountingID"]));
                                if (dListRow == null)
                                {
                                    dListRow = TmpDt.NewRow();
                                    TmpDt.Rows.Add(dListRow);
                                    dListRow["Goods_No"] = drBillDetail["Goods_No"];
                                    uniqueGoodNo.Add(ConvertService.ConvertToString(drBillDetail["Goods_No"]).Trim());
                                    dListRow["Goods_Name"] = drBillDetail["Goods_Name"];
                                    dListRow["Quantity"] = drBillDetail["Quantity"];
                                    dListRow["AccountingID"] = drAccounting["AccountingID"];

                                    if (regisID.Equals(customerID, StringComparison.OrdinalIgnoreCase))
                                    {
                                        dListRow["Price"] = drBillDetail[priceField];
                                        dListRow["DpPrice"] = drBillDetail[dpPriceField];
                                        if (drBillDetail[DiscountFieldName] != DBNull.Value)
                                            dListRow["Discount"] = drBillDetail[DiscountFieldName];
                                        else
                                            dListRow["Discount"] = ConvertService.ConvertToDecimal(drBillDetail[dpPriceField]) == 0 ? 0 : BillFormatDiscountDecimal((ConvertService.ConvertToDecimal(drBillDetail[priceField])+new decimal(0.0000000001)) / ConvertService.ConvertToDecimal(drBillDetail[dpPriceField]));
                                    }
                                }
                                else
                                {
                                    dListRow["Quantity"] = ConvertService.ConvertToInt(drBillDetail["Quantity"]);
                                    // Unlike DisplayGcGoods, an existing row of the given customer
                                    // also takes the bill's current Price, DpPrice and discount.
                                    if (regisID.Equals(customerID, StringComparison.OrdinalIgnoreCase))
                                    {
                                        dListRow["Price"] = drBillDetail[priceField];
                                        dListRow["DpPrice"] = drBillDetail[dpPriceField];
                                        if (drBillDetail[DiscountFieldName] != DBNull.Value)
                                            dListRow["Discount"] = drBillDetail[DiscountFieldName];
                                        else
                                            dListRow["Discount"] = ConvertService.ConvertToDecimal(drBillDetail[dpPriceField]) == 0 ? 0 : BillFormatDiscountDecimal((ConvertService.ConvertToDecimal(drBillDetail[priceField])+new decimal(0.0000000001)) / ConvertService.ConvertToDecimal(drBillDetail[dpPriceField]));
                                    }
                                }
                            }
                        }
                    }
                }

                // Reapplies the list filter to the focused header.
                gvAccounting_FocusedRowChanged(null, null);
            }
        }
    }
}
