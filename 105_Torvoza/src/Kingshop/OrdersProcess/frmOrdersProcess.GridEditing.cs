/*
 * Handles the order-processing form's grid editing: the detail grid's column layout and captions,
 * remark, logistics and warehouse edits from the main order grid, the filter panel's collapse
 * toggle, and appending to a return-notice remark. Changing the detail output scheme reloads the
 * detail table into the shared _DsMain dataset, rebinds gridView_GoodsInfo and then reruns its
 * DataSourceChanged handler to restore captions, summaries and rights. Each edit button on
 * gridView_All first commits the pending cell edit, then hands the focused DataRow to an update
 * routine, and calls ModifyUpdate only when that routine reports success. Seller remark changes
 * are validated for every selected row before any data is sent, and one dialog value is applied to
 * all of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Core;
using Torvoza.Common;
using Torvoza.Eip;
using Torvoza.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Data;
using System.Drawing;
using Microsoft.Win32;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.DevGridEx;

namespace Torvoza.Kingshop.OrdersProcess
{
    public partial class frmOrdersProcess : Torvoza.Controls.Form, PluginManager.IPlugin
    {
        #region 货品明细GridView增减或减少列的定义..

        /// <summary>
        /// 显示商品明细输出项目设置..
        /// </summary>
        private void barPopupMenuShowGoodsDetailSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing to configure until the main dataset and its orders table exist.
            if (_DsMain == null || _DsMain.Tables["KS2_RetailOrder"] == null)
                return;

            // Any failure while loading the scheme, showing the dialog or reloading details ends
            // in a single error message that carries the full exception text.
            try
            {
                #region 获取输出方案..
                // The user's saved scheme for the goods module is read, and only the first row's
                // SchemeID is used. If there is no row, the previous _SchemeGoodsID is kept.
                DataTable dt = Report.Agent.ReportScheme.SelectSchemeListByModuleIDAndUserNo(_ModuleGoodsID, GlobalObject.UserID);
                if (dt != null && dt.Rows.Count > 0)
                    _SchemeGoodsID = ConvertService.ConvertToString(dt.Rows[0]["SchemeID"]).Trim();
                #endregion 获取输出方案..

                // This table lists every field the settings dialog offers; the region note says it
                // must cover all fields shown in the left-hand basic data.
                DataTable UserMustSelectList = null;
                #region 设置用户自行输入的字段和查询条件的字段(必须覆盖左侧基本资料中出现的所有字段)..
                // The helper receives the table by ref and fills in its structure, so it must run
                // before any AddAllFields call.
                BusinessCommon.CreateUserSelectedDatatable(ref UserMustSelectList);
                // Passed by ref to each AddAllFields call, so the helper can carry a running
                // position from one field to the next.
                int arrangeRownum = 0;
                BusinessCommon.AddAllFields(UserMustSelectList, "a.WebGoodsName", "商品名称", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.BarCode", "条形码", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.Goods_No", "货号", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.Goods_Name", "货品名称", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.ColorID", "颜色", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.Color", "颜色说明", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.Long", "内长", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.Size", "尺码", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.SkuPropertiesName", "线上属性", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.Quantity", "数量", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.UnitPrice", "吊牌价", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.Price", "售价", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.DiscountPrice", "实卖价", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.DpDiscount", "吊牌折扣", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.Discount", "折扣", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.TotalFee", "金额", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.RefundAmount", "退款金额", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.MappingData", "申请退款", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.HasGoodsReturn", "是否退货", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.ReturnNum", "退货数量", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.ReturnDetail", "退货明细", true, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.isLackStock", "是否缺货", true, ref arrangeRownum);
                // From here on the boolean argument is false, where the fields above all pass
                // true.
                BusinessCommon.AddAllFields(UserMustSelectList, "a.VipPoOrderID", "PO单号", false, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.CooperationNo", "常态合作编码", false, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.RefundApplyTime", "申请退款时间", false, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.IntentRefund", "退款意向", false, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.PriorityDelivery", "优先发货", false, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.QualityCheckFlag", "重点检查", false, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.ProblemDesc", "问题描述", false, ref arrangeRownum);
                BusinessCommon.AddAllFields(UserMustSelectList, "a.OrderLabel", "订单标签", false, ref arrangeRownum);
                #endregion 设置用户自行输入的字段和查询条件的字段(必须覆盖左侧基本资料中出现的所有字段)..

                #region 显示项目设置界面..
                // The dialog takes the module, the current scheme and the field list, and reports
                // back through bModifyGoodsScheme and SchemeGoodsID.
                GoodsOutputItemSelect goodsOutputItemSelect = new GoodsOutputItemSelect();
                goodsOutputItemSelect.ModuleGoodsID = _ModuleGoodsID;
                goodsOutputItemSelect.ModuleName = ModuleName;
                goodsOutputItemSelect.SchemeGoodsID = _SchemeGoodsID;
                goodsOutputItemSelect.UserMustSelectList = UserMustSelectList;
                goodsOutputItemSelect.ShowDialog();
                #endregion 显示项目设置界面..

                // The detail data is reloaded only when the dialog reports that the scheme
                // changed; closing it without changes leaves grid and dataset as they were.
                if (goodsOutputItemSelect.bModifyGoodsScheme)
                {
                    _SchemeGoodsID = goodsOutputItemSelect.SchemeGoodsID;
                    // The _dicDetail cache is emptied because entries built under the old scheme
                    // no longer match the new column set.
                    _dicDetail.Clear();

                    string RetailOrderID = string.Empty;
                    // RetailOrderID stays empty when no order row qualifies; the server call is
                    // still made with an empty ID.
                    if (gridView_All != null && gridView_All.FocusedRowHandle > 0)
                        RetailOrderID = ConvertService.ConvertToString(gridView_All.GetFocusedRowCellValue("RetailOrderID"));
                    // The query is passed as a one-row table named after the detail table,
                    // carrying order ID, user and goods module.
                    DataTable dtParam = new DataTable("KS2_RetailOrderGoods");
                    dtParam.Columns.Add("RetailOrderID");
                    dtParam.Columns.Add("UserNo");
                    dtParam.Columns.Add("SchemeGoodsModuleID");
                    dtParam.Rows.Add(RetailOrderID, GlobalObject.UserID,_ModuleGoodsID);
                    DataTable dtret = Agent.KS2_RetailOrderProcess.FindDetailByName(dtParam).Result;
                    if (dtret != null)
                    {
                        // The old detail table is removed before the new one is added, because a
                        // DataSet cannot hold two tables with the same name.
                        _DsMain.Tables.Remove("KS2_RetailOrderGoods");
                        _DsMain.Tables.Add(dtret);
                        DataView dv = new DataView(dtret);
                        // The filter "1=2" is never true, so the grid starts with no visible rows
                        // but with the new table's schema.
                        dv.RowFilter = "1=2";
                        devGridControl_GoodsInfo.DataSource = dv;

                        // Columns are rebuilt from the new source. The DataSourceChanged handler
                        // is then called directly to reapply captions and column settings, and the
                        // focused-row handler runs against the new table.
                        gridView_GoodsInfo.PopulateColumns();
                        gridView_GoodsInfo_DataSourceChanged(null, null);
                        RetailOrderViewFocusedRowChanged(null, null);
                        // DtOld keeps a detached copy of the freshly loaded detail table for later
                        // comparison with edited data.
                        DtOld = _DsMain.Tables["KS2_RetailOrderGoods"].Copy();
                    }
                }
                // The dialog is disposed only on this path; an exception above skips this line.
                goodsOutputItemSelect.Dispose();
            }
            catch (Exception ex)
            {
                Torvoza.Controls.ExceptionHelper.ShowMessage("货品明细输出项目异常 !", this.Text, ex.ToString());
            }
        }

        /// <summary>
        /// Works on the named table inside _DsMain and rebuilds the KS2_RetailOrderLog table in
        /// place.
        /// </summary>
        private void GetChangedData(string tableName)
        {
            #region
            DataSet DsNow = _DsMain;
            // Returns early when the dataset's first table has no rows.
            if (DsNow.Tables[0].Rows.Count == 0)
                return;

            DataSet DsNoChanged = new DataSet();
            // The working log starts as a copy of the current log rows, so existing entries are
            // kept and new ones are added after them.
            DsNoChanged.Tables.Add(_DsMain.Tables["KS2_RetailOrderLog"].Copy());
            DsNoChanged.Tables[0].TableName = "KS2_RetailOrderLog";

            foreach (DataColumn dc in DsNow.Tables[tableName].Columns)
            {
                if (_DsMain.Tables[tableName].Rows[0][dc.ColumnName].ToString() != DsNow.Tables[tableName].Rows[0][dc.ColumnName].ToString() && _DsMain.Tables[tableName].Rows[0][dc.ColumnName] != DBNull.Value)
                {
                    DataRow dr = DsNoChanged.Tables["KS2_RetailOrderLog"].NewRow();
                    // Each log row gets a fresh GUID as its AutoID. ModifyTime is left as DBNull.
                    dr["AutoID"] = System.Guid.NewGuid().ToString();
                    dr["RetailOrderID"] = _DsMain.Tables[tableName].Rows[0]["RetailOrderID"].ToString();
                    dr["ItemName"] = dc.ColumnName;
                    dr["OldValue"] = DsNow.Tables[tableName].Rows[0][dc.ColumnName];
                    dr["NewValue"] = _DsMain.Tables[tableName].Rows[0][dc.ColumnName];
                    dr["Operator"] = GlobalObject.UserID;
                    dr["ModifyTime"] = DBNull.Value;
                    DsNoChanged.Tables["KS2_RetailOrderLog"].Rows.Add(dr);
                }
            }
            // The log table is cleared, removed and replaced by a copy of the working log.
            // Tables["KS2_RetailOrderLog"] therefore refers to a new object after this call.
            _DsMain.Tables["KS2_RetailOrderLog"].Clear();
            _DsMain.Tables.Remove("KS2_RetailOrderLog");
            _DsMain.Tables.Add(DsNoChanged.Tables["KS2_RetailOrderLog"].Copy());
            #endregion
        }
        #endregion 货品明细GridView增减或减少列的定义..
        #region 从所有零售订单处理界面调整--备注、物流公司、实体仓..

        /// <summary>
        /// 调整焦点列时..
        /// </summary>
        private void gridView_All_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            // These four columns carry button editors. With MouseDown mode the editor opens on the
            // first click, so a single click reaches the button; other columns keep the default
            // behaviour.
            if (new string[] { "OperatorRemark", "SellerRemark", "LogisticsName", "ToStockName" }.Contains(gridView_All.FocusedColumn.FieldName))
            {
                gridView_All.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;
            }
            else
            {
                gridView_All.OptionsBehavior.EditorShowMode = EditorShowMode.Default;
            }
        }

        private void itemBtnOperatorRemark_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // CloseEditor and UpdateCurrentRow push any in-progress cell edit into the underlying
            // DataRow before it is read; without them the update would see the old value.
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();
            // The focused row is wrapped in a one-element array because the update routines accept
            // a batch of rows.
            DataRow dr = gridView_All.GetFocusedDataRow();           
            if (UpdateOperatorRemark(new DataRow[] { dr }))
            {
                ModifyUpdate(true, dr);
            }
        }

        /// <summary>
        /// 卖家备注的修改界面..
        /// </summary>
        private void itemBtnSellerRemark_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();           
            DataRow dr = gridView_All.GetFocusedDataRow();
            if (UpdateSellerRemark(new DataRow[] { dr }))
            {
                ModifyUpdate(true, dr);
            }
        }
        /// <summary>
        /// 卖家备注
        /// <param name="drs"></param>
        /// </summary>
        bool UpdateSellerRemark(DataRow[] drs)
        {
            // The request dataset holds three tables: a SellerRemark table with order ID and new
            // remark, plus empty clones of the order log and remark log tables. Clone copies only
            // their structure.
            DataSet ds = new DataSet();
            DataTable dt2 = new DataTable();
            dt2.Columns.Add("RetailOrderID");
            dt2.Columns.Add("SellerRemark");
            dt2.TableName = "SellerRemark";
            ds.Tables.Add(dt2);
            ds.Tables.Add(_DsMain.Tables["KS2_RetailOrderLog"].Clone());
            ds.Tables.Add(_DsMain.Tables["KS2_RetailOrderRemarkLog"].Clone());
            // An empty array skips all checks, and with no rows collected the method returns
            // false.
            if (drs.Length > 0)
            {
                // Caches the KS2_UpdateSellerRemarkBeforeDelivery option for each channel, so the
                // option is fetched once per distinct KSCustomer_ID in a batch.
                Dictionary<string, bool> dicWebSite = new Dictionary<string, bool>();
                foreach (DataRow dr in drs)
                {
                    int PlatformID = ConvertService.ConvertToInt(dr["PlatformID"]);
                    // Only PlatformID 1 is accepted; the message names it as the Taobao platform.
                    if (!new[] { 1 }.Contains(PlatformID))
                    {
                        BusinessCommon.ShowMessage("非淘宝平台订单不允许修改卖家备注", "");
                        // The first failing row aborts the whole batch with a message and nothing
                        // is sent, even for rows that already passed.
                        return false;
                    }
                    string KSCustomer_ID = ConvertService.ConvertToString(dr["KSCustomer_ID"]).Trim();
                    if (!dicWebSite.ContainsKey(KSCustomer_ID))
                    {
                        dicWebSite.Add(KSCustomer_ID, ConvertService.ConvertToBool(Agent.KS2_OptionsProcess.GetOptionsData(KSCustomer_ID, "KS2_UpdateSellerRemarkBeforeDelivery")));
                    }
                    if (!dicWebSite[KSCustomer_ID])
                    {
                        BusinessCommon.ShowMessage("该电商渠道[" + KSCustomer_ID + "]不允许修改卖家备注", "");
                        return false;
                    }
                    // A row passes only when OperatorStatusID is 0, 1, 2, 3, 4, 8 or 9 and
                    // OrderStatusID is 1, 2 or 3; the message calls these undelivered orders. For
                    // example, OperatorStatusID 5 fails even with OrderStatusID 1.
                    if (new[] { 0, 1, 2, 3, 4, 8, 9 }.Contains(ConvertService.ConvertToInt(dr["OperatorStatusID"])) &&
                        new[] { 1, 2, 3 }.Contains(ConvertService.ConvertToInt(dr["OrderStatusID"])))
                    {
                        DataRow dr2 = dt2.NewRow();
                        dr2["RetailOrderID"] = dr["RetailOrderID"];
                        dr2["SellerRemark"] = dr["SellerRemark"];
                        dt2.Rows.Add(dr2);

                        DataRow draLog = ds.Tables["KS2_RetailOrderLog"].NewRow();
                        draLog["AutoID"] = System.Guid.NewGuid().ToString();
                        draLog["RetailOrderID"] = dr["RetailOrderID"];
                        draLog["ItemName"] = "SellerRemark";
                        // OldValue is taken now from the row's current remark; NewValue is filled
                        // in after the dialog.
                        draLog["OldValue"] = dr["SellerRemark"];
                        draLog["Operator"] = GlobalObject.UserID;
                        ds.Tables["KS2_RetailOrderLog"].Rows.Add(draLog);

                        DataRow drRemarkLog = ds.Tables["KS2_RetailOrderRemarkLog"].NewRow();
                        drRemarkLog["AutoID"] = System.Guid.NewGuid().ToString();
                        drRemarkLog["RetailOrderID"] = dr["RetailOrderID"];
                        drRemarkLog["Operator"] = GlobalObject.UserID;
                        // RelationRetailOrderID is set to the order's own ID.
                        drRemarkLog["RelationRetailOrderID"] = dr["RetailOrderID"];
                        ds.Tables["KS2_RetailOrderRemarkLog"].Rows.Add(drRemarkLog);
                    }
                    else
                    {
                        BusinessCommon.ShowMessage("在订单处理界面仅未发货状态订单可以修改卖家备注", "");
                        return false;
                    }
                }
            }
            if (dt2.Rows.Count > 0)
            {
                string remarkValue = string.Empty;
                // The dialog is pre-filled only when exactly one order is edited; for several
                // orders it opens empty.
                if (drs.Length == 1)
                {
                    remarkValue = ConvertService.ConvertToString(drs[0]["SellerRemark"]).Trim();
                }
                #region
                frmSetRemark fsr = new frmSetRemark();
                fsr.FormText = "修改卖家备注";
                fsr.RemarkDisplayText = "卖家备注：";
                fsr.OperatorRemark = remarkValue;
                // The using block disposes the dialog whatever the outcome.
                using (fsr)
                {
                    // Cancelling the dialog falls through to the final return false, so the caller
                    // skips ModifyUpdate.
                    if (fsr.ShowDialog() == DialogResult.OK)
                    {
                        // The same trimmed text is written into every request row and every log
                        // NewValue; each remark-log row gets the fixed remark text "修改卖家备注".
                        foreach (DataRow item in dt2.Rows)
                        {
                            item["SellerRemark"] = fsr.OperatorRemark.ToString().Trim();
                        }
                        foreach (DataRow item in ds.Tables["KS2_RetailOrderLog"].Rows)
                        {
                            item["NewValue"] = fsr.OperatorRemark.ToString().Trim();
                        }
                        foreach (DataRow item in ds.Tables["KS2_RetailOrderRemarkLog"].Rows)
                        {
                            item["Remark"] ="修改卖家备注";
                        }
                        var dro = Agent.KS2_RetailOrderProcess.RetailOrderSellerRemarkUpdate(ds, GlobalObject.UserID);
                        // A non-zero Code from the server counts as failure, and its message is
                        // shown to the user.
                        if (dro.Code != 0)
                        {
                            BusinessCommon.ShowMessage(dro.Message, "");
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
                #endregion
            }
            // Reached when no rows were collected or the dialog was not confirmed with OK.
            return false;
        }
        /// <summary>
        /// 物流单号申请按钮..同时代处理一致..
        /// </summary>
        private void itemBtnLogisticsName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Commits the pending cell edit first, as in the other edit buttons, so UpdateLgcName
            // reads the current logistics value.
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();
            DataRow dr = gridView_All.GetFocusedDataRow();
            if (UpdateLgcName(new DataRow[] { dr }))
            {
                ModifyUpdate(true, dr);
            }
        }

        /// <summary>
        /// 实体仓处理..
        /// </summary>
        private void itemBtnToStockName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Same commit-then-update sequence for the physical warehouse column via
            // UpdateWarehouse.
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();
            DataRow dr = gridView_All.GetFocusedDataRow();
            if (UpdateWarehouse(new DataRow[] { dr }))
            {
                ModifyUpdate(true, dr);
            }
        }
        #endregion  从所有零售订单处理界面调整-备注、物流公司、实体仓..
        void dgAllDisableText_DoubleClick(object sender, EventArgs e)
        {
            // A double click on the read-only text editor runs the grid's own double-click
            // handler, with the grid control passed as sender.
            devGridControl_All_DoubleClick(devGridControl_All, e);
        }
        private void btnShrinkExpand_Click(object sender, EventArgs e)
        {
            // The button's text shows its state: "︽" means expanded. Trim removes the leading
            // space that this method adds when it sets the text.
            if (btnShrinkExpand.Text.Trim().Equals("︽", StringComparison.InvariantCultureIgnoreCase))
            {
                // Collapsed, the group is 125 pixels high and the button moves to column 16, row 3
                // of the layout.
                groupControl1.Height = 125;
                btnShrinkExpand.Text = " ︾";
                btnShrinkExpand.ToolTip = "更多";
                tableLayoutPanel5.Controls.Remove(this.btnShrinkExpand);
                this.tableLayoutPanel5.Controls.Add(this.btnShrinkExpand, 16, 3);
            }
            else
            {
                // Expanded height starts at 225 and grows by 25 for each optional row shown: the
                // merge option when visible and the special-check row when DtchecSpecial is set.
                decimal v = 225;
                if (this.isNotConsiderationMerge.Visible) v += 25;
                if (this.DtchecSpecial != null) v += 25;
                groupControl1.Height = ConvertService.ConvertToInt(v);
                btnShrinkExpand.Text = " ︽";
                btnShrinkExpand.ToolTip = "收起";
                tableLayoutPanel5.Controls.Remove(this.btnShrinkExpand);
                // The button row is floor(v/25 - 2). For example, with both extras v = 275 gives
                // row 9; with none, 225 gives row 7.
                this.tableLayoutPanel5.Controls.Add(this.btnShrinkExpand, 16, ConvertService.ConvertToInt(Math.Floor(v/25-2)));
            }
        }

        /// <summary>
        /// Runs whenever the detail grid is rebound, and is also called directly after a scheme
        /// change; the saved layout is loaded first and the settings below are applied on top.
        /// </summary>
        private void gridView_GoodsInfo_DataSourceChanged(object sender, EventArgs e)
        {
            //资料列获取..
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, gridView_GoodsInfo, gridView_GoodsInfo.Name);
            // Built-in captions for the detail columns. Dictionary.Add throws on a duplicate key,
            // so each field may appear only once here.
            Dictionary<string, string> dictionaryLanguageColumn = new Dictionary<string, string>();
            dictionaryLanguageColumn.Add("WebGoodsName", "商品名称");
            dictionaryLanguageColumn.Add("BarCode", "条形码");
            dictionaryLanguageColumn.Add("Goods_No", "货号");
            dictionaryLanguageColumn.Add("Goods_Name", "货品名称");
            dictionaryLanguageColumn.Add("ColorID", "颜色");
            dictionaryLanguageColumn.Add("Color", "颜色说明");
            dictionaryLanguageColumn.Add("Long", "内长");
            dictionaryLanguageColumn.Add("Size", "尺码");
            dictionaryLanguageColumn.Add("SkuPropertiesName", "线上属性");
            dictionaryLanguageColumn.Add("Quantity", "数量");
            dictionaryLanguageColumn.Add("UnitPrice", "吊牌价");
            dictionaryLanguageColumn.Add("Price", "售价");
            dictionaryLanguageColumn.Add("DiscountPrice", "实卖价");
            dictionaryLanguageColumn.Add("DpDiscount", "吊牌折扣");
            dictionaryLanguageColumn.Add("Discount", "折扣");
            dictionaryLanguageColumn.Add("TotalFee", "金额");
            dictionaryLanguageColumn.Add("RefundAmount", "退款金额");
            dictionaryLanguageColumn.Add("MappingData", "申请退款");
            dictionaryLanguageColumn.Add("HasGoodsReturn", "是否退货");
            dictionaryLanguageColumn.Add("ReturnNum", "退货数量");
            dictionaryLanguageColumn.Add("ReturnDetail", "退货明细");
            dictionaryLanguageColumn.Add("isLackStock", "是否缺货");
            dictionaryLanguageColumn.Add("VipPoOrderID", "PO单号");
            
            dictionaryLanguageColumn.Add("CooperationNo", "常态合作编码");
            dictionaryLanguageColumn.Add("RefundApplyTime", "申请退款时间");
            dictionaryLanguageColumn.Add("IntentRefund","退款意向");
            dictionaryLanguageColumn.Add("PriorityDelivery", "优先发货");
            dictionaryLanguageColumn.Add("QualityCheckFlag", "重点检查");
            dictionaryLanguageColumn.Add("ProblemDesc", "问题描述");
            dictionaryLanguageColumn.Add("OrderLabel", "订单标签");


            // Captions for the internal columns that are hidden further down.
            dictionaryLanguageColumn.Add("AutoID", "编号");
            dictionaryLanguageColumn.Add("RetailOrderID", "零售订单号");
            dictionaryLanguageColumn.Add("RefundID", "线上退款编号");
            dictionaryLanguageColumn.Add("RefundStatus", "线上退款状态");
            dictionaryLanguageColumn.Add("DiscountAmount", "结算额");
            #region 动态取语言版本 默认为简体中文..
            //获取语言版本..
            int CultureState = 0;
            DataTable dtLanguageData = null;
            // The table is created by the helper and then filled with the output item list for
            // this module under culture state 0.
            BusinessCommon.CreateUserSelectedDatatable(ref dtLanguageData);
            BusinessCommon.GetGoodsOutputItemSelect(dtLanguageData, CultureState, ModuleID);
            if (dtLanguageData != null && dtLanguageData.Rows.Count > 0)
            {
                //根据需求命名关键字列取默认的Caption..
                foreach (DataRow drItem in dtLanguageData.Rows)
                {
                    // Language data only adds captions for fields not already in the dictionary,
                    // so the built-in captions above take precedence.
                    if (!dictionaryLanguageColumn.ContainsKey(ConvertService.ConvertToString(drItem["FieldID"]).Trim()))
                        dictionaryLanguageColumn.Add(ConvertService.ConvertToString(drItem["FieldID"]).Trim(), ConvertService.ConvertToString(drItem["FieldName"]).Trim());
                }
            }
            #endregion 动态取语言版本..
            //替换语言列名..
            LanguageManager.GridViewSetCaption(gridView_GoodsInfo, "", dictionaryLanguageColumn);
            #region 零售订单默认详细属性..
            // When _IsVersion30 is false, editing of the whole view and of every column depends on
            // the KS2_GoodsUpdate right; otherwise these flags are left unchanged.
            if (!_IsVersion30)//非3.0数据以1.1.0.30控制模块授权User00-User30..满足3.0及以上数据直接通过右键菜单授权..
            {
                gridView_GoodsInfo.OptionsBehavior.Editable = AccessRightManager.IsHaveRight("KS2_GoodsUpdate");
                gridView_GoodsInfo.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().ToList().ForEach(x => x.OptionsColumn.AllowEdit = AccessRightManager.IsHaveRight("KS2_GoodsUpdate"));
            }
            // Quantity and TotalFee get sum summaries. The next two calls hide the internal ID and
            // refund columns and show ReturnDetail in blue.
            DevGrid.ForColumns(gridView_GoodsInfo, col => col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum, "Quantity", "TotalFee");
            //Main数据
            DevGrid.ForColumns(gridView_GoodsInfo, col => col.Visible = false, "AutoID", "RetailOrderID", "RefundID", "RefundStatus", "DiscountAmount");
            //退货明细设置颜色
            DevGrid.ForColumns(gridView_GoodsInfo, col => col.AppearanceCell.ForeColor = Color.Blue, "ReturnDetail");
            // Places Goods_Name directly after Goods_No, whatever position the saved layout gave
            // it.
            gridView_GoodsInfo.Columns["Goods_Name"].VisibleIndex = gridView_GoodsInfo.Columns["Goods_No"].VisibleIndex+1;
            // Scheme properties and then the column access rules are applied last, after all the
            // defaults set above.
            PropertisManager.GoodsSchemePropertis(this._ModuleGoodsID, gridView_GoodsInfo);
            BusinessCommon.SchemeGoodsColumnsAccessControl(gridView_GoodsInfo);//零售商品的动态资料设置的权限..
            #endregion 零售订单默认详细属性..
        }

        private void bbiModifyRenoticeRemark_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits any pending edit in the return-notice grid before the focused row is read.
            gridView_Detail.CloseEditor();
            gridView_Detail.UpdateCurrentRow();

            ///修改选中单的备注信息..
            if (gridView_Detail.FocusedRowHandle > -1)
            {
                string RenoticeID = string.Empty;
                string Remark = string.Empty;
                DataRow dr = gridView_Detail.GetDataRow(gridView_Detail.FocusedRowHandle);
                if (dr != null)
                {
                    RenoticeID = ConvertService.ConvertToString(dr["RenoticeID"]).Trim();
                    frmSetRemark fsr = new frmSetRemark();
                    fsr.FormText = "修改通知单备注";
                    fsr.RemarkDisplayText = "备注：";
                    // The dialog always opens empty; its note warns that the text will be appended
                    // to the notice's existing remark.
                    fsr.OperatorRemark = "";
                    fsr.NoteText = "确定后将追加内容至退货通知单备注中 !";
                    fsr.NoteFontColor = Color.Red;
                    using (fsr)
                    {
                        if (fsr.ShowDialog() == DialogResult.OK)
                        {
                            Remark = fsr.OperatorRemark.ToString().Trim();
                            // An empty or whitespace-only entry saves nothing.
                            if (!string.IsNullOrWhiteSpace(Remark))
                            {
                                // The current remark is read again from the Renotice record, not
                                // from the grid.
                                string rr = ConvertService.ConvertToString(Fgs.Agent.Generic.GetScaleData("Renotice", "RenoticeID", RenoticeID, "Remark")).Trim();
                                // The new text is appended after "; ". For example, existing "A"
                                // and entry "B" give "A; B", and an empty existing remark gives ";
                                // B".
                                string totalStr = rr + "; " + Remark;
                                int i = Fgs.Agent.Generic.UpdataFileValueWhere("Renotice", "Remark", totalStr, "string", "RenoticeID", RenoticeID, "string");
                                // The grid row is updated and success shown only when the update
                                // reports exactly one affected record; any other count leaves the
                                // grid unchanged and shows no message.
                                if (i == 1)
                                {
                                    dr["Remark"] = totalStr;
                                    BusinessCommon.ShowMessage("保存成功 !",this.Text, MessageBoxIcon.Asterisk);
                                }
                            }
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components only on an explicit dispose, then always
            // lets the base form release its resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
