/*
 * Loads a retail order's master and goods rows into the detail tab and binds the master fields to
 * the editors. It also switches the buttons and read-only locks as the view moves between browse,
 * modify, accepted, not-accepted and shipped states. When focus moves in the order grid, the state
 * is picked from the row's ProcessStatus and CheckID, and the navigation buttons are refreshed. If
 * the detail tab is open, the order is then reloaded through ShowData. _DsDetail is shared by
 * these methods: ShowData creates and binds it once, later loads refill the same tables, and
 * SetControlStatus reads its master row for its locks. The modify and refuse handlers check the
 * order's customer or platform flags first.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using Regent.LocalBusiness;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.ExpressPrint;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    public partial class DeliveryForRetailOrderForm : Torvoza.Controls.Form
    {
        /// <summary>
        /// Shows the order named by id, or the focused grid row's RetailOrderID when id is null or
        /// empty. With no id and an empty grid, the lookup runs with an empty id.
        /// </summary>
        private void ShowData(string id)
        {
            string retailOrderId = "";
            if (!string.IsNullOrEmpty(id))
            {
                retailOrderId = id;
            }
            else
            {
                if (gridView1.RowCount > 0)
                {
                    retailOrderId = ConvertService.ConvertToString(gridView1.GetFocusedDataRow()["RetailOrderID"]);
                }
            }
            // The result holds the order's master row in Tables[0] and its goods lines in
            // Tables[1]. The master columns read here match the ones SetDataBinding binds.
            DataSet tmpDS = KS2_RefuseOrder.SelectByID(retailOrderId);

            // Only the first load creates _DsDetail and binds controls to it. Later loads must
            // refill the same DataTable objects, because the editors stay bound to
            // _DsDetail.Tables[0] and would keep showing the old order if the dataset were
            // replaced.
            if (_DsDetail == null)
            {
                _DsDetail = tmpDS.Copy();
                SetDataBinding();
            }
            else
            {
                // Copies the new master values into the already-bound row 0 in place, so the bound
                // editors pick up the new order without rebinding.
                GenericCommon.CopyDataRow(_DsDetail.Tables[0].Rows[0], tmpDS.Tables[0].Rows[0]);
                // The goods table is emptied and refilled rather than replaced, keeping its
                // columns and any grid settings that depend on them.
                _DsDetail.Tables[1].Clear();

                DataRow newrow;

                // Only the listed columns are copied by name into each new line. Any other column
                // of _DsDetail.Tables[1] keeps its default value in the refreshed rows.
                foreach (DataRow row in tmpDS.Tables[1].Rows)
                {
                    newrow = _DsDetail.Tables[1].NewRow();
                    newrow["Status"] = row["Status"];
                    newrow["Goods_No"] = row["Goods_No"];
                    newrow["Goods_name"] = row["Goods_name"];
                    newrow["ColorID"] = row["ColorID"];
                    newrow["Color"] = row["Color"];
                    newrow["Long"] = row["Long"];
                    newrow["Size"] = row["Size"];
                    newrow["Quantity"] = row["Quantity"];
                    newrow["DiscountPrice"] = row["DiscountPrice"];
                    newrow["FieldName"] = row["FieldName"];
                    newrow["Integral"] = row["Integral"];
                    newrow["UnitPrice"] = row["UnitPrice"];
                    newrow["DpPrice"] = row["DpPrice"];
                    newrow["Discount"] = row["Discount"];
                    newrow["Explain"] = row["Explain"];
                    newrow["BusiManID"] = row["BusiManID"];
                    newrow["Amount"] = row["Amount"];
                    newrow["ExamineGoodsQty"] = row["ExamineGoodsQty"];

                    _DsDetail.Tables[1].Rows.Add(newrow);
                }

                // Marks the copied master values and the re-added goods lines as unchanged, so the
                // reload itself is not seen as pending edits.
                _DsDetail.AcceptChanges();
            }

            // Reassigned on every load so the goods grid shows the refilled table on the first
            // load and on later ones.
            gcGoods.DataSource = _DsDetail.Tables[1];
        }

        /// <summary>
        /// Binds the editors to the master row of _DsDetail and must run only once. Adding a second
        /// binding for the same control property throws in WinForms, which is why ShowData calls
        /// this only when _DsDetail was just created.
        /// </summary>
        private void SetDataBinding()
        {
            DataTable dtMaster = _DsDetail.Tables[0];

            txtDCheckID.DataBindings.Add("EditValue", dtMaster, "CheckID");
            dateOrderTime.DataBindings.Add("EditValue", dtMaster, "OrderDate");
            txtDManualID.DataBindings.Add("EditValue", dtMaster, "Manual_ID");
            txtEOrderID.DataBindings.Add("EditValue", dtMaster, "EOrderID");
            txtDRetailOrderID.DataBindings.Add("EditValue", dtMaster, "RetailOrderID");
            txtVIP.DataBindings.Add("EditValue", dtMaster, "VIP");
            txtExpressNo.DataBindings.Add("EditValue", dtMaster, "ExpressNo");
            txtHeavy.DataBindings.Add("EditValue", dtMaster, "Heavy");
            txtFactPostFee.DataBindings.Add("EditValue", dtMaster, "FactPostFee");
            txtDReceiverName.DataBindings.Add("EditValue", dtMaster, "ReceiverName");
            txtDReceiverPhone.DataBindings.Add("EditValue", dtMaster, "ReceiverPhone");
            txtDReceiverMobile.DataBindings.Add("EditValue", dtMaster, "ReceiverMobile");
            txtDReceiverState.DataBindings.Add("EditValue", dtMaster, "ReceiverState");
            txtDReceiverCity.DataBindings.Add("EditValue", dtMaster, "ReceiverCity");
            txtDReceiverDistrict.DataBindings.Add("EditValue", dtMaster, "ReceiverDistrict");
            txtDReceiverZip.DataBindings.Add("EditValue", dtMaster, "ReceiverZip");
            txtDPostFee.DataBindings.Add("EditValue", dtMaster, "PostFee");
            txtMDReceiverAddress.DataBindings.Add("EditValue", dtMaster, "ReceiverAddress");

            // ShowCancel drives the Visible property of the package number box, its label and the
            // OXO cancel check box together, so all three appear or hide as one.
            txt_PackageNo.DataBindings.Add("EditValue", dtMaster, "PackAge_No");
            txt_PackageNo.DataBindings.Add("Visible", dtMaster, "ShowCancel");
            label33.DataBindings.Add("Visible", dtMaster, "ShowCancel");

            // Each selector is bound twice, once for the text it shows and once for the key it
            // stores, so both columns must be present in the master row.
            sltBuisnessManID.DataBindings.Add("Display", dtMaster, "Name");
            sltBuisnessManID.DataBindings.Add("Value", dtMaster, "BusiManID");
            sltLogistics.DataBindings.Add("Display", dtMaster, "LogisticsName");
            sltLogistics.DataBindings.Add("Value", dtMaster, "LogisticsID");
            sltCustomer.DataBindings.Add("Display", dtMaster, "Customer_Na");
            sltCustomer.DataBindings.Add("Value", dtMaster, "Customer_ID");
            sltOperator.DataBindings.Add("Display", dtMaster, "UserName");
            sltOperator.DataBindings.Add("Value", dtMaster, "Operator");

            cheProcess.DataBindings.Add("Checked", dtMaster, "IsProcess");
            cheExamine.DataBindings.Add("Checked", dtMaster, "IsExamine");
            cheDelivery.DataBindings.Add("Checked", dtMaster, "IsDelivery");
            chk_OXOCancel.DataBindings.Add("Checked", dtMaster, "OXOCancel");
            chk_OXOCancel.DataBindings.Add("Visible", dtMaster, "ShowCancel");

            txtDVerificationCode.DataBindings.Add("EditValue", dtMaster, "VerificationCode");
            txtRemark.DataBindings.Add("EditValue", dtMaster, "OperatorRemark");
            lueEExpressType.DataBindings.Add("EditValue", dtMaster, "EExpressType");
            chkPrint.DataBindings.Add("Checked", dtMaster, "IsPrintExpress");
        }

        /// <summary>
        /// Applies the button and lock layout for one state. Most cases call Status first to set
        /// the common fields, then override single controls, so those overrides must stay after the
        /// Status call or they would be undone.
        /// </summary>
        private void SetControlStatus(EditStatus currentEditStatus)
        {
            DataRow newrow;

            switch (currentEditStatus)
            {
                // Browse disables every action button except Query, which keeps whatever state it
                // had, and locks all the edit fields.
                case EditStatus.Browse://浏览
                    {
                        btnSave.Enabled = false;
                        btnReturn.Enabled = false;
                        btnProcess.Enabled = false;
                        btnModify.Enabled = false;
                        btnDelivery.Enabled = false;
                        btnRefuse.Enabled = false;

                        btnPrint.Enabled = false;
                        Status(true);

                        sltLogistics.Properties.ReadOnly = true;
                        sltLogistics.Properties.Buttons[0].Enabled = false;
                        sltBuisnessManID.Properties.ReadOnly = true;
                        sltBuisnessManID.Properties.Buttons[0].Enabled = false;
                        lueEExpressType.ReadOnly = true;
                        txt_PackageNo.Enabled = false;
                    }
                    break;
                // Modify is the only state that disables Query and enables Save and Return;
                // Status(false) unlocks the common fields before the per-order locks below.
                case EditStatus.Modify:
                    {
                        btnProcess.Enabled = false;
                        btnDelivery.Enabled = false;
                        btnRefuse.Enabled = false;
                        btnPrint.Enabled = false;

                        btnQuery.Enabled = false;
                        btnModify.Enabled = false;
                        btnSave.Enabled = true;
                        btnReturn.Enabled = true;
                        Status(false);

                        sltBuisnessManID.Properties.ReadOnly = false;
                        sltBuisnessManID.Properties.Buttons[0].Enabled = true;

                        txt_PackageNo.Enabled = true;

                        // For PlatformID 27 the weight, actual post fee, express number and
                        // logistics stay read-only even in Modify, so a notified courier's data
                        // cannot be edited. Otherwise isGetEPrint decides the lock for the express
                        // number and logistics.
                        if (_DsDetail != null)
                        {
                            newrow = _DsDetail.Tables[0].Rows[0];
                            // isGetEPrint locks the logistics selector, its button, the express
                            // number and the express type together. For example, with isGetEPrint
                            // true and a PlatformID other than 27, all four stay read-only while
                            // weight and actual post fee become editable.
                            Boolean isGetEPrint = ConvertService.ConvertToBool(newrow["isGetEPrint"]);
                            sltLogistics.Properties.ReadOnly = isGetEPrint;
                            sltLogistics.Properties.Buttons[0].Enabled = !isGetEPrint;
                            txtExpressNo.Properties.ReadOnly = isGetEPrint;
                            lueEExpressType.ReadOnly = isGetEPrint;
                            if (ConvertService.ConvertToString(newrow["PlatformID"]).Trim() == "27")
                            {
                                bar_NotiyPinJun.Visibility = BarItemVisibility.Always;
                                txtHeavy.ReadOnly = true;
                                txtFactPostFee.ReadOnly = true;
                                txtExpressNo.ReadOnly = true; 
                                sltLogistics.Properties.ReadOnly = true;
                                sltLogistics.Properties.Buttons[0].Enabled = false;

                                // Once NotifyPinJun is set, the bar_NotiyPinJun item is disabled,
                                // so the notification cannot be sent twice from Modify.
                                if (ConvertService.ConvertToBool(newrow["NotifyPinJun"]))
                                {
                                    bar_NotiyPinJun.Enabled = false;
                                }
                                else
                                {
                                    bar_NotiyPinJun.Enabled = true;
                                }
                            }
                            else
                            {
                                txtHeavy.ReadOnly = false;
                                txtFactPostFee.ReadOnly = false;
                                txtExpressNo.ReadOnly = isGetEPrint;
                                sltLogistics.Properties.ReadOnly = isGetEPrint;
                                sltLogistics.Properties.Buttons[0].Enabled = !isGetEPrint;
                                bar_NotiyPinJun.Visibility = BarItemVisibility.Never;
                            }
                        }
                    }
                    break;
                // Delivery is the shipped state. Every edit and workflow button is off, and only
                // Print and Query remain.
                case EditStatus.Delivery:
                    {
                        btnProcess.Enabled = false;
                        btnModify.Enabled = false;
                        btnDelivery.Enabled = false;
                        btnRefuse.Enabled = false;
                        btnSave.Enabled = false;
                        btnReturn.Enabled = false;
                        // The express bill (打印) is read by the order's CheckID, which it has once shipped.
                        btnPrint.Enabled = true;
                        btnQuery.Enabled = true;

                        Status(true);

                        sltLogistics.Properties.ReadOnly = true;
                        sltLogistics.Properties.Buttons[0].Enabled = false;
                        sltBuisnessManID.Properties.ReadOnly = true;
                        sltBuisnessManID.Properties.Buttons[0].Enabled = false;
                        bar_NotiyPinJun.Enabled = false;
                        lueEExpressType.ReadOnly = true;
                    }
                    break;
                // Process is the accepted state. It allows Modify, Delivery, Print and Query,
                // while Refuse depends on IsHaveRefuse.
                case EditStatus.Process:
                    {
                        btnProcess.Enabled = false;
                        btnSave.Enabled = false;
                        btnReturn.Enabled = false;
                        btnModify.Enabled = true;

                        btnRefuse.Enabled = this.IsHaveRefuse;
                        btnDelivery.Enabled = true;
                        btnPrint.Enabled = true;
                        btnQuery.Enabled = true;
                        Status(true);


                        sltLogistics.Properties.ReadOnly = true;
                        sltLogistics.Properties.Buttons[0].Enabled = false;
                        sltBuisnessManID.Properties.ReadOnly = true;
                        sltBuisnessManID.Properties.Buttons[0].Enabled = false;
                        txt_PackageNo.Enabled = true;
                        lueEExpressType.ReadOnly = true;
                        if (_DsDetail != null)
                        {
                            newrow = _DsDetail.Tables[0].Rows[0];
                            //判断是不是唯品会的店
                            if (ConvertService.ConvertToString(newrow["PlatformID"]).Trim() == "27")
                            {
                                bar_NotiyPinJun.Visibility = BarItemVisibility.Always;
                                // In this state bar_NotiyPinJun is enabled only when the loaded
                                // order's IsExamine flag is set. When reached through
                                // gridView1_FocusedRowChanged, that handler resets the Enabled
                                // value afterwards from ProcessStatus and NotifyPinJun.
                                if (ConvertService.ConvertToBool(newrow["IsExamine"]))
                                {
                                    bar_NotiyPinJun.Enabled = true;
                                }
                                else
                                {
                                    bar_NotiyPinJun.Enabled = false;
                                }
                            }
                            else
                            {
                                bar_NotiyPinJun.Visibility = BarItemVisibility.Never;
                            }
                        }

                        // For PlatformID 27 the weight, actual post fee, express number and
                        // logistics are locked again after Status(true). The bar_NotiyPinJun item
                        // stays visible.
                        if (_DsDetail != null)
                        {
                            newrow = _DsDetail.Tables[0].Rows[0];

                            //判断是不是唯品会的店
                            if (ConvertService.ConvertToString(newrow["PlatformID"]).Trim() == "27")
                            {
                                txtHeavy.ReadOnly = true;
                                txtFactPostFee.ReadOnly = true;
                                txtExpressNo.ReadOnly = true;
                                sltLogistics.Properties.ReadOnly = true;
                                sltLogistics.Properties.Buttons[0].Enabled = false;
                                bar_NotiyPinJun.Visibility = BarItemVisibility.Always;
                            }
                            else
                            {
                                bar_NotiyPinJun.Visibility = BarItemVisibility.Never;
                            }
                        }
                    }
                    break;
                // NoProcess is the not-yet-accepted state. Process becomes available, Refuse
                // depends on IsHaveRefuse, and bar_NotiyPinJun is hidden whatever the platform.
                case EditStatus.NoProcess:
                    {
                        btnModify.Enabled = false;
                        btnDelivery.Enabled = false;
                        btnSave.Enabled = false;
                        btnReturn.Enabled = false;
                        btnPrint.Enabled = false;

                        btnProcess.Enabled = true;
                        btnRefuse.Enabled = this.IsHaveRefuse;

                        btnQuery.Enabled = true;
                        Status(true);


                        sltLogistics.Properties.ReadOnly = true;
                        sltLogistics.Properties.Buttons[0].Enabled = false;
                        sltBuisnessManID.Properties.ReadOnly = true;
                        sltBuisnessManID.Properties.Buttons[0].Enabled = false;
                        bar_NotiyPinJun.Visibility = BarItemVisibility.Never;
                        txt_PackageNo.Enabled = false;
                        lueEExpressType.ReadOnly = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Sets one read-only flag on nine common detail fields: true locks them all and false
        /// unlocks them all. Controls outside this list, such as the express type and package
        /// number, are handled by each SetControlStatus case.
        /// </summary>
        private void Status(bool type)
        {
            this.txtDManualID.Properties.ReadOnly = type;
            this.txtVIP.Properties.ReadOnly = type;
            this.sltLogistics.Properties.ReadOnly = type;
            this.txtExpressNo.Properties.ReadOnly = type;
            this.txtHeavy.Properties.ReadOnly = type;
            this.txtFactPostFee.Properties.ReadOnly = type;
            this.sltBuisnessManID.Properties.ReadOnly = type;
            this.txtDVerificationCode.Properties.ReadOnly = type;
            this.txtRemark.Properties.ReadOnly = type;
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Commits any open cell edit to the data row before the focused row's values are read.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            if (this.gridView1.RowCount > 0 && this.gridView1.FocusedRowHandle > -1)
            {
                DataRow currentRow = this.gridView1.GetFocusedDataRow();

                // When no data row is returned, navigation is disabled and the state is left
                // unchanged unless the grid is empty.
                if (currentRow == null)
                {
                    btnFirst.Enabled = false;
                    btnPrev.Enabled = false;
                    btnNext.Enabled = false;
                    btnLast.Enabled = false;
                    bar_NotiyPinJun.Visibility = BarItemVisibility.Never;

                    if (this.gridView1.RowCount == 0)
                    {
                        SetControlStatus(EditStatus.Browse);
                    }
                }
                else
                {
                    // The shipped test comes first, so a row with any CheckID counts as shipped
                    // even if its ProcessStatus is "已接单". For example, ProcessStatus "已接单" with a
                    // non-empty CheckID selects Delivery, not Process.
                    if (ConvertService.ConvertToString(currentRow["ProcessStatus"]) == "已发货" || !string.IsNullOrEmpty(ConvertService.ConvertToString(currentRow["CheckID"])))
                    {
                        SetControlStatus(EditStatus.Delivery);
                    }
                    else if (ConvertService.ConvertToString(currentRow["ProcessStatus"]) == "已接单")
                    {
                        SetControlStatus(EditStatus.Process);
                    }
                    else
                    {
                        SetControlStatus(EditStatus.NoProcess);
                    }

                    // Overrides the bar_NotiyPinJun settings just made by SetControlStatus using
                    // the focused row. For PlatformID 27 it is enabled only when the row is "已接单"
                    // and NotifyPinJun is false.
                    if (ConvertService.ConvertToString(currentRow["PlatformID"]).Trim() == "27")
                    {
                        bar_NotiyPinJun.Visibility = BarItemVisibility.Always;
                        if (ConvertService.ConvertToString(currentRow["ProcessStatus"]) == "已接单" && !ConvertService.ConvertToBool(currentRow["NotifyPinJun"]))
                        {
                            bar_NotiyPinJun.Enabled = true;
                        }
                        else
                        {
                            bar_NotiyPinJun.Enabled = false;
                        }
                    }
                    else
                    {
                        bar_NotiyPinJun.Visibility = BarItemVisibility.Never;
                    }

                    // On a single-row list handle 0 matches this first branch, so Next and Last
                    // are enabled only when more rows follow.
                    if (this.gridView1.FocusedRowHandle == 0)
                    {
                        this.btnFirst.Enabled = false;
                        this.btnPrev.Enabled = false;
                        this.btnNext.Enabled = this.gridView1.RowCount > 1;
                        this.btnLast.Enabled = this.gridView1.RowCount > 1;
                    }
                    else if (this.gridView1.FocusedRowHandle == this.gridView1.RowCount - 1)
                    {
                        this.btnFirst.Enabled = true;
                        this.btnPrev.Enabled = true;
                        this.btnNext.Enabled = false;
                        this.btnLast.Enabled = false;
                    }
                    else
                    {
                        this.btnFirst.Enabled = true;
                        this.btnPrev.Enabled = true;
                        this.btnNext.Enabled = true;
                        this.btnLast.Enabled = true;
                    }

                    // The detail is reloaded only while the detail tab is selected, so moving
                    // through the list on the other tab does not query each order.
                    if (this.xtraTabControl1.SelectedTabPageIndex == 1)
                    {
                        this.ShowData(currentRow["RetailOrderID"].ToString());
                    }
                }
            }
            else if (this.gridView1.RowCount == 0 || this.gridView1.RowCount == 1)
            {
                this.btnFirst.Enabled = false;
                this.btnPrev.Enabled = false;
                this.btnNext.Enabled = false;
                this.btnLast.Enabled = false;
                bar_NotiyPinJun.Visibility = BarItemVisibility.Never;

                if (this.gridView1.RowCount == 0)
                {
                    SetControlStatus(EditStatus.Browse);
                }
            }
        }

        /// <summary>
        /// Before entering Modify, the order's Customer_ID is looked up again in KS2_RetailOrder
        /// and compared, ignoring case, with the logged-in shop. On a mismatch a message is shown
        /// and the state is left unchanged.
        /// </summary>
        private void btnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            string _Customer_ID = ConvertService.ConvertToString(Generic.GetScaleData("KS2_RetailOrder", "RetailOrderID", this.txtDRetailOrderID.Text.Trim(), "Customer_ID")).Trim();

            if (!string.Equals(_Customer_ID, GlobalObject.ShopID, StringComparison.CurrentCultureIgnoreCase))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("L00000", "", "零售订单的配货单位已经不是当前登录店铺！"), "");
                return;
            }
            SetControlStatus(EditStatus.Modify);
            // Switches to the detail tab so the now-editable fields are visible, then places the
            // cursor in the manual ID box.
            this.xtraTabControl1.SelectedTabPageIndex = 1;
            this.txtDManualID.Focus();
        }

        private void btnRefuse_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits pending grid edits so GetSelectRow and the row values below see the current
            // data.
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();

            DataRow[] selectRows = GetSelectRow();

            // A batch is stopped before any refusal at the first selected order that has
            // PlatformID 27 and NotifyPinJun set, and that order's RetailOrderID is shown.
            foreach (DataRow tmpRow in selectRows)
            {
                string platformId = ConvertService.ConvertToString(tmpRow["PlatformID"]).Trim();
                if (platformId == "27" && ConvertService.ConvertToBool(tmpRow["NotifyPinJun"]))
                {
                    BusinessCommon.ShowMessage(tmpRow["RetailOrderID"] + " 唯品会OXO已经通知品骏，不能拒单", "");
                    return;
                }
            }

            // dtError is handed to frmRefuse, which can add the orders it could not refuse; its
            // two columns match the field lists shown in the failure report below.
            DataTable dtError = new DataTable();
            dtError.Columns.Add("RetailOrderID", typeof(string));
            dtError.Columns.Add("RetailOrderDate", typeof(DateTime));
            // With selected rows the batch dialog is used. Otherwise it falls back to the single
            // focused row, and with neither nothing happens.
            if (selectRows.Length > 0)
            {
                frmRefuse frm = new frmRefuse();
                frm.bIsBatch = true;
                frm.DtError = dtError;
                frm.selectRows = selectRows;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // Rows in dtError after OK are shown in a report instead of the success
                    // message; the list is reloaded through btnQuery_Click either way.
                    if (GenericCommon.IsHasRow(dtError))
                    {
                        GridViewerForm report = new GridViewerForm(dtError);
                        report.Text = "以下单据操作失败，因仅支持操作未接单、已接单状态的未发货订单";
                        report.FieldListStrings = "RetailOrderID,RetailOrderDate";
                        report.FieldCaptionListStrings = "零售订单号,订单日期";
                        report.Size = new Size(280, 320);
                        report.ShowDialog();
                        report.Dispose();
                    }
                    else
                        BusinessCommon.ShowMessage("拒单成功！", "");

                    btnQuery_Click(null, null);
                }
                frm.Dispose();
            }
            else if (this.gridView1.RowCount > 0 && this.gridView1.FocusedRowHandle > -1)
            {
                DataRow currentRow = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);

                // The single-row path rejects shipped orders itself, using the same shipped test
                // as gridView1_FocusedRowChanged: ProcessStatus "已发货" or any non-empty CheckID.
                if (ConvertService.ConvertToString(currentRow["ProcessStatus"]) == "已发货" || !string.IsNullOrEmpty(ConvertService.ConvertToString(currentRow["CheckID"])))
                {
                    BusinessCommon.ShowMessage("仅操作未接单、已接单状态的未发货订单，请重新选择！", "");
                    return;
                }

                frmRefuse frm = new frmRefuse();
                frm.RetailOrderID = ConvertService.ConvertToString(currentRow["RetailOrderID"]);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BusinessCommon.ShowMessage("拒单成功！", "");

                    // The list is reloaded only when the dialog returns OK; the form is disposed
                    // on every path.
                    btnQuery_Click(null, null);
                }
                frm.Dispose();
            }
        }
    }
}
