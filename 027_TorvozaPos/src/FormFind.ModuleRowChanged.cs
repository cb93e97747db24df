/*
 * Fills the alert detail grid when the user moves focus in the alert module list. The string field
 * Type picks a switch branch; most alert kinds accept an English key or a Chinese alias. Before
 * the switch, the handler resets the shop filter, clears the detail grid's columns and sets the
 * two date pickers from the server date and a configurable day limit, so every branch can read
 * that window. A typical branch then runs one query, binds the first table to dgUnPost, captions
 * and hides columns on gvUnPost, calls SetActionColumn and SetPanelVisible, and writes the row
 * count into the focused module row's Caption. Captions can only be set after binding, because the
 * view's columns are rebuilt from the new data source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Regent.Generic;
using Regent.Report;
using Regent.Report.Define;
using Regent.Windows;
using Torvoza.Core;

namespace Torvoza.Pos
{
	public partial class FormFind : FormDialogRegent
	{
        #region ListItemChanged
        /// <summary>
        /// 变化调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvModule_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // strCaption starts as the alert type. Most branches overwrite it with the focused
            // module's ModuleName before building the counted caption.
            string strCaption = "";
            strCaption = Type;
            DateTime regDate;
            int limitDay;
            DataSet alertDataSet;
            DataTable LevelDt;
            DataRow LevelRow;
            #region 设置为一条默认的值
            // The unposted-bill view is fixed to the current shop. It gets a one-row table holding
            // this shop's number and short name, and the customer picker is disabled so no other
            // shop can be chosen.
            if (Type == "NotPostedBill" || Type == "未审核单据")
            {
                LevelDt = new DataTable();
                LevelDt.Columns.Add("店铺编号", typeof(string));
                LevelDt.Columns.Add("店铺简称", typeof(string));

                LevelRow = LevelDt.NewRow();
                LevelRow["店铺编号"] = GlobalRegent.GlobalRegentObject.ShopID;
                LevelRow["店铺简称"] = GlobalRegent.GlobalRegentObject.ShopName;

                LevelDt.Rows.Add(LevelRow);
                // AcceptChanges marks the new row Unchanged, so the table holds no pending insert
                // when it is handed to the picker.
                LevelDt.AcceptChanges();

                // RetainData2 is set to true only for the unposted-bill view. The else branch sets
                // it back to false, so the flag does not carry over to the next module the user
                // focuses.
                pemCustomer.PopupForm.MultiSelect2.RetainData2 = true;
                // The key on the first column (shop number) lets rows be looked up by shop number,
                // for example through DataRowCollection.Find.
                LevelDt.PrimaryKey = new DataColumn[] { LevelDt.Columns[0] };
                pemCustomer.DataTable2 = LevelDt;
                pemCustomer.Enabled = false;
            }
            else
            {
                pemCustomer.PopupForm.MultiSelect2.RetainData2 = false;
            }
            #endregion
            // The date window uses the server's date rather than the local clock, so the range
            // matches the data the queries read on the server.
            regDate = regentGeneric.GetServerDate();
            // The default window is 3 days. It is replaced only when the BusinessMsgDateLimit
            // option has a non-empty value after trimming.
            limitDay = 3;
            alertDataSet = null;
            // Clearing the columns first removes the previous alert's columns, captions and hidden
            // flags. The next data binding then creates a fresh column set from the new table.
            gvUnPost.Columns.Clear();
            // With auto width off, columns keep their own widths and the grid scrolls sideways.
            // The BestFitColumns call at the end of the handler sizes them to their content.
            gvUnPost.OptionsView.ColumnAutoWidth = false;
            gvUnPost.BestFitColumns();
            String messageDateLimit = regentGeneric.GetOptions("BusinessMsgDateLimit").Trim();
            if (!string.IsNullOrEmpty(messageDateLimit))
            {
                // The configured number of days, converted to int, replaces the default of 3.
                limitDay = ConvertToInt(messageDateLimit);
            }

            // For example, a server date of the 10th with limitDay 3 gives a window from the 7th
            // to the 10th. Most branches pass .Date of both pickers, so any time of day is dropped
            // before the query.
            dtReCallBarBegin.DateTime = regDate.AddDays(-limitDay);
            dtReCallBarEnd.DateTime = regDate;

            // Each case label is matched exactly, including letter case. A Type that matches no
            // label falls through to the plugin lookup in the default branch.
            switch(Type)
            {
                case "近期调价信息":
                case "UnaffectedPriceAdjust":
                    // Price adjustments are queried with the server date and the day count
                    // directly, not with the picker values.
                    alertDataSet = regentGeneric.GetUnaffectedPriceAdjust(GlobalRegent.GlobalRegentObject.ShopID, regDate, limitDay);
                    dgUnPost.DataSource = alertDataSet.Tables[0];
                    dgUnPost.RefreshDataSource();

                    // Each caption is set after RefreshDataSource, because the columns only exist
                    // once the table is bound. The Columns indexer returns null for a missing
                    // field name, so a query that drops one of these fields would throw here.
                    gvUnPost.Columns["AdjustNo"].Caption = GetCaption("AdjustNo");
                    gvUnPost.Columns["Manual_ID"].Caption = GetCaption("Manual_ID");
                    gvUnPost.Columns["TakeEffectDt"].Caption = GetCaption("TakeEffectDt");
                    gvUnPost.Columns["LapseDate"].Caption = GetCaption("LapseDate");
                    gvUnPost.OptionsBehavior.Editable = false;
                    // Branches pass different flag combinations to SetPanelVisible. This read-only
                    // price list uses false, true, true.
                    SetPanelVisible(false, true, true);
                    #region 设置模块标题内容
                    // The base text comes from the module's ModuleName, not from its current
                    // Caption. Focusing the same module again therefore gives "Name(5)" and not
                    // "Name(5)(5)".
                    strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    // The count is gvUnPost.RowCount taken right after binding. For example,
                    // ModuleName "Price" with 4 rows becomes "Price(4)".
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
                    #endregion
					break;
				case "近期促销信息":
				case "UnaffectedPromo":
					// Unlike the price branch, promotions come from the Warning agent, which
					// returns a DataTable directly. It uses the same server date and day count.
					DataTable dt = Torvoza.Fgs.Agent.Warning.GetUnaffectedPromo(GlobalRegent.GlobalRegentObject.ShopID, regDate, limitDay);
                    #region 【加入是否已下载到本地库表】
                    // ToTable with distinct set to true yields one row per SpromoID. This keeps
                    // the local existence check to one entry per promotion, even when the result
                    // repeats an ID.
                    DataTable dtDistinctSpromoID = dt.DefaultView.ToTable(true, new string[] { "SpromoID" });
                    // The returned table is read only for its SpromoID column. Any ID that appears
                    // in it counts as already present in the local store.
                    DataTable dtLocalSpromoEx = Regent.LocalBusiness.SPromoEx.CheckSpromoExExist(dtDistinctSpromoID);
                    // The flag column is added before binding, so the grid creates a column for it
                    // along with the query's own columns.
                    dt.Columns.Add("IsExistLocal", typeof(bool));
                    dt.AsEnumerable().ToList().ForEach(r =>
                    {
                        var spromoid = ConvertService.ConvertToString(r["SpromoID"]).Trim();
                        // Both sides are trimmed before comparing, and the match is
                        // case-sensitive. For example, "P01 " in the result matches "P01" in the
                        // local table and gets true. Each result row scans the whole local table.
                        if (dtLocalSpromoEx.AsEnumerable().Where(dr => ConvertService.ConvertToString(dr["SpromoID"]).Trim() == spromoid).Count() > 0)
                            r["IsExistLocal"] = true;
                        else
                        {
                            r["IsExistLocal"] = false;
                        }
                    });
                    #endregion
                    dgUnPost.DataSource = dt;
                    dgUnPost.RefreshDataSource();
                    // The remaining captions use GetCaption keys. Some keys are field names and
                    // some are Chinese labels.
                    gvUnPost.Columns["SpromoID"].Caption = GetCaption("SpromoID");
                    gvUnPost.Columns["Manual_ID"].Caption = GetCaption("Manual_ID");
                    gvUnPost.Columns["TakeEffectDt"].Caption = GetCaption("TakeEffectDt");
                    gvUnPost.Columns["LapseDate"].Caption = GetCaption("LapseDate");
                    gvUnPost.Columns["Remark"].Caption = GetCaption("Remark");
                    gvUnPost.Columns["Description"].Caption = GetCaption("促销描述");
                    gvUnPost.Columns["SPromoType"].Caption = GetCaption("促销类型");
                    gvUnPost.Columns["IsExistLocal"].Caption = GetCaption("已下载到本地库");
                    // The numeric promotion type ID is hidden, while SPromoType keeps the readable
                    // type shown.
                    gvUnPost.Columns["SPromoTypeID"].Visible = false;
                    // Year, Month, Day and Week are captioned only when present, because the
                    // promotion result may not contain them.
                    if (gvUnPost.Columns["Year"] != null)
                    {
                        gvUnPost.Columns["Year"].Caption = GetCaption("Year");
                    }
                    if (gvUnPost.Columns["Month"] != null)
                    {
                        gvUnPost.Columns["Month"].Caption = GetCaption("Month");
                    }
                    if (gvUnPost.Columns["Day"] != null)
                    {
                        gvUnPost.Columns["Day"].Caption = GetCaption("Day");
                    }
                    if (gvUnPost.Columns["Week"] != null)
                    {
                        gvUnPost.Columns["Week"].Caption = GetCaption("Week");
                    }
                    gvUnPost.OptionsBehavior.Editable = false;
                    SetPanelVisible(false, true, true);
                    #region 设置模块标题内容
                    strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
                    #endregion
                    break;
				case "渠道未调入":
				case "ShopNoLoadIn":
                    // The pickers' dates give the transfer-out query its range. The returned
                    // table's DataSet is kept so Tables[0] can be used the same way as in the
                    // other branches.
                    alertDataSet = Fgs.Agent.Warning.GetUnreceiptedShoptout(GlobalRegent.GlobalRegentObject.ShopID, dtReCallBarBegin.DateTime.Date, dtReCallBarEnd.DateTime.Date).DataSet;
                    // The Action column is added to the data before binding and moved to ordinal
                    // 0, so the grid creates it as the first column. SetActionColumn later
                    // receives this table and the view.
                    alertDataSet.Tables[0].Columns.Add("Action", typeof(string));
                    alertDataSet.Tables[0].Columns["Action"].SetOrdinal(0);
                    dgUnPost.DataSource = alertDataSet.Tables[0];
                    dgUnPost.RefreshDataSource();
                    gvUnPost.Columns["ShopToutID"].Caption = GetCaption("ShopToutID");
                    gvUnPost.Columns["Manual_ID"].Caption = GetCaption("Manual_ID");
                    gvUnPost.Columns["ToutShop"].Caption = GetCaption("ToutShop");
                    gvUnPost.Columns["TinShop"].Caption = GetCaption("TinShop");
                    gvUnPost.Columns["Tout_Date"].Caption = GetCaption("Tout_Date");
                    gvUnPost.Columns["TransportCompany"].Caption = GetCaption("TransportCompany");
                    gvUnPost.Columns["TransportNo"].Caption = GetCaption("TransportNo");
                    gvUnPost.Columns["PostCode"].Caption = GetCaption("PostCode");
                    gvUnPost.Columns["Consignee"].Caption = GetCaption("Consignee");
                    gvUnPost.Columns["ContactionMode"].Caption = GetCaption("ContactionMode");
                    gvUnPost.Columns["PaymentMode"].Caption = GetCaption("PaymentMode");
                    gvUnPost.Columns["Mobile"].Caption = GetCaption("Mobile");
                    gvUnPost.Columns["ConsigneeAddress"].Caption = GetCaption("ConsigneeAddress");
                    gvUnPost.Columns["Operator"].Caption = GetCaption("Operator");
                    gvUnPost.Columns["ToutShopAbbrev"].Caption = GetCaption("ToutShopAbbrev");
                    gvUnPost.Columns["TinShopAbbrev"].Caption = GetCaption("TinShopAbbrev");
                    gvUnPost.Columns["OperatorName"].Caption = GetCaption("OperatorName");
                    gvUnPost.Columns["Remark"].Caption = GetCaption("备注");
                    gvUnPost.Columns["Quantity"].Caption = GetCaption("数量");
                    // Consignee, payment mode, phone, post code and address get captions but stay
                    // hidden in this list.
                    gvUnPost.Columns["Consignee"].Visible = false;
                    gvUnPost.Columns["PaymentMode"].Visible = false;
                    gvUnPost.Columns["Mobile"].Visible = false;
                    gvUnPost.Columns["PostCode"].Visible = false;
                    gvUnPost.Columns["ConsigneeAddress"].Visible = false;
                    gvUnPost.Columns["Mobile"].Visible = false;
                    // SetActionColumn runs after all captions and visibility changes in this
                    // branch.
                    SetActionColumn(alertDataSet.Tables[0], gvUnPost);
                    // This list is made editable, while read-only lists such as price adjustments
                    // set Editable to false.
                    gvUnPost.OptionsBehavior.Editable = true;
                    SetPanelVisible(false, true, true);
                    #region 设置模块标题内容
                    strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
                    #endregion
                    break;
				case "渠道未收货":
				case "ShopNoReceiver":
                    // Undelivered receipts use the same shop-and-date-range shape as the
                    // transfer-out query.
                    alertDataSet = Fgs.Agent.Warning.GetUnreceiptedDelivery(GlobalRegent.GlobalRegentObject.ShopID, dtReCallBarBegin.DateTime.Date, dtReCallBarEnd.DateTime.Date).DataSet;
                    alertDataSet.Tables[0].Columns.Add("Action", typeof(string));
                    alertDataSet.Tables[0].Columns["Action"].SetOrdinal(0);
                    dgUnPost.DataSource = alertDataSet.Tables[0];
                    dgUnPost.RefreshDataSource();
                    gvUnPost.Columns["DeliveryID"].Caption = GetCaption("DeliveryID");
                    gvUnPost.Columns["Manual_ID"].Caption = GetCaption("Manual_ID");
                    gvUnPost.Columns["Warehouse_No"].Caption = GetCaption("Warehouse_No");
                    gvUnPost.Columns["Customer_ID"].Caption = GetCaption("Customer_ID");
                    gvUnPost.Columns["Delivery_Date"].Caption = GetCaption("Delivery_Date");
                    gvUnPost.Columns["Operator"].Caption = GetCaption("Operator");
                    gvUnPost.Columns["Warehouse_Na"].Caption = GetCaption("Warehouse_Na");
                    gvUnPost.Columns["CustomerAbbrev"].Caption = GetCaption("CustomerAbbrev");
                    gvUnPost.Columns["OperatorName"].Caption = GetCaption("OperatorName");
                    gvUnPost.Columns["Remark"].Caption = GetCaption("Remark");
                    gvUnPost.Columns["Quantity"].Caption = GetCaption("数量");
                    gvUnPost.Columns["SortingID"].Caption = GetCaption("配货单号");
                    // YunBillID and FreightCorp are checked on the DataTable itself, because the
                    // delivery result may or may not contain them. Captioning a missing column
                    // would throw.
                    if (alertDataSet.Tables[0].Columns.Contains("YunBillID"))
                    {
                        gvUnPost.Columns["YunBillID"].Caption = GetCaption("承运单号");
                    }
                    if (alertDataSet.Tables[0].Columns.Contains("FreightCorp"))
                    {
                        gvUnPost.Columns["FreightCorp"].Caption = GetCaption("货运公司");
                    }

                    SetActionColumn(alertDataSet.Tables[0], gvUnPost);
                    gvUnPost.OptionsBehavior.Editable = true;
                    SetPanelVisible(false, true, true);
                    #region 设置模块标题内容
                    strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
                    #endregion
                    break;
				case "库存异常信息":
				case "ExceptionStock":
                    // Stock exceptions take the shop's business date, ShopDate converted to
                    // DateTime, instead of the picker range.
                    alertDataSet = Fgs.Agent.Warning.GetExceptionStock(GlobalRegent.GlobalRegentObject.ShopID, ConvertService.ConvertToDateTime(GlobalRegent.GlobalRegentObject.ShopDate));
                    dgUnPost.DataSource = alertDataSet.Tables[0];
                    dgUnPost.RefreshDataSource();
                    gvUnPost.Columns["Goods_No"].Caption = GetCaption("Goods_No");
                    gvUnPost.Columns["Goods_Name"].Caption = GetCaption("Goods_Name");
                    gvUnPost.Columns["Quantity"].Caption = GetCaption("Quantity");
                    gvUnPost.OptionsBehavior.Editable = false;
                    // All three SetPanelVisible flags are false for this list.
                    SetPanelVisible(false, false, false);
                    // The chained assignment stores ModuleName in the first radio item's
                    // Description and in strCaption. That value is then used for the counted
                    // module caption.
                    radPost.Properties.Items[0].Description = strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;
				case "收货异常":
				case "AlertOutInDiffQuantity":
                    // The out/in quantity difference list uses the picker range and stays
                    // read-only.
                    alertDataSet = Fgs.Agent.Warning.GetAlertOutInDiffQuantity(GlobalRegent.GlobalRegentObject.ShopID, dtReCallBarBegin.DateTime.Date, dtReCallBarEnd.DateTime.Date).DataSet;
                    dgUnPost.DataSource = alertDataSet.Tables[0];
                    dgUnPost.RefreshDataSource();
                    gvUnPost.Columns["BillType"].Caption = GetCaption("BillType");
                    gvUnPost.Columns["OutBillNo"].Caption = GetCaption("OutBillNo");
                    gvUnPost.Columns["OutBillDate"].Caption = GetCaption("OutBillDate");
                    gvUnPost.Columns["OutCustomerID"].Caption = GetCaption("OutCustomerID");
                    gvUnPost.Columns["OutCustomerAbbrev"].Caption = GetCaption("OutCustomerAbbrev");
                    gvUnPost.Columns["InBillNo"].Caption = GetCaption("InBillNo");
                    gvUnPost.Columns["InBillDate"].Caption = GetCaption("InBillDate");
                    gvUnPost.Columns["InCustomerID"].Caption = GetCaption("InCustomerID");
                    gvUnPost.Columns["InCustomerAbbrev"].Caption = GetCaption("InCustomerAbbrev");
                    gvUnPost.Columns["OutQuantity"].Caption = GetCaption("OutQuantity");
                    gvUnPost.Columns["InQuantity"].Caption = GetCaption("InQuantity");
                    gvUnPost.Columns["DiffQuantity"].Caption = GetCaption("DiffQuantity");
                    gvUnPost.OptionsBehavior.Editable = false;
                    SetPanelVisible(false, true, true);
                    #region 设置模块标题内容
                    strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
                    #endregion
                    break;
				case "调出未达":
				case "ShopNoLoadOut":
                    // This call takes the user ID first and the shop ID last, unlike the other
                    // shop-and-range queries.
                    alertDataSet = Fgs.Agent.Warning.GetShopNotLoadOut(_GlobalRegent.UserID, dtReCallBarBegin.DateTime.Date, dtReCallBarEnd.DateTime.Date, GlobalRegent.GlobalRegentObject.ShopID).DataSet;
                    alertDataSet.Tables[0].Columns.Add("Action", typeof(string));
                    alertDataSet.Tables[0].Columns["Action"].SetOrdinal(0);
                    dgUnPost.DataSource = alertDataSet.Tables[0];
                    dgUnPost.RefreshDataSource();
                    // The field names use different casing (TOutShop, TOut_Date) from the other
                    // transfer branch, and Columns lookups need the exact name. Two captions reuse
                    // other keys: ShopApplyoutID and Esti_Date.
                    gvUnPost.Columns["ShopTOutID"].Caption = GetCaption("ShopApplyoutID");
                    gvUnPost.Columns["TOut_Date"].Caption = GetCaption("Esti_Date");
					gvUnPost.Columns["TOutShop"].Caption = GetCaption("ToutShop");
                    gvUnPost.Columns["TOutShopAbbrev"].Caption = GetCaption("ToutShopAbbrev");
					gvUnPost.Columns["TInShop"].Caption = GetCaption("TinShop");
                    gvUnPost.Columns["TInShopAbbrev"].Caption = GetCaption("TinShopAbbrev");
                    gvUnPost.Columns["Operator"].Caption = GetCaption("Operator");
                    gvUnPost.Columns["OperatorName"].Caption = GetCaption("OperatorName");
                    gvUnPost.Columns["Quantity"].Caption = GetCaption("数量");
                    gvUnPost.Columns["Remark"].Caption = GetCaption("备注");
                    SetActionColumn(alertDataSet.Tables[0], gvUnPost);
                    gvUnPost.OptionsBehavior.Editable = true;
                    SetPanelVisible(false, true, true);
                    #region 设置模块标题内容
                    strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
                    #endregion
                    break;
				case "NotPostedBill":
				case "未审核单据":
                    // Unposted bills set their own panels and hand the grid over to
                    // ShowUnPostedBill. Neither strCaption nor the module caption is changed in
                    // this branch.
                    SetPanelVisible(true,false,true);
					ShowUnPostedBill();
					break;
				case "UnfinishedRenotice":
				case "未完成退货通知":
                    // Here the shop comes from _GlobalRegent.ShopID, while several earlier
                    // branches read GlobalRegent.GlobalRegentObject.ShopID.
                    alertDataSet = Fgs.Agent.Warning.GetUnfinishedRenotice(_GlobalRegent.ShopID, dtReCallBarBegin.DateTime.Date, dtReCallBarEnd.DateTime.Date).DataSet;
                    alertDataSet.Tables[0].Columns.Add("Action", typeof(string));
                    alertDataSet.Tables[0].Columns["Action"].SetOrdinal(0);
                    dgUnPost.DataSource = alertDataSet.Tables[0];
                    dgUnPost.RefreshDataSource();
                    gvUnPost.Columns["RenoticeID"].Caption = GetCaption("RenoticeID");
                    gvUnPost.Columns["Manual_ID"].Caption = GetCaption("Manual_ID");
                    gvUnPost.Columns["Warehouse_No"].Caption = GetCaption("Warehouse_No");
                    gvUnPost.Columns["Customer_ID"].Caption = GetCaption("Customer_ID");
                    gvUnPost.Columns["Esti_Date"].Caption = GetCaption("Esti_Date");
                    gvUnPost.Columns["Operator"].Caption = GetCaption("Operator");
                    gvUnPost.Columns["Warehouse_Na"].Caption = GetCaption("Warehouse_Na");
                    gvUnPost.Columns["CustomerAbbrev"].Caption = GetCaption("CustomerAbbrev");
                    gvUnPost.Columns["OperatorName"].Caption = GetCaption("OperatorName");
                    gvUnPost.Columns["Quantity"].Caption = GetCaption("数量");
                    gvUnPost.Columns["Remark"].Caption = GetCaption("备注");
                    SetActionColumn(alertDataSet.Tables[0], gvUnPost);
                    gvUnPost.OptionsBehavior.Editable = true;
                    SetPanelVisible(false, true, true);
                    #region 设置模块标题内容
                    strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
                    #endregion
                    break;
                // This alert has only an English key. Its first column takes a literal caption
                // instead of one from GetCaption.
                case "ShopNoDealereturn":
                    alertDataSet = Fgs.Agent.Warning.GetShopNoDealereturn(_GlobalRegent.ShopID, dtReCallBarBegin.DateTime.Date, dtReCallBarEnd.DateTime.Date);
                    alertDataSet.Tables[0].Columns.Add("Action", typeof(string));
                    alertDataSet.Tables[0].Columns["Action"].SetOrdinal(0);
                    dgUnPost.DataSource = alertDataSet.Tables[0];
                    dgUnPost.RefreshDataSource();
                    gvUnPost.Columns["DealereturnID"].Caption = "渠道退货单";
                    gvUnPost.Columns["Manual_ID"].Caption = GetCaption("Manual_ID");
                    gvUnPost.Columns["Warehouse_No"].Caption = GetCaption("Warehouse_No");
                    gvUnPost.Columns["Customer_ID"].Caption = GetCaption("Customer_ID");
                    // Return_Date is captioned with the Esti_Date key.
                    gvUnPost.Columns["Return_Date"].Caption = GetCaption("Esti_Date");
                    gvUnPost.Columns["Operator"].Caption = GetCaption("Operator");
                    gvUnPost.Columns["Warehouse_Na"].Caption = GetCaption("Warehouse_Na");
                    gvUnPost.Columns["CustomerAbbrev"].Caption = GetCaption("CustomerAbbrev");
                    gvUnPost.Columns["OperatorName"].Caption = GetCaption("OperatorName");
                    gvUnPost.Columns["Quantity"].Caption = GetCaption("数量");
                    gvUnPost.Columns["Remark"].Caption = GetCaption("备注");
                    SetActionColumn(alertDataSet.Tables[0], gvUnPost);
                    gvUnPost.OptionsBehavior.Editable = true;
                    SetPanelVisible(false, true, true);
                    #region 设置模块标题内容
                    strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
                    #endregion
                    break;
				case "UnfinishedShopApplyout":
				case "未完成调出通知":
                    // The unfinished transfer-out notice list has the same layout as the
                    // transfer-out list, with the contact fields hidden.
                    alertDataSet = Fgs.Agent.Warning.GetUnfinishedShopApplyout(_GlobalRegent.ShopID, dtReCallBarBegin.DateTime.Date, dtReCallBarEnd.DateTime.Date).DataSet;
                    alertDataSet.Tables[0].Columns.Add("Action", typeof(string));
                    alertDataSet.Tables[0].Columns["Action"].SetOrdinal(0);

					dgUnPost.DataSource = alertDataSet.Tables[0];
					dgUnPost.RefreshDataSource();
					gvUnPost.Columns["ShopApplyoutID"].Caption = GetCaption("ShopApplyoutID");
                    gvUnPost.Columns["Manual_ID"].Caption = GetCaption("Manual_ID");
                    gvUnPost.Columns["ToutShop"].Caption = GetCaption("ToutShop");
                    gvUnPost.Columns["TinShop"].Caption = GetCaption("TinShop");
                    gvUnPost.Columns["Esti_Date"].Caption = GetCaption("Esti_Date");
                    gvUnPost.Columns["Esti_Date"].Caption = GetCaption("Esti_Date");
                    gvUnPost.Columns["TransportCompany"].Caption = GetCaption("TransportCompany");
                    gvUnPost.Columns["TransportNo"].Caption = GetCaption("TransportNo");
                    gvUnPost.Columns["PostCode"].Caption = GetCaption("PostCode");
                    gvUnPost.Columns["Consignee"].Caption = GetCaption("Consignee");
                    gvUnPost.Columns["ContactionMode"].Caption = GetCaption("ContactionMode");
                    gvUnPost.Columns["PaymentMode"].Caption = GetCaption("PaymentMode");
                    gvUnPost.Columns["Mobile"].Caption = GetCaption("Mobile");
                    gvUnPost.Columns["ConsigneeAddress"].Caption = GetCaption("ConsigneeAddress");
					gvUnPost.Columns["Remark"].Caption = GetCaption("备注");
					gvUnPost.Columns["Quantity"].Caption = GetCaption("数量");
					gvUnPost.Columns["Operator"].Caption = GetCaption("Operator");
					// The abbreviation and operator name columns are captioned only when the
					// result contains them.
					if (gvUnPost.Columns["ToutShopAbbrev"] != null)
					{
						gvUnPost.Columns["ToutShopAbbrev"].Caption = GetCaption("ToutShopAbbrev");
					}
					if (gvUnPost.Columns["TinShopAbbrev"] != null)
					{
						gvUnPost.Columns["TinShopAbbrev"].Caption = GetCaption("TinShopAbbrev");
					}
					if (gvUnPost.Columns["OperatorName"] != null)
					{
						gvUnPost.Columns["OperatorName"].Caption = GetCaption("OperatorName");
					}
                    gvUnPost.Columns["Consignee"].Visible = false;
                    gvUnPost.Columns["PaymentMode"].Visible = false;
                    gvUnPost.Columns["Mobile"].Visible = false;
                    gvUnPost.Columns["PostCode"].Visible = false;
                    gvUnPost.Columns["ConsigneeAddress"].Visible = false;
                    gvUnPost.Columns["Mobile"].Visible = false;
                    SetActionColumn(alertDataSet.Tables[0], gvUnPost);
					gvUnPost.OptionsBehavior.Editable = true;
					SetPanelVisible(false, true, true);
					#region 设置模块标题内容
					strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
					gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
					#endregion
                    break;
                case "VipBack":
                case "vip退回":
                    // VIP returns are queried by user only, with no shop or date range. No Action
                    // column is added, but the view is still editable.
                    alertDataSet = Fgs.Agent.Warning.GetBackWarningList(_GlobalRegent.UserID).DataSet;
                    dgUnPost.DataSource = alertDataSet.Tables[0];
                    dgUnPost.RefreshDataSource();
                    gvUnPost.Columns["vip"].Caption = GetCaption("vip");
                    gvUnPost.Columns["Name"].Caption = GetCaption("Name");
                    gvUnPost.Columns["BegainDate"].Caption = GetCaption("BegainDate");
                    gvUnPost.Columns["BackCause"].Caption = GetCaption("BackCause");
                    gvUnPost.OptionsBehavior.Editable = true;
                    SetPanelVisible(false, false, false);
                    #region 设置模块标题内容
                    strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
                    #endregion
                    break;
                case "CheckReCall":
                case "消费回访提醒":
                    #region 消费回访
                    // The recall list is filled by ShowRecallBarList. The counted caption then
                    // reads whatever row count that method left in gvUnPost.
                    ShowRecallBarList();
                    strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
                    #endregion
                    break;
                case "KS2_Delivery":
                    // From here on, several branches set literal Chinese captions instead of
                    // calling GetCaption.
                    alertDataSet = Fgs.Agent.Warning.GetKS2_Delivery(_GlobalRegent.UserID,_GlobalRegent.ShopID,dtReCallBarBegin.DateTime.Date,dtReCallBarEnd.DateTime.Date);
                    alertDataSet.Tables[0].Columns.Add("Action", typeof(string));
                    alertDataSet.Tables[0].Columns["Action"].SetOrdinal(0);

                    dgUnPost.DataSource = alertDataSet.Tables[0];
                    dgUnPost.RefreshDataSource();
                    gvUnPost.Columns["DeliveryID"].Caption = "出货单";
                    gvUnPost.Columns["Manual_ID"].Caption = "手工单号";
                    gvUnPost.Columns["Delivery_Date"].Caption = "发货日期";
                    gvUnPost.Columns["StockID"].Caption = "发货单位编号";
                    gvUnPost.Columns["StockName"].Caption = "发货单位名称";
                    gvUnPost.Columns["Customer_ID"].Caption = "渠道编号";
                    gvUnPost.Columns["CustomerAbbrev"].Caption = "渠道简称";

                    gvUnPost.Columns["Operator"].Caption = "操作人";
                    gvUnPost.Columns["OperatorName"].Caption = "操作人姓名";
                    gvUnPost.Columns["Remark"].Caption = "备注";
                    SetActionColumn(alertDataSet.Tables[0], gvUnPost);
                    gvUnPost.OptionsBehavior.Editable = true;
                    SetPanelVisible(false, true, true);
                    #region 设置模块标题内容
                    strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
                    #endregion
                    break;

                case "KS2_RetailOrderSend":
                    // The send list passes 1 as the last argument, and the back list passes 2 to
                    // the same query.
                    alertDataSet = Fgs.Agent.Warning.GetKS2_RetailOrder(_GlobalRegent.UserID, _GlobalRegent.ShopID, dtReCallBarBegin.DateTime.Date, dtReCallBarEnd.DateTime.Date, 1);
                    alertDataSet.Tables[0].Columns.Add("Action", typeof(string));
                    alertDataSet.Tables[0].Columns["Action"].SetOrdinal(0);
                    // The Cancel column is added only when the option is exactly "0" after
                    // trimming. Any other value, including empty, leaves it out. When added, it
                    // sits at ordinal 1, right after Action.
                    String KS2_RetailOrderSendNotAllowCancel = regentGeneric.GetOptions("KS2_RetailOrderSendNotAllowCancel").Trim();
                    if (KS2_RetailOrderSendNotAllowCancel.Equals("0"))
                    {
                        alertDataSet.Tables[0].Columns.Add("Cancel", typeof(string));
                        alertDataSet.Tables[0].Columns["Cancel"].SetOrdinal(1);
                        // Every row gets the same fixed text in Cancel before binding, so the cell
                        // shows that text in each row.
                        foreach (DataRow dr in alertDataSet.Tables[0].Rows)
                        {
                            dr["Cancel"] = "取消订单";
                        }
                    }
                    dgUnPost.DataSource = alertDataSet.Tables[0];
                    dgUnPost.RefreshDataSource();
                    // Cancel is captioned only when the option above created it.
                    if (gvUnPost.Columns["Cancel"] != null) gvUnPost.Columns["Cancel"].Caption = "取消";
                    gvUnPost.Columns["Warehouse_No"].Caption = "仓库编号";
                    gvUnPost.Columns["RetailOrderID"].Caption = "零售订单";
                    gvUnPost.Columns["RetailOrderDate"].Caption = "单据日期";
                    gvUnPost.Columns["Manual_ID"].Caption = "手工单号";
                    gvUnPost.Columns["ReceiverMobile"].Caption = "手机号码";
                    gvUnPost.Columns["Customer_id"].Caption = "渠道编号";
                    gvUnPost.Columns["OperatorDate"].Caption = "派单时间";
                    // Only the listed field names stay visible, and the match is exact and
                    // case-sensitive. For example, a returned "Remark" column is hidden, and a
                    // "Customer_ID" column would be hidden while "Customer_id" is kept.
                    for (Int32 i = 0; i < gvUnPost.Columns.Count; i++)
                    {
                        switch (gvUnPost.Columns[i].FieldName)
                        {
                            case "Warehouse_No":
                            case "RetailOrderID":
                            case "RetailOrderDate":
                            case "Manual_ID":
                            case "ReceiverMobile":
                            case "Customer_id":
                            case "OperatorDate":
                            case "Action":
                            case "Cancel":
                                break;
                            default:
                                gvUnPost.Columns[i].Visible = false;
                                break;
                        }
                    }
                    // SetActionColumn is called after the visibility pass, so Action is not
                    // touched by the hiding loop. Action is on the keep list anyway.
                    SetActionColumn(alertDataSet.Tables[0], gvUnPost);
                    gvUnPost.OptionsBehavior.Editable = true;
                    SetPanelVisible(false, true, true);
                    #region 设置模块标题内容
                    strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
                    #endregion
                    break;


                case "KS2_RetailOrderBack":
                    alertDataSet = Fgs.Agent.Warning.GetKS2_RetailOrder(_GlobalRegent.UserID, _GlobalRegent.ShopID, dtReCallBarBegin.DateTime.Date, dtReCallBarEnd.DateTime.Date, 2);
                    alertDataSet.Tables[0].Columns.Add("Action", typeof(string));
                    alertDataSet.Tables[0].Columns["Action"].SetOrdinal(0);
                    dgUnPost.DataSource = alertDataSet.Tables[0];
                    dgUnPost.RefreshDataSource();
                    gvUnPost.Columns["Warehouse_No"].Caption = "仓库编号";
                    gvUnPost.Columns["RetailOrderID"].Caption = "零售订单";
                    gvUnPost.Columns["RetailOrderDate"].Caption = "单据日期";
                    gvUnPost.Columns["Manual_ID"].Caption = "手工单号";
                    gvUnPost.Columns["ReceiverMobile"].Caption = "手机号码";
                    gvUnPost.Columns["Customer_id"].Caption = "渠道编号";
                    // The back list keeps a smaller set than the send list, without OperatorDate
                    // and without Cancel.
                    for (Int32 i = 0; i < gvUnPost.Columns.Count; i++)
                    {
                        switch (gvUnPost.Columns[i].FieldName)
                        {
                            case "Warehouse_No":
                            case "RetailOrderID":
                            case "RetailOrderDate":
                            case "Manual_ID":
                            case "ReceiverMobile":
                            case "Customer_id":
                            case "Action":
                                break;
                            default:
                                gvUnPost.Columns[i].Visible = false;
                                break;
                        }
                    }
                    SetActionColumn(alertDataSet.Tables[0], gvUnPost);
                    gvUnPost.OptionsBehavior.Editable = true;
                    SetPanelVisible(false, true, true);
                    #region 设置模块标题内容
                    strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
                    #endregion
                    break;
                case "KS_ReturnByOffLine":
                    // Offline returns are queried by user, shop and the picker range.
                    alertDataSet = Fgs.Agent.Warning.GetKS_ReturnByOffLine(_GlobalRegent.UserID, _GlobalRegent.ShopID, dtReCallBarBegin.DateTime.Date, dtReCallBarEnd.DateTime.Date);
                    alertDataSet.Tables[0].Columns.Add("Action", typeof(string));
                    alertDataSet.Tables[0].Columns["Action"].SetOrdinal(0);
                    dgUnPost.DataSource = alertDataSet.Tables[0];
                    dgUnPost.RefreshDataSource();
                    // This branch captions and keeps visible whichever of "Customer_Id" or
                    // "Customer_id" is returned. Both spellings are case-sensitive matches.
                    gvUnPost.Columns["RenoticeApplyID"].Caption = "申请单号";
                    gvUnPost.Columns["RetailOrderID"].Caption = "零售订单号";
                    gvUnPost.Columns["ApplyDate"].Caption = "申请日期";
                    gvUnPost.Columns["RetailOrderDate"].Caption = "单据日期";
                    gvUnPost.Columns["Warehouse_No"].Caption = "仓库编号";
                    if (gvUnPost.Columns["Customer_Id"] != null) gvUnPost.Columns["Customer_Id"].Caption = "渠道编号";
                    if (gvUnPost.Columns["Customer_id"] != null) gvUnPost.Columns["Customer_id"].Caption = "渠道编号";
                    // Both spellings of the customer field are on the keep list, so either one
                    // stays visible.
                    for (Int32 i = 0; i < gvUnPost.Columns.Count; i++)
                    {
                        switch (gvUnPost.Columns[i].FieldName)
                        {
                            case "Warehouse_No":
                            case "RetailOrderID":
                            case "RetailOrderDate":
                            case "Customer_id":
                            case "Customer_Id":
                            case "ApplyDate":
                            case "RenoticeApplyID":
                            case "Action":
                                break;
                            default:
                                gvUnPost.Columns[i].Visible = false;
                                break;
                        }
                    }
                    SetActionColumn(alertDataSet.Tables[0], gvUnPost);
                    gvUnPost.OptionsBehavior.Editable = true;
                    SetPanelVisible(false, true, true);
                    #region 设置模块标题内容
                    strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
                    #endregion
                    break;

                case "UnfinishedCheck":
                    alertDataSet = Fgs.Agent.Warning.GetUnfinishedCheck(_GlobalRegent.UserID, _GlobalRegent.ShopID, dtReCallBarBegin.DateTime.Date, dtReCallBarEnd.DateTime.Date);
                    // The checkbox column is filled with false for every row before binding. This
                    // way each row starts unticked instead of holding a null.
                    alertDataSet.Tables[0].Columns.Add("Select", typeof(bool));
                    foreach (DataRow dr in alertDataSet.Tables[0].Rows)
                    {
                        dr["Select"] = false;
                    }
                    // Action is appended after Select and moved to ordinal 0, so the table order
                    // starts with Action and ends with Select.
                    alertDataSet.Tables[0].Columns.Add("Action", typeof(string));
                    alertDataSet.Tables[0].Columns["Action"].SetOrdinal(0);
                    dgUnPost.DataSource = alertDataSet.Tables[0];
                    dgUnPost.RefreshDataSource();
                    // The payment status dictionary table supplies the lookup editor. Cells store
                    // PaymentStatusID and display PaymentStatusName.
                    DataTable PaymentStatusTable = Fgs.Agent.Generic.GetTableData("DictPaymentStatus");
                    RepositoryItemLookUpEdit PaymentStatusesLookup = new RepositoryItemLookUpEdit();
                    PaymentStatusesLookup.ShowFooter = false;
                    PaymentStatusesLookup.ShowHeader = false;
                    // An empty NullText shows a blank cell when the status is null or matches no
                    // dictionary entry.
                    PaymentStatusesLookup.NullText = "";
                    PaymentStatusesLookup.DataSource = PaymentStatusTable;
                    PaymentStatusesLookup.ValueMember = "PaymentStatusID";
                    PaymentStatusesLookup.DisplayMember = "PaymentStatusName";
                    // PopulateColumns creates the dropdown's columns from the data source. That
                    // must happen before the ID column can be looked up and hidden, which leaves
                    // only the name in the list.
                    PaymentStatusesLookup.PopulateColumns();
                    PaymentStatusesLookup.Columns["PaymentStatusID"].Visible = false;
                    // The editor is attached after binding, because the PaymentStatusID column
                    // only exists once the table is bound.
                    gvUnPost.Columns["PaymentStatusID"].ColumnEdit = PaymentStatusesLookup;

                    gvUnPost.Columns["CheckID"].Caption = "核销单号";
                    gvUnPost.Columns["Manual_ID"].Caption = "手工单号";
                    gvUnPost.Columns["CheckDate"].Caption = "核销日期";
                    gvUnPost.Columns["Quantity"].Caption = "数量";
                    gvUnPost.Columns["PaymentStatusID"].Caption = "支付状态";
                    gvUnPost.Columns["Select"].Caption = "选择";
                    // Select is explicitly allowed to take edits, so rows can be ticked before the
                    // batch button is used.
                    gvUnPost.Columns["Select"].OptionsColumn.AllowEdit = true;
                    SetActionColumn(alertDataSet.Tables[0], gvUnPost);
                    gvUnPost.OptionsBehavior.Editable = true;
                    SetPanelVisible(false, false, true);
                    // This method shows btnBatchDeal only in this branch.
                    btnBatchDeal.Visible = true;
                    #region 设置模块标题内容
                    strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
                    #endregion
                    break;
                case "即将到期的维修单":
                case "ExpireScBackstoreApply":
                    // The filter is a DataSet whose first table collects name/value pairs. Here
                    // those are user, the expiry flag "1" and shop, and Find receives them.
                    var filter = Eip.BusinessCommon.GetFilterDataSet();
                    Eip.BusinessCommon.AddFilter("__userno",_GlobalRegent.UserID, filter.Tables[0]);
                    Eip.BusinessCommon.AddFilter("ExpireScBackstoreApply","1", filter.Tables[0]);
                    Eip.BusinessCommon.AddFilter("ShopID", _GlobalRegent.ShopID, filter.Tables[0]);
                    alertDataSet = Fgs.Agent.ScBackstoreApply.Find(filter).DataSet;
                    alertDataSet.Tables[0].Columns.Add("Action", typeof(string));
                    alertDataSet.Tables[0].Columns["Action"].SetOrdinal(0);
                    dgUnPost.DataSource = alertDataSet.Tables[0];
                    dgUnPost.RefreshDataSource();
                    gvUnPost.Columns["ScBackstoreApplyID"].Caption = "单号";
                    gvUnPost.Columns["ScBackstoreApplyDate"].Caption = "日期";
                    gvUnPost.Columns["Customer_ID"].Caption = "渠道编号";
                    gvUnPost.Columns["Abbrev"].Caption = "渠道简称";
                    gvUnPost.Columns["Posted"].Caption = "审核";
                    gvUnPost.Columns["PostUserName"].Caption = "审核人";
                    SetActionColumn(alertDataSet.Tables[0], gvUnPost);
                    gvUnPost.OptionsBehavior.Editable = true;
                    SetPanelVisible(false, false, false);
                    #region 设置模块标题内容
                    strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
                    #endregion
                    break;

                case "CustNotReceipt":
                case "渠道采购未收货":
                    // Channel purchase receipts take the user first and the shop last, like the
                    // transfer-out list.
                    alertDataSet = Fgs.Agent.Warning.GetShopNotReceipt(_GlobalRegent.UserID, dtReCallBarBegin.DateTime.Date, dtReCallBarEnd.DateTime.Date, _GlobalRegent.ShopID).DataSet;
                    alertDataSet.Tables[0].Columns.Add("Action", typeof(string));
                    alertDataSet.Tables[0].Columns["Action"].SetOrdinal(0);
                    dgUnPost.DataSource = alertDataSet.Tables[0];
                    dgUnPost.RefreshDataSource();
                    gvUnPost.Columns["ArrivalID"].Caption = GetCaption("渠道采购到货通知");
                    gvUnPost.Columns["Esti_Date"].Caption = GetCaption("单据日期");
                    gvUnPost.Columns["Customer_ID"].Caption = GetCaption("渠道编号");
                    gvUnPost.Columns["Abbrev"].Caption = GetCaption("渠道简称");
                    gvUnPost.Columns["OperatorName"].Caption = GetCaption("操作人姓名");
                    gvUnPost.Columns["Remark"].Caption = GetCaption("备注");
                    gvUnPost.Columns["Quantity"].Caption = GetCaption("数量");
                    gvUnPost.Columns["Operator"].Caption = GetCaption("操作人");
                    SetActionColumn(alertDataSet.Tables[0], gvUnPost);
                    gvUnPost.OptionsBehavior.Editable = true;
                    SetPanelVisible(false, true, true);
                    #region 设置模块标题内容
                    strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
                    #endregion
                    break;
                case "CustPuRenotice":
                case "未完成采购退货通知":
                    // Purchase return notices use the same argument order and caption layout as
                    // the purchase receipt branch.
                    alertDataSet = Fgs.Agent.Warning.GetShopNotPuReNotice(_GlobalRegent.UserID, dtReCallBarBegin.DateTime.Date, dtReCallBarEnd.DateTime.Date, _GlobalRegent.ShopID).DataSet;
                    alertDataSet.Tables[0].Columns.Add("Action", typeof(string));
                    alertDataSet.Tables[0].Columns["Action"].SetOrdinal(0);
                    dgUnPost.DataSource = alertDataSet.Tables[0];
                    dgUnPost.RefreshDataSource();
                    gvUnPost.Columns["PuReNoticeID"].Caption = GetCaption("渠道采购退货通知");
                    gvUnPost.Columns["Esti_Date"].Caption = GetCaption("单据日期");
                    gvUnPost.Columns["Customer_ID"].Caption = GetCaption("渠道编号");
                    gvUnPost.Columns["Abbrev"].Caption = GetCaption("渠道简称");
                    gvUnPost.Columns["OperatorName"].Caption = GetCaption("操作人姓名");
                    gvUnPost.Columns["Remark"].Caption = GetCaption("备注");
                    gvUnPost.Columns["Quantity"].Caption = GetCaption("数量");
                    gvUnPost.Columns["Operator"].Caption = GetCaption("操作人");
                    SetActionColumn(alertDataSet.Tables[0], gvUnPost);
                    gvUnPost.OptionsBehavior.Editable = true;
                    SetPanelVisible(false, true, true);
                    #region 设置模块标题内容
                    strCaption = ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", strCaption + "(" + gvUnPost.RowCount.ToString() + ")");
                    #endregion
                    break;
                case "BirthdayVip":
                case "当天生日会员":
                    // Birthday members are queried by shop only, with no date range.
                    alertDataSet = Fgs.Agent.Warning.GetBirthdayVip(_GlobalRegent.ShopID);
                    alertDataSet.Tables[0].Columns.Add("Action", typeof(string));
                    alertDataSet.Tables[0].Columns["Action"].SetOrdinal(0);
                    dgUnPost.DataSource = alertDataSet.Tables[0];
                    dgUnPost.RefreshDataSource();


                    // The dictionary maps field names to display captions and is applied to
                    // gvUnPost in one call.
                    Dictionary<string, string> dictList = new Dictionary<string, string>() { { "VIP", "VIP卡号" }, { "Name", "姓名" }, { "Sex", "性别" }, { "BirthDate", "生日" }, { "Email", "邮箱" }, { "Address", "地址" }, { "MobileTel", "手机" }, { "Tel", "电话" }, { "Customer_ID", "发卡店铺" }, { "CustomerAbbrev","发卡店铺简称"},
                        {"VipGrade","等级"},{"PostalCode","邮编"}};
                    Eip.LanguageManager.GridViewSetCaption(gvUnPost, "", dictList, true);
                    // The short shop name is moved to the position right after the shop number.
                    gvUnPost.Columns["CustomerAbbrev"].VisibleIndex = gvUnPost.Columns["Customer_ID"].VisibleIndex + 1;
                    gvUnPost.OptionsBehavior.Editable = false;
                    // This branch sets no counted module caption and leaves the view read-only.
                    SetPanelVisible(false, false, true);
                    break;
				default:
                    // Unmatched types go to a plugin that implements IAppendAlertData, found by
                    // the interface's name. When no plugin is returned, the grid stays as cleared
                    // above.
                    PluginManager.PluginManager _PluginManager = new PluginManager.PluginManager();
                    object DetailObject = _PluginManager.GetPluginFunction(typeof(IAppendAlertData).Name);
                    if (DetailObject!=null)
                    {
                        IAppendAlertData AppendAlertData = (IAppendAlertData)DetailObject;
                        // The plugin receives both views, this form, the type and the picker
                        // range, so it can fill the grid and captions itself.
                        DataSet AppendDetaulData = AppendAlertData.GetAppendDetaulData(GlobalRegent.GlobalRegentObject.ShopID, _GlobalRegent.UserID, dtReCallBarBegin.DateTime.Date,dtReCallBarEnd.DateTime.Date, gvUnPost, gvModule, this, Type, null);
                    }
					break;
			}
            // The second best-fit runs after the branch has created and captioned the columns, so
            // widths follow the new content.
            gvUnPost.BestFitColumns();  
        }
        #endregion

		
	}
}
