/*
 * Builds a bill query from the form's filter controls and shows the results in the gvUnPost grid.
 * It also handles double-clicks on that grid. ShowUnPostedBill gathers the checked bill types, the
 * date ranges, the posting state and the customer, supplier and warehouse picks into DataSets and
 * a BillFilter. It passes them to regentModule.GetBillList and then relabels the returned columns.
 * gvUnPost_DoubleClick reads cells of the focused row and opens a detail window chosen by the
 * form's Type string. It then offers the same click to an optional plugin, so the grid must hold
 * the columns that the current Type expects.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Regent.Windows;
using Regent.Common;
using Regent.Generic;
using Regent.Generic.WsRegentModule;
using System.IO;
using System.Reflection;
using Regent.Report.Component;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Controls;
using BillFilter = Torvoza.Vip.Agent.RegentModule.BillFilter;

namespace Torvoza.Pos
{
    public partial class FormFind : FormDialogRegent
    {
        /// <summary>
        /// Queries bills and rebuilds the grid's columns from the returned table. On a service
        /// error it only warns and leaves the grid as it was.
        /// </summary>
        private void ShowUnPostedBill() //未过账单据
        {
            DataRow dr = null;
            DataSet dsUIBillType = new DataSet();
            DataTable dtUIBillType = new DataTable();
            dsUIBillType.Tables.Add(dtUIBillType);
            dtUIBillType.Columns.Add("BillType", typeof(string));

            // Each checked item adds one row holding its Value. If nothing is checked, the table
            // goes to the service with no rows.
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in ccbBillType.Properties.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    dr = dtUIBillType.NewRow();
                    dsUIBillType.Tables[0].Rows.Add(dr);
                    dr["BillType"] = ((DevExpress.XtraEditors.Controls.ListBoxItem)(item)).Value.ToString();
                }
            }
            var filter = new BillFilter();

            // Each date bound is set only when its editor's text is non-blank. A cleared editor
            // leaves that BillFilter property at its default.
            if (deBillDateFrom.Text.Trim() != "")
            {
                filter.BeginBillDate = deBillDateFrom.DateTime;
            }

            if (deBillDateTo.Text.Trim() != "")
            {
                filter.EndBillDate = deBillDateTo.DateTime;
            }
            if (dePostDateFrom.Text.Trim() != "")
            {
                filter.BeginPostedDate = dePostDateFrom.DateTime;
            }
            if (dePostDateTo.Text.Trim() != "")
            {
                filter.EndPostedDate = dePostDateTo.DateTime;
            }
            if (deInputDateFrom.Text.Trim() != "")
            {
                filter.BeginInputDate = deInputDateFrom.DateTime;
            }
            if (deInputDateTo.Text.Trim() != "")
            {
                filter.EndInputDate = deInputDateTo.DateTime;
            }
            // Index 0 asks for posted bills only and index 1 for unposted only. Any other index
            // sets both flags, so both kinds are returned.
            if (radPost.SelectedIndex == 0)
            {//已过账
                filter.UnPosted = false;
                filter.Posted = true;
            }
            else if (radPost.SelectedIndex == 1)
            {//未过账
                filter.UnPosted = true;
                filter.Posted = false;
            }
            else
            {
                //已过账和未过账
                filter.UnPosted = true;
                filter.Posted = true;
            }

            DataSet dsCustomer = new DataSet();
            DataSet dsWarehouse = new DataSet();
            DataSet dsSupplier = new DataSet();
            // A DataTable can belong to only one DataSet. Copy lets the picked table join this
            // DataSet while the picker keeps its own. A null ResultValue leaves the matching
            // DataSet with no tables.
            if (pemCustomer.ResultValue != null)
            {
                dsCustomer.Tables.Add((pemCustomer.ResultValue as DataTable).Copy());
            }
            if (pemSupplier.ResultValue != null)
            {
                dsSupplier.Tables.Add((pemSupplier.ResultValue as DataTable).Copy());
            }
            if (pemWarehouse.ResultValue != null)
            {
                dsWarehouse.Tables.Add((pemWarehouse.ResultValue as DataTable).Copy());
            }

            // A negative ReturnID marks failure, and ReturnMessage carries the text shown to the
            // user.
            DataSet ds = regentModule.GetBillList(_GlobalRegent.UserID, dsUIBillType, dsWarehouse, dsCustomer, dsSupplier, filter);
            if (regentModule.ReturnID < 0)
            {
                MessageBox.Show(regentModule.ReturnMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // The Action column is added to the returned table and moved to ordinal 0.
                // PopulateColumns then generates it as the first grid column.
                ds.Tables[0].Columns.Add("Action", typeof(string));
                ds.Tables[0].Columns["Action"].SetOrdinal(0);
                dgUnPost.DataSource = ds.Tables[0];
                dgUnPost.RefreshDataSource();
                // PopulateColumns recreates the grid columns from the bound table. All caption
                // changes must therefore come after it, or they would be lost.
                gvUnPost.PopulateColumns();
                // Captions come from GetCaption keyed by a label name, which is not always the
                // column name. For example, BillDate uses "lblBillDate". These lookups assume the
                // service returns columns with exactly these names.
                gvUnPost.Columns["BillType"].Caption = GetCaption("BillType");
                gvUnPost.Columns["BillID"].Caption = GetCaption("BillID");
                gvUnPost.Columns["BillDate"].Caption = GetCaption("lblBillDate");
                gvUnPost.Columns["Input_Date"].Caption = GetCaption("lblWriteDate");
                gvUnPost.Columns["Manual_ID"].Caption = GetCaption("Manual_ID");
                gvUnPost.Columns["Warehouse_No"].Caption = GetCaption("Warehouse_ID");
                gvUnPost.Columns["Warehouse_Na"].Caption = GetCaption("Warehouse_Name");
                gvUnPost.Columns["InCustomer_ID"].Caption = GetCaption("InCustomer_ID");
                gvUnPost.Columns["InCustomerAbbrev"].Caption = GetCaption("InCustomerAbbrev");
                gvUnPost.Columns["OutCustomer_ID"].Caption = GetCaption("OutCustomer_ID");
                gvUnPost.Columns["OutCustomerAbbrev"].Caption = GetCaption("OutCustomerAbbrev");
                gvUnPost.Columns["Supply_No"].Caption = GetCaption("Supply_No");
                gvUnPost.Columns["Supply_Abv"].Caption = GetCaption("Supply_Abv");
                gvUnPost.Columns["Operator"].Caption = GetCaption("Operator1");
                gvUnPost.Columns["Posted"].Caption = GetCaption("Posted");
                gvUnPost.Columns["PostedDate"].Caption = GetCaption("lblPostedDate");
                gvUnPost.Columns["Flag"].Caption = GetCaption("Flag");
                gvUnPost.Columns["OperatorName"].Caption = GetCaption("OperatorName");
                // Remark and Quantity get fixed captions instead of a GetCaption lookup.
                gvUnPost.Columns["Remark"].Caption = "备注";
                gvUnPost.Columns["Quantity"].Caption = "数量";
                SetActionColumn(ds.Tables[0], gvUnPost);
                gvUnPost.OptionsBehavior.Editable = true;
                // With auto width off, BestFitColumns sizes each column to its content rather than
                // squeezing all columns into the view's width.
                gvUnPost.OptionsView.ColumnAutoWidth = false;
                gvUnPost.BestFitColumns();
            }
        }
        
        /// <summary>
        /// Each branch reads different cells from the focused row, matched to the query that filled
        /// the grid for that Type.
        /// </summary>
        private void gvUnPost_DoubleClick(object sender, EventArgs e)
        {
            var tbBill = "";
            // An empty grid has no focused row to read, so the handler stops before any branch or
            // plugin runs.
            if (gvUnPost.RowCount == 0)//返回客户让屏后，双击出错加上行数判断
            {
                return;
            }
            
            if (Type.Trim() == "ExceptionStock")
            {
                // Looks up stock for the current shop and the row's Goods_No, then shows it in a
                // modal dialog.
                DataSet ds = regentGeneric.GetGoodsStockByGoodsNo(GlobalRegent.GlobalRegentObject.ShopID, GenericObject.ConvertToString(gvUnPost.GetFocusedRowCellValue("Goods_No")));
                FormAlertStockDetail form = new FormAlertStockDetail(ds);
                form.ShowDialog();
            }
            else if (Type.Trim() == "ShopNoLoadOut")//客户/前台没有逻辑出库
            {
                // The required module right depends on CustomerMathod: CMoveOut when it checks
                // true, otherwise LMoveOut. A user without that right gets the no-access message
                // instead.
                tbBill = GenericObject.IsCheck(GlobalRegent.CustomerMathod) ? "CMoveOut" : "LMoveOut";
                if (_GlobalRegent.RightListObject.IsHaveModuleRight(tbBill))
                {
                    // Opens as a non-modal MDI child keyed by the row's ShopApplyoutID.
                    Torvoza.Eip.ShopLoadOutForm form = new Torvoza.Eip.ShopLoadOutForm(GenericObject.ConvertToString(gvUnPost.GetFocusedRowCellValue("ShopApplyoutID")));
                    form.MdiParent = _MdiParent;
                    form.Show();
                }
                else
                {
                    Utility.ShowMessage(LanguageManager.GetLanguage("Common", "NoAccessRight"), "");
                }
            }
            else if (Type.Trim() == "AlertOutInDiffQuantity")//出入库差异
            {
                // The detail is fetched by the row's OutBillNo and BillType together.
                var outBillNo = GenericObject.ConvertToString(gvUnPost.GetFocusedRowCellValue("OutBillNo"));
                var billType = GenericObject.ConvertToString(gvUnPost.GetFocusedRowCellValue("BillType"));
                DataSet ds = regentGeneric.GetAlertOutInDiffDetail(outBillNo, billType);
                Regent.PosOne.FormOutInDiffDetail form = new Regent.PosOne.FormOutInDiffDetail(ds);
                form.ShowDialog();
            }
            else if (Type.Trim() == "CheckReCall")//回叫信息明细
            {
                if (gvUnPost.RowCount > 0)
                {
                    var row = gvUnPost.GetFocusedDataRow();
                    var checkID = GenericObject.ConvertToString(row["CheckID"]);
                    var reCallResult = GenericObject.ConvertToString(row["ReCallResult"]);

                    using (Torvoza.Vip.VipReCallBarDialogForm form = new Torvoza.Vip.VipReCallBarDialogForm(checkID, reCallResult))
                    {
                        // Cancel returns at once and also skips the plugin step below. Any other
                        // result reruns the inquiry so the grid shows the updated recall state.
                        // The using block disposes the dialog in both cases.
                        if (form.ShowDialog()==DialogResult.Cancel) return;
                        this.btnInquire_Click(null, null);
                    }
                }
            }
            else if (Type.Trim() == "UnaffectedPromo" && gvUnPost.GetFocusedRowCellValue("SPromoTypeID").ToString() == "7")
            {
                // Only rows whose SPromoTypeID is "7" reach this branch. Other promotion rows fall
                // straight through to the plugin step.
                if (gvUnPost.RowCount > 0)
                {
                    string SPromoID = GenericObject.ConvertToString(gvUnPost.GetFocusedRowCellValue("SpromoID"));
                    string SPromoTypeID = GenericObject.ConvertToString(gvUnPost.GetFocusedRowCellValue("SPromoTypeID"));
                    string strTitle = GenericObject.ConvertToString(gvUnPost.GetFocusedRowCellValue("SPromoType"));
                    Assembly assemblyDll = null;
                    string strDllFile = "Torvoza.Eip.Promotion.dll";
                    // The promotion assembly is looked for only in the application's startup
                    // folder. If it is missing, a message is shown and the return also skips the
                    // plugin step.
                    string strDllFileName = Application.StartupPath + "\\" + strDllFile;
                    if (File.Exists(strDllFileName))
                    {
                        assemblyDll = Assembly.LoadFile(strDllFileName);
                    }
                    if (assemblyDll == null)
                    {
                        Utility.ShowMessage("未能加载" + strDllFile, "");
                        return;
                    }
                    // The form type name is built from the row's promotion type, giving for example
                    // "Torvoza.Eip.PromoType7Form" for type 7. Only type 7 reaches this branch.
                    FormBillNormalEx form = (FormBillNormalEx)assemblyDll.CreateInstance("Torvoza.Eip.PromoType" + SPromoTypeID + "Form", true, BindingFlags.Default, null, null, null, null);
                    // The dialog borrows the MDI parent's icon. With no parent set, the
                    // null-conditional leaves the icon null.
                    form.Icon = this._MdiParent?.Icon;
                    // BillID is set through reflection, so the created form type must expose a
                    // public BillID property.
                    form.GetType().GetProperty("BillID").SetValue(form, SPromoID, null);
                    form.Text = strTitle;
                    form.WindowState = FormWindowState.Maximized;
                    form.ShowDialog();
                }
            }
            //动态加载插件,追加新的双击事件(约会管理[自定义DLL])
            global::PluginManager.PluginManager pm = new global::PluginManager.PluginManager();
            //扩展双击事件
            object PluginDoubleClick = pm.GetPluginFunction(typeof(IAppendDoubleClick).Name);
            // This step runs after every branch and for any Type, including one that matched no
            // branch. It is skipped only by the three early returns above: empty grid, cancelled
            // recall dialog and missing promotion assembly.
            if (PluginDoubleClick != null)
            {
                IAppendDoubleClick dclick = (IAppendDoubleClick)PluginDoubleClick;
                // Passes the date parts of the recall range, both grid views, this form and the
                // Type string, so the plugin can act on the same row and context.
                dclick.GetAppendDoubleClick(GlobalRegent.GlobalRegentObject.ShopID, _GlobalRegent.UserID,
                    dtReCallBarBegin.DateTime.Date, dtReCallBarEnd.DateTime.Date, gvUnPost,gvModule,this,Type, null);

            }
        }
    }
}
