/*
 * Part of the order-processing form: handles toolbar, keyboard and timer actions and a set of
 * background decrypt workers, all working on the order table in _DsMain and on the rows shown in
 * gridView_All. An optional plugin type is found by reflection to fill the special-handling combo
 * and to add keyword types. Each decrypt worker copies the orders of one platform, sends them to a
 * decryption call, and hands the result to a shared completion handler. Other handlers open
 * dialogs for the JITX warehouse inquiry, address updates, VIP changes and multi-line order-number
 * entry, keep one floating available-stock window, and raise a shipping-deadline reminder on a
 * timer. Several actions reload the grid afterwards through btnQuery_ItemClick.
 */
namespace Torvoza.Kingshop.OrdersProcess
{
    #region

    using PluginManager;
    using Torvoza.Common;
    using Torvoza.Controls;
    using Torvoza.Eip;
    using Torvoza.Eip.Controls;
    using Torvoza.Fgs.Agent;
    using Torvoza.Kingshop.Agent;
    using Torvoza.DevGridEx;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Windows.Forms;
    using Torvoza.Core;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Configuration;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.Utils;
    using NPOI.HSSF.UserModel;
    using Torvoza.Report.Agent;
    using DevExpress.XtraTreeList.Nodes;
    #endregion

    public partial class frmOrdersProcess : Torvoza.Controls.Form, IPlugin
    {
        private void btnJITXChangeWhInquiry_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Commit any pending cell edit first, so that a checkbox just ticked in the Selected
            // column reaches the DataTable before Select("Selected = 1") reads it.
            gridView_All.CloseEditor();
            gridView_All.UpdateCurrentRow();
            try
            {
                string retailOrderid = string.Empty;
                var dr = _DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
                // Every selected row must pass both checks; the first row that fails shows a
                // message and aborts the whole action, so no dialog opens.
                foreach (var row in dr)
                {
                    string customer = ConvertService.ConvertToString(row["KSCustomer_ID"]).Trim();
                    // A row passes only when PlatformID is "17", the customer's KS2_VipJITModule
                    // option converts to 1 or more, and IsJitx is 1; failing any one of these
                    // rejects the row.
                    if (!(ConvertService.ConvertToString(row["PlatformID"]) == "17" && ConvertService.ConvertToInt(KS2_OptionsProcess.GetOptionsData(customer, "KS2_VipJITModule")) >= 1) || ConvertService.ConvertToInt(row["IsJitx"]) != 1)
                    {
                        BusinessCommon.ShowMessage("仅唯品会JITX的单才能操作", this.Text, MessageBoxIcon.Information);
                        return;
                    }
                    if (Convert.ToInt32(row["OperatorStatusID"]) > 0) //OperatorStatusID=0 是未处理
                    {
                        BusinessCommon.ShowMessage("只有未处理的订单才能进行修改!", this.Text, MessageBoxIcon.Information);
                        return;
                    }
                }

                // Only the first selected order is passed to the dialog. With nothing selected,
                // the focused row is used instead; if the grid is empty, the dialog still opens
                // with an empty order ID.
                if (dr.Length != 0)
                {
                    retailOrderid = dr[0]["RetailOrderId"].ToString().Trim();
                }
                else
                {
                    if (this.gridView_All != null && this.gridView_All.RowCount > 0 && this.gridView_All.FocusedRowHandle != -1)
                        retailOrderid = this.gridView_All.GetFocusedRowCellValue("RetailOrderID").ToString().Trim();
                }
                using (frmJITXChangeWarhouseInquiry winForm = new frmJITXChangeWarhouseInquiry())
                {
                    winForm.retailOrderId = retailOrderid;
                    winForm.StartPosition = FormStartPosition.CenterScreen;
                    winForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.ToString(), this.Text);
                // After an error the message is shown in full and the query is rerun, so the grid
                // reloads from the server.
                btnQuery_ItemClick(null, null);
            }
        }
        /// <summary>
        /// Loads optional extensions from a type named by an assembly-qualified string.
        /// Type.GetType returns null when the type cannot be resolved, and in that case the
        /// special-handling combo and its label are hidden. KeyWordTypeData keeps its existing
        /// entries unless the plugin returns replacements for them.
        /// </summary>
        private void InitPlugin()
        {
            string typePlugin = "Torvoza.Plugin.Agent.OrdersProcess,Torvoza.Plugin.Agent";
            Type type = Type.GetType(typePlugin);

            if (type != null)
            {
                MethodInfo MI_checSpecial = type.GetMethod("GetChecSpecial_Plugin");
                if (MI_checSpecial != null)
                {
                    object objPlugin = null;
                    // Instance methods need a target, so the type is built with its parameterless
                    // constructor; a static method is invoked with a null target. Each of the two
                    // methods gets its own instance.
                    if (!MI_checSpecial.IsStatic)
                    {
                        objPlugin = Activator.CreateInstance(type);
                    }
                    object objResult = MI_checSpecial.Invoke(objPlugin, null);
                    DtchecSpecial = null;
                    // A non-empty table fills the combo from its "Text" column, and an empty table
                    // hides the combo. Any other return value, null included, throws.
                    if (objResult is DataTable)
                    {
                        DtchecSpecial = (DataTable)objResult;
                        //添加特殊处理
                        if (DtchecSpecial.Rows.Count > 0)
                        {
                            Torvoza.Eip.Controls.Common.InitializeComboBox(checSpecial, DtchecSpecial, "Text");
                        }
                        else
                        {
                            checSpecial.Visible = false;
                            this.label42.Visible = false;
                        }

                    }
                    else
                    {
                        throw new Exception("外挂“GetChecSpecial”返回异常");
                    }
                }
                else
                {
                    this.checSpecial.Visible = false;
                    this.label42.Visible = false;
                }
                //关健字类型
                MethodInfo MI_KeyWordType = type.GetMethod("GetKeyWordTypeData_Plugin");
                if (MI_KeyWordType != null)
                {
                    object objPlugin = null;
                    if (!MI_KeyWordType.IsStatic)
                    {
                        objPlugin = Activator.CreateInstance(type);
                    }
                    object objResult = MI_KeyWordType.Invoke(objPlugin, null);
                    Dictionary<string, string> odata = objResult as Dictionary<string, string>;
                    // Plugin entries win over existing keys: a key that is already present is
                    // removed and then added again with the plugin's value, so Add never sees a
                    // duplicate.
                    if (odata != null)
                    {
                        if (odata != null && odata.Count > 0)
                        {
                            foreach (KeyValuePair<string, string> t in odata)
                            {
                                if (KeyWordTypeData.ContainsKey(t.Key))
                                {
                                    KeyWordTypeData.Remove(t.Key);
                                }
                                KeyWordTypeData.Add(t.Key, t.Value);
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("外挂“GetKeyWord”返回异常");
                    }
                }
            }
            else
            {
                this.checSpecial.Visible = false;
                this.label42.Visible = false;
            }
        }
        /// <summary>
        /// Runs on a background thread. When no row matches the platform filter it sets Cancel, so
        /// the completion handler receives a cancelled run with no result. The other three decrypt
        /// workers below follow the same steps and differ only in the PlatformID filter and the
        /// decrypt call.
        /// </summary>
        private void refreshworkerXDDecrypt_DoWork(object sender, DoWorkEventArgs e)
        {
            // Clone copies the schema but no rows, so dtData starts empty with the same columns.
            DataTable dtData = _DsMain.Tables["KS2_RetailOrder"].Clone();//复制目标表，复制表结构
            DataRow[] dataRow_Refresh = _DsMain.Tables["KS2_RetailOrder"].Select("PlatformID='36'");//挑出差异表中需要刷新的数据:小店解密
            if (dataRow_Refresh.Length == 0)
            {
                e.Cancel = true;
                return;
            }
            foreach (DataRow item in dataRow_Refresh)
            {
                DataRow row = dtData.NewRow();
                foreach (DataColumn col in dtData.Columns)
                {
                    // Columns of type byte[] are not copied and stay unset in the copy; only the
                    // other values are sent for decryption.
                    if (col.DataType != typeof(byte[]))//防止复制image的
                        row[col.ColumnName] = item[col.ColumnName];
                }
                dtData.Rows.Add(row);
            }
            // .Result blocks this worker thread until the decrypt task finishes. Only the first
            // table of the returned set is kept.
            DataTable dt = KS2_Safe.XiaoDianOrderDecrypt(dtData.GetDataTableDataSet(), true).Result.Tables[0];
            e.Result = new DecryptResult<DataTable>(dt);
        }
        /// <summary>
        /// All four decrypt workers share DecryptRunWorkerCompleted, which receives the
        /// DecryptResult wrapper or the cancelled state.
        /// </summary>
        private void refreshworkerXDDecrypt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DecryptRunWorkerCompleted(e);
        }
        private void refreshworkerYZDecrypt_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable dtData = _DsMain.Tables["KS2_RetailOrder"].Clone();//复制目标表，复制表结构
            DataRow[] dataRow_Refresh = _DsMain.Tables["KS2_RetailOrder"].Select("PlatformID='20'");//挑出差异表中需要刷新的数据
            if (dataRow_Refresh.Length == 0)
            {
                e.Cancel = true;
                return;
            }

            foreach (DataRow item in dataRow_Refresh)
            {
                DataRow row = dtData.NewRow();
                foreach (DataColumn col in dtData.Columns)
                {
                    if (col.DataType != typeof(byte[]))//防止复制image的
                        row[col.ColumnName] = item[col.ColumnName];
                }
                dtData.Rows.Add(row);
            }
            // The platform number passed here matches the '20' filter above. Likewise, the '39'
            // and '42' workers pass 39 and 42 to the same call.
            DataTable dt = KS2_Safe.OrderDecryptByPlatformID(dtData.GetDataTableDataSet(), 20, true).Result.Tables[0];
            e.Result = new DecryptResult<DataTable>(dt);
        }
        private void refreshworkerYZDecrypt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DecryptRunWorkerCompleted(e);
        }
        private void refreshworkerKSDecrypt_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable dtData = _DsMain.Tables["KS2_RetailOrder"].Clone();//复制目标表，复制表结构
            DataRow[] dataRow_Refresh = _DsMain.Tables["KS2_RetailOrder"].Select("PlatformID='39'");//挑出差异表中需要刷新的数据
            if (dataRow_Refresh.Length == 0)
            {
                e.Cancel = true;
                return;
            }
            foreach (DataRow item in dataRow_Refresh)
            {
                DataRow row = dtData.NewRow();
                foreach (DataColumn col in dtData.Columns)
                {
                    if (col.DataType != typeof(byte[]))//防止复制image的
                        row[col.ColumnName] = item[col.ColumnName];
                }
                dtData.Rows.Add(row);
            }

            DataTable dt = KS2_Safe.OrderDecryptByPlatformID(dtData.GetDataTableDataSet(), 39, true).Result.Tables[0];
            e.Result = new DecryptResult<DataTable>(dt);
        }
        private void refreshworkerKSDecrypt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DecryptRunWorkerCompleted(e);
        }
        private void refreshworkerYunMallDecrypt_DoWork(object sender, DoWorkEventArgs e)
        {
            DataTable dtData = _DsMain.Tables["KS2_RetailOrder"].Clone();//复制目标表，复制表结构
            DataRow[] dataRow_Refresh = _DsMain.Tables["KS2_RetailOrder"].Select("PlatformID='42'");//挑出差异表中需要刷新的数据
            if (dataRow_Refresh.Length == 0)
            {
                e.Cancel = true;
                return;
            }
            foreach (DataRow item in dataRow_Refresh)
            {
                DataRow row = dtData.NewRow();
                foreach (DataColumn col in dtData.Columns)
                {
                    if (col.DataType != typeof(byte[]))//防止复制image的
                        row[col.ColumnName] = item[col.ColumnName];
                }
                dtData.Rows.Add(row);
            }

            DataTable dt = KS2_Safe.OrderDecryptByPlatformID(dtData.GetDataTableDataSet(), 42, true).Result.Tables[0];
            e.Result = new DecryptResult<DataTable>(dt);
        }
        private void refreshworkerYunMallDecrypt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DecryptRunWorkerCompleted(e);
        }
        /// <summary>
        /// Opens a multi-line entry dialog seeded with the current order-number text.
        /// ImportDataStructure maps the import column header to the EOrderId field, and
        /// CreateTemplate supplies the downloadable template. The text box is only overwritten when
        /// the dialog returns OK.
        /// </summary>
        private void butEOrderID_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            MultilineText MText = new MultilineText();
            MText.TemplateName = "BarhEOrderID";
            MText.Text = "订单编号";
            MText.ImportDataStructure = new Dictionary<string, string>();
            MText.ImportDataStructure.Add("订单编号", "EOrderId");
            MText.CreateTemplate = CreateMultilineTextTemplate;
            MText.TxtData = this.txtEOrderID.Text;
            if (MText.ShowDialog() == DialogResult.OK)
            {
                this.txtEOrderID.Text = MText.TxtData;
            }
        }
        /// <summary>
        /// Builds an NPOI .xls workbook whose header row holds the single column caption, followed
        /// by one empty data row, because the table is given one blank row. Column 0 gets a default
        /// style with DataFormat 49.
        /// </summary>
        private HSSFWorkbook CreateMultilineTextTemplate()
        {
            DataTable dt_Template = new DataTable();
            dt_Template.Columns.Add("订单编号", typeof(String));
            DataRow newRow = dt_Template.NewRow();
            dt_Template.Rows.Add(newRow);

            HSSFWorkbook HssfWorkbook = new HSSFWorkbook();
            HSSFSheet Sheet = (HSSFSheet)HssfWorkbook.CreateSheet("Sheet1");
            Sheet.DefaultColumnWidth = 15;
            HSSFCellStyle TextCS = (HSSFCellStyle)HssfWorkbook.CreateCellStyle();
            TextCS.DataFormat = 49;
            Sheet.SetDefaultColumnStyle(0, TextCS);

            HSSFRow ExcelRow = (HSSFRow)Sheet.CreateRow(0);
            int Num = 0;
            foreach (DataColumn col in dt_Template.Columns)
            {
                // Caption defaults to the column name, so the header cell reads the same as the
                // name given to Columns.Add.
                ExcelRow.CreateCell(Num).SetCellValue(col.Caption);
                Num++;
            }
            for (int i = 0; i < dt_Template.DefaultView.Count; i++)
            {
                DataRow dr = dt_Template.DefaultView[i].Row;
                // Data rows start at sheet row 1 because row 0 holds the header.
                ExcelRow = (HSSFRow)Sheet.CreateRow(i + 1);
                int n = 0;
                foreach (DataColumn col in dt_Template.Columns)
                {
                    ExcelRow.CreateCell(n).SetCellValue(ConvertService.ConvertToString(dr[col]));
                    n++;
                }
            }

            return HssfWorkbook;
        }
        private void btnParse_Click(object sender, EventArgs e)
        {
            // Any handle of -1 or below is rejected, which covers the case where no row has focus.
            if (this.gridView_All.FocusedRowHandle <= -1)
            {
                BusinessCommon.ShowMessage("请选择单据", this.Text, MessageBoxIcon.Information);
                return;
            }
            DataRow dr = gridView_All.GetDataRow(gridView_All.FocusedRowHandle);
            Torvoza.Kingshop.RetailOrder.frmUpdateAddress updateAddress = new Torvoza.Kingshop.RetailOrder.frmUpdateAddress("OrdersProcess");
            updateAddress.Data = dr;
            string RetailOrderID = dr["RetailOrderID"].ToString();// 零售订单ID
            if (updateAddress.ShowDialog() == DialogResult.OK)
            {
                // The focused DataRow itself was passed to the dialog, and ModifyUpdate is called
                // with it only when the dialog returns OK.
                ModifyUpdate(true, dr);
            }
        }
        /// <summary>
        /// Shows the available stock for the focused goods line in a single floating window that is
        /// reused. With isRefresh true, the call only updates a window that is already open and
        /// never creates one.
        /// </summary>
        private void ShowWarehouseStock(bool isRefresh)
        {
            string goodsNo = "";
            if (gridView_GoodsInfo.RowCount > 0)
                goodsNo = ConvertService.ConvertToString(gridView_GoodsInfo.GetFocusedRowCellValue("Goods_No"));
            // The window is found by form name among the application's open forms, so a later call
            // rebinds that same window instead of opening another.
            System.Windows.Forms.Form f = System.Windows.Forms.Application.OpenForms["BandGridForm"];
            if (isRefresh && f == null)
                return;
            DataTable dt = null;
            string wareHouseNo = ConvertService.ConvertToString(gridView_All.GetFocusedRowCellValue("Warehouse_No"));
            string platform_No = ConvertService.ConvertToString(gridView_All.GetFocusedRowCellValue("KSCustomer_ID"));
            string logType = "补货";
            string isAssignScalar = BusinessCommon.GetWarehouseOption("Ware_AssignScalar", wareHouseNo);
            string fittingNo = "";

            // The warehouse option Ware_AssignScalar decides which query runs: "1" selects the
            // scalar query, which also takes the log type; any other value, including empty,
            // selects the standard query.
            if (isAssignScalar != "1")
            {
                dt = Stock.GetUsableStockIncludeFuturesNotFinishTable(GlobalObject.UserID, wareHouseNo, platform_No, goodsNo, fittingNo, "", "", GetTempStockID());
            }
            else
            {
                dt = Stock.GetUsableStockScalarIncludeFuturesNotFinishTable(GlobalObject.UserID, logType, wareHouseNo, platform_No, goodsNo, fittingNo, GetTempStockID());
            }
            // Columns whose caption contains "期货未完成" are dropped from whichever table was
            // returned, before it is bound.
            List<DataColumn> RemoveCols = dt.Columns.Cast<DataColumn>().Where(x => x.Caption.Contains("期货未完成")).ToList();
            foreach (DataColumn col in RemoveCols)
            {
                dt.Columns.Remove(col);
            }
            if (f != null)
            {
                BandGridForm bandGridForm1 = (BandGridForm)f;
                bandGridForm1.bandGridControl1.DataSource = dt;
                bandGridForm1.bandGridControl1.RefreshDataSource();
            }
            else
            {
                // A new window is an 800x200 sizable tool window owned by this form. It lists six
                // fields with localized captions and does not appear in the taskbar.
                BandGridForm bandGridForm = new BandGridForm();
                bandGridForm.ClientSize = new Size(800, 200);
                bandGridForm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                bandGridForm.TopLevel = true;
                bandGridForm.ShowInTaskbar = false;
                bandGridForm.Text = LanguageManager.GetLanguage(LanguageModuleID, "{A268F0CB-0D44-48A1-B258-216706FA451F}", "可用库存");

                bandGridForm.bandGridControl1.FieldList = new string[] { "Goods_No", "Goods_Name", "ColorID", "Color", "Long", "Quantity" };
                bandGridForm.bandGridControl1.FieldCaptionList = new string[] { LanguageManager.GetLanguage(LanguageModuleID, "{F6738671-9262-4BB0-930E-53E3EC16CA73}", "货号"), LanguageManager.GetLanguage(LanguageModuleID, "{2AD75DE8-0256-4A63-9D48-10FBDCFF5321}", "货品名称"), LanguageManager.GetLanguage(LanguageModuleID, "{6A8F97A7-A542-4178-9418-B1EAED0C4088}", "颜色编号"), LanguageManager.GetLanguage(LanguageModuleID, "{470A19EE-9838-4C00-8B16-2A31760CFEA4}", "颜色说明"), LanguageManager.GetLanguage(LanguageModuleID, "{34520626-8FA4-4B92-AA62-60A598276DD8}", "内长"), LanguageManager.GetLanguage(LanguageModuleID, "{FC349B64-78A0-4328-AC2B-F0799CF87E31}", "数量") };
                bandGridForm.bandGridControl1.DataSource = dt;
                bandGridForm.Show(this);
            }

        }
        /// <summary>
        /// Creates the GUID lazily, using Guid.Empty as the not-yet-set marker. It then returns
        /// that same ID on every later call from this form instance, so all of its stock queries
        /// share one temporary stock ID.
        /// </summary>
        private string GetTempStockID()
        {
            if (_TempStockID.Equals(Guid.Empty))
            {
                _TempStockID = Guid.NewGuid();
            }
            return _TempStockID.ToString();
        }
        private void frmOrdersProcess_KeyDown(object sender, KeyEventArgs e)
        {
            // F6 opens or rebinds the stock window, the same as barButtonItem1. Ctrl with 3, on
            // either the main row or the numeric keypad, shows the picture for the goods grid.
            if (e.KeyCode == Keys.F6)
            {
                ShowWarehouseStock(false);
            }
            else if (e.Control && (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3))
            {
                BusinessControlComm.ShowPicture(false, gridView_GoodsInfo);
            }
        }
        private void devGridControl_GoodsInfo_EditorKeyDown(object sender, KeyEventArgs e)
        {
            // Leaves editor key presses unhandled, so they continue to the next handlers.
            e.Handled = false;
        }
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowWarehouseStock(false);
        }
        /// <summary>
        /// Starts the shipping-deadline reminder only when the KS2_IsSendLimitAdvanceReminder
        /// option row has Data '1' or 'TRUE'. The lock plus the null check ensure that at most one
        /// timer is created, however many times this runs.
        /// </summary>
        private void SendLimitOrderInit()
        {
            DataTable dtControl = Generic.GetTableData("KS2_Options", "*", " AND [Key]='KS2_IsSendLimitAdvanceReminder' AND ISNULL(Data,'') IN ('1','TRUE')").Tables[0];
            if (dtControl.Rows.Count <= 0)
                return;
            lock (SendLimitOrderTimerLock)
            {
                if (SendLimitOrderTimer == null)
                {
                    // The AppSettings value is in minutes and is converted to milliseconds; for
                    // example, "5" gives 5 * 1000 * 60 = 300000. A missing, zero or negative value
                    // falls back to 30 minutes.
                    int times = ConvertService.ConvertToInt(ConfigurationManager.AppSettings["SendLimitOrderTimer"]) * 1000 * 60;
                    if (times <= 0)
                        times = 1000 * 60 * 30;
                    SendLimitOrderTimer = new Timer();
                    SendLimitOrderTimer.Tick += (sender, e) =>
                    {
                        // The timer is switched off while the reminder runs, so no further ticks
                        // fire while the modal grid is open.
                        if (SendLimitOrderTimer.Enabled)
                        {
                            if (SendLimitOrderTimer.Enabled)
                            {
                                SendLimitOrderTimer.Enabled = false;
                            }
                        }
                        try
                        {
                            // Errors raised while fetching or showing the reminder are swallowed,
                            // so the timer is still switched back on below. The dialog only
                            // appears when at least one order is returned.
                            DataSet ds = KS2_RetailOrderProcess.GetSendLimitOrder();
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                using (GridViewerForm gridView = new GridViewerForm(ds.Tables[0]))
                                {
                                    gridView.Text = "发货到期提醒";
                                    gridView.FieldListStrings = "KSCustomer_ID,RetailOrderID,EOrderID,OperatorStatus,SendLimitDate";
                                    gridView.FieldCaptionListStrings = "电商渠道编号,零售订单号,线上订单号,操作状态,发货截止时间";
                                    gridView.IsVisibleNoCaptionList = true;
                                    // Only the SendLimitDate column gets the "g" format, which
                                    // shows the general date and short time.
                                    gridView.GridView.ForColumns(col => col.DisplayFormat.FormatString = "g", "SendLimitDate");
                                    gridView.ShowDialog();
                                }
                            }
                        }
                        catch (Exception)
                        { }
                        // Re-enabling restarts the full interval, so the next reminder comes one
                        // interval after this dialog closes.
                        if (!SendLimitOrderTimer.Enabled)
                        {
                            if (!SendLimitOrderTimer.Enabled)
                            {
                                SendLimitOrderTimer.Enabled = true;
                            }
                        }
                    };
                    SendLimitOrderTimer.Interval = times;
                    SendLimitOrderTimer.Start();
                }
            }
        }
        /// <summary>
        /// Toggles the sort direction held in the label's Tag. A Tag of 0 switches to 1 and ▲; any
        /// other value switches to 0 and ▼. The new value is saved for the current user under the
        /// module's SortType key.
        /// </summary>
        private void lblSort_Click(object sender, EventArgs e)
        {
            if (ConvertService.ConvertToInt(lblSort.Tag) == 0)
            {
                lblSort.Text = "排序方式▲";
                lblSort.Tag = 1;
            }
            else
            {
                lblSort.Text = "排序方式▼";
                lblSort.Tag = 0;
            }
            BusinessCommon.SaveUserIni(GlobalObject.UserID, ModuleID + "SortType", lblSort.Tag.ToString());
        }
        private void lueSortRules_EditValueChanged(object sender, EventArgs e)
        {
            // The chosen sort rule is saved for the current user under the module's SortRules key.
            BusinessCommon.SaveUserIni(GlobalObject.UserID, ModuleID + "SortRules", this.lueSortRules.EditValue.ToString());
        }

        /// <summary>
        /// Sets one VIP on every selected order. Every selected order must have OperatorStatusID 0,
        /// otherwise nothing is changed.
        /// </summary>
        private void btnModifyVIP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_DsMain == null || _DsMain.Tables["KS2_RetailOrder"] == null)
                return;

            var selectedRows = _DsMain.Tables["KS2_RetailOrder"].Rows.Cast<DataRow>().Where(x => x["Selected"].ToString().ConvertToBool()).ToArray();
            if (selectedRows.Length == 0)
            {
                BusinessCommon.ShowMessage("请选择需要修改VIP的订单!", "");
                return;
            }
            if (selectedRows.Any(x => x["OperatorStatusID"].ConvertToInt() != 0))
            {
                BusinessCommon.ShowMessage("订单状态必须为未处理!", "");
                return;
            }

            var form = new frmUpdateRetailOrderVIP() { Text = "订单关联VIP修改" };
            if (form.ShowDialog() == DialogResult.OK)//修改VIP
            {
                // The update set holds a copy of the order table as table 0 and the log table as
                // table 1. Each selected order gets one log row with a new GUID, item name "VIP",
                // an empty old value and the chosen VIP as its new value.
                DataSet dataSet = new DataSet();

                DataTable dtRetailOrder = _DsMain.Tables["KS2_RetailOrder"].Clone();
                dataSet.Tables.Add(dtRetailOrder);

                DataTable dtRetailOrderLog = _DsMain.Tables["KS2_RetailOrderLog"].Clone();
                dataSet.Tables.Add(dtRetailOrderLog);

                foreach (var row in selectedRows)
                {
                    // ItemArray copies each row's values into the cloned table, so the rows in the
                    // grid are not moved out of their own table.
                    dtRetailOrder.Rows.Add(row.ItemArray);

                    DataRow workrow = dtRetailOrderLog.NewRow();
                    dtRetailOrderLog.Rows.Add(workrow);
                    workrow["AutoID"] = Guid.NewGuid().ToString();
                    workrow["RetailOrderID"] = row["RetailOrderID"].ToString();
                    workrow["ItemName"] = "VIP";
                    workrow["OldValue"] = "";
                    workrow["NewValue"] = form.VIP;
                    workrow["Operator"] = GlobalObject.UserID;
                    workrow["ModifyTime"] = DateTime.Now;
                }
                // The "旗帜" column is removed only from the copy that is sent, so the grid's table
                // keeps it.
                dataSet.Tables[0].Columns.Remove("旗帜");
                var result = KS2_RetailOrderProcess.UpdateRetailOrderVip(dataSet, form.VIP);
                // An empty Message counts as success. Either way the query is rerun so the grid
                // shows the saved state.
                if (string.IsNullOrEmpty(result.Message))
                {
                    BusinessCommon.ShowMessage("修改成功", "");
                }
                else
                {
                    BusinessCommon.ShowMessage("修改失败," + result.Message, "");
                }

                btnQuery_ItemClick(null, null);
            }

        }
    }
}
