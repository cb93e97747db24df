/*
 * Sets up the shop load-in form's detail grids, loads a chosen shop transfer-out bill into the
 * received detail, and shows how the original and received quantities differ. Each grid's
 * DataSourceChanged handler first applies the user's saved layout through PropertisManager. It
 * then applies column visibility, editing, captions and formats, so those settings win on the
 * columns they touch. A loaded transfer-out bill fills the SS goods and size tables of _DsMain. It
 * is snapshotted into _DsRefBill and copied into the original grid's DataSet by
 * SetOriginalGridDataSource. RefreshDifferent then compares the original and received tables,
 * which are linked through GOODSDETAILID, SSGOODSDETAILID and _MaxSizeCount.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;

using DevExpress.Utils;

namespace Torvoza.Eip
{
    /// <summary>
    /// 店铺调入单
    /// </summary>
    public partial class ShopLoadInForm
    {

        #region 商品明细


        /// <summary>
        /// Runs each time the received goods grid gets new data, so the permissions are read again
        /// every time. BalanceAmount follows BalancePrice, and the three out columns follow
        /// OutPrice. Discount needs both the balance right and a visible tag price. For example, a
        /// user with ShopLoadInShowBalancePrice but with tag prices switched off sees BalancePrice
        /// and BalanceAmount but no Discount.
        /// </summary>
        private void dgSSGoodsDetail_DataSourceChanged(object sender, EventArgs e)
        {
            //直接显示样式编辑表格
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, gvSSGoodsDetail, gvSSGoodsDetail.Name);

            // The key columns stay hidden; SSGOODSDETAILID is the key the size grid helpers and
            // BillFillDetail use to tie size rows to goods rows.
            gvSSGoodsDetail.Columns[BILLID].Visible = false;
            gvSSGoodsDetail.Columns[SSGOODSDETAILID].Visible = false;
            gvSSGoodsDetail.Columns["Grade"].Visible = false;
            gvSSGoodsDetail.Columns["DpPrice"].Visible = false;
            gvSSGoodsDetail.Columns["DpPriceByBatch"].Visible = false;
            // This false only holds until BalancePrice's visibility is recomputed from the
            // ShopLoadInShowBalancePrice right further down.
            gvSSGoodsDetail.Columns["BalancePrice"].Visible = false;
            gvSSGoodsDetail.Columns["NotTaxPrice"].Visible = false;
            gvSSGoodsDetail.Columns["TaxRate"].Visible = false;
            gvSSGoodsDetail.Columns["CostPrice"].Visible = false;
            gvSSGoodsDetail.Columns["CompanyCostPrice"].Visible = false;
            gvSSGoodsDetail.Columns["Pattern"].Visible = false;
            gvSSGoodsDetail.Columns["Item"].Visible = true;
            gvSSGoodsDetail.Columns["Size_Class"].Visible = false;

            // The tag price and tag amount columns show or hide together, based on the shared bill
            // option.
            gvSSGoodsDetail.Columns["DpPriceByRetail"].Visible = BusinessCommon.BillIsShowDpPrice();
            gvSSGoodsDetail.Columns["DpAmount"].Visible = gvSSGoodsDetail.Columns["DpPriceByRetail"].Visible;


            //如有“店铺调入单显示结算价”权限，显示结算价、折扣、结算额
            gvSSGoodsDetail.Columns["BalancePrice"].Visible = AccessRightManager.IsHaveRight("ShopLoadInShowBalancePrice");
            gvSSGoodsDetail.Columns["BalanceAmount"].Visible = gvSSGoodsDetail.Columns["BalancePrice"].Visible;
            // Read after both BalancePrice and DpPriceByRetail have been set, so moving this line
            // above either of them would use a stale visibility.
            gvSSGoodsDetail.Columns["Discount"].Visible = (gvSSGoodsDetail.Columns["BalancePrice"].Visible && gvSSGoodsDetail.Columns["DpPriceByRetail"].Visible);

            // The out price group has its own right, separate from the in balance price right.
            gvSSGoodsDetail.Columns["OutPrice"].Visible = AccessRightManager.IsHaveRight("ShopLoadInShowOutBalancePrice");
            gvSSGoodsDetail.Columns["LoadOutDiscount"].Visible = gvSSGoodsDetail.Columns["OutPrice"].Visible;
            gvSSGoodsDetail.Columns["OutAmount"].Visible = gvSSGoodsDetail.Columns["OutPrice"].Visible;

            // Only BalancePrice and Discount can become editable, and only with this right.
            // GetDataFromShopTout turns both back off once a transfer-out bill is loaded.
            bool allowEditBalancePrice = AccessRightManager.IsHaveRight("ShopLoadInEditBalancePrice");
            gvSSGoodsDetail.Columns["BalancePrice"].OptionsColumn.AllowEdit = allowEditBalancePrice;
            gvSSGoodsDetail.Columns["Discount"].OptionsColumn.AllowEdit = allowEditBalancePrice;

            // These columns are locked whatever rights the user holds.
            gvSSGoodsDetail.Columns["DpPriceByRetail"].OptionsColumn.AllowEdit = false;
            gvSSGoodsDetail.Columns["Quantity"].OptionsColumn.AllowEdit = false;
            gvSSGoodsDetail.Columns["Goods_Name"].OptionsColumn.AllowEdit = false;
            gvSSGoodsDetail.Columns["Amount"].OptionsColumn.AllowEdit = false;
            gvSSGoodsDetail.Columns["DpAmount"].OptionsColumn.AllowEdit = false;
            gvSSGoodsDetail.Columns["BalanceAmount"].OptionsColumn.AllowEdit = false;
            gvSSGoodsDetail.Columns["OutPrice"].OptionsColumn.AllowEdit = false;
            gvSSGoodsDetail.Columns["LoadOutDiscount"].OptionsColumn.AllowEdit = false;
            gvSSGoodsDetail.Columns["OutAmount"].OptionsColumn.AllowEdit = false;

            gvSSGoodsDetail.Columns["Item"].OptionsColumn.AllowEdit = false;

            // With the must-use-barcode right, Goods_No cannot be typed into the grid.
            if (AccessRightManager.IsHaveRight("ShopLoadInMustUseBarcode"))
            {
                gvSSGoodsDetail.Columns["Goods_No"].OptionsColumn.AllowEdit = false;
            }

            // Captions pair with field names by position, so a new column needs its caption at the
            // same index in the second array.
            LanguageManager.GridViewSetCaption(gvSSGoodsDetail, LanguageModuleID,
              new string[] { "Goods_No", "Goods_Name", "DpPriceByRetail", "DpAmount", "Amount", "Quantity", "Explain", "UnitPrice",
              "Discount", "BalancePrice", "BalanceAmount", "OutPrice", "LoadOutDiscount", "OutAmount", "Item" },
              new string[] { "货号", "货品名称", "吊牌价", "吊牌额", "零售额", "数量", "说明", "零售价", "调入折扣", "结算价", "结算额", "调出价", "调出折扣", 
              "调出结算额", "项目" });

            //去掉单价
            gvSSGoodsDetail.Columns["UnitPrice"].Visible = false;

            // Each call formats one price, discount and amount triplet, passed in that order.
            BusinessCommon.BillFormatBalancePriceDecimal(gvSSGoodsDetail, "BalancePrice", "Discount", "BalanceAmount");
            BusinessCommon.BillFormatBalancePriceDecimal(gvSSGoodsDetail, "OutPrice", "LoadOutDiscount", "OutAmount");

            // "n2" is a numeric format with two decimals and group separators; for example, 1234.5
            // shows as 1,234.50.
            gvSSGoodsDetail.Columns["UnitPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvSSGoodsDetail.Columns["UnitPrice"].DisplayFormat.FormatString = "n2";

            gvSSGoodsDetail.Columns["Amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvSSGoodsDetail.Columns["Amount"].DisplayFormat.FormatString = "n2";

            // Footer summaries are switched off for the quantity and amount columns of this grid.
            gvSSGoodsDetail.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;

            gvSSGoodsDetail.Columns["Amount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;

            gvSSGoodsDetail.Columns["OutAmount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;

            gvSSGoodsDetail.Columns["DpAmount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;

            gvSSGoodsDetail.Columns["BalanceAmount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
        }

        #endregion


        #region 商品小计


        /// <summary>
        /// Sets up the original (expected) goods grid in the same way as the received grid, with
        /// four differences. It is keyed by GOODSDETAILID, applies no edit rights and no barcode
        /// lock, and leaves the DpAmount and BalanceAmount summaries untouched.
        /// </summary>
        private void dgGoodsDetail_DataSourceChanged(object sender, EventArgs e)
        {
            //直接显示样式编辑表格
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, gvGoodsDetail, gvGoodsDetail.Name);

            gvGoodsDetail.Columns[BILLID].Visible = false;
            gvGoodsDetail.Columns[GOODSDETAILID].Visible = false;
            gvGoodsDetail.Columns["Grade"].Visible = false;
            gvGoodsDetail.Columns["DpPrice"].Visible = false;
            gvGoodsDetail.Columns["DpPriceByBatch"].Visible = false;
            gvGoodsDetail.Columns["BalancePrice"].Visible = false;
            gvGoodsDetail.Columns["NotTaxPrice"].Visible = false;
            gvGoodsDetail.Columns["TaxRate"].Visible = false;
            gvGoodsDetail.Columns["CostPrice"].Visible = false;
            gvGoodsDetail.Columns["CompanyCostPrice"].Visible = false;
            gvGoodsDetail.Columns["Pattern"].Visible = false;
            gvGoodsDetail.Columns["Item"].Visible = true;

            // Recomputed below from BalancePrice and UnitPrice, so this false is only a starting
            // value.
            gvGoodsDetail.Columns["Discount"].Visible = false;
            gvGoodsDetail.Columns["Size_Class"].Visible = false;

            gvGoodsDetail.Columns["DpPriceByRetail"].Visible = BusinessCommon.BillIsShowDpPrice();
            gvGoodsDetail.Columns["DpAmount"].Visible = gvGoodsDetail.Columns["DpPriceByRetail"].Visible;

            //调入单：如有“店铺调入单显示结算价”权限，显示结算价、折扣、结算额
            gvGoodsDetail.Columns["BalancePrice"].Visible = AccessRightManager.IsHaveRight("ShopLoadInShowBalancePrice");
            gvGoodsDetail.Columns["BalanceAmount"].Visible = gvGoodsDetail.Columns["BalancePrice"].Visible;

            // Reads UnitPrice's visibility before UnitPrice is hidden further down, so Discount
            // depends on whatever state UnitPrice has at this point. Hiding UnitPrice earlier
            // would keep Discount hidden at all times.
            gvGoodsDetail.Columns["Discount"].Visible = (gvGoodsDetail.Columns["BalancePrice"].Visible && gvGoodsDetail.Columns["UnitPrice"].Visible);

            gvGoodsDetail.Columns["OutPrice"].Visible = AccessRightManager.IsHaveRight("ShopLoadInShowOutBalancePrice");
            gvGoodsDetail.Columns["LoadOutDiscount"].Visible = gvGoodsDetail.Columns["OutPrice"].Visible;
            gvGoodsDetail.Columns["OutAmount"].Visible = gvGoodsDetail.Columns["OutPrice"].Visible;


            LanguageManager.GridViewSetCaption(gvGoodsDetail, LanguageModuleID,
            new string[] { "Goods_No", "Goods_Name", "DpPriceByRetail", "DpAmount", "Amount", "Quantity", "Explain", "UnitPrice",
                "Discount", "BalancePrice", "BalanceAmount", "OutPrice", "LoadOutDiscount", "OutAmount", "Item" },
            new string[] { "货号", "货品名称", "吊牌价", "吊牌额", "零售额", "数量", "说明", "零售价", "调入折扣", "结算价", "结算额", "调出价", "调出折扣", "调出结算额", "项目" });

            //去掉单价
            gvGoodsDetail.Columns["UnitPrice"].Visible = false;

            // Only these three summaries are cleared here.
            gvGoodsDetail.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            gvGoodsDetail.Columns["Amount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            gvGoodsDetail.Columns["OutAmount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;

            // Uses the same price, discount and amount formatting as the received grid, so the two
            // grids match.
            BusinessCommon.BillFormatBalancePriceDecimal(gvGoodsDetail, "BalancePrice", "Discount", "BalanceAmount");
            BusinessCommon.BillFormatBalancePriceDecimal(gvGoodsDetail, "OutPrice", "LoadOutDiscount", "OutAmount");

            gvGoodsDetail.Columns["UnitPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvGoodsDetail.Columns["UnitPrice"].DisplayFormat.FormatString = "n2";

            gvGoodsDetail.Columns["Amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvGoodsDetail.Columns["Amount"].DisplayFormat.FormatString = "n2";

        }

        #endregion

        #region 尺码明细
        //尺码明细表数据填充完毕事件，进行样式的设置。
        private void dgSizeDetail_DataSourceChanged(object sender, EventArgs e)
        {
            // Applies the browse grid settings, keyed by the goods detail id, before the saved
            // layout.
            BusinessCommon.BillBrowseDetailGridSetting(gvSizeDetail, GOODSDETAILID);
            //直接显示样式编辑表格
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, gvSizeDetail, gvSizeDetail.Name);
        }

        //尺码明细表数据填充完毕事件，进行样式的设置。
        private void dgSSSizeDetail_DataSourceChanged(object sender, EventArgs e)
        {
            // Same as the original size grid, but keyed by SSGOODSDETAILID.
            BusinessCommon.BillBrowseDetailGridSetting(gvSSSizeDetail, SSGOODSDETAILID);
            //直接显示样式编辑表格
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, gvSSSizeDetail, gvSSSizeDetail.Name);
        }

        #endregion

        #region 载入OriginalData

        /// <summary>
        /// 调出单ButtonClick事件
        /// </summary>
        private void bteShopToutID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens a picker over the transfer-out bills for the current shops. On OK the chosen
            // id goes into the box and the bill is loaded.
            SelectForm selectForm = new SelectForm();
            selectForm.FilterFieldID = "ShopToutID";
            selectForm.FilterTagID = "单号";
            selectForm.FilterValueID = "";
            // The list is fetched with the current in and out shop values, so what it offers
            // depends on those selections.
            selectForm.FilterTable = GetShopToutList();

            //如果没有权限不能显示结算金额
            if (AccessRightManager.IsHaveRight("ShopLoadOutShowInBalancePrice"))
            {
                // The Amount column is listed only with ShopLoadOutShowInBalancePrice.
                // GetShopToutList decides on a different right whether the table keeps that
                // column.
                selectForm.FieldCaptionList = new String[] { "店铺调出单", "调出店铺编号", "调出店铺简称", "调入店铺编号", "调入店铺简称", "调出日期", "手工单号", "数量", "金额", "备注" };
                selectForm.FieldList = new String[] { "ShopToutID", "ToutShop", "ToutShopAbbrev", "TinShop", "TinShopAbbrev", "Tout_Date", "Manual_ID", "Quantity", "Amount", "Remark" };
            }
            else
            {
                // Same as the list above but without Amount; the captions and fields still pair by
                // index.
                selectForm.FieldCaptionList = new String[] { "店铺调出单", "调出店铺编号", "调出店铺简称", "调入店铺编号", "调入店铺简称", "调出日期", "手工单号", "数量", "备注" };
                selectForm.FieldList = new String[] { "ShopToutID", "ToutShop", "ToutShopAbbrev", "TinShop", "TinShopAbbrev", "Tout_Date", "Manual_ID", "Quantity", "Remark" };
            }

            if (selectForm.ShowDialog() == DialogResult.OK)
            {
                DataRow drSelect = selectForm.DataRowReturn;

                // The id is trimmed before it is shown and used for the lookup.
                bteShopToutID.Text = drSelect["ShopToutID"].ToString().Trim();

                GetDataFromShopTout(bteShopToutID.Text);
                // Clears the modified flag after the programmatic load, so the box no longer
                // counts as user-edited.
                bteShopToutID.IsModified = false;
            }
        }

        private DataTable GetShopToutList()
        {
            // The rows are chosen by the user and both shop selections.
            DataTable dt = Torvoza.Fgs.Agent.ShopTout.SelectForShopTin(GlobalObject.UserID, sltTinShop.Value, sltToutShop.Value);

            //如果没有权限不能显示结算金额
            if (!AccessRightManager.IsHaveRight("ShopLoadOutShowBalancePrice"))
                dt.Columns.Remove("Amount");

            // Without ShopLoadOutShowBalancePrice, the returned table no longer has an Amount
            // column.
            return dt;
        }

        /// <summary>
        /// Returns early, leaving the form unchanged, when the lookup gives null or no header row.
        /// Otherwise it locks balance price editing and copies the header fields and shops, then
        /// refills the received goods and size tables. It can also refill the label viewer. It then
        /// snapshots the result into the original grid and may finally clear the received detail.
        /// </summary>
        private void GetDataFromShopTout(string deliveryID)
        {
            DataSet dsData = Torvoza.Fgs.Agent.ShopTout.SelectByID(deliveryID);
            if (dsData == null || dsData.Tables["ShopTout"].Rows.Count == 0)
            {
                return;
            }

            //不允许编辑结算价
            gvSSGoodsDetail.Columns["BalancePrice"].OptionsColumn.AllowEdit = false;
            gvSSGoodsDetail.Columns["Discount"].OptionsColumn.AllowEdit = false;


            // Only the first header row is used.
            DataRow drShopTout = dsData.Tables["ShopTout"].Rows[0];

            txtRemark.Text = ConvertService.ConvertToString(drShopTout["Remark"]);
            txtManual_ID.Text = ConvertService.ConvertToString(drShopTout["Manual_ID"]);

            // Set as the sending shop is: the customer list that SetValue looks the shop up in may not have come yet (027's link opens the bill at once).
            sltTinShop.Display = ConvertService.ConvertToString(drShopTout["TinShopAbv"]);
            sltTinShop.Value = ConvertService.ConvertToString(drShopTout["TinShop"]);
            sltToutShop.Display = ConvertService.ConvertToString(drShopTout["ToutShopAbv"]);
            sltToutShop.Value = ConvertService.ConvertToString(drShopTout["ToutShop"]);

            // Both shops are made read-only, so the received detail cannot be moved to another
            // shop pair.
            Torvoza.Common.GenericCommon.SetButtonEditReadOnly(sltToutShop, true);//防止修改调出店铺
            Torvoza.Common.GenericCommon.SetButtonEditReadOnly(sltTinShop, true);//防止修改调入店铺

            //刷新数据
            Torvoza.Common.GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSGOODDETAILTABLE]);
            // The old received goods and size rows are cleared first, so loading a bill twice does
            // not duplicate them.
            Torvoza.Common.GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSSIZEDETAIL]);
            // One received goods row is made per transfer-out goods row.
            foreach (DataRow drGoods in dsData.Tables["ShopToutGoods"].Rows)
            {
                DataRow drNewGoods = _DsMain.Tables[SSGOODDETAILTABLE].NewRow();

                drNewGoods["Goods_No"] = drGoods["Goods_No"];
                drNewGoods["Goods_Name"] = drGoods["Goods_Name"];
                drNewGoods["Quantity"] = drGoods["Quantity"];
                drNewGoods["DpPriceByRetail"] = drGoods["DpPriceByRetail"];
                // The source goods id becomes SSGOODSDETAILID, so BillFillDetail can attach the
                // size rows to this goods row.
                drNewGoods[SSGOODSDETAILID] = drGoods["ShopToutGoodsID"];

                //如果传入前面的，则为吊牌价，为了保证折扣额不变，则调用进店铺的吊牌价*调出折扣,对应的折扣额必然会变
                drNewGoods["BalancePrice"] = drGoods["InPrice"];

                // The prices swap roles: the source InPrice becomes this bill's BalancePrice, and
                // the source BalancePrice becomes OutPrice.
                drNewGoods["UnitPrice"] = drGoods["UnitPrice"];
                drNewGoods["Discount"] = drGoods["Discount"];
                drNewGoods["OutPrice"] = drGoods["BalancePrice"];
                drNewGoods["Size_Class"] = drGoods["Size_Class"];
                drNewGoods["Item"] = drGoods["Item"];

                _DsMain.Tables[SSGOODDETAILTABLE].Rows.Add(drNewGoods);
            }
            // Size rows are matched from ShopToutGoodsID to SSGOODSDETAILID, across up to
            // _MaxSizeCount size columns.
            BusinessCommon.BillFillDetail(_DsMain.Tables[SSSIZEDETAIL],
                dsData.Tables["ShopToutDetail"], _MaxSizeCount, SSGOODSDETAILID, "ShopToutGoodsID");


            //是否自动加入调出单的标签明细
            if (labelViewer1 != null)
            {
                // Labels are copied only when the option, after trimming, is exactly "1".
                if (CacheManager.GetOption("ShopLoadInAutoShopTOutLabelDetail").Trim() == "1")
                {
                    // An uninitialised viewer is first given a table fetched with a freshly
                    // generated id, so there is a DataSource table to copy rows into.
                    if(!labelViewer1.IsInit)
                    {
                        DataSet dsNull = Torvoza.Fgs.Agent.ShopLoadIn.SelectGoodsLabelDataByID(Guid.NewGuid().ToString());
                        labelViewer1.DataSource=dsNull.Tables[0];
                    }

                    // Label rows come from the same transfer-out bill id.
                    DataSet dsLabel = Torvoza.Fgs.Agent.ShopTout.SelectGoodsLabelDataByID(deliveryID);
                    DataTable dtLabel = labelViewer1.DataSource;
                    // Existing labels are cleared, so only this bill's labels remain.
                    dtLabel.Rows.Clear();

                    foreach (DataRow dr in dsLabel.Tables[0].Rows)
                    {
                        DataRow newdr = dtLabel.NewRow();
                        newdr["LabelNo"] = dr["LabelNo"];
                        newdr["Goods_No"] = dr["Goods_No"];
                        newdr["Goods_Name"] = dr["Goods_Name"];
                        newdr["ColorID"] = dr["ColorID"];
                        newdr["Color"] = dr["Color"];
                        newdr["Long"] = dr["Long"];
                        newdr["Size"] = dr["Size"];
                        newdr["FieldName"] = dr["FieldName"];
                        newdr["Quantity"] = dr["Quantity"];

                        newdr["DpPrice"] = dr["DpPrice"];
                        newdr["UnitPrice"] = dr["UnitPrice"];
                        // Uses the same price swap as the goods rows: InPrice becomes
                        // BalancePrice, and the source BalancePrice becomes OutPrice.
                        newdr["BalancePrice"] = dr["InPrice"];
                        newdr["OutPrice"] = dr["BalancePrice"];
                        dtLabel.Rows.Add(newdr);
                    }
                    // AcceptChanges leaves the copied labels in the unchanged state rather than
                    // added.
                    dtLabel.AcceptChanges();
                }
            }

            // DataSet.Copy takes both the structure and the rows, so _DsRefBill keeps the loaded
            // bill even after _DsMain's detail is cleared below.
            _DsRefBill = _DsMain.Copy();

            //初始化修改后的DataSet
            SetOriginalGridDataSource(_DsRefBill, true);

            // Without the UnLoadShopLoadInDetail right the user is asked, and Yes returns with the
            // loaded detail kept. With the right, or on any other answer, the received rows are
            // cleared and the labels reset. The original grid still holds the bill copied into it
            // just above.
            if (!AccessRightManager.IsHaveRight("UnLoadShopLoadInDetail"))
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "请确认是否取明细？"), LanguageManager.GetLanguage("", "", "提示"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) return;
            }
            
            Torvoza.Common.GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSGOODDETAILTABLE]);
            Torvoza.Common.GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSSIZEDETAIL]);


            if (labelViewer1 != null) labelViewer1.Reset();

            // Starts a new row in the received grid after it has been emptied.
            gvSSGoodsDetail.NewRow();
        }


        #endregion 

        /// <summary>
        /// Every key goes to the inputer first. F8 toggles the current page's split container
        /// between Panel1 alone and both panels; for example, on page 1 with Both showing, F8
        /// leaves only Panel1. A PageIndex other than 0 or 1 ignores F8.
        /// </summary>
        private void ShopLoadInForm_KeyDown(object sender, KeyEventArgs e)
        {
            goodsIntegrateInputer1.SwitchInput(e);

            if (e.KeyCode == Keys.F8)
            {
                switch (PageIndex)
                {
                    case 0:
                        // If only Panel1 is showing, both panels are shown; any other state falls
                        // back to Panel1 alone.
                        if (splitContainerControl1.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
                        {
                            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                        }
                        else
                        {
                            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                        }
                        break;
                    case 1:
                        if (splitContainerControl2.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Panel1)
                        {
                            splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                        }
                        else
                        {
                            splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                        }
                        break;
                }
            }
            else if (e.KeyCode == Keys.F7)
            {
                //F7显示、隐藏货品智能录入器
                if (goodsIntegrateInputer1.Visible) goodsIntegrateInputer1.Visible = false;
                else goodsIntegrateInputer1.Visible = true;
            }
        }

        #region 获取差异刷新界面

        /// <summary>刷新差异数</summary>
        private void RefreshDifferent()
        {
            //先刷新Original页面
            RefreshOriginalPage();

            // "as" gives null when the source is not a DataTable, and then no difference is
            // computed.
            DataTable tblBranch = dgSSGoodsDetail.DataSource as DataTable;

            DataTable tblConfirmBranch = dgGoodsDetail.DataSource as DataTable;

            if (tblBranch != null)
            {
                // Original tables go first and received tables second, each with its own goods
                // key; _MaxSizeCount bounds the size columns compared.
                DataTable dtDifferent = BusinessCommon.GetDifferentBetweenBill(tblConfirmBranch.DataSet.Tables[GOODDETAILTABLE]
                    , tblConfirmBranch.DataSet.Tables[SIZEDETAIL], tblBranch.DataSet.Tables[SSGOODDETAILTABLE]
                    , tblBranch.DataSet.Tables[SSSIZEDETAIL], _MaxSizeCount, GOODSDETAILID, SSGOODSDETAILID);

                // The result replaces the difference grid's data, which triggers
                // dgDiff_DataSourceChanged.
                dgDiff.DataSource = dtDifferent;
            }
        }

        /// <summary>刷新修改前的页面</summary>
        private void RefreshOriginalPage()
        {
            // Runs only while the bill is new or being edited; in browse mode the original grid is
            // left as it is.
            if (CurrentEditStatus == EditStatus.New || CurrentEditStatus == EditStatus.Edit)
            {
                if (dgSSGoodsDetail.DataSource != null)
                {
                    DataSet dsPractical = (dgSSGoodsDetail.DataSource as DataTable).DataSet;

                    //如果有调出单号，则不强制重新载入
                    bool isForceGetOriginalData = String.IsNullOrEmpty(bteShopToutID.Text);
                    // A forced copy happens when there is no transfer-out id. A manually entered
                    // bill's original grid therefore mirrors the received rows on every refresh,
                    // while a bill loaded by id is copied only while the original grid is empty.
                    SetOriginalGridDataSource(dsPractical, isForceGetOriginalData);
                }
            }
        }

        private void SetOriginalGridDataSource(DataSet dsPractical, bool isForceGetOriginalData)
        {
            // For example, a loaded bill whose original grid already has rows, called without
            // force, returns here unchanged.
            if (gvGoodsDetail.RowCount > 0 && !isForceGetOriginalData) return;

            // The original tables are reached through the DataSet of the original grid's
            // DataTable.
            DataSet dsOriginal = (dgGoodsDetail.DataSource as DataTable).DataSet;

            //硬性实收数复制到应收数
            BusinessCommon.CopyPracticalToOriginal(dsPractical.Tables[SSGOODDETAILTABLE], dsPractical.Tables[SSSIZEDETAIL],
                dsOriginal.Tables[GOODDETAILTABLE], dsOriginal.Tables[SIZEDETAIL]);
            // Runs after the copy, using the original goods key and _MaxSizeCount.
            BusinessCommon.BillCheckEmptyRows(dsOriginal.Tables[GOODDETAILTABLE], dsOriginal.Tables[SIZEDETAIL], GOODSDETAILID, _MaxSizeCount);
        }

        //差异数据填充结束，设置样式
        private void dgDiff_DataSourceChanged(object sender, EventArgs e)
        {
            //直接显示样式编辑表格
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, gvDiff, gvDiff.Name);

            // Captions pair with field names by position.
            LanguageManager.GridViewSetCaption(gvDiff, LanguageModuleID,
              new string[] { "Goods_No", "Goods_Name", "ColorID", "Color", "Long", "Size", "ImportQty", "CurrentQty", "DifferentQty" },
              new string[] { "货号", "货品名称", "颜色编号", "颜色说明", "内长", "尺码", "原单数", "实收数", "差异数" });
        }

        #endregion


        #region Other

        /// <summary>重设</summary>
        private void Reset()
        {
            // Clears the reference snapshot and the modify flag, and turns label status messages
            // back on for the scanner.
            _IsJzModify = false;
            _DsRefBill = null;
            goodsIntegrateInputer1.barcodeScan1.ShowCheckLabelStatusMsg = true;
        }

        /// <summary>
        /// Raises HandleBill with this form as sender and an empty EventArgs; it does nothing when
        /// there are no subscribers.
        /// </summary>
        private void OnHandleBill()
        {
            if (HandleBill != null)
            {
                EventHandler<EventArgs> eh = HandleBill;
                EventArgs e = new EventArgs();
                eh.Invoke(this, e);
            }
        }

        #endregion

        #region sltSupplier、sltOutStore

        /// <summary>sltToutShop_Validating</summary>
        private void sltToutShop_Validating(object sender, CancelEventArgs e)
        {
            // The shop check runs only when the user has changed the out shop.
            if (!sltToutShop.IsModified) return;

            //检查出入门店档案设置是否相同
            if (BusinessCommon.CheckCustomerEquals(sltToutShop, sltTinShop.Value)) return;
        }
        #endregion

    }
}
