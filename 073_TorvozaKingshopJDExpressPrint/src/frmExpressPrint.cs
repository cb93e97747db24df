/*
 * Queries retail orders into a grid of selectable rows, with a goods detail grid below. From the
 * rows whose Selected flag is set it prints or previews picking lists, express waybills and
 * delivery notes. Each print action validates the selection in GetPrintDataSet (one logistics
 * company and one shop per batch) and turns it into a SortingID table. It then fetches report data
 * from the business layer and hands it to a .repx template through SizeManager. After each query,
 * a BackgroundWorker decrypts platform 2 orders and writes the receiver mobile, phone and address
 * back into the shared _DsMain, while the grid masks those fields on every row except the focused
 * one. When IsSetJDSafe is on, queries, prints, previews, login and exit are logged through
 * JDSafeLog, and several actions end by calling btnQuery_ItemClick again so the grid shows what
 * the server saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Torvoza.Kingshop.Agent;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Controls;
using Torvoza.Eip;
using Torvoza.KingShop.BLL;
using Torvoza.ReportManager;
using Torvoza.Kingshop.JDSafe;
using Torvoza.Kingshop.Safe;
using Torvoza.Kingshop.OrdersProcess;
using KS2_ExpressEBill = Torvoza.Brineren.Agent.KS2_ExpressEBill;
using Newtonsoft.Json.Linq;
using System.IO;


namespace Torvoza.Kingshop.JDExpressPrint
{
    /// <summary>
    /// 京东订单打印类
    /// </summary>
    public class frmExpressPrint : Torvoza.Controls.Form
    {

        /// <summary>
        /// 京东产品类型
        /// </summary>
        public DataTable DtJDPromiseTimeType
        {
            // Loaded on first read from the KS2_LogisticsProductCode rows whose LogisticsID is
            // "JD", with ProductCode aliased to Code and Description to Name, then cached.
            // FillJDExpressInfo and btnPrint look up a promiseTimeType number in its Code column.
            get
            {
                if (_dtJDPromiseTimeType == null)
                {
                    _dtJDPromiseTimeType = Generic.SelectTableDataByID("KS2_LogisticsProductCode", "ProductCode AS Code, Description AS Name", "LogisticsID", "JD");
                }
                return _dtJDPromiseTimeType;
            }
            // Assigning null makes the next read query the table again; assigning a table replaces
            // the lookup used to name product types.
            set { _dtJDPromiseTimeType = value; }
        }
        /// <summary>
        /// 京东增值服务
        /// </summary>
        public DataTable DtJDAddedService
        {
            // Loaded on first read from the KS2_BaseData rows whose ModuleName is
            // KS_JDAddedService, keeping Code and Name, then cached. Waybill enrichment matches
            // the addedService value from the print JSON against Code.
            get
            {
                if (_dtJDAddedService == null)
                {
                    _dtJDAddedService = Generic.SelectTableDataByID("KS2_BaseData", "Code,Name", "ModuleName", "KS_JDAddedService");
                }
                return _dtJDAddedService;
            }
            // As with the product type table, setting null forces a reload on the next read.
            set { _dtJDAddedService = value; }
        }

        /// <summary>
        /// Passed with FileName to each RecordOperateLogData call in this form, so all operation
        /// log entries from this screen share one module label.
        /// </summary>
        private const string ModuleName = "京东SOP货到付款打印";       //日志操作模块名称
        /// <summary>
        /// 快递单打印文件名
        /// </summary>
        private const string FileName = "Torvoza.Kingshop.JDExpressPrint.dll";
        /// <summary>
        ///京东产品类型
        /// </summary>
        private DataTable _dtJDPromiseTimeType;
        /// <summary>
        ///京东增值服务
        /// </summary>
        private DataTable _dtJDAddedService;
 
        /// <summary>
        /// 查询结果集
        /// </summary>
        private DataSet _DsMain = null;
        /// <summary>
        /// 是否直接预览
        /// </summary>
        private bool isPreview = false;
        /// <summary>
        /// 是否设置辅助码
        /// </summary>
        private bool IsSetHelpRemember = false;
        /// <summary>
        /// 当前行
        /// </summary>
        private int CurrentRowHandle = -1;

        /// <summary>
        /// 京东物流公司ID
        /// </summary>
        private string jdLogisticsID = "2087";        
        /// <summary>
        /// 是否启用京东数据安全
        /// </summary>
        private bool IsSetJDSafe = true;

        #region 构造函数
        /// <summary>
        /// InitializeComponent runs first, so the grid it creates exists before the settings below
        /// are applied to it.
        /// </summary>
        public frmExpressPrint()
        {
            InitializeComponent();
            this.gvExpressPrint.OptionsSelection.MultiSelect = true;
            // Cell selection with multi-select lets a user highlight several rows by dragging;
            // gvExpressPrint_MouseUp then copies those highlights into the Selected flag.
            this.gvExpressPrint.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            // The masking hook is attached in the constructor, before Load has read the
            // IsSetJDSafe setting. Until Load runs, the field's initial value decides whether
            // receiver data is masked.
            this.gvExpressPrint.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gvExpressPrint_CustomColumnDisplayText);
            // Incremental search lets typing in a column jump to the first cell that starts with
            // the typed text.
            this.gvExpressPrint.OptionsBehavior.AllowIncrementalSearch = true;
        }
        #endregion

        #region 级联操作事件

        /// <summary>
        /// 省份改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboProvince_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Refills the city list from the area rows that KS2_Area.SelectByName returns for
                // the province text. The city text is blanked so a city from the previous province
                // is not kept in the filter.
                DataSet ds = KS2_Area.SelectByName(cboProvince.Text);
                // Clearing before adding keeps lists from earlier provinces from piling up.
                cboCity.Properties.Items.Clear();
                cboCity.Text = "";
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    this.cboCity.Properties.Items.Add(row["Name"].ToString());
                }
            }
            catch (System.Exception ex)
            {
                // Any failure, including a result with no tables, is shown as a message rather
                // than escaping the event handler.
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        /// <summary>
        /// 城市改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboCity_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same cascade one level down. cboDistrict has no change handler, so the chain
                // ends at the district list.
                DataSet ds = KS2_Area.SelectByName(cboCity.Text);
                cboDistrict.Properties.Items.Clear();
                cboDistrict.Text = "";
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    this.cboDistrict.Properties.Items.Add(row["Name"].ToString());
                }
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }
        #endregion

        #region 查询

        /// <summary>
        /// 查询操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A query started while a decryption is still running asks that run to cancel. The
            // DoWork handler shown never checks CancellationPending, so the old run still
            // finishes; its result is then discarded and the worker starts again on the new data.
            if (refreshworkerJDDecrypt.IsBusy)
            {
                refreshworkerJDDecrypt.CancelAsync();
            }

            // The filter is read from the search panel at the moment of the call, so a re-query
            // fired after a print uses whatever the panel shows then.
            DataSet dsFilter = this.GetFilter();

            try
            {
                // The returned set is read by table name: the order grid binds KS2_RetailOrder and
                // the focused-row handler filters KS2_RetailOrderGoods.
                DataSet _ds = KS2_JingDangPrint.Find(dsFilter);
                // _DsMain is replaced before the worker starts; DoWork works on a copy of the
                // order table passed as its argument.
                this._DsMain = _ds;

                // The worker is started only if it is idle. If the cancelled run is still busy,
                // a new run is queued and starts when that run completes.
                if (!refreshworkerJDDecrypt.IsBusy)
                {
                    _decryptPending = false;
                    refreshworkerJDDecrypt.RunWorkerAsync(_ds.Tables["KS2_RetailOrder"].Copy());
                }
                else
                {
                    _decryptPending = true;
                }
                //用结果集的数据

                this.devGridExpressPrint.DataSource = _ds.Tables["KS2_RetailOrder"];
                #region gridview设置
                // Row numbers drawn in the indicator follow this ascending RetailOrderID order.
                this.gvExpressPrint.Columns["RetailOrderID"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                this.gvExpressPrint.BestFitColumns();
                // The layout file is written from the current columns only when it does not exist.
                // Every later query restores that file, so widths and column order saved at close
                // replace those from BestFitColumns.
                if (!System.IO.File.Exists(Application.StartupPath + "\\frmJDExpressPrint_GridStyle.xml"))
                    this.gvExpressPrint.SaveLayoutToXml(Application.StartupPath + "\\frmJDExpressPrint_GridStyle.xml");

                this.gvExpressPrint.RestoreLayoutFromXml(Application.StartupPath + "\\frmJDExpressPrint_GridStyle.xml");
                #endregion
                // Logging runs after binding, so the grid is already filled when the log entries
                // are queued.
                if (IsSetJDSafe)
                {
                    // Without a PlatformID column no row is logged. Otherwise each platform 2
                    // order with a non-blank EOrderID gets one "查询列表" entry per query, keyed by
                    // its KSCustomer_ID.
                    if (_DsMain.Tables[0].Columns.Contains("PlatformID"))
                    {
                        foreach (DataRow dr in _DsMain.Tables[0].Rows)
                        {
                            int platformID = ConvertService.ConvertToInt(dr["PlatformID"]);
                            if (platformID == 2)//京东订单
                            {
                                string customerID = dr["KSCustomer_ID"].ToString();
                                string eOrderID = dr["EOrderID"].ToString();

                                if (!string.IsNullOrWhiteSpace(eOrderID))
                                {
                                    JDSafeLog.SaveJDSafeLogAsync("KS2_RetailOrder", customerID, "查询列表", eOrderID);
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }
        #endregion

        private void gvExpressPrint_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                GridView gv = (GridView)sender;
                if (gv.FocusedRowHandle > -1)
                {
                    System.Data.DataRow row = gv.GetDataRow(gv.FocusedRowHandle);
                    // The goods table's shared DefaultView is filtered to the focused order.
                    // Quotes are doubled for the filter expression, so an id A'1 becomes
                    // RetailOrderID='A''1'.
                    _DsMain.Tables["KS2_RetailOrderGoods"].DefaultView.RowFilter = "RetailOrderID='" + row["RetailOrderID"].ToString().Trim().Replace("'", "''") + "'";
                    this.devGridGoodsDetail.DataSource = _DsMain.Tables["KS2_RetailOrderGoods"].DefaultView;
                }
                else
                {
                    // With no focused data row, the view is filtered on an empty id instead of
                    // unbinding the grid, so the detail grid keeps its columns.
                    _DsMain.Tables["KS2_RetailOrderGoods"].DefaultView.RowFilter = "RetailOrderID=''";
                    this.devGridGoodsDetail.DataSource = _DsMain.Tables["KS2_RetailOrderGoods"].DefaultView;

                }
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        /// <summary>
        /// 为快递单绘制行标题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvExpressPrint_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers data rows from 1 in display order: handle 0 shows "1" and handle 9 shows
            // "10". Negative handles, such as group rows, keep the default indicator.
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// 修改包裹数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvExpressPrint_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Only edits in the Package column are saved. CloseEditor and UpdateCurrentRow
                // push the editor value into the DataRow before it is read.
                if (e.Column.FieldName == "Package")
                {
                    this.gvExpressPrint.CloseEditor();
                    this.gvExpressPrint.UpdateCurrentRow();
                    DataRow row = this.gvExpressPrint.GetDataRow(e.RowHandle);
                    // The new package count is written by SortingID at once. A value that
                    // Convert.ToInt32 cannot convert raises an exception, which is shown as a
                    // message.
                    KS2_JingDangPrint.UpDatePackageBySortingID(System.Convert.ToString(row["SortingID"]), System.Convert.ToInt32(row["Package"]));
                }
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        #region 出库
        //拣货打印
        private void btnPick_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // CloseEditor and UpdateCurrentRow commit a pending cell edit, such as a just-ticked
            // Selected box, so the table Select that follows sees it. The print and edit handlers
            // in this form start the same way for that reason.
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            try
            {
                //打印出来的
                string IsPrintName = "SET";
                // The filter "0 = 1" matches no row. With "SET", GetPrintDataSet skips its
                // empty-selection message, and the designer opens on whatever the picking-bill
                // lookup returns for that result.
                DataRow[] row = this._DsMain.Tables["KS2_RetailOrder"].Select("0 = 1");

                DataSet ds = GetPrintDataSet(row, IsPrintName);
                DataSet resultSet = KS2_RetailOrderExpressPrint.GetPickingPrintBillBySortingID(ds, GlobalObject.UserID);
                // KSDeliverySum.repx is also the template DisposePrint uses for picking lists, so
                // changes saved in the designer affect direct printing.
                string printPath = Application.StartupPath + "\\PrintSchema\\ReportSchema\\KSDeliverySum.repx";
                SizeManager.DesignReport(printPath, resultSet);
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }
        //快递单设计
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            try
            {
                string IsPrintName = "SET";
                DataRow[] row = this._DsMain.Tables["KS2_RetailOrder"].Select("0 = 1");

                DataSet ds = GetPrintDataSet(row, IsPrintName);

                DataSet resultSet = KS2_JingDangPrint.GetPrintBillBySortingID(ds);
                // The template is named after jdLogisticsID, which Load may have replaced from
                // KS2_LogisticsAdd. This is the same name express printing falls back to when an
                // order has no logistics id.
                string printPath = Application.StartupPath + "\\PrintSchema\\ReportSchema\\" + jdLogisticsID + ".repx";              
                // FillJDExpressInfo adds the 产品类型 and 增值服务 columns, so the designer offers the
                // same fields that are filled at print time.
                FillJDExpressInfo(resultSet);
                SizeManager.DesignReport(printPath, resultSet);
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }

        }

        //出货单设计
        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();

            try
            {

                string IsPrintName = "SET";
                DataRow[] row = this._DsMain.Tables["KS2_RetailOrder"].Select("0 = 1");

                DataSet resultSet = GetPrintDataSet(row, IsPrintName);
                DataSet printSet = KS2_RetailOrderExpressPrint.GetDeliverPrintBillBySortingID(resultSet, GlobalObject.UserID);
                // KSDelivery.repx is the template DisposePrint uses for delivery notes.
                string pirntPath = Application.StartupPath + "\\PrintSchema\\ReportSchema\\KSDelivery.repx";
                SizeManager.DesignReport(pirntPath, printSet);

            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }
        //打印机设置
        private void barPrinterSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The printer settings dialog is modal and is disposed when it closes; nothing on this
            // form is refreshed afterwards.
            using (frmSetPrint f = new frmSetPrint())
            {
                f.ShowDialog();
            }
        }


        /// <summary>
        /// 拣货单--直接打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barCheckPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            try
            {
                string IsPrintName = "";
                // Rows are chosen by the Selected flag in the bound table, not by highlighted grid
                // cells; MouseUp is what turns highlights into that flag.
                DataRow[] selectedRow = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
                if (!IsPrintRow(selectedRow))
                { return; }

                string logisticsID = selectedRow[0]["LogisticsId"].ToString().Trim();
                // Picking lists go to the printer named by the KS2_PickingPrinter app setting,
                // while waybill reprints look their printer up by machine name and logistics
                // company.
                string printName = Torvoza.KingShop.BLL.Common.ReadAppSetting("KS2_PickingPrinter");
                // An empty IsPrintName selects the picking-list branch of DisposePrint; 1 prints
                // directly and 2 previews.
                DisposePrint(IsPrintName, selectedRow, printName, 1);
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }
        /// <summary>
        /// 拣货单--打印预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barCheckPriew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            try
            {
                // 判断打印的是哪一个表
                string IsPrintName = "";
                DataRow[] selectedRow = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
                if (!IsPrintRow(selectedRow))
                { return; }
                string printName = Torvoza.KingShop.BLL.Common.ReadAppSetting("KS2_PickingPrinter");
                // Same branch as the direct print, with printType 2 so SizeManager.Preview is used
                // and the same printer setting is read but not printed to.
                DisposePrint(IsPrintName, selectedRow, printName, 2);
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        /// <summary>
        /// 快递单--智能打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barPowerPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            try
            {
                //打印出来的
                string IsPrintName = "IsPrintExPress";
                DataRow[] selectedRow = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");

                DataSet ds = GetPrintDataSet(selectedRow, IsPrintName);
                // There is no separate empty check here. GetPrintDataSet reports an empty
                // selection and returns null, so selectedRow[0] is read only when at least one row
                // passed.
                if (ds != null)
                {
                    string logisticsID = selectedRow[0]["LogisticsId"].ToString().Trim();
                    // The waybill data comes from GetExpressPrintBillBySortingID. The dialog
                    // receives it with the first row's logistics id, which stands for the batch
                    // because mixed companies were refused.
                    DataSet resultSet = KS2_RetailOrderExpressPrint.GetExpressPrintBillBySortingID(ds, GlobalObject.UserID);
                    // This dialog gets no row array and mode 2, while scan printing passes the
                    // selected rows and mode 1.
                    using (frmSetLgcId f = new frmSetLgcId("快递单打印", resultSet, logisticsID, false, null, 2))
                    {
                        //操作日志不能写在sql事务里,不然启动不了线程
                        BusinessCommon.RecordOperateLogData((Int16)Torvoza.Common.GlobalObject.OperateModuleType.KS_Module, FileName, ModuleName, "快递单打印", "", "");
                        f.ShowDialog();
                        // The re-query runs after the dialog closes, whatever the dialog returned,
                        // so print status in the grid is reloaded from the server.
                        btnQuery_ItemClick(null, null);
                    }
                }
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        //扫描打印
        private void barScanPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            try
            {
                //打印出来的
                string IsPrintName = "IsPrintExPress";
                DataRow[] selectedRow = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
                DataSet ds = GetPrintDataSet(selectedRow, IsPrintName);
                if (ds != null)
                {
                    string logisticsID = selectedRow[0]["LogisticsId"].ToString().Trim();
                    DataSet resultSet = KS2_RetailOrderExpressPrint.GetExpressPrintBillBySortingID(ds, GlobalObject.UserID);
                    // Same flow as the smart print, but the dialog also receives the selected
                    // rows.
                    using (frmSetLgcId f = new frmSetLgcId("扫描打印", resultSet, logisticsID, false, selectedRow, 1))
                    {
                        //操作日志不能写在sql事务里,不然启动不了线程
                        BusinessCommon.RecordOperateLogData((Int16)Torvoza.Common.GlobalObject.OperateModuleType.KS_Module, FileName, ModuleName, "扫描打印", "", "");
                        f.ShowDialog();
                        btnQuery_ItemClick(null, null);
                    }
                }
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        //重新打印
        private void barPrintAgain_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            try
            {
                string IsPrintName = "IsPrintExPressAgain";
                DataRow[] selectedRow = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
                if (!IsPrintRow(selectedRow))
                { return; }

                string logisticsID = selectedRow[0]["LogisticsId"].ToString().Trim();
                // The printer is looked up for this machine name and the first row's logistics id.
                // DisposePrint later repeats the batch validation, which refuses selections that
                // mix companies.
                string printName = KS2_RetailOrderExpressPrint.GetPrinterNameByOther(System.Environment.MachineName, logisticsID);
                DisposePrint(IsPrintName, selectedRow, printName, 1);
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        #region 页面添加


        //快递单打印
        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            // The selection is read before the try block; everything after it runs inside the
            // block, so later failures end as a message box.
            DataRow[] selectedRow = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
            try
            {
                //打印出来的
                string IsPrintName = "IsPrintExPress";
                if (!IsPrintRow(selectedRow))
                { return; }
                // With IsPrintExPress and isPreview false, GetPrintDataSet also refuses any order
                // that already has examined goods, one server check per order.
                DataSet ds = GetPrintDataSet(selectedRow, IsPrintName);
                if (ds == null)
                {
                    return;
                }
                //没有物流始终时需要先调接口获取
                if (!FillExpressEBill(selectedRow))
                { return; }

                #region 物流单号重复性校验
                // The bill is read after FillExpressEBill, so orders whose numbers were just
                // obtained carry them in the 快递单 column.
                DataSet resultSet = KS2_JingDangPrint.GetPrintBillBySortingID(ds);
               
                //填充物流信息
                ds.Tables[0].TableName = "dsSortingID";
                // printSet holds one RetailOrderID/ExpressNo/LogisticsID row per bill row. It
                // serves both the duplicate check and the ModifyPrintInfo call after printing.
                DataSet printSet = GetPrintExpressInfo(resultSet);
                // A single bill row without a 快递单 value stops the whole batch before anything is
                // printed.
                foreach (DataRow row in resultSet.Tables[0].Rows)
                {
                    if (string.IsNullOrEmpty(ConvertService.ConvertToString(row["快递单"])))
                    {
                        BusinessCommon.ShowMessage("获取不到物流单号", "");
                        return;
                    }
                }
                // The server's duplicate check runs before printing. Any conflict lists every
                // affected order in one message and stops the batch.
                if (IsExpressUsed(printSet))
                { return; }
                #endregion

                string logisticsID = ConvertService.ConvertToString(selectedRow[0]["LogisticsID"]);
                string printName = KS2_RetailOrderExpressPrint.GetPrinterNameByOther(System.Environment.MachineName, logisticsID);
                string logisticsId = logisticsID.Trim();

                // An empty logistics id falls back to jdLogisticsID for the template name. With
                // the default value, the path ends in ReportSchema\\2087.repx.
                if (string.IsNullOrEmpty(logisticsId))
                {
                    logisticsId = jdLogisticsID;
                }
                string printPath = Application.StartupPath + "\\PrintSchema\\ReportSchema\\" + logisticsId + ".repx";

                #region 京东打印新增字段
                // These are the same steps as FillJDExpressInfo, done inline on resultSet. Columns
                // are added only when missing, so a bill that already has them keeps its schema.
                DataTable dtResultSet = resultSet.Tables[0];
                if (!dtResultSet.Columns.Contains("产品类型"))
                {
                    dtResultSet.Columns.Add("产品类型", typeof(string));
                }
                if (!dtResultSet.Columns.Contains("增值服务"))
                {
                    dtResultSet.Columns.Add("增值服务", typeof(string));
                }

                foreach (DataRow dr in dtResultSet.Rows)
                {
                    // The 打印数据 text is parsed as JSON. Text that parses to something other than an
                    // object gives null through the as cast, and that row is left unchanged.
                    JObject paramData = Newtonsoft.Json.JsonConvert.DeserializeObject(ConvertService.ConvertToString(dr["打印数据"])) as JObject;
                    if (paramData != null)
                    {
                        #region 获取配送类型

                        if (paramData["promiseTimeType"] != null)
                        {
                            int promiseTimeType = ConvertService.ConvertToInt(paramData["promiseTimeType"]);
                            // The configured table wins when it has rows. A code with no matching
                            // row there leaves 产品类型 empty and does not fall back to the switch
                            // below.
                            if (DtJDPromiseTimeType != null && DtJDPromiseTimeType.Rows.Count > 0)
                            {
                                DataRow[] drs = DtJDPromiseTimeType.Select("Code='" + promiseTimeType.ToString() + "'");
                                if (drs.Length > 0)
                                {
                                    dr["产品类型"] = drs[0]["Name"].ToString();
                                }
                            }
                            else
                            {
                                // Used only when the lookup table is null or empty. For example,
                                // promiseTimeType 5 becomes 同城当日达, while an unlisted code such as
                                // 3 leaves the field empty.
                                switch (promiseTimeType)
                                {
                                    case 1:
                                        dr["产品类型"] = "特惠送";
                                        break;
                                    case 2:
                                        dr["产品类型"] = "特快送";
                                        break;
                                    case 4:
                                        dr["产品类型"] = "城际闪送";
                                        break;
                                    case 5:
                                        dr["产品类型"] = "同城当日达";
                                        break;
                                    case 6:
                                        dr["产品类型"] = "次晨达";
                                        break;
                                    case 7:
                                        dr["产品类型"] = "微小件";
                                        break;
                                }
                            }
                        }

                        #endregion

                        #region 获取增值服务

                        if (paramData["addedService"] != null)
                        {
                            string addedService = paramData["addedService"].ToString();
                            if (DtJDAddedService != null && DtJDAddedService.Rows.Count > 0)
                            {
                                // The added-service code is matched against Code with quotes
                                // doubled. There is no built-in fallback list, so an unmatched or
                                // unconfigured code leaves 增值服务 empty.
                                DataRow[] drs = DtJDAddedService.Select("Code='" + addedService.Replace("'", "''") + "'");
                                if (drs.Length > 0)
                                {
                                    dr["增值服务"] = drs[0]["Name"].ToString();
                                }
                            }
                        }

                        #endregion
                    }
                }
                #endregion

                #region 京东 打印数据安全日志/校验
                if (IsSetJDSafe)
                {
                    // Bill rows whose 平台编号 is 2 are logged as "打印" before printing, keyed by 渠道编号
                    // and 线上订单号.
                    DataRow[] arrPrintPrintData = resultSet.Tables[0].Select("平台编号 =2");
                    foreach (DataRow dr in arrPrintPrintData)
                    {
                        string customerID = dr["渠道编号"].ToString();
                        string eOrderID = dr["线上订单号"].ToString();
                        JDSafeLog.SaveJDSafeLogAsync("KS2_ExpressPrint", customerID, "打印", eOrderID);
                    }

                }
                #endregion


                // Printing comes before ModifyPrintInfo. If Print throws, the print info is not
                // updated and the error is shown.
                SizeManager.Print(printPath, resultSet, false,printName);
                // Print info is recorded from printSet, the RetailOrderID/ExpressNo/LogisticsID
                // table built before printing, together with the current user id.
                KS2_RetailOrderExpressPrint.ModifyPrintInfo(printSet, true, true, true, false, GlobalObject.UserID);
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }
        #region 获取打印信息
        /// <summary>
        /// 获取打印信息
        /// </summary>
        /// <param name="resultSet"></param>
        /// <returns></returns>
        private DataSet GetPrintExpressInfo(DataSet resultSet)
        {
            // Copies the 零售订单号, 快递单 and 物流公司编号 columns of the bill into a KS2_UpdatePrint table
            // with English names, one row per bill row in the same order.
            DataTable dtPrint = new DataTable("KS2_UpdatePrint");
            dtPrint.Columns.Add("RetailOrderID");
            dtPrint.Columns.Add("ExpressNo");
            dtPrint.Columns.Add("LogisticsID");
            foreach (DataRow row in resultSet.Tables[0].Rows)
            {
                DataRow newRow = dtPrint.NewRow();
                newRow["RetailOrderID"] = row["零售订单号"];
                newRow["ExpressNo"] = row["快递单"];
                newRow["LogisticsID"] = row["物流公司编号"];
                dtPrint.Rows.Add(newRow);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(dtPrint);
            return ds;
        }
        #endregion
        /// <summary>
        /// 物流单号是否被校验为已使用
        /// </summary>
        /// <param name="dsExpressNo"></param>
        /// <returns></returns>
        private bool IsExpressUsed(DataSet dsExpressNo)
        {
            // The server returns one row per conflicting number, and any row at all means stop.
            // Two conflicts give two lines such as 零售订单[R1]，物流单号[E1]：MSG in a single message.
            DataSet ds = KS2_RetailOrderExpressPrint.IsExpressNoUsed(dsExpressNo);
            if (ds.Tables[0].Rows.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (DataRow row in ds.Tables[0].Rows)
                {

                    // A line break is added before every entry except the first, so the message
                    // has no trailing empty line.
                    if (sb.Length > 0)
                        sb.AppendLine();
                    sb.AppendFormat("零售订单[{0}]，物流单号[{1}]：{2}", row["RetailOrderID"], row["ExpressNo"], row["MSG"]);
                }

                BusinessCommon.ShowMessage(sb.ToString(),"");
                return true;
            }
            return false;
        }


        #region  获取快递单号2
        /// <summary>
        /// 从接口获取快递单号2
        /// </summary>
        /// <param name="selectedRow"></param>
        /// <returns></returns>
        private bool FillExpressEBill(DataRow[] selectedRow)
        {
            // Builds a one-column RetailOrderID table holding only the selected orders whose
            // ExpressNo is empty.
            DataTable dtRetailOrderID = new DataTable("dtRetailOrderID");
            dtRetailOrderID.Columns.Add("RetailOrderID");
            DataSet dsRetailOrderID = new DataSet();
            dsRetailOrderID.Tables.Add(dtRetailOrderID);
            foreach (DataRow row in selectedRow)
            {
                //已有物流信息的就不需要再获取
                if (!string.IsNullOrEmpty(row["ExpressNo"].ToString()))
                    continue;
                DataRow newRow = dtRetailOrderID.NewRow();
                newRow["RetailOrderID"] = row["RetailOrderID"];
                dtRetailOrderID.Rows.Add(newRow);
            }

            // When every selected order already has a number, no service call is made and the
            // caller continues.
            if (dtRetailOrderID.Rows.Count == 0)
                return true;

            //获取单号2
            string errorMsg = KS2_ExpressEBill.FillExpressEBill(dsRetailOrderID, 2);

            //京东SOP的物流单没有返回需重获取
            if (!string.IsNullOrEmpty(errorMsg))
            {
                BusinessCommon.ShowMessage(errorMsg, "");
                return false;
            }
            return true;

        }
        #endregion
        //智能打印预览
        private void btnPower_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            try
            {
                string IsPrintName = "IsPrintExPress";
                DataRow[] selectedRow = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
                if (!IsPrintRow(selectedRow))
                { return; }

                //没有物流始终时需要先调接口获取
                if (!FillExpressEBill(selectedRow))
                { return; }
                // isPreview makes GetPrintDataSet skip the examined-goods check, so orders already
                // checked can still be previewed. The finally clears the flag even if DisposePrint
                // throws.
                this.isPreview = true;
                try
                {
                    string logisticsID = ConvertService.ConvertToString(selectedRow[0]["LogisticsID"]);
                    string printName = KS2_RetailOrderExpressPrint.GetPrinterNameByOther(System.Environment.MachineName, logisticsID);
                    DisposePrint(IsPrintName, selectedRow, printName, 2);
                }
                finally
                {
                    this.isPreview = false;
                }
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }
        //快递单重新打印
        private void btnPrintAgian_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            // 设置为重复打印
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            ds.Tables.Add(dt);
            dt.Columns.Add("RetailOrderID", typeof(string));
            try
            {
                string IsPrintName = "IsPrintExPressAgain";
                DataRow[] selectedRow = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");

                foreach (DataRow row in selectedRow)
                {
                    // Any selected order still in 已配货, 店铺配货中 or 未处理 blocks the whole reprint. With
                    // no selection this loop passes, and IsPrintRow below reports it.
                    if (row["Status"].ToString() == "已配货" || row["Status"].ToString() == "店铺配货中" || row["Status"].ToString() == "未处理")
                    {
                        BusinessCommon.ShowMessage("仅打印过的订单才可进行重新打印", "");
                        return;
                    }
                }
                foreach (DataRow row in selectedRow)
                {
                    DataRow newrow = dt.NewRow();
                    newrow["RetailOrderID"] = row["RetailOrderID"];
                    dt.Rows.Add(newrow);
                }

                // ModifyPrintInfo runs only after the selection passes IsPrintRow and
                // GetPrintDataSet. DisposePrint then repeats the same validation before printing.
                if (IsPrintRow(selectedRow) && GetPrintDataSet(selectedRow, IsPrintName) != null)
                {
                    // The print info update happens before DisposePrint prints.
                    KS2_RetailOrderExpressPrint.ModifyPrintInfo(ds, false, false, true, true, string.Empty);
                    string logisticsID = selectedRow[0]["LogisticsId"].ToString().Trim();
                    string printName = KS2_RetailOrderExpressPrint.GetPrinterNameByOther(System.Environment.MachineName, logisticsID);
                    DisposePrint(IsPrintName, selectedRow, printName, 1);
                }
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }
        //发货单直接打印
        private void barDeliveryPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            try
            {
                try
                {
                    string IsPrintName = "IsPrintDelivery";
                    DataRow[] selectedRow = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
                    if (!IsPrintRow(selectedRow))
                    { return; }
                    // Delivery notes go to the printer named by the KS2_DeliveryPrinter app
                    // setting.
                    string printName = Torvoza.KingShop.BLL.Common.ReadAppSetting("KS2_DeliveryPrinter");
                    // DisposePrint returns false only when validation rejected the selection. A
                    // print error throws instead and skips the status update below.
                    if (!DisposePrint(IsPrintName, selectedRow, printName, 1))
                    { return; }

                    // 修改出货单打印成功后的状态
                    foreach (DataRow row in selectedRow)
                    {
                        // Each order is marked as delivery-printed after DisposePrint returns. A
                        // selection that fails validation returns above before anything is marked.
                        KS2_RetailOrderExpressPrint.UpdateIsPrintDeliveryBySortingID(System.Convert.ToString(row["SortingId"]).Trim(), true, GlobalObject.UserID);
                    }
                }
                catch (System.Exception ex)
                {
                    BusinessCommon.ShowMessage(ex.Message, "");
                }
            }
            finally
            {
                // The finally re-queries on every exit, including the early returns for an empty
                // or rejected selection.
                btnQuery_ItemClick(null,null);
            }

        }
        //发货单打印预览
        private void barDeliveryPriew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            try
            {
                string IsPrintName = "IsPrintDelivery";
                DataRow[] selectedRow = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
                if (!IsPrintRow(selectedRow))
                { return; }
                string printName = Torvoza.KingShop.BLL.Common.ReadAppSetting("KS2_DeliveryPrinter");
                // Preview only: no delivery status is written and no re-query follows.
                DisposePrint(IsPrintName, selectedRow, printName, 2);
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        //修改物流公司
        private void btnUpdateLgcName_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            try
            {
                try
                {
                    string IsPrintName = "UPDATE";
                    DataRow[] selectedRow = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
                    // With "UPDATE", the SortingID table also carries each order's current
                    // ExpressNo and LogisticsID, so UpdateSortingExpress can write all three back.
                    DataSet resultSet = GetPrintDataSet(selectedRow, IsPrintName);
                    if (resultSet != null)
                    {
                        using (frmSetLogistics fsl = new frmSetLogistics())
                        {
                            if (fsl.ShowDialog() == DialogResult.OK)
                            {
                                //获取快递公司名称
                                DataTable dt = resultSet.Tables[0];
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // DataTable column lookup ignores case here, so "LogisticsId"
                                    // addresses the LogisticsID column that GetPrintDataSet added.
                                    // Every row gets the dialog's LogisticsName value.
                                    dt.Rows[i]["LogisticsId"] = fsl.LogisticsName.ToString().Trim();
                                }
                                KS2_RetailOrderExpressPrint.UpdateSortingExpress(resultSet);
                                //操作日志不能写在sql事务里,不然启动不了线程
                                BusinessCommon.RecordOperateLogData((Int16)Torvoza.Common.GlobalObject.OperateModuleType.KS_Module, FileName, ModuleName, "修改物流公司", "", "");
                                // Runs only after the dialog returned OK and the change was saved.
                                btnQuery_ItemClick(null, null);
                            }
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    BusinessCommon.ShowMessage(ex.Message, "");
                }
            }
            finally
            {

            }

        }

        //修改快递单号
        private void btnUpdateLgcID_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            try
            {
                string IsPrintName = "UPDATE";
                DataRow[] selectedRow = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");

                DataSet resultSet = GetPrintDataSet(selectedRow, IsPrintName);
                if (resultSet != null)
                {
                    string logisticsID = selectedRow[0]["LogisticsId"].ToString().Trim();
                    // The dialog receives the same resultSet object that UpdateSortingExpress
                    // saves afterwards. Cancelling returns before saving and before any re-query.
                    using (frmSetLgcId f = new frmSetLgcId("修改快递单号", resultSet, logisticsID, true, selectedRow, 1))
                    {
                        if (f.ShowDialog() == DialogResult.Cancel)
                        {
                            return;
                        }

                        KS2_RetailOrderExpressPrint.UpdateSortingExpress(resultSet);
                        //操作日志不能写在sql事务里,不然启动不了线程
                        BusinessCommon.RecordOperateLogData((Int16)Torvoza.Common.GlobalObject.OperateModuleType.KS_Module, FileName, ModuleName, "修改快递单号", "", "");
                    }
                    btnQuery_ItemClick(null, null);
                }
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }
        //退出
        private void btnQuit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing needs a confirmation; Cancel leaves the form open.
            if (System.Windows.Forms.MessageBox.Show("您确定要退出吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
            {
                this.Close();
            }
        }
        #endregion

        #region 右键标签

        //拣货单打印
        private void barPick_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            try
            {
                // 1直接打印,2预览
                int printIndex = 1;
                string IsPrintName = ""; //拣货单
                DataRow[] selectedRow = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
                if (IsPrintRow(selectedRow))
                {
                    string logisticsID = selectedRow[0]["LogisticsId"].ToString().Trim();
                    // The item name decides the mode: barPrintPick prints directly, and any other
                    // item on this handler, namely barPriewPick, previews.
                    if (e.Item.Name == "barPrintPick")
                    {
                        printIndex = 1;
                    }
                    else
                    {
                        printIndex = 2;
                    }
                    string printName = Torvoza.KingShop.BLL.Common.ReadAppSetting("KS2_PickingPrinter");
                    DisposePrint(IsPrintName, selectedRow, printName, printIndex);


                }
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }

        //快递单打印
        private void barExpress_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            try
            {
                try
                {
                    string IsPrintName = string.Empty;
                    // The reprint item uses IsPrintExPressAgain, which GetPrintDataSet does not
                    // check against examined goods; the smart and scan items use IsPrintExPress,
                    // which it does check.
                    if (e.Item.Name == "RbarPrintAgain")//重新打印
                        IsPrintName = "IsPrintExPressAgain";
                    else
                        IsPrintName = "IsPrintExPress";
                    DataRow[] selectedRow = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
                    DataSet resultSet = GetPrintDataSet(selectedRow, IsPrintName);
                    if (resultSet != null)
                    {
                        string logisticsID = selectedRow[0]["LogisticsId"].ToString().Trim();
                        DataSet tempSet = KS2_RetailOrderExpressPrint.GetExpressPrintBillBySortingID(resultSet, GlobalObject.UserID);
                        // All three items share the waybill data built here, and the item name
                        // picks either a dialog or a direct print.
                        switch (e.Item.Name)
                        {
                            case "RbarPowerPrint":
                                using (frmSetLgcId f = new frmSetLgcId(e.Item.Caption, tempSet, logisticsID, false, null, 2))
                                {
                                    if (f.ShowDialog() == DialogResult.Cancel)
                                    {
                                        return;
                                    }
                                }
                                break;

                            case "RbarScanPrint":
                                using (frmSetLgcId f = new frmSetLgcId(e.Item.Caption, tempSet, logisticsID, false, selectedRow, 1))
                                {
                                    if (f.ShowDialog() == DialogResult.Cancel)
                                    {
                                        return;
                                    }
                                }
                                break;
                            // The reprint sends tempSet straight to the printer from the
                            // KS2_LgcPrinter setting, using the template named after the first
                            // row's logistics id.
                            case "RbarPrintAgain":
                                string printPath = Application.StartupPath + "\\PrintSchema\\ReportSchema\\" + logisticsID + ".repx";
                                SizeManager.Print(printPath, tempSet, false, Torvoza.KingShop.BLL.Common.ReadAppSetting("KS2_LgcPrinter"));
                                break;
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    BusinessCommon.ShowMessage(ex.Message, "");
                }
            }
            finally
            {
                // The finally re-queries after every path, including a cancelled dialog.
                btnQuery_ItemClick(null, null);
            }
        }

        //发货单直接打印
        private void barDelivery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            try
            {
                try
                {
                    int printIndex = 1;
                    string IsPrintName = "IsPrintDelivery";
                    DataRow[] selectedRow = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
                    if (IsPrintRow(selectedRow))
                    {

                        // RbarDeliveryPrint prints directly; the other item on this handler,
                        // RbarDeliveryPriew, previews.
                        if (e.Item.Name == "RbarDeliveryPrint")
                        {
                            printIndex = 1;
                        }
                        else
                        {
                            printIndex = 2;
                        }
                        string printName = Torvoza.KingShop.BLL.Common.ReadAppSetting("KS2_DeliveryPrinter");
                        DisposePrint(IsPrintName, selectedRow, printName, printIndex);

                        // 修改出货单打印成功后的状态
                        foreach (DataRow row in selectedRow)
                        {
                            // Each order is marked delivery-printed by its trimmed SortingId once
                            // DisposePrint has returned.
                            KS2_RetailOrderExpressPrint.UpdateIsPrintDeliveryBySortingID(System.Convert.ToString(row["SortingId"]).Trim(), true, GlobalObject.UserID);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    BusinessCommon.ShowMessage(ex.Message, "");
                }
            }
            finally
            {
                btnQuery_ItemClick(null, null);
            }
        }

        //修改
        private void barUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            try
            {
                try
                {
                    string IsPrintName = "UPDATE";
                    DataRow[] selectedRow = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
                    DataSet resultSet = GetPrintDataSet(selectedRow, IsPrintName);
                    if (resultSet != null)
                    {
                        string logisticsID = selectedRow[0]["LogisticsId"].ToString().Trim();

                        // RbarUpdatelgcId changes the logistics company; the other item on this
                        // handler, RbarUpdateExpressNo, edits express numbers.
                        if (e.Item.Name == "RbarUpdatelgcId")
                        {
                            //获取快递公司名称
                            using (frmSetLogistics fsl = new frmSetLogistics())
                            {
                                if (fsl.ShowDialog() == DialogResult.OK)
                                {
                                    DataTable dt = resultSet.Tables[0];
                                    for (int i = 0; i < dt.Rows.Count; i++)
                                    {
                                        dt.Rows[i]["LogisticsId"] = fsl.LogisticsName.ToString().Trim();
                                    }
                                }
                            }

                        }
                        else
                        {
                            // This right-click version passes no row array and mode 3, while the
                            // toolbar version passes the selected rows and mode 1.
                            using (frmSetLgcId f = new frmSetLgcId("修改快递单号", resultSet, logisticsID, true, null, 3))
                            {
                                if (f.ShowDialog() == DialogResult.Cancel)
                                {
                                    return;
                                }
                            }
                        }
                        // Reached after either branch unless the express-number dialog was
                        // cancelled; the finally then re-queries in all cases.
                        KS2_RetailOrderExpressPrint.UpdateSortingExpress(resultSet);
                    }
                }
                catch (System.Exception ex)
                {
                    BusinessCommon.ShowMessage(ex.Message, "");
                }
            }
            finally
            {
                btnQuery_ItemClick(null, null);
            }
        }
        #endregion

        #region 右键菜单
        private void btnCopyStr1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The clipboard is cleared first, so copying a blank cell leaves it empty instead of
            // holding the previous text.
            Clipboard.Clear();
            if (this.gvGoodsDetail.FocusedRowHandle > -1)
            {
                if (this.gvGoodsDetail.FocusedValue.ToString().Trim() != "")
                    Clipboard.SetText(this.gvGoodsDetail.FocusedValue.ToString());
            }
        }

        private void btnCopyStr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Copies the focused cell of the order grid, and only when its trimmed text is not
            // blank.
            Clipboard.Clear();
            if (this.gvExpressPrint.FocusedRowHandle > -1)
            {
                if (this.gvExpressPrint.FocusedValue.ToString().Trim() != "")
                    Clipboard.SetText(this.gvExpressPrint.FocusedValue.ToString());
            }
        }
        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChoseAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            // Sets Selected on each row from 0 to RowCount - 1, that is, the rows the view
            // currently shows.
            for (int i = 0; i < this.gvExpressPrint.RowCount; i++)
            {
                this.gvExpressPrint.SetRowCellValue(i, "Selected", true);
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChoseNull_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            // Clears Selected over the same range of shown rows.
            for (int i = 0; i < this.gvExpressPrint.RowCount; i++)
            {
                this.gvExpressPrint.SetRowCellValue(i, "Selected", false);
            }

        }
        #endregion
        #endregion

        #region 初始化下拉列表控件
        /// <summary>
        /// 初始化下拉列表控件
        /// </summary>
        private void InitSelectControl()
        {
            #region 仓库
            // Warehouses are shown by name and filtered by warehouse number, which is the value
            // GetFilter sends.
            DataTable dtCK = Generic.SelectTableDataByID("Warehouse", "Warehouse_NO,Warehouse_Na", "", "");

            this.slcWarehouse.DataSource = dtCK;
            this.slcWarehouse.DisplayMember = "Warehouse_Na";
            this.slcWarehouse.ValueMember = "Warehouse_NO";
            this.slcWarehouse.FilterCaption = "仓库编号";
            this.slcWarehouse.FieldCaptionList = new string[] { "仓库编号", "仓库名称" };
            this.slcWarehouse.FieldList = new string[] { "Warehouse_NO", "Warehouse_Na" };
            #endregion

            #region 店铺

            // Shops are limited to the customers this user has rights to for the current Kingshop
            // version. The first table of the call's Result feeds the control.
            DataTable dtShop = KS2_Customer.GetRightCustomerByPlatform(GlobalObject.UserID, (int)GlobalObject.KingshopVersion, false).Result.Tables[0];
            this.slcSellerNo.DataSource = dtShop;
            this.slcSellerNo.DisplayMember = "SellerNo";
            this.slcSellerNo.ValueMember = "KSCustomer_ID";
            this.slcSellerNo.FilterCaption = "卖家昵称";
            this.slcSellerNo.FieldCaptionList = new string[] { "电商渠道编号", "卖家昵称" };
            this.slcSellerNo.FieldList = new string[] { "KSCustomer_ID", "SellerNo" };
            #endregion

            #region 处理状态
            DataTable dtOperatorStatus = Generic.GetTableData("KS2_OperatorStatus");
            // A "全部" row with ID -1 is inserted at the top; GetFilter adds no status filter when
            // it is chosen.
            DataRow dr = dtOperatorStatus.NewRow();
            dr["ID"] = -1;
            dr["Status"] = "全部";
            dtOperatorStatus.Rows.InsertAt(dr, 0);
            this.lookUpOperatorStatus.Properties.DataSource = dtOperatorStatus;
            this.lookUpOperatorStatus.Properties.ValueMember = "ID";
            this.lookUpOperatorStatus.Properties.DisplayMember = "Status";

            this.lookUpOperatorStatus.Properties.ShowHeader = false;
            this.lookUpOperatorStatus.Properties.PopulateColumns();
            // PopulateColumns creates one popup column per field; hiding the first one keeps only
            // the status text visible.
            this.lookUpOperatorStatus.Properties.Columns[0].Visible = false;
            this.lookUpOperatorStatus.Properties.PopupFormMinSize = new System.Drawing.Size(this.lookUpOperatorStatus.Size.Width - 16, 0);
            // ItemIndex 3 preselects the fourth row, which is the third KS2_OperatorStatus row
            // because "全部" occupies index 0.
            this.lookUpOperatorStatus.ItemIndex = 3;

            #endregion

            #region 物流公司
            DataTable dtLogistics = Generic.SelectTableDataByID("KS2_Logistics", "LogisticsName,LogisticsID", "", "");

            this.slcLogistics.DataSource = dtLogistics;
            this.slcLogistics.DisplayMember = "LogisticsName";
            this.slcLogistics.ValueMember = "LogisticsID";
            this.slcLogistics.FilterCaption = "物流公司编号";
            this.slcLogistics.FieldCaptionList = new string[] { "物流公司编号", "物流公司名称" };
            this.slcLogistics.FieldList = new string[] { "LogisticsID", "LogisticsName" };
            #endregion

            #region 省份
            // Provinces are the areas of type 3. Choosing one starts the city and district cascade
            // above.
            DataSet ds = KS2_Area.SelectByType(3);
            this.cboProvince.Properties.Items.Clear();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                this.cboProvince.Properties.Items.Add(row["Name"].ToString());
            }
            #endregion

            // HelpRemember is shown in the goods grid only when the KS2_IsSetHelpRemember option
            // equals "1".
            IsSetHelpRemember = (CacheManager.GetOption("KS2_IsSetHelpRemember") == "1");
        }
        #endregion

        #region 查询条件
        /// <summary>
        /// 查询条件
        /// </summary>
        /// <returns></returns>
        public DataSet GetFilter()
        {
            //查询条件表规定的格式
            DataSet fSet = BusinessCommon.GetFilterDataSet();
            DataTable filter = fSet.Tables[0];

            BusinessCommon.AddFilter("RetailOrderID", this.txtRetailOrderID.Text.ToString().Trim(), 0, filter);
            BusinessCommon.AddFilter("EOrderID", this.txtEOrderID.Text.ToString().Trim(), 0, filter);

            //添加处理状态过滤
            string OperatorStatus = this.lookUpOperatorStatus.EditValue.ToString().Trim();
            // The "全部" row's ID -1 means no processing-status filter is sent.
            if (OperatorStatus != "-1")
            {
                BusinessCommon.AddFilter("OperatorStatusID", OperatorStatus, 1, filter);
            }

            //添加仓库过滤
            string houseNo = this.slcWarehouse.Value.ToString().Trim();
            if (houseNo != "")
            {
                BusinessCommon.AddFilter("WareHouse_No", houseNo, 1, filter);
            }

            //添加卖家昵称过滤
            string shopNo = this.slcSellerNo.Value.ToString().Trim();
            if (shopNo != "")
            {
                BusinessCommon.AddFilter("KSCustomer_ID", shopNo, 1, filter);
            }

            // The buyer filter is added even when blank and, unlike the fields around it, without
            // trimming.
            BusinessCommon.AddFilter("BuyerNo", this.txtBuyerNo.Text, 1, filter);           


            //添加物流公司过滤
            string loginNo = this.slcLogistics.Value.ToString().Trim();
            if (loginNo != "")
            {
                BusinessCommon.AddFilter("LogisticsID", loginNo, 1, filter);
            }

            //添加省
            string provinceNo = this.cboProvince.Text.ToString().Trim();
            if (provinceNo != "")
            {
                BusinessCommon.AddFilter("ReceiverState", provinceNo, 1, filter);
            }

            //添加市
            string cityNo = this.cboCity.Text.ToString().Trim();
            if (cityNo != "")
            {
                BusinessCommon.AddFilter("ReceiverCity", cityNo, 1, filter);
            }

            //添加区
            string countyNo = this.cboDistrict.Text.ToString().Trim();
            if (countyNo != "")
            {
                BusinessCommon.AddFilter("ReceiverDistrict", countyNo, 1, filter);
            }
            // Both dates are sent as the editors' display text, formatted yyyy-MM-dd HH:mm:ss.
            BusinessCommon.AddFilter("RetailOrderDateBegin", this.SRetailOrderDate.Text, filter);
            BusinessCommon.AddFilter("RetailOrderDateEnd", this.ERetailOrderDate.Text, filter);
            BusinessCommon.AddFilter("Goods_No", this.txtGoodsNo.Text, 0, filter);
            BusinessCommon.AddFilter("Barcode", this.txtBarCode.Text, 0, filter);

            int IsBarCodeMuch = 0;
            // Single-barcode only gives 1 and multi-barcode only gives 2; both checked or neither
            // gives 0.
            if (this.chkBarCdoeOne.Checked && !this.chkBarCdoeMuch.Checked)
                IsBarCodeMuch = 1;
            else if (!this.chkBarCdoeOne.Checked && this.chkBarCdoeMuch.Checked)
                IsBarCodeMuch = 2;
            else
                IsBarCodeMuch = 0;

            BusinessCommon.AddFilter("BarCodeCount", IsBarCodeMuch, 0, filter);

            int IsQuantity = 0;
            // One-piece only gives 1, many only gives 2, and both gives 0. With neither checked
            // the value keeps its initial 0.
            if (this.chkQuantityOne.Checked && !this.chkQuantityMuch.Checked)
                IsQuantity = 1;
            else if (!this.chkQuantityOne.Checked && this.chkQuantityMuch.Checked)
                IsQuantity = 2;
            else if (this.chkQuantityOne.Checked && this.chkQuantityMuch.Checked)
                IsQuantity = 0;
            BusinessCommon.AddFilter("Quantity", IsQuantity, 0, filter);
            //打印顺序
            DataTable dtOrderBy = new DataTable("OrderBy");
            dtOrderBy.Columns.Add("ID");
            dtOrderBy.Columns.Add("Data");
            if (this.chkOrderByLogist.Checked)
            {
                dtOrderBy.Rows.Add("LogistOrGoodsNo", "1");
            }
            if (this.chkOrderByGoods.Checked)
            {
                dtOrderBy.Rows.Add("LogistOrGoodsNo", "2");
            }
            // OrderBy travels as a second table beside the filter table, so the query receives
            // both in one DataSet.
            fSet.Tables.Add(dtOrderBy);

            //查询人ID
            BusinessCommon.AddFilter("userNo", GlobalObject.UserID, filter);
            return fSet;
        }

        #endregion

        #region 打印相关函数
        /// <summary>
        /// 打印数据集处理
        /// </summary>
        /// <param name="row">当前选择的DataRow</param>
        /// <param name="IsPrintName">打印前表(IsPrintPickingNote   拣货单; IsPrintExPress  快递单; IsPrintDelivery  出货单)</param>
        /// <returns></returns>
        private DataSet GetPrintDataSet(DataRow[] row, string IsPrintName)
        {
            // Counters for rows whose logistics company or shop differs from the first row; any
            // nonzero count refuses the batch.
            int blogistics = 0;
            int bShop = 0;
            int bCheck = 0;

            DataSet ds = new DataSet();
            DataTable dt = new DataTable();

            // Every mode except "SET" requires at least one row. An empty array still returns null
            // at the end, and for "SET" it does so without a message.
            if (IsPrintName != "SET")
            {
                if (!IsPrintRow(row))
                { return null; }
            }
            // Only express printing outside preview checks for examined goods, with one server
            // call per order. Affected ids are collected as [R1][R2] and the whole batch is
            // refused.
            if (IsPrintName.Trim() == "IsPrintExPress" && !isPreview)
            {
                //是否需要验证
                string olderitems = string.Empty;

                //只有打印单有验货，所以只有在洁面打印时验证。
                foreach (DataRow r in row)
                {
                    string oi = System.Convert.ToString(r["RetailOrderID"]).Trim();

                    if (KS2_RetailOrderExpressPrint.CheckExistExamineGoodsByRetailOrderID(oi))
                    {

                        olderitems += "[" + oi + "]";
                    }
                }

                if (olderitems.Length > 0)
                {
                    BusinessCommon.ShowMessage("零售单号为：" + olderitems + "已经被打印，请重新选择", "");
                    return null;
                }
            }
            // The result table KS2_Print always holds SortingID. "UPDATE" adds ExpressNo and
            // LogisticsID copied from each row.
            dt.Columns.Add("SortingID");
            if (IsPrintName == "UPDATE")
            {
                dt.Columns.Add("ExpressNo");
                dt.Columns.Add("LogisticsID");
            }
            dt.TableName = "KS2_Print";
            if (row.Length > 0)
            {
                // Each row is compared with the first one after trimming. LogisticsId values A, A,
                // B leave the counter at 1 and refuse the batch, while "A " and "A" count as the
                // same.
                string logisticsID = row[0]["LogisticsId"].ToString().Trim();
                string shop = row[0]["KSCustomer_ID"].ToString().Trim();
                foreach (DataRow dr in row)
                {
                    if (logisticsID != dr["LogisticsId"].ToString().Trim())
                    {
                        blogistics = blogistics + 1;
                    }
                    if (shop != dr["KSCustomer_ID"].ToString().Trim())
                    {
                        bShop = bShop + 1;
                    }

                    if (IsPrintName == "IsPrintPick" || IsPrintName == "IsPrintPick")
                    {
                        if (System.Convert.ToBoolean(dr[IsPrintName]))
                        {
                            bCheck = bCheck + 1;
                            break;
                        }
                    }
                    DataRow newRow = dt.NewRow();
                    newRow["SortingID"] = dr["SortingID"];
                    if (IsPrintName == "UPDATE")
                    {
                        newRow["ExpressNo"] = dr["ExpressNo"];
                        newRow["LogisticsID"] = dr["LogisticsID"];
                    }
                    dt.Rows.Add(newRow);
                }
                // A company mismatch is reported before a shop mismatch, and only one message is
                // shown even when both differ.
                if (blogistics > 0)
                {
                    BusinessCommon.ShowMessage("一次只能打印同一个快递公司的单据", "");
                    return null;
                }

                else if (bShop > 0)
                {
                    BusinessCommon.ShowMessage("一次只能打印同一个店铺的订单", "");
                    return null;
                }

                else if (bCheck > 0)
                {
                    BusinessCommon.ShowMessage("存在已经打印过的订单，请重新选择！", "");
                    return null;
                }
                else
                {
                    // Success returns a DataSet whose only table is KS2_Print.
                    ds.Tables.Add(dt);
                    return ds;
                }
            }
            else
                return null;
        }

        /// <summary>
        /// 对打印的数据进行处理
        /// </summary>
        /// <param name="IsPrintName">打印前表(IsPrintPickingNote   拣货单; IsPrintExPress  快递单; IsPrintDelivery  出货单)</param>
        /// <param name="selectedRow">当前选择的行</param>
        /// <param name="printName">打印机名称</param>
        /// <param name="printType">打印类型 1:直接打印  2：打印预览</param>
        private bool DisposePrint(string IsPrintName, DataRow[] selectedRow, string printName, int printType)
        {
            // Edits are committed again because callers reach this method with selections read at
            // different times.
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            // Validation runs here even when the caller already checked, so every print path
            // applies the same batch rules.
            DataSet resultSet = GetPrintDataSet(selectedRow, IsPrintName);
            DataSet printSet = new DataSet();
            if (resultSet != null)
            {
                // The first row's logistics id stands for the batch, because GetPrintDataSet has
                // refused mixed companies.
                string logisticsID = selectedRow[0]["LogisticsId"].ToString().Trim();
                switch (IsPrintName)
                {
                    //拣货单
                    case "":
                        // Picking lists always use the KSDeliverySum template, whatever the
                        // orders' logistics company.
                        logisticsID = "KSDeliverySum";
                        printSet = KS2_RetailOrderExpressPrint.GetPickingPrintBillBySortingID(resultSet, GlobalObject.UserID);
                        break;
                    //快递单
                    case "IsPrintExPress":
                    case "IsPrintExPressAgain":
                        // An empty logistics id uses the JD template name held in jdLogisticsID.
                        if (string.IsNullOrEmpty(logisticsID))
                        {
                            logisticsID = jdLogisticsID;
                        }
                        printSet = KS2_JingDangPrint.GetPrintBillBySortingID(resultSet);

                        #region 京东 打印数据安全日志
                        if (IsSetJDSafe)
                        {
                            DataRow[] arrPrintPrintData = printSet.Tables[0].Select("平台编号 =2");
                            foreach (DataRow dr in arrPrintPrintData)
                            {
                                string customerID = dr["渠道编号"].ToString();
                                string eOrderID = dr["线上订单号"].ToString();
                                // Platform 2 rows are logged as "打印" for printType 1 and as "预览"
                                // for any other type.
                                JDSafeLog.SaveJDSafeLogAsync("KS2_ExpressPrint", customerID, printType != 1 ? "预览" : "打印", eOrderID);
                            }

                        }
                        #endregion
                        // Adds the product-type and added-service columns to printSet after the
                        // log entries are queued and before the report is built.
                        FillJDExpressInfo(printSet);
                        break;
                    // 出货单
                    case "IsPrintDelivery":
                        // Delivery notes always use the KSDelivery template.
                        logisticsID = "KSDelivery";
                        printSet = KS2_RetailOrderExpressPrint.GetDeliverPrintBillBySortingID(resultSet, GlobalObject.UserID);
                        break;
                }

                // The template path is StartupPath\\PrintSchema\\ReportSchema\\ plus the chosen
                // name, for example ...\\ReportSchema\\KSDelivery.repx.
                string printPath = Application.StartupPath + "\\PrintSchema\\ReportSchema\\" + logisticsID + ".repx";
                // A printType other than 1 or 2 builds the data but neither prints nor previews.
                if (printType == 1)
                {
                    BusinessCommon.RecordOperateLogData((Int16)Torvoza.Common.GlobalObject.OperateModuleType.KS_Module, FileName, ModuleName, "打印", "", "");
                    SizeManager.Print(printPath, printSet, false, printName);
                }
                else if (printType == 2)
                {
                    // Preview resets isPreview so a later direct print in the same session runs
                    // the examined-goods check again.
                    this.isPreview = false;
                    BusinessCommon.RecordOperateLogData((Int16)Torvoza.Common.GlobalObject.OperateModuleType.KS_Module, FileName, ModuleName, "预览", "", "");
                    SizeManager.Preview(printPath, printSet);
                }
            }
            // True means the selection passed validation, not that the printer finished.
            return resultSet != null;
        }

        /// <summary>
        /// 判断是否有选择行
        /// </summary>
        /// <returns></returns>
        private bool IsPrintRow(DataRow[] row)
        {
            // Shows the shared "no row selected" message and returns false for an empty array.
            if (row.Length == 0)
            {
                BusinessCommon.ShowMessage("请选择需要操作的行", "");
                return false;
            }
            else
                return true;
        }

        #endregion

        #region 订单选择鼠标弹起问题
        private void gvExpressPrint_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)//如果点的是右键
            {
                // Right-click opens the order menu at the pointer; the row under the pointer is
                // recorded for MouseUp either way.
                popupMenu1.ShowPopup(Control.MousePosition);//显示右键菜单（并确定位置）
            }
            GridHitInfo hitInfo = gvExpressPrint.CalcHitInfo(new Point(e.X, e.Y));
            // A press on a header or on empty space gives a negative handle, and MouseUp then
            // leaves the Selected flags alone.
            this.CurrentRowHandle = hitInfo.RowHandle;
        }

        private void gvGoodsDetail_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The goods grid's menu offers only copying the focused cell.
                popupMenu2.ShowPopup(Control.MousePosition);
            }
        }

        private void gvExpressPrint_MouseUp(object sender, MouseEventArgs e)
        {

            // A click in the Selected column flips the focused row's flag, but only if the press
            // started on a data row.
            if (this.gvExpressPrint.FocusedRowHandle > -1 && CurrentRowHandle > -1)
            {
                if (this.gvExpressPrint.FocusedColumn.FieldName == "Selected")
                {
                    DataRow row = gvExpressPrint.GetDataRow(this.gvExpressPrint.FocusedRowHandle);
                    if (Convert.ToBoolean(row["Selected"]))
                    {
                        this.gvExpressPrint.SetRowCellValue(this.gvExpressPrint.FocusedRowHandle, "Selected", "False");
                    }
                    else
                    {
                        this.gvExpressPrint.SetRowCellValue(this.gvExpressPrint.FocusedRowHandle, "Selected", "True");
                    }
                }
            }
            // When more than one row is highlighted, each highlighted row is marked Selected. This
            // step only sets flags and never clears them.
            if (this.gvExpressPrint.SelectedRowsCount > 1)
            {
                int[] selectedRows = this.gvExpressPrint.GetSelectedRows();
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    DataRow row = gvExpressPrint.GetDataRow(selectedRows[i]);
                    row["Selected"] = 1;
                }
            }
        }
        #endregion 

        #region 页面加载事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmExpressPrint_Load(object sender, EventArgs e)
        {
            try
            {
                // Without the Modify right, the toolbar edit buttons and the right-click edit
                // items are disabled.
                if (!AccessRightManager.IsHaveRight("KS_JDExpressPrint", "Modify"))
                {
                    this.btnUpdateLgcID.Enabled = false;
                    this.btnUpdateLgcName.Enabled = false;
                    this.RbtnUpdate.Enabled = false;
                }
                // Without the Post right, every print submenu on the toolbar and in the
                // right-click menu is disabled.
                if (!AccessRightManager.IsHaveRight("KS_JDExpressPrint", "Post"))
                {
                    this.barSubItem1.Enabled = false;
                    this.barSubItem2.Enabled = false;
                    this.barSubItem3.Enabled = false;
                    this.RbtnPickPrint.Enabled = false;
                    this.RbtnExpressPrint.Enabled = false;
                    this.RbtnDeliveryPrint.Enabled = false;
                }
                // The worker must exist before the first query, because btnQuery_ItemClick reads
                // its IsBusy property.
                refreshworkerJDDecrypt = new BackgroundWorker();
                refreshworkerJDDecrypt.DoWork += new DoWorkEventHandler(refreshworkerJDDecrypt_DoWork);
                refreshworkerJDDecrypt.RunWorkerCompleted += new RunWorkerCompletedEventHandler(refreshworkerJDDecrypt_RunWorkerCompleted);
                refreshworkerJDDecrypt.WorkerSupportsCancellation = true;

                this.InitSelectControl();
                #region 解密初始化
                // The setting is read before the first query, so that query's logging and the grid
                // masking already follow it.
                IsSetJDSafe = ConvertService.ConvertToBool(Torvoza.KingShop.BLL.Common.ReadAppSetting("IsSetJDSafe"));
                #endregion
                // The DataSourceChanged handlers are hooked before the first query, so captions
                // apply on the first binding.
                this.devGridExpressPrint.DataSourceChanged += new EventHandler(devGridExpressPrint_DataSourceChanged);
                this.devGridGoodsDetail.DataSourceChanged += new EventHandler(devGridGoodsDetail_DataSourceChanged);

                // The first query runs before chkOrderByLogist is checked and before jdLogisticsID
                // is read, so it goes out without an OrderBy row.
                this.btnQuery_ItemClick(null, null);

                this.gvExpressPrint.IndicatorWidth = 45;

                //默认按仓位打印
                chkOrderByLogist.Checked = true;

                // The first KS2_LogisticsAdd row with PlatformID 2 and PlatformCode 2087 replaces
                // the default jdLogisticsID; with no such row the default stays.
                DataSet dsLogistics = Generic.GetTableData("KS2_LogisticsAdd", "LogisticsID"," AND PlatformID='2' AND PlatformCode='2087'");
                DataTable dtLogistics = dsLogistics.Tables[0];
                if (dtLogistics.Rows.Count > 0)
                {
                    jdLogisticsID = ConvertService.ConvertToString(dtLogistics.Rows[0]["LogisticsID"]);
                }

                //登录日志
                if (IsSetJDSafe)
                {
                    // A "登录" entry with no customer or order is logged once per opening of the
                    // form.
                    JDSafeLog.SaveJDSafeLogAsync("KS2_ExpressPrint", "", "登录", "");
                }
            }
            catch (System.Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "");
            }
        }
        #endregion 

        void devGridGoodsDetail_DataSourceChanged(object sender, EventArgs e)
        {
            // Pairs each goods field with its caption by position in the two arrays.
            GenericCommon.GridViewSetCaption(this.gvGoodsDetail, "", new string[]{
                    "WebGoodsName","BarCode","Goods_No","HelpRemember", "ColorID","Color","Long","Size","Quantity","UnitPrice",
                    "DiscountPrice","Discount","Amount","RetailOrderID"
                }, new string[]{
                   "商品名称","条形码","货号","助记码","颜色","颜色说明","内长","尺码","数量","吊牌价","售价","折扣","金额","零售订单号"
                });
            // HelpRemember is placed at position 3, then hidden when the option is off.
            // RetailOrderID is always hidden because the grid already shows a single order.
            this.gvGoodsDetail.Columns["HelpRemember"].VisibleIndex = 3;
            this.gvGoodsDetail.Columns["RetailOrderID"].Visible = false;
            if (!IsSetHelpRemember)
            {
                this.gvGoodsDetail.Columns["HelpRemember"].Visible = false;
            }
        }

        void devGridExpressPrint_DataSourceChanged(object sender, EventArgs e)
        {
            MainView_DataSourceChange(this.gvExpressPrint, true);
        }

        private void MainView_DataSourceChange(DevExpress.XtraGrid.Views.Grid.GridView GV, bool IsEdit)
        {
            // Pairs each order field with its caption by position in the two arrays.
            GenericCommon.GridViewSetCaption(GV, "", new string[]{
               "Selected","RetailOrderID","KSCustomer_ID","EOrderID","RetailOrderDate","SortingID","LogisticsName","ExpressNo","PaymentAmount",
                "CodPaymentAmount","SellerNo","OperatorRemark","Status","WareHouse_No","SellerRemark","BuyerNo","ReceiverAddress","ReceiverZip",
                "ReceiverMobile","ReceiverPhone","IsPrintExpress","IsPrintDelivery","Package","LogisticsID","OrderStatusID","PlatformID"
            }, new string[]{
                   "选择","零售订单号" ,"渠道编号","线上订单编号","订单时间","配货单号","物流公司","物流单号","总金额","代收金额","卖家昵称","客服备注","处理状态","发货单位","订单备注",
                "买家昵称" ,"收货地址","邮编","买家手机","买家电话","快递单打印状态","出货单打印状态","包裹数量","物流公司编号","订单状态编号","平台编号"
                });
            GV.Columns["RetailOrderDate"].DisplayFormat.FormatString = "g";
            GV.Columns["LogisticsID"].Visible = false;
            GV.Columns["IsPrintExpress"].Visible = false;
            GV.Columns["KSCustomer_ID"].Visible = false;
            GV.Columns["OrderStatusID"].Visible = false;
            GV.Columns["PlatformID"].Visible = false;
            // This turns on editing that the designer turned off. The loop below then locks every
            // column except Selected and Package.
            GV.OptionsBehavior.Editable = true;
            foreach (GridColumn col in GV.Columns)
            {
                if (col.FieldName != "Selected" && col.FieldName != "Package")
                {
                    col.OptionsColumn.AllowEdit = false;
                    col.OptionsColumn.ReadOnly = true;
                }

            }
            // IsEdit is true for the one caller, so the Selected column is always shown.
            GV.Columns["Selected"].Visible = IsEdit;


        }

        /// <summary>
        /// Ticking one barcode box clears the other, while unticking leaves the other as it is.
        /// Both can therefore end up cleared, which GetFilter treats as 0.
        /// </summary>
        private void chkBarCdoeOne_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBarCdoeOne.Checked)
            {
                chkBarCdoeMuch.Checked = false;
            }
        }

        private void chkBarCdoeMuch_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBarCdoeMuch.Checked)
            {
                chkBarCdoeOne.Checked = false;
            }
        }

        /// <summary>
        /// Same rule for the quantity boxes.
        /// </summary>
        private void chkQuantityOne_CheckedChanged(object sender, EventArgs e)
        {
            if (chkQuantityOne.Checked)
            {
                chkQuantityMuch.Checked = false;
            }
        }

        private void chkQuantityMuch_CheckedChanged(object sender, EventArgs e)
        {
            if (chkQuantityMuch.Checked)
            {
                chkQuantityOne.Checked = false;
            }
        }
        private void frmExpressPrint_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The layout is saved under Application.StartupPath, where the query loads it from.
            this.gvExpressPrint.SaveLayoutToXml(Application.StartupPath + "\\frmJDExpressPrint_GridStyle.xml");

            // An "退出" entry is logged on close, after the layout file has been written.
            if (IsSetJDSafe)
            {
                JDSafeLog.SaveJDSafeLogAsync("KS2_ExpressPrint", "", "退出", "");
            }
        }

        private void btnUpdateJD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.gvExpressPrint.CloseEditor();
            this.gvExpressPrint.UpdateCurrentRow();
            DataRow[] selectedRow = this._DsMain.Tables["KS2_RetailOrder"].Select("Selected = 1");
            foreach (DataRow row in selectedRow)
            {
                // The status check runs over the whole selection first. Any OrderStatusID below 4,
                // for example 3, stops the upload before anything is sent.
                if (ConvertService.ConvertToInt(row["OrderStatusID"]) < 4)
                {
                    BusinessCommon.ShowMessage("订单线上状态需已出库","");
                    return;
                }
            }
            DataTable dt = new DataTable();
            dt.Columns.Add("RetailOrderID");
            dt.Columns.Add("KSCustomer_ID");
            if (IsPrintRow(selectedRow))
            {
                foreach (DataRow row in selectedRow)
                {
                    DataRow newrow = dt.NewRow();
                    newrow["RetailOrderID"] = row["RetailOrderID"];
                    newrow["KSCustomer_ID"] = row["KSCustomer_ID"];
                    dt.Rows.Add(newrow);
                }

                try
                {
                    // UploadExpressNo returns the rows that failed; null or an empty table is
                    // reported as full success.
                    DataTable failDt = KS2_RetailOrderExpressPrint.UploadExpressNo(dt);
                    if (failDt != null && failDt.Rows.Count > 0)
                    {
                        List<string> failRetailOrderID = new List<string>();
                        foreach (DataRow dr in failDt.Rows)
                        {
                            failRetailOrderID.Add(ConvertService.ConvertToString(dr["RetailOrderID"]));
                        }
                        // Failed ids are joined by commas, giving for example "订单号：R1,R2 更新失败".
                        BusinessCommon.ShowMessage("订单号：" + string.Join(",", failRetailOrderID.ToArray()) + " 更新失败", "");
                    }
                    else
                    {
                        BusinessCommon.ShowMessage("更新成功", "");
                    }
                }
                catch (Exception ex)
                {
                    // ex.ToString() shows the exception type and stack trace as well as the
                    // message.
                    BusinessCommon.ShowMessage(ex.ToString(), "");
                }

            }
        }

        /// <summary>
        /// The print-order boxes follow the same rule: ticking one clears the other.
        /// </summary>
        private void chkOrderByLogist_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOrderByLogist.Checked)
            {
                chkOrderByGoods.Checked = false;
            }
        }

        private void chkOrderByGoods_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOrderByGoods.Checked)
            {
                chkOrderByLogist.Checked = false;
            }
        }



        #region 填充京东打印数据
        /// <summary>
        /// Enriches the first table of a waybill set in place: it adds 产品类型 and 增值服务 when missing,
        /// then fills them row by row from the JSON in 打印数据. DisposePrint and the waybill designer
        /// call it; btnPrint repeats the same steps inline.
        /// </summary>
        private void FillJDExpressInfo(DataSet resultSet)
        {
            DataTable dtResultSet = resultSet.Tables[0];

            if (!dtResultSet.Columns.Contains("产品类型"))
            {
                dtResultSet.Columns.Add("产品类型", typeof(string));
            }
            if (!dtResultSet.Columns.Contains("增值服务"))
            {
                dtResultSet.Columns.Add("增值服务", typeof(string));
            }

            foreach (DataRow dr in dtResultSet.Rows)
            {
                // Text that parses to a non-object JSON value gives null through the as cast, and
                // that row is skipped.
                JObject paramData = Newtonsoft.Json.JsonConvert.DeserializeObject(ConvertService.ConvertToString(dr["打印数据"])) as JObject;
                if (paramData != null)
                {
                    #region 获取配送类型

                    if (paramData["promiseTimeType"] != null)
                    {
                        int promiseTimeType = ConvertService.ConvertToInt(paramData["promiseTimeType"]);
                        // Configured product codes take priority. Code 2 with a matching table row
                        // gets that row's Name, and with no match the field stays empty.
                        if (DtJDPromiseTimeType != null && DtJDPromiseTimeType.Rows.Count > 0)
                        {
                            DataRow[] drs = DtJDPromiseTimeType.Select("Code='" + promiseTimeType.ToString() + "'");
                            if (drs.Length > 0)
                            {
                                dr["产品类型"] = drs[0]["Name"].ToString();
                            }
                        }
                        else
                        {
                            // The fixed names apply only when the lookup table is null or empty.
                            // For example, code 6 becomes 次晨达, and unlisted codes stay empty.
                            switch (promiseTimeType)
                            {
                                case 1:
                                    dr["产品类型"] = "特惠送";
                                    break;
                                case 2:
                                    dr["产品类型"] = "特快送";
                                    break;
                                case 4:
                                    dr["产品类型"] = "城际闪送";
                                    break;
                                case 5:
                                    dr["产品类型"] = "同城当日达";
                                    break;
                                case 6:
                                    dr["产品类型"] = "次晨达";
                                    break;
                                case 7:
                                    dr["产品类型"] = "微小件";
                                    break;
                            }
                        }
                    }

                    #endregion

                    #region 获取增值服务

                    if (paramData["addedService"] != null)
                    {
                        string addedService = paramData["addedService"].ToString();
                        if (DtJDAddedService != null && DtJDAddedService.Rows.Count > 0)
                        {
                            // Added services have no fallback list. The code is matched against
                            // Code with quotes doubled, and an unmatched code leaves the field
                            // empty.
                            DataRow[] drs = DtJDAddedService.Select("Code='" + addedService.Replace("'", "''") + "'");
                            if (drs.Length > 0)
                            {
                                dr["增值服务"] = drs[0]["Name"].ToString();
                            }
                        }
                    }

                    #endregion
                }
            }

        }
        #endregion

        #region 手机号和名字明文转换功能

        /// <summary>
        /// Created and wired in Load. btnQuery_ItemClick starts it, or queues a run while it is
        /// busy.
        /// </summary>
        BackgroundWorker refreshworkerJDDecrypt = null;
        /// <summary>
        /// Set when a query finds the worker busy. The completed handler clears it and starts the
        /// queued run on the latest _DsMain.
        /// </summary>
        private bool _decryptPending = false;
        #region 解密-background-work-thread
        /// <summary>
        /// work-thread解密
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void refreshworkerJDDecrypt_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread and reads only the copied table passed as its argument,
            // never _DsMain.
            DataTable src = (DataTable)e.Argument;
            DataTable d = src.Clone();
            // Only platform 2 rows are decrypted. The cloned table keeps every column, so
            // RetailOrderID is available to match results back.
            DataRow[] drs = src.Select("PlatformID='2'");
            if (drs.Length == 0)
            {
                // With no platform 2 rows, Cancel is set, the completed handler sees Cancelled and
                // the grid is left unchanged.
                e.Cancel = true;
            }
            else
            {
                foreach (DataRow r in drs)
                {
                    DataRow row = d.NewRow();
                    foreach (DataColumn dc in d.Columns)
                    {
                        // byte[] columns are left empty in the copy; every other column value is
                        // copied as is.
                        if (dc.DataType != typeof(byte[]))
                        {
                            row[dc.ColumnName] = r[dc.ColumnName];

                        }
                    }
                    d.Rows.Add(row);
                }
                // The decryption call is awaited synchronously through Result. This blocks the
                // worker thread, not the UI thread. An exception here reaches RunWorkerCompleted
                // through e.Error, and that handler then returns without reading the result.
                DataTable dt = KS2_RetailOrderProcess.JingDongOrderDecrypt(d).Result;
                // The table is wrapped before being handed back; the completed handler reads it
                // through a dtResult property.
                e.Result = new JdDecrypt<DataTable>(dt);
            }
        }

        /// <summary>
        /// work-completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void refreshworkerJDDecrypt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A queued run takes priority. It starts on a fresh copy of _DsMain, which by now
            // holds the latest query, and this run's result is dropped.
            if (_decryptPending)
            {
                _decryptPending = false;
                refreshworkerJDDecrypt.RunWorkerAsync(_DsMain.Tables["KS2_RetailOrder"].Copy());
                return;
            }
            // Error and Cancelled are checked before Result because reading
            // RunWorkerCompletedEventArgs.Result throws when either is set.
            if (e.Error != null)
            {
                return;
            }
            if (e.Cancelled)
            {
                return;
            }
            if (e.Result == null)
            {
                return;
            }
            Type t = e.Result.GetType();
            DataTable dt = null;
            // The table is read through reflection from a property named dtResult; a result
            // without that property leaves dt null and nothing is written.
            if (t.GetProperty("dtResult") != null)
            {
                dt = (DataTable)t.GetProperty("dtResult").GetValue(e.Result, null);
            }
            if (dt == null || dt.Rows.Count <= 0)
            {
                return;
            }
            // This handler runs on the UI thread, so writes into _DsMain update the bound grid
            // directly. Each decrypted row is matched by RetailOrderID with quotes doubled, and
            // every match gets the three receiver fields.
            foreach (DataRow r in dt.Rows)
            {
                string retailOrderID = r["RetailOrderID"].ToString();
                DataRow[] drs = _DsMain.Tables["KS2_RetailOrder"].Select("RetailOrderID='" + retailOrderID.Replace("'", "''") + "'");
                foreach (DataRow p in drs)
                {
                    p["ReceiverMobile"] = r["ReceiverMobile"];
                    p["ReceiverPhone"] = r["ReceiverPhone"];
                    p["ReceiverAddress"] = r["ReceiverAddress"];
                }
            }
        }
        #endregion

        /// <summary>
        /// 收货人敏感信息脱敏显示，仅当前行显示明文
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvExpressPrint_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // With the setting off, every receiver value is shown as stored.
            if (!IsSetJDSafe)
            {
                return;
            }
            // ReceiverName is masked too, although the order grid gives it no caption.
            if (e.Column.FieldName == "ReceiverMobile" || e.Column.FieldName == "ReceiverPhone" || e.Column.FieldName == "ReceiverName" || e.Column.FieldName == "ReceiverAddress")
            {
                // Only the focused row shows plain values. Every other row passes through
                // GeneralSafeLog.HideValue for its field, and moving focus redraws which row is
                // plain.
                if (this.gvExpressPrint.GetFocusedDataSourceRowIndex() == e.ListSourceRowIndex)
                {
                    e.DisplayText = ConvertService.ConvertToString(e.Value);
                }
                else
                {
                    e.DisplayText = GeneralSafeLog.HideValue(e.Column.FieldName, ConvertService.ConvertToString(e.Value));
                }
            }
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Container for designer components that need disposal, such as the bar manager, image
        /// list and popup menus.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. Several menu items share one handler that
        /// tells them apart by Name: barPick, barExpress, barDelivery and barUpdate. The
        /// right-click items barButtonItem1 to 3 reuse the toolbar handlers for print, preview and
        /// reprint. The first three links of each express submenu are added with their visible flag
        /// false.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExpressPrint));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.btnQuery = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barCheckPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckPriew = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barPowerPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barScanPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barPrintAgain = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnPower = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintAgian = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barDeliveryPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barDeliveryPriew = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.btnPick = new DevExpress.XtraBars.BarButtonItem();
            this.barExpressNoSet = new DevExpress.XtraBars.BarButtonItem();
            this.barDeliverySet = new DevExpress.XtraBars.BarButtonItem();
            this.barPrinterSet = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdateJD = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdateLgcName = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdateLgcID = new DevExpress.XtraBars.BarButtonItem();
            this.btnQuit = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.RbtnPickPrint = new DevExpress.XtraBars.BarSubItem();
            this.barPrintPick = new DevExpress.XtraBars.BarButtonItem();
            this.barPriewPick = new DevExpress.XtraBars.BarButtonItem();
            this.RbtnExpressPrint = new DevExpress.XtraBars.BarSubItem();
            this.RbarPowerPrint = new DevExpress.XtraBars.BarButtonItem();
            this.RbarScanPrint = new DevExpress.XtraBars.BarButtonItem();
            this.RbarPrintAgain = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.RbtnDeliveryPrint = new DevExpress.XtraBars.BarSubItem();
            this.RbarDeliveryPrint = new DevExpress.XtraBars.BarButtonItem();
            this.RbarDeliveryPriew = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.RbtnUpdate = new DevExpress.XtraBars.BarSubItem();
            this.RbarUpdatelgcId = new DevExpress.XtraBars.BarButtonItem();
            this.RbarUpdateExpressNo = new DevExpress.XtraBars.BarButtonItem();
            this.btnCheckPrint1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopyStr = new DevExpress.XtraBars.BarButtonItem();
            this.btnCopyStr1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnChoseAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnChoseNull = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtEOrderID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtRetailOrderID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkQuantityMuch = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.slcLogistics = new Torvoza.Controls.SelectControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkQuantityOne = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.SRetailOrderDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.chkBarCdoeMuch = new DevExpress.XtraEditors.CheckEdit();
            this.txtBuyerNo = new DevExpress.XtraEditors.TextEdit();
            this.slcSellerNo = new Torvoza.Controls.SelectControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.chkBarCdoeOne = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ERetailOrderDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.slcWarehouse = new Torvoza.Controls.SelectControl();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpOperatorStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cboCity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDistrict = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboProvince = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.devGridExpressPrint = new Torvoza.Controls.DevGridControl();
            this.gvExpressPrint = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView10 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.devGridGoodsDetail = new Torvoza.Controls.DevGridControl();
            this.gvGoodsDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.chkOrderByLogist = new DevExpress.XtraEditors.CheckEdit();
            this.chkOrderByGoods = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEOrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailOrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuantityMuch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcLogistics.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuantityOne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SRetailOrderDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SRetailOrderDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarCdoeMuch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcSellerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarCdoeOne.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERetailOrderDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERetailOrderDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpOperatorStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDistrict.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devGridExpressPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExpressPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridGoodsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderByLogist.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderByGoods.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar4});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RbtnPickPrint,
            this.RbtnExpressPrint,
            this.RbtnDeliveryPrint,
            this.barPrintPick,
            this.barPriewPick,
            this.RbarPowerPrint,
            this.RbarScanPrint,
            this.RbarPrintAgain,
            this.RbarDeliveryPrint,
            this.RbarDeliveryPriew,
            this.barSubItem4,
            this.RbtnUpdate,
            this.RbarUpdatelgcId,
            this.RbarUpdateExpressNo,
            this.btnQuery,
            this.btnCheckPrint1,
            this.barSubItem2,
            this.barSubItem3,
            this.btnUpdateLgcName,
            this.btnUpdateLgcID,
            this.barSubItem5,
            this.btnQuit,
            this.barButtonItem5,
            this.barCheckPrint,
            this.barCheckPriew,
            this.barPowerPrint,
            this.barScanPrint,
            this.barPrintAgain,
            this.barSubItem1,
            this.barDeliveryPrint,
            this.barDeliveryPriew,
            this.btnPick,
            this.barExpressNoSet,
            this.barDeliverySet,
            this.barPrinterSet,
            this.btnCopyStr,
            this.btnCopyStr1,
            this.btnChoseAll,
            this.btnChoseNull,
            this.btnPrint,
            this.btnPower,
            this.btnPrintAgian,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.btnUpdateJD});
            this.barManager1.MaxItemId = 80;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            // 
            // bar4
            // 
            this.bar4.BarName = "Tools";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnQuery, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem2, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem3, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItem5, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnUpdateJD, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnUpdateLgcName, "", false, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnUpdateLgcID, "", false, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnQuit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.OptionsBar.UseWholeRow = false;
            this.bar4.Text = "Tools";
            // 
            // btnQuery
            // 
            this.btnQuery.Caption = "查找订单";
            this.btnQuery.Id = 48;
            this.btnQuery.ImageIndex = 0;
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuery_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "拣货打印";
            this.barSubItem2.Id = 50;
            this.barSubItem2.ImageIndex = 1;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckPriew)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barCheckPrint
            // 
            this.barCheckPrint.Caption = "直接打印";
            this.barCheckPrint.Id = 57;
            this.barCheckPrint.Name = "barCheckPrint";
            this.barCheckPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckPrint_ItemClick);
            // 
            // barCheckPriew
            // 
            this.barCheckPriew.Caption = "打印预览";
            this.barCheckPriew.Id = 58;
            this.barCheckPriew.Name = "barCheckPriew";
            this.barCheckPriew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckPriew_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "快递单打印";
            this.barSubItem3.Id = 51;
            this.barSubItem3.ImageIndex = 1;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barPowerPrint, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barScanPrint, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barPrintAgain, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPower),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintAgian)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barPowerPrint
            // 
            this.barPowerPrint.Caption = "智能打印";
            this.barPowerPrint.Id = 59;
            this.barPowerPrint.Name = "barPowerPrint";
            this.barPowerPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPowerPrint_ItemClick);
            // 
            // barScanPrint
            // 
            this.barScanPrint.Caption = "扫描打印";
            this.barScanPrint.Id = 60;
            this.barScanPrint.Name = "barScanPrint";
            this.barScanPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barScanPrint_ItemClick);
            // 
            // barPrintAgain
            // 
            this.barPrintAgain.Caption = "重新打印";
            this.barPrintAgain.Id = 61;
            this.barPrintAgain.Name = "barPrintAgain";
            this.barPrintAgain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrintAgain_ItemClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "打印";
            this.btnPrint.Id = 73;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // btnPower
            // 
            this.btnPower.Caption = "预览";
            this.btnPower.Id = 74;
            this.btnPower.Name = "btnPower";
            this.btnPower.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPower_ItemClick);
            // 
            // btnPrintAgian
            // 
            this.btnPrintAgian.Caption = "重打印";
            this.btnPrintAgian.Id = 75;
            this.btnPrintAgian.Name = "btnPrintAgian";
            this.btnPrintAgian.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintAgian_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "发货单打印";
            this.barSubItem1.Id = 62;
            this.barSubItem1.ImageIndex = 1;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barDeliveryPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDeliveryPriew)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barDeliveryPrint
            // 
            this.barDeliveryPrint.Caption = "直接打印";
            this.barDeliveryPrint.Id = 63;
            this.barDeliveryPrint.Name = "barDeliveryPrint";
            this.barDeliveryPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDeliveryPrint_ItemClick);
            // 
            // barDeliveryPriew
            // 
            this.barDeliveryPriew.Caption = "打印预览";
            this.barDeliveryPriew.Id = 64;
            this.barDeliveryPriew.Name = "barDeliveryPriew";
            this.barDeliveryPriew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDeliveryPriew_ItemClick);
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "打印设置";
            this.barSubItem5.Id = 54;
            this.barSubItem5.ImageIndex = 4;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPick),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExpressNoSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDeliverySet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrinterSet)});
            this.barSubItem5.Name = "barSubItem5";
            // 
            // btnPick
            // 
            this.btnPick.Caption = "拣货单设计";
            this.btnPick.Id = 65;
            this.btnPick.Name = "btnPick";
            this.btnPick.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPick_ItemClick);
            // 
            // barExpressNoSet
            // 
            this.barExpressNoSet.Caption = "快递单设计";
            this.barExpressNoSet.Id = 66;
            this.barExpressNoSet.Name = "barExpressNoSet";
            this.barExpressNoSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barDeliverySet
            // 
            this.barDeliverySet.Caption = "出货单设计";
            this.barDeliverySet.Id = 67;
            this.barDeliverySet.Name = "barDeliverySet";
            this.barDeliverySet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // barPrinterSet
            // 
            this.barPrinterSet.Caption = "打印机设置";
            this.barPrinterSet.Id = 68;
            this.barPrinterSet.Name = "barPrinterSet";
            this.barPrinterSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPrinterSet_ItemClick);
            // 
            // btnUpdateJD
            // 
            this.btnUpdateJD.Caption = "更新京东物流单号";
            this.btnUpdateJD.Id = 79;
            this.btnUpdateJD.ImageIndex = 3;
            this.btnUpdateJD.Name = "btnUpdateJD";
            this.btnUpdateJD.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdateJD_ItemClick);
            // 
            // btnUpdateLgcName
            // 
            this.btnUpdateLgcName.Caption = "修改物流公司";
            this.btnUpdateLgcName.Id = 52;
            this.btnUpdateLgcName.ImageIndex = 2;
            this.btnUpdateLgcName.Name = "btnUpdateLgcName";
            this.btnUpdateLgcName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdateLgcName_ItemClick);
            // 
            // btnUpdateLgcID
            // 
            this.btnUpdateLgcID.Caption = "修改快递单号";
            this.btnUpdateLgcID.Id = 53;
            this.btnUpdateLgcID.ImageIndex = 2;
            this.btnUpdateLgcID.Name = "btnUpdateLgcID";
            this.btnUpdateLgcID.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdateLgcID_ItemClick);
            // 
            // btnQuit
            // 
            this.btnQuit.Caption = "关闭";
            this.btnQuit.Id = 55;
            this.btnQuit.ImageIndex = 7;
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1044, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 615);
            this.barDockControlBottom.Size = new System.Drawing.Size(1044, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 584);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1044, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 584);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Query");
            this.imageList1.Images.SetKeyName(1, "Print");
            this.imageList1.Images.SetKeyName(2, "Modify");
            this.imageList1.Images.SetKeyName(3, "Design");
            this.imageList1.Images.SetKeyName(4, "PrintDialog");
            this.imageList1.Images.SetKeyName(5, "CheckBox");
            this.imageList1.Images.SetKeyName(6, "Reset");
            this.imageList1.Images.SetKeyName(7, "Exit");
            // 
            // RbtnPickPrint
            // 
            this.RbtnPickPrint.Caption = "拣货单";
            this.RbtnPickPrint.Id = 34;
            this.RbtnPickPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barPrintPick),
            new DevExpress.XtraBars.LinkPersistInfo(this.barPriewPick)});
            this.RbtnPickPrint.Name = "RbtnPickPrint";
            // 
            // barPrintPick
            // 
            this.barPrintPick.Caption = "打印";
            this.barPrintPick.Id = 37;
            this.barPrintPick.Name = "barPrintPick";
            this.barPrintPick.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPick_ItemClick);
            // 
            // barPriewPick
            // 
            this.barPriewPick.Caption = "预览";
            this.barPriewPick.Id = 38;
            this.barPriewPick.Name = "barPriewPick";
            this.barPriewPick.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barPick_ItemClick);
            // 
            // RbtnExpressPrint
            // 
            this.RbtnExpressPrint.Caption = "快递单";
            this.RbtnExpressPrint.Id = 35;
            this.RbtnExpressPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.RbarPowerPrint, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.RbarScanPrint, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.RbarPrintAgain, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3)});
            this.RbtnExpressPrint.Name = "RbtnExpressPrint";
            // 
            // RbarPowerPrint
            // 
            this.RbarPowerPrint.Caption = "智能打印";
            this.RbarPowerPrint.Id = 39;
            this.RbarPowerPrint.Name = "RbarPowerPrint";
            this.RbarPowerPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExpress_ItemClick);
            // 
            // RbarScanPrint
            // 
            this.RbarScanPrint.Caption = "扫描打印";
            this.RbarScanPrint.Id = 40;
            this.RbarScanPrint.Name = "RbarScanPrint";
            this.RbarScanPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExpress_ItemClick);
            // 
            // RbarPrintAgain
            // 
            this.RbarPrintAgain.Caption = "重新打印";
            this.RbarPrintAgain.Id = 41;
            this.RbarPrintAgain.Name = "RbarPrintAgain";
            this.RbarPrintAgain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExpress_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "打印";
            this.barButtonItem1.Id = 76;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "预览";
            this.barButtonItem2.Id = 77;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPower_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "重打印";
            this.barButtonItem3.Id = 78;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintAgian_ItemClick);
            // 
            // RbtnDeliveryPrint
            // 
            this.RbtnDeliveryPrint.Caption = "发货单";
            this.RbtnDeliveryPrint.Id = 36;
            this.RbtnDeliveryPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.RbarDeliveryPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.RbarDeliveryPriew)});
            this.RbtnDeliveryPrint.Name = "RbtnDeliveryPrint";
            // 
            // RbarDeliveryPrint
            // 
            this.RbarDeliveryPrint.Caption = "打印";
            this.RbarDeliveryPrint.Id = 42;
            this.RbarDeliveryPrint.Name = "RbarDeliveryPrint";
            this.RbarDeliveryPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDelivery_ItemClick);
            // 
            // RbarDeliveryPriew
            // 
            this.RbarDeliveryPriew.Caption = "预览";
            this.RbarDeliveryPriew.Id = 43;
            this.RbarDeliveryPriew.Name = "RbarDeliveryPriew";
            this.RbarDeliveryPriew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDelivery_ItemClick);
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "修改单据";
            this.barSubItem4.Id = 44;
            this.barSubItem4.Name = "barSubItem4";
            // 
            // RbtnUpdate
            // 
            this.RbtnUpdate.Caption = "修改功能";
            this.RbtnUpdate.Id = 45;
            this.RbtnUpdate.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.RbarUpdatelgcId),
            new DevExpress.XtraBars.LinkPersistInfo(this.RbarUpdateExpressNo)});
            this.RbtnUpdate.Name = "RbtnUpdate";
            // 
            // RbarUpdatelgcId
            // 
            this.RbarUpdatelgcId.Caption = "修改物流公司";
            this.RbarUpdatelgcId.Id = 46;
            this.RbarUpdatelgcId.Name = "RbarUpdatelgcId";
            this.RbarUpdatelgcId.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUpdate_ItemClick);
            // 
            // RbarUpdateExpressNo
            // 
            this.RbarUpdateExpressNo.Caption = "修改快递单号";
            this.RbarUpdateExpressNo.Id = 47;
            this.RbarUpdateExpressNo.Name = "RbarUpdateExpressNo";
            this.RbarUpdateExpressNo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUpdate_ItemClick);
            // 
            // btnCheckPrint1
            // 
            this.btnCheckPrint1.Caption = "拣货打印";
            this.btnCheckPrint1.Id = 49;
            this.btnCheckPrint1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5)});
            this.btnCheckPrint1.Name = "btnCheckPrint1";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "直接打印";
            this.barButtonItem5.Id = 56;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // btnCopyStr
            // 
            this.btnCopyStr.Caption = "复制";
            this.btnCopyStr.Id = 69;
            this.btnCopyStr.Name = "btnCopyStr";
            this.btnCopyStr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopyStr_ItemClick);
            // 
            // btnCopyStr1
            // 
            this.btnCopyStr1.Caption = "复制";
            this.btnCopyStr1.Id = 70;
            this.btnCopyStr1.Name = "btnCopyStr1";
            this.btnCopyStr1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopyStr1_ItemClick);
            // 
            // btnChoseAll
            // 
            this.btnChoseAll.Caption = "全选";
            this.btnChoseAll.Id = 71;
            this.btnChoseAll.Name = "btnChoseAll";
            this.btnChoseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChoseAll_ItemClick);
            // 
            // btnChoseNull
            // 
            this.btnChoseNull.Caption = "取消全选";
            this.btnChoseNull.Id = 72;
            this.btnChoseNull.Name = "btnChoseNull";
            this.btnChoseNull.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChoseNull_ItemClick);
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(174, 0);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl16.Size = new System.Drawing.Size(28, 18);
            this.labelControl16.TabIndex = 15;
            this.labelControl16.Text = "件数";
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodsNo.EnterMoveNextControl = true;
            this.txtGoodsNo.Location = new System.Drawing.Point(73, 78);
            this.txtGoodsNo.MenuManager = this.barManager1;
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Size = new System.Drawing.Size(130, 20);
            this.txtGoodsNo.TabIndex = 13;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(3, 0);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl15.Size = new System.Drawing.Size(28, 18);
            this.labelControl15.TabIndex = 14;
            this.labelControl15.Text = "款数";
            // 
            // txtEOrderID
            // 
            this.txtEOrderID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEOrderID.EnterMoveNextControl = true;
            this.txtEOrderID.Location = new System.Drawing.Point(279, 3);
            this.txtEOrderID.MenuManager = this.barManager1;
            this.txtEOrderID.Name = "txtEOrderID";
            this.txtEOrderID.Size = new System.Drawing.Size(156, 20);
            this.txtEOrderID.TabIndex = 2;
            // 
            // labelControl14
            // 
            this.labelControl14.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl14.Location = new System.Drawing.Point(233, 78);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl14.Size = new System.Drawing.Size(40, 18);
            this.labelControl14.TabIndex = 13;
            this.labelControl14.Text = "条形码";
            // 
            // txtRetailOrderID
            // 
            this.txtRetailOrderID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRetailOrderID.EnterMoveNextControl = true;
            this.txtRetailOrderID.Location = new System.Drawing.Point(73, 3);
            this.txtRetailOrderID.MenuManager = this.barManager1;
            this.txtRetailOrderID.Name = "txtRetailOrderID";
            this.txtRetailOrderID.Size = new System.Drawing.Size(130, 20);
            this.txtRetailOrderID.TabIndex = 1;
            // 
            // labelControl13
            // 
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl13.Location = new System.Drawing.Point(39, 78);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl13.Size = new System.Drawing.Size(28, 18);
            this.labelControl13.TabIndex = 12;
            this.labelControl13.Text = "货号";
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl1.Size = new System.Drawing.Size(64, 18);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "零售订单号";
            // 
            // chkQuantityMuch
            // 
            this.chkQuantityMuch.Location = new System.Drawing.Point(259, -1);
            this.chkQuantityMuch.MenuManager = this.barManager1;
            this.chkQuantityMuch.Name = "chkQuantityMuch";
            this.chkQuantityMuch.Properties.Caption = "多件";
            this.chkQuantityMuch.Size = new System.Drawing.Size(52, 19);
            this.chkQuantityMuch.TabIndex = 18;
            this.chkQuantityMuch.TabStop = false;
            this.chkQuantityMuch.CheckedChanged += new System.EventHandler(this.chkQuantityMuch_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.Location = new System.Drawing.Point(209, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl2.Size = new System.Drawing.Size(64, 18);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "线上订单号";
            // 
            // slcLogistics
            // 
            this.slcLogistics.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.slcLogistics.CurrentRow = null;
            this.slcLogistics.DataSource = null;
            this.slcLogistics.Display = "";
            this.slcLogistics.DisplayMember = "";
            this.slcLogistics.EditValue = "";
            this.slcLogistics.EnterMoveNextControl = true;
            this.slcLogistics.Location = new System.Drawing.Point(73, 53);
            this.slcLogistics.MenuManager = this.barManager1;
            this.slcLogistics.Name = "slcLogistics";
            this.slcLogistics.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)});
            this.slcLogistics.Separator = "/";
            this.slcLogistics.Size = new System.Drawing.Size(130, 20);
            this.slcLogistics.TabIndex = 9;
            this.slcLogistics.Value = "";
            this.slcLogistics.ValueMember = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl3.Location = new System.Drawing.Point(441, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl3.Size = new System.Drawing.Size(52, 18);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "处理状态";
            // 
            // chkQuantityOne
            // 
            this.chkQuantityOne.Location = new System.Drawing.Point(208, -1);
            this.chkQuantityOne.MenuManager = this.barManager1;
            this.chkQuantityOne.Name = "chkQuantityOne";
            this.chkQuantityOne.Properties.Caption = "一件";
            this.chkQuantityOne.Size = new System.Drawing.Size(45, 19);
            this.chkQuantityOne.TabIndex = 17;
            this.chkQuantityOne.TabStop = false;
            this.chkQuantityOne.CheckedChanged += new System.EventHandler(this.chkQuantityOne_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.Location = new System.Drawing.Point(681, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl4.Size = new System.Drawing.Size(52, 18);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "发货单位";
            // 
            // SRetailOrderDate
            // 
            this.SRetailOrderDate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.SRetailOrderDate, 2);
            this.SRetailOrderDate.EditValue = null;
            this.SRetailOrderDate.EnterMoveNextControl = true;
            this.SRetailOrderDate.Location = new System.Drawing.Point(499, 28);
            this.SRetailOrderDate.MenuManager = this.barManager1;
            this.SRetailOrderDate.Name = "SRetailOrderDate";
            this.SRetailOrderDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SRetailOrderDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SRetailOrderDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.SRetailOrderDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.SRetailOrderDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.SRetailOrderDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.SRetailOrderDate.Properties.Mask.EditMask = "G";
            this.SRetailOrderDate.Size = new System.Drawing.Size(176, 20);
            this.SRetailOrderDate.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl5.Location = new System.Drawing.Point(15, 28);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl5.Size = new System.Drawing.Size(52, 18);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "电商渠道";
            // 
            // chkBarCdoeMuch
            // 
            this.chkBarCdoeMuch.Location = new System.Drawing.Point(106, -1);
            this.chkBarCdoeMuch.MenuManager = this.barManager1;
            this.chkBarCdoeMuch.Name = "chkBarCdoeMuch";
            this.chkBarCdoeMuch.Properties.Caption = "多款";
            this.chkBarCdoeMuch.Size = new System.Drawing.Size(61, 19);
            this.chkBarCdoeMuch.TabIndex = 16;
            this.chkBarCdoeMuch.TabStop = false;
            this.chkBarCdoeMuch.CheckedChanged += new System.EventHandler(this.chkBarCdoeMuch_CheckedChanged);
            // 
            // txtBuyerNo
            // 
            this.txtBuyerNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuyerNo.EnterMoveNextControl = true;
            this.txtBuyerNo.Location = new System.Drawing.Point(279, 28);
            this.txtBuyerNo.MenuManager = this.barManager1;
            this.txtBuyerNo.Name = "txtBuyerNo";
            this.txtBuyerNo.Size = new System.Drawing.Size(156, 20);
            this.txtBuyerNo.TabIndex = 6;
            // 
            // slcSellerNo
            // 
            this.slcSellerNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.slcSellerNo.CurrentRow = null;
            this.slcSellerNo.DataSource = null;
            this.slcSellerNo.Display = "";
            this.slcSellerNo.DisplayMember = "";
            this.slcSellerNo.EditValue = "";
            this.slcSellerNo.EnterMoveNextControl = true;
            this.slcSellerNo.Location = new System.Drawing.Point(73, 28);
            this.slcSellerNo.MenuManager = this.barManager1;
            this.slcSellerNo.Name = "slcSellerNo";
            this.slcSellerNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject2, "", null, null, false)});
            this.slcSellerNo.Separator = "/";
            this.slcSellerNo.Size = new System.Drawing.Size(130, 20);
            this.slcSellerNo.TabIndex = 5;
            this.slcSellerNo.Value = "";
            this.slcSellerNo.ValueMember = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl6.Location = new System.Drawing.Point(221, 28);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl6.Size = new System.Drawing.Size(52, 18);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "买家昵称";
            // 
            // chkBarCdoeOne
            // 
            this.chkBarCdoeOne.Location = new System.Drawing.Point(37, -1);
            this.chkBarCdoeOne.MenuManager = this.barManager1;
            this.chkBarCdoeOne.Name = "chkBarCdoeOne";
            this.chkBarCdoeOne.Properties.Caption = "单款";
            this.chkBarCdoeOne.Size = new System.Drawing.Size(63, 19);
            this.chkBarCdoeOne.TabIndex = 15;
            this.chkBarCdoeOne.TabStop = false;
            this.chkBarCdoeOne.CheckedChanged += new System.EventHandler(this.chkBarCdoeOne_CheckedChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl7.Location = new System.Drawing.Point(441, 28);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl7.Size = new System.Drawing.Size(52, 18);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "订单时间";
            // 
            // ERetailOrderDate
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.ERetailOrderDate, 2);
            this.ERetailOrderDate.EditValue = null;
            this.ERetailOrderDate.EnterMoveNextControl = true;
            this.ERetailOrderDate.Location = new System.Drawing.Point(739, 28);
            this.ERetailOrderDate.MenuManager = this.barManager1;
            this.ERetailOrderDate.Name = "ERetailOrderDate";
            this.ERetailOrderDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ERetailOrderDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ERetailOrderDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ERetailOrderDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ERetailOrderDate.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.ERetailOrderDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ERetailOrderDate.Properties.Mask.EditMask = "G";
            this.ERetailOrderDate.Size = new System.Drawing.Size(174, 20);
            this.ERetailOrderDate.TabIndex = 8;
            // 
            // labelControl8
            // 
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl8.Location = new System.Drawing.Point(717, 28);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl8.Size = new System.Drawing.Size(16, 18);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "到";
            // 
            // slcWarehouse
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.slcWarehouse, 2);
            this.slcWarehouse.CurrentRow = null;
            this.slcWarehouse.DataSource = null;
            this.slcWarehouse.Display = "";
            this.slcWarehouse.DisplayMember = "";
            this.slcWarehouse.EditValue = "";
            this.slcWarehouse.EnterMoveNextControl = true;
            this.slcWarehouse.Location = new System.Drawing.Point(739, 3);
            this.slcWarehouse.MenuManager = this.barManager1;
            this.slcWarehouse.Name = "slcWarehouse";
            this.slcWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject3, "", null, null, false)});
            this.slcWarehouse.Separator = "/";
            this.slcWarehouse.Size = new System.Drawing.Size(174, 20);
            this.slcWarehouse.TabIndex = 4;
            this.slcWarehouse.Value = "";
            this.slcWarehouse.ValueMember = "";
            // 
            // txtBarCode
            // 
            this.txtBarCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBarCode.EnterMoveNextControl = true;
            this.txtBarCode.Location = new System.Drawing.Point(279, 78);
            this.txtBarCode.MenuManager = this.barManager1;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(156, 20);
            this.txtBarCode.TabIndex = 14;
            // 
            // labelControl9
            // 
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl9.Location = new System.Drawing.Point(15, 53);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl9.Size = new System.Drawing.Size(52, 18);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "物流公司";
            // 
            // labelControl12
            // 
            this.labelControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl12.Location = new System.Drawing.Point(717, 53);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl12.Size = new System.Drawing.Size(16, 18);
            this.labelControl12.TabIndex = 11;
            this.labelControl12.Text = "区";
            // 
            // lookUpOperatorStatus
            // 
            this.lookUpOperatorStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.lookUpOperatorStatus, 2);
            this.lookUpOperatorStatus.EnterMoveNextControl = true;
            this.lookUpOperatorStatus.Location = new System.Drawing.Point(499, 3);
            this.lookUpOperatorStatus.MenuManager = this.barManager1;
            this.lookUpOperatorStatus.Name = "lookUpOperatorStatus";
            this.lookUpOperatorStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpOperatorStatus.Properties.NullText = "";
            this.lookUpOperatorStatus.Properties.ShowHeader = false;
            this.lookUpOperatorStatus.Size = new System.Drawing.Size(176, 20);
            this.lookUpOperatorStatus.TabIndex = 3;
            // 
            // labelControl11
            // 
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl11.Location = new System.Drawing.Point(477, 53);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl11.Size = new System.Drawing.Size(16, 18);
            this.labelControl11.TabIndex = 10;
            this.labelControl11.Text = "市";
            // 
            // cboCity
            // 
            this.cboCity.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.cboCity, 2);
            this.cboCity.EnterMoveNextControl = true;
            this.cboCity.Location = new System.Drawing.Point(499, 53);
            this.cboCity.MenuManager = this.barManager1;
            this.cboCity.Name = "cboCity";
            this.cboCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCity.Size = new System.Drawing.Size(176, 20);
            this.cboCity.TabIndex = 11;
            this.cboCity.EditValueChanged += new System.EventHandler(this.cboCity_EditValueChanged);
            // 
            // cboDistrict
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.cboDistrict, 2);
            this.cboDistrict.EnterMoveNextControl = true;
            this.cboDistrict.Location = new System.Drawing.Point(739, 53);
            this.cboDistrict.MenuManager = this.barManager1;
            this.cboDistrict.Name = "cboDistrict";
            this.cboDistrict.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDistrict.Size = new System.Drawing.Size(174, 20);
            this.cboDistrict.TabIndex = 12;
            // 
            // cboProvince
            // 
            this.cboProvince.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboProvince.EnterMoveNextControl = true;
            this.cboProvince.Location = new System.Drawing.Point(279, 53);
            this.cboProvince.MenuManager = this.barManager1;
            this.cboProvince.Name = "cboProvince";
            this.cboProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProvince.Size = new System.Drawing.Size(156, 20);
            this.cboProvince.TabIndex = 10;
            this.cboProvince.EditValueChanged += new System.EventHandler(this.cboProvince_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl10.Location = new System.Drawing.Point(257, 53);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl10.Size = new System.Drawing.Size(16, 18);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "省";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // gridView3
            // 
            this.gridView3.Name = "gridView3";
            // 
            // gridView4
            // 
            this.gridView4.Name = "gridView4";
            // 
            // gridView5
            // 
            this.gridView5.Name = "gridView5";
            // 
            // gridView6
            // 
            this.gridView6.Name = "gridView6";
            // 
            // gridView7
            // 
            this.gridView7.Name = "gridView7";
            // 
            // gridView8
            // 
            this.gridView8.Name = "gridView8";
            // 
            // gridView9
            // 
            this.gridView9.Name = "gridView9";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(3, 157);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.devGridExpressPrint);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.devGridGoodsDetail);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1038, 424);
            this.splitContainerControl1.SplitterPosition = 266;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // devGridExpressPrint
            // 
            this.devGridExpressPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridExpressPrint.Location = new System.Drawing.Point(0, 0);
            this.devGridExpressPrint.MainView = this.gvExpressPrint;
            this.devGridExpressPrint.MenuManager = this.barManager1;
            this.devGridExpressPrint.Name = "devGridExpressPrint";
            this.devGridExpressPrint.Size = new System.Drawing.Size(1038, 266);
            this.devGridExpressPrint.TabIndex = 0;
            this.devGridExpressPrint.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExpressPrint,
            this.gridView10});
            // 
            // gvExpressPrint
            // 
            this.gvExpressPrint.GridControl = this.devGridExpressPrint;
            this.gvExpressPrint.Name = "gvExpressPrint";
            this.gvExpressPrint.OptionsBehavior.Editable = false;
            this.gvExpressPrint.OptionsCustomization.AllowSort = false;
            this.gvExpressPrint.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvExpressPrint.OptionsView.ColumnAutoWidth = false;
            this.gvExpressPrint.OptionsView.ShowGroupPanel = false;
            this.gvExpressPrint.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvExpressPrint_CustomDrawRowIndicator);
            this.gvExpressPrint.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvExpressPrint_FocusedRowChanged);
            this.gvExpressPrint.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvExpressPrint_CellValueChanged);
            this.gvExpressPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvExpressPrint_MouseDown);
            this.gvExpressPrint.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvExpressPrint_MouseUp);
            // 
            // gridView10
            // 
            this.gridView10.GridControl = this.devGridExpressPrint;
            this.gridView10.Name = "gridView10";
            // 
            // devGridGoodsDetail
            // 
            this.devGridGoodsDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridGoodsDetail.Location = new System.Drawing.Point(0, 0);
            this.devGridGoodsDetail.MainView = this.gvGoodsDetail;
            this.devGridGoodsDetail.MenuManager = this.barManager1;
            this.devGridGoodsDetail.Name = "devGridGoodsDetail";
            this.devGridGoodsDetail.Size = new System.Drawing.Size(1038, 153);
            this.devGridGoodsDetail.TabIndex = 0;
            this.devGridGoodsDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGoodsDetail});
            // 
            // gvGoodsDetail
            // 
            this.gvGoodsDetail.GridControl = this.devGridGoodsDetail;
            this.gvGoodsDetail.Name = "gvGoodsDetail";
            this.gvGoodsDetail.OptionsBehavior.Editable = false;
            this.gvGoodsDetail.OptionsFilter.AllowFilterEditor = false;
            this.gvGoodsDetail.OptionsView.ColumnAutoWidth = false;
            this.gvGoodsDetail.OptionsView.ShowFooter = true;
            this.gvGoodsDetail.OptionsView.ShowGroupPanel = false;
            this.gvGoodsDetail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvGoodsDetail_MouseDown);
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 4";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Custom 4";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.RbtnPickPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.RbtnExpressPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.RbtnDeliveryPrint),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.RbtnUpdate, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopyStr),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnChoseAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnChoseNull)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // popupMenu2
            // 
            this.popupMenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopyStr1)});
            this.popupMenu2.Manager = this.barManager1;
            this.popupMenu2.Name = "popupMenu2";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tableLayoutPanel2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1038, 148);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "查询条件";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 10;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.7889F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.13591F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.6391F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.43609F));
            this.tableLayoutPanel2.Controls.Add(this.panelControl1, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl5, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl14, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtRetailOrderID, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtEOrderID, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl13, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtBarCode, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.slcSellerNo, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.slcLogistics, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl3, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.SRetailOrderDate, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl9, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.slcWarehouse, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.ERetailOrderDate, 8, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl4, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelControl10, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboProvince, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboCity, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl12, 7, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl8, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtBuyerNo, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl7, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboDistrict, 8, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl6, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl11, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtGoodsNo, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lookUpOperatorStatus, 5, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 22);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1034, 124);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel2.SetColumnSpan(this.panelControl1, 6);
            this.panelControl1.Controls.Add(this.chkQuantityMuch);
            this.panelControl1.Controls.Add(this.chkBarCdoeOne);
            this.panelControl1.Controls.Add(this.chkQuantityOne);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.chkBarCdoeMuch);
            this.panelControl1.Controls.Add(this.chkOrderByLogist);
            this.panelControl1.Controls.Add(this.chkOrderByGoods);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(441, 78);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(590, 19);
            this.panelControl1.TabIndex = 20;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(338, 0);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl19.Size = new System.Drawing.Size(52, 18);
            this.labelControl19.TabIndex = 14;
            this.labelControl19.Text = "打印顺序";
            // 
            // chkOrderByLogist
            // 
            this.chkOrderByLogist.Location = new System.Drawing.Point(396, -1);
            this.chkOrderByLogist.Name = "chkOrderByLogist";
            this.chkOrderByLogist.Properties.Caption = "按仓位";
            this.chkOrderByLogist.Size = new System.Drawing.Size(61, 19);
            this.chkOrderByLogist.TabIndex = 31;
            this.chkOrderByLogist.CheckedChanged += new System.EventHandler(this.chkOrderByLogist_CheckedChanged);
            // 
            // chkOrderByGoods
            // 
            this.chkOrderByGoods.Location = new System.Drawing.Point(463, -1);
            this.chkOrderByGoods.Name = "chkOrderByGoods";
            this.chkOrderByGoods.Properties.Caption = "按货号";
            this.chkOrderByGoods.Size = new System.Drawing.Size(63, 19);
            this.chkOrderByGoods.TabIndex = 32;
            this.chkOrderByGoods.CheckedChanged += new System.EventHandler(this.chkOrderByGoods_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.splitContainerControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 154F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1044, 584);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // frmExpressPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 615);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmExpressPrint";
            this.Text = "京东SOP货到付款打印功能";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmExpressPrint_FormClosed);
            this.Load += new System.EventHandler(this.frmExpressPrint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEOrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailOrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuantityMuch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcLogistics.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQuantityOne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SRetailOrderDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SRetailOrderDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarCdoeMuch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcSellerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarCdoeOne.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERetailOrderDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ERetailOrderDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slcWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpOperatorStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDistrict.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devGridExpressPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExpressPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridGoodsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderByLogist.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrderByGoods.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraEditors.TextEdit txtBuyerNo;
        private DevExpress.XtraEditors.TextEdit txtEOrderID;
        private DevExpress.XtraEditors.TextEdit txtRetailOrderID;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Order grid control; its data source is the KS2_RetailOrder table from each query.
        /// </summary>
        private Torvoza.Controls.DevGridControl devGridExpressPrint;
        /// <summary>
        /// Order view; its columns, editability and masking are set by MainView_DataSourceChange
        /// and the constructor, and its layout is saved to frmJDExpressPrint_GridStyle.xml on
        /// close.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvExpressPrint;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        /// <summary>
        /// Paired with chkQuantityOne; together they give the Quantity filter value 0, 1 or 2.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkQuantityMuch;
        private DevExpress.XtraEditors.CheckEdit chkQuantityOne;
        private DevExpress.XtraEditors.CheckEdit chkBarCdoeMuch;
        private DevExpress.XtraEditors.CheckEdit chkBarCdoeOne;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private DevExpress.XtraEditors.TextEdit txtGoodsNo;
        private DevExpress.XtraEditors.ComboBoxEdit cboDistrict;
        private DevExpress.XtraEditors.ComboBoxEdit cboCity;
        /// <summary>
        /// Start of the province, city and district cascade; filled with type 3 areas in
        /// InitSelectControl.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboProvince;
        /// <summary>
        /// Shop picker whose value is KSCustomer_ID; blank means no shop filter.
        /// </summary>
        private Torvoza.Controls.SelectControl slcSellerNo;
        private Torvoza.Controls.SelectControl slcWarehouse;
        /// <summary>
        /// Processing-status picker; the inserted "全部" row's ID -1 means no filter.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpOperatorStatus;
        private Torvoza.Controls.SelectControl slcLogistics;
        /// <summary>
        /// Goods grid control, bound to the filtered DefaultView of KS2_RetailOrderGoods for the
        /// focused order.
        /// </summary>
        private Torvoza.Controls.DevGridControl devGridGoodsDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGoodsDetail;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraBars.Bar bar1;
        /// <summary>
        /// Start of the order date range; its display text goes into the filter as
        /// RetailOrderDateBegin.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit SRetailOrderDate;
        private DevExpress.XtraEditors.DateEdit ERetailOrderDate;
        private DevExpress.XtraBars.BarSubItem RbtnPickPrint;
        /// <summary>
        /// Right-click menu of the order grid, opened from gvExpressPrint_MouseDown.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barPrintPick;
        private DevExpress.XtraBars.BarButtonItem barPriewPick;
        private DevExpress.XtraBars.BarSubItem RbtnExpressPrint;
        private DevExpress.XtraBars.BarButtonItem RbarPowerPrint;
        private DevExpress.XtraBars.BarButtonItem RbarScanPrint;
        private DevExpress.XtraBars.BarButtonItem RbarPrintAgain;
        private DevExpress.XtraBars.BarSubItem RbtnDeliveryPrint;
        private DevExpress.XtraBars.BarButtonItem RbarDeliveryPrint;
        private DevExpress.XtraBars.BarButtonItem RbarDeliveryPriew;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarSubItem RbtnUpdate;
        private DevExpress.XtraBars.BarButtonItem RbarUpdatelgcId;
        private DevExpress.XtraBars.BarButtonItem RbarUpdateExpressNo;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarButtonItem btnQuery;
        private DevExpress.XtraBars.BarSubItem btnCheckPrint1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem btnUpdateLgcName;
        private DevExpress.XtraBars.BarButtonItem btnUpdateLgcID;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem btnQuit;
        private DevExpress.XtraBars.BarButtonItem barCheckPrint;
        private DevExpress.XtraBars.BarButtonItem barCheckPriew;
        private DevExpress.XtraBars.BarButtonItem barPowerPrint;
        private DevExpress.XtraBars.BarButtonItem barScanPrint;
        private DevExpress.XtraBars.BarButtonItem barPrintAgain;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barDeliveryPrint;
        private DevExpress.XtraBars.BarButtonItem barDeliveryPriew;
        private DevExpress.XtraBars.BarButtonItem btnPick;
        private DevExpress.XtraBars.BarButtonItem barExpressNoSet;
        private DevExpress.XtraBars.BarButtonItem barDeliverySet;
        private DevExpress.XtraBars.BarButtonItem barPrinterSet;
        private DevExpress.XtraBars.BarButtonItem btnCopyStr;
        private DevExpress.XtraBars.BarButtonItem btnCopyStr1;
        /// <summary>
        /// Right-click menu of the goods grid, holding only the copy item.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.BarButtonItem btnChoseAll;
        private DevExpress.XtraBars.BarButtonItem btnChoseNull;
        /// <summary>
        /// Toolbar waybill print; the only print path that fetches missing e-bill numbers and
        /// checks for duplicate numbers before printing.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.BarButtonItem btnPower;
        private DevExpress.XtraBars.BarButtonItem btnPrintAgian;
        /// <summary>
        /// Right-click counterpart of btnPrint, wired to the same handler.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Uploads express numbers for selected orders whose OrderStatusID is 4 or higher.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnUpdateJD;
        /// <summary>
        /// Toolbar image list; keys such as Query, Print and Exit are assigned by index in
        /// InitializeComponent.
        /// </summary>
        public System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        /// <summary>
        /// Print-order box that sends LogistOrGoodsNo "1"; Load ticks it after the first query.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkOrderByLogist;
        /// <summary>
        /// Print-order box that sends LogistOrGoodsNo "2"; ticking it clears chkOrderByLogist.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkOrderByGoods;

        #endregion
    }
}
