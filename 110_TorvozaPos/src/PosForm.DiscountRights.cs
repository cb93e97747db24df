/*
 * Handles the discount rules and several toolbar actions of the sales form. It turns a discount
 * price into a ratio, asks an optional price-control plugin, and keeps rows in promoManager.DtTemp
 * and the totals in step with edits to the sales grid. It pushes a whole-bill discount onto every
 * "团购" row and checks a typed discount against the user's right, opening an authorisation dialog
 * when the discount is lower. It also edits the sales scale and imports a deposit order into the
 * grid. State shared across calls includes _UserRightDiscount and _ShouQuanRen, which cache an
 * authoriser; _DtCheckScale; and the isUpdateDiscountOfWhole flag, which limits the whole-bill
 * prompt to one showing.
 */
using System;
using System.Data;
using System.Drawing;
using PluginManager;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using Regent.Windows;
using Regent.Common;
using Regent.Generic;
using Regent.Business;
using Regent.LocalBusiness;
using Torvoza.Eip.Interfaces;
using Torvoza.Kingshop.Agent;
using Torvoza.Core;
using PosConfirmUserDiscount = Regent.Pos.PosConfirmUserDiscount;

namespace Torvoza.Pos
{
    public partial class PosForm : XtraForm
    {
        /// <summary>
        /// Returns discountPrice as a ratio of a base price chosen by the DiscountControlType
        /// option: "1" divides by dpPrice, any other value divides by retailPrice. A zero base
        /// returns 0 instead of dividing. Example: discountPrice 80 with retailPrice 100 and the
        /// option not "1" gives 0.8.
        /// </summary>
        private decimal GetCheckDiscount(decimal discountPrice,decimal dpPrice,decimal retailPrice)
        {
            decimal decDiscount = 0;

            // The option is fetched from the service on every call and is not cached here.
            string discountrate = _WsRegentGeneric.GetOptions("DiscountControlType");

            if (discountrate == "1")
            {
                if (dpPrice!=0) decDiscount = discountPrice / dpPrice;
            }
            else
            {
                if (retailPrice!=0) decDiscount = discountPrice / retailPrice;
            }

            return decDiscount;
        }

        /// <summary>
        /// 检查插件折扣控制
        /// </summary>
        /// <param name="RetailPrice">零售价</param>
        /// <returns>false:未通过验证，真:已通过验证</returns>
        private bool CheckPluginDiscount(decimal RetailPrice, out bool IsHavePlugin)
        {
            // When offline, or when no IPosDiscountControl plugin is registered, IsHavePlugin
            // stays false and the method returns true, so the caller must apply its own checks.
            IsHavePlugin = false;
            if (!GenericObject.IsOffline)
            {
                PluginManager.PluginManager pm = new PluginManager.PluginManager();
                // The plugin is looked up by the interface's type name; a null result means none
                // is installed.
                IPosDiscountControl ipl = (IPosDiscountControl)pm.GetPluginFunction(typeof(IPosDiscountControl).Name);
                if (ipl != null)
                {
                    IsHavePlugin = true;
                    // Reads GoodsId from the focused grid row, so a row must be focused. The
                    // plugin also gets the grid and this form, and it can reset IsHavePlugin
                    // through the ref argument.
                    if (!ipl.CheckPriceControl(GlobalRegent.GlobalRegentObject.ShopID,
                        gvSales.GetFocusedRowCellValue("GoodsId").ToString()
                        , RetailPrice, gvSales, this, ref IsHavePlugin))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Dispatches on the edited column's field name, compared without regard to case. Nothing
        /// runs when the grid has no rows.
        /// </summary>
        private void gvSales_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (gvSales.RowCount > 0)
            {
                if (e.Column.FieldName.Equals("Amount", StringComparison.OrdinalIgnoreCase) || e.Column.FieldName.Equals("Quantity", StringComparison.OrdinalIgnoreCase))
                {
                    DataRow drCurrRow = gvSales.GetDataRow(e.RowHandle);
                    // Finds the first row in promoManager.DtTemp whose trimmed ID matches the
                    // edited row's ID, ignoring case. Rows with no match are skipped.
                    DataRow dr = (from a in promoManager.DtTemp.AsEnumerable()
                                  where Torvoza.Core.ConvertService.ConvertToString(a["ID"]).Trim().Equals(Torvoza.Core.ConvertService.ConvertToString(drCurrRow["ID"]), StringComparison.InvariantCultureIgnoreCase)
                                  select a).FirstOrDefault();

                    if (dr != null)
                    {
                        decimal decQty = Torvoza.Core.ConvertService.ConvertToDecimal(drCurrRow["Quantity"]);
                        dr["Quantity"] = decQty;
                        // The mirrored Amount is RetailPriceUP times the new quantity, formatted
                        // with digTisStringF. For example, 59.5 × 2 gives 119.
                        dr["Amount"] = (Torvoza.Core.ConvertService.ConvertToDecimal(dr["RetailPriceUP"]) * decQty).ToString(digTisStringF);
                    }
                    // SetTotal is skipped while isSetAllPrice is true.
                    if (!isSetAllPrice) SetTotal();
                }
                else if (e.Column.FieldName.Equals("Discount", StringComparison.OrdinalIgnoreCase))
                {
                    // Only rows whose lSale is "团购" react to a Discount edit.
                    if (gvSales.GetRowCellValue(e.RowHandle, "lSale").ToString().Equals("团购", StringComparison.OrdinalIgnoreCase))
                    {
                        if (!isUpdateDiscountOfWhole)
                        {
                            decimal discount = GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(e.RowHandle, "Discount"));

                            if (MessageBox.Show(GetCaption("IsUpdateWholeDiscount"), GetCaption("NoticeMessage"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                UpdateDiscountOfWhole(discount);
                            }
                            // The flag is set whatever the user answers, and this handler never
                            // clears it, so the prompt shows only once.
                            isUpdateDiscountOfWhole = true;
                        }
                    }
                }
                else if (e.Column.FieldName.Equals("MarketPlaceDiscount", StringComparison.OrdinalIgnoreCase))
                {
                    decimal decDiscountPrice = GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(e.RowHandle, "DiscountPrice"));
                    decimal decMarketPlaceDiscount = GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(e.RowHandle, "MarketPlaceDiscount"));
                    DataRow row = gvSales.GetDataRow(e.RowHandle);
                    // BalancePrice is written straight to the DataRow as DiscountPrice ×
                    // MarketPlaceDiscount. For example, 80 × 0.9 gives 72.
                    row["BalancePrice"] = decDiscountPrice * decMarketPlaceDiscount;
                }
                else if (e.Column.FieldName.Equals("BalancePrice", StringComparison.OrdinalIgnoreCase))
                {

                }
            }
        }

        /// <summary>
        /// Applies one discount to every "团购" row in the grid's DataTable and recomputes that row's
        /// prices, amount, balance price and DP discount. Where the row just above matches on the
        /// relevant inputs, its result is copied instead of calling the pricing helpers again.
        /// SetTotal runs once at the end.
        /// </summary>
        private void UpdateDiscountOfWhole(decimal newDiscount)
        {
            DataTable table = (DataTable)dgSales.DataSource;

            // The new discount is kept in _NewDiscountOfWhole.
            _NewDiscountOfWhole = newDiscount;

            DataRow row = null;
            for (int i = 0; i < table.Rows.Count; i++)
            {
                row = table.Rows[i];
                if (row["lSale"].ToString().Trim() == "团购")
                {
                    row["Discount"] = newDiscount;       //更新DataTable折扣字段
                    // The previous row's price is copied instead of recomputed when it is a
                    // group-buy row with the same retail price.
                    if (i > 0 && table.Rows[i - 1]["lSale"].ToString().Trim() == "团购"
                        && GenericObject.ConvertToDecimal(table.Rows[i - 1]["RetailPrice"]) == GenericObject.ConvertToDecimal(table.Rows[i]["RetailPrice"]))
                    {
                        row["RetailPriceUP"] = table.Rows[i - 1]["RetailPriceUP"];
                    }
                    else
                    {
                        // The raw price is RetailPrice × newDiscount, then rounded by
                        // GetDiscountPriceByOptions. For example, 200 × 0.75 gives 150 before
                        // rounding.
                        row["RetailPriceUP"] = GetDiscountPriceByOptions(GenericObject.ConvertToDecimal(row["RetailPrice"]) * newDiscount);
                    }
                    row["DiscountPrice"] = row["RetailPriceUP"];       //更新DataTable 折后单价字段
                    // Amount is RetailPriceUP × Quantity, rounded to DIGITS decimal places.
                    row["Amount"] = System.Math.Round(GenericObject.ConvertToDecimal(row["RetailPriceUP"]) * GenericObject.ConvertToDecimal(row["Quantity"]), DIGITS);    //更新DataTable合计字段
                    // BalancePrice is reused only when the previous row has the same goods,
                    // colour, length, size, DiscountPrice and MarketPlaceDiscount. That previous
                    // row need not be a "团购" row. Otherwise GetBalancePrice computes it for this
                    // shop and status.
                    if (i > 0 && GenericObject.ConvertToString(table.Rows[i - 1]["GoodsId"]) == GenericObject.ConvertToString(table.Rows[i]["GoodsId"])
                        && GenericObject.ConvertToString(table.Rows[i - 1]["ColorId"]) == GenericObject.ConvertToString(table.Rows[i]["ColorId"])
                        && GenericObject.ConvertToString(table.Rows[i - 1]["GoodsLong"]) == GenericObject.ConvertToString(table.Rows[i]["GoodsLong"])
                        && GenericObject.ConvertToString(table.Rows[i - 1]["GoodsSize"]) == GenericObject.ConvertToString(table.Rows[i]["GoodsSize"])
                        && GenericObject.ConvertToDecimal(table.Rows[i - 1]["DiscountPrice"]) == GenericObject.ConvertToDecimal(table.Rows[i]["DiscountPrice"])
                        && GenericObject.ConvertToDecimal(table.Rows[i - 1]["MarketPlaceDiscount"]) == GenericObject.ConvertToDecimal(table.Rows[i]["MarketPlaceDiscount"]))
                    {
                        row["BalancePrice"] = table.Rows[i - 1]["BalancePrice"];
                    }
                    else
                    {
                        row["BalancePrice"] = Torvoza.Eip.BusinessCommon.GetBalancePrice(row, GlobalRegent.GlobalRegentObject.ShopID, row["lSale"].ToString());
                    }
                    // DpDiscount is copied when the previous row has equal RetailPriceUP and
                    // UnitPrice; otherwise GetDpDiscount derives it from those two values.
                    if (i > 0 && GenericObject.ConvertToDecimal(table.Rows[i - 1]["RetailPriceUP"]) == GenericObject.ConvertToDecimal(table.Rows[i]["RetailPriceUP"])
                        && GenericObject.ConvertToDecimal(table.Rows[i - 1]["UnitPrice"]) == GenericObject.ConvertToDecimal(table.Rows[i]["UnitPrice"]))

                    {
                        row["DpDiscount"] = table.Rows[i - 1]["DpDiscount"];
                    }
                    else
                    {
                        row["DpDiscount"] = GetDpDiscount(row["RetailPriceUP"], row["UnitPrice"]);
                    }
                }
            }
            SetTotal();
        }

        /// <summary>
        /// Returns true for the listed outgoing statuses. The two return statuses count only when
        /// _DsReturnByBill is loaded and its Check row has ReturnType 1, which btnCheckSchale_Click
        /// treats as a change by bill rather than a return by bill.
        /// </summary>
        public bool IsSaleStatusCheckStock(string status)
        {
            if (status == "团购" || status == "销售" || status == "内购" || status == "赠送"
                || status == "换购" || status == "批发" || status == "订金销售" || status == "促销" || status == "换货")
            {
                return true;
            }
            else if ((status == "退货" || status == "退货(按单)") && _DsReturnByBill != null && GenericObject.ConvertToInt(_DsReturnByBill.Tables["Check"].Rows[0]["ReturnType"]) == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 检测折扣权限
        /// </summary>
        private bool CheckRightDiscount(decimal curDiscount, string goodsID, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e, bool IsOnlyInputOneTime, ref string shouquanren)
        {
            // The discount is first normalised by the digit options. A row with zero retail price
            // and zero discount passes with no further check.
            curDiscount = GenericObject.ConvertToDecimal(GetDiscountDigitByOptions(curDiscount));
            if (GenericObject.ConvertToDecimal(gvSales.GetFocusedRowCellValue("RetailPrice")) == 0 && curDiscount == 0)//零售价为为0
                return true;

            decimal decEditDiscount, decMyDiscount;
            if (gvSales.GetFocusedRowCellValue("lSale").ToString() == "内购")
            {
                // For "内购" rows, innerDiscount starts at -1, so a goods number with no inner-shop
                // discount row passes any discount. With a configured 0.7, a discount of 0.8
                // passes here, while 0.6 falls through to the user-right check.
                decimal innerDiscount = -1;
                DataTable innerDt = InnerShopDiscount.SelectByGoodsNo(goodsID);
                if (innerDt.Rows.Count > 0)
                {
                    innerDiscount = GenericObject.ConvertToDecimal(innerDt.Rows[0]["Discount"]);
                }
                if (curDiscount >= innerDiscount)
                {
                    return true;
                }
            }

            //编辑用户折扣权
            if (_UserRightDiscount == decimal.MinusOne)
            {
                // With no cached authoriser (_UserRightDiscount is -1), both limits are the
                // logged-in user's own discount. Otherwise the edit limit is the cached
                // authoriser's, and decMyDiscount is still the user's own.
                decEditDiscount = (decimal)_WsRegentModule.GetUserDiscount(GlobalRegent.GlobalRegentObject.UserID);
                decMyDiscount = decEditDiscount;
            }
            else
            {
                decEditDiscount = _UserRightDiscount;
                decMyDiscount = (decimal)_WsRegentModule.GetUserDiscount(GlobalRegent.GlobalRegentObject.UserID);
            }
            // A failed service call shows the message and rejects the discount.
            if (_WsRegentModule.ReturnID < 0)
            {
                MessageBox.Show(Regent.PosOne.ShopSales.ReturnMessage, GetCaption("NoticeMessage"),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Valid = false;
                e.ErrorText = GetCaption("InvalidRightDiscount");
            }
            else
            {
                // A discount below the edit limit needs authorisation. The dialog opens only when
                // no authoriser is cached or IsOnlyInputOneTime is false; in every other case the
                // discount is rejected.
                if (curDiscount < decEditDiscount)
                {
                    if (_UserRightDiscount == decimal.MinusOne || !IsOnlyInputOneTime)
                    {
                        PropertyInfo prority = null;

                        //认证通过,把选择的值CurDiscount传到界面上
                        PosConfirmUserDiscount frmPosConfirmUserDiscount = new PosConfirmUserDiscount();
                        // CurrentDiscount is set through reflection, and only if the dialog type
                        // exposes that property.
                        prority = frmPosConfirmUserDiscount.GetType().GetProperty("CurrentDiscount");
                        if (prority != null)
                        {
                            prority.SetValue(frmPosConfirmUserDiscount, curDiscount, null);
                        }
                        frmPosConfirmUserDiscount.ShowDialog();
                        if (frmPosConfirmUserDiscount.DialogResult == DialogResult.OK)
                        {
                            // After OK, the limit is replaced by the authorising user's discount,
                            // looked up by the UserNo entered in the dialog.
                            decEditDiscount = _WsRegentModule.GetUserDiscount(frmPosConfirmUserDiscount.UserNo);
                            Regent.LocalBusiness.RightBusiness RgBns = new Regent.LocalBusiness.RightBusiness();
                            GoodsBusiness GdBns = new GoodsBusiness();
                            // In offline mode both local checks run, so a failure in the second
                            // overwrites the first error text. In online mode the shop-right check
                            // runs only if the goods check passed.
                            if (GenericObject.IsOffline)
                            {
                                if (!GdBns.IsExistGoods(frmPosConfirmUserDiscount.UserNo, goodsID))
                                {
                                    e.Valid = false;
                                    e.ErrorText = GetCaption("NoAccessRightOfGoods");
                                }
                                if (RgBns.GetRightCustEdit(frmPosConfirmUserDiscount.UserNo).Rows.Count == 0)
                                {
                                    e.Valid = false;
                                    e.ErrorText = "该用户没有当前店铺的权限";
                                }
                            }
                            else
                            {
                                if (!Torvoza.Fgs.Agent.Goods.IsExistByCustBrand(GlobalRegent.GlobalRegentObject.ShopID, frmPosConfirmUserDiscount.UserNo, goodsID))
                                {
                                    e.Valid = false;
                                    e.ErrorText = GetCaption("NoAccessRightOfGoods");
                                }
                                if (e.Valid && !_WsRegentModule.IsExistsRightCust(frmPosConfirmUserDiscount.UserNo, GlobalRegent.GlobalRegentObject.ShopID))
                                {
                                    e.Valid = false;
                                    e.ErrorText = "该用户没有当前店铺的权限";
                                }
                            }
                            // The authoriser's own limit must also cover the discount. For
                            // example, a discount of 0.6 against an authoriser limit of 0.7 is
                            // rejected.
                            if (e.Valid && curDiscount < decEditDiscount)
                            {
                                e.Valid = false;
                                e.ErrorText = GetCaption("InvalidRightDiscount");
                            }

                            if (e.Valid)
                            {
                                shouquanren = frmPosConfirmUserDiscount.UserNo;
                                // When OnlyCheckDiscountRightOnce is "1", the authoriser and their
                                // limit are cached. Later checks then use the cached limit, and
                                // with IsOnlyInputOneTime true they reject anything lower instead
                                // of reopening the dialog.
                                string onlyOnce = _WsRegentGeneric.GetOptions("OnlyCheckDiscountRightOnce").Trim();
                                if (onlyOnce == "1")
                                {
                                    _UserRightDiscount = decEditDiscount;
                                    _ShouQuanRen = frmPosConfirmUserDiscount.UserNo;
                                }
                            }
                        }
                        else
                        {
                            e.Valid = false;
                            e.ErrorText = GetCaption("InvalidRightDiscount");
                        }
                    }
                    else
                    {
                        e.Valid = false;
                        e.ErrorText = GetCaption("InvalidRightDiscount");
                    }
                }
                else
                {
                    // A discount at or above the edit limit can still be below the user's own
                    // limit only when an authoriser is cached; with nothing cached the two limits
                    // are equal. In that case the cached authoriser must still have rights to the
                    // goods' brand.
                    if (curDiscount < decMyDiscount)
                    {
                        if (!Torvoza.Fgs.Agent.Goods.IsExistByCustBrand(GlobalRegent.GlobalRegentObject.ShopID, _ShouQuanRen, goodsID))
                        {
                            _UserRightDiscount = decimal.MinusOne;
                            _ShouQuanRen = "";
                            // Clears the cache and runs the check again with no authoriser, so the
                            // user's own limit applies and the dialog can appear. The result comes
                            // back through e.Valid, not through the ignored return value.
                            CheckRightDiscount(curDiscount, goodsID, e, IsOnlyInputOneTime, ref shouquanren);
                        }
                        else shouquanren = _ShouQuanRen;
                    }
                }
            }
            // The result is whatever e.Valid holds, so the caller's validation args and the return
            // value always agree.
            return e.Valid;
        }

        /// <summary>
        /// 打开营销活动
        /// </summary>
        private void btnMarket_Click(object sender, EventArgs e)
        {
            if (!btnMarket.Enabled) return;
            PosMarket frm = new PosMarket();
            // The dialog edits _DtMarket, and the result is kept only when the user confirms with
            // OK.
            frm.DataSource = _DtMarket;
            DialogResult r = frm.ShowDialog();
            if (r == System.Windows.Forms.DialogResult.OK)
            {
                _DtMarket = frm.DataSource;
            }
        }

        /// <summary>
        /// 试衣统计
        /// </summary>
        private void btnTryon_Click(object sender, EventArgs e)
        {
            // The try-on statistics window opens only when online. It is hosted in a new
            // MainConsole under _MdiParent.
            if (!GenericObject.IsOffline && btnTryon.Enabled)
            {
                MainConsole mainConsole = new MainConsole(GlobalRegent.GlobalRegentObject, _WsRegentGeneric);
                mainConsole.Text = "试衣统计";
                FormTryOn currentArea = new FormTryOn(mainConsole);
                mainConsole.OpenWork(currentArea);
                currentArea.ClearWorkToolsEx();
                mainConsole.MdiParent = _MdiParent;
                mainConsole.Show();
            }
        }

        /// <summary>
        /// Sets the return or change flag from _DsReturnByBill, then edits _DtCheckScale through
        /// the IPosCheckScale plugin if one exists, or through the built-in dialog. Afterwards it
        /// reconciles the per-row BuisnessMan column with the scale, either by plugin or by the
        /// built-in logic below.
        /// </summary>
        private void btnCheckSchale_Click(object sender, EventArgs e)
        {
            if (!btnCheckSchale.Enabled) return;
            if (_DsReturnByBill != null && _DsReturnByBill.Tables["Check"].Rows.Count > 0)
            {
                if (GenericObject.ConvertToInt(_DsReturnByBill.Tables["Check"].Rows[0]["ReturnType"]) == 0)
                    _SaleInof.IsReturnByBill = true;
                else
                    _SaleInof.IsChangeByBill = true;
            }

            bool isModifyScale = false;

            PluginManager.PluginManager pm = new PluginManager.PluginManager();
            IPosCheckScale ipcs = (IPosCheckScale)pm.GetPluginFunction(typeof(IPosCheckScale).Name);
            if (ipcs != null)
            {
                ipcs.DataSource = _DtCheckScale;
                if (ipcs.ShowPosCheckScale(GlobalRegent.GlobalRegentObject) == DialogResult.OK)
                    _DtCheckScale = ipcs.DataSource;
            }
            else
            {
                bool bSale = true;

                if (_DtCheckScale != null && _DtCheckScale.Rows.Count > 0)
                {
                    // A null sender means the call came from code rather than a click. If
                    // Cust_MustInputSaleScale is "1" or "2" and the user has the
                    // PosShowCheckScale11 right, a scale summing to exactly 1 (for example 0.5 +
                    // 0.5) is accepted without opening the dialog.
                    if (sender == null)
                    {
                        string optionVIPSaleScale = Regent.LocalBusiness.ChannelOptions.GetCustomerValue(Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, "Cust_MustInputSaleScale").Trim();
                        if ((optionVIPSaleScale == "1" || optionVIPSaleScale == "2") && Regent.Generic.GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("PosShowCheckScale11"))
                        {
                            decimal decScaleForVip = Torvoza.Core.ConvertService.ConvertToDecimal(_DtCheckScale.Compute("Sum(Scale)", ""));
                            if (decScaleForVip == 1)
                            {
                                isModifyScale = true;
                                _IsModifyCheckScale = true;
                                bSale = false;
                            }
                        }
                    }
                }

                if (bSale)
                {
                    PosCheckScale frm = new PosCheckScale(GlobalRegent.GlobalRegentObject);
                    frm.DataSource = _DtCheckScale;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        isModifyScale = true;
                        _IsModifyCheckScale = true;
                        _DtCheckScale = frm.DataSource;
                    }
                    // The built-in dialog is disposed after its DataSource has been read.
                    frm.Dispose();
                }
            }
            PluginManager.PluginManager checkInputSaleScalepm = new PluginManager.PluginManager();
            ICheckInputSaleScale icheckInputSaleScale = (ICheckInputSaleScale)checkInputSaleScalepm.GetPluginFunction(typeof(ICheckInputSaleScale).Name);
            if (icheckInputSaleScale != null)
            {
                icheckInputSaleScale.CheckInputSaleScale(_DtCheckScale, gvSales);
            }
            else
            {
                // Once a sales scale exists, per-row salesperson editing is locked. Blank values
                // and a lone half-width ":" or full-width "：" do not count as a chosen
                // salesperson.
                if (Torvoza.Common.GenericCommon.IsHasRow(_DtCheckScale))
                {
                    bool isSetBusiness = false;
                    for (int i = 0; i < gvSales.RowCount; i++)
                    {
                        String businessID = Torvoza.Core.ConvertService.ConvertToString(gvSales.GetRowCellValue(i, "BuisnessMan")).Trim();

                        if (!String.IsNullOrWhiteSpace(businessID) && businessID != ":" && businessID != "：")
                        {
                            isSetBusiness = true;
                            break;
                        }
                    }
                    if (isSetBusiness)
                    {
                        // On Yes, every row's salesperson is cleared so the scale governs them.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("销售明细中已经选择营业员，是否覆盖？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            for (int i = 0; i < gvSales.RowCount; i++)
                                gvSales.SetRowCellValue(i, "BuisnessMan", "");

                            gvSales.Columns["BuisnessMan"].OptionsColumn.AllowEdit = false;
                        }
                        else
                        {
                            // On No, for a return or change by bill whose scale was not modified
                            // in this call, the method returns and keeps both. Otherwise the scale
                            // is emptied and the row salespeople stay.
                            if (!isModifyScale && (_SaleInof.IsReturnByBill || _SaleInof.IsChangeByBill))
                            {
                                return;
                            }
                            _DtCheckScale.Clear();
                            _IsModifyCheckScale = false;
                        }
                    }
                    else
                    {
                        gvSales.Columns["BuisnessMan"].OptionsColumn.AllowEdit = false;
                    }
                }
                else
                {
                    // With no scale rows, per-row salesperson editing is allowed again.
                    gvSales.Columns["BuisnessMan"].OptionsColumn.AllowEdit = true;
                }
            }
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        private void btnModifyPassword_Click(object sender, EventArgs e)
        {
            if (!btnModifyPassword.Enabled) return;
            // Changing the password is only possible online.
            if (GenericObject.IsOffline)
                return;
            FormModifyPwd frmModifyPwd = new FormModifyPwd(GlobalRegent.GlobalRegentObject.LanguageID, GlobalRegent.GlobalRegentObject.UserID);
            frmModifyPwd.ShowDialog();
        }

        private void btnQuickSpeakFor_Click(object sender, EventArgs e)
        {
            // The target form is found by its tree-node text, taken from the language resources.
            EventManager.OnOpenFormByTreeNodeTextEvent(LanguageManager.GetLanguage("FormMdiParent", "PosQuickSpeakFor"), true);
        }

        private void btnDepositImport_Click(object sender, EventArgs e)
        {
            ImportDeposit();
        }

        /// <summary>
        /// Loads a deposit order chosen in FormDepositList. The form is reset first, then header
        /// fields are set. The grid is then filled by one of three routes: an overridden
        /// SetSaleList on the extension object; a direct row-by-row copy; or feeding each detail
        /// row through the barcode scanner. Finally payments, stock and VIP data are handled.
        /// </summary>
        private void ImportDeposit()
        {
            FormDepositList frm = new FormDepositList(GlobalRegent.GlobalRegentObject, false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Reset();
                string depositId = frm.SelectID;
                DataSet ds = Torvoza.Fgs.Agent.CheckOrder.SelectByID(depositId);
                DataTable dt = ds.Tables["CheckOrder"];
                DataTable dt_Detail = ds.Tables["CheckOrderDetail"];
                DataTable dt_Pay = ds.Tables["CheckOrderPay"];
                if (dt.Rows.Count > 0)
                {
                    _DtMainTable.Rows[0]["CheckOrderID"] = dt.Rows[0]["CheckOrderID"];
                    cboPosRemark.Text = GenericObject.ConvertToString(dt.Rows[0]["Remark"]);
                    txtVip.Text = GenericObject.ConvertToString(dt.Rows[0]["Vip_Card"]);
                    // Only the first CheckOrder row supplies the header values and the market
                    // data.
                    GetMarketData(dt.Rows[0]);
                }
                bool isCheckOrderDetailSale = _WsRegentGeneric.GetOptions("PosImportCheckOrderDetail") == "1";
                if (_PosExtendObject != null && Torvoza.Common.Dal.ExtendCommon.MethodIsOverridden(_PosExtendObject, "SetSaleList"))
                {
                    _PosExtendObject.SetSaleList(ds, _DtCheckOrderDetail, this, null);
                }
                else
                {
                    iCheckOrder = new PluginManager.PluginManager().GetPluginFunction("ICheckOrder") as Torvoza.Eip.ICheckOrder;

                    // The non-short-circuit | evaluates both sides. The direct copy is used when
                    // the plugin says no recalculation is needed or when PosImportCheckOrderDetail
                    // is "1".
                    if (((iCheckOrder != null && !iCheckOrder.IsRecalculate) | isCheckOrderDetailSale))
                    {
                        DataTable currSaleList = (DataTable)dgSales.DataSource;
                        DataRow currRow;
                        foreach (DataRow row in dt_Detail.Rows)
                        {
                            if (row.RowState == DataRowState.Deleted) continue;
                            // Each detail line is split into Quantity grid rows of quantity 1, so
                            // a line with quantity 3 becomes three rows. A quantity below 1 adds
                            // no rows.
                            for (int i = 1; i <= GenericObject.ConvertToInt(row["Quantity"]); i++)
                            {
                                currRow = currSaleList.NewRow();
                                currSaleList.Rows.Add(currRow);
                                currRow["GoodsID"] = row["Goods_No"];
                                currRow["GoodsName"] = row["Goods_Name"];
                                currRow["RetailPrice"] = row["UnitPrice"];
                                currRow["UnitPrice"] = row["DpPrice"];
                                currRow["RetailPriceUp"] = row["DiscountPrice"];
                                currRow["Discount"] = row["Discount"];
                                currRow["DpDiscount"] = row["DpDiscount"];
                                currRow["DiscountPrice"] = row["DiscountPrice"];
                                currRow["BuisnessMan"] = row["BusiManID"];
                                currRow["Explain"] = row["Explain"];
                                currRow["Quantity"] = 1;
                                currRow["ColorID"] = row["ColorID"];
                                currRow["ColorName"] = row["Color"];
                                currRow["GoodsLong"] = row["Long"];
                                currRow["GoodsSize"] = row["Size"];
                                // GoodsCode and GoodsDesc join goods, colour, length and size with
                                // "/".
                                currRow["GoodsCode"] = string.Format("{0}/{1}/{2}/{3}", GenericObject.ConvertToString(row["Goods_No"]), GenericObject.ConvertToString(row["ColorID"]), GenericObject.ConvertToString(row["Long"]), GenericObject.ConvertToString(row["Size"]));
                                currRow["GoodsDesc"] = string.Format("{0}/{1}/{2}/{3}", GenericObject.ConvertToString(row["Goods_Name"]), GenericObject.ConvertToString(row["Color"]), GenericObject.ConvertToString(row["Long"]), GenericObject.ConvertToString(row["Size"]));
                                currRow["Amount"] = System.Math.Round(GenericObject.ConvertToDecimal(currRow["RetailPriceUP"]) * GenericObject.ConvertToDecimal(currRow["Quantity"]), DIGITS);
                                // A non-empty import status from the plugin overrides both lSale
                                // and StatusDesc. Otherwise the detail's Status is used, and the
                                // sale type is set only when that layout item is visible.
                                if (iCheckOrder != null && iCheckOrder.GetImportStatus() != "")
                                {
                                    currRow["lSale"] = iCheckOrder.GetImportStatus();
                                    currRow["StatusDesc"] = iCheckOrder.GetImportStatus();
                                }
                                else
                                {
                                    currRow["lSale"] = row["Status"];
                                    currRow["StatusDesc"] = lueSaleStatus.Text.Trim();
                                    if (lciSaleType.Visibility == LayoutVisibility.Always)
                                    {
                                        currRow["SaleTypeID"] = lueSaleType.EditValue;
                                    }
                                }
                                string currGoodsNo = GenericObject.ConvertToString(currRow["GoodsID"]);

                                SetMarketDiscount(currGoodsNo, currRow, "", "");

                                // The balance price uses the offline utility here, after
                                // SetMarketDiscount has filled the market fields it may read.
                                currRow["BalancePrice"] = Regent.Common.Utility.GetBalancePriceOffline(currRow, GlobalRegent.GlobalRegentObject.ShopID, GenericObject.ConvertToString(currRow["lSale"]));
                                // Each new row is mirrored into promoManager.DtTemp so
                                // gvSales_CellValueChanged can later find it by ID.
                                promoManager.DtTemp.ImportRow(currRow);
                            }
                        }
                        // _DtCheckOrderDetail becomes a snapshot of the whole grid table after the
                        // import.
                        _DtCheckOrderDetail = currSaleList.Copy();
                        GetVipInfo();
                    }
                    else
                    {
                        //加载会员信息
                        if (!string.IsNullOrWhiteSpace(txtVip.Text)) VIPCustomer();
                        //页面编码与导入时需要映射的表头列名不一致，需要改名
                        dt_Detail.Columns["Goods_No"].ColumnName = "GoodsId";
                        dt_Detail.Columns["Goods_Name"].ColumnName = "GoodsName";
                        dt_Detail.Columns["Color"].ColumnName = "ColorName";
                        dt_Detail.Columns["Long"].ColumnName = "GoodsLong";
                        dt_Detail.Columns["Size"].ColumnName = "GoodsSize";
                        dt_Detail.Columns["BusiManID"].ColumnName = "BuisnessMan";
                        DataTable currDataSource = dgSales.DataSource as DataTable;
                        foreach (DataRow row in dt_Detail.Rows)
                        {
                            if (row.RowState == DataRowState.Deleted) continue;
                            // blnImportDeposit is true only while the row is assigned to
                            // barcodeScan1.Row, the step that runs it through the scan path.
                            blnImportDeposit = true;
                            barcodeScan1.Row = row;
                            blnImportDeposit = false;
                            // The scan path is expected to add its row at the end, so the last
                            // grid row receives the detail's salesperson and remark.
                            if (currDataSource.Rows.Count > 0)
                            {
                                currDataSource.Rows[currDataSource.Rows.Count - 1]["BuisnessMan"] = row["BuisnessMan"];
                                currDataSource.Rows[currDataSource.Rows.Count - 1]["Explain"] = row["Explain"];
                            }
                        }
                        DataTable dtGoodsLabelBill = ds.Tables["GoodsLabelBill"];
                        foreach (DataRow row in dtGoodsLabelBill.Rows)
                        {
                            // Each label-bill row is copied by column mapping and tagged with
                            // fixed AccBillType and CartonMark values.
                            DataRow tilabelRow = _dtgoodslabelbill.NewRow();
                            Torvoza.Common.GenericCommon.CopyDataRowByMapping(row, tilabelRow);
                            tilabelRow["AccBillType"] = "核销单";
                            tilabelRow["CartonMark"] = "销售";
                            _dtgoodslabelbill.Rows.Add(tilabelRow);
                        }
                    }
                }
                // The order's payments are kept in _DtPayFromDeposit.
                _DtPayFromDeposit = dt_Pay;
                // Stock is checked only when IsSaleType returns false, and a failed check resets
                // the form again.
                if (!IsSaleType())
                {
                    if (!this.CheckStockWhenPay())
                    {
                        Reset();
                    }
                }
                _isFromOrder = true;
                // The VIP is reloaded unless PosImportCheckOrderDetail is "1"; on that route
                // GetVipInfo has already run.
                if (txtVip.Text.Trim() != "" && !isCheckOrderDetailSale)
                {
                    VIPCustomer();
                }
            }
        }
    }

}
