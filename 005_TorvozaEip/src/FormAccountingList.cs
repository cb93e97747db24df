/*
 * Hosts two stacked grids: accounting entries on top and the goods lines they apply to below, with
 * tag price, price, discount and amount kept in step. InitView builds the empty tables and grid
 * columns and must run before either SetDataSource overload. Each SetDataSource call sets the mode
 * flag _isFilter, loads the data, and then calls the focused-row handler directly. That handler
 * fetches prices for the goods table and, in filter mode, limits the lower grid to the focused
 * entry. Price and discount edits are recomputed in CellValueChanged, and ChangeAccountingList
 * copies modified prices back to the caller's table by row position.
 */
using System;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Eip;

namespace Torvoza.Eip
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Controls;

    public class FormAccountingList : UserControl
    {
        private DevExpress.XtraGrid.GridControl dgAccounting;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAccounting;
        private DevExpress.XtraGrid.GridControl gcGoodsAccounting;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private IContainer components = null;

        public FormAccountingList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True after the DataSet overload of SetDataSource. In that mode, prices already in the
        /// data are kept and the goods grid is filtered by the focused accounting row. False after
        /// the DataTable overload, where prices are fetched and the filter is cleared.
        /// </summary>
        private bool _isFilter = false;
        /// <summary>
        /// Write-only. The value is read on every focus change to choose how tag prices are
        /// fetched, so set it before calling SetDataSource.
        /// </summary>
        public string ModuleID
        {
            set
            {
                moduleID = value;
            }
        }

        private string moduleID = "";

        /// <summary>
        /// The goods table created here stays the goods data source for the DataTable overload of
        /// SetDataSource, which reuses it. Amount is an expression column (Price*Quantity), so it
        /// is read-only and recalculates itself.
        /// </summary>
        public void InitView()
        {
            DataTable infoTable = new DataTable();
            infoTable.Columns.Add("ModuleID", typeof(string));
            infoTable.Columns.Add("BillID", typeof(string));
            infoTable.Columns.Add("AccountingType", typeof(int));
            infoTable.Columns.Add("RegistrationID", typeof(string));
            infoTable.Columns.Add("RegistrationAbbrev", typeof(string));
            infoTable.Columns.Add("PriceType", typeof(string));
            dgAccounting.DataSource = infoTable;
            gvAccounting.PopulateColumns();
            gvAccounting.Columns["ModuleID"].Visible = false;
            gvAccounting.Columns["BillID"].Visible = false;
            gvAccounting.Columns["AccountingType"].Caption = "类型";
            gvAccounting.Columns["RegistrationID"].Caption = "户口";
            gvAccounting.Columns["RegistrationAbbrev"].Caption = "户口简称";
            gvAccounting.Columns["PriceType"].Caption = "价格类型";
            RepositoryItemLookUpEdit repositoryItemLookUpEdit = new RepositoryItemLookUpEdit();
            // The lookup shows each type's AccountingName in place of the stored integer
            // AccountingType.
            repositoryItemLookUpEdit.DataSource = Torvoza.Fgs.Agent.Generic.GetTableData("DictAccountingType");
            repositoryItemLookUpEdit.DisplayMember = "AccountingName";
            repositoryItemLookUpEdit.ValueMember = "AccountingType";
            repositoryItemLookUpEdit.Buttons[0].Visible = false;
            gvAccounting.Columns["AccountingType"].ColumnEdit = repositoryItemLookUpEdit;
            DataTable infoGoodsTable = new DataTable();
            infoGoodsTable.Columns.Add("ModuleID", typeof(string));
            infoGoodsTable.Columns.Add("BillID", typeof(string));
            infoGoodsTable.Columns.Add("AccountingType", typeof(int));
            infoGoodsTable.Columns.Add("RegistrationID", typeof(string));
            infoGoodsTable.Columns.Add("PriceType", typeof(string));
            infoGoodsTable.Columns.Add("Goods_No", typeof(string));
            infoGoodsTable.Columns.Add("Goods_Name", typeof(string));
            infoGoodsTable.Columns.Add("UnitPrice", typeof(decimal));
            infoGoodsTable.Columns.Add("Price", typeof(decimal));
            infoGoodsTable.Columns.Add("Discount", typeof(decimal));
            infoGoodsTable.Columns.Add("Quantity", typeof(int));
            infoGoodsTable.Columns.Add("Amount", typeof(decimal), "Price*Quantity");
            gcGoodsAccounting.DataSource = infoGoodsTable;
            gridView2.PopulateColumns();
            gridView2.Columns["Goods_No"].Caption = "货号";
            gridView2.Columns["Goods_Name"].Caption = "货品名称";
            gridView2.Columns["UnitPrice"].Caption = "吊牌价";
            gridView2.Columns["Price"].Caption = "价格";
            gridView2.Columns["Discount"].Caption = "折扣";
            gridView2.Columns["Quantity"].Caption = "数量";
            gridView2.Columns["Amount"].Caption = "金额";
            gridView2.Columns["ModuleID"].Visible = false;
            gridView2.Columns["BillID"].Visible = false;
            gridView2.Columns["AccountingType"].Visible = false;
            gridView2.Columns["RegistrationID"].Visible = false;
            gridView2.Columns["PriceType"].Visible = false;

            // These sums appear in the footer that the designer enables for gridView2.
            gridView2.Columns["Quantity"].SummaryItem.SummaryType = SummaryItemType.Sum;
            gridView2.Columns["Amount"].SummaryItem.SummaryType = SummaryItemType.Sum;
            gridView2.Columns["Discount"].VisibleIndex = 3;
            gridView2.Columns["Discount"].DisplayFormat.FormatString = "n2";
            // Only Price and Discount can be edited in a cell. Editing as a whole stays off, as
            // set in the designer, until SetPriceEdit(true) turns it on.
            for (int i = 0; i < gridView2.Columns.Count; i++)
            {
                if (gridView2.Columns[i].FieldName == "Price" ||
                   gridView2.Columns[i].FieldName == "Discount")
                {
                    gridView2.Columns[i].OptionsColumn.AllowEdit = true;
                }
                else
                {
                    gridView2.Columns[i].OptionsColumn.AllowEdit = false;
                }
            }
        }

        /// <summary>
        /// Replaces the goods rows with plain copies of GoodsDt's Goods_No, Goods_Name and
        /// Quantity. Price, UnitPrice and Discount are then filled in by the focused-row handler. A
        /// null GoodsDt leaves the goods grid empty.
        /// </summary>
        public void SetDataSource(DataTable Accounting, DataTable GoodsDt, string priceField)
        {
            _isFilter = false;

            dgAccounting.DataSource = Accounting;
            // 清空行数据并增加货号和数量
            DataTable goodsTable = gcGoodsAccounting.DataSource as DataTable;
            // Restores the Price*Quantity expression on the reused table, so Amount recalculates
            // itself on the new rows.
            goodsTable.Columns["Amount"].Expression = "Price*Quantity";
            goodsTable.Rows.Clear();
            if (GoodsDt != null)
            {
                foreach (DataRow gr in GoodsDt.Rows)
                {
                    DataRow newGoodsRow = goodsTable.NewRow();
                    goodsTable.Rows.Add(newGoodsRow);
                    newGoodsRow["Goods_No"] = gr["Goods_No"];
                    newGoodsRow["Goods_Name"] = gr["Goods_Name"];
                    newGoodsRow["Quantity"] = gr["Quantity"];
                }
            }
            // The handler ignores its arguments, so it can be called with nulls to price the rows
            // for the row that is focused now.
            gvAccounting_FocusedRowChanged(null, null);
        }
        /// <summary>
        /// Swaps in a copy of AccountingList as the goods table, which drops the table InitView
        /// built. AccountingList must not already have UnitPrice or Discount columns, because
        /// DataTable.Columns.Add throws on a duplicate name. The handler later filters this table
        /// for each focused entry.
        /// </summary>
        public void SetDataSource(DataSet billdata)
        {
            _isFilter = true;

            dgAccounting.DataSource = billdata.Tables["Accounting"]; 
            DataTable goodsTable = billdata.Tables["AccountingList"].Copy();
            goodsTable.Columns.Add("UnitPrice", typeof(decimal));
            goodsTable.Columns.Add("Discount", typeof(decimal));
            gcGoodsAccounting.DataSource = goodsTable;
            gvAccounting_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Writes Price and Amount back by row index, so AccountingList must keep the same row
        /// order and count as the goods table. That holds for the copy made in the DataSet
        /// overload. Only rows in the Modified state are copied; Added and Unchanged rows are
        /// skipped.
        /// </summary>
        public void ChangeAccountingList(DataTable AccountingList)
        {
            DataTable goodsTable = gcGoodsAccounting.DataSource as DataTable;
            if (goodsTable != null)
            {
                for (int i = 0; i < goodsTable.Rows.Count; i++)
                {
                    if (goodsTable.Rows[i].RowState == DataRowState.Modified)
                    {
                        AccountingList.Rows[i]["Price"] = goodsTable.Rows[i]["Price"];
                        AccountingList.Rows[i]["Amount"] = goodsTable.Rows[i]["Amount"];
                    }
                }
            }
        }

        public void SetPriceEdit(bool canEdit)
        {
            gridView2.OptionsBehavior.Editable = canEdit;
        }

        /// <summary>
        /// Does nothing when the accounting grid is empty. The price lookups receive the whole
        /// goods table, so every goods row is priced for the focused entry's RegistrationID.
        /// </summary>
        private void gvAccounting_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gvAccounting.RowCount > 0)
            {
                string regestrationId = ConvertService.ConvertToString(gvAccounting.GetFocusedRowCellValue("RegistrationID"));
                string priceType = ConvertService.ConvertToString(gvAccounting.GetFocusedRowCellValue("PriceType"));
                if (regestrationId != "")
                {
                    //根据模块ID,生成不同的获取吊牌价格逻辑
                    switch (moduleID)
                    {
                        // For Wout and CMoveOut the tag price is fetched by batch into UnitPrice.
                        // Every other module goes to the default branch and uses the retail price
                        // lookup.
                        case "Wout":
                            BusinessCommon.GetDpPriceByBatch("", regestrationId, gcGoodsAccounting.DataSource as DataTable,
                                "UnitPrice", "DpPriceByBatch");
                            break;
                        case "CMoveOut":
                            BusinessCommon.GetDpPriceByBatch("", regestrationId, gcGoodsAccounting.DataSource as DataTable,
                               "UnitPrice", "DpPriceByBatch");
                            break;
                        default:
                            BusinessCommon.GetBatchRetailPrice(gcGoodsAccounting.DataSource as DataTable, gcGoodsAccounting.DataSource as DataTable, regestrationId,
               "UnitPrice", "DpPrice", true);
                            break;
                    }
                    // Prices are fetched only in the DataTable mode. In filter mode the Price
                    // values come from the loaded bill data.
                    if (!_isFilter)
                    {
                        BusinessCommon.GetBatchBalancePriceByBatch(gcGoodsAccounting.DataSource as DataTable, regestrationId,
                                                    gcGoodsAccounting.DataSource as DataTable, priceType,
                                                    "Price", true, "", true); 
                    }                    
                }

                //根据吊牌价和价格，修改折扣值
                foreach (DataRow dr in ((DataTable)gcGoodsAccounting.DataSource).Rows)
                {
                    // Discount is the ratio Price/UnitPrice, and it is 0 when there is no tag
                    // price. For example, Price 150 with UnitPrice 200 gives 0.75. Unlike a cell
                    // edit, this value is not rounded here.
                    dr["Discount"] = ConvertService.ConvertToDecimal(dr["UnitPrice"]) == 0 ? 0
                                           : ConvertService.ConvertToDecimal(dr["Price"]) / ConvertService.ConvertToDecimal(dr["UnitPrice"]);
                }

                int accountingType = ConvertService.ConvertToInt(gvAccounting.GetFocusedRowCellValue("AccountingType"));
                // The filter keeps only the goods lines whose RegistrationID, AccountingType and
                // PriceType match the focused accounting row. TRIM on both sides ignores padding
                // spaces in the stored values.
                string filter = string.Format("TRIM(RegistrationID)=TRIM('{0}') and AccountingType={1} and TRIM(PriceType)=TRIM('{2}')", regestrationId, accountingType, priceType);

                if (_isFilter)
                {
                    // The designer hides the filter panel and turns off user filtering. This
                    // filter, set in code, is therefore the only one applied to the goods grid.
                    gridView2.ActiveFilter.Add(null, new ColumnFilterInfo(filter));
                }
                else
                {
                    gridView2.ActiveFilter.Clear();
                }
            }
        }

        /// <summary>
        /// DataTable.RejectChanges reverts edits made since the last AcceptChanges and also removes
        /// rows still in the Added state.
        /// </summary>
        public void Reset()
        {
            (gcGoodsAccounting.DataSource as DataTable).RejectChanges();
        }

        private void gridView2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // A Price edit recomputes Discount, and a Discount edit recomputes Price. For example,
            // Price 200 with UnitPrice 300 gives a Discount of 0.6667, stored as 0.67. Discount
            // 0.8 with UnitPrice 250 gives a Price of 200. Discount is then rounded to 2 places
            // away from zero.
            if (e.Column.FieldName == "Price" || e.Column.FieldName == "Discount")
            {

                if (e.Column.FieldName == "Price")
                    gridView2.GetFocusedDataRow()["Discount"] = ConvertService.ConvertToDecimal(gridView2.GetFocusedDataRow()["UnitPrice"]) == 0 ? 0
                                         : ConvertService.ConvertToDecimal(gridView2.GetFocusedDataRow()["Price"]) / ConvertService.ConvertToDecimal(gridView2.GetFocusedDataRow()["UnitPrice"]);
                if (e.Column.FieldName == "Discount")
                    gridView2.GetFocusedDataRow()["Price"] = ConvertService.ConvertToDecimal(e.Value) * ConvertService.ConvertToDecimal(gridView2.GetFocusedDataRow()["UnitPrice"]);

                gridView2.GetFocusedDataRow()["Discount"] = Math.Round(ConvertService.ConvertToDecimal(gridView2.GetFocusedDataRow()["Discount"]), 2, MidpointRounding.AwayFromZero);

                // Where Amount is the Price*Quantity expression, it follows by itself and can't be set.
                if (string.IsNullOrEmpty(gridView2.GetFocusedDataRow().Table.Columns["Amount"].Expression))
                    gridView2.SetRowCellValue(e.RowHandle, "Amount", ConvertService.ConvertToInt(gridView2.GetFocusedDataRow()["Quantity"]) *
                       ConvertService.ConvertToDecimal(gridView2.GetFocusedDataRow()["Price"]));

                // Commits the focused row's changes to the data source, so footer sums and later
                // RowState checks see the changes.
                gridView2.UpdateCurrentRow();
            }
        }

        public void UpdatePriceAndAmount(string customerID, string goodsNo, decimal price)
        {
            // The values are put into the select expression as they are, with no escaping. If no
            // row matches, nothing changes.
            DataRow dr = GenericCommon.GetDataRowByDataTableSelect(gcGoodsAccounting.DataSource as DataTable, string.Format("RegistrationID = '{0}' AND Goods_No = '{1}'", customerID, goodsNo));
            if (dr != null)
            {
                dr["Price"] = price;
                dr["Amount"] = price * Convert.ToDecimal(dr["Quantity"]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgAccounting = new DevExpress.XtraGrid.GridControl();
            this.gvAccounting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcGoodsAccounting = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((ISupportInitialize)(this.dgAccounting)).BeginInit();
            ((ISupportInitialize)(this.gvAccounting)).BeginInit();
            ((ISupportInitialize)(this.gcGoodsAccounting)).BeginInit();
            ((ISupportInitialize)(this.gridView2)).BeginInit();
            ((ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgAccounting
            // 
            this.dgAccounting.Dock = DockStyle.Fill;
            this.dgAccounting.Location = new Point(0, 0);
            this.dgAccounting.MainView = this.gvAccounting;
            this.dgAccounting.Name = "dgAccounting";
            this.dgAccounting.Size = new Size(523, 151);
            this.dgAccounting.TabIndex = 1;
            this.dgAccounting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAccounting});
            // 
            // gvAccounting
            // 
            this.gvAccounting.GridControl = this.dgAccounting;
            this.gvAccounting.IndicatorWidth = 40;
            this.gvAccounting.Name = "gvAccounting";
            this.gvAccounting.OptionsBehavior.Editable = false;
            this.gvAccounting.OptionsCustomization.AllowGroup = false;
            this.gvAccounting.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvAccounting.OptionsSelection.InvertSelection = true;
            this.gvAccounting.OptionsView.ColumnAutoWidth = false;
            this.gvAccounting.OptionsView.ShowGroupPanel = false;
            this.gvAccounting.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gvAccounting_FocusedRowChanged);
            // 
            // gcGoodsAccounting
            // 
            this.gcGoodsAccounting.Dock = DockStyle.Fill;
            this.gcGoodsAccounting.Location = new Point(0, 0);
            this.gcGoodsAccounting.MainView = this.gridView2;
            this.gcGoodsAccounting.Name = "gcGoodsAccounting";
            this.gcGoodsAccounting.Size = new Size(523, 161);
            this.gcGoodsAccounting.TabIndex = 10;
            this.gcGoodsAccounting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gcGoodsAccounting;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.CellValueChanged += new CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.dgAccounting);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gcGoodsAccounting);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new Size(523, 317);
            this.splitContainerControl1.SplitterPosition = 151;
            this.splitContainerControl1.TabIndex = 3;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // FormAccountingList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "FormAccountingList";
            this.Size = new Size(523, 317);
            ((ISupportInitialize)(this.dgAccounting)).EndInit();
            ((ISupportInitialize)(this.gvAccounting)).EndInit();
            ((ISupportInitialize)(this.gcGoodsAccounting)).EndInit();
            ((ISupportInitialize)(this.gridView2)).EndInit();
            ((ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
