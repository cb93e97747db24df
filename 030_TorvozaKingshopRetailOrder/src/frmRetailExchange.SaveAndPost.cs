/*
 * Builds an exchange order from an earlier retail order, then saves or posts it. ShowData loads
 * the source order, gives it a fresh bill number and reset status, and keeps one goods row for
 * each returned barcode that is not yet exchanged, blanking it except for that barcode stored as
 * OldBarCode. Scans fill those blank rows with replacement goods, and the seller and stock pickers
 * set where the stock comes from. ToolbarSave_Click sends all current rows as new records, then
 * links each OldBarCode return record to the new order and barcode. ToolbarPost_Click checks the
 * order's status before handing it to the post dialog, and every handler reads and writes the
 * shared _DsMain.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Eip.BusinessControl;
using Torvoza.Kingshop.Agent;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using Torvoza.Kingshop.PostRetailOrder;
using Torvoza.Fgs.Agent;

namespace Torvoza.Kingshop.RetailOrder
{
    public partial class frmRetailExchange : FormBill
    {
        /// <summary>
        /// Saves the exchange order in a fixed order: validation, pushing pending control and grid
        /// edits into _DsMain, cleaning goods and customer rows, recomputing the amount, then
        /// saving a copy and updating the exchange records. Any exception is shown as a message and
        /// the form stays open.
        /// </summary>
        private void ToolbarSave_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                #region 主表数据
                if (!CheckBeforeSave())
                {
                    return;
                }

                // Invoice fields are kept only for note type "2", the same value that makes the
                // invoice group visible in lookUpNoteType_EditValueChanged.
                if (lookUpNoteType.EditValue.ToString() != "2")
                {
                    lookUpInvoiceType.EditValue = "";
                    txtInvoiceTitle.Text = "";
                    txtInvoiceContent.Text = "";
                }
                //付款状态
                if (lookUpPayStatus.EditValue.ToString() == "2")
                {
                    // Pay status "2" gives PaymentTypeID 1 and any other gives 2;
                    // ToolbarPost_Click accepts an order waiting for payment only when
                    // PaymentTypeID is 1.
                    this._DsMain.Tables[MAINTABLE].Rows[0]["PaymentTypeID"] = 1;
                }
                else
                {
                    this._DsMain.Tables[MAINTABLE].Rows[0]["PaymentTypeID"] = 2;
                }

                // EndCurrentEdit commits values typed into bound controls to the main row; without
                // it the last edited field could be left out of the save.
                BindingContext[_DsMain.Tables[MAINTABLE]].EndCurrentEdit();
                #endregion

                #region 商品主表处理
                // Closing the editors and updating the current rows makes both grids write
                // unfinished cell edits into their tables before those rows are read below.
                gridView_GoodsInfo.CloseEditor();
                gridView_GoodsInfo.UpdateCurrentRow();
                gridView_CustomerInfo.CloseEditor();
                gridView_CustomerInfo.UpdateCurrentRow();

                //选中商品主表RetailOrderID等于退货订单号
                foreach (DataRow d in _DsMain.Tables["KS2_RetailOrderGoods"].Rows)
                {
                    // Deleted rows are skipped because reading or writing a deleted row's fields
                    // throws. Each kept row is tied to the current order id and gets a fresh
                    // AutoID, so repeated saves do not reuse keys.
                    if (d.RowState != DataRowState.Deleted)
                    {
                        d[BILLID] = this.txtRetailOrderID.Text;
                        d["AutoID"] = Guid.NewGuid().ToString();
                    }
                }
                // Rows with no goods number, or with a null or zero quantity, are dropped, such as
                // a blank replacement slot never filled by a scan. Select returns an array first,
                // so the removal does not change a collection that is being enumerated.
                DataRow[] drArrGoods = _DsMain.Tables["KS2_RetailOrderGoods"].Select("Goods_No='' OR Goods_No is null OR ISNULL(Quantity,0) = 0");
                foreach (DataRow drRemove in drArrGoods)
                {
                    _DsMain.Tables["KS2_RetailOrderGoods"].Rows.Remove(drRemove);
                }
                #endregion

                #region 买家主表处理
                foreach (DataRow d in _DsMain.Tables["KS2_RetailOrderCustomer"].Rows)
                {
                    if (d.RowState != DataRowState.Deleted)
                    {
                        d[BILLID] = this.txtRetailOrderID.Text;
                    }
                }
                // Customer rows without a Customer_ID are removed the same way.
                DataRow[] drArrCustomer = _DsMain.Tables["KS2_RetailOrderCustomer"].Select("Customer_ID='' OR Customer_ID is null");
                foreach (DataRow drRemove in drArrCustomer)
                {
                    _DsMain.Tables["KS2_RetailOrderCustomer"].Rows.Remove(drRemove);
                }
                #endregion

                #region 更新应付金额
                decimal PaymentAmount = new decimal(0);
                // The amount due is the sum of the goods TotalFee plus the main row's PostFee; for
                // example, goods of 100 and 50 with a post fee of 10 give 160.
                PaymentAmount = Convert.ToDecimal(_DsMain.Tables["KS2_RetailOrderGoods"].Compute("SUM(TotalFee)", ""));
                PaymentAmount = PaymentAmount + Convert.ToDecimal(_DsMain.Tables[MAINTABLE].Rows[0]["PostFee"]);
                _DsMain.Tables[MAINTABLE].Rows[0]["PaymentAmount"] = PaymentAmount;
                #endregion

                #region 备注
                _DsMain.Tables["KS2_RetailOrderQuantityLog"].Clear();//预防重復調用清除數量日志内容
                // The remark log is copied into a separate DataSet so a new row can be built on
                // the copy and then swapped back into _DsMain as a whole table.
                DataSet dsTemp = new DataSet();
                dsTemp.Tables.Add(this._DsMain.Tables["KS2_RetailOrderRemarkLog"].Copy());
                dsTemp.Tables[0].TableName = "KS2_RetailOrderRemarkLog";

                // Only a new order gets a remark row holding the operator remark, with ModifyTime
                // left null.
                if (CurrentEditStatus == EditStatus.New)
                {
                    DataRow drRemarkLog;
                    drRemarkLog = dsTemp.Tables["KS2_RetailOrderRemarkLog"].NewRow();
                    drRemarkLog["AutoID"] = Guid.NewGuid().ToString();
                    drRemarkLog[BILLID] = this._DsMain.Tables[MAINTABLE].Rows[0][BILLID].ToString();
                    drRemarkLog["Remark"] = this.txtOperatorRemark.Text;
                    drRemarkLog["Operator"] = GlobalObject.UserID;
                    drRemarkLog["ModifyTime"] = System.DBNull.Value;
                    dsTemp.Tables["KS2_RetailOrderRemarkLog"].Rows.Add(drRemarkLog);

                    _DsMain.Tables["KS2_RetailOrderRemarkLog"].Clear();
                    _DsMain.Tables.Remove("KS2_RetailOrderRemarkLog");
                    _DsMain.Tables.Add(dsTemp.Tables["KS2_RetailOrderRemarkLog"].Copy());
                }
                #endregion

                string BillNo;
                DataTable changeT = _DsMain.GetChanges().Tables[9];

                // temp keeps the schema of _DsMain but no rows, and each non-deleted row is then
                // copied back in as a newly added row. GetChanges on temp therefore returns all
                // current rows as inserts, and deleted rows are left out entirely.
                DataSet temp = this._DsMain.Copy();
                foreach (DataTable d in temp.Tables)
                {
                    d.Clear();
                }
                foreach (DataTable d in temp.Tables)
                {
                    foreach (DataRow dr1 in this._DsMain.Tables[d.TableName].Rows)
                    {
                        if (dr1.RowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        DataRow dr2 = d.NewRow();
                        // Fields are copied one by one by column name, so both tables must share
                        // the same column names, which holds because temp is a copy of _DsMain.
                        foreach (DataColumn cols in d.Columns)
                        {
                            dr2[cols.ColumnName] = dr1[cols.ColumnName];
                        }
                        d.Rows.Add(dr2);
                    }
                }
                // Save returns the bill number of the stored order, which is then written into the
                // exchange records below.
                BillNo = KS2_RetailOrder.Save(temp.GetChanges(), GlobalObject.UserID);

                // For each saved goods row, the KS2_RetailExchange record matching the source
                // order and the row's OldBarCode gets the new order id, new barcode, time,
                // operator and quantity. Key names and values are passed as comma-joined strings
                // in matching order.
                foreach (DataRow dr1 in temp.Tables["KS2_RetailOrderGoods"].Rows)
                {
                    #region 日志表
                    KS2_Commons.UpdateTableColumnValue("KS2_RetailExchange", "RetailOrderID,BarCode", RetailOrderID + "," + dr1["OldBarCode"].ToString(), "NewRetailOrderID,NewBarCode,InputTime,Operator,ChangeQty", BillNo + "," + dr1["BarCode"].ToString() + "," + DateTime.Now + "," + GlobalObject.UserID + "," + dr1["Quantity"].ToString());
                    #endregion
                }

                CurrentEditStatus = EditStatus.UnEdit;
                XtraMessageBox.Show("生成单据成功!");
                this.Close();
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "异常");
            }
        }

        /// <summary>
        /// The default button is No, so pressing Enter keeps the unsaved edits.
        /// </summary>
        private void ToolbarCancel_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("数据未保存，是否撤消？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                selectSellerNo.CurrentRow = null;
                SetControlStatus(EditStatus.UnEdit);

                // Changes are rolled back first. The form then reloads from the original order id.
                _DsMain.RejectChanges();
                // ShowData requests a new bill number again, so the reloaded form does not keep
                // the one shown before.
                ShowData(RetailOrderID);
            }
        }

        /// <summary>
        /// Posts the order. It qualifies only when unlocked and not yet handled (OperatorStatusID
        /// 0), and either paid (OrderStatusID 3) or waiting for payment (OrderStatusID 2) with
        /// PaymentTypeID 1.
        /// </summary>
        private void ToolbarPost_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                #region 审单
                // PostDT holds the ids of the orders to post, in a single column named after
                // BILLID.
                DataTable PostDT = new DataTable();
                PostDT.Columns.Add(BILLID);
                PostDT.TableName = "PostDT";

                // The status check runs only when the main table has exactly one row; otherwise
                // PostDT stays empty and is still sent on.
                if (_DsMain.Tables[MAINTABLE].Rows.Count == 1)
                {
                    DataRow dr = _DsMain.Tables[MAINTABLE].Rows[0];
                    // For example, OrderStatusID 2 with PaymentTypeID 2 fails both branches and
                    // shows the message listing the conditions. ShowData sets a loaded order to
                    // status 3, operator status 0 and IsLock 0, so a freshly loaded exchange
                    // passes the first branch.
                    if ((dr["OrderStatusID"].ToString() == "3" && dr["OperatorStatusID"].ToString() == "0" && !Convert.ToBoolean(dr["IsLock"]))
                        || (dr["OrderStatusID"].ToString() == "2" && dr["PaymentTypeID"].ToString() == "1" && dr["OperatorStatusID"].ToString() == "0" && !Convert.ToBoolean(dr["IsLock"])))
                    {
                        DataRow drBill = PostDT.NewRow();
                        drBill[BILLID] = dr[BILLID];
                        PostDT.Rows.Add(drBill);
                    }
                    else
                    {
                        string ErrMsg = "该条件下不能进行审单! \n";
                        ErrMsg += "审单条件：\n";
                        ErrMsg += "1.买家已付款并且操作状态也必须是未处理\n";
                        ErrMsg += "2.等待买家付款和付款方式为货到付款的订单才可以审单，操作状态也必须是未处理\n";
                        ErrMsg += "3.已锁定的订单，需要先解锁才能进行审单操作\n";
                        BusinessCommon.ShowMessage(ErrMsg, "");
                        return;
                    }
                }

                DataSet PostDS = new DataSet();
                PostDS.Tables.Add(PostDT);

                // The call returns sorting data for the listed orders, which the modal post dialog
                // then works with; the using block disposes the dialog when it closes.
                DataSet result = KS2_RetailOrderProcess.Post_GetSortingDataByRetailOrder(PostDS);

                using (frmPostRetailOrder p = new frmPostRetailOrder())
                {
                    p.PostDS = result;
                    p.ShowDialog();
                }
                #endregion

            }
            catch (Exception ex)
            {
                Torvoza.Eip.BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        /// <summary>
        /// Fills the city list with the areas found by the chosen state's name. The old list and
        /// text are cleared first, so a city from another state cannot remain selected.
        /// </summary>
        private void cmbReceiverState_EditValueChanged(object sender, EventArgs e)
        {
            DataSet ds = KS2_Area.SelectByName(cmbReceiverState.Text);

            cmbReceiverCity.Properties.Items.Clear();
            cmbReceiverCity.Text = "";

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                this.cmbReceiverCity.Properties.Items.Add(dr["Name"].ToString());
            }
        }

        /// <summary>
        /// Fills the district list from the chosen city's name in the same way.
        /// </summary>
        private void cmbReceiverCity_EditValueChanged(object sender, EventArgs e)
        {
            DataSet ds = KS2_Area.SelectByName(cmbReceiverCity.Text);

            cmbReceiverDistrict.Properties.Items.Clear();
            cmbReceiverDistrict.Text = "";

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                this.cmbReceiverDistrict.Properties.Items.Add(dr["Name"].ToString());
            }
        }

        /// <summary>
        /// Shows the invoice group only for note type "2"; ToolbarSave_Click clears the invoice
        /// fields for any other type.
        /// </summary>
        private void lookUpNoteType_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpNoteType.EditValue.ToString() == "2")
            {
                this.layoutControlGroup4.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.layoutControlGroup4.Visibility = LayoutVisibility.Never;
            }

        }

        /// <summary>
        /// Adds a scanned or keyed item to the goods table. When the input is not a barcode, the
        /// barcode becomes the first one returned for the goods number, color, length and size, and
        /// only when all four are filled.
        /// </summary>
        private void barcodeInput_ScanCompleted(object sender, EventArgs e)
        {
            try
            {
                DataRow sourceDR = barcodeInput.Row;

                if (!barcodeInput.IsBarcode())
                {
                    string Goods_no = sourceDR["Goods_No"].ToString().Trim();
                    string ColorID = sourceDR["ColorID"].ToString().Trim();
                    string Long = sourceDR["Long"].ToString().Trim();
                    string Size = sourceDR["Size"].ToString().Trim();

                    if (!string.IsNullOrEmpty(Goods_no) && !string.IsNullOrEmpty(ColorID) && !string.IsNullOrEmpty(Long) && !string.IsNullOrEmpty(Size))
                    {
                        string[] barcodes = BarCode.GetBarcodeList(Goods_no, ColorID, Long, Size);
                        if (barcodes.Length > 0) sourceDR["BarCode"] = barcodes[0];
                    }

                }

                // The trimmed barcode is placed inside quotes in a DataTable filter expression.
                string f = string.Format("BarCode = '{0}' ", Convert.ToString(sourceDR["BarCode"]).Trim());
                DataRow[] drarr = _DsMain.Tables["KS2_RetailOrderGoods"].Select(f);

                // If the barcode is already present, each matching row is set to the scanned
                // quantity plus the first match's quantity; for example, an existing 2 and a
                // scanned 1 give 3.
                if (drarr.Length > 0)
                {
                    foreach (DataRow dr in drarr)
                    {
                        dr["Quantity"] = Convert.ToInt32(sourceDR["Quantity"]) + Convert.ToInt32(drarr[0]["Quantity"]);
                    }
                }
                else
                {
                    // Otherwise only the first row with an empty goods number is filled, such as
                    // one of the blank slots ShowData leaves for each returned barcode, and break
                    // stops after it. With no blank row, the scan adds nothing.
                    DataRow[] drShouldardr = _DsMain.Tables["KS2_RetailOrderGoods"].Select("Goods_No='' OR Goods_No is null");
                    foreach (DataRow dr in drShouldardr)
                    {
                        DataRow drTemp = dr;
                        drTemp["AutoID"] = Guid.NewGuid().ToString();
                        drTemp[BILLID] = this.txtRetailOrderID.Text;
                        drTemp["Barcode"] = Convert.ToString(sourceDR["Barcode"]).Trim();
                        drTemp["Goods_no"] = Convert.ToString(sourceDR["Goods_no"]).Trim();
                        drTemp["ColorId"] = Convert.ToString(sourceDR["ColorId"]).Trim();
                        drTemp["Size"] = Convert.ToString(sourceDR["Size"]).Trim();
                        drTemp["Long"] = Convert.ToString(sourceDR["Long"]).Trim();
                        drTemp["Color"] = Convert.ToString(sourceDR["Color"]).Trim();
                        drTemp["Quantity"] = Convert.ToInt32(sourceDR["Quantity"]);
                        drTemp["DiscountPrice"] = Convert.ToString(sourceDR["DPPrice"]).Trim();

                        // InitGoods receives the filled row together with its goods number.
                        InitGoods(Convert.ToString(sourceDR["Goods_no"]).Trim(),drTemp);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        /// <summary>
        /// Opens the stock picker for the chosen seller. StockType 1 stores the picked id as
        /// Customer_ID and clears Warehouse_No; any other type stores it as Warehouse_No and clears
        /// Customer_ID, so only one of the two is set.
        /// </summary>
        private void selectStockId_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (frmSelectStock frm = new frmSelectStock())
            {
                frm.KSCustomer_ID = this.selectSellerNo.Value.ToString();

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this._DsMain.Tables[MAINTABLE].Rows[0]["StockType"] = frm.StockType;
                    if (frm.StockType == 1)
                    {
                        this._DsMain.Tables[MAINTABLE].Rows[0]["Customer_ID"] = frm.StockId;
                        this._DsMain.Tables[MAINTABLE].Rows[0]["Warehouse_No"] = "";
                    }
                    else
                    {
                        this._DsMain.Tables[MAINTABLE].Rows[0]["Customer_ID"] = "";
                        this._DsMain.Tables[MAINTABLE].Rows[0]["Warehouse_No"] = frm.StockId;

                    }
                    // The picked id and type are also kept in form fields and shown in the text
                    // boxes.
                    this.StockID = frm.StockId;
                    this.StockType = frm.StockType;
                    this.selectStockId.Text = frm.StockId;
                    this.txtStockName.Text = frm.StockName;
                }
            }
        }

        /// <summary>
        /// Loads the chosen seller and, when found, replaces the order's customer rows with those
        /// from the seller's KS2_CustomerAdd table.
        /// </summary>
        private void selectSellerNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            if (this.selectSellerNo.Value != null && (!string.IsNullOrEmpty(this.selectSellerNo.Value.ToString())))
            {
                DataSet ds = KS2_Customer.SelectByID(this.selectSellerNo.Value.ToString());
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    this._DsMain.Tables["KS2_RetailOrderCustomer"].Clear();
                    foreach (DataRow dr in ds.Tables["KS2_CustomerAdd"].Rows)
                    {
                        DataRow copyRow;
                        copyRow = this._DsMain.Tables["KS2_RetailOrderCustomer"].NewRow();
                        copyRow[BILLID] = this.txtRetailOrderID.Text;
                        copyRow["Customer_ID"] = dr["Customer_ID"];
                        copyRow["Scale"] = dr["Scale"];
                        copyRow["Abbrev"] = dr["Abbrev"];
                        this._DsMain.Tables["KS2_RetailOrderCustomer"].Rows.Add(copyRow);
                    }

                    // The seller's default warehouse becomes the stock source with StockType 2,
                    // which matches the warehouse branch of selectStockId_ButtonClick.
                    this.selectStockId.Text = ds.Tables[0].Rows[0]["Warehouse_No"].ToString();
                    this.txtStockName.Text = ds.Tables[0].Rows[0]["Warehouse_Na"].ToString();
                    this.txtOrderFrom.Text = ds.Tables[0].Rows[0]["SellerNo"].ToString();
                    this._DsMain.Tables[MAINTABLE].Rows[0]["StockType"] = 2;
                    this._DsMain.Tables[MAINTABLE].Rows[0]["Customer_ID"] = "";
                    this._DsMain.Tables[MAINTABLE].Rows[0]["Warehouse_No"] = this.selectStockId.Text;
                    this._DsMain.Tables[MAINTABLE].Rows[0]["PlatformID"] = ds.Tables[0].Rows[0]["PlatformID"];
                    this.StockID = this.selectStockId.Text;
                    this.StockType = 2;
                }
            }
        }

        /// <summary>
        /// Builds a new exchange order from an existing order, whose id comes from the argument or,
        /// when that is empty, from BILLID of the focused goods row.
        /// </summary>
        private void ShowData(string id)
        {
            #region 数据赋值


            string _id = "";

            if (!string.IsNullOrEmpty(id))
            {
                _id = id;
            }
            else
            {
                if (this.gridView_GoodsInfo.RowCount > 0)
                {
                    //获取_id
                    _id = ConvertService.ConvertToString(this.gridView_GoodsInfo.GetFocusedDataRow()[BILLID]);
                }
            }

            DataSet ds = KS2_RetailOrder.SelectByID(_id);
            ds.Tables[0].TableName = MAINTABLE;

            #region BillNo
            // The loaded order becomes a new one: a fresh bill number, current dates, status 3,
            // cleared merge, express and lock fields, and no send or confirm time.
            string BillNo = KS2_RetailOrder.GetBillNo();

            ds.Tables[0].Rows[0][BILLID] = BillNo;
            ds.Tables[0].Rows[0]["RetailOrderDate"] = DateTime.Now;
            ds.Tables[0].Rows[0]["MergeRetailOrderID"] = "";
            ds.Tables[0].Rows[0]["EOrderID"] = "";
            ds.Tables[0].Rows[0]["OrderStatusID"] = 3;  //买家已付款待发货状态
            ds.Tables[0].Rows[0]["PayTime"] = DateTime.Now;
            ds.Tables[0].Rows[0]["SendTime"] = System.DBNull.Value;
            ds.Tables[0].Rows[0]["ConfimTime"] = System.DBNull.Value;
            ds.Tables[0].Rows[0]["Modi_Date"] = DateTime.Now;
            ds.Tables[0].Rows[0]["Operator"] = "";
            ds.Tables[0].Rows[0]["OperatorStatusID"] = 0;
            ds.Tables[0].Rows[0]["Modi_Date"] = DateTime.Now;
            ds.Tables[0].Rows[0]["IsMerge"] = 0;
            ds.Tables[0].Rows[0]["IsAutoPosted"] = 0;
            ds.Tables[0].Rows[0]["IsLock"] = 0;
            ds.Tables[0].Rows[0]["ExpressNo"] = "";
            ds.Tables[0].Rows[0]["IsSplit"] = 0;

            #endregion

            // The remark history of the source order is not carried over.
            ds.Tables["KS2_RetailOrderRemarkLog"].Clear();


            // Reads the returned barcodes and quantities for RetailOrderID that are not yet linked
            // to a new order; quotes in the id are doubled for the filter.
            DataSet dsReturn = Generic.GetTableData("KS2_RetailExchange", "BarCode,ReturnQty"
                , " AND RetailOrderID='" + (RetailOrderID ?? "").Replace("'", "''") + "' AND ISNULL(NewRetailOrderID,'')=''");
            System.Collections.ArrayList arr = new System.Collections.ArrayList();
            // Goods without an open return record are collected and removed after the loop,
            // because removing rows while enumerating Rows throws. Kept rows take the returned
            // quantity; for example, a line sold as 3 with 1 returned now shows 1.
            foreach (DataRow drGoods in ds.Tables["KS2_RetailOrderGoods"].Rows)
            {
                DataRow[] drArr = dsReturn.Tables[0].Select("BarCode='" + drGoods["BarCode"].ToString() + "'");
                if (drArr.Length == 0)
                {
                    arr.Add(drGoods);
                    continue;
                }
                drGoods["BarCode"] = drArr[0]["BarCode"];
                drGoods["Quantity"] = drArr[0]["ReturnQty"];
            }

            foreach (DataRow drGoods in arr)
            {
                ds.Tables["KS2_RetailOrderGoods"].Rows.Remove(drGoods);
            }
            // ReturnInfo is a copy of the second table taken at this point, before the goods rows
            // are blanked below.
            DataTable dt = ds.Tables[1].Copy();
            dt.TableName = "ReturnInfo";
            ds.Tables.Add(dt.Copy());
            // OldBarCode is placed at ordinal 0, so the column loop below reads BarCode into it
            // before BarCode itself is set to null.
            ds.Tables["KS2_RetailOrderGoods"].Columns.Add("OldBarCode").SetOrdinal(0);


            // Every other field is nulled, leaving each row as an empty slot that keeps only
            // OldBarCode, a new AutoID and the new bill number. AutoID and BILLID are rewritten
            // after each column, so they survive the nulling wherever they sit.
            foreach (DataRow drGoods in ds.Tables["KS2_RetailOrderGoods"].Rows)
            {
                foreach (DataColumn drCol in ds.Tables["KS2_RetailOrderGoods"].Columns)
                {
                    if (drCol.ColumnName == "OldBarCode")
                    {
                        drGoods["OldBarCode"] = drGoods["BarCode"];
                    }
                    else
                    {
                        drGoods[drCol.ColumnName] = System.DBNull.Value;
                    }
                    drGoods["AutoID"] = Guid.NewGuid().ToString();
                    drGoods[BILLID] = BillNo;
                }
            }


            // On the first load _DsMain becomes a copy of the data and the controls are bound to
            // it; later loads copy values into the tables that are already bound.
            DataSource = ds;
            if ((this._DsMain == null) || (this._DsMain.Tables[MAINTABLE] == null))
            {
                this._DsMain = ds.Copy();
                SetDataBinding();
            }
            else if (ds.Tables[MAINTABLE].Rows.Count > 0)
            {
                //主表
                if (this._DsMain.Tables[MAINTABLE].Rows.Count == 0)
                {
                    DataRow dr = this._DsMain.Tables[MAINTABLE].NewRow();
                    this._DsMain.Tables[MAINTABLE].Rows.Add(dr);
                }
                GenericCommon.CopyDataRow(this._DsMain.Tables[MAINTABLE].Rows[0], ds.Tables[MAINTABLE].Rows[0]);
                //买家
                this._DsMain.Tables["KS2_RetailOrderCustomer"].Clear();
                for (int i = 0; i < ds.Tables["KS2_RetailOrderCustomer"].Rows.Count; i++)
                {
                    DataRow dr = this._DsMain.Tables["KS2_RetailOrderCustomer"].NewRow();
                    dr[BILLID] = ds.Tables["KS2_RetailOrderCustomer"].Rows[i][BILLID];
                    dr["Customer_ID"] = ds.Tables["KS2_RetailOrderCustomer"].Rows[i]["Customer_ID"];
                    dr["Abbrev"] = ds.Tables["KS2_RetailOrderCustomer"].Rows[i]["Abbrev"];
                    dr["Scale"] = ds.Tables["KS2_RetailOrderCustomer"].Rows[i]["Scale"];
                    this._DsMain.Tables["KS2_RetailOrderCustomer"].Rows.Add(dr);
                }
                //备注
                this._DsMain.Tables["KS2_RetailOrderRemarkLog"].Clear(); //每次编辑状态都要清除备注
                // The remark log in ds was cleared above, so this loop adds no rows.
                for (int i = 0; i < ds.Tables["KS2_RetailOrderRemarkLog"].Rows.Count; i++)
                {
                    DataRow dr = this._DsMain.Tables["KS2_RetailOrderRemarkLog"].NewRow();
                    dr[BILLID] = ds.Tables["KS2_RetailOrderRemarkLog"].Rows[i][BILLID];
                    dr["ModifyTime"] = ds.Tables["KS2_RetailOrderRemarkLog"].Rows[i]["ModifyTime"];
                    dr["Operator"] = ds.Tables["KS2_RetailOrderRemarkLog"].Rows[i]["Operator"];
                    dr["UserName"] = ds.Tables["KS2_RetailOrderRemarkLog"].Rows[i]["UserName"];
                    dr["Remark"] = ds.Tables["KS2_RetailOrderRemarkLog"].Rows[i]["Remark"];
                    this._DsMain.Tables["KS2_RetailOrderRemarkLog"].Rows.Add(dr);
                }
                //会员
                if (ds.Tables["CustomerVip"].Rows.Count > 0)
                {
                    // The VIP table is replaced only when the source order has a VIP row;
                    // otherwise the earlier row stays.
                    this._DsMain.Tables["CustomerVip"].Clear();
                    DataRow dr = this._DsMain.Tables["CustomerVip"].NewRow();
                    foreach (DataColumn c in this._DsMain.Tables["CustomerVip"].Columns)
                    {
                        dr[c.ColumnName] = ds.Tables["CustomerVip"].Rows[0][c.ColumnName];
                    }
                    this._DsMain.Tables["CustomerVip"].Rows.Add(dr);
                }
            }

            _BarManager.SetBarItemStatus(this.CurrentEditStatus);

            // AcceptChanges makes the loaded data the baseline, so RejectChanges in
            // ToolbarCancel_Click returns to this state.
            this._DsMain.AcceptChanges();
            #endregion
        }
    }
}
