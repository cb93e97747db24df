/*
 * Implements several sales-grid actions on the POS form. One lists the promotions that match each
 * sold line, one bulk-reprices every line of one goods number, one checks return lines with a sale
 * type against the order's status, one computes member-gift points, and others lay out buttons,
 * push the sales table to a second screen and number grid rows. Most of them read the table bound
 * to dgSales, either through gvSales or as a DataTable. Bulk repricing runs in order: the button
 * handler validates the request and shows ModifyPriceForm, SetAllRetailPriceUP rewrites the
 * matching rows while isSetAllPrice is true, the handler then sets isSetAllPrice back to false and
 * calls SetTotal.
 */
using System;
using System.Data;
using System.Linq;
namespace Torvoza.Pos
{
    public partial class PosForm : DevExpress.XtraEditors.XtraForm
    {
        #region function
        /// <summary>
        /// 所有促销
        /// </summary>
        private void btnAllSpromo_Click(object sender, EventArgs e)
        {
            // Loads every promotion type, because "AND 1 = 1" filters nothing. GetSpromoDesc uses
            // this table to turn a promotion's type ID into its type name.
            System.Data.DataTable _DtSpromoType = Regent.LocalBusiness.GenericBusiness.GetTableData("SPromoExType", "*", "AND 1 = 1 ");
            // Works on a copy, so prepending promotion IDs to SpromoInfo below never changes the
            // table shown in the sales grid.
            System.Data.DataTable dtSales = ((System.Data.DataTable)(dgSales.DataSource)).Copy();

            //SpromoInfo字段做比较说明（一定针对备份数据）完全公用整单促销分摊的SpromoInfo字段
            if (!dtSales.Columns.Contains("SpromoInfo"))
            {
                dtSales.Columns.Add("SpromoInfo", typeof(string));
            }

            // Result table for the viewer. It gets one row for each sales line that has at least
            // one promotion ID found in SPromoEx.
            System.Data.DataTable dtOrTable = new System.Data.DataTable("AllSpromo");
            dtOrTable.Columns.Add("Goods_No", typeof(string));
            dtOrTable.Columns.Add("GoodsName", typeof(string));
            dtOrTable.Columns.Add("ColorID", typeof(string));
            dtOrTable.Columns.Add("Color", typeof(string));
            dtOrTable.Columns.Add("Long", typeof(string));
            dtOrTable.Columns.Add("Size", typeof(string));
            dtOrTable.Columns.Add("Quantity", typeof(decimal));
            dtOrTable.Columns.Add("SpromoInfo", typeof(string));
            dtOrTable.Columns.Add("SpromoDesc", typeof(string));
            string NewSpromoInfo;
            System.Data.DataRow newDr;
            // Each line is matched at three levels: goods number, goods number plus colour, and
            // goods number plus colour, length and size. Each hit puts its SPromoID and a ';' in
            // front of the existing text, so the most specific match ends up first. For example,
            // existing "P9", a goods-level hit P1 and a size-level hit P3 give "P3;P1;P9".
            foreach (System.Data.DataRow drSales in dtSales.Rows)
            {
                // A null lookup table means that level was not loaded, and the level is skipped.
                if (_DtGoodsPromoInfo != null)
                {
                    // Both sides are trimmed before comparing, so padded goods numbers still
                    // match. A null row means no promotion at this level.
                    System.Data.DataRow curDr = Regent.Generic.GenericObject.GetDataRowByDataTableSelect(_DtGoodsPromoInfo, string.Format("Trim(Goods_No) = '{0}'",
                        Regent.Generic.GenericObject.ConvertToString(drSales["GoodsID"]).Trim()));

                    if (curDr != null)
                        drSales["SPromoInfo"] = string.Format("{0};{1}", Regent.Generic.GenericObject.ConvertToString(curDr["SPromoID"]).Trim(), Regent.Generic.GenericObject.ConvertToString(drSales["SPromoInfo"]));
                }

                if (_DtGoodsPromoInfoByColorID != null)
                {
                    System.Data.DataRow curDr = Regent.Generic.GenericObject.GetDataRowByDataTableSelect(_DtGoodsPromoInfoByColorID,
                        "Trim(Goods_No) = '" + Regent.Generic.GenericObject.ConvertToString(drSales["GoodsID"]).Trim() + "' AND Trim(ColorID) = '" + Regent.Generic.GenericObject.ConvertToString(drSales["ColorID"]).Trim() + "'");

                    if (curDr != null)
                        drSales["SPromoInfo"] = string.Format("{0};{1}", Regent.Generic.GenericObject.ConvertToString(curDr["SPromoID"]).Trim(), Regent.Generic.GenericObject.ConvertToString(drSales["SPromoInfo"]));
                }

                if (_DtGoodsPromoInfoBySize != null)
                {
                    // Long and Size are compared untrimmed on the lookup-table side, while the
                    // sales values are trimmed.
                    System.Data.DataRow curDr = Regent.Generic.GenericObject.GetDataRowByDataTableSelect(_DtGoodsPromoInfoBySize,
                        "Trim(Goods_No) = '" + Regent.Generic.GenericObject.ConvertToString(drSales["GoodsID"]).Trim() + "' AND Trim(ColorID) = '" + Regent.Generic.GenericObject.ConvertToString(drSales["ColorID"]).Trim() + "' AND Long = '"
                         + Regent.Generic.GenericObject.ConvertToString(drSales["GoodsLong"]).Trim() + "' AND Size = '" + Regent.Generic.GenericObject.ConvertToString(drSales["GoodsSize"]).Trim() + "'");

                    if (curDr != null)
                        drSales["SPromoInfo"] = string.Format("{0};{1}", Regent.Generic.GenericObject.ConvertToString(curDr["SPromoID"]).Trim(), Regent.Generic.GenericObject.ConvertToString(drSales["SPromoInfo"]));
                }

                NewSpromoInfo = "";
                // GetSpromoDesc gives back the comma-joined type names and, through NewSpromoInfo,
                // only those IDs that resolved to exactly one SPromoEx row.
                string _SpromoDesc = GetSpromoDesc(_DtSpromoType, drSales["SpromoInfo"].ToString(), out NewSpromoInfo);

                // Lines whose IDs all fail to resolve, or that have no IDs at all, are left out of
                // the list.
                if (!string.IsNullOrEmpty(_SpromoDesc))
                {
                    newDr = dtOrTable.NewRow();
                    newDr["Goods_No"] = drSales["GoodsId"];
                    newDr["GoodsName"] = drSales["GoodsName"];
                    newDr["ColorID"] = drSales["ColorId"];
                    newDr["Color"] = drSales["ColorName"];
                    newDr["Long"] = drSales["GoodsLong"];
                    newDr["Size"] = drSales["GoodsSize"];
                    newDr["Quantity"] = drSales["Quantity"];
                    newDr["SpromoInfo"] = NewSpromoInfo;
                    newDr["SpromoDesc"] = _SpromoDesc;
                    dtOrTable.Rows.Add(newDr);
                }
            }

            // Shows the result in a modal grid with a fixed column order and the captions given
            // below.
            Torvoza.Eip.GridViewerForm fm = new Torvoza.Eip.GridViewerForm(dtOrTable);
            fm.Text = Torvoza.Eip.LanguageManager.GetLanguage("", "", "所中促销");
            fm.FieldListStrings = "Goods_No,GoodsName,ColorID,Color,Long,Size,Quantity,SpromoInfo,SpromoDesc";
            fm.FieldCaptionListStrings = "货号,品名,颜色编号,颜色说明,内长,尺码,数量,促销编号,促销类型";
            fm.ShowDialog();
        }

        /// <summary>
        /// 获取所有促销(编号及说明)，并获取有效的促销编号
        /// </summary>
        private string GetSpromoDesc(System.Data.DataTable dtSpromoType, string SpromoInfo,out string NewSpromoInfo)
        {
            NewSpromoInfo = "";
            string _SpromoDesc = "";
            // Both ';' and ',' act as separators, so "P3;P1,P9" yields three IDs. The empty pieces
            // left by a trailing separator are skipped below.
            string[] _sp = SpromoInfo.Replace(';', ',').Split(',');
            System.Data.DataRow[] drSt = null;
            foreach (string spID in _sp)
            {
                if (string.IsNullOrEmpty(spID))
                {
                    continue;
                }
                // Runs one query per ID, with single quotes doubled inside the literal. An ID that
                // appears at two matching levels is queried and listed twice.
                System.Data.DataTable dtSpromo = Regent.LocalBusiness.GenericBusiness.GetTableData("SPromoEx", "*", "AND SpromoID = '" + spID.Replace("'", "''") + "'");
                // An ID counts only when exactly one SPromoEx row matches. Zero or several matches
                // drop it from both outputs.
                if (dtSpromo.Rows.Count == 1 )
                {
                    drSt = dtSpromoType.Select("SpromoTypeID = '" + dtSpromo.Rows[0]["SpromoTypeID"].ToString() + "'");
                    // Both outputs are comma-joined in ID order. For example, IDs P3 and P1 with
                    // type names A and B give "A,B" and NewSpromoInfo "P3,P1".
                    _SpromoDesc += string.Format("{0}{1}", string.IsNullOrEmpty(_SpromoDesc) ? "" : ",", drSt[0]["SPromoType"].ToString());
                    NewSpromoInfo += string.Format("{0}{1}", string.IsNullOrEmpty(NewSpromoInfo) ? "" : ",", spID);
                }
            }
            return _SpromoDesc;
        }

        /// <summary>
        /// 显示货品图片
        /// </summary>
        private void btnDisplayPic_Click(object sender, EventArgs e)
        {
            ShowGoodsPicture(false);
        }

        /// <summary>
        /// 批量修改价格
        /// </summary>
        private void btnBulkModifyPrices_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so the checks and the focused row below
            // read the value the user typed.
            gvSales.PostEditor();
            // Repricing is refused while HasChangeBackRecord reports exchange or return lines.
            if (HasChangeBackRecord())
            {
                System.Windows.Forms.MessageBox.Show("含退换记录不允许改价!", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            // The focused row seeds the dialog with its goods number, its market-place discount
            // and its current RetailPriceUP.
            var SelectRow = gvSales.GetFocusedDataRow();
            if(SelectRow == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("未选中任何销售明细！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            ModifyPriceForm modifyPrice = new ModifyPriceForm();
            modifyPrice.GoodsNo = Torvoza.Core.ConvertService.ConvertToString(SelectRow["GoodsId"]);
            //物价控价
            modifyPrice.MarketPlaceDiscount = Torvoza.Core.ConvertService.ConvertToDecimal(SelectRow["MarketPlaceDiscount"]);
            modifyPrice.Price = Torvoza.Core.ConvertService.ConvertToDecimal(SelectRow["RetailPriceUP"]);

            // The dialog can come back with a different goods number. Every grid row with that
            // number, not only the focused row, receives the new price.
            if (modifyPrice.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (gvSales.RowCount == 0)
                    return;
                decimal UnitPrice;
                UnitPrice = modifyPrice.Price;
                string GoodsNo;
                GoodsNo = modifyPrice.GoodsNo;
                // A BalancePrice of 0 from the dialog makes SetAllRetailPriceUP look the balance
                // price up per row.
                decimal balancePrice = modifyPrice.BalancePrice;
                //根据货号取指定的行数据
                var selectRow = ((System.Data.DataView)gvSales.DataSource).ToTable().AsEnumerable().Where(r => Torvoza.Core.ConvertService.ConvertToString(r["GoodsId"]).Trim() == GoodsNo.Trim())
                    .ToList();
                // The match list just above trims both sides. A blank goods number, or one with no
                // sales line, stops here before any row changes.
                if (string.IsNullOrWhiteSpace(GoodsNo) || selectRow.Count.Equals(0))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("货号出错或不存在相应的销售明细，请确认！", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                //货号校验，如果一个单号多次销售，控制只能按照折让价赋值，增加吊牌价校验
                bool billFlag = _SaleInof.IsChangeByBill || _SaleInof.IsReturnByBill;
                //折让价不能超过零售价
                if (Regent.LocalBusiness.ChannelOptions.GetCustomerValue(Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, "Cust_AllowDiscountPriceOverRetailPrice") != "1" && billFlag)
                {
                    // For sales tied to an existing bill (exchange or return), unless the shop
                    // option is "1", the new price may not exceed any matching row's RetailPrice.
                    // For example, RetailPrice 199 with a new price of 210 is rejected.
                    selectRow = ((System.Data.DataView)gvSales.DataSource).ToTable().AsEnumerable().Where(r => Torvoza.Core.ConvertService.ConvertToString(r["GoodsId"]).Trim() == GoodsNo.Trim()
                         && r.Field<decimal>("RetailPrice") < UnitPrice)
                    .ToList();
                    if (selectRow.Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("折让价超过零售价！", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                }
                //折让价不能超过吊牌价
                if (Regent.LocalBusiness.ChannelOptions.GetCustomerValue(Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, "Cust_AllowDiscountPriceOverDpPrice") != "1" && !billFlag)
                {
                    // For ordinary sales the ceiling is the tag price in UnitPrice. billFlag makes
                    // this check and the one above mutually exclusive.
                    selectRow = ((System.Data.DataView)gvSales.DataSource).ToTable().AsEnumerable().Where(r => Torvoza.Core.ConvertService.ConvertToString(r["GoodsId"]).Trim() == GoodsNo.Trim()
                                                             && r.Field<decimal>("UnitPrice") < UnitPrice)
                    .ToList();
                    if (selectRow.Count > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("折让价超过吊牌价！", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        return;
                    }
                }
                // SetAllRetailPriceUP can return part-way when discount authorisation fails. The
                // flag is still cleared and totals are still recomputed from whatever rows were
                // already changed.
                SetAllRetailPriceUP(UnitPrice, balancePrice, GoodsNo);
                isSetAllPrice = false;
                SetTotal();
            }
        }

        /// <summary>
        /// For each grid row of goodsNo, the discount is the new price divided by RetailPrice; for
        /// example, 80 / 100 = 0.8. The method enforces the user's minimum discount, skips gift and
        /// exchange-purchase rows, and writes Discount, the authoriser, DiscountPrice,
        /// RetailPriceUP, Amount, BalancePrice and DpDiscount.
        /// </summary>
        private void SetAllRetailPriceUP(decimal price, decimal balancePrice, string goodsNo)
        {
            // The floor starts as the logged-in user's permitted discount. An authorising user can
            // replace it, and the raised floor and their ID then apply to all later rows in this
            // call.
            decimal UserDiscount = _WsRegentModule.GetUserDiscount(Regent.Generic.GlobalRegent.GlobalRegentObject.UserID);
            string DiscountUserID = Regent.Generic.GlobalRegent.GlobalRegentObject.UserID;
            // Cleared here, so the Discount below is written through the grid view rather than
            // straight into the DataRow.
            isUpdateDiscountOfWhole = false;
            //价格重新赋值
            isSetAllPrice = true;
            // The last line priced in this loop; only its prices may be copied to the next line.
            int lastPriced = -1;
            // Iterates grid row handles in display order. The "previous row" comparisons below
            // therefore refer to display order.
            for (int i = 0; i < gvSales.RowCount; i++)
            {
                if (gvSales.GetRowCellValue(i, "GoodsId").ToString().Trim() == goodsNo.Trim())
                {
                    //折扣=折让价÷零售价
                    decimal discount = price / Regent.Generic.GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(i, "RetailPrice"));
                    // Repeats until the discount reaches the floor. For example, with a discount
                    // of 0.6 and a floor of 0.7, the user is prompted for another login. If that
                    // user's floor is 0.5, the loop ends. A cancelled dialog, or a user without
                    // rights on this shop, ends the whole method. Rows already repriced in this
                    // call stay changed.
                    while (discount < UserDiscount)
                    {
                        System.Windows.Forms.MessageBox.Show("不能小于用户权限折扣，当前用户权限折扣是" + UserDiscount.ToString(), "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        Regent.Pos.PosConfirmUserDiscount fm = new Regent.Pos.PosConfirmUserDiscount();

                        fm.ShowDialog();
                        if (fm.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {

                            // Offline mode checks rights in the local database; online mode asks
                            // the web service.
                            if (Regent.Generic.GenericObject.IsOffline)
                            {
                                Regent.LocalBusiness.RightBusiness lrg = new Regent.LocalBusiness.RightBusiness();
                                if (lrg.GetRightCustEdit(fm.UserNo).Rows.Count == 0)
                                {
                                    System.Windows.Forms.MessageBox.Show("该用户没有当前店铺的权限", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                    return;
                                }
                            }
                            else
                            {
                                if (!_WsRegentModule.IsExistsRightCust(fm.UserNo, Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID))
                                {
                                    System.Windows.Forms.MessageBox.Show("该用户没有当前店铺的权限", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                    return;
                                }

                            }

                            // The loop condition is tested again against the new user's floor.
                            UserDiscount = _WsRegentModule.GetUserDiscount(fm.UserNo);
                            DiscountUserID = fm.UserNo;
                        }
                        else
                            return;

                    }
                    // Gift, gift-return and exchange-purchase rows keep their prices. This test
                    // comes after the floor check, so such rows can still trigger the
                    // authorisation prompt.
                    if (gvSales.GetRowCellValue(i, "lSale").ToString().Trim() == "赠送" || gvSales.GetRowCellValue(i, "lSale").ToString().Trim() == "赠送退货")
                        continue;
                    if (gvSales.GetRowCellValue(i, "lSale").ToString().Trim() == "换购")
                        continue;
                    //经销店可修改任何货品权限折扣，为 "" 时取上一个款权限折扣
                    if (i != 0 && Regent.Generic.GenericObject.ConvertToString(gvSales.GetRowCellValue(i, "GoodsId")).Trim() != Regent.Generic.GenericObject.ConvertToString(gvSales.GetRowCellValue(i - 1, "GoodsId")).Trim() &&
                        (DiscountUserID != "" && !Torvoza.Fgs.Agent.Goods.IsExistByCustBrand(Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, DiscountUserID, Regent.Generic.GenericObject.ConvertToString(gvSales.GetRowCellValue(i, "GoodsId")).Trim())))
                        continue;
                    // A row reaching here passed the brand test above. Where the goods number
                    // differs from the previous display row's, the authoriser must have the goods'
                    // brand, or the row is skipped. Skipped rows do not update lastPriced, so the
                    // next row computes its own values.
                    System.Data.DataRow drDetail = gvSales.GetDataRow(i);
                    //折扣
                    if (!isUpdateDiscountOfWhole)
                        gvSales.SetRowCellValue(i, "Discount", discount);
                    else
                        drDetail["Discount"] = discount;
                    // Records who authorised the discount on the row.
                    drDetail["shouquanren"] = DiscountUserID;
                    //折扣价
                    decimal discountPrice = 0;
                    // Lines with the same retail price as the previous line, when that line was
                    // priced just before in this loop, copy its DiscountPrice. This keeps their
                    // rounding identical and skips GetDiscountPriceByOptions for them.
                    if (i > 0 && lastPriced == i - 1 && Regent.Generic.GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(i - 1, "RetailPrice")) == Regent.Generic.GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(i, "RetailPrice")))
                    {
                        //如果行的上一行零售价跟本行相同,则跟上一行折扣价一样
                        discountPrice = Regent.Generic.GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(i - 1, "DiscountPrice"));
                    }
                    else
                    {
                        // The price is RetailPrice times the discount, passed through
                        // GetDiscountPriceByOptions. For example, 100 × 0.8 = 80 before that call.
                        discountPrice = Regent.Generic.GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(i, "RetailPrice").ToString()) * discount;
                        discountPrice = GetDiscountPriceByOptions(discountPrice);
                    }
                    // RetailPriceUP and DiscountPrice always hold the same value after repricing.
                    drDetail["RetailPriceUP"] = discountPrice;
                    drDetail["DiscountPrice"] = discountPrice;
                    //金额
                    decimal Quantity = Convert.ToDecimal(gvSales.GetRowCellValue(i, "Quantity"));
                    decimal amount = discountPrice * Quantity;
                    // The amount is computed from the unrounded product and rounded only here, to
                    // DIGITS places.
                    drDetail["Amount"] = Math.Round(amount, DIGITS);
                    //平台结算价取值
                    //赠送的情况下传入行明细，其他情况仍然使用货号同步
                    balancePrice = (balancePrice == 0) ? Torvoza.Eip.BusinessCommon.GetBalancePrice(gvSales.GetDataRow(i), Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, gvSales.GetRowCellValue(i, "lSale").ToString().Trim()) : balancePrice;
                    // balancePrice carries across rows. When the dialog gave 0, the first row
                    // looks it up, and once a non-zero value is obtained it is reused for all
                    // remaining rows. It is rounded to 4 places.
                    balancePrice = Math.Round(balancePrice,4);
                    drDetail["BalancePrice"] = balancePrice;
                    //股东折扣
                    decimal dpDiscount = 0;
                    //如果行的上一行零售价跟本行相同，且行的上一行吊牌价跟本行相同，则股东折扣则跟上一行一样
                    if (i > 0 && lastPriced == i - 1 && Regent.Generic.GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(i - 1, "RetailPrice")) == Regent.Generic.GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(i, "RetailPrice"))
                        && Regent.Generic.GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(i - 1, "UnitPrice")) == Regent.Generic.GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(i, "UnitPrice")))
                    {
                        // Copied only when the previous row was priced in this pass and has the
                        // same retail and tag prices. Otherwise GetDpDiscount works it out from
                        // the RetailPriceUP written above and the row's UnitPrice.
                        dpDiscount = Regent.Generic.GenericObject.ConvertToDecimal(gvSales.GetRowCellValue(i - 1, "DpDiscount"));
                    }
                    else
                        dpDiscount = GetDpDiscount(gvSales.GetRowCellValue(i, "RetailPriceUP"), gvSales.GetRowCellValue(i, "UnitPrice"));

                    drDetail["DpDiscount"] = dpDiscount;
                    // Lets the next row copy this row's DiscountPrice and DpDiscount.
                    lastPriced = i;
                }
            }
        }

        /// <summary>
        /// Sets up a button at a fixed 95×40 size with the shared image list and counts it through
        /// columnCount. An imageIndex of 0 leaves the button's existing ImageIndex unchanged.
        /// </summary>
        private void LayoutPanelControlsAdd(DevExpress.XtraEditors.SimpleButton btnButton, string btnText, string btnName, int imageIndex, ref int columnCount)
        {
            if (imageIndex != 0) btnButton.ImageIndex = imageIndex;
            btnButton.ImageList = imageList1;
            btnButton.Name = btnName;
            btnButton.Size = new System.Drawing.Size(95, 40);
            btnButton.Text = btnText;
            columnCount = columnCount + 1;
        }

        private void LayoutPanelControlsAddIndex(System.Windows.Forms.TableLayoutPanel tableLayoutPanel1, System.Collections.ArrayList list, int columnCount)
        {
            // Places controls six per row, left to right. For example, list index 7 goes to row 1,
            // column 1, and index 6 starts row 1 at column 0.
            int rowIndex = 0;
            int columnIndex = 0;
            for (int i = 0; i < list.Count; i++)
            {
                if (i == 0) { columnIndex = i; }
                else if (i % 6 == 0) { rowIndex++; columnIndex = 0; }
                else { columnIndex++; }
                tableLayoutPanel1.Controls.Add((System.Windows.Forms.Control)list[i], columnIndex, rowIndex);
            }
        }

        /// <summary>
        /// 退货 - 售卡币明细检验
        /// </summary>
        private bool CheckSaleTypeWhenReturn()
        {
            // The check applies only when the first row of the return bill's Check table has
            // ReturnType 0. Every other case passes at once.
            bool IsChangeDetail = false;

            if (this._DsReturnByBill != null && this._DsReturnByBill.Tables["Check"].Rows.Count > 0)
            {
                if (Regent.Generic.GenericObject.ConvertToInt(this._DsReturnByBill.Tables["Check"].Rows[0]["ReturnType"]) == 0)
                    IsChangeDetail = true;
            }

            if (!IsChangeDetail)
                return true;

            System.Data.DataTable dt = (System.Data.DataTable)this.dgSales.DataSource;
            // Only lines with a non-zero SaleTypeID need checking. With none, the return is
            // allowed.
            System.Data.DataRow[] dtCarry = dt.Select("SaleTypeID <> 0");

            if (dtCarry.Length == 0)
                return true;

            // The empty case is returned above, which matters because CopyToDataTable throws on an
            // empty row set. The distinct key is goods, order, colour, length, size and discount
            // price.
            System.Data.DataTable dtGoodsNo = System.Data.DataTableExtensions.CopyToDataTable(dtCarry).DefaultView.ToTable(true, new string[] { "GoodsID", "RetailOrderID", "ColorID", "GoodsLong", "GoodsSize", "DiscountPrice" });
            // Drops keys whose RetailOrderID is null or empty. ToTable then materialises only the
            // filtered rows.
            dtGoodsNo.DefaultView.RowFilter = "ISNULL(RetailOrderID, '') <> ''";
            dtGoodsNo = dtGoodsNo.DefaultView.ToTable();

            System.Data.DataSet dsExistTran = Torvoza.Fgs.Agent.Check.GetCheckSaleTypeStatus(this._SaleInof.CheckID, Torvoza.Common.GenericCommon.GetDataTableDataSet(dtGoodsNo));
            // Any key that comes back with OperatorStatusID 5 stops the return and asks the user
            // to start it again.
            dsExistTran.Tables[0].DefaultView.RowFilter = "OperatorStatusID = 5";
            System.Data.DataTable dtExist = dsExistTran.Tables[0].DefaultView.ToTable();

            //是否操作申请退货或已退货
            if (Torvoza.Common.GenericCommon.IsHasRow(dtExist))
            {
                System.Windows.Forms.MessageBox.Show("订单操作状态已变更，请重新操作退货", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return false;
            }

            // Rebuilds the same key set from the sales table's schema. A second status query then
            // keeps every non-zero status.
            System.Data.DataTable dtCarryD = dt.Clone();
            for (int i = 0; i < dtCarry.Length; i++)
            {
                dtCarryD.ImportRow(dtCarry[i]);
            }

            System.Data.DataTable dtSaleTypeG = dtCarryD.DefaultView.ToTable(true, new string[] { "GoodsID", "RetailOrderID", "ColorID", "GoodsLong", "GoodsSize", "DiscountPrice" });
            dtSaleTypeG.DefaultView.RowFilter = "ISNULL(RetailOrderID, '') <> ''";
            dtSaleTypeG = dtSaleTypeG.DefaultView.ToTable();

            System.Data.DataSet dsSaleType = Torvoza.Fgs.Agent.Check.GetCheckSaleTypeStatus(this._SaleInof.CheckID, Torvoza.Common.GenericCommon.GetDataTableDataSet(dtSaleTypeG));
            dsSaleType.Tables[0].DefaultView.RowFilter = "OperatorStatusID <> 0";
            System.Data.DataTable dtSaleType = dsSaleType.Tables[0].DefaultView.ToTable();

            // The blocked lines are listed in a viewer with the status ID column hidden, and the
            // return is refused.
            if (Torvoza.Common.GenericCommon.IsHasRow(dtSaleType))
            {
                Torvoza.Eip.GridViewerForm gfm = new Torvoza.Eip.GridViewerForm(dtSaleType);
                gfm.Text = "不允许退货明细";
                gfm.FieldInvisibleListStrings = "OperatorStatusID";
                gfm.FieldListStrings = "GoodsId,RetailOrderID,SaleTypeStatus";
                gfm.FieldCaptionListStrings = "货号,零售订单号,状态";
                gfm.ShowDialog();
                return false;
            }

            return true;
        }

        private void SetDividedPrice(decimal integral, System.Data.DataRow drDetail, int i)
        {
            // Only a negative value does anything. It is subtracted from earlier rows' integral,
            // walking backwards. For example, -30 with 20 in row i-1 and 50 in row i-2 leaves 0
            // and 40. Row i itself is untouched, and any shortfall left past row 0 is dropped.
            decimal da = integral;

            if (da < 0)
            {
                if (i > 0)
                {
                    System.Data.DataRow k = drDetail.Table.Rows[i - 1]; //k为行的上一行  drDetail.Table 本次明细构成的表
                    decimal l = Torvoza.Core.ConvertService.ConvertToDecimal(k["integral"]) + da;

                    // If the previous row can absorb the whole amount, the walk stops here.
                    if (l >= 0)
                    {
                        k["integral"] = Torvoza.Core.ConvertService.ConvertToDecimal(k["integral"]) + da;
                    }
                    else
                    {
                        k["integral"] = 0;
                        // Otherwise that row is zeroed, and the remainder l, still negative, moves
                        // one row further back.
                        SetDividedPrice(l, drDetail, i - 1);
                    }
                }
            }
        }

        private void SetMarketDiscount(string goodsNo, System.Data.DataRow dr,string brand,string reserve1)
        {
            //按照颜色+尺码
            decimal t = GetRetailPromoMarketDiscountBySize(goodsNo,
                Regent.Generic.GenericObject.ConvertToString(dr["GoodsLong"]),
                Regent.Generic.GenericObject.ConvertToString(dr["ColorID"]),
                Regent.Generic.GenericObject.ConvertToString(dr["GoodsSize"]));
            //取颜色控价比例
            if (t == 1)
            { t = GetRetailPromoMarketDiscountByColorID(goodsNo, Regent.Generic.GenericObject.ConvertToString(dr["ColorID"])); }
            //t没有货品级的，直接取货品控价比例
            if (t == 1)
            { t = GetRetailPromoMarketDiscount(goodsNo); }
            // A ratio of 1 is treated as "not set" at the size, colour and goods levels in turn. A
            // real ratio of 1 at one level therefore falls through to the next source.
            if (t == 1)  //说明上面没有取到值
            {
                
                bool isHaveMarketPlaceDiscount = false;
                // The per-shop table is named MD# followed by the shop ID and is read only when it
                // exists locally.
                if (_LocalGeneric.ExistsTable("MD#" + Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID))
                {
                    //取单个货号的物价控制折扣比例
                    System.Data.DataSet _ds = Regent.LocalBusiness.GenericBusiness.GetTableData("MD#" + Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID, "Goods_No,Discount,MarketPlaceDiscountID"," And TRIM(Goods_No)='" + (goodsNo ?? "").Replace("'", "''") + "'").DataSet;
                    // The first matching row's Discount is used; if no row matches, the brand rule
                    // below applies.
                    if (_ds != null)
                    {
                        if (_ds.Tables[0].Rows.Count > 0)
                        {
                            isHaveMarketPlaceDiscount = true;
                            dr["MarketPlaceDiscount"] = Regent.Generic.GenericObject.ConvertToDecimal(_ds.Tables[0].Rows[0]["Discount"]);
                        }
                    }
                }
                if (!isHaveMarketPlaceDiscount)
                {
                    // Brand and Reserve1 are fetched from the goods table only when both arguments
                    // are blank. If either was supplied, both are used as given.
                    if ((string.IsNullOrWhiteSpace(brand) && string.IsNullOrWhiteSpace(reserve1)))
                    {
                        System.Data.DataTable _dtBrand = new Regent.LocalBusiness.GoodsBusiness().GetGoods(goodsNo);
                        reserve1 = "";
                        brand = "";
                        if (Regent.Generic.GenericObject.IsHasRow(_dtBrand))
                        {
                            reserve1 = Regent.Generic.GenericObject.ConvertToString(_dtBrand.Rows[0]["Reserve1"]);
                            brand = Regent.Generic.GenericObject.ConvertToString(_dtBrand.Rows[0]["Brand"]);
                        }
                    }
                    dr["MarketPlaceDiscount"] = GetMarketPlaceDiscount(goodsNo, Regent.Generic.GlobalRegent.GlobalRegentObject.ShopID,
                                                         reserve1, brand);
                }

            }
            else
                dr["MarketPlaceDiscount"] = t;
        }



        /// <summary>
        /// 获取15-会员礼单促销的积分
        /// </summary>
        public decimal GetSpromo15Integral(System.Data.DataTable dtPromoList)
        {
            // Points come from the selected member-gift promotion (type 15). A purchase total is
            // built on the basis set by PriceType, and the points are taken from the tier matching
            // the member's grade and that total. Any missing step returns 0.
            decimal integral = 0;

            System.Data.DataRow[] drPromo = dtPromoList.Select("SPromoTypeID=15");

            // No type-15 row, or more than one, gives 0 points.
            if (drPromo.Length != 1)
            {
                return integral;
            }

            // The promotion must be ticked and a member number entered.
            if (Regent.Generic.GenericObject.ConvertToInt(drPromo[0]["SPromoTypeID"]) == 15 && txtVip.Text != ""
                 && Torvoza.Core.ConvertService.ConvertToBool(drPromo[0]["IsSelect"]))
            {
                System.Data.DataTable _DtSales = this.dgSales.DataSource as System.Data.DataTable;
                string _SPromoID = Regent.Generic.GenericObject.ConvertToString(drPromo[0]["SPromoID"]);
                System.Data.DataTable _dtSPromoExSpType15 = null;
                System.Data.DataTable _SPromoEx = Regent.LocalBusiness.GenericBusiness.GetTableData("SPromoEx", "BalanceDiscount", " AND SPromoID='" + _SPromoID.Replace("'", "''") + "'");
                decimal _BalanceDiscount = Regent.Generic.GenericObject.ConvertToDecimal(_SPromoEx.Rows[0]["BalanceDiscount"]);
                _dtSPromoExSpType15 = Regent.LocalBusiness.GenericBusiness.GetTableData("SPromoExProp", "Name,Value", "AND TRIM(SPromoID)='" + _SPromoID.Replace("'", "''") + "'");
                // Without a PriceType property no points are given.
                System.Data.DataRow[] drPrice = _dtSPromoExSpType15.Select("TRIM(Name)='PriceType'");  //判断积分的计算公式

                if (drPrice.Length != 0)
                {
                    string PriceType = Regent.Generic.GenericObject.ConvertToString(drPrice[0]["Value"]).Trim();   //价格类型
                    System.Data.DataTable dt = Regent.LocalBusiness.GenericBusiness.GetTableData("SPromoExSpType15", "VipGrade,MinAmount,MaxAmount,Discount,IntegralAmount", " AND SPromoID='" + _SPromoID.Replace("'", "''") + "'");

                    if (dt.Rows.Count > 0)//如果设置过则，会员等级,最小购货值，最大购货值，折扣，积分值,按货号特价计算，按零售价计算，按成交价计算
                    {
                        decimal Amount = 0;       //吊牌价总金额，零售价总金额，成交价总金额

                        // PriceType "0" sums the Amount column, "1" sums UnitPrice × Quantity, and
                        // "2" sums RetailPrice × Quantity. Any other value leaves the total at 0.
                        if (PriceType == "0")     //按货号特价计算，按成交总金额计算
                        {
                            Amount = Regent.Generic.GenericObject.ConvertToDecimal(_DtSales.Compute("SUM(Amount)", ""));
                        }
                        else if (PriceType == "1")      //按吊牌价计算
                        {
                            foreach (System.Data.DataRow ds in _DtSales.Rows)
                            {
                                Amount += Regent.Generic.GenericObject.ConvertToDecimal(ds["UnitPrice"]) * Regent.Generic.GenericObject.ConvertToDecimal(ds["Quantity"]);
                            }
                        }
                        else if (PriceType == "2")      //按零售价计算
                        {
                            foreach (System.Data.DataRow ds in _DtSales.Rows)
                            {
                                Amount += Regent.Generic.GenericObject.ConvertToDecimal(ds["RetailPrice"]) * Regent.Generic.GenericObject.ConvertToDecimal(ds["Quantity"]);
                            }
                        }

                        // Both bounds are inclusive. For example, grade G1 with a total of 1500
                        // matches a tier of 1000–1500 and also one of 1500–2000. The first
                        // matching row in table order wins.
                        string String = string.Format("TRIM(VipGrade)='{0}' and MinAmount<={1} and MaxAmount>={1}", _VipGrade.Trim(), Amount);

                        System.Data.DataRow[] tierRows = dt.Select(String);

                        if (tierRows.Length != 0)
                        {
                            integral = Regent.Generic.GenericObject.ConvertToDecimal(tierRows[0]["IntegralAmount"]);
                        }
                    }
                }
            }
            return integral;
        }

        private void ShowPosScreen()
        {
            // Runs only when the shop enables the customer screen and form initialisation is not
            // in progress. An already open PosShowFormEx, found by type name, is reused rather
            // than opened twice.
            if (Regent.LocalBusiness.ChannelOptions.GetCustomerValue(Torvoza.Common.GlobalObject.ShopID, "Cust_PosShowSubScreen") == "1" && !blnInit)
            {
                if (_PosShowForm == null)
                {
                    if (System.Windows.Forms.Application.OpenForms[typeof(PosShowFormEx).Name] == null)
                    {
                        _PosShowForm = new PosShowFormEx();
                        _PosShowForm.Show();
                        _PosShowForm.Refresh();
                    }
                    else
                    {
                        _PosShowForm = (PosShowFormEx)System.Windows.Forms.Application.OpenForms[typeof(PosShowFormEx).Name];
                    }
                }
                // Pushes the current sales table to the customer screen on every call.
                _PosShowForm.RefreshDataSoruce((System.Data.DataTable)dgSales.DataSource);
            }

        }

        /// <summary>
        /// 检验销售单不允许修改价格、不允许录入会员并显示提示
        /// </summary>
        private bool CheckDiscountTicketNo()
        {
            // Any non-blank e-coupon number blocks the action. The user sees the notice, and false
            // is returned.
            if (!string.IsNullOrWhiteSpace(_DiscountTicketNo))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("录入了电子扣券，不允许再录入会员、改价、增删货品！", GetCaption("NoticeMessage"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Writes 1-based row numbers into the row indicator.
        /// </summary>
        private void gvSales_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative handles are not data rows, so their indicator text is left unchanged.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
    }
}
