/*
 * Loads a returned bill's lines into the sales grid, assigns salespeople, and applies a whole-bill
 * discount in one of two ways: as a target amount spread across the sale lines, or as a rate
 * applied to each eligible line. It also handles promotion-grid reordering, the local promotion
 * price reload, VIP lookup and mobile entry. The grid's DataTable (dgSales.DataSource) and
 * promoManager.DtTemp are kept row-for-row parallel: return lines are imported into both, and the
 * amount-split path finds the promo row by the sales row's index. The amount path snapshots the
 * table first, and SetPrice restores that snapshot and stops the operation when a derived price
 * fails the tag-price check. The rate path checks the discount through a price-control plugin or
 * the user's discount right, possibly asking an authorizing user, before SetAllDiscount writes the
 * lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

using Regent.Generic;
using Regent.Common;
using Regent.Windows;
using DevExpress.XtraEditors;
using Regent.LocalBusiness;
using System.Runtime.InteropServices;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Eip.Interfaces;
using Torvoza.Eip.BusinessControl;
using Torvoza.Vip;
using System.Reflection;
using Torvoza.Vip.Agent;
using Torvoza.Kingshop.Agent;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using ChannelOptions = Regent.LocalBusiness.ChannelOptions;
using PosConfirmUserDiscount = Regent.Pos.PosConfirmUserDiscount;
namespace Torvoza.Pos
{
    /// <summary>
    /// 零售窗体
    /// </summary>
    public partial class PosForm
    {
        /// <summary>
        /// 获得退货数据(收货单)
        /// </summary>
        /// <param name="dsSelect">退货单据集</param>
        private void GetDataFormReturnBill(DataSet dsSelect,int returnType)
        {
            // Nothing is loaded when the bill has no header row; header row 0 supplies the VIP
            // card, the market data and the return type for the whole load.
            if (dsSelect.Tables["Check"].Rows.Count == 0) return;

            // The return type is stored on the header row itself, so the column is added on first
            // use; adding a column whose name already exists would throw a DuplicateNameException.
            if (!dsSelect.Tables["Check"].Columns.Contains("ReturnType"))
            {
                dsSelect.Tables["Check"].Columns.Add("ReturnType", typeof(int));
            }
            DataRow drCheck = dsSelect.Tables["Check"].Rows[0];
            drCheck["ReturnType"] = returnType;

            // The VIP card comes from the original bill, and both the VIP and mobile boxes are
            // disabled so neither can be edited while these return lines are in the grid.
            txtVip.Text = GenericObject.ConvertToString(drCheck["VIP_Card"]);
            txtVip.Enabled = false;
            txtMobile.Enabled = false;

            //实收明细
            SetReceiveInfo(false);

            //市场信息
            GetMarketData(drCheck);

            // Return lines are appended to the grid's own DataTable, so lines already in the grid
            // stay and the new ones follow them.
            DataTable dtSaleInfo = dgSales.DataSource as DataTable;

            bool haveGoodsSortID = dsSelect.Tables["Detail"].Columns.Contains(ColumnName.GoodsSortID);
            foreach (DataRow dr in dsSelect.Tables["Detail"].Rows)
            {
                // The row is added to the table before its fields are filled, so each assignment
                // below lands on a row that is already part of the grid's source.
                DataRow drs = dtSaleInfo.NewRow();
                dtSaleInfo.Rows.Add(drs);
                if (dsSelect.Tables["Detail"].Columns.Contains(ColumnName.BarCode))
                {
                    drs[ColumnName.BarCode] = dr[ColumnName.BarCode];
                }
                // Each imported line is marked as a return whatever the source row's sale type is;
                // that type is still copied into SaleTypeID.
                drs[ColumnName.lSale] = "退货";      //数量是负数，为退货，强制为退单
                drs[ColumnName.SaleTypeID] = dr[ColumnName.SaleTypeID];
                drs[ColumnName.StatusDesc] = GetCaption("Sale5");
                drs[ColumnName.GoodsId] = dr["Goods_No"];
                drs[ColumnName.GoodsName] = dr["Goods_Name"];
                drs[ColumnName.ColorId] = dr["ColorID"];
                drs[ColumnName.ColorName] = dr["Color"];
                drs[ColumnName.GoodsLong] = dr["Long"];
                drs[ColumnName.GoodsSize] = dr["Size"];
                drs[ColumnName.UnitPrice] = dr["DpPrice"];
                drs[ColumnName.Explain] = dr["Explain"];
                drs[ColumnName.RetailPrice] = dr["UnitPrice"];
                drs[ColumnName.Discount] = dr["Discount"];
                drs[ColumnName.DiscountPrice] = dr["DiscountPrice"];
                drs[ColumnName.RetailPriceUP] = dr["pre_discountprice"];
                drs[ColumnName.Quantity] = dr[ColumnName.Quantity];
                // Amount is recomputed as pre_discountprice times Quantity rather than copied,
                // e.g. 80 × -2 gives -160, so its sign follows the quantity.
                drs[ColumnName.Amount] = GenericObject.ConvertToDecimal(dr["pre_discountprice"]) * GenericObject.ConvertToDecimal(dr["Quantity"]);
                drs[ColumnName.BuisnessMan] = dr["BusiManID"];
                drs[ColumnName.Warehouse_No] = dr["Warehouse_No"];
                string sGoodsID = GenericObject.ConvertToString(drs["GoodsID"]);
                // SetMarketDiscount runs before BalancePrice is copied, so the row ends up with
                // the bill's balance price whatever the call wrote there; DpDiscount is then
                // derived from the bill's RetailPriceUP and UnitPrice.
                SetMarketDiscount(sGoodsID, drs, "", "");
                drs[ColumnName.BalancePrice] = dr[ColumnName.BalancePrice];
                drs[ColumnName.DpDiscount] = GetDpDiscount(drs[ColumnName.RetailPriceUP], drs[ColumnName.UnitPrice]);
                // GoodsCode and GoodsDesc join number or name, colour, length and size with
                // slashes, e.g. goods A1, colour 01, empty length and size M give "A1/01//M".
                drs["GoodsCode"] = string.Format("{0}/{1}/{2}/{3}", GenericObject.ConvertToString(dr["Goods_No"]), GenericObject.ConvertToString(dr[ColumnName.ColorID]), GenericObject.ConvertToString(dr[ColumnName.Long]), GenericObject.ConvertToString(dr[ColumnName.Size]));
                drs["GoodsDesc"] = string.Format("{0}/{1}/{2}/{3}", GenericObject.ConvertToString(dr["Goods_Name"]), GenericObject.ConvertToString(dr[ColumnName.Color]), GenericObject.ConvertToString(dr[ColumnName.Long]), GenericObject.ConvertToString(dr[ColumnName.Size]));
                // Order link columns are copied only for returns made against a bill
                // (_DsReturnByBill set) and only when the source carries them; otherwise the grid
                // row keeps its defaults.
                if (_DsReturnByBill != null && dr.Table.Columns.Contains(ColumnName.RetailOrderID))
                {
                    drs[RetailOrderData.ColumnName.RetailOrderID] = dr[RetailOrderData.ColumnName.RetailOrderID];
                    drs[RetailOrderData.ColumnName.SplitRetailOrderID] = dr[RetailOrderData.ColumnName.SplitRetailOrderID];
                    drs[RetailOrderData.ColumnName.SplitRetailOrderAutoID] = dr[RetailOrderData.ColumnName.SplitRetailOrderAutoID];
                }
                if (_DsReturnByBill != null && dr.Table.Columns.Contains(ColumnName.CheckGoodsID))
                    drs[ColumnName.CheckGoodsID] = dr[ColumnName.CheckGoodsID];

                // GoodsSortID is converted to int only when the source has the column, which is
                // checked once before the loop.
                if (haveGoodsSortID)
                {
                    drs[ColumnName.GoodsSortID] = ConvertService.ConvertToInt(dr[ColumnName.GoodsSortID]);
                }

                // Each finished row is also imported into promoManager.DtTemp, keeping it in the
                // same row order as the grid table; the discount split later indexes one table by
                // the other's position.
                promoManager.DtTemp.ImportRow(drs);
            }
        }
        /// <summary>
        /// 扫描导购时，把导购设置到各行
        /// </summary>
        private void barcodeScan1_SalesmanScanCompleted(object sender, EventArgs e)
        {
            // When lines were already split by sale ratio (_DtCheckScale has rows), a scanned
            // salesman is refused with a message instead of overwriting the salesman on each line.
            if (_DtCheckScale.IsHasRow()) { 
                BusinessCommon.ShowMessage("已经按销售比例分配，请检查！","提示");               
            }
            else
                UpdateSalesman(barcodeScan1.Salesman);
        }

        private void UpdateSalesman(string sBuisnessMan)
        {
            // The salesman is remembered in _LastSaleMan and written through the view by row
            // handle, so rows filtered out of the view are not reached.
            _LastSaleMan = sBuisnessMan;
            for (int iRow = 0; iRow < gvSales.RowCount; iRow++)
            {
                gvSales.SetRowCellValue(iRow, ColumnName.BuisnessMan, sBuisnessMan);
            }
        }
        /// <summary>
        /// 输入整单折扣
        /// </summary>
        private void btnDiscount_Click(object sender, EventArgs e)
        {
            // PostEditor commits an edit still open in the grid, so the sums and checks below read
            // the value just typed.
            gvSales.PostEditor();

            // Bills holding exchange or return-back records are refused a whole-bill discount
            // before the dialog opens.
            if (this.HasChangeBackRecord())
            {
                MessageBox.Show("含退换记录不允许整单打折!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); 
                return;
            }

            DataTable dtTemp = (DataTable)dgSales.DataSource;
            InputerDiscountForm frm = new InputerDiscountForm();
            // The dialog is seeded with the plain sum of RetailPrice across rows, not price times
            // quantity; after OK, Amount is read back as the entered target total.
            frm.Amount = GenericObject.ConvertToDecimal(dtTemp.Compute("Sum(RetailPrice)", ""));
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (gvSales.RowCount == 0) { return; }

                // A Discount of exactly 1 selects amount mode, where the entered Amount is the
                // bill total to reach and the difference is spread over the sale lines; any other
                // value is handled as a rate in the else branch.
                if (frm.Discount == 1M) {
                    decimal maxUserDiscount = _WsRegentModule.GetUserDiscount(GlobalRegent.GlobalRegentObject.UserID);
                    DataTable dtCopy = dtTemp.Copy();
                    // RetailAmount is an expression column on the copy only, so the grid table
                    // gains no column; return lines (Quantity<0) keep their Amount and are taken
                    // out of the target.
                    dtCopy.Columns.Add("RetailAmount", typeof(decimal), "RetailPrice*Quantity");
                    decimal returnSaleAmount = GenericObject.ConvertToDecimal(dtCopy.Compute("SUM(Amount)", "Quantity<0"));
                    decimal saleRetailAmount = GenericObject.ConvertToDecimal(dtCopy.Compute("SUM(RetailAmount)", "Quantity>0"));
                    // Worked check: a target of 300 with returns of -100 leaves 400 for sales, and
                    // a sale retail total of 500 gives 0.8, which is refused when the user's
                    // discount right is 0.85. A zero sale retail total skips the check.
                    if (saleRetailAmount != 0 && Math.Abs((frm.Amount - returnSaleAmount) / saleRetailAmount) < maxUserDiscount)
                    {
                        Regent.Common.Utility.ShowMessage("折扣不能小于用户权限折扣", "");
                        return;
                    }

                    // saleAmount is the current Amount of the sale lines and serves as the weight
                    // base; only sale lines with a non-zero Amount receive a share.
                    decimal saleAmount = GenericObject.ConvertToDecimal(dtCopy.Compute("SUM(Amount)", "Quantity>0"));
                    var saleRows = dtTemp.Select("Quantity>0 AND Amount <> 0 ");
                    decimal discountAmount = frm.Amount - returnSaleAmount;
                    decimal totalUpdatedAmount = 0;
                    // This snapshot of the whole table is taken before any row changes; SetPrice
                    // merges it back if a derived price fails its check.
                    DataTable _dtTempOrigin = dtTemp.Copy();

                    // Bills returned or changed against an original bill skip the check that
                    // RetailPriceUP must not exceed UnitPrice.
                    bool IsNotCheckData = (_SaleInof.IsChangeByBill || _SaleInof.IsReturnByBill);

                    //按销售额排序，让库存平分到销售额较小行以避免出现负正负负实洗出现负库存
                    if (GlobalObject.SizeQtyFieldTypeDecimal)
                    {
                        //数量一样则按金额排序
                        saleRows = saleRows.OrderBy(a =>
                        {
                            // Rows whose quantity is 1, 0.1 or 0.01 sort by that value and every
                            // other quantity sorts as 0, so such unit rows go last and the largest
                            // of them takes the remainder; ties sort by quantity, then by Amount.
                            decimal qty = ConvertService.ConvertToDecimal(a[ColumnName.Quantity]);
                            if (qty == 1 || qty == 0.1M || qty == 0.01M) return qty;
                            else if (qty == -1 || qty == -0.1M || qty == -0.01M) return Math.Abs(qty);
                            else return 0;
                        }).ThenBy(a => ConvertService.ConvertToDecimal(a[ColumnName.Quantity])).ThenBy(a => ConvertService.ConvertToDecimal(a[ColumnName.Amount])).ToArray();
                    }
                    // Each row but the last gets a share proportional to its Amount, and the last
                    // takes whatever is left, so the line amounts sum to the entered target.
                    for (int i = 0; i < saleRows.Length; i++)
                    {
                        var qty = GenericObject.ConvertToDecimal(saleRows[i][ColumnName.Quantity]);
                        // The quantity's decimal places decide how finely the unit price is
                        // rounded, keeping quantity times price within two decimals; e.g. quantity
                        // 0.5 rounds the price to one place.
                        int qty_scale = GetDecimalPlaces(qty);
                        var amount = GenericObject.ConvertToDecimal(saleRows[i][ColumnName.Amount]);
                        decimal updatedAmount = default(decimal);
                        decimal discountPrice = default(decimal);
                        if (i != saleRows.Length - 1)
                        {
                            // Example with saleAmount 500 and a target of 400, when the option
                            // rounding leaves the values as they are: a row with Amount 200 and
                            // quantity 2 gets 160 and a unit price of 80, and its Amount is
                            // rewritten as 2 × 80. The running sum uses this rounded product, not
                            // the raw share.
                            updatedAmount = GetDiscountPriceByOptions(Math.Round(GenericObject.ConvertToDecimal(amount) / saleAmount * discountAmount, 2));
                            discountPrice = GetDiscountPriceByOptions(updatedAmount / qty);
                            if (qty_scale <= 2)
                            {
                                discountPrice = Math.Round(discountPrice, 2 - qty_scale);
                            }
                            saleRows[i][ColumnName.RetailPriceUP] = discountPrice;
                            updatedAmount = qty * discountPrice;
                            saleRows[i][ColumnName.Amount] = updatedAmount;
                            totalUpdatedAmount += updatedAmount;
                            //检查是否有打折超限额
                            if (!SetPrice(dtTemp,saleRows[i], _dtTempOrigin,IsNotCheckData)) return;
                        }
                        else {
                            //把消息抹位错误差额数补给最后一行
                            updatedAmount = discountAmount - totalUpdatedAmount;
                            // For the last row, Amount is the exact remainder (e.g. 400 − 160 =
                            // 240), while the price is that remainder over quantity rounded to two
                            // places, so price times quantity can differ from Amount.
                            discountPrice = updatedAmount / qty;
                            discountPrice = Math.Round(discountPrice, 2);
                            if (qty_scale <= 2)
                            {
                                discountPrice = Math.Round(discountPrice, 2 - qty_scale);
                            }
                            saleRows[i][ColumnName.Amount] = updatedAmount;
                            saleRows[i][ColumnName.RetailPriceUP] = discountPrice;
                            // SetPrice fills Discount, DiscountPrice, BalancePrice and DpDiscount
                            // from the price just set, or it restores the snapshot and the whole
                            // discount stops.
                            if (!SetPrice(dtTemp, saleRows[i], _dtTempOrigin,IsNotCheckData)) return;

                            //分离出小数数量 首行为小数的，则分离其整数给新行
                            if (GlobalObject.SizeQtyFieldTypeDecimal && (qty != Math.Floor(qty) || qty > 1 || qty < -1) && updatedAmount > 0)
                            {
                                // The row is split only when the rounded price cannot reproduce
                                // the remainder. Example: quantity 3, remainder 100, price 33.33
                                // gives 99.99, so the row keeps quantity 2 at 66.66 and a new row
                                // of quantity 1 carries 33.34, and the pair sums to 100.
                                var updatedQty_tmp = discountPrice * qty;
                                if (updatedQty_tmp != updatedAmount)
                                {
                                    // The split-off part is 1 for quantities above 1, otherwise
                                    // 0.1 above 0.1, otherwise 0.01, with the same steps for
                                    // negative quantities.
                                    var partUpdatedQty = qty > 0 ? (qty > 1 ? 1 : (qty > 0.1M ? 0.1M : 0.01M)) : (qty < -1 ? -1 : (qty < -0.1M ? -0.1M : -0.01M));
                                    var partNotUpdatedQty = qty - partUpdatedQty;
                                    var newUpdatedQty_tmp = Math.Round(discountPrice * partNotUpdatedQty, 2);
                                    var newNotUpdatedQty_tmp = updatedAmount - newUpdatedQty_tmp;
                                    saleRows[i][ColumnName.RetailPriceUP] = discountPrice;
                                    saleRows[i][ColumnName.Quantity] = partNotUpdatedQty;
                                    saleRows[i][ColumnName.Amount] = newUpdatedQty_tmp;

                                    // The promo row is found at the sales row's index, which holds
                                    // only while both tables keep the same order; its Amount is
                                    // rebuilt from its own DiscountPrice.
                                    int _index_2 = dtTemp.Rows.IndexOf(saleRows[i]);
                                    promoManager.DtTemp.Rows[_index_2][ColumnName.Quantity] = partNotUpdatedQty;
                                    promoManager.DtTemp.Rows[_index_2][ColumnName.Amount] = promoManager.DtTemp.Rows[_index_2][ColumnName.Quantity].ConvertToDecimal() * promoManager.DtTemp.Rows[_index_2][ColumnName.DiscountPrice].ConvertToDecimal();

                                    // The new row starts as a full copy of the reduced row, so it
                                    // keeps every other field; its unit price becomes its Amount
                                    // over its quantity, 33.34 in the example.
                                    DataRow dr = dtTemp.NewRow();
                                    dr.ItemArray = saleRows[i].ItemArray;
                                    dr[ColumnName.Amount] = newNotUpdatedQty_tmp;
                                    dr[ColumnName.Quantity] = partUpdatedQty;
                                    dr[ColumnName.RetailPriceUP] =   newNotUpdatedQty_tmp / partUpdatedQty;
                                    // The copy's prices are derived and checked before it joins
                                    // the table; a refused copy leaves the restored bill as it is.
                                    if (!SetPrice(dtTemp, dr, _dtTempOrigin, IsNotCheckData)) return;
                                    // The new row is appended at the end of the sales table and,
                                    // next, of the promo table, which keeps the two parallel.
                                    dtTemp.Rows.Add(dr);

                                    // ImportRow copies the new sales row into the promo table; the
                                    // lines after it overwrite its prices with the original promo
                                    // row's RetailPriceUP and DiscountPrice and set Amount to that
                                    // DiscountPrice times its own quantity.
                                    promoManager.DtTemp.ImportRow(dr);

                                    //复制的数据行
                                    promoManager.DtTemp.Rows[promoManager.DtTemp.Rows.Count - 1][ColumnName.RetailPriceUP] = promoManager.DtTemp.Rows[_index_2][ColumnName.RetailPriceUP];
                                    promoManager.DtTemp.Rows[promoManager.DtTemp.Rows.Count - 1][ColumnName.DiscountPrice] = promoManager.DtTemp.Rows[_index_2][ColumnName.DiscountPrice];
                                    promoManager.DtTemp.Rows[promoManager.DtTemp.Rows.Count - 1][ColumnName.Amount]
                                        = promoManager.DtTemp.Rows[promoManager.DtTemp.Rows.Count - 1][ColumnName.DiscountPrice].ConvertToDecimal()
                                        * promoManager.DtTemp.Rows[promoManager.DtTemp.Rows.Count - 1][ColumnName.Quantity].ConvertToDecimal();
                                }
                            }
                        }
                    }

                    // Totals are recomputed once after all rows are set; an early return from
                    // SetPrice skips this.
                    SetTotal();
                }
                else {
                // In rate mode the entered discount is first rounded by the digit options, and
                // only then is a negative result refused; zero passes this check.
                decimal newDiscount = frm.Discount;

                //data rounding
                newDiscount = GenericObject.ConvertToDecimal(GetDiscountDigitByOptions(newDiscount));

                if (newDiscount < 0)
                {
                    XtraMessageBox.Show("折扣不能小于0", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                bool _isChkSectionPolicy = false;

                // The price-control plugin is consulted only online; offline, or when no
                // IPosDiscountControl plugin is found, the local right checks below apply.
                if (!GenericObject.IsOffline)
                {

                    PluginManager.PluginManager pm = new PluginManager.PluginManager();
                    //是否在总部授权模式下启动
                    IPosDiscountControl objDisCountControl = (IPosDiscountControl)pm.GetPluginFunction("IPosDiscountControl");
                    if (objDisCountControl != null)
                    {
                        // Setting the flag hands the decision to the plugin; CheckPriceControl can
                        // clear it through ref, in which case the local checks run as well, and a
                        // false result stops the discount.
                        _isChkSectionPolicy = true;
                        for (int i = 0; i < gvSales.RowCount; i++)
                        {
                            //赠送的单品商品就不参与此类型的折扣设定
                            if (gvSales.GetRowCellValue(i, ColumnName.lSale).ToString().Trim() == "赠送" || gvSales.GetRowCellValue(i, ColumnName.lSale).ToString().Trim() == "赠送退货")
                                continue;
                            //====换购商品不能参与折扣
                            if (gvSales.GetRowCellValue(i, ColumnName.lSale).ToString().Trim() == "换购")
                                continue;
                            // The price checked is RetailPrice times the rate, e.g. 200 × 0.8 =
                            // 160, before any option rounding.
                            decimal countDis = GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(i, ColumnName.RetailPrice).ToString()) * newDiscount;
                            if (!objDisCountControl.CheckPriceControl(GlobalRegent.GlobalRegentObject.ShopID, gvSales.GetRowCellValue(i, ColumnName.GoodsId).ToString(), countDis, gvSales, this, ref _isChkSectionPolicy))
                            {
                                return;
                            }
                        }
                    }
                }

                // _newSaleMan stays empty unless another user authorizes a deeper discount; it is
                // passed to SetAllDiscount as the authorizer.
                string _newSaleMan = "";
                if (!_isChkSectionPolicy)
                {
                    string sMsg = "";
                    if (!Regent.PosOne.Utility.IsDiscountValid(newDiscount, ref sMsg))
                    {
                        return;
                    }

                    //检查权限，大于USER权限，就要输入其他用户，
                    decimal userDiscount = _WsRegentModule.GetUserDiscount(GlobalRegent.GlobalRegentObject.UserID);
                    // A rate below the user's own limit needs an authorizer (a lower rate is a
                    // deeper discount), e.g. rate 0.7 against a limit of 0.8.
                    if (newDiscount < userDiscount)
                    {
                        MessageBox.Show("不能小于用户权限折扣，当前用户权限折扣是" + userDiscount.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        #region 权限和折扣设置
                        // The dialog repeats while the entered user's limit is still above the
                        // rate; Cancel, or a user without rights for this shop, ends the whole
                        // discount with no rows changed.
                        while (true)
                        {
                            PosConfirmUserDiscount frmConfirm = new PosConfirmUserDiscount();
                            frmConfirm.ShowDialog();
                            if (frmConfirm.DialogResult == DialogResult.OK)
                            {
                                // Shop rights come from the local database offline and from the
                                // web service online, but the user's discount limit is read
                                // through _WsRegentModule in both cases.
                                if (GenericObject.IsOffline)
                                {
                                    RightBusiness rb = new RightBusiness();
                                    if (rb.GetRightCustEdit(frmConfirm.UserNo).Rows.Count == 0)
                                    {
                                        MessageBox.Show("该用户没有当前店铺的权限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return;
                                    }
                                }
                                else
                                {
                                    if (!_WsRegentModule.IsExistsRightCust(frmConfirm.UserNo, GlobalRegent.GlobalRegentObject.ShopID))
                                    {
                                        MessageBox.Show("该用户没有当前店铺的权限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return;
                                    }
                                }
                                userDiscount = _WsRegentModule.GetUserDiscount(frmConfirm.UserNo);
                                // Equal counts as allowed, so an authorizer with a limit of 0.7
                                // accepts rate 0.7.
                                if (newDiscount >= userDiscount)
                                {
                                    _newSaleMan = frmConfirm.UserNo;
                                    break;
                                }
                                else
                                {
                                    MessageBox.Show("输入的用户的权限折扣是" + userDiscount.ToString() + "，不符合", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                return;
                            }
                        }
                        #endregion

                    }

                    // Unless the bill is a return or change against an original bill, or the shop
                    // option allows it, any row whose RetailPrice times the rate exceeds UnitPrice
                    // stops the discount; gift and exchange rows are not excluded from this check.
                    bool IsNotCheckData = (_SaleInof.IsChangeByBill || _SaleInof.IsReturnByBill);

                    for (int i = 0; i < gvSales.RowCount; i++)
                    {
                        if (!IsNotCheckData)
                        {
                            if (ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_AllowDiscountPriceOverDpPrice") != "1")
                            {
                                if (GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(i, ColumnName.RetailPrice)) * newDiscount > GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(i, ColumnName.UnitPrice)))
                                {
                                    Regent.Common.Utility.ShowMessage(GetCaption("ShiMaiJiaDayudiao"), "");
                                    return;
                                }
                            }
                        }
                    }
                }

                // The rows are written only after every check has passed.
                SetAllDiscount(newDiscount, _newSaleMan);
                } 
            }
        }

        /// <summary>
        /// 按折让价更新行的折扣、折扣价、结算价和吊牌折扣
        /// </summary>
        private bool SetPrice(DataTable saleInfo, DataRow drs, DataTable dtBackup, bool IsNotCheckData)
        {
            // The tag-price check is skipped for bills against an original bill and when the shop
            // option Cust_AllowDiscountPriceOverDpPrice is "1".
            if (!IsNotCheckData)
            {
                if (ChannelOptions.GetCustomerValue(GlobalRegent.GlobalRegentObject.ShopID, "Cust_AllowDiscountPriceOverDpPrice") != "1")
                {
                    if (GenericObject.ConvertToDecimal(drs[ColumnName.RetailPriceUP]) > GenericObject.ConvertToDecimal(drs[ColumnName.UnitPrice]))
                    {
                        //折让价超过吊牌价则还原数据
                        saleInfo.Clear();
                        // Clear followed by Merge replaces every row of the table with the
                        // snapshot, undoing all rows changed so far in this discount, not just the
                        // current one.
                        saleInfo.Merge(dtBackup);
                        Regent.Common.Utility.ShowMessage(GetCaption("折让价不能大于吊牌价"), "");
                        return false;
                    }
                }
            }
            // Discount is RetailPriceUP over RetailPrice after digit rounding, e.g. 160 / 200 =
            // 0.8; DiscountPrice is RetailPriceUP after price rounding.
            drs[ColumnName.Discount] = GetDiscountDigitByOptions(GenericObject.ConvertToDecimal(drs[ColumnName.RetailPriceUP]) / GenericObject.ConvertToDecimal(drs[ColumnName.RetailPrice]));
            drs[ColumnName.DiscountPrice] = GetDiscountPriceByOptions(GenericObject.ConvertToDecimal(drs[ColumnName.RetailPriceUP]));
            // BalancePrice is computed from the row after its new prices are set and is rounded to
            // four places.
            decimal balancePrice = Torvoza.Eip.BusinessCommon.GetBalancePrice(drs, GlobalRegent.GlobalRegentObject.ShopID, GenericObject.ConvertToString(drs[ColumnName.lSale]));
            balancePrice = Math.Round(balancePrice, 4);
            drs[ColumnName.BalancePrice] = balancePrice;
            decimal dpDiscount = GetDpDiscount(ConvertService.ConvertToDecimal(drs[ColumnName.RetailPriceUP]), ConvertService.ConvertToDecimal(drs[ColumnName.UnitPrice]));
            drs[ColumnName.DpDiscount] = dpDiscount;
            return true;
        }

        /// <summary>
        /// 把整单折扣应用到各行
        /// </summary>
        /// <param name="newDiscount">折扣</param>
        /// <param name="userNo">授权人</param>
        private void SetAllDiscount(decimal newDiscount, string userNo)
        {
            // Example: RetailPrice 200 at rate 0.8 gives 160 for both RetailPriceUP and
            // DiscountPrice, and quantity 2 gives an Amount of 320, rounded to DIGITS places.
            for (int i = 0; i < gvSales.RowCount; i++)
            {
                string saleType = gvSales.GetRowCellValue(i, ColumnName.lSale).ToString().Trim();
                //赠送和换购商品不参与整单折扣
                if (saleType == "赠送" || saleType == "赠送退货" || saleType == "换购")
                    continue;
                //授权人只能对所属品牌的商品打折
                if (userNo != "" && !Torvoza.Fgs.Agent.Goods.IsExistByCustBrand(GlobalRegent.GlobalRegentObject.ShopID, userNo, GenericObject.ConvertToString(gvSales.GetRowCellValue(i, ColumnName.GoodsId)).Trim()))
                    continue;

                // Each write goes through the view, so rows the view does not show keep their old
                // discount; shouquanren records the authorizer and is empty when none was needed.
                gvSales.SetRowCellValue(i, ColumnName.Discount, newDiscount);
                gvSales.SetRowCellValue(i, "shouquanren", userNo);
                decimal discountPrice = GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(i, ColumnName.RetailPrice).ToString()) * newDiscount;
                discountPrice = GetDiscountPriceByOptions(discountPrice);
                gvSales.SetRowCellValue(i, ColumnName.RetailPriceUP, discountPrice);
                gvSales.SetRowCellValue(i, ColumnName.DiscountPrice, discountPrice);
                decimal quantity = Convert.ToDecimal(gvSales.GetRowCellValue(i, ColumnName.Quantity));
                gvSales.SetRowCellValue(i, ColumnName.Amount, Math.Round(discountPrice * quantity, DIGITS));
                // BalancePrice is computed after the new prices are in the row, because it reads
                // them from the data row.
                decimal balancePrice = Torvoza.Eip.BusinessCommon.GetBalancePrice(gvSales.GetDataRow(i), GlobalRegent.GlobalRegentObject.ShopID, gvSales.GetRowCellValue(i, ColumnName.lSale).ToString().Trim());
                balancePrice = Math.Round(balancePrice, 4);
                gvSales.SetRowCellValue(i, ColumnName.BalancePrice, balancePrice);
                decimal dpDiscount = GetDpDiscount(gvSales.GetRowCellValue(i, ColumnName.RetailPriceUP), gvSales.GetRowCellValue(i, ColumnName.UnitPrice));
                gvSales.SetRowCellValue(i, ColumnName.DpDiscount, dpDiscount);
            }
        }

        /// <summary>
        /// The VIP typed in txtVip has its points compared with the goods' redemption points from
        /// the service; an equal balance counts as enough.
        /// </summary>
        public bool IsEnoughIntegral(string goodNo)
        {
            //判断当前Vip是否有这么多分
            decimal vipIntegral = _WsRegentModule.GetVipIntegralByVip(txtVip.Text);

            //判断商品兑换积分
            decimal redemptionInteger = _WsRegentGeneric.GetRedemptionIntegral(goodNo);
            if (vipIntegral < redemptionInteger)
            {
                return false;
            }
            return true;
        }
        #region GridEvents
        private void gvSales_RowCountChanged(object sender, EventArgs e)
        {
        }

        private void gvSpromo_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Down or Ctrl+Up moves the focused promotion within the table; the sort is
            // cleared so the grid shows the new table order, and RefreshPrice then receives the
            // reordered table.
            if (gvSpromo.GetFocusedRow() != null)
            {
                DataTable dtView = dgSpromo.DataSource as DataTable;

                if (e.Control)
                {
                    if (e.KeyCode == Keys.Down)
                    {
                        dtView.MoveDataTableRow(gvSpromo.FocusedRowHandle, Direction.Down);
                        dtView.DefaultView.Sort = "";

                        RefreshPrice(dgSpromo.DataSource as DataTable);
                    }
                    else if (e.KeyCode == Keys.Up)
                    {
                        // The handle is read before the move; unless the moved row was the last
                        // one, focus steps back one row so it follows the row upward.
                        int rowHandled = gvSpromo.FocusedRowHandle;
                        dtView.MoveDataTableRow(gvSpromo.FocusedRowHandle, Direction.Up);
                        dtView.DefaultView.Sort = "";

                        if (rowHandled != gvSpromo.RowCount - 1)
                        {
                            gvSpromo.MovePrev();
                        }

                        RefreshPrice(dgSpromo.DataSource as DataTable);
                    }
                }
            }
        }

        #endregion

        #region promoEvents
        /// <summary>
        /// 价格更新
        /// </summary>
        private void btnLoadPrice_Click(object sender, EventArgs e)
        {
            // Fresh promotion data is first written to a table with a GUID name, then the old
            // P<ShopID> table is dropped and the new one renamed into place, so the old prices
            // stay until the new data is fully written.
            string promotionTableName = "P" + GlobalRegent.GlobalRegentObject.ShopID;
            DataSet dsPromotion = Torvoza.Fgs.Agent.Generic.GetTableData("P#" + GlobalRegent.GlobalRegentObject.ShopID).DataSet;
            // A table that belongs to no DataSet yields null here, and nothing is replaced.
            if (dsPromotion != null)
            {
                string tempPromotionTableName = System.Guid.NewGuid().ToString();
                _LocalGeneric.WriteTableToDB(dsPromotion.Tables[0], tempPromotionTableName);
                if (_LocalGeneric.ExistsTable(promotionTableName))
                {
                    _LocalGeneric.DropTable(promotionTableName);
                }
                _LocalGeneric.RenameTableName(tempPromotionTableName, promotionTableName);
            }
        }

        private void gvSpromo_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gvSpromo.RowCount > 0)
            {
                // The description label follows the focused promotion; with an empty grid it keeps
                // its last text.
                lblDescription.Text = GenericObject.ConvertToString(gvSpromo.GetFocusedRowCellValue("Description"));
            }
        }


        #endregion
        private void btnOpeVipInfo_Click(object sender, EventArgs e)
        {
            MainConsole frmBase = new MainConsole(GlobalRegent.GlobalRegentObject, _WsRegentGeneric);
            frmBase.Text = "VIP";

            AreaWorkBase ucBase = null;
            Dictionary<string, object> iParam = new Dictionary<string, object>();
            iParam.Add("OpenedFromButton", true);
            // The enhancement plugin is tried first with the VIP number and an OpenedFromButton
            // flag; when it is not created, the built-in UserVIPForm opens instead.
            object ucObj = new PluginManager.PluginManager().GetInstance("Enhancement.FormUserVIP", new object[] { frmBase, txtVip.Text }, iParam);
            if (ucObj != null)
            {
                ucBase = ucObj as AreaWorkBase;

                // The event is bound by reflection, so a plugin without GetVipNoSaved still opens,
                // just without the frmVIP_HandleBill callback.
                EventInfo ei = ucObj.GetType().GetEvent("GetVipNoSaved");
                if (ei != null)
                {
                    ei.AddEventHandler(ucObj, new EventHandler<ObjectEventArgs>(frmVIP_HandleBill));
                }
                frmBase.OpenWork(ucBase);
                ucBase.ClearWorkToolsEx();
                frmBase.MdiParent = _MdiParent;
                frmBase.Show();
                frmBase.ActiveControl = ucBase.ActiveCtrl();
            }
            else
            {
                UserVIPForm frm = new UserVIPForm(txtVip.Text);
                frm.Text = "VIP";
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
        }

        #region txtMobile
        private void txtMobile_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                InputVipByMobile();
                // Clearing IsModified after an Enter lookup stops the following Validating from
                // running the same lookup again.
                txtMobile.IsModified = false;
            }
        }

        private void txtMobile_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Validation looks up the member only when the text has changed since the last lookup
            // and the box is editable.
            if (!txtMobile.IsModified || txtMobile.Properties.ReadOnly) return;
            InputVipByMobile();
        }
        #endregion      
    }
}
