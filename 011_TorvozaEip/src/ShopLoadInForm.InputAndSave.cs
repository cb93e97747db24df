/*
 * Runs the shop load-in bill form. Loading sets up the label viewer, toolbar, grids and status
 * bar, and starts a background load of the customer list. Goods are entered by Enter into the SS
 * goods grid. Each goods row is then priced from the referenced bill or from price lookups, and
 * its sizes are edited in a size detail window. The toolbar handlers validate the bill, call the
 * ShopLoadIn agent, update the bill list and set CurrentEditStatus. All of them share _DsMain,
 * whose ShopTin header table needs the single row that ToolbarNew_Click adds before goods can be
 * entered or saved.
 */
namespace Torvoza.Eip
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraTab;
    using Torvoza.Common;
    using Torvoza.Controls;
    using Torvoza.Core;
    using Torvoza.Fgs.Agent;
    using Torvoza.Kingshop.Agent;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public partial class ShopLoadInForm : Torvoza.Controls.FormBillNormal
    {
        /// <summary>
        /// Both goods grids get the common bill grid settings. Both size grids are read-only with
        /// no group panel, so size quantities here change only through the size detail window that
        /// OpenSizeDetailForm opens.
        /// </summary>
        private void SetGridViewState()
        {
            GenericCommon.SetBillGridView(this.gvSSGoodsDetail);
            this.gvSSSizeDetail.OptionsBehavior.Editable = false;
            this.gvSSSizeDetail.OptionsView.ShowGroupPanel = false;
            GenericCommon.SetBillGridView(this.gvGoodsDetail);
            this.gvSizeDetail.OptionsBehavior.Editable = false;
            this.gvSizeDetail.OptionsView.ShowGroupPanel = false;
        }

        private void ShowDetail()
        {
            // Links the original size grid to the focused goods row through the ShopTinGoodsID key
            // column; ShowSSDetail does the same for the SS pair with ShopTinSSGoodsID.
            BusinessCommon.BillShowDetail(this.gvGoodsDetail, this.gvSizeDetail, "ShopTinGoodsID");
        }
        private void ShowSSDetail()
        {
            BusinessCommon.BillShowDetail(this.gvSSGoodsDetail, this.gvSSSizeDetail, "ShopTinSSGoodsID");
        }

        /// <summary>
        /// The barcode-only flag comes from a user right. The customer list loads on a
        /// BackgroundWorker so the form stays responsive. The three link labels are registered at
        /// once and do not wait for that load.
        /// </summary>
        private void InitData()
        {
            goodsIntegrateInputer1.barcodeScan1.OnlyBarcodeScan = AccessRightManager.IsHaveRight("ShopLoadInMustUseBarcode");

            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(backWorkerInitData_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backWorkerInitData_RunWorkerCompleted);
            bw.RunWorkerAsync();

            linkManager.Add(linkLabel1, this.sltTinShop, LinkControlManager.LinkType.SelectControl);
            linkManager.Add(linkLabel2, this.sltToutShop, LinkControlManager.LinkType.SelectControl);
            linkManager.Add(linkLabel3, this.bteShopToutID, LinkControlManager.LinkType.ButtonEdit);
        }
        /// <summary>
        /// Runs off the UI thread, so it only fetches and wraps data and never touches controls;
        /// the DataSet travels to the completed handler through e.Result.
        /// </summary>
        private void backWorkerInitData_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable dtCustomer = BusinessCommon.GetCustomerList(GlobalObject.UserID, true, null);
            DataSet ds = GenericCommon.GetDataTableDataSet(dtCustomer);

            e.Result = ds;
        }
        /// <summary>
        /// Reading e.Result after an error would rethrow, so an error returns early and the
        /// receiving shop selector stays unfilled. Only Franchise mode fills sltTinShop from the
        /// loaded table; other modes ignore the result.
        /// </summary>
        private void backWorkerInitData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null) return;
            DataSet dsCustomer = (DataSet)e.Result;
            if (GlobalObject.VersionMode == VersionMode.Franchise)
            {
                BusinessCommon.InitSelectCustomer(GlobalObject.UserID, true, null, this.sltTinShop, dsCustomer.Tables["Customer"]);
            }
        }
        private void InitStatusBar()
        {
            BusinessCommon.BillInitStatusBar(this._BarManager, base.barStatus, true);
        }

        #region 录入商品 ===============================================================================

        #region 校验
        /// <summary>
        /// Guards goods input. Both shops must be chosen, checked in that order, and focus moves to
        /// the first empty one. A transfer-out bill number is also required unless option
        /// AllowInputOfShopLoadIn converts to 1. For example, with the option "1" an empty
        /// bteShopToutID passes, while with "0" or no value it is blocked.
        /// </summary>
        private bool CheckBeforeInputGoods()
        {
            if (string.IsNullOrEmpty(this.sltTinShop.Value))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择调入店铺"));
                this.sltTinShop.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.sltToutShop.Value))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择调出店铺"));
                this.sltToutShop.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.bteShopToutID.Text.Trim()))
            {
                if (!ConvertService.ConvertToInt(CacheManager.GetOption("AllowInputOfShopLoadIn")).Equals(1))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择调出单！"));
                    this.bteShopToutID.Focus();
                    return false;
                }
            }

            return true;
        }

        #endregion
        //回车
        public void EnterToGetGoodsIDNew()
        {
            if (!this.CheckBeforeInputGoods())
                return;            
            
            // Returns the goods number for the entered code; an empty or blank result means
            // nothing usable was entered, so the method stops without touching prices.
            string sid = BusinessControlComm.EnterToGetGoodsIDNew(gvSSGoodsDetail, _DsMain.Tables[SSSIZEDETAIL], BILLID, this.txtShopTinID.Text, SSGOODSDETAILID, this.sltTinShop.Value, f);
            if (string.IsNullOrEmpty(sid.Trim())) return;
            // If the goods check fails, the just-entered row is removed. When that leaves the grid
            // empty, a fresh blank row is added so input can continue.
            if (!DeliveryExistGoodsAndBarcode(false, sid, "", "", ""))
            {
                this.gvSSGoodsDetail.DeleteRow(this.gvSSGoodsDetail.FocusedRowHandle);
                if (this.gvSSGoodsDetail.RowCount == 0)
                {
                    gvSSGoodsDetail.NewRow();
                }
            }
            else
            {
                SetPrice(this.gvSSGoodsDetail.GetFocusedDataRow(), sid, this.sltTinShop.Value);
                ShowSSDetail();
            }

        }
        /// <summary>
        /// Fills UnitPrice, BalancePrice and OutPrice, then DpPriceByRetail and Discount, on one SS
        /// goods row. customerID is the receiving shop, and the sending shop for OutPrice is read
        /// from sltToutShop.
        /// </summary>
        private void SetPrice(DataRow setRow, string goodsNo,string customerID)
        {
            // With no referenced bill, or no row for this goods number in it, the price lookups
            // below are used; when several rows match, only the first counts.
            DataRow[] dataRowArray1 = (this._DsRefBill != null) ? this._DsRefBill.Tables["ShopTinSSGoods"].Select("Goods_No = '" + goodsNo + "'") : null;
            if ((dataRowArray1 != null) && (dataRowArray1.Length > 0))
            {
                // The referenced bill is a copy of this receipt as taken from the transfer-out
                // bill, so each price keeps its own column.
                setRow["UnitPrice"] = dataRowArray1[0]["UnitPrice"];
                setRow["BalancePrice"] = dataRowArray1[0]["BalancePrice"];
                setRow["OutPrice"] = dataRowArray1[0]["OutPrice"];
            }
            else
            {
                //取零售价、批发价、调出价
                DataTable dt1 = Price.GetPriceByRetail(goodsNo, null, customerID, null, "UnitPrice");
                if (GenericCommon.IsHasRow(dt1))
                {
                    setRow["UnitPrice"] = dt1.Rows[0]["UnitPrice"];
                }
                DataSet ds = Price.GetPriceByBatch(customerID, goodsNo);
                if (GenericCommon.IsHasRow(ds.Tables[0]))
                {
                    setRow["BalancePrice"] = BusinessCommon.BillFormatBalancePriceDecimal(ConvertService.ConvertToDecimal(ds.Tables[0].Rows[0]["BuPrice"]));
                }
                ds = Price.GetPriceByBatch(this.sltToutShop.Value, goodsNo);
                if (GenericCommon.IsHasRow(ds.Tables[0]))
                {
                    setRow["OutPrice"] = BusinessCommon.BillFormatBalancePriceDecimal(ConvertService.ConvertToDecimal(ds.Tables[0].Rows[0]["BuPrice"]));
                }
            }

            setRow["DpPriceByRetail"] = BusinessCommon.GetDpPriceByRetail(goodsNo, this.sltTinShop.Value);

            decimal balancePrice = ConvertService.ConvertToDecimal(setRow["BalancePrice"]);
            decimal dpPriceByRetail = ConvertService.ConvertToDecimal(setRow["DpPriceByRetail"]);

            // Discount is the balance price over the retail tag price, with 0 when the tag price
            // is 0 to avoid dividing by zero. For example, a balance price of 80 against a tag
            // price of 100 gives 0.8 before formatting.
            decimal balanceDiscount = dpPriceByRetail == 0 ? 0 : balancePrice / dpPriceByRetail;
            balanceDiscount = BusinessCommon.BillFormatBalanceDiscountDecimal(balanceDiscount);

            setRow["Discount"] = balanceDiscount;
        }

        public void OpenSizeDetailForm()
        {
            // A new BusinessControlComm is made for each call. Its handler receives the
            // SizeDetailForm through e.Value and sets its ViewState and negative-quantity
            // permission.
            BusinessControlComm comm = new BusinessControlComm();
            comm.OpenSizeDetailFormEvent += new EventHandler<CommonCustomerEventArgs>(businessControlComm_OpenSizeDetailFormEvent);
            if (comm.OpenSizeDetailForm(this.gvSSGoodsDetail, this.gvSSSizeDetail, this._DsMain.Tables["ShopTinSSDetail"], base.CurrentEditStatus, "ShopTinSSGoodsID"))
            {
                // Only in label scan mode, and only when OpenSizeDetailForm returns true, the
                // focused goods row and its sizes are copied into the label viewer.
                if (goodsIntegrateInputer1.barcodeScan1.IsLableScanMode())
                {
                    labelViewer1.AddRowsFromGoodsDetail(this.gvSSGoodsDetail.GetFocusedDataRow(), this._DsMain.Tables["ShopTinSSGoods"], this._DsMain.Tables["ShopTinSSDetail"], "ShopTinSSGoodsID", false);
                }
            }
        }

        private void businessControlComm_OpenSizeDetailFormEvent(object sender, CommonCustomerEventArgs e)
        {
            // ViewState is 0 when a transfer-out bill number is set and EditDcQtForCustomer is not
            // on. Otherwise it is 2 while the bill is being edited and _IsJzModify is false, and 0
            // in any other case.
            if(this.bteShopToutID.Text.Trim() != "" && !this._editDcQtForCustomer)
            {
                ((SizeDetailForm)e.Value).ViewState = 0;
            }
            else
            {
                ((SizeDetailForm)e.Value).ViewState = base.CurrentEditStatus != FormBill.EditStatus.None && !this._IsJzModify ? 2 : 0;
            }

            ((SizeDetailForm)e.Value).IsAllowNegative = AccessRightManager.IsHaveRight("ShopLoadInAllowNegative");
            
            //扫描标签进入尺码数量编辑窗口时，数量不允许修改
            if ((labelViewer1 != null && labelViewer1.IsHaveLabelRow()) || goodsIntegrateInputer1.barcodeScan1.OnlyLabelScan || _IsJzModify)
            {
                ((SizeDetailForm)e.Value).ViewState = 0;
            }   
        }

        /// <summary>
        /// Opens the original goods and size pair. Its handler always sets ViewState 0, and the
        /// return value is ignored, so nothing follows the window closing.
        /// </summary>
        private void OpenSizeDetailFormOriginal()
        {
            BusinessControlComm comm = new BusinessControlComm();
            comm.OpenSizeDetailFormEvent += new EventHandler<CommonCustomerEventArgs>(businessControlComm_OpenSizeDetailFormEvent2);
            comm.OpenSizeDetailForm(this.gvGoodsDetail, this.gvSizeDetail, this._DsMain.Tables["ShopTinDetail"], base.CurrentEditStatus, "ShopTinGoodsID");
        }
        private void businessControlComm_OpenSizeDetailFormEvent2(object sender, CommonCustomerEventArgs e)
        {
            ((SizeDetailForm)e.Value).ViewState = 0;
        }
        private string GetCaption(string id)
        {
            return LanguageManager.GetLanguage(LanguageModuleID, id);
        }
        #endregion

        private void ShopReceiveForm_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The label viewer must exist before its events are hooked. Later code checks
                // labelViewer1 for null, because the viewer may not be created.
                labelViewer1 = BusinessControlComm.InitLabelViewerControl(this);

                if (labelViewer1 != null)
                {
                    labelViewer1.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LabelViewerGridView1_KeyDown);
                    labelViewer1.GetGoodsLabelData += new System.EventHandler<Torvoza.Controls.CommonCustomerEventArgs>(this.labelViewer1_GetGoodsLabelData);
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    // Extra label fields are added only when the tag price display option or the
                    // matching right allows it, so users without a right do not see that price in
                    // the label viewer.
                    if (BusinessCommon.BillIsShowDpPrice())
                    {
                        dic.Add("DpPrice", "吊牌价");
                    }
                    if (AccessRightManager.IsHaveRight("ShopLoadInShowOutBalancePrice"))
                    {
                        dic.Add("OutPrice", "调出价");
                    }
                    if (AccessRightManager.IsHaveRight("ShopLoadInShowBalancePrice"))
                    {
                        dic.Add("BalancePrice", "结算价");
                    }
                    labelViewer1.AppendFieldList = dic;
                }
                BusinessCommon.InitBillExgendInteface(ref _IBillExtend, "CMoveIn", this);
                this.ToolbarSetting();
                // The control status is set from the edit status the form starts with, before
                // grids, menus and the status bar are configured.
                SetControlStatus(base.CurrentEditStatus);
                this.SetGridViewState();
                this.xtraTabControl1.SelectedTabPageIndex = 0;
                this.InitContextMenu();
                this.InitStatusBar();
                this._MaxSizeCount = CacheManager.MaxSizeCount;
                // Only the exact value "1" enables editing of quantities on bills built from a
                // transfer-out bill; the size detail handler reads this flag.
                this._editDcQtForCustomer = CacheManager.GetOption("EditDcQtForCustomer") == "1";
                // InitData runs after the option read and the grid setup, so the background
                // customer load starts on a fully set-up form.
                this.InitData();

                Validator.ItemAddStar("CMoveIn",this);

                BillGridViewControler viewControler = new BillGridViewControler();
                viewControler.BillListView = this.devGridView1;

                HelpManager manager = new HelpManager(this);
                manager.InitBillShortcut(false);

                this.goodsIntegrateInputer1.barcodeScan1.ScanLabelStatus = EipConstant.GoodsLabelStatus_InWay;
            }
            finally
            {
                // The finally block restores the cursor even if a setup step throws.
                Cursor = Cursors.Default;
            }
        }

        private void ShopLoadInForm_Shown(object sender, EventArgs e)
        {
            // BillHandle runs after the form is shown. The tab selection that follows runs after
            // it, so it overrides any xtraTabControl2 page that BillHandle chose through
            // ToolbarNew_Click.
            this.BillHandle();
            this.xtraTabControl2.SelectedTabPageIndex = 1;
        }

        private void BillHandle()
        {
            // An empty _HandleBillID means the form was opened with no bill to handle, so nothing
            // happens.
            if (this._HandleBillID != "")
            {
                if (this._HandleBillType == HandleBillType.NewBillFrom)
                {
                    // A new bill is started, the given ID becomes its transfer-out bill number and
                    // that bill's data is loaded.
                    this.ToolbarNew_Click(null, null);
                    this.bteShopToutID.Text = this._HandleBillID;
                    this.GetDataFromShopTout(this.bteShopToutID.Text);
                    // Only the exact value "0" locks the SS goods grid; when the option is missing
                    // or any other value, the grid stays editable.
                    if (CacheManager.GetOption("EditDcQtForCustomer") == "0")
                    {
                        this.gvSSGoodsDetail.OptionsBehavior.Editable = false;
                    }
                }
                else if (this._HandleBillType == HandleBillType.Modify || this._HandleBillType == HandleBillType.Edit)
                {
                    // Opening a bill for modification (or to edit, as the alert list opens an unposted
                    // one) adds it to the list, focuses it and switches to the detail tab.
                    this.AddNewRecordToView(this._HandleBillID);
                    this.xtraTabControl1.SelectedTabPageIndex = 1;
                }
            }
        }

        private void devGridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Reloads the detail whenever the focused bill in the list changes.
            this.ShowData("");
        }

        #region 保存/审核相关 ========================================================================

        /// <summary>
        /// Builds one parameter set for Validator.ValidateForSave. The Save type sends only the
        /// header settings. The Post type also names the SS goods table, size table and key column,
        /// so the goods details are checked as well. CheckBeforeSave passes Post, while
        /// ToolbarPost_Click passes Save.
        /// </summary>
        private bool ValidatorForSaveAndPost(ValidatorType type)
        {
            ValidatorParameters p = new ValidatorParameters();
            p.ModuleID = "CMoveIn";
            p.Form = this;
            p.DsMain = this._DsMain;
            p.LanguageModuleID = this.LanguageModuleID;
            p.BillDateControlName = deTin_Date.Name;
            p.ValidatorType = type;
            p.BillIDField = BILLID;
            p.BillID = this.txtShopTinID.Text;
            p.MainTable = MAINTABLE;
            p.IsJzModify = false;
            p.CurrentEditStatus = base.CurrentEditStatus;
            p.CustomerID = this.sltTinShop.Value;
            // Tells the validator which option controls the bill date check against the POS daily
            // balance.
            p.OptionForIsBillDateValid = "LoadInBillCheckPosDayBalance";

            switch (type)
            {
                case ValidatorType.Save:
                    {
                        break;
                    }
                case ValidatorType.Post:
                    {
                        p.GoodsTableName = SSGOODDETAILTABLE;
                        p.DetailTableName = SSSIZEDETAIL;
                        p.DetailIdField = SSGOODSDETAILID;
                        break;
                    }
            }

            if (!Validator.ValidateForSave(p, _DsMain.Tables[MAINTABLE])) return false;

            return true;
        }
        private bool CheckBeforeSave()
        {
            // With _IsJzModify set, only the customer account date check runs, and the field, shop
            // and detail checks below are skipped.
            if (_IsJzModify)
            {
                if (!BusinessCommon.IsBillMaxCustomerAccountDate(this.deTin_Date.DateTime, this.sltTinShop.Value))
                {
                    return false;
                }
                else return true;
            }
            // Checks run in a fixed order: the controls in tableLayoutPanel1, then the receiving
            // shop, then the sending shop, then the detail tables. The first failure stops the
            // save.
            if (!GenericCommon.ValidatControls(this.tableLayoutPanel1.Controls))
            {
                return false;
            }
            else if (string.IsNullOrEmpty(this.sltTinShop.Value))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择调入店铺"));
                this.sltTinShop.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.sltToutShop.Value))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择调出店铺"));
                this.sltToutShop.Focus();
                return false;
            }
            
            //查看表中是否有数据，没有明细不让保存
            if(!ValidatorForSaveAndPost(ValidatorType.Post)) return false;

            return true;
        }
        /// <summary>
        /// Runs only when no transfer-out bill number is set. It blocks when the user has no right
        /// on the sending shop and that shop is also missing from the selector's data source; if
        /// either one holds, it passes.
        /// </summary>
        private bool CheckIsPosed()
        {
            if (string.IsNullOrEmpty(this.bteShopToutID.Text))
            {
                DataRow dr = GenericCommon.GetDataRowByDataTableSelect(this.sltToutShop.DataSource, "Customer_ID = '" + this.sltToutShop.Value + "'");
                if (!Fgs.Agent.Right.HasRightForCustomer(GlobalObject.UserID, this.sltToutShop.Value, true) && dr == null)
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "NoCustomerEidtRight"));
                    return false;
                }
            }
            return true;
        }
        private void ToolbarSave_Click(object sender, ItemClickEventArgs e)
        {
            // PostEditor and EndCurrentEdit push any open cell edit and the header binding into
            // _DsMain, so validation and saving see the latest values.
            this.gvSSGoodsDetail.PostEditor();
            this.BindingContext[this._DsMain.Tables["ShopTin"]].EndCurrentEdit();
            if (!CheckBeforeSave())
            {
                return;
            }
            // The single header row added by ToolbarNew_Click, or loaded for an existing bill, is
            // assumed to be row 0.
            DataRow row = _DsMain.Tables[MAINTABLE].Rows[0];
            bool isModify = false;
            if (base.CurrentEditStatus == FormBill.EditStatus.Modify)
            {
                isModify = true;
            }
            else
            {
                // Only new bills get Type 2; a modified bill keeps its stored type.
                row["Type"] = 2;
            }
            //设置商品标签信息
            BusinessControlComm.BillSetGoodsLabel(_DsMain, labelViewer1);
            
            // AcceptChanges marks every row Unchanged before saving, so a later RejectChanges from
            // Cancel has nothing from before this point to roll back.
            this._DsMain.AcceptChanges();
            this.RefreshOriginalPage();
            string ret = "";			
            try
            {               
                ret = ShopLoadIn.Save(this._DsMain, isModify, this.txtShopTinID.Text,GlobalObject.UserID);
                // The placeholder text set by ToolbarNew_Click is replaced by the ID that Save
                // returns; a modified bill keeps its own ID.
                if (this.txtShopTinID.Text.Trim() == "新增状态")
                {
                    this.txtShopTinID.Text = ret;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ShowMessage(BusinessCommon.GetExceptionMessage( ex.Message ), LanguageManager.GetLanguage("", "", "错误"), ex.ToString());                        
                // The early return keeps the form in its edit status, so the user can correct the
                // data and save again.
                return;
            }
            // Only new bills are added to the list and trigger OnHandleBill; a modified bill is
            // already listed.
            if (base.CurrentEditStatus == FormBill.EditStatus.New)
            {
                this.AddNewRecordToView(ret);
                this.OnHandleBill();
            }
            base.CurrentEditStatus = FormBill.EditStatus.None;
            this.SetControlStatus(base.CurrentEditStatus);
            if (_IsJzModify)
            {
                this.ShowOperatInfo();
            }
            this.Reset();

            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "保存", this.txtShopTinID.Text.Trim(), "");
        }
        /// <summary>
        /// The column names and values are paired by position, so both arrays must keep the same
        /// order. A null result leaves the current data source in place. The new ID is focused
        /// either way.
        /// </summary>
        private void AddNewRecordToView(string newID)
        {
            DataTable dt = BusinessCommon.BillListAddNewRow(base.DataSource, newID, "ShopTinID", typeof(Fgs.Agent.ShopLoadIn),
                new string[] { "ShopTinID","Tin_Date","Posted","TOutShop","TOutShopAbv","TinShop","TinShopAbv" },
                new object[] { newID, this.deTin_Date.DateTime, this.chkPosted.Checked,
                this.sltToutShop.Value, this.sltToutShop.Display,this.sltTinShop.Value,this.sltTinShop.Display });
            if (dt != null)
            {
                base.DataSource = dt;
            }
            BusinessCommon.SetGirdViewFocusRow(this.devGridView1, "ShopTinID", newID);
        }
        private void ToolbarDelete_Click(object sender, ItemClickEventArgs e)
        {
            // The confirmation defaults to No (Button2). The posted check and the right check must
            // both pass before the log entry is written and the bill is deleted.
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "PleaseConfirmIsDelete"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (!BusinessCommon.BillCheckIsPosed(MAINTABLE, BILLID, this.txtShopTinID.Text, this._IsJzModify))
                {
                    return;
                }
                if (!CheckIsPosed())
                {
                    return;
                }
                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "删除", this.txtShopTinID.Text.Trim(), "");
                Fgs.Agent.ShopLoadIn.DeleteByID(txtShopTinID.Text.Trim(),GlobalObject.UserID);
                // After the server delete, the row is removed from the list and the detail is
                // reloaded from whatever row gets focus.
                BusinessCommon.DeleteListRow(this.devGridView1, BILLID, this.txtShopTinID.Text);
                this.OnHandleBill();
                this.ShowData("");
            }
        }
        private void ToolbarNew_Click(object sender, ItemClickEventArgs e)
        {
            // ShowData builds _DsMain when it does not exist yet, because the table clears below
            // need it.
            if (this._DsMain == null)
            {
                this.ShowData("");
            }

            base.CurrentEditStatus = FormBill.EditStatus.New;
            this.SetControlStatus(base.CurrentEditStatus);
            xtraTabControl1.SelectedTabPageIndex = 1;
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage4;
            // All five bill tables are emptied, and the header gets exactly one new row with the
            // operator, the posted and JiZhang flags set to false, and the server date.
            this._DsMain.Tables["ShopTin"].Rows.Clear();
            DataRow row = this._DsMain.Tables["ShopTin"].NewRow();
            this._DsMain.Tables["ShopTin"].Rows.Add(row);
            this._DsMain.Tables["ShopTinSSGoods"].Clear();
            this._DsMain.Tables["ShopTinSSDetail"].Clear();
            this._DsMain.Tables["ShopTinGoods"].Clear();
            this._DsMain.Tables["ShopTinDetail"].Clear();
            row["Operator"] = GlobalObject.UserID;
            row["Posted"] = false;            
            row["JiZhang"] = false;
            this.deTin_Date.DateTime = Generic.GetServerDate().Date;
            this.txtManual_ID.Focus();
            this.gvSSGoodsDetail.NewRow();
            this.ShowOperatInfo();
            // In Direct mode the receiving shop is fixed to the current shop; other modes leave it
            // for the user to choose.
            if (GlobalObject.VersionMode == VersionMode.Direct)
            {
                this.sltTinShop.Display = GlobalObject.ShopName;
                this.sltTinShop.Value = GlobalObject.ShopID;
            }
            if (labelViewer1 != null)
            {
                labelViewer1.Reset();                
            }
            // This placeholder ID is what ToolbarSave_Click looks for to write back the ID that
            // Save returns.
            this.txtShopTinID.Text = "新增状态";
            this.IsGoodsLabelControlUnitShowMessage = true;

            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "新增", this.txtShopTinID.Text.Trim(), "");
        }
        private void ToolbarModify_Click(object sender, ItemClickEventArgs e)
        {
            // Uses the same posted and right checks as delete before switching to Modify.
            if (!BusinessCommon.BillCheckIsPosed(MAINTABLE, BILLID, this.txtShopTinID.Text, this._IsJzModify))
            {
                return;
            }
            if (!CheckIsPosed())
            {
                return;
            }
            base.CurrentEditStatus = FormBill.EditStatus.Modify;
            this.SetControlStatus(base.CurrentEditStatus);
            this.xtraTabControl1.SelectedTabPageIndex = 1;
            txtManual_ID.Focus();
            this.IsGoodsLabelControlUnitShowMessage = true;

            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "修改", this.txtShopTinID.Text.Trim(), "");
        }
        private void ToolbarCancel_Click(object sender, ItemClickEventArgs e)
        {
            // The prompt defaults to No. Confirming returns the status to None, then RejectChanges
            // drops all edits since the last AcceptChanges before the bill is reloaded.
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "数据未保存，是否撤消？"), LanguageManager.GetLanguage("", "", "提示"), MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                base.CurrentEditStatus = FormBill.EditStatus.None;
                this.SetControlStatus(base.CurrentEditStatus);
                this._DsMain.RejectChanges();
                this.Reset();
                this.ShowData("");
            }

        }

        private void ToolbarPost_Click(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("Common", "PleaseConfirmIsPosted"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Posting validates only the header fields, with the Save parameter set.
                if (!ValidatorForSaveAndPost(ValidatorType.Save))
                {
                    return;
                }

                // A loaded bill extension handles posting in place of ShopLoadIn.Post.
                if (_IBillExtend != null)
                {
                    _IBillExtend.Post(txtShopTinID.Text);
                }
                else
                {
                    ShopLoadIn.Post(txtShopTinID.Text, GlobalObject.UserID);
                }

                this.ShowData(this.txtShopTinID.Text);
                this.OnHandleBill();
                // Stock is uploaded through KS2 only when the receiving shop's channel option
                // UpLoadStockFromKS2 is "1".
                if (BusinessCommon.GetChannelOption("UpLoadStockFromKS2", this.sltTinShop.Value) == "1")
                {
                    KS2_TaoBaoO2O.KS2_O2OStockSyncUpLoadStock(this.sltTinShop.Value, this.txtShopTinID.Text, MAINTABLE);
                }
                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "审核", this.txtShopTinID.Text.Trim(), "");
            }
        }
        private void ToolbarPrintPreview_Click(object sender, ItemClickEventArgs e)
        {
            // The report layout is read from PrintSchema\ReportSchema\ShopLoadIn.repx under the
            // application startup path.
            string p = Application.StartupPath + @"\PrintSchema\ReportSchema\ShopLoadIn.repx";
            DataSet dataSet = Torvoza.Fgs.Agent.ShopLoadIn.GetPrintDataByID(this.txtShopTinID.Text);
            // Any price column hidden in the SS goods grid is zeroed in the print data, so the
            // report cannot show it. For example, a hidden BalancePrice is set to 0 in both the
            // goods and size tables. A hidden DpPriceByRetail clears one goods column and three
            // size columns.
            if (!this.gvSSGoodsDetail.Columns["BalancePrice"].Visible)
            {
                GenericCommon.SetDataTableFieldValue("BalancePrice", 0, dataSet.Tables["ShopTinSSGoods"]);
                GenericCommon.SetDataTableFieldValue("BalancePrice", 0, dataSet.Tables["ShopTinSSDetail"]);
            }
            if (!this.gvSSGoodsDetail.Columns["UnitPrice"].Visible)
            {
                GenericCommon.SetDataTableFieldValue("UnitPrice", 0, dataSet.Tables["ShopTinSSGoods"]);
                GenericCommon.SetDataTableFieldValue("UnitPrice", 0, dataSet.Tables["ShopTinSSDetail"]);
            }
            if (!this.gvSSGoodsDetail.Columns["DpPriceByRetail"].Visible)
            {
                GenericCommon.SetDataTableFieldValue("DpPriceByRetail", 0, dataSet.Tables["ShopTinSSGoods"]);
                GenericCommon.SetDataTableFieldValue("DpPrice", 0, dataSet.Tables["ShopTinSSDetail"]);
                GenericCommon.SetDataTableFieldValue("DpPriceByBatch", 0, dataSet.Tables["ShopTinSSDetail"]);
                GenericCommon.SetDataTableFieldValue("DpPriceByRetail", 0, dataSet.Tables["ShopTinSSDetail"]);
            }
            // The reprint update runs on the already zeroed data, just before the preview opens.
            BusinessCommon.BillPrintRePrintUpdate(dataSet, "CMoveIn", this.txtShopTinID.Text);
            ReportManager.SizeManager.Preview(p, dataSet);
            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "打印预览", this.txtShopTinID.Text.Trim(), "");
        }
        private void ToolbarPrintDesign_Click(object sender, ItemClickEventArgs e)
        {
            string p = Application.StartupPath + @"\PrintSchema\ReportSchema\ShopLoadIn.repx";
            // An empty ID fetches print data with no bill, which the designer uses for the layout.
            DataSet ds = Torvoza.Fgs.Agent.ShopLoadIn.GetPrintDataByID("");
            ReportManager.SizeManager.DesignReport(p, ds);
            BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "打印设计", this.txtShopTinID.Text.Trim(), "");
        }
        #endregion

    }
}
