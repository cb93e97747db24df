/*
 * Sets up a retail exchange order form. InitData fills the lookup editors from server tables and,
 * for an existing order, loads it and enables toolbar items according to its operator status.
 * SetDataBinding ties the header editors to the first table of _DsMain and the grids to its detail
 * tables. SetControlStatus switches editors between read-only and editable for view, edit and add
 * modes. ToolbarSetting must run before InitData and SetControlStatus, because both use
 * _BarManager. The grid handler fills the barcode and color name of the focused goods row.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Kingshop.Agent;
using DevExpress.XtraEditors;
using System.Data;

namespace Torvoza.Kingshop.RetailOrder
{
    public partial class frmRetailExchange : FormBill
    {
        /// <summary>
        /// Fills every lookup before any order data is shown, so that bound IDs can resolve to
        /// display text. When RetailOrderID is not empty it then loads that order and sets the
        /// toolbar from its status.
        /// </summary>
        private void InitData()
        {
            // Only two columns are fetched: the picker shows SellerNo and stores KSCustomer_ID,
            // and the same two fields make up its popup columns.
            DataTable dt = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("KS2_Customer", "KSCustomer_ID,SellerNo", "", "");
            this.selectSellerNo.DataSource = dt;
            this.selectSellerNo.DisplayMember = "SellerNo";
            this.selectSellerNo.ValueMember = "KSCustomer_ID";
            this.selectSellerNo.FilterCaption = "渠道名称";
            this.selectSellerNo.FieldCaptionList = new string[] { "渠道编号", "渠道名称" };
            this.selectSellerNo.FieldList = new string[] { "KSCustomer_ID", "SellerNo" };

            //显示订单状态
            DataTable dtStatus = Torvoza.Fgs.Agent.Generic.GetTableData("KS2_OrderStatus");
            this.lookUpPayStatus.Properties.DataSource = dtStatus;
            this.lookUpPayStatus.Properties.ValueMember = "ID";
            this.lookUpPayStatus.Properties.DisplayMember = "Status";
            this.lookUpPayStatus.Properties.ShowHeader = false;
            // PopulateColumns builds one lookup column per table column; hiding index 0 keeps that
            // first column out of the popup.
            this.lookUpPayStatus.Properties.PopulateColumns();
            this.lookUpPayStatus.Properties.Columns[0].Visible = false;
            // Preselects the second status row rather than the first.
            this.lookUpPayStatus.ItemIndex = 1;

            //获取收货省
            DataSet dsState = KS2_Area.SelectByType(3);
            // Clearing first keeps repeated calls from adding each province twice.
            this.cmbReceiverState.Properties.Items.Clear(); //绑定收货省的数据
            foreach (DataRow dr in dsState.Tables[0].Rows)
            {
                this.cmbReceiverState.Properties.Items.Add(dr["Name"].ToString());
            }

            //发票类型\发票抬头类型
            DataTable dtInvoiceType = Torvoza.Fgs.Agent.Generic.GetTableData("DictInternalKey");
            // The filter is set on DefaultView, and the view rather than the table is the
            // DataSource, so only InvoiceType rows appear.
            dtInvoiceType.DefaultView.RowFilter = "Type='InvoiceType'";
            this.lookUpInvoiceType.Properties.DataSource = dtInvoiceType.DefaultView;
            this.lookUpInvoiceType.Properties.ValueMember = "ID";
            this.lookUpInvoiceType.Properties.DisplayMember = "Data";
            this.lookUpInvoiceType.Properties.ShowHeader = false;
            this.lookUpInvoiceType.Properties.PopulateColumns();
            // The first two populated columns are hidden, so the popup lists only the later
            // columns such as Data.
            this.lookUpInvoiceType.Properties.Columns[0].Visible = false;
            this.lookUpInvoiceType.Properties.Columns[1].Visible = false;
            this.lookUpInvoiceType.ItemIndex = 0;
            // A copy gets its own DefaultView. Filtering the same table's view to NoteType would
            // also change the rows shown in the invoice-type lookup.
            DataTable dtNoteType = dtInvoiceType.Copy();
            dtNoteType.DefaultView.RowFilter = "Type='NoteType'";
            this.lookUpNoteType.Properties.DataSource = dtNoteType.DefaultView;
            this.lookUpNoteType.Properties.ValueMember = "ID";
            this.lookUpNoteType.Properties.DisplayMember = "Data";
            this.lookUpNoteType.Properties.ShowHeader = false;
            this.lookUpNoteType.Properties.PopulateColumns();
            this.lookUpNoteType.Properties.Columns[0].Visible = false;
            this.lookUpNoteType.Properties.Columns[1].Visible = false;
            this.lookUpNoteType.ItemIndex = 0;
            // An empty RetailOrderID means a new order: nothing is loaded and the toolbar is left
            // as it is.
            if (RetailOrderID != "")
            {
                ShowData(RetailOrderID);

                // Guards against a load that left _DsMain null or the header table with no rows.
                if (_DsMain != null && _DsMain.Tables[MAINTABLE].Rows.Count > 0)
                {
                    // Only an OperatorStatusID of "0" enables Delete, Edit and Return. Any other
                    // value, including an empty one, disables all three. ToolbarSetting hides
                    // these items, so this changes only their Enabled state.
                    if (_DsMain.Tables[MAINTABLE].Rows[0]["OperatorStatusID"].ToString() == "0")
                    {
                        this._BarManager.GetBarItem(ToolbarItems.Delete).Enabled = true;
                        this._BarManager.GetBarItem(ToolbarItems.Edit).Enabled = true;
                        this._BarManager.GetBarItem(ToolbarItems.Return).Enabled = true;
                    }
                    else
                    {
                        this._BarManager.GetBarItem(ToolbarItems.Delete).Enabled = false;
                        this._BarManager.GetBarItem(ToolbarItems.Edit).Enabled = false;
                        this._BarManager.GetBarItem(ToolbarItems.Return).Enabled = false;
                    }

                }
            }

        }


        /// <summary>
        /// Goods 获得焦点之后，处理条码
        /// </summary>
        private void SelectedIndexChanged(object sender, EventArgs e)
        {
            // Commits the value still in the cell editor to the DataRow. Without this, the fields
            // read below would hold the value from before the edit.
            this.gridView_GoodsInfo.CloseEditor();
            this.gridView_GoodsInfo.UpdateCurrentRow();
            // Negative handles, such as the new-item row, have no DataRow, so they are skipped.
            if (this.gridView_GoodsInfo.FocusedRowHandle > -1)
            {
                DataRow dr = this.gridView_GoodsInfo.GetDataRow(this.gridView_GoodsInfo.FocusedRowHandle);
                string strGoodsID = dr["Goods_No"].ToString().Trim();
                string strColorID = dr["ColorID"].ToString().Trim();
                string strSize = dr["Size"].ToString().Trim();
                string SizeGrp = dr["Long"].ToString().Trim();
                // A barcode is looked up only when goods number, color, size group and size are
                // all non-blank. Otherwise any stale barcode is blanked.
                if (!String.IsNullOrEmpty(strGoodsID) && !String.IsNullOrEmpty(strColorID) && !String.IsNullOrEmpty(SizeGrp) && !String.IsNullOrEmpty(strSize))
                {
                    string[] barcodeString = Torvoza.Fgs.Agent.BarCode.GetBarcodeList(strGoodsID, strColorID, SizeGrp, strSize);
                    // When several barcodes match, the first one returned is used; an empty result
                    // clears the barcode.
                    dr["BarCode"] = barcodeString.Length > 0 ? barcodeString[0] : "";
                }
                else
                {
                    dr["BarCode"] = "";
                }
                //设置颜色名称
                if (this.gridView_GoodsInfo.FocusedColumn.FieldName == "ColorID")
                {
                    DataTable dtGoodsColor = BusinessCommon.GoodsGetColorList(strGoodsID);
                    // Single quotes are doubled so that the ID stays a valid string literal in the
                    // DataTable.Select expression. For example, A'1 becomes 'A''1'.
                    DataRow[] drc = dtGoodsColor.Select("ColorID='" + strColorID.Replace("'", "''") + "'");
                    // When the goods have no such color, the row keeps its previous Color value.
                    if (drc.Length > 0)
                    {
                        dr["Color"] = drc[0]["Color"];
                    }

                }
            }
        }

        /// <summary>
        /// Besides setting editability, it records the mode in CurrentEditStatus and passes it to
        /// the toolbar manager, so callers should switch modes only through here.
        /// </summary>
        private void SetControlStatus(EditStatus currentEditStatus)
        {
            // These three controls are passed to GenericCommon.SetControlStatus along with the
            // enable flag for every control in the layout.
            Control[] ct = { this.txtRetailOrderID, txtOrderFrom, this.txtStockName };
            switch (currentEditStatus)
            {
                case EditStatus.Info:
                    GenericCommon.SetControlStatus(this.layoutControl1.Controls, false, ct);
                    this.gridView_GoodsInfo.OptionsBehavior.Editable = false;
                    this.gridView_CustomerInfo.OptionsBehavior.Editable = false;
                    this.barcodeInput.Enabled = false;
                    break;
                case EditStatus.Edit:
                    GenericCommon.SetControlStatus(this.layoutControl1.Controls, true, ct);
                    this.gridView_GoodsInfo.OptionsBehavior.Editable = true;
                    this.gridView_CustomerInfo.OptionsBehavior.Editable = true;

                    // The generic call has just enabled the layout controls, so seller and stock
                    // are made read-only again afterwards. On an existing order they cannot be
                    // changed.
                    this.selectSellerNo.Properties.ReadOnly = true;
                    this.selectStockId.Properties.ReadOnly = true;
                    this.barcodeInput.Enabled = true;
                    break;
                case EditStatus.Add:
                    // Add stamps the order time with the local clock before the controls are
                    // enabled. Edit keeps the stored RetailOrderDate.
                    this.dateCreatedTime.DateTime = System.DateTime.Now; //订单时间
                    GenericCommon.SetControlStatus(this.layoutControl1.Controls, true, ct);
                    this.gridView_GoodsInfo.OptionsBehavior.Editable = true;
                    this.gridView_CustomerInfo.OptionsBehavior.Editable = true;
                    this.barcodeInput.Enabled = true;
                    this.selectSellerNo.Properties.ReadOnly = true;
                    this.selectStockId.Properties.ReadOnly = true;
                    break;
            }
            // This runs for every mode. An EditStatus value not handled above changes no controls
            // but still updates the toolbar and CurrentEditStatus.
            this._BarManager.SetBarItemStatus(currentEditStatus);
            this.CurrentEditStatus = currentEditStatus;
        }

        private void ToolbarSetting()
        {
            // Creates the manager that InitData and SetControlStatus later use. Calling them
            // before this method would fail on a null _BarManager.
            this._BarManager = new ToolbarManager(this.barNavigation, this.imageList1, this.barStatus);
            this._BarManager.InitToolbarNormal2();
            // Only Save and Cancel get handlers here. The navigation, create, edit, delete, finish
            // and return items are hidden.
            this._BarManager.GetBarItem(ToolbarItems.Save).ItemClick += ToolbarSave_Click;
            this._BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += ToolbarCancel_Click;
            this._BarManager.GetBarItem(ToolbarItems.Return).Visibility = BarItemVisibility.Never;

            this._BarManager.GetBarItem(ToolbarItems.Finish).Visibility = BarItemVisibility.Never;
            this._BarManager.GetBarItem(ToolbarItems.Delete).Visibility = BarItemVisibility.Never;
            this._BarManager.GetBarItem(ToolbarItems.Edit).Visibility = BarItemVisibility.Never;
            this._BarManager.GetBarItem(ToolbarItems.Create).Visibility = BarItemVisibility.Never;
            this._BarManager.GetBarItem(ToolbarItems.First).Visibility = BarItemVisibility.Never;
            this._BarManager.GetBarItem(ToolbarItems.Previous).Visibility = BarItemVisibility.Never;
            this._BarManager.GetBarItem(ToolbarItems.Next).Visibility = BarItemVisibility.Never;
            this._BarManager.GetBarItem(ToolbarItems.Last).Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Requires _DsMain to be loaded with the header table. Each DataBindings.Add binds one
        /// property, and calling this method a second time on the same controls raises an error for
        /// the duplicate binding.
        /// </summary>
        private void SetDataBinding()
        {
            DataTable dt = this._DsMain.Tables[MAINTABLE];
            this.txtRetailOrderID.DataBindings.Add("EditValue", dt, BILLID);
            this.txtEOrderID.DataBindings.Add("EditValue", dt, "EOrderID");
            this.txtManual_ID.DataBindings.Add("EditValue", dt, "Manual_ID");
            this.txtBuyerMessage.DataBindings.Add("EditValue", dt, "BuyerRemark");
            // The seller picker binds both its stored value and its display text. KSCustomer_ID
            // and SellerNo are written together when a seller is picked.
            this.selectSellerNo.DataBindings.Add("Value", dt, "KSCustomer_ID");
            this.selectSellerNo.DataBindings.Add("Display", dt, "SellerNo");
            this.txtBuyerNick.DataBindings.Add("EditValue", dt, "BuyerNo");
            this.dateCreatedTime.DataBindings.Add("EditValue", dt, "RetailOrderDate");
            this.lookUpPayStatus.DataBindings.Add("EditValue", dt, "OrderStatusID");
            this.txtSellerMemo.DataBindings.Add("EditValue", dt, "SellerRemark");
            this.datePayTime.DataBindings.Add("EditValue", dt, "PayTime");
            this.txtPostFee.DataBindings.Add("EditValue", dt, "PostFee");
            this.txtReceiverName.DataBindings.Add("EditValue", dt, "ReceiverName");
            this.cmbReceiverState.DataBindings.Add("EditValue", dt, "ReceiverState");
            this.cmbReceiverCity.DataBindings.Add("EditValue", dt, "ReceiverCity");
            this.cmbReceiverDistrict.DataBindings.Add("EditValue", dt, "ReceiverDistrict");
            this.txtReceiverAddress.DataBindings.Add("EditValue", dt, "ReceiverAddress");
            this.txtReceiverZip.DataBindings.Add("EditValue", dt, "ReceiverZip");
            this.txtReceiverMobile.DataBindings.Add("EditValue", dt, "ReceiverMobile");
            this.txtReceiverPhone.DataBindings.Add("EditValue", dt, "ReceiverPhone");
            this.txtAlipayNo.DataBindings.Add("EditValue", dt, "AlipayTradeNo");
            this.txtOperatorRemark.DataBindings.Add("EditValue", dt, "OperatorRemark");
            // txtOrderFrom shows the same SellerNo column as the seller picker's display.
            this.txtOrderFrom.DataBindings.Add("EditValue", dt, "SellerNo");
            this.txtInvoiceTitle.DataBindings.Add("EditValue", dt, "InvoiceTitle");
            this.lookUpInvoiceType.DataBindings.Add("EditValue", dt, "InvoiceTypeID");
            this.txtInvoiceContent.DataBindings.Add("EditValue", dt, "InvoiceContent");
            this.lookUpNoteType.DataBindings.Add("EditValue", dt, "NoteTypeID");
            this.selectStockId.DataBindings.Add("EditValue", dt, "StockId");
            this.txtStockName.DataBindings.Add("EditValue", dt, "StockName");
            // The detail grids are bound last, after all header bindings are in place.
            this.BandingDetail();
        }


        /// <summary>
        /// Binds the three detail grids directly to tables of _DsMain, so grid edits change those
        /// tables in place.
        /// </summary>
        private void BandingDetail()
        {

            this.devGridControl_CustomerInfo.DataSource = this._DsMain.Tables["KS2_RetailOrderCustomer"];
            // An emptied copy of the goods table is assigned and then at once replaced. The grid
            // ends up bound to the dataset's own KS2_RetailOrderGoods table.
            DataTable dtGoods = _DsMain.Tables["KS2_RetailOrderGoods"].Copy();
            dtGoods.Clear();
            this.devGridControl_GoodsInfo.DataSource = dtGoods;
            this.devGridControl_GoodsInfo.DataSource = this._DsMain.Tables["KS2_RetailOrderGoods"];
            //设置退款单绑定
            this.devGridControl_ReturnInfo.DataSource = this._DsMain.Tables["ReturnInfo"];
        }

    }
}
