/*
 * Fills the dgUnPost alert grid for the module named by Type and writes the row count into that
 * module's caption in gvModule. A switch on the trimmed Type accepts an English key and, for most
 * alerts, a Chinese label too. Each branch fetches a DataSet for the shop, often with the user and
 * the begin/end dates from the recall date pickers, and may add helper columns such as Action. It
 * then binds table 0, lets SetActionColumn set up the view and writes "ModuleName(count)" into the
 * focused module row. Types no branch matches go to a plugin that implements IAppendAlertData, and
 * columns are best-fit at the end.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Regent.Generic;
using System.Data.SqlClient;
using PluginManager;
using System.Linq;
using Torvoza.Fgs.Globle;


namespace Torvoza.Pos
{
	public partial class FormFind:Regent.Windows.FormDialogRegent
	{
        /// <summary>
        /// Reads Type, the dtReCallBarBegin/dtReCallBarEnd pickers and the focused gvModule row, so
        /// a module row should be focused before this runs; the caption write targets
        /// gvModule.FocusedRowHandle.
        /// </summary>
        public void btnInquire_Click(object sender, EventArgs e)
        {
            // Stays null in the NotPostedBill, CheckReCall and plugin branches, none of which read
            // it afterwards.
            DataSet dsLocalAlert = null;
            string caption = "";
            switch (Type.Trim())
            {
                case "UnaffectedPriceAdjust":
                case "近期调价信息":
                    // The third argument is the span in whole days, truncated by the int cast, and
                    // it uses the full date and time while the end is passed as a bare date; e.g.
                    // begin 1 Mar 10:00 and end 8 Mar 09:00 give 6.96 days, sent as 6.
                    dsLocalAlert = regentGeneric.GetUnaffectedPriceAdjust(GlobalRegent.GlobalRegentObject.ShopID,
                        dtReCallBarEnd.DateTime.Date, (int)(this.dtReCallBarEnd.DateTime - this.dtReCallBarBegin.DateTime).TotalDays);
                    this.dgUnPost.DataSource = dsLocalAlert.Tables[0];
                    caption = GenericObject.ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    // The caption is rebuilt from ModuleName rather than from the current Caption,
                    // so inquiring again replaces the count instead of appending another; e.g.
                    // ModuleName "近期调价信息" with 12 grid rows gives "近期调价信息(12)". RowCount is read
                    // after binding, so it reflects the new data.
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", caption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;
                case "UnaffectedPromo":
                case "近期促销信息":
                    dsLocalAlert = regentGeneric.GetUnaffectedPromo(GlobalRegent.GlobalRegentObject.ShopID,
                        dtReCallBarEnd.DateTime.Date, (int)(this.dtReCallBarEnd.DateTime - this.dtReCallBarBegin.DateTime).TotalDays);
                    // ToTable(true, "SpromoID") keeps one row per distinct SpromoID, so a
                    // promotion listed on many rows is checked locally only once.
                    DataTable dtRemoteSpromoEx = dsLocalAlert.Tables[0].DefaultView.ToTable(true, "SpromoID");
                    // The returned table is read only through its SpromoID column; the loop below
                    // uses it as the set of promotions found locally.
                    DataTable dtLocalSpromoEx = Regent.LocalBusiness.SPromoEx.CheckSpromoExExist(dtRemoteSpromoEx);
                    // The Contains check keeps a second Add from failing, since
                    // DataColumnCollection rejects a duplicate column name.
                    if (!dsLocalAlert.Tables[0].Columns.Contains("IsExistLocal"))
                        dsLocalAlert.Tables[0].Columns.Add("IsExistLocal", typeof(bool));
                    // Each row is flagged true when any local row has the same trimmed SpromoID,
                    // else false. Remote rows A, A, B against local A give true, true, false, and
                    // " A" matches "A" because both sides are trimmed. The lookup scans the local
                    // table once per row.
                    dsLocalAlert.Tables[0].AsEnumerable().ToList().ForEach(r =>
                    {
                        string spromoid = Torvoza.Core.ConvertService.ConvertToString(r["SpromoID"]).Trim();
                        if (dtLocalSpromoEx.AsEnumerable().
                            Where<DataRow>(dr => Torvoza.Core.ConvertService.ConvertToString(dr["SpromoID"]).Trim() == spromoid).Count() > 0)
                            r["IsExistLocal"] = true;
                        else r["IsExistLocal"] = false;
                    });
                    // Bound only after the flags are written, so the grid shows IsExistLocal
                    // already filled.
                    this.dgUnPost.DataSource = dsLocalAlert.Tables[0];
                    caption = GenericObject.ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", caption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;
                case "渠道未调入":
                case "ShopNoLoadIn":
                    // The call returns an object whose DataSet is taken. Both dates are passed as
                    // midnight values, so the range is whole days from the pickers.
                    dsLocalAlert = Torvoza.Fgs.Agent.Warning.GetUnreceiptedShoptout(this._GlobalRegent.ShopID,
                        this.dtReCallBarBegin.DateTime.Date, this.dtReCallBarEnd.DateTime.Date).DataSet;
                    // Action is added to the freshly fetched table before binding, so the grid
                    // makes a column for it that SetActionColumn can then configure.
                    dsLocalAlert.Tables[0].Columns.Add("Action", typeof(System.String));
                    this.dgUnPost.DataSource = dsLocalAlert.Tables[0];
                    // Called after the DataSource is set so the view's columns exist when
                    // SetActionColumn works on them.
                    SetActionColumn(dsLocalAlert.Tables[0], this.gvUnPost);
                    caption = GenericObject.ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", caption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;
                case "渠道未收货":
                case "ShopNoReceiver":
                    dsLocalAlert = Torvoza.Fgs.Agent.Warning.GetUnreceiptedDelivery(GlobalRegent.GlobalRegentObject.ShopID, 
                        this.dtReCallBarBegin.DateTime.Date, this.dtReCallBarEnd.DateTime.Date).DataSet;
                    dsLocalAlert.Tables[0].Columns.Add("Action", typeof(System.String));
                    this.dgUnPost.DataSource = dsLocalAlert.Tables[0];
                    SetActionColumn(dsLocalAlert.Tables[0], this.gvUnPost);
                    caption = GenericObject.ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", caption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;
                case "ExceptionStock":
                case "库存异常信息":
                    // This alert ignores the date pickers and uses the shop's business date from
                    // _GlobalRegent.ShopDate instead.
                    dsLocalAlert = Torvoza.Fgs.Agent.Warning.GetExceptionStock(this._GlobalRegent.ShopID, 
                        Torvoza.Core.ConvertService.ConvertToDateTime(_GlobalRegent.ShopDate));
                    this.dgUnPost.DataSource = dsLocalAlert.Tables[0];
                    caption = GenericObject.ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", caption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;
                case "调出未达":
                case "ShopNoLoadOut":
                    // The argument order differs from the neighbouring calls: user id first, dates
                    // next and shop id last.
                    dsLocalAlert = Torvoza.Fgs.Agent.Warning.GetShopNotLoadOut(this._GlobalRegent.UserID, this.dtReCallBarBegin.DateTime.Date, this.dtReCallBarEnd.DateTime.Date, GlobalRegent.GlobalRegentObject.ShopID).DataSet;
                    dsLocalAlert.Tables[0].Columns.Add("Action", typeof(System.String));
                    this.dgUnPost.DataSource = dsLocalAlert.Tables[0];
                    SetActionColumn(dsLocalAlert.Tables[0], this.gvUnPost);
                    caption = GenericObject.ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", caption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;
                case "AlertOutInDiffQuantity":
                case "收货异常":
                    // No Action column is added here, so this list is display only, with no
                    // SetActionColumn call.
                    dsLocalAlert = Torvoza.Fgs.Agent.Warning.GetAlertOutInDiffQuantity(GlobalRegent.GlobalRegentObject.ShopID, 
                        this.dtReCallBarBegin.DateTime.Date, this.dtReCallBarEnd.DateTime.Date).DataSet;
                    this.dgUnPost.DataSource = dsLocalAlert.Tables[0];
                    caption = GenericObject.ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", caption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;
                case "NotPostedBill":
                case "未审核单据":
                    // ShowUnPostedBill does its own loading; the caption is not updated in this
                    // branch.
                    ShowUnPostedBill();
                    break;
                case "UnfinishedRenotice":
                case "未完成退货通知":
                    dsLocalAlert = Torvoza.Fgs.Agent.Warning.GetUnfinishedRenotice(_GlobalRegent.ShopID, 
                        this.dtReCallBarBegin.DateTime.Date, this.dtReCallBarEnd.DateTime.Date).DataSet;
                    dsLocalAlert.Tables[0].Columns.Add("Action", typeof(System.String));
                    this.dgUnPost.DataSource = dsLocalAlert.Tables[0];
                    SetActionColumn(dsLocalAlert.Tables[0], this.gvUnPost);
                    caption = GenericObject.ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", caption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;
                case "ShopNoDealereturn":
                    dsLocalAlert = Torvoza.Fgs.Agent.Warning.GetShopNoDealereturn(_GlobalRegent.ShopID, 
                        this.dtReCallBarBegin.DateTime.Date, this.dtReCallBarEnd.DateTime.Date);
                    dsLocalAlert.Tables[0].Columns.Add("Action", typeof(System.String));
                    this.dgUnPost.DataSource = dsLocalAlert.Tables[0];
                    SetActionColumn(dsLocalAlert.Tables[0], this.gvUnPost);
                    caption = GenericObject.ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", caption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;
                case "UnfinishedShopApplyout":
                case "未完成调出通知":
                    dsLocalAlert = Torvoza.Fgs.Agent.Warning.GetUnfinishedShopApplyout(this._GlobalRegent.ShopID, this.dtReCallBarBegin.DateTime.Date, this.dtReCallBarEnd.DateTime.Date).DataSet;
                    dsLocalAlert.Tables[0].Columns.Add("Action", typeof(System.String));
                    this.dgUnPost.DataSource = dsLocalAlert.Tables[0];
                    SetActionColumn(dsLocalAlert.Tables[0], this.gvUnPost);
                    caption = GenericObject.ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", caption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;
                case "VipBack":
                case "vip退回":
                    dsLocalAlert = Torvoza.Fgs.Agent.Warning.GetBackWarningList(this._GlobalRegent.UserID).DataSet;
                    dsLocalAlert.Tables[0].Columns.Add("Action", typeof(System.String));
                    this.dgUnPost.DataSource = dsLocalAlert.Tables[0];
                    // The headers below are set by column name, so the result must contain vip,
                    // Name, BegainDate and BackCause.
                    this.dgUnPost.RefreshDataSource();
                    this.gvUnPost.Columns["vip"].Caption = GetCaption("vip");
                    this.gvUnPost.Columns["Name"].Caption = GetCaption("Name");
                    this.gvUnPost.Columns["BegainDate"].Caption = GetCaption("BegainDate");
                    this.gvUnPost.Columns["BackCause"].Caption = GetCaption("BackCause");
                    SetActionColumn(dsLocalAlert.Tables[0], this.gvUnPost);
                    // Only this branch makes the view editable, and it calls SetPanelVisible with
                    // all three flags false. Neither setting is changed back by the other branches
                    // shown.
                    gvUnPost.OptionsBehavior.Editable = true;
                    SetPanelVisible(false, false, false);
                    caption = GenericObject.ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", caption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;
                case "CheckReCall":
                case "消费回访提醒":
                    // ShowRecallBarList fills the grid itself; the count is read from gvUnPost
                    // after it returns.
                    ShowRecallBarList();
                    caption = GenericObject.ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", caption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;
                case "KS2_RetailOrderSend":
                    // Returns a DataSet directly, with no DataSet property taken. The Send variant
                    // also gets a Cancel column beside Action, while the Back variant below gets
                    // Action only.
                    dsLocalAlert = Torvoza.Fgs.Agent.Warning.GetKS2_RetailOrder(_GlobalRegent.UserID, _GlobalRegent.ShopID, 
                        this.dtReCallBarBegin.DateTime.Date, this.dtReCallBarEnd.DateTime.Date, KS2_RetailOrder_Type.Send);
                    dsLocalAlert.Tables[0].Columns.Add("Action", typeof(System.String));
                    dsLocalAlert.Tables[0].Columns.Add("Cancel", typeof(System.String));
                    this.dgUnPost.DataSource = dsLocalAlert.Tables[0];
                    SetActionColumn(dsLocalAlert.Tables[0], this.gvUnPost);
                    caption = GenericObject.ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", caption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;
                case "KS2_RetailOrderBack":
                    dsLocalAlert = Torvoza.Fgs.Agent.Warning.GetKS2_RetailOrder(_GlobalRegent.UserID, _GlobalRegent.ShopID, 
                        this.dtReCallBarBegin.DateTime.Date, this.dtReCallBarEnd.DateTime.Date, KS2_RetailOrder_Type.Back);
                    dsLocalAlert.Tables[0].Columns.Add("Action", typeof(System.String));
                    this.dgUnPost.DataSource = dsLocalAlert.Tables[0];
                    SetActionColumn(dsLocalAlert.Tables[0], this.gvUnPost);
                    caption = GenericObject.ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", caption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;
                case "KS_ReturnByOffLine":
                    // Same shape as the KS2 cases: user and shop first, then the whole-day range,
                    // with the DataSet returned directly.
                    dsLocalAlert = Torvoza.Fgs.Agent.Warning.GetKS_ReturnByOffLine(_GlobalRegent.UserID, _GlobalRegent.ShopID,
                        this.dtReCallBarBegin.DateTime.Date, this.dtReCallBarEnd.DateTime.Date);
                    dsLocalAlert.Tables[0].Columns.Add("Action", typeof(System.String));
                    this.dgUnPost.DataSource = dsLocalAlert.Tables[0];
                    SetActionColumn(dsLocalAlert.Tables[0], this.gvUnPost);
                    caption = GenericObject.ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", caption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;
                case "KS2_Delivery":
                    dsLocalAlert = Torvoza.Fgs.Agent.Warning.GetKS2_Delivery(_GlobalRegent.UserID, _GlobalRegent.ShopID,
                        this.dtReCallBarBegin.DateTime.Date, this.dtReCallBarEnd.DateTime.Date);
                    dsLocalAlert.Tables[0].Columns.Add("Action", typeof(System.String));
                    this.dgUnPost.DataSource = dsLocalAlert.Tables[0];
                    SetActionColumn(dsLocalAlert.Tables[0], this.gvUnPost);
                    caption = GenericObject.ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", caption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;
                case "UnfinishedCheck":
                    dsLocalAlert = Torvoza.Fgs.Agent.Warning.GetUnfinishedCheck(_GlobalRegent.UserID,_GlobalRegent.ShopID,
                        this.dtReCallBarBegin.DateTime.Date, this.dtReCallBarEnd.DateTime.Date);
                    // Every row's Select is set to false so checkboxes start unchecked instead of
                    // holding DBNull.
                    dsLocalAlert.Tables[0].Columns.Add("Select", typeof(bool));
                    foreach (DataRow badrust in dsLocalAlert.Tables[0].Rows)
                    {
                        badrust["Select"] = false;
                    }
                    dsLocalAlert.Tables[0].Columns.Add("Action", typeof(System.String));
                    // SetOrdinal(0) moves Action to the first position in the table, so the
                    // columns the grid builds from it put Action leftmost.
                    dsLocalAlert.Tables[0].Columns["Action"].SetOrdinal(0);
                    this.dgUnPost.DataSource = dsLocalAlert.Tables[0];
                    SetActionColumn(dsLocalAlert.Tables[0], this.gvUnPost);
                    caption = GenericObject.ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", caption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;

                case "CustNotReceipt":
                case "渠道采购未收货":
                    // User id comes first and shop id last here, as in the ShopNoLoadOut branch.
                    dsLocalAlert = Torvoza.Fgs.Agent.Warning.GetShopNotReceipt(this._GlobalRegent.UserID, this.dtReCallBarBegin.DateTime.Date, this.dtReCallBarEnd.DateTime.Date, _GlobalRegent.ShopID).DataSet;
                    dsLocalAlert.Tables[0].Columns.Add("Action", typeof(System.String));
                    this.dgUnPost.DataSource = dsLocalAlert.Tables[0];
                    SetActionColumn(dsLocalAlert.Tables[0], this.gvUnPost);
                    caption = GenericObject.ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", caption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;
                case "CustPuRenotice":
                case "未完成采购退货通知":
                    dsLocalAlert = Torvoza.Fgs.Agent.Warning.GetShopNotPuReNotice(this._GlobalRegent.UserID, this.dtReCallBarBegin.DateTime.Date, this.dtReCallBarEnd.DateTime.Date, _GlobalRegent.ShopID).DataSet;
                    dsLocalAlert.Tables[0].Columns.Add("Action", typeof(System.String));
                    this.dgUnPost.DataSource = dsLocalAlert.Tables[0];
                    SetActionColumn(dsLocalAlert.Tables[0], this.gvUnPost);
                    caption = GenericObject.ConvertToString(gvModule.GetFocusedRowCellValue("ModuleName"));
                    gvModule.SetRowCellValue(gvModule.FocusedRowHandle, "Caption", caption + "(" + gvUnPost.RowCount.ToString() + ")");
                    break;
                case "BirthdayVip":
                case "当天生日会员":
                    // Takes only the shop id, with no dates. This branch adds no Action column and
                    // does not update the module caption.
                    dsLocalAlert = Torvoza.Fgs.Agent.Warning.GetBirthdayVip(_GlobalRegent.ShopID);
                    this.dgUnPost.DataSource = dsLocalAlert.Tables[0];
                    break;
                default:
                    // A new PluginManager is made on each unmatched inquiry. The plugin is looked
                    // up by the interface's type name, "IAppendAlertData".
                    PluginManager.PluginManager oPluginManager = new PluginManager.PluginManager();
                    var oPlugin = oPluginManager.GetPluginFunction(typeof(IAppendAlertData).Name);
                    // With no plugin found, nothing in the grid changes and it keeps whatever it
                    // showed before.
                    if (oPlugin != null)
                    {
                        var service = (IAppendAlertData)oPlugin;
                        // The plugin receives both grid views, this form and Type, so binding the
                        // data and updating the caption are left to it.
                        DataSet ds = service.GetAppendDetaulData(GlobalRegent.GlobalRegentObject.ShopID, _GlobalRegent.UserID,
                                                                 this.dtReCallBarBegin.DateTime.Date, this.dtReCallBarEnd.DateTime.Date, this.gvUnPost, this.gvModule, 
                                                                 this, Type,null);
                    }
                    break;
            }
            // Runs after every branch, the plugin one included, sizing each column to its current
            // content.
            this.gvUnPost.BestFitColumns();
        }
	}
}
