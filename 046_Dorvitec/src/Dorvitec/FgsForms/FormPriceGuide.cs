/*
 * Runs a four-page wizard that builds a batch price-adjustment bill: the user picks channels and
 * goods, then either derives prices from per-type discounts or sets per-type prices directly,
 * reviews the per-channel result and saves. Selections flow from the two condition editors through
 * GetSelectCustomer and GetSelectGoods into SetCustomerDataSource, SetDiscountDataSource and
 * SetPriceDataSource, in that order, because the price step reads the channel grid's table. The
 * price table holds channel rows plus GeneralCustomer rows carrying standard goods prices; dgPrice
 * and dgPrice2 share it until a method change rebinds dgPrice. OK fills _DsBill and saves it.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using Regent.Common;
using Regent.Generic;
using Regent.Windows;
using Torvoza;
using Torvoza.Common;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using System.Data;
using System.Linq;

namespace Dorvitec.FgsForms
{
    public partial class FormPriceGuide : FormDialogRegent
    {

        /// <summary>
        /// 单据数据集
        /// </summary>
        private DataSet _DsBill;

        /// <summary>
        /// Pseudo channel ID that marks rows holding a goods' standard prices rather than a real
        /// channel's prices. These rows are hidden from the channel grid, shown alone in dgPrice2,
        /// and skipped when the bill is written.
        /// </summary>
        private const string GeneralCustomer = "#General#";

        /// <summary>
        /// Snapshot of the price table, taken when SetPriceDataSource builds it. Switching the
        /// adjustment method rebinds dgPrice to a copy of it, and discount calculations read their
        /// base UnitPrice from it by Customer_ID and Goods_No.
        /// </summary>
        private DataTable _OriginalPrice;


        /// <summary>
        /// Keeps a reference to the caller's bill dataset, so rows written by SetBillData are
        /// visible to the caller. It must contain the PriceBatchAdjust, PriceBatchAdjustCust and
        /// PriceBatchAdjustDetail tables.
        /// </summary>
        public FormPriceGuide(DataSet dsBill)
        {
            InitializeComponent();
            _DsBill = dsBill;
        }


        /// <summary>
        /// Sets default dates from the server clock: server day D gives an effective date of D+1
        /// and a lapse date of D+7. It also attaches the multi-select query forms and their
        /// Validating handlers, which the designer does not wire.
        /// </summary>
        private void FormPriceGuide_Load(object sender, EventArgs e)
        {
            LoadCaptionsProperty("FormPriceGuide");
            DateTime sysTime = _RegentGeneric.GetServerDate();
            deTakeEffectDate.DateTime = sysTime.AddDays(1);
            deLapseDate.DateTime = sysTime.AddDays(7);
            //默认按钮不可以点击
            btnOK.Enabled = false;

            bteCustomer.Caption = "渠道选择";
            // Both selectors accept several entries; the chosen conditions are read back through
            // GetData in GetSelectCustomer and GetSelectGoods.
            bteCustomer.FormSelect = new FormSelect { QueryControl = new QueryCustomer(), IsMultiSelect = true };
            bteCustomer.Validating += bteCustomer_Validating;

            bteGoods.Caption = "货号选择";
            bteGoods.FormSelect = new FormSelect { QueryControl = new QueryGoods(), IsMultiSelect = true };
            bteGoods.Validating += bteGoods_Validating;
        }
        private void SetThisCaptions()
        {
            // Reads the window title and the two button texts from the captions keyed Title, Ok
            // and Cancel.
            Text = GetCaption("Title");
            btnOK.Text = GetCaption("Ok");
            btnCancel.Text = GetCaption("Cancel");
        }
        /// <summary>
        /// 货号所选值变换，事件响应方法
        /// </summary>
        private void pemGoods_ValueChangedEvents(object sender, object oldValue, object newValue)
        {
            // Treats the new value as the selected goods table and rebuilds the price tables from
            // it.
            SetPriceDataSource((DataTable)newValue);
        }
        /// <summary>
        /// 创建一个价格表的表结构
        /// </summary>
        private DataTable CreatePriceDataSource()
        {
            // UnitPrice is the base that discounts multiply. The four typed price columns are what
            // the user edits, and SetBillData writes them out as QiPrice, BuPrice, PuPrice and
            // MaiPrice.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Customer_ID", typeof(string));
            dataTable.Columns.Add("Goods_No", typeof(string));
            dataTable.Columns.Add("Goods_Name", typeof(string));
            dataTable.Columns.Add("UnitPrice", typeof(decimal));
            dataTable.Columns.Add("QHPrice", typeof(decimal));
            dataTable.Columns.Add("BHPrice", typeof(decimal));
            dataTable.Columns.Add("PHPrice", typeof(decimal));
            dataTable.Columns.Add("MDPrice", typeof(decimal));
            return dataTable;
        }
        /// <summary>
        /// 创建一个折扣表的表结构
        /// </summary>
        private DataTable CreateDiscountDataSource()
        {
            // One row per selected channel. A zero discount in any of the four columns is treated
            // as a factor of 1 when RefreshPriceOrDiscount recomputes prices.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Customer_ID", typeof(string));
            dataTable.Columns.Add("CustomerAbbrev", typeof(string));
            dataTable.Columns.Add("QHDiscount", typeof(decimal));
            dataTable.Columns.Add("BHDiscount", typeof(decimal));
            dataTable.Columns.Add("PHDiscount", typeof(decimal));
            dataTable.Columns.Add("MDDiscount", typeof(decimal));

            return dataTable;
        }
        /// <summary>
        /// 渠道数据集设置
        /// </summary>
        /// <param name="dtSelect"></param>
        private void SetCustomerDataSource(DataTable dtSelect)
        {
            // Works on a copy and renames the first two columns by position, so any source with
            // the ID first and the short name second fits. Later code looks these columns up by
            // their new names.
            var dt = dtSelect.Copy();
            dt.Columns[0].ColumnName = "Customer_ID";
            dt.Columns[1].ColumnName = "CustomerAbbrev";
            dgCustomer.DataSource = dt;
            this.SetGridViewCaptions(gvCustomer);
            if (gvCustomer.Columns["Customer_Na"] != null)
            {
                gvCustomer.Columns["Customer_Na"].Visible = false;
            }

            //将通用渠道加入到渠道中
            if (dt.Rows.Count > 0)
            {
                // The general row is added only when at least one channel exists and none is
                // present yet, so a source that already carries it gets no duplicate.
                DataRow[] rows = dt.Select("Customer_ID = '" + GeneralCustomer + "'");
                if (rows.Length == 0)
                {
                    DataRow dr = dt.NewRow();
                    dr["Customer_ID"] = GeneralCustomer;
                    dt.Rows.Add(dr);
                }
            }

            //过滤掉通用渠道
            string filterExpression = $" Customer_ID <> '{GeneralCustomer}'";
            // The general row stays in the bound table, so SetPriceDataSource passes it on to the
            // default-price call, but this filter keeps it out of view. As a result, only real
            // channels can be focused for FilterPriceRow.
            gvCustomer.ActiveFilter.Add(gvCustomer.Columns["Customer_ID"],
                new ColumnFilterInfo(filterExpression, ""));
        }
        /// <summary>
        /// 渠道折扣表数据集设置
        /// </summary>
        /// <param name="dtSelect"></param>
        private void SetDiscountDataSource(DataTable dtSelect)
        {
            // Rebuilds the discount table from the new channel selection while keeping the values
            // already entered for channels that were selected before.
            DataTable dataTable = CreateDiscountDataSource();
            DataRow drPrice = null;
            DataRow[] selectRow = null;
            DataTable dtOriginal = dgDiscount.DataSource as DataTable;
            bool isNew = true;
            foreach (DataRow dr in dtSelect.Rows)
            {
                isNew = true;
                drPrice = dataTable.NewRow();
                dataTable.Rows.Add(drPrice);
                drPrice["Customer_ID"] = dr[0];
                drPrice["CustomerAbbrev"] = dr[1];

                //先获取原来的数据
                if (dtOriginal != null)
                {
                    // Matches on both the ID and the short name. Single quotes are doubled so that
                    // a name containing a quote does not break the filter expression.
                    selectRow = dtOriginal.Select("Customer_ID = '" + dr[0].ToString().Replace("'", "''") + "' AND CustomerAbbrev = '" + dr[1].ToString().Replace("'", "''") + "'");
                    if (selectRow != null && selectRow.Length > 0)
                    {
                        // A matched channel keeps its four discounts as they were, even if the
                        // uniform discount checkboxes have changed since.
                        isNew = false;
                        drPrice["QHDiscount"] = selectRow[0]["QHDiscount"];
                        drPrice["BHDiscount"] = selectRow[0]["BHDiscount"];
                        drPrice["PHDiscount"] = selectRow[0]["PHDiscount"];
                        drPrice["MDDiscount"] = selectRow[0]["MDDiscount"];
                    }
                }

                //再获取所选折扣
                if (isNew)
                {
                    // New channels take the uniform discounts only in discount mode, and only for
                    // the checked types; the other columns stay empty. The spin value goes through
                    // SubstringDiscount, so 0.85 is stored from "0.85" and 0.8765432 from
                    // "0.8765".
                    if (rdoByDiscount.Checked)
                    {
                        if (chkQHDiscount.Checked)
                            drPrice["QHDiscount"] = SubstringDiscount(seQHDiscount.Value.ConvertToString());
                        if (chkBHDiscount.Checked)
                            drPrice["BHDiscount"] = SubstringDiscount(seBHDiscount.Value.ConvertToString());
                        if (chkPHDiscount.Checked)
                            drPrice["PHDiscount"] = SubstringDiscount(sePHDiscount.Value.ConvertToString());
                        if (chkMDDiscount.Checked)
                            drPrice["MDDiscount"] = SubstringDiscount(seMDDiscount.Value.ConvertToString());
                    }
                }
            }

            // The binding is replaced rather than edited in place, so captions and the locks on
            // the two channel columns are applied again after it.
            dgDiscount.DataSource = dataTable;
            this.SetGridViewCaptions(gvDiscount);
            //锁定渠道列
            gvDiscount.Columns["Customer_ID"].OptionsColumn.AllowEdit = false;
            gvDiscount.Columns["CustomerAbbrev"].OptionsColumn.AllowEdit = false;
        }
        /// <summary>
        ///     刷新价格或折扣
        /// </summary>
        private void RefreshPriceOrDiscount()
        {
            // Runs on entering the last page to bring the channel rows in dgPrice in line with the
            // chosen method. Discount mode recomputes every row from the original unit price.
            // Price mode copies each goods' general prices onto the rows of that goods.
            DataTable dtPrice = dgPrice.DataSource as DataTable;
            if (rdoByDiscount.Checked)
            {
                DataTable dtDiscount = (DataTable)dgDiscount.DataSource;
                DataRow[] drs;
                DataRow[] originalRow;
                decimal unitPrice;
                decimal discount;
                foreach (DataRow drPrice in dtPrice.Rows)
                {
                    // Discounts come from the channel's row in dgDiscount and the base price from
                    // _OriginalPrice, so any manual edits made earlier in gvPrice are overwritten
                    // here.
                    drs = dtDiscount.Select($"Customer_ID = '{drPrice["Customer_ID"]}'");
                    originalRow =
                        _OriginalPrice.Select(
                            $"Customer_ID = '{drPrice["Customer_ID"]}' and goods_no = '{drPrice["Goods_No"]}'");
                    unitPrice = originalRow[0]["UnitPrice"].ConvertToDecimal();
                    discount = 1;
                    // A missing channel row or a zero discount leaves the factor at 1. For
                    // example, unit price 200 with QHDiscount 0.8 gives a QHPrice of 160, and with
                    // no discount it gives 200. The same rule repeats for the other three types.
                    if (drs != null && drs.Length > 0 && drs[0]["QHDiscount"].ConvertToDecimal() != 0)
                        discount = drs[0]["QHDiscount"].ConvertToDecimal();
                    drPrice["QHPrice"] = discount * unitPrice;

                    discount = 1;
                    if (drs != null && drs.Length > 0 && drs[0]["BHDiscount"].ConvertToDecimal() != 0)
                        discount = drs[0]["BHDiscount"].ConvertToDecimal();
                    drPrice["BHPrice"] = discount * unitPrice;

                    discount = 1;
                    if (drs != null && drs.Length > 0 && drs[0]["PHDiscount"].ConvertToDecimal() != 0)
                        discount = drs[0]["PHDiscount"].ConvertToDecimal();
                    drPrice["PHPrice"] = discount * unitPrice;

                    discount = 1;
                    if (drs != null && drs.Length > 0 && drs[0]["MDDiscount"].ConvertToDecimal() != 0)
                        discount = drs[0]["MDDiscount"].ConvertToDecimal();
                    drPrice["MDPrice"] = discount * unitPrice;
                }
            }
            else if (rdoByPrice.Checked)
            {
                // dgPrice2's table holds the general rows edited on the method page. After a
                // method change it is a different table from the one behind dgPrice.
                DataTable dtPrice2 = (DataTable)dgPrice2.DataSource;
                DataRow[] syncRows;
                foreach (DataRow row in dtPrice.Rows)
                {
                    // Only general rows are looked up, so every row of a goods receives that
                    // goods' general prices. Goods without a general row keep their current
                    // prices.
                    syncRows = dtPrice2.Select($"Goods_No = '{row["Goods_No"]}' AND Customer_ID = '{GeneralCustomer}'");
                    if (syncRows != null && syncRows.Length > 0)
                    {
                        row["QHPrice"] = syncRows[0]["QHPrice"];
                        row["BHPrice"] = syncRows[0]["BHPrice"];
                        row["PHPrice"] = syncRows[0]["PHPrice"];
                        row["MDPrice"] = syncRows[0]["MDPrice"];
                    }
                }
            }
        }
        /// <summary>
        /// 货号数据集设置
        /// </summary>
        /// <param name="dtSelect"></param>
        private void SetPriceDataSource(DataTable dtSelect)
        {
            // Rebuilds the shared price table for the selected goods. Channel rows come from the
            // default-price service; then one general row per goods comes from the standard price
            // table.
            DataTable dataTable = CreatePriceDataSource();
            DataRow drPrice = null;

            DataTable dtCustomer = dgCustomer.DataSource as DataTable;
            DataTable dtPrice2 = (DataTable)dgPrice2.DataSource;
            DataRow[] selectRow = null;

            DataTable dt1 = dtSelect.Copy();

            // Reads the channel grid's table; with no channels bound yet only the general rows are
            // built. The default prices come per channel and goods from this call, and the standard
            // prices from the next.
            DataTable defaultPrice = dtCustomer == null ? new DataTable() : PriceBatchAdjust.GetDefaultPriceByDiscount(dtCustomer.GetDataTableDataSet(),
                dt1.GetDataTableDataSet()).Tables[0];
            // Standard prices per goods. Each row becomes a general row below and supplies the
            // UnitPrice that discounts are applied to.
            DataTable commonDataTable = Goods.GetGoodsStandardPrice(dt1);

            bool isNew = true;
            //处理默认渠道
            foreach (DataRow dr in defaultPrice.Rows)
            {
                // Each default row is a channel-and-goods pair with its four typed prices and
                // standard price as the service returns them. Edits made earlier are not carried
                // over for these rows.
                drPrice = dataTable.NewRow();
                dataTable.Rows.Add(drPrice);

                drPrice["Customer_ID"] = dr["Customer_ID"];
                drPrice["Goods_No"] = dr["Goods_No"];
                drPrice["Goods_Name"] = dr["Goods_Name"];
                drPrice["BHPrice"] = dr["BuPrice"]; //获取渠道折扣表的补货价
                drPrice["QHPrice"] = dr["QiPrice"]; //获取渠道折扣表的期货价
                drPrice["PHPrice"] = dr["PuPrice"]; //获取渠道折扣表的铺货价
                drPrice["MDPrice"] = dr["MaiPrice"]; //获取渠道折扣表的买断价
                drPrice["UnitPrice"] = dr["UnitPrice"]; //获取渠道折扣表的标准价
            }
            //处理通用渠道
            foreach (DataRow dr in commonDataTable.Rows)
            {
                drPrice = dataTable.NewRow();
                isNew = true;
                dataTable.Rows.Add(drPrice);

                drPrice["Customer_ID"] = GeneralCustomer;
                drPrice["Goods_No"] = dr["Goods_No"];
                drPrice["Goods_Name"] = dr["Goods_Name"];

                // Before the binding is replaced, prices already entered for a goods' general row
                // in dgPrice2 are looked up by goods number and name. This way, reselecting goods
                // keeps the edits for goods that remain selected.
                if (dtPrice2 != null)
                {
                    selectRow =
                        dtPrice2.Select("Goods_No = '" + dr["Goods_No"] + "' AND Goods_Name = '" + dr["Goods_Name"] +
                                        "' AND Customer_ID = '" + GeneralCustomer + "'");
                    if (selectRow != null && selectRow.Length > 0)
                    {
                        isNew = false;
                        drPrice["BHPrice"] = selectRow[0]["BHPrice"]; //如存在，获取原已选择的补货价
                        drPrice["QHPrice"] = selectRow[0]["QHPrice"]; //如存在，获取原已选择的期货价
                        drPrice["PHPrice"] = selectRow[0]["PHPrice"]; //如存在，获取原已选择的铺货价
                        drPrice["MDPrice"] = selectRow[0]["MDPrice"]; //如存在，获取原已选择的买断价
                    }
                }

                // Only goods not seen before take their four prices from the standard price table;
                // UnitPrice is refreshed from it for every goods.
                if (isNew)
                {
                    drPrice["BHPrice"] = dr["BuPrice"]; //获取货品定价表的补货价
                    drPrice["QHPrice"] = dr["QiPrice"]; //获取货品定价表的期货价
                    drPrice["PHPrice"] = dr["PuPrice"]; //获取货品定价表的铺货价
                    drPrice["MDPrice"] = dr["MaiPrice"]; //获取货品定价表的买断价
                }
                drPrice["UnitPrice"] = dr["UnitPrice"]; //获取货品定价表的标准价
            }
            // The snapshot is taken here, so it includes any general prices carried over above;
            // later resets return to this state.
            _OriginalPrice = dataTable.Copy();
            dgPrice.DataSource = dataTable;
            // Both grids are bound to the same table, so an edit through either one changes the
            // other, until a method change rebinds dgPrice to a copy.
            dgPrice2.DataSource = dataTable;
            this.SetGridViewCaptions(gvPrice);
            this.SetGridViewCaptions(gvPrice2);

            gvPrice.Columns["UnitPrice"].Visible = false;
            gvPrice.Columns["Customer_ID"].Visible = false;
            gvPrice2.Columns["UnitPrice"].Visible = false;
            gvPrice2.Columns["Customer_ID"].Visible = false;

            //锁定货号，品名列
            gvPrice.Columns["Goods_No"].OptionsColumn.AllowEdit = false;
            gvPrice.Columns["Goods_Name"].OptionsColumn.AllowEdit = false;
            gvPrice2.Columns["Goods_No"].OptionsColumn.AllowEdit = false;
            gvPrice2.Columns["Goods_Name"].OptionsColumn.AllowEdit = false;
            //只显示通用渠道
            var filterExpression = $" Customer_ID = '{GeneralCustomer}'";
            // gvPrice2 shows only the general rows, one per goods, while gvPrice is narrowed to
            // the focused channel by FilterPriceRow.
            gvPrice2.ActiveFilter.Add(gvPrice2.Columns["Customer_ID"],
                new ColumnFilterInfo(filterExpression, ""));

            FilterPriceRow();
        }
        /// <summary>
        ///     设置单据数据
        /// </summary>
        private void SetBillData()
        {
            // Clears the three bill tables and refills them from the grids, so pressing OK again
            // after a failed save does not duplicate rows.
            _DsBill.Tables["PriceBatchAdjust"].Rows.Clear();
            _DsBill.Tables["PriceBatchAdjustCust"].Rows.Clear();
            _DsBill.Tables["PriceBatchAdjustDetail"].Rows.Clear();

            //设置主表数据
            DataRow drPriceBatchAdjust = _DsBill.Tables["PriceBatchAdjust"].NewRow();
            _DsBill.Tables["PriceBatchAdjust"].Rows.Add(drPriceBatchAdjust);
            drPriceBatchAdjust["AdjustNo"] = "";
            drPriceBatchAdjust["Manual_ID"] = "";
            // The header takes the server date without its time part, the current user's ID and
            // name, and the channel returned for that user.
            drPriceBatchAdjust["Adjust_Date"] = _RegentGeneric.GetServerDate().Date;
            drPriceBatchAdjust["Operator"] = GlobalRegent.StaticUserID;
            drPriceBatchAdjust["OperatorUserName"] = GlobalRegent.StaticUserName;
            drPriceBatchAdjust["OperatorUserName"] = GlobalRegent.StaticUserName;
            string channelID = Torvoza.Fgs.Agent.Right.GetChannelByUserNo(GlobalRegent.StaticUserID);
            drPriceBatchAdjust["ChannelID"] = channelID;

            //设置渠道表数据
            var dtCustomer = dgCustomer.DataSource as DataTable;
            // Writes one channel row per real channel, with a new GUID as its key and both dates
            // cut to whole days. The GUID links the detail rows written below.
            foreach (DataRow drCustomer in dtCustomer.Rows)
            {
                if (drCustomer["Customer_ID"].ToString().Trim() == GeneralCustomer) continue;
                DataRow drPriceBatchAdjustCust = _DsBill.Tables["PriceBatchAdjustCust"].NewRow();
                _DsBill.Tables["PriceBatchAdjustCust"].Rows.Add(drPriceBatchAdjustCust);
                drPriceBatchAdjustCust["AdjustCustID"] = Guid.NewGuid().ToString();
                drPriceBatchAdjustCust["Customer_ID"] = drCustomer["Customer_ID"];
                drPriceBatchAdjustCust["TakeEffectDt"] = deTakeEffectDate.DateTime.Date;
                drPriceBatchAdjustCust["LapseDate"] = deLapseDate.DateTime.Date;
                drPriceBatchAdjustCust["ExecuteStatus"] = 0;
            }

            //设置明细表数据
            var dtPrice = dgPrice.DataSource as DataTable;
            string adjustCustID = "";
            if (dtPrice != null)
            {
                foreach (DataRow drPrice in dtPrice.Rows)
                {
                    if (drPrice["Customer_ID"].ToString().Trim() == GeneralCustomer) continue;

                    // Each detail row finds its channel row by Customer_ID and takes the GUID
                    // generated for that channel just above.
                    DataRow[] drsCust = _DsBill.Tables["PriceBatchAdjustCust"].Select("Customer_ID = '" +
                                                                                      drPrice["Customer_ID"] + "'");
                    if (drsCust.Length > 0)
                    {
                        adjustCustID = drsCust[0]["AdjustCustID"].ToString();
                    }

                    DataRow drPriceBatchAdjustDetail = _DsBill.Tables["PriceBatchAdjustDetail"].NewRow();
                    _DsBill.Tables["PriceBatchAdjustDetail"].Rows.Add(drPriceBatchAdjustDetail);
                    drPriceBatchAdjustDetail["AdjustCustID"] = adjustCustID;
                    drPriceBatchAdjustDetail["Goods_No"] = drPrice["Goods_No"]; //获取货品表的货号

                    // The decimal places from seDecimal are read for each row and applied to the
                    // standard price and all four typed prices through ForamtDecimalToInt.
                    int decimalLength = int.Parse(seDecimal.Value.ToString());
                    drPriceBatchAdjustDetail["UnitPrice"] =
                        Regent.Common.Utility.ForamtDecimalToInt(drPrice["UnitPrice"].ConvertToDecimal(), decimalLength);
                    drPriceBatchAdjustDetail["BuPrice"] =
                        Regent.Common.Utility.ForamtDecimalToInt(drPrice["BHPrice"].ConvertToDecimal(), decimalLength);
                    drPriceBatchAdjustDetail["QiPrice"] =
                        Regent.Common.Utility.ForamtDecimalToInt(drPrice["QHPrice"].ConvertToDecimal(), decimalLength);
                    drPriceBatchAdjustDetail["PuPrice"] =
                        Regent.Common.Utility.ForamtDecimalToInt(drPrice["PHPrice"].ConvertToDecimal(), decimalLength);
                    drPriceBatchAdjustDetail["MaiPrice"] =
                        Regent.Common.Utility.ForamtDecimalToInt(drPrice["MDPrice"].ConvertToDecimal(), decimalLength);
                }
            }
        }
        /// <summary>
        ///     确定按钮事件
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Fills the bill, saves it, and closes the dialog with OK. If any exception occurs,
            // its message is shown and the dialog stays open with the filled tables, so the user
            // can try again.
            try
            {
                SetBillData();
                ReturnMessage = PriceBatchAdjust.Save(_DsBill, false, "", GlobalRegent.StaticUserID);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ExceptionManager.ShowMessage(ex.Message, ex.ToString());
            }
        }

        private void gvCustomer_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Moving to another channel in the left grid narrows the right grid to that channel's
            // goods.
            FilterPriceRow();
        }

        /// <summary>
        ///     过滤价格表，分成默认渠道和特殊渠道
        /// </summary>
        private void FilterPriceRow()
        {
            // Both sides are trimmed, so IDs stored with trailing spaces still match the focused
            // channel's ID.
            string filterExpression =
              $" Trim(Customer_ID) = '{gvCustomer.GetFocusedRowCellValue("Customer_ID").ConvertToString().Trim()}'";
            gvPrice.ActiveFilter.Add(gvPrice.Columns["Customer_ID"],
                new ColumnFilterInfo(filterExpression, ""));
        }
        /// <summary>
        /// 折扣事件
        /// </summary>
        /// <param name="discountField">折扣字段名</param>
        /// <param name="priceField">价格字段名</param>
        /// <param name="value">所选值</param>
        /// <param name="isCheck">是否击中</param>
        private void SetDiscountFieldValue(string discountField, string priceField, object value, bool isCheck)
        {
            // Applies a uniform discount of one type to every channel in dgDiscount, then
            // recomputes that price column for every row in dgPrice, general rows included. For
            // example, when checked with "0.9" and a unit price of 100 the price becomes 90; when
            // unchecked it becomes 1 × 100 = 100.
            DataTable dt = dgDiscount.DataSource as DataTable;
            DataTable dt2 = dgPrice.DataSource as DataTable;
            if (!isCheck)
            {
                // DBNull is written to the discount cells so that an unchecked type shows as
                // empty.
                value = DBNull.Value;
            }
            foreach (DataRow dr in dt.Rows)
            {
                dr[discountField] = value;
            }
            DataRow[] drs;
            decimal unitPrice;
            foreach (DataRow dr in dt2.Rows)
            {
                if (isCheck)
                {
                    // When checked, the base is the row's own UnitPrice. When unchecked, the base
                    // comes from the snapshot row matched by channel and goods, and the factor is
                    // reset to 1.
                    unitPrice = dr["UnitPrice"].ConvertToDecimal();
                }
                else
                {
                    drs =
                        _OriginalPrice.Select(
                            $"Customer_ID = '{dr["Customer_ID"]}' and goods_no = '{dr["Goods_No"]}'");
                    unitPrice =
                        drs[0]["UnitPrice"].ConvertToDecimal();
                    value = 1;
                }

                dr[priceField] = value.ConvertToDecimal() * unitPrice;
            }
        }
        /// <summary>
        /// 修改价格字段
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        private void SetPriceFieldValue(string fieldName, object value, DataTable dt)
        {
            // Overwrites the column in every row of the given table, general and channel rows
            // alike.
            foreach (DataRow dr in dt.Rows)
            {
                dr[fieldName] = value;
            }
        }

        private void chkQHDiscount_CheckedChanged(object sender, EventArgs e)
        {
            // Each discount checkbox enables its spin editor and immediately applies or clears
            // that discount type across all channels and prices. The three handlers that follow do
            // the same for their own types.
            seQHDiscount.Enabled = chkQHDiscount.Checked;
            SetDiscountFieldValue("QHDiscount", "QHPrice", SubstringDiscount(seQHDiscount.Value.ConvertToString()), chkQHDiscount.Checked);

        }

        private void chkBHDiscount_CheckedChanged(object sender, EventArgs e)
        {
            seBHDiscount.Enabled = chkBHDiscount.Checked;
            SetDiscountFieldValue("BHDiscount", "BHPrice", SubstringDiscount(seBHDiscount.Value.ConvertToString()), chkBHDiscount.Checked);
        }

        private void chkPHDiscount_CheckedChanged(object sender, EventArgs e)
        {
            sePHDiscount.Enabled = chkPHDiscount.Checked;
            SetDiscountFieldValue("PHDiscount", "PHPrice", SubstringDiscount(sePHDiscount.Value.ConvertToString()), chkPHDiscount.Checked);
        }

        private void chkMDDiscount_CheckedChanged(object sender, EventArgs e)
        {
            seMDDiscount.Enabled = chkMDDiscount.Checked;
            SetDiscountFieldValue("MDDiscount", "MDPrice", SubstringDiscount(seMDDiscount.Value.ConvertToString()), chkMDDiscount.Checked);
        }

        private void chkQHPrice_CheckedChanged(object sender, EventArgs e)
        {
            // In price mode, checking the box writes the spin value as that price into every row
            // of both tables. Unchecking only disables the editor and leaves the prices as they
            // are. The other three price checkboxes work the same way.
            seQHPrice.Enabled = chkQHPrice.Checked;
            if (chkQHPrice.Checked)
            {
                DataTable dt = dgPrice.DataSource as DataTable;
                SetPriceFieldValue("QHPrice", seQHPrice.Value, dt);
                SetPriceFieldValue("QHPrice", seQHPrice.Value, (DataTable)dgPrice2.DataSource);
            }
        }

        private void chkBHPrice_CheckedChanged(object sender, EventArgs e)
        {
            seBHPrice.Enabled = chkBHPrice.Checked;
            if (chkBHPrice.Checked)
            {
                DataTable dt = dgPrice.DataSource as DataTable;
                SetPriceFieldValue("BHPrice", seBHPrice.Value, dt);
                SetPriceFieldValue("BHPrice", seBHPrice.Value, (DataTable)dgPrice2.DataSource);
            }
        }

        private void chkPHPrice_CheckedChanged(object sender, EventArgs e)
        {
            sePHPrice.Enabled = chkPHPrice.Checked;
            if (chkPHPrice.Checked)
            {
                DataTable dt = dgPrice.DataSource as DataTable;
                SetPriceFieldValue("PHPrice", sePHPrice.Value, dt);
                SetPriceFieldValue("PHPrice", sePHPrice.Value, (DataTable)dgPrice2.DataSource);
            }
        }

        private void chkMDPrice_CheckedChanged(object sender, EventArgs e)
        {
            seMDPrice.Enabled = chkMDPrice.Checked;
            if (chkMDPrice.Checked)
            {
                DataTable dt = dgPrice.DataSource as DataTable;
                SetPriceFieldValue("MDPrice", seMDPrice.Value, dt);
                SetPriceFieldValue("MDPrice", seMDPrice.Value, (DataTable)dgPrice2.DataSource);
            }
        }

        private void rdoByDiscount_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons raise CheckedChanged when the choice changes, so the one being
            // cleared returns at once.
            if (!rdoByDiscount.Checked)
            {
                return;
            }
            // Rebinding dgPrice to a fresh copy of the snapshot discards edits made in gvPrice and
            // detaches it from dgPrice2's table.
            DataTable dt = _OriginalPrice.Copy();
            dgPrice.DataSource = dt;

            //控件锁定
            chkQHDiscount.Enabled = true;
            chkBHDiscount.Enabled = true;
            chkPHDiscount.Enabled = true;
            chkMDDiscount.Enabled = true;
            seQHDiscount.Enabled = chkQHDiscount.Checked;
            seBHDiscount.Enabled = chkBHDiscount.Checked;
            sePHDiscount.Enabled = chkPHDiscount.Checked;
            seMDDiscount.Enabled = chkMDDiscount.Checked;

            chkQHPrice.Enabled = false;
            chkBHPrice.Enabled = false;
            chkPHPrice.Enabled = false;
            chkMDPrice.Enabled = false;
            seQHPrice.Enabled = false;
            seBHPrice.Enabled = false;
            sePHPrice.Enabled = false;
            seMDPrice.Enabled = false;
            // dgDiscount and dgPrice2 occupy the same area of the method page, so only the grid
            // for the active method is visible.
            dgDiscount.Visible = true;
            dgPrice2.Visible = false;
        }

        private void rdoByPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdoByPrice.Checked)
            {
                return;
            }

            // As in discount mode, dgPrice restarts from the snapshot and no longer shares its
            // table with dgPrice2.
            DataTable dt = _OriginalPrice.Copy();
            dgPrice.DataSource = dt;

            chkQHDiscount.Enabled = false;
            chkBHDiscount.Enabled = false;
            chkPHDiscount.Enabled = false;
            chkMDDiscount.Enabled = false;
            seQHDiscount.Enabled = false;
            seBHDiscount.Enabled = false;
            sePHDiscount.Enabled = false;
            seMDDiscount.Enabled = false;

            chkQHPrice.Enabled = true;
            chkBHPrice.Enabled = true;
            chkPHPrice.Enabled = true;
            chkMDPrice.Enabled = true;
            seQHPrice.Enabled = chkQHPrice.Checked;
            seBHPrice.Enabled = chkBHPrice.Checked;
            sePHPrice.Enabled = chkPHPrice.Checked;
            seMDPrice.Enabled = chkMDPrice.Checked;

            // Seeds the channel rows from dgPrice2's general rows, so each goods starts with the
            // prices already shown for it there. For example, a general QHPrice of 150 is copied
            // to that goods' row for every channel.
            var dtPrice = dgPrice.DataSource as DataTable;
            DataRow[] drs =
                ((DataTable)dgPrice2.DataSource).Select($"TRIM(ISNULL(Customer_ID,''))='{GeneralCustomer}'");
            foreach (DataRow row in drs)
            {
                string goodsNo = row["Goods_No"].ConvertToString();
                DataRow[] rows = dtPrice.Select($"Goods_No = '{goodsNo}' AND Customer_ID <> '{GeneralCustomer}'");
                SetPriceByGoodsNo("QHPrice", row["QHPrice"], goodsNo, rows);
                SetPriceByGoodsNo("BHPrice", row["BHPrice"], goodsNo, rows);
                SetPriceByGoodsNo("PHPrice", row["PHPrice"], goodsNo, rows);
                SetPriceByGoodsNo("MDPrice", row["MDPrice"], goodsNo, rows);
            }
            dgDiscount.Visible = false;
            dgPrice2.Visible = true;
        }

        private void seQHDiscount_Validated(object sender, EventArgs e)
        {
            // Leaving a discount spin editor reapplies its value through SetDiscountFieldValue,
            // passing the checkbox state so an unchecked type stays cleared. The three handlers
            // below follow the same pattern.
            SetDiscountFieldValue("QHDiscount", "QHPrice", SubstringDiscount(seQHDiscount.Value.ConvertToString()), chkQHDiscount.Checked);
        }

        private void seBHDiscount_Validated(object sender, EventArgs e)
        {
            SetDiscountFieldValue("BHDiscount", "BHPrice", SubstringDiscount(seBHDiscount.Value.ConvertToString()), chkBHDiscount.Checked);
        }

        private void sePHDiscount_Validated(object sender, EventArgs e)
        {
            SetDiscountFieldValue("PHDiscount", "PHPrice", SubstringDiscount(sePHDiscount.Value.ConvertToString()), chkPHDiscount.Checked);
        }

        private void seMDDiscount_Validated(object sender, EventArgs e)
        {
            SetDiscountFieldValue("MDDiscount", "MDPrice", SubstringDiscount(seMDDiscount.Value.ConvertToString()), chkMDDiscount.Checked);
        }

        /// <summary>
        /// 转换折扣为全部转换成6位
        /// </summary>
        /// <param name="discount"></param>
        /// <returns></returns>
        private string SubstringDiscount(string discount)
        {
            // Cuts the text to at most six characters without rounding. For values below 10 this
            // keeps four decimals: "0.876543" becomes "0.8765", while "1" stays "1" and "12.34567"
            // becomes "12.345".
            if (discount.ConvertToString().Length > 6)
            {
                discount = discount.ConvertToString().Substring(0, 6);
            }
            else
            {
                discount = discount.ConvertToString();
            }
            return discount;
        }

        private void seQHPrice_Validated(object sender, EventArgs e)
        {
            // Leaving a price spin editor writes its value into that column of both price tables.
            // The editor is enabled only while its checkbox is checked, and the three handlers
            // below do the same for their types.
            DataTable dt = dgPrice.DataSource as DataTable;
            SetPriceFieldValue("QHPrice", seQHPrice.Value, dt);
            SetPriceFieldValue("QHPrice", seQHPrice.Value, (DataTable)dgPrice2.DataSource);
        }

        private void seBHPrice_Validated(object sender, EventArgs e)
        {
            DataTable dt = dgPrice.DataSource as DataTable;
            SetPriceFieldValue("BHPrice", seBHPrice.Value, dt);
            SetPriceFieldValue("BHPrice", seBHPrice.Value, (DataTable)dgPrice2.DataSource);
        }

        private void sePHPrice_Validated(object sender, EventArgs e)
        {
            DataTable dt = dgPrice.DataSource as DataTable;
            SetPriceFieldValue("PHPrice", sePHPrice.Value, dt);
            SetPriceFieldValue("PHPrice", sePHPrice.Value, (DataTable)dgPrice2.DataSource);
        }

        private void seMDPrice_Validated(object sender, EventArgs e)
        {
            DataTable dt = dgPrice.DataSource as DataTable;
            SetPriceFieldValue("MDPrice", seMDPrice.Value, dt);
            SetPriceFieldValue("MDPrice", seMDPrice.Value, (DataTable)dgPrice2.DataSource);
        }

        private void tabControlRegent1_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // Entering the method page or the special page requires goods that resolve to concrete
            // rows. Without them, the switch is cancelled. This check runs before the channel
            // check below.
            if (e.Page.Equals(tpType) || e.Page.Equals(tpSpecial))
            {
                DataTable dt = GetSelectGoods();
                if (!Torvoza.Common.GenericCommon.IsHasRow(dt))
                {
                    XtraMessageBox.Show("请选择具体货号", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
            }

            // When leaving the channel page, selector text that does not resolve to concrete
            // channels blocks the switch, for example a condition GetSelectCustomer returns null
            // for.
            if (e.PrevPage.Equals(tpCustomer))
            {
                DataTable dt = GetSelectCustomer();
                if (!string.IsNullOrWhiteSpace(bteCustomer.Text) && !Torvoza.Common.GenericCommon.IsHasRow(dt))
                {
                    XtraMessageBox.Show("请选择具体渠道", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    e.Cancel = true;
                    return;
                }
                // With no channel chosen, every channel available to the current user is loaded
                // and the channel and discount tables are rebuilt. The price tables are rebuilt
                // only if goods are already chosen.
                if (!GenericObject.IsHasRow(dt))
                {
                    DataTable dtCustomer = Torvoza.Fgs.Agent.Generic.GetCustomerList(GlobalRegent.StaticUserID, true, true, true, true);
                    SetCustomerDataSource(dtCustomer);
                    SetDiscountDataSource(dtCustomer);
                    DataTable dtGoods = GetSelectGoods();
                    if (Torvoza.Common.GenericCommon.IsHasRow(dtGoods))
                    {
                        SetPriceDataSource(dtGoods);
                    }
                }
            }
            // OK is enabled only when the target page is the special page, so a bill can be saved
            // only after the recalculation below has run.
            btnOK.Enabled = e.Page.Equals(tpSpecial);

            if (e.Page.Equals(tpSpecial))
            {
                // The recalculation runs before formatting, so the special page shows prices for
                // the currently selected method.
                RefreshPriceOrDiscount();
                SetGridViewValueByDecimal();
            }
        }
        /// <summary>
        /// 设置gridview小数点
        /// </summary>
        private void SetGridViewValueByDecimal()
        {
            // Builds a custom display format from seDecimal: a value of 2 gives "#.##" and 0 gives
            // "#". With these placeholders, 12.5 shows as 12.5 and zero shows as an empty cell.
            // Only the display changes; stored values are adjusted in SetBillData.
            DataTable dtPrice = dgPrice.DataSource as DataTable;
            if (dtPrice == null) return;
            int amendCorpSalesPriceValue = int.Parse(seDecimal.Value.ToString());
            string formatString = "#";
            if (seDecimal.Value > 0)
            {
                formatString += ".";
            }
            for (int i = 1; i <= seDecimal.Value; i++)
            {
                formatString += "#";
            }

            gvPrice.Columns["QHPrice"].DisplayFormat.FormatType = FormatType.Custom;
            gvPrice.Columns["BHPrice"].DisplayFormat.FormatType = FormatType.Custom;
            gvPrice.Columns["PHPrice"].DisplayFormat.FormatType = FormatType.Custom;
            gvPrice.Columns["MDPrice"].DisplayFormat.FormatType = FormatType.Custom;
            gvPrice.Columns["QHPrice"].DisplayFormat.FormatString = formatString;
            gvPrice.Columns["BHPrice"].DisplayFormat.FormatString = formatString;
            gvPrice.Columns["PHPrice"].DisplayFormat.FormatString = formatString;
            gvPrice.Columns["MDPrice"].DisplayFormat.FormatString = formatString;
        }

        private void gvDiscount_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // e.Value is the pending editor value, so the matching price column is recomputed for
            // the focused channel's rows before the cell is committed. The focused column's field
            // name selects the price type.
            string customerID = gvDiscount.GetFocusedRowCellValue("Customer_ID").ConvertToString();
            if (gvDiscount.FocusedColumn.FieldName.Trim().Equals("QHDiscount",
                StringComparison.OrdinalIgnoreCase))
            {
                SetPriceByDiscount("QHPrice", e.Value, customerID);
            }
            else if (gvDiscount.FocusedColumn.FieldName.Trim().Equals("BHDiscount",
              StringComparison.OrdinalIgnoreCase))
            {
                SetPriceByDiscount("BHPrice", e.Value, customerID);
            }
            else if (gvDiscount.FocusedColumn.FieldName.Trim().Equals("PHDiscount",
              StringComparison.OrdinalIgnoreCase))
            {
                SetPriceByDiscount("PHPrice", e.Value, customerID);
            }
            else if (gvDiscount.FocusedColumn.FieldName.Trim().Equals("MDDiscount",
              StringComparison.OrdinalIgnoreCase))
            {
                SetPriceByDiscount("MDPrice", e.Value, customerID);
            }
        }

        private void gvPrice2_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // An edited general price is pushed at once to every channel row of the same goods in
            // dgPrice, so the special page starts from it.
            string goodsNo = gvPrice2.GetFocusedRowCellValue("Goods_No").ConvertToString();
            if (gvPrice2.FocusedColumn.FieldName.Trim().Equals("QHPrice",
                StringComparison.OrdinalIgnoreCase))
            {
                SetPriceByGoodsNo("QHPrice", e.Value, goodsNo);
            }
            else if (gvPrice2.FocusedColumn.FieldName.Trim().Equals("BHPrice",
              StringComparison.OrdinalIgnoreCase))
            {
                SetPriceByGoodsNo("BHPrice", e.Value, goodsNo);
            }
            else if (gvPrice2.FocusedColumn.FieldName.Trim().Equals("PHPrice",
              StringComparison.OrdinalIgnoreCase))
            {
                SetPriceByGoodsNo("PHPrice", e.Value, goodsNo);
            }
            else if (gvPrice2.FocusedColumn.FieldName.Trim().Equals("MDPrice",
              StringComparison.OrdinalIgnoreCase))
            {
                SetPriceByGoodsNo("MDPrice", e.Value, goodsNo);
            }
        }
        private void SetPriceByDiscount(string priceFieldName, object value, string customerID)
        {
            DataTable dt = dgPrice.DataSource as DataTable;
            // Multiplies each row's UnitPrice by the new discount for every goods row of one
            // channel; for example, 0.75 on a unit price of 80 gives 60. The general ID is
            // excluded, so general rows are never changed here.
            DataRow[] rows = dt.Select($"Customer_ID = '{customerID}' AND Customer_ID <> '{GeneralCustomer}'");
            decimal unitPrice;
            foreach (DataRow row in rows)
            {
                unitPrice = row["UnitPrice"].ConvertToDecimal();
                row[priceFieldName] = value.ConvertToDecimal() * unitPrice;
            }
        }

        private void SetPriceByGoodsNo(string priceFieldName, object value, string goodsNo, DataRow[] rows)
        {
            // Writes the same price into each row the caller has already selected.
            foreach (DataRow row in rows)
            {
                row[priceFieldName] = value.ConvertToDecimal();
            }
        }
        private void SetPriceByGoodsNo(string priceFieldName, object value, string goodsNo)
        {
            DataTable dt = dgPrice.DataSource as DataTable;
            // Selects the channel rows of one goods, leaving the general row unchanged.
            DataRow[] rows = dt.Select($"Goods_No = '{goodsNo}' AND Customer_ID <> '{GeneralCustomer}'");
            foreach (DataRow row in rows)
            {
                row[priceFieldName] = value.ConvertToDecimal();
            }
        }
        private void bteCustomer_Validating(object sender, EventArgs e)
        {
            // When the channel condition resolves to concrete channels, the three tables are
            // rebuilt in order. The channel table comes first because SetPriceDataSource reads it
            // for default prices, and the discount table is rebuilt while its previous values can
            // still be read.
            DataTable dt = GetSelectCustomer();
            if (Torvoza.Common.GenericCommon.IsHasRow(dt))
            {
                dt.Columns["Abbrev"].ColumnName = "CustomerAbbrev";
                SetCustomerDataSource(dt);
                SetDiscountDataSource(dt);
                DataTable dtGoods = GetSelectGoods();
                if (Torvoza.Common.GenericCommon.IsHasRow(dtGoods))
                {
                    SetPriceDataSource(dtGoods);
                }
            }
        }

        private void bteGoods_Validating(object sender, EventArgs e)
        {
            // Rebuilds the price tables only when the goods condition resolves to rows; otherwise
            // the earlier tables stay as they were.
            DataTable dt = GetSelectGoods();
            if (Torvoza.Common.GenericCommon.IsHasRow(dt))
            {
                SetPriceDataSource(dt);
            }
        }

        /// <summary>
        /// 查询选择渠道
        /// </summary>
        /// <returns></returns>
        private DataTable GetSelectCustomer()
        {
            // Turns the selector's condition dataset into a table of channels, or returns null. An
            // isexclude row in the first table gives null. A single table with a customer_id row
            // of ConditionType 1 is looked up as one channel, with quotes doubled. Several tables
            // use the named customer table.
            DataTable dtCustomer = null;
            var qm = bteCustomer.GetData();
            if (qm != null && qm.Tables.Count > 0)
            {
                if (qm.Tables[0].Select("ID='isexclude' ").Length == 0)
                {
                    if (qm.Tables.Count == 1 && qm.Tables[0].Select("ID='customer_id' and ConditionType = 1 ").Length > 0)
                    {
                        string customerID =
                            Torvoza.Core.ConvertService.ConvertToString(qm.Tables[0].Select("ID='customer_id'").FirstOrDefault()[
                                "DATA"]);
                        dtCustomer = Torvoza.Fgs.Agent.Generic.GetTableData("Customer", "Customer_ID, Abbrev",
                            $" AND Customer_ID = '{(customerID ?? "").Replace("'", "''")}' ")
                            .Tables[0].Copy();
                    }
                    else if (qm.Tables.Count > 1 && qm.Tables.Contains("__customer__$customer_id$"))
                    {
                        dtCustomer = qm.Tables["__customer__$customer_id$"].Copy();
                    }
                }
            }
            return dtCustomer;
        }

        /// <summary>
        /// 查询选择货号
        /// </summary>
        /// <returns></returns>
        private DataTable GetSelectGoods()
        {
            // Applies the same rules as GetSelectCustomer to goods conditions. The single-goods
            // lookup returns Goods_no and Goods_name, and any other condition gives null.
            DataTable dtGoods = null;
            var qm = bteGoods.GetData();
            if (qm != null && qm.Tables.Count > 0)
            {
                if (qm.Tables[0].Select("ID='isexclude' ").Length == 0)
                {
                    if (qm.Tables.Count == 1 && qm.Tables[0].Select("ID='goods_no' and ConditionType = 1 ").Length > 0)
                    {
                        string goodsNo =
                            Torvoza.Core.ConvertService.ConvertToString(qm.Tables[0].Select("ID='goods_no'").FirstOrDefault()[
                                "DATA"]);
                        dtGoods = Torvoza.Fgs.Agent.Generic.GetTableData("Goods", "Goods_no, Goods_name",
                            $" AND Goods_no = '{(goodsNo ?? "").Replace("'", "''")}' ")
                            .Tables[0].Copy();
                    }
                    else if (qm.Tables.Count > 1 && qm.Tables.Contains("__goods__$goods_no$"))
                    {
                        dtGoods = qm.Tables["__goods__$goods_no$"].Copy();
                    }
                }
            }
            return dtGoods;
        }
    }
}
