/*
 * Sets up the POS sales grid and the promotion grid, routes keyboard shortcuts to the form's
 * button handlers, and runs the pre-checks before payment. GridSetting applies captions, editors
 * and editability, then restores the saved layout, then applies option- and right-based
 * visibility. Because of that order, a saved layout cannot bring back a column that a right or
 * option hides. The promotion grid is configured once per form through promoManager.hasSetView.
 * promoManager.UpdateFinish is shared with gvSpromo_CellValueChanged, so automatic ticking does
 * not call RefreshPrice for each cell it sets.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Regent.Generic;
using Regent.Generic.WsRegentModule;
using Regent.LocalBusiness;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Customization;
using System.Windows.Forms.Layout;

namespace Torvoza.Pos
{
    /// <summary>
    /// POSForm 的摘要说明
    /// </summary>
    public partial class PosForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Column names are used directly through the string indexer, so each unguarded name must
        /// exist in the bound sales table. The order of steps matters: widths and editability are
        /// set before the saved layout is restored, and visibility rules are applied after it, so
        /// they override it.
        /// </summary>
        private void GridSetting()
        {
            // Field names and captions are given as two arrays in matching order, 18 entries each.
            // When adding a column, append to both arrays at the same position.
            Torvoza.Eip.LanguageManager.GridViewSetCaption(this.gvSales, "", new string[]
            {
                "StatusDesc",
                "GoodsCode",
                "GoodsDesc",
                "UnitPrice",
                "RetailPriceUP",
                "Discount",
                "Quantity",
                "Amount",
                "RetailPrice",
                "BuisnessMan",
                "Explain",
                "DpDiscount",
                "SaleTypeID",
                "Warehouse_No",
                "DiscountPrice",
                "Item",
                "BalancePrice",
                "MarketPlaceDiscount"
            }, new string[]
            {
                "状态",
                "货品代码",
                "货品描述",
                "吊牌价",
                "折让价",
                "折扣",
                "数量",
                "金额",
                "零售价",
                "营业员",
                "说明",
                "吊牌折扣",
                "销售类型",
                "仓库",
                "分摊价",
                "项目",
                "结算价",
                "商场扣点"
            });
            // Each column gets its own memo editor, so a change to one repository item does not
            // affect the other column.
            DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gvSales.Columns["GoodsDesc"].ColumnEdit = repositoryItemMemoEdit;
            DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gvSales.Columns["GoodsCode"].ColumnEdit = repositoryItemMemoEdit2;
            this.gvSales.Columns["SaleTypeID"].Visible = true;
            this.gvSales.Columns["GoodsId"].Visible = false;
            this.gvSales.Columns["ColorId"].Visible = false;
            this.gvSales.Columns["ColorName"].Visible = false;
            this.gvSales.Columns["GoodsLong"].Visible = false;
            this.gvSales.Columns["lSale"].Visible = false;
            this.gvSales.Columns["Barcode"].Visible = false;
            this.gvSales.Columns["SpecPrice"].Visible = false;
            this.gvSales.Columns["shouquanren"].Visible = false;
            this.gvSales.Columns["Brand"].Visible = false;
            this.gvSales.Columns["GoodsName"].Visible = false;
            this.gvSales.Columns["GoodsSize"].Visible = false;
            this.gvSales.Columns["ExtData"].Visible = false;
            this.gvSales.Columns["CheckGoodsID"].Visible = false;
            this.gvSales.Columns["RetailOrderID"].Visible = false;
            // These three columns may be missing from the bound table, so they are looked up with
            // ColumnByFieldName, which returns null instead of failing.
            if (this.gvSales.Columns.ColumnByFieldName("SplitRetailOrderID") != null) this.gvSales.Columns["SplitRetailOrderID"].Visible = false;
            if (this.gvSales.Columns.ColumnByFieldName("SplitRetailOrderAutoID") != null) this.gvSales.Columns["SplitRetailOrderAutoID"].Visible = false;
            this.gvSales.Columns["PurchasePrice"].Visible = false;
            if (this.gvSales.Columns.ColumnByFieldName("ID") != null) this.gvSales.Columns["ID"].Visible = false;
            this.gvSales.Columns["DiscountPrice"].OptionsColumn.AllowEdit = false;
            this.gvSales.Columns["StatusDesc"].OptionsColumn.AllowEdit = false;
            this.gvSales.Columns["GoodsCode"].OptionsColumn.AllowEdit = false;
            this.gvSales.Columns["GoodsDesc"].OptionsColumn.AllowEdit = false;
            this.gvSales.Columns["UnitPrice"].OptionsColumn.AllowEdit = false;
            // Retail price is editable if either the "AllowEditRetailPrice" option is "1" or the
            // utility check allows it. Either one is enough.
            bool isAllowEditRetailPrice = this._WsRegentGeneric.GetOptions("AllowEditRetailPrice") == "1" || Regent.Common.Utility.IsPosAllowModifyRetailPrice();
            this.gvSales.Columns["RetailPrice"].OptionsColumn.AllowEdit = isAllowEditRetailPrice;
            // Quantity can be typed in only when the SposMergeSameGoods option converts to true.
            this.gvSales.Columns["Quantity"].OptionsColumn.AllowEdit = Torvoza.Core.ConvertService.ConvertToBool(Torvoza.Eip.CacheManager.GetOption("SposMergeSameGoods"));
            this.gvSales.Columns["SaleTypeID"].OptionsColumn.AllowEdit = false;
            bool cellModifyPermission = this._WsRegentGeneric.GetOptions("PosModifyMarketPlaceDiscount").Trim() == "1";
            this.gvSales.Columns["MarketPlaceDiscount"].OptionsColumn.AllowEdit = cellModifyPermission;
            // Columns that are hidden and have no caption of their own (blank, or equal to the
            // field name) are removed from the customization form, so it lists only columns with
            // readable captions. This uses visibility as it stands before the layout is restored.
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in this.gvSales.Columns)
            {
                if (!gridColumn.Visible && (gridColumn.FieldName.Equals(gridColumn.Caption) || string.IsNullOrWhiteSpace(gridColumn.Caption)))
                    gridColumn.OptionsColumn.ShowInCustomizationForm = false;
            }
            // These widths are defaults only. A layout file restored below replaces them.
            this.gvSales.Columns["GoodsCode"].Width = 120;
            this.gvSales.Columns["GoodsDesc"].Width = 150;
            // A layout file that cannot be read is deleted in the catch, so the next start falls
            // back to the defaults instead of failing on the same file again.
            if (System.IO.File.Exists(this.layoutFileName))
            {
                try
                {
                    this.gvSales.RestoreLayoutFromXml(this.layoutFileName);
                }
                catch
                {
                    System.IO.File.Delete(this.layoutFileName);
                }
            }
            // With language ID "C", auto width is turned off, so columns keep their own widths and
            // the grid can scroll sideways.
            if (Regent.Generic.GlobalRegent.GlobalRegentObject.LanguageID == "C")
                this.gvSales.OptionsView.ColumnAutoWidth = false;
            if (this.gvSales.Columns.ColumnByFieldName("Amount") != null)
            {
                this.gvSales.Columns.ColumnByFieldName("Amount").OptionsColumn.AllowEdit = false;
            }
            // BalancePrice and MarketPlaceDiscount share one option. The option's result is ANDed
            // with the visibility just restored from the layout. With the option "1", the layout's
            // choice stands. With anything else, both columns are hidden and removed from the
            // customization form, so the user cannot add them back.
            bool isShowBalancePrice = this._WsRegentGeneric.GetOptions("PosShowBalancePrice").Trim() == "1";
            DevExpress.XtraGrid.Columns.GridColumn gridColumn2 = this.gvSales.Columns.ColumnByFieldName("BalancePrice");
            gridColumn2.Visible = (gridColumn2.Visible && isShowBalancePrice);
            gridColumn2.OptionsColumn.ShowInCustomizationForm = isShowBalancePrice;
            gridColumn2 = this.gvSales.Columns.ColumnByFieldName("MarketPlaceDiscount");
            gridColumn2.Visible = (gridColumn2.Visible && isShowBalancePrice);
            gridColumn2.OptionsColumn.ShowInCustomizationForm = isShowBalancePrice;
            // UnitPrice needs both the ShowDpPrice right and a NotShowDpPrice option other than
            // "1". For example, with the right but NotShowDpPrice = "1", the column is hidden and
            // cannot be chosen.
            this.gvSales.Columns["UnitPrice"].Visible = (Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("ShowDpPrice")
                                 && !(this._WsRegentGeneric.GetOptions("NotShowDpPrice").Trim() == "1"));
            this.gvSales.Columns["UnitPrice"].OptionsColumn.ShowInCustomizationForm = (Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("ShowDpPrice")
                && !(this._WsRegentGeneric.GetOptions("NotShowDpPrice").Trim() == "1"));
            if (Regent.Common.Utility.IsPosAllowModifyRetailPrice())
            {
                this.gvSales.Columns["RetailPrice"].OptionsColumn.AllowEdit = true;
            }
            // DpDiscount follows the same condition as UnitPrice. Its customization flag is copied
            // from UnitPrice on the next lines, so the two columns always appear or disappear
            // together in the chooser.
            this.gvSales.Columns["DpDiscount"].Visible = (Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("ShowDpPrice")
                    && !(this._WsRegentGeneric.GetOptions("NotShowDpPrice").Trim() == "1"));
            this.gvSales.Columns["DpDiscount"].OptionsColumn.AllowEdit = true;
            this.gvSales.Columns["DpDiscount"].OptionsColumn.ShowInCustomizationForm = this.gvSales.Columns["UnitPrice"].OptionsColumn.ShowInCustomizationForm;
            // Unlike the BalancePrice case, this assignment ignores the restored layout: having
            // the right shows the column even if the layout had hidden it.
            this.gvSales.Columns["RetailPrice"].Visible = Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowRetailPrice");

            // Discount can only be switched off here. If the layout hid it, it stays hidden even
            // when the right is granted. If it was visible, the PosShowRetailPrice right decides.
            if (this.gvSales.Columns["Discount"].Visible)
            {
                this.gvSales.Columns["Discount"].Visible = Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowRetailPrice");
            }


            // Each of these rights controls both whether its column is visible and whether it can
            // be picked in the customization form. That way a user without the right cannot
            // re-show the column from the chooser.
            this.gvSales.Columns["RetailPriceUP"].Visible = Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowDiscountPrice");
            this.gvSales.Columns["Amount"].Visible = Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowAmount");
            this.gvSales.Columns["RetailPrice"].OptionsColumn.ShowInCustomizationForm = Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowRetailPrice");
            this.gvSales.Columns["Discount"].OptionsColumn.ShowInCustomizationForm = Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowRetailPrice");
            this.gvSales.Columns["RetailPriceUP"].OptionsColumn.ShowInCustomizationForm = Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowDiscountPrice");
            this.gvSales.Columns["Amount"].OptionsColumn.ShowInCustomizationForm = Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowAmount");
            // Set after the layout restore, so these two columns stay hidden whatever the saved
            // layout holds.
            this.gvSales.Columns["DiscountPrice"].Visible = false;
            this.gvSales.Columns["GoodsSortID"].Visible = false;
            SetGridDisplayFormat();
            // The salesperson column uses a combo whose entries are the salesman ID and name
            // joined by a full-width colon. If the dictionary returns null, the combo stays empty
            // but is still attached.
            DevExpress.XtraGrid.Columns.GridColumn buisnessMan = this.gvSales.Columns.ColumnByFieldName("BuisnessMan");
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmb = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            buisnessMan.ColumnEdit = cmb;
            Regent.Generic.WsRegentModule.SalesMan[] sales = this.dictionary.GetSalesManListByCustomer(Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID);
            if (sales != null)
            {
                foreach (var p in sales)
                {
                    cmb.Items.Add(p.SalesManId + "：" + p.SalesManName);
                }
            }
        }
        /// <summary>
        /// Reads the shop's promotion list for the shop date, from the local store when offline and
        /// from the remote agent otherwise. ShopDate is a string, so Convert.ToDateTime parses it
        /// with the current culture and throws FormatException if it cannot be parsed.
        /// </summary>
        private System.Data.DataTable GetPromotion()
        {
            System.Data.DataTable dt = null;
            if (!Regent.Generic.GenericObject.IsOffline)
                dt = Torvoza.Fgs.Agent.SPromoEx.CustomerSPromoExList(Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, System.Convert.ToDateTime(Regent.Generic.GlobalRegent.GlobalRegentObject.ShopDate));
            else
                dt = Regent.LocalBusiness.SPromoEx.CustomerSPromoExList(Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, System.Convert.ToDateTime(Regent.Generic.GlobalRegent.GlobalRegentObject.ShopDate));
            return dt;
        }
        /// <summary>
        /// Runs on every data source change. The hasSetView flag limits captions, column setup and
        /// event subscription to the first call, so handlers are not attached more than once. The
        /// automatic ticking below runs on every change.
        /// </summary>
        private void dgSpromo_DataSourceChanged(object sender, EventArgs e)
        {
            if (!this.promoManager.hasSetView)
            {
                Torvoza.Eip.LanguageManager.GridViewSetCaption(this.gvSpromo, "",
                    new string[] { "SPromoID", "SPromoType", "IsSelect", "Remark" },
                    new string[] { "促销编号", "促销类型", "选择", "备注" });
                this.gvSpromo.Columns["Manual_ID"].Visible = false;
                this.gvSpromo.Columns["SPromoTypeID"].Visible = false;
                this.gvSpromo.Columns["Description"].Visible = false;
                this.gvSpromo.Columns["Remark"].Visible = true;
                this.gvSpromo.Columns["Priority"].Visible = false;
                this.gvSpromo.Columns["SameID"].Visible = false;
                this.gvSpromo.Columns["BalanceDiscount"].Visible = false;
                this.gvSpromo.Columns["Source"].Visible = false;
                this.gvSpromo.Columns["IsManual"].Visible = false;
                this.promoManager.hasSetView = true;
                this.gvSpromo.OptionsCustomization.AllowSort = false;
                this.gvSpromo.OptionsBehavior.Editable = true;
                // Only the IsSelect tick box is editable. All other promotion fields are shown
                // read-only.
                for (int i = 0; i < this.gvSpromo.Columns.Count; i++)
                {
                    if (this.gvSpromo.Columns[i].FieldName == "IsSelect")
                    {
                        this.gvSpromo.Columns[i].OptionsColumn.AllowEdit = true;
                    }
                    else
                    {
                        this.gvSpromo.Columns[i].OptionsColumn.AllowEdit = false;
                    }
                }
                this.gvSpromo.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvSpromo_CellValueChanged);

                (this.gvSpromo.Columns["IsSelect"].RealColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit).CheckedChanged += new EventHandler(PosForm_CheckedChanged);
                // Manual promotions are filtered out. RowCount and row handles below then refer
                // only to rows with IsManual = 0, so row 0 is the first visible non-manual
                // promotion.
                this.gvSpromo.ActiveFilterString = "IsManual = 0";
                this.gvSpromo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                this.gvSpromo.BestFitColumns();
            }
            // Automatic ticking is skipped when SelectPromoBillFreely is "1". UpdateFinish is
            // cleared around the loop, so the SetRowCellValue calls do not trigger RefreshPrice
            // through gvSpromo_CellValueChanged.
            if (this.gvSpromo.RowCount > 0 && _WsRegentGeneric.GetOptions("SelectPromoBillFreely") != "1")
            {
                this.promoManager.UpdateFinish = false;
                // SameID holds a comma-separated list. If the first row has "A,B", every row whose
                // SameID list holds "A" or "B" as an entry is ticked, including the first row
                // itself.
                string[] ss = Regent.Generic.GenericObject.ConvertToString(this.gvSpromo.GetRowCellValue(0, "SameID")).Split(',');
                // Empty entries are skipped. A blank SameID on the first row splits to a single
                // empty string, so nothing is ticked. Matching is exact per entry, so "A" does not
                // match "AB".
                foreach (string s in ss)
                {
                    for (int i = 0; i < gvSpromo.RowCount; i++)
                    {
                        if (!string.IsNullOrEmpty(s) && Array.IndexOf(Regent.Generic.GenericObject.ConvertToString(this.gvSpromo.GetRowCellValue(i, "SameID")).Split(','), s) >= 0)
                        {
                            this.gvSpromo.SetRowCellValue(i, "IsSelect", true);
                        }
                    }
                }
                this.promoManager.UpdateFinish = true;
            }
        }

        /// <summary>
        /// Reads the pending editor value rather than the row value, because the tick has not been
        /// posted yet. Ticking posts only if CheckSpromoSameID accepts the focused row; otherwise
        /// the method returns without PostEditor. Unticking is always posted.
        /// </summary>
        private void PosForm_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = Regent.Generic.GenericObject.ConvertToBoolean(this.gvSpromo.EditingValue);
            string[] ss = Regent.Generic.GenericObject.ConvertToString(this.gvSpromo.GetFocusedRowCellValue("SameID")).Split(',');
            System.Data.DataTable dt = dgSpromo.DataSource as System.Data.DataTable;
            if (isChecked)
            {
                if (!CheckSpromoSameID(this.gvSpromo.FocusedRowHandle))
                {
                    return;
                }
            }
            this.gvSpromo.PostEditor();
        }

        /// <summary>
        /// Prices are recalculated only for IsSelect changes and only while UpdateFinish is true.
        /// Changes made during the automatic ticking in dgSpromo_DataSourceChanged do not reach
        /// RefreshPrice.
        /// </summary>
        private void gvSpromo_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "IsSelect" && this.promoManager.UpdateFinish)
            {
                RefreshPrice(dgSpromo.DataSource as System.Data.DataTable);
            }
        }

        #region 键盘事件
        /// <summary>
        /// An else-if chain, so a key press runs at most one built-in action. Where a right is part
        /// of the condition, a missing right lets the key fall through to the plugin call at the
        /// end. Branches that return early skip the plugin as well.
        /// </summary>
        private void PosForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F11 switches the barcode input mode, except when the ShopPosSaleMustUseBarcode right
            // is held or the scanner is limited to label scanning.
            if (e.KeyCode == System.Windows.Forms.Keys.F11)//条码输入的切换 快键
            {
                if (!Torvoza.Eip.AccessRightManager.IsHaveRight("ShopPosSaleMustUseBarcode") && !this.barcodeScan1.OnlyLabelScan)
                {
                    this.barcodeScan1.SwitchInput(e);
                }
            }
            else if (e.KeyCode.ToString() == "F12")//单据类型 快键
            {
                // The focus check keeps a repeated F12 from reopening the popup of a lookup that
                // already has focus.
                if (!this.lueSaleStatus.Focused)
                {
                    this.lueSaleStatus.Focus();
                    this.lueSaleStatus.ShowPopup();
                }
            }
            else if (e.KeyCode.ToString() == "F2" && Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("cpos")) //收银快捷键
            {
                // Shortcuts call the button handlers directly with null sender and arguments,
                // since no control raised the event.
                btnPay_Click(null, null);
            }
            else if (e.KeyCode.ToString() == "F3")//挂单，权限对应到[挂单列表]
            {
                if (Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowHangsList"))
                    btnTempSave_Click(null, null);
            }
            else if (e.KeyCode.ToString() == "F6")//日结
            {
                btnDayBalance_Click(null, null);
            }
            else if (e.KeyCode.ToString() == "F5")//撤单
            {
                btnCancelBill_Click(null, null);
            }
            else if (e.KeyCode.ToString() == "F7")//查询
            {
                btnInquire_Click(null, null);
            }
            else if (e.KeyCode.ToString() == "F8") //批量修改
            {
                if (!this.btnBulkModifyPrices.Enabled)
                {
                    return;
                }
                btnBulkModifyPrices_Click(null, null);
            }
            else if (e.KeyCode.ToString() == "F10" && (Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("RePrintPosBill") || !Regent.Generic.GenericObject.IsOffline))//重打小票
            {
                btnPrint_Click(null, null);
            }
            else if (e.KeyCode.ToString() == "ALT+W") //员工
            {
                System.Windows.Forms.MessageBox.Show("很抱歉暂时还没做此模块");
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F4)    //会员编号
            {
                txtVip.Focus();
            }
            else if (e.KeyCode.ToString() == "ALT+N")
            {
            }
            else if (e.Control && (e.KeyCode == System.Windows.Forms.Keys.NumPad0 || e.KeyCode == System.Windows.Forms.Keys.D0) && Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowLockPos")) //锁定
            {
                btnLock_Click(null, null);
            }
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.M && Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowModifyPassword") && !Regent.Generic.GenericObject.IsOffline) //修改密码
            {
                btnModifyPassword_Click(null, null);
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F9 && Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowCashBox")) //钱箱
            {
                btnCashBox_Click(null, null);
            }
            else if (e.Control && (e.KeyCode == System.Windows.Forms.Keys.NumPad2 || e.KeyCode == System.Windows.Forms.Keys.D2) && Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowDiscountTicket")) //折让券
            {
                // The discount-ticket shortcut does nothing unless the button is both enabled and
                // visible and the form is online. Because of the return, the plugin is not called
                // either.
                if (!this.btnDiscountTicket.Enabled || !this.btnDiscountTicket.Visible)
                {
                    return;
                }
                if (Regent.Generic.GenericObject.IsOffline)
                {
                    return;
                }
                btnDiscountTicket_Click(null, null);
            }
            else if (e.Control && (e.KeyCode == System.Windows.Forms.Keys.NumPad7 || e.KeyCode == System.Windows.Forms.Keys.D7) && Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowInShopCount")) //店内盘点
            {
                btnInShopCount_Click(null, null);
            }
            else if (e.Control && (e.KeyCode == System.Windows.Forms.Keys.NumPad4 || e.KeyCode == System.Windows.Forms.Keys.D4) && Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowTryOn")) //试衣
            {
                btnTryon_Click(null, null);
            }
            else if (e.Control && (e.KeyCode == System.Windows.Forms.Keys.NumPad5 || e.KeyCode == System.Windows.Forms.Keys.D5) && Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowCheckScale11")) //称重
            {
                btnCheckSchale_Click(null, null);
            }
            else if (e.Control && (e.KeyCode == System.Windows.Forms.Keys.NumPad6 || e.KeyCode == System.Windows.Forms.Keys.D6) && Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowMarket")) //购物袋
            {
                btnMarket_Click(null, null);
            }
            else if (e.Control && (e.KeyCode == System.Windows.Forms.Keys.NumPad8 || e.KeyCode == System.Windows.Forms.Keys.D8)) //批量促销
            {
                btnAllSpromo_Click(null, null);
            }
            else if (e.Control && (e.KeyCode == System.Windows.Forms.Keys.NumPad9 || e.KeyCode == System.Windows.Forms.Keys.D9)) //更换营业员
            {
                btnBuisnessMan_Click(null, null);
            }
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.D && !Regent.Generic.GenericObject.IsOffline) //折扣
            {
                // Ctrl+D is matched only when online. Offline, it falls through to the plugin. A
                // disabled discount button returns before the plugin.
                if (!this.btnDiscount.Enabled)
                {
                    return;
                }
                btnDiscount_Click(null, null);
            }
            else if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Q)//更换营业员
            {
                SetSaleManFocus();
            }else if (e.Control && (e.KeyCode == System.Windows.Forms.Keys.NumPad3 || e.KeyCode == System.Windows.Forms.Keys.D3))  //查看商品图片
            {
                 ShowGoodsPicture(false);
            }

            // The plugin is looked up by interface name on every key press. If found, it gets a
            // DataSet with a copy of the sales table named "SaleDetail", plus the form under the
            // key "PosForm". The copy is needed because the bound table cannot be added to a
            // second DataSet. It also means plugin edits to the table do not reach the grid.
            PluginManager.PluginManager pm = new PluginManager.PluginManager();
            IPosFormKeyDown result = (IPosFormKeyDown)pm.GetPluginFunction(typeof(IPosFormKeyDown).Name);
            if (result != null)
            {
                System.Data.DataTable dt = (System.Data.DataTable)dgSales.DataSource;
                dt.TableName = "SaleDetail";
                System.Data.DataSet ds = new System.Data.DataSet();
                ds.Tables.Add(dt.Copy());
                System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
                parameters.Add("PosForm", this);
                result.FormKeyDown(e.KeyCode, ds, parameters);
            }
        }
        #endregion 结束键盘事件

        /// <summary>
        /// Payment runs in order: the remark check if MustInputPosRemark is "1", then the
        /// forced-close date check, then either the sale check dialog or the deposit dialog
        /// depending on _CheckOrderMode.
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
            if (_WsRegentGeneric.GetOptions("MustInputPosRemark") == "1")
            {
                if (!CheckRemarkIsNull())
                {
                    Torvoza.Eip.BusinessCommon.ShowMessage("说明项为空，不能结算！", "");
                    return;
                }
            }
            if (Regent.LocalBusiness.ChannelOptions.GetCustomerValue(Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, "Cust_PosForceClose") == "1")
            {
                // The comparison is an exact string match, so ShopDate must be stored in the same
                // yyyy-MM-dd form as the formatted server date. Any other format always blocks
                // payment.
                string serverDate = _WsRegentGeneric.GetServerDate().ToString("yyyy-MM-dd");
                if (Regent.Generic.GlobalRegent.GlobalRegentObject.ShopDate != serverDate)
                {
                    Torvoza.Eip.BusinessCommon.ShowMessage("店铺登录日期非当前日期，请重新登录！\n（渠道选项【零点强制退出POS登录】）", "");
                    return;
                }
            }
            if (!_CheckOrderMode)
            {
                this.OpenSaveCheck();
            }
            else
            {
                this.OpenSaveDeposit();
            }
        }

        /// <summary>
        /// Returns true when every sales row has a non-empty Explain, and false at the first empty
        /// one. An empty table returns true. DBNull converts to an empty string and counts as
        /// empty, while a remark of spaces counts as filled.
        /// </summary>
        private bool CheckRemarkIsNull()
        {
            for (int i = 0; i < ((System.Data.DataTable)dgSales.DataSource).Rows.Count; i++)
            {
                if (string.IsNullOrEmpty(((System.Data.DataTable)dgSales.DataSource).Rows[i]["Explain"].ToString()))
                {
                    return false;
                }
            }
            return true;
        }

        private void labelControl7_Click(object sender, EventArgs e)
        {

        }
    }
}
