/*
 * Handles input checks, lookup setup, checks that can block an action, and tab and label behaviour
 * for a shop transfer-in bill form. Picking the receiving shop (sltTinShop) resets barcode
 * scanning and which grid columns can be edited, and reprices any goods already entered. Entering
 * a transfer-out number either loads that bill through GetDataFromShopTout or clears the detail
 * tables and unlocks the shop pickers. The public bool checks show a message and return false to
 * stop the action. They share the _DsMain tables, the two shop pickers and labelViewer1, whose
 * label rows decide whether the goods grid lets users add or delete rows.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Torvoza.Common;
using Torvoza.Controls;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using Torvoza.Core;

namespace Torvoza.Eip
{
	public partial class ShopLoadInForm : FormBillNormal
	{

        /// <summary>
        /// Runs only when the user changed the receiving shop while the form is in an edit status.
        /// An empty value leaves everything as it was.
        /// </summary>
        private void sltTinShop_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            #region 调入店铺验证事件

            if (!sltTinShop.IsModified)
                return;

            if (this.CurrentEditStatus == EditStatus.NULL)
                return;

            if (string.IsNullOrEmpty(sltTinShop.Value))
            {
                return;
            }

            // When BusinessCommon.CheckCustomerEquals returns false for the new receiving shop and
            // the current transfer-out shop, nothing below runs, so prices and scan settings stay
            // as they were.
            if (!BusinessCommon.CheckCustomerEquals(sltTinShop, sltToutShop.Value))
                return;
            // Drops the transfer-out shop list built for the old receiving shop.
            // sltToutShop_BeforeButtonClick builds the list again from sltTinShop the next time it
            // opens.
            sltToutShop.DataSource = null;
            BusinessControlComm.SetBarcodeScanByOption(this.goodsIntegrateInputer1.barcodeScan1, sltTinShop.Value, "Cust_BillScanTextMode", true);
            SetGoodsDetailColumnsEdit();
            DataTable dtGoodsDetail = (DataTable)this.dgSSGoodsDetail.DataSource;

            // Repricing needs goods rows. An empty table stops here, after scan mode and column
            // editing have already been updated.
            if (dtGoodsDetail.Rows.Count == 0)
                return ;
            
            // A single row whose Goods_No is blank or only spaces is treated as having no goods,
            // so it is not repriced.
            if (dtGoodsDetail.Rows.Count == 1 && dtGoodsDetail.Rows[0]["Goods_No"].ToString().Trim().Length == 0) return;

            // BalancePrice is filled from the batch balance price for the new receiving shop
            // before UnitPrice is refreshed from its retail price. Both calls read from and write
            // to the same goods detail table.
            BusinessCommon.GetBatchBalancePriceByBatch(_DsMain.Tables[SSGOODDETAILTABLE], sltTinShop.Value, _DsMain.Tables[SSGOODDETAILTABLE], "补货", "BalancePrice", false, "", false);
            BusinessCommon.GetBatchRetailPrice(_DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSGOODDETAILTABLE], sltTinShop.Value, "UnitPrice", "UnitPrice", false);

            #endregion 调入店铺验证事件
        }

        /// <summary>
        /// 选择调出店铺
        /// </summary>
        private void sltToutShop_BeforeButtonClick(object sender, BeforeFireEventArgs e)
        {
            
            // When the button only refreshes the list, the prompt for a missing receiving shop is
            // skipped, so a refresh never moves focus or cancels.
            if (!e.OnlyRefreshDataSource)
            {
                if (string.IsNullOrEmpty(sltTinShop.Value.Trim()))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage(LanguageModuleID, "Message", "请输入调入店铺"), "");
                    e.Cancel = true;
                    sltTinShop.Focus();
                    return;
                }
            }

            // The possible transfer-out shops depend on both the receiving shop and the current
            // user.
            DataTable dtCustomer = Fgs.Agent.Customer.GetCustomerListByCustomerGroupForMoveIO(sltTinShop.Value, GlobalObject.UserID);
            // ToTable with distinct set to true keeps one row for each unique
            // Customer_ID/Customer_Na/Abbrev combination, which removes duplicates the query may
            // return.
            dtCustomer = dtCustomer.DefaultView.ToTable(true, new string[] { "Customer_ID", "Customer_Na", "Abbrev" });
            // DataColumnCollection finds columns by name without regard to case when no exact
            // match exists, so "Customer_id" finds the column and the assignment fixes its casing.
            dtCustomer.Columns["Customer_id"].ColumnName="Customer_ID";
            dtCustomer.Columns["Customer_na"].ColumnName = "Customer_Na";

            BusinessCommon.InitSelectCustomer(GlobalObject.UserID,true,null, sltToutShop, dtCustomer);
            
        }



        /// <summary> 
        /// 调出单号验证
        /// </summary>
        private void bteShopToutID_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clearing the number unlocks the shop pickers and empties the detail tables. An
            // unknown number is rejected. A known number loads that bill.
            if (!bteShopToutID.IsModified)
                return;

            if (string.IsNullOrEmpty(bteShopToutID.Text.Trim()))
            {
                // With no transfer-out bill, the transfer-out shop can be chosen by hand again. In
                // Enterprise mode the receiving shop is unlocked too and passed to the reset so it
                // is cleared along with the transfer-out shop.
                GenericCommon.SetButtonEditReadOnly(sltToutShop, false);
                if (GlobalObject.VersionMode == Torvoza.Common.VersionMode.Enterprise)
                {
                    GenericCommon.SetButtonEditReadOnly(sltTinShop, false);
                    BusinessCommon.BillResetSelectBill(_DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSSIZEDETAIL], sltToutShop, sltTinShop);
                }
                else
                {
                    BusinessCommon.BillResetSelectBill(_DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSSIZEDETAIL], sltToutShop);
                }

                // The original goods and size tables are cleared as well as the ones shown in the
                // main grid, so no rows from the old bill remain.
                BusinessCommon.BillResetSelectBill(_DsMain.Tables[GOODDETAILTABLE], _DsMain.Tables[SIZEDETAIL]);
                return;
            }


            DataTable dtShopLoadIn = GetShopToutList();
            // Single quotes are doubled so the typed number stays one string literal in the
            // DataTable filter expression. For example, A'1 becomes 'A''1'.
            DataRow[] foundRows = dtShopLoadIn.Select("ShopToutID = '" + bteShopToutID.Text.Trim().Replace("'", "''") + "'");

            if (foundRows.Length == 0)
            {
                // Cancelling the Validating event keeps focus in the field. The tables are cleared
                // and the text is emptied so a number that failed the lookup leaves no data
                // behind.
                e.Cancel = true;
                bteShopToutID.ErrorText = LanguageManager.GetLanguage("", "Message", "不存在该单号！");
                BusinessCommon.ShowMessage(bteShopToutID.ErrorText);

                BusinessCommon.BillResetSelectBill(_DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSSIZEDETAIL]);
                BusinessCommon.BillResetSelectBill(_DsMain.Tables[GOODDETAILTABLE], _DsMain.Tables[SIZEDETAIL]);

                GenericCommon.SetButtonEditReadOnly(sltToutShop, false);

                // After a failed lookup the receiving shop is editable only in Enterprise mode and
                // is locked in other modes.
                if (GlobalObject.VersionMode == Torvoza.Common.VersionMode.Enterprise)
                {
                    GenericCommon.SetButtonEditReadOnly(sltTinShop, false);
                }
                else
                {
                    GenericCommon.SetButtonEditReadOnly(sltTinShop, true);
                }

                bteShopToutID.Text = "";
                bteShopToutID.Focus();
            }
            else
            {
                GetDataFromShopTout(bteShopToutID.Text);
            }
        }

        /// <summary>
        /// 调出单号值改变
        /// </summary>
        private void bteShopToutID_EditValueChanged(object sender, EventArgs e)
        {
            // SetCanEdit is skipped while the form is not in an edit status, for example while a
            // saved bill is only being viewed.
            if (this.CurrentEditStatus != EditStatus.NULL)
            {
                SetCanEdit();
            }
        }

        private void sltBuisnessManID_BeforeButtonClick(object sender, BeforeFireEventArgs e)
        {
            if (!e.OnlyRefreshDataSource)
            {
                if (string.IsNullOrEmpty(sltTinShop.Value.Trim()))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "请选择调入店铺"), "");
                    e.Cancel = true;
                    sltTinShop.Focus();
                    return;
                }
            }

            // Only salespeople from the receiving shop's group are offered, so the list has to be
            // built again after the receiving shop changes.
            DataTable dtBusinessMan = Fgs.Agent.BuisnessMan.GetSalesManListByCustomerBusinessManGroup(sltTinShop.Value.Trim());

            // The lookup stores BuisnessManID and shows Name. FieldCaptionList pairs with
            // FieldList by position, so the two arrays must stay in the same order.
            sltBuisnessManID.DataSource = dtBusinessMan;
            sltBuisnessManID.DisplayMember = "Name";
            sltBuisnessManID.ValueMember = "BuisnessManID";
            sltBuisnessManID.FilterCaption = LanguageManager.GetLanguage("", "Caption", "营业员编号");
            sltBuisnessManID.FieldCaptionList = new string[] { LanguageManager.GetLanguage("", "Caption", "营业员编号"), LanguageManager.GetLanguage("", "Caption", "营业员名称") };
            sltBuisnessManID.FieldList = new string[] { "BuisnessManID", "Name" };
        }
          #region 验证

          public bool IsSetBusinessMan()
          {
              // A salesperson is required only when the receiving shop's channel option is exactly
              // "1". Any other value, including empty, lets the check pass.
              string isMustBusinessMan = BusinessCommon.GetChannelOption("Cust_ShopLoadInMustSetBusinessMan", sltTinShop.Value);
              if (isMustBusinessMan == "1")
              {
                  if (string.IsNullOrEmpty(sltBuisnessManID.Value.Trim()))
                  {
                      BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "请选择营业员"), "");
                      sltBuisnessManID.Focus();
                      return false;
                  }
              }

              return true;
          }

          

          /// <summary>
          /// 检验调出单号是否为空
          /// </summary>
          public bool CheckShopToutID()
          {
              // OnlyOneStore mode always requires a transfer-out number. Other modes require it
              // only when the options below ask for it.
              if (GlobalObject.VersionMode == VersionMode.OnlyOneStore)
              {
                  if (string.IsNullOrEmpty(bteShopToutID.Text.Trim()))
                  {
                      BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "请选择调出单！"), "");
                      bteShopToutID.Focus();
                      return false;
                  }
              }
              else
              {
                  string option = CacheManager.GetOption("ShopLoadOutLoadInFlow").Trim();
                  if (bteShopToutID.Text.Trim() == "")
                  {
                      #region 调出调进数量不一致 调出调进需配套
                      // Flow option "2" or "3" requires a transfer-out bill. For example, option
                      // "1" together with AllowInputOfShopLoadIn "1" lets an empty number pass.
                      if (option == "2" || option == "3")
                      {
                          XtraMessageBox.Show(this.GetCaption("NeedInputExport"), this.GetCaption("NoticeMessage"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                          bteShopToutID.Focus();
                          return false;
                      } 
                      #endregion
                  }

                  // Even when the flow option allows an empty number, setting
                  // AllowInputOfShopLoadIn to "0" still requires one, and shows the same message.
                  if (bteShopToutID.Text.Trim() == "" && CacheManager.GetOption("AllowInputOfShopLoadIn") == "0")
                  {
                      XtraMessageBox.Show(this.GetCaption("NeedInputExport"), this.GetCaption("NoticeMessage"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                      bteShopToutID.Focus();
                      return false;
                  }
              }
              return true;
          }
          /// <summary>
          /// 检查调入日期是否小于调出日期
          /// </summary>
          /// <returns></returns>
          public bool CheckLoadInDate()
          {
              // The date is compared only when a transfer-out number is set. The value read is the
              // first Tout_Date row found for that ShopToutID.
              if (!string.IsNullOrEmpty(bteShopToutID.Text))
              {
                  DataTable dt = Fgs.Agent.Generic.SelectTableDataByID("ShopTout", "Tout_Date", "ShopToutID", bteShopToutID.Text);
                  DateTime groupDate = ConvertService.ConvertToDateTime(dt.Rows[0]["Tout_Date"]);
                  // The full DateTime values are compared. For example, a transfer-out on the 10th
                  // and a transfer-in on the 9th is rejected, while a transfer-in on the same day
                  // at a later time passes.
                  if (deTin_Date.DateTime < groupDate)
                  {
                      BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "Message", "调入日期不能小于调出日期,请检查"), "");
                      deTin_Date.Focus();
                      return false;
                  }
              }
              return true;
          }
          /// <summary>
          /// 判断是否允许录入负数
          /// </summary>
          public bool IsAllowNegative()
          {
              // Users with the ShopLoadInAllowNegative right skip the check. Others have the size
              // detail table checked across _MaxSizeCount size columns.
              if (!AccessRightManager.IsHaveRight("ShopLoadInAllowNegative"))
              {
                  if (!BusinessCommon.BillCheckNegativeQty(_DsMain.Tables[SIZEDETAIL], _MaxSizeCount))
                  {
                      XtraMessageBox.Show("数量不能输入负数，请检查", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                      return false;
                  }
              }
              return true;
          }
          /// <summary>
          /// 判断添加模式下 单号是否已被使用
          /// </summary>
          public bool ShopToutIDIsBeQuoted()
          {
              // Only a new bill asks the server whether the transfer-out number is already used.
              // Other edit statuses skip the check.
              if (bteShopToutID.Text != "" && (CurrentEditStatus==FormBill.EditStatus.AddNew))
              {
                  bool hasquoted = Fgs.Agent.ShopLoadIn.ShopToutIDIsBeQuoted(bteShopToutID.Text);
                  if (hasquoted)
                  {
                      XtraMessageBox.Show("此调出单已被引用", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                      return false;
                  }
              }
              return true;
          }
          #region 判断调入数和调出数是否一致
          /// <summary>
          /// Returns true when there is no transfer-out number or the difference option is off.
          /// Option "2" blocks any difference. Option "1" lets the user decide. vt is used only for
          /// the extra check on save.
          /// </summary>
          public bool CheckDifferent(ValidatorType vt = ValidatorType.None)
          {
              if (!string.IsNullOrEmpty(bteShopToutID.Text.Trim()))
              {
                  // The difference tab refreshes itself when it is selected, so the data is
                  // rebuilt here only when another tab is showing. This ensures dgDiff reflects
                  // the current rows.
                  if (!xtraTabControl2.SelectedTabPage.Equals(xtraTabPage5))
                  {
                      RefreshDifferent();
                  }
                  DataTable dt = (DataTable)dgDiff.DataSource;

                  string optionDifference = BusinessCommon.GetChannelOption("Cust_ShopLoadInAndShopLoadOutDifference", sltTinShop.Value);

                  if (optionDifference == "1" || optionDifference == "2")
                  {
                      if (GenericCommon.IsHasRow(dt))
                      {
                          FormDiffBetweenBills Frm = new FormDiffBetweenBills(dt);
                          Frm.ImportQtyCaption = LanguageManager.GetLanguage(LanguageModuleID, "Caption", "调出数");
                          Frm.CurrentQtyCaption = LanguageManager.GetLanguage(LanguageModuleID, "Caption", "调入数");
                          Frm.ShowDialog();

                          // With option "1" the question defaults to No, so pressing Enter returns
                          // false. Option "2" always returns false after the dialog closes.
                          if (optionDifference == "1")
                          {
                              if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "Message", "存在差异数，是否继续?"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                              {
                                  // On save, with ShopLoadInMoreThenShopLoadOutNotPost set to "1",
                                  // any row with DifferentQty below zero still blocks the save,
                                  // even after the user chose to continue. Other validator types
                                  // return true at this point.
                                  if (vt == ValidatorType.Save)
                                  {
                                      if (CacheManager.GetOption("ShopLoadInMoreThenShopLoadOutNotPost") == "1")
                                      {
                                          DataRow[] foundRows = dt.Select("DifferentQty < 0");
                                          if (foundRows.Length > 0)
                                          {
                                              BusinessCommon.ShowMessage("调入数量不能大于调出数量", "提示信息");
                                              return false;
                                          }
                                      }
                                  }
                                  return true;
                              }
                              else
                              {
                                  return false;
                              }
                          }
                          else
                          {
                              return false;
                          }
                      }
                  }
              }
              return true;

            

          }
          #endregion 判断调入数和调出数是否一致
          #endregion 验证
          #region 货品标签验证
          private void barcodeScan1_ScanBefore(object sender, CommonCustomerEventArgs e)
          {
              // The scan mode and customer are set again from the receiving shop before every
              // scan, so a shop change takes effect without rebinding.
              BusinessControlComm.SetBarcodeScanByOption(this.goodsIntegrateInputer1.barcodeScan1, sltTinShop.Value, "Cust_BillScanTextMode", true);
              goodsIntegrateInputer1.barcodeScan1.CustomerID = sltTinShop.Value;
              string strShopTinID = txtShopTinID.Text;
              // A positive quantity for a label this bill already holds cancels the scan, which
              // stops the same label from being added twice. A zero or negative quantity skips
              // this check.
              if (labelViewer1 != null && this.goodsIntegrateInputer1.barcodeScan1.Quantity > 0 && labelViewer1.IsLabelExist(this.goodsIntegrateInputer1.barcodeScan1.Barcode, "店铺调入单", strShopTinID))
              {
                  e.Cancel = true;
              }
              else if (labelViewer1 != null)
              {
                  // The shop checks run only once the label viewer holds label rows. Without them,
                  // scans go through after the duplicate check.
                  if (labelViewer1.IsHaveLabelRow())
                  {
                      if (IsGoodsLabelControlUnit)
                      {
                          // When IsGoodsLabelControlUnit is set, a label that CheckLabelCustomer
                          // refuses for the transfer-out shop cancels the scan without asking.
                          if (!labelViewer1.CheckLabelCustomer(this.goodsIntegrateInputer1.barcodeScan1.Barcode, sltToutShop.Value))
                          {
                              e.Cancel = true;
                              return;
                          }
                      }
                      else
                      {
                          // In prompt mode a transfer-out shop is needed, because each label is
                          // compared against that shop.
                          if (string.IsNullOrEmpty(sltToutShop.Value))
                          {
                              BusinessCommon.ShowMessage("店铺不能为空","");
                              e.Cancel = true;
                              return;
                          }
                          if (IsGoodsLabelControlUnitShowMessage)
                          {
                              if (!labelViewer1.CompareLabelCustomer(this.goodsIntegrateInputer1.barcodeScan1.Barcode, sltToutShop.Value))
                              {
                                  BusinessCommon.PlaySound("Cust_BarcodeError", "Cust_BarcodeErrorFile", sltToutShop.Value);
                                  string strMess = string.Format("标签{0}不属于店铺{1},是否继续?", this.goodsIntegrateInputer1.barcodeScan1.Barcode, sltToutShop.Value);

                                  // Choosing OK sets IsGoodsLabelControlUnitShowMessage to false,
                                  // so later mismatched labels pass without a prompt. Cancel keeps
                                  // the prompt on and rejects this scan.
                                  if (XtraMessageBox.Show(strMess, "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                                  {
                                      IsGoodsLabelControlUnitShowMessage = false;
                                  }
                                  else
                                  {
                                      IsGoodsLabelControlUnitShowMessage = true;
                                      e.Cancel = true;
                                  }
                              }
                          }
                      }
                  }
              }
          }


          #endregion 货品标签验证

          #region 货品标签设置
          /// <summary>
          /// Without a label viewer the grid keeps its current settings.
          /// </summary>
          private void SetGoodsDetailColumnsEdit()
          {
              if (labelViewer1 == null)
                  return;

              // When goods come from labels or only label scans are allowed, Goods_No is left out
              // of the editable columns and users cannot add or delete rows, so every row stays
              // tied to a scanned label.
              if (labelViewer1.IsHaveLabelRow() ||this.goodsIntegrateInputer1.barcodeScan1.OnlyLabelScan)
              {
                  BusinessCommon.GridViewSetColumnsEdit(gvSSGoodsDetail, new string[] { "Discount", "UnitPrice", "BalancePrice", "OutPrice" }, true);
                  gvSSGoodsDetail.AllowAddRow = false;
                  gvSSGoodsDetail.AllowDeleteRow = false;
              }
              else
              {
                  BusinessCommon.GridViewSetColumnsEdit(gvSSGoodsDetail, new string[] { "Goods_No", "UnitPrice", "Discount", "BalancePrice", "OutPrice" }, true);
                  gvSSGoodsDetail.AllowAddRow = true;
                  gvSSGoodsDetail.AllowDeleteRow = true;
              }
              // As when the grid is bound, the goods number can't be typed with the
              // ShopLoadInMustUseBarcode right.
              if (AccessRightManager.IsHaveRight("ShopLoadInMustUseBarcode"))
                  gvSSGoodsDetail.Columns["Goods_No"].OptionsColumn.AllowEdit = false;

              // BalancePrice and Discount both follow the ShopLoadInEditBalancePrice right. This
              // runs last, so it overrides the editing settings made above for those two columns.
              bool isEditBalancePrice = AccessRightManager.IsHaveRight("ShopLoadInEditBalancePrice");
              gvSSGoodsDetail.Columns["BalancePrice"].OptionsColumn.AllowEdit = isEditBalancePrice;
              gvSSGoodsDetail.Columns["Discount"].OptionsColumn.AllowEdit = isEditBalancePrice;
          }
              #endregion 货品标签设置

        /// <summary>
        /// 内调入颜色尺码DataGridView按键事件
        /// </summary>
          private void LabelViewerGridView1_KeyDown(object sender, KeyEventArgs e)
          {
              // Deletions are passed to BusinessControlComm along with both detail tables, the
              // goods detail ID and labelViewer1, so goods rows, size rows and labels are removed
              // together.
              BusinessControlComm.DeleteRowsFromGoodsDetail(e, _DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSSIZEDETAIL], SSGOODSDETAILID, labelViewer1);
          }

          private void labelViewer1_GetGoodsLabelData(object sender, CommonCustomerEventArgs e)
          {
              string strId = txtShopTinID.Text;
              // A new bill queries with a freshly made GUID instead of the number shown in
              // txtShopTinID, so labels saved under that number are not loaded into the new bill.
              if (this.CurrentEditStatus == EditStatus.AddNew)
              {
                  strId = Guid.NewGuid().ToString();
              }
              DataSet dsLabel = Fgs.Agent.ShopLoadIn.SelectGoodsLabelDataByID(strId);
              labelViewer1.DataSource = dsLabel.Tables[0];
          }

        #region 界面管理

        /// <summary>
        /// 当前页面发生变化
        /// </summary>
        private void xtraTabControl2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // PageIndex is 0 for the original page and 1 for xtraTabPage4. Other pages leave it
            // unchanged.
            if (xtraTabControl2.SelectedTabPage.Equals(xtraTabPage3))
                PageIndex = 0;

            if (xtraTabControl2.SelectedTabPage.Equals(xtraTabPage4))
                PageIndex = 1;

            if (xtraTabControl2.SelectedTabPage.Equals(xtraTabPage3))
            {
                // Each tab refreshes its own data only when it is opened, which is why
                // CheckDifferent refreshes the difference data itself when that tab is not
                // showing.
                RefreshOriginalPage();
            }
            else if (xtraTabControl2.SelectedTabPage.Equals(xtraTabPage5))
            {
                RefreshDifferent();
            }
            else if (xtraTabControl2.SelectedTabPage.Name.Equals("xtraTabPageLableViewer", StringComparison.OrdinalIgnoreCase))
            {
                // Label data loads once, on the first visit to the label tab. Later visits keep
                // what the viewer already holds.
                if (!labelViewer1.IsInit)
                {
                    DataSet dsLabel = Fgs.Agent.ShopLoadIn.SelectGoodsLabelDataByID(txtShopTinID.Text);
                    labelViewer1.DataSource = dsLabel.Tables[0];
                }
            }

        }  

        #endregion

        #region 右键菜单
        private void tableLayoutPanel1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The menu is suppressed in the designer and when ShowContextMenu is false. The
                // click point is relative to the sender and is converted to screen coordinates for
                // the popup.
                if (DesignMode || !ShowContextMenu)
                    return;
                popupMenuContext.ShowPopup(((Control)sender).PointToScreen(e.Location));
            }
        }
        private void ToolbarBatchImport_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the batch import for the ShopLoadIn bill type as a modal dialog, with this
            // form's title passed in.
            BillBatchImportForm Frm = new BillBatchImportForm("ShopLoadIn", this.Text);
            Frm.ShowDialog();
        }
          #endregion

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not when finalizing, and before
            // the base class releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
