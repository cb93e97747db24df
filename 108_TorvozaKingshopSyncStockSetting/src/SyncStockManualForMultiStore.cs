/*
 * Lets a user query e-commerce stock per channel and online store, tick rows, and push their stock
 * online while a progress window tracks the upload. The query button builds a filter set from the
 * search controls, asks the service for out-of-sync goods, then loads their stock into _DsMain,
 * which the grid binds to. Binding raises DataSourceChanged, which sets captions, column rules and
 * the saved layout. Save sends the ticked rows' barcodes and store ids under a fresh StockGuid.
 * Meanwhile a BackgroundWorker polls that id's progress until isCancel is set, and the form's
 * settings are written back to the layout file on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Eip;
using Torvoza.Eip.Controls;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.SyncStockSetting
{
    /// <summary>
    /// 手动同步库存
    /// </summary>
    public partial class SyncStockManualForMultiStore : Torvoza.Controls.Form
    {
        /// <summary>
        /// Holds the last query result; the grid shows its first table, so ticks made in the grid
        /// land in these rows, which save and the select-all actions read.
        /// </summary>
        private DataSet _DsMain = null;
        //后台执行的库存刷新线程

        private BackgroundWorker refreshworker = null;
        /// <summary>
        /// Progress window created fresh by each save and closed when the save ends, on success or
        /// failure.
        /// </summary>
        private FormWaiting formWaiting = null;

        /// <summary>
        /// Progress steps already applied for the current save; reset to zero when a save starts
        /// and raised in step with the server's reported count.
        /// </summary>
        private int handledCount = 0;
        /// <summary>
        /// Stops the polling loop: while false, each finished poll starts another, and a save sets
        /// it true once the upload ends or fails.
        /// </summary>
        private bool isCancel = false;

        /// <summary>
        /// Id sent with the uploaded rows and polled for progress; a new one is made for each save.
        /// </summary>
        private string StockGuid;

        /// <summary>
        /// Grid layout file under the application folder, restored after each data bind and
        /// rewritten when the form closes.
        /// </summary>
        private string layoutFileName = Application.StartupPath + @"\Layout\SyncStockManualForMultiStoreView.xml";

        /// <summary>
        /// Module file and name written to the operation log when online goods are downloaded.
        /// </summary>
        private const string FileName = "Torvoza.Kingshop.SyncStockManualForMultiStore.dll";
        private const string ModuleName = "手动同步库存(多门店)";

        public SyncStockManualForMultiStore()
        {
            InitializeComponent();

            // Column setup lives in this handler so it runs again every time a query binds a new
            // table.
            devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
        }

        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {

            // Applies the user's stored grid properties for this form first; the captions, edit
            // rules and saved layout below are applied after it.
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, gvScaleSet, this.gvScaleSet.Name);

            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("Selected", "选择");
            dictionary.Add("KSCustomer_ID", "电商渠道编号");
            dictionary.Add("OnlineArea_ID", "门店ID");
            dictionary.Add("StoreName", "门店名称");
            dictionary.Add("Goods_No", "货号");
            dictionary.Add("Goods_name", "货品名称");
            dictionary.Add("WebGoods_Name", "线上货品名称");
            dictionary.Add("ColorID", "颜色编号");
            dictionary.Add("Color", "颜色说明");
            dictionary.Add("Long", "内长");
            dictionary.Add("Barcode", "条形码");
            dictionary.Add("Size", "尺码");
            dictionary.Add("UsableStockNum", "可用库存");
            dictionary.Add("OccupyQuantity", "单据占用");
            dictionary.Add("Quantity", "同步库存");
            dictionary.Add("Price", "线上价");
            dictionary.Add("ListTime", "上架时间");
            dictionary.Add("ActualUsableStockNum", "实际可用库存");
            dictionary.Add("IsFenxiao", "是否分销");
            dictionary.Add("WebGoods_No", "线上货号");
            dictionary.Add("Heavy", "货品重量");
            dictionary.Add("WebGoodsNum", "线上商品数字编码");
            dictionary.Add("WebBarcodeNum", "线上SKU数字编码");
            dictionary.Add("WebQuantity", "线上货品数量");
            dictionary.Add("LastSyncQuantity", "上次同步库存");
            dictionary.Add("GoodsStatus", "货品状态");
            dictionary.Add("CanAutoOnSale", "是否可上架");
            dictionary.Add("IsGongxiao", "是否供销");
            dictionary.Add("Properties", "商品线上属性");

            // Maps field names to display captions; fields absent from the map keep their own
            // names.
            LanguageManager.GridViewSetCaption(gvScaleSet, "", dictionary, true);

            //设置是否编辑
            this.gvScaleSet.OptionsBehavior.Editable = true;
            // Only the Selected checkbox column stays editable; every other column is locked both
            // for editing and as read-only.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gvScaleSet.Columns)
            {
                if (col.FieldName != "Selected")
                {
                    col.OptionsColumn.AllowEdit = false;
                    col.OptionsColumn.ReadOnly = true;
                }
            }

            //设置是否可见
            this.gvScaleSet.Columns["Size"].Visible = true;
            this.gvScaleSet.Columns["WebGoods_No"].Visible = false;
            this.gvScaleSet.Columns["Heavy"].Visible = false;
            this.gvScaleSet.Columns["WebGoodsNum"].Visible = false;
            this.gvScaleSet.Columns["WebBarcodeNum"].Visible = false;
            this.gvScaleSet.Columns["WebQuantity"].Visible = false;
            this.gvScaleSet.Columns["GoodsStatus"].Visible = false;
            this.gvScaleSet.Columns["CanAutoOnSale"].Visible = false;
            this.gvScaleSet.Columns["LastSyncQuantity"].Visible = false;

            // These two occupancy columns are hidden and also kept out of the column chooser, so
            // users cannot bring them back.
            this.gvScaleSet.Columns["WebOrderOccucyQuantity"].Visible = false;
            this.gvScaleSet.Columns["WebOrderOccucyQuantity"].OptionsColumn.ShowInCustomizationForm = false;
            this.gvScaleSet.Columns["WebActivityOccucyQuantity"].Visible = false;
            this.gvScaleSet.Columns["WebActivityOccucyQuantity"].OptionsColumn.ShowInCustomizationForm = false;

            // Footer totals for the stock and occupancy columns; ShowFooter is on in the designer,
            // so these sums are shown under the grid.
            this.gvScaleSet.Columns["OccupyQuantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gvScaleSet.Columns["OccupyQuantity"].SummaryItem.DisplayFormat = "{0}";
            this.gvScaleSet.Columns["UsableStockNum"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gvScaleSet.Columns["UsableStockNum"].SummaryItem.DisplayFormat = "{0}";
            this.gvScaleSet.Columns["ActualUsableStockNum"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gvScaleSet.Columns["ActualUsableStockNum"].SummaryItem.DisplayFormat = "{0}";

            this.gvScaleSet.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gvScaleSet.Columns["Quantity"].SummaryItem.DisplayFormat = "{0}";

            // Restored last so a saved user layout overrides the defaults set above; a file that
            // fails to load is deleted, leaving the next bind with these defaults.
            if (System.IO.File.Exists(layoutFileName))
            {
                try
                {
                    gvScaleSet.RestoreLayoutFromXml(layoutFileName);
                }
                catch
                {
                    System.IO.File.Delete(layoutFileName);
                }
            }
        }

        private void SyncStockManualForMultiStore_Load(object sender, EventArgs e)
        {
            // Without the post right on this module the sync button stays disabled for the whole
            // session.
            if (!AccessRightManager.IsHaveRight("KS_SyncStockManual", "Post")) btnSave.Enabled = false;

            // Channel list is limited to those the current user has rights to, for the running
            // Kingshop version.
            DataSet dataSetkscustomer = KS2_Customer.GetRightCustomerByPlatform(Torvoza.Common.GlobalObject.UserID, (int)GlobalObject.KingshopVersion,false).Result;
            selectSellerNo.DataSource = dataSetkscustomer.Tables[0];
            selectSellerNo.DisplayMember = "SellerNo";
            selectSellerNo.ValueMember = "KSCustomer_ID";
            selectSellerNo.FilterCaption = "卖家昵称";
            selectSellerNo.FieldCaptionList = new string[] { "电商渠道编号", "卖家昵称" };
            selectSellerNo.FieldList = new string[] { "KSCustomer_ID", "SellerNo" };
            // Picking a channel reloads the store picker with that channel's stores.
            selectSellerNo.Validated += SelectSellerNo_Validated;

            bteGoods.Caption = "货号选择";
            // Goods picker allows several goods; its data is read by the query as a separate goods
            // condition.
            bteGoods.FormSelect = new FormSelect();
            bteGoods.FormSelect.QueryControl = new QueryGoods();
            bteGoods.FormSelect.IsMultiSelect = true;

            // Progress poller: DoWork fetches one progress snapshot and RunWorkerCompleted
            // restarts it, which forms a loop until isCancel is set.
            refreshworker = new BackgroundWorker();
            //设置该后台线程支持异步取消操作.   
            refreshworker.WorkerSupportsCancellation = true;
            refreshworker.DoWork += new DoWorkEventHandler(refreshworker_DoWork);
            refreshworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(refreshworker_RunWorkerCompleted);
        }
        /// <summary>
        /// 窗体关闭时，记录表格布局
        /// </summary>
        private void SyncStockManualForMultiStore_FormClosed(object sender, FormClosedEventArgs e)
        {
            //若网格无数据，或无字段时，直接返回不记录网格布局
            if (this.gvScaleSet.DataSource == null || this.gvScaleSet.Columns == null || this.gvScaleSet.Columns.Count == 0) return;
            try
            {
                // Column filters are cleared before saving so a filter is not carried into the
                // next session.
                this.gvScaleSet.ClearColumnsFilter();
                this.gvScaleSet.SaveLayoutToXml(layoutFileName);
            }
            catch
            { }
        }

        private void SelectSellerNo_Validated(object sender, EventArgs e)
        {
            //根据新增的平台，查询正品添加的门店信息
            DataSet dataSet = Torvoza.Fgs.Agent.Generic.GetTableData("KS2_StoreInfo", "Distinct StoreID,StoreName", "AND KSCustomer_ID='" + ConvertService.ConvertToString(selectSellerNo.Value).Replace("'", "''") + "'");
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            dictionary.Add("StoreID", "门店ID");
            dictionary.Add("StoreName", "门店名称");
            chkOnlineStore.SelectProperties.DataSourceCaptions = dictionary;
            chkOnlineStore.SelectProperties.DataSource = dataSet.Tables[0];
        }
        private void devGridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right click opens the select-all, select-none, invert and copy menu at the
            // cursor.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                popupMenu1.ShowPopup(System.Windows.Forms.Control.MousePosition);
            }
        }
        private void btnCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The clipboard is cleared first, so with no data row focused or a blank cell it ends
            // up empty.
            System.Windows.Forms.Clipboard.Clear();
            if (gvScaleSet.FocusedRowHandle > -1)
            {
                if (gvScaleSet.FocusedValue.ToString().Trim() != "")
                {
                    System.Windows.Forms.Clipboard.SetText(gvScaleSet.FocusedValue.ToString().Trim());
                }
            }
        }

        private void btnQury_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A channel is required because every service call below is keyed on it.
            if (selectSellerNo.Value.ToString().Trim() == "")
            {
                BusinessCommon.ShowMessage("电商渠道不能为空，请选择电商渠道");
                selectSellerNo.Focus();
                return;
            }
            // Pre-check for the chosen channel: a positive Code stops the query and shows the
            // service's message.
            Result result = KS2_StockSync.CheckStockCountForMultiStore(selectSellerNo.Value);
            if (result.Code > 0)
            {
                BusinessCommon.ShowMessage(result.Message);
                return;
            }
            DataSet dataSet = GetFilter();
            DataSet dsGoodsCondition = bteGoods.GetData();
            #region 门店条件
            // Store restriction is added as a table named dtOnlineStore only when at least one
            // store is ticked; with none ticked no store table is sent.
            if (chkOnlineStore.SelectProperties.DataSource != null)
            {
                DataTable dtSelectStore = chkOnlineStore.SelectProperties.GetSelectedDataTable();
                if (dtSelectStore.Rows.Count > 0)
                {
                    dtSelectStore.TableName = "dtOnlineStore";
                    dataSet.Tables.Add(dtSelectStore);
                }
            }
                
            #endregion
            try
            {
                // Two steps: first find out-of-sync goods under the filters and goods condition,
                // then load stock for just those rows.
                DataSet dsOutofSync = KS2_StockSync.FindOutOfSyncGoodsForMultiStore(dataSet, dsGoodsCondition);
                DataSet dsStock = KS2_StockSync.GetKSStockForMultiStore(selectSellerNo.Value, dsOutofSync.Tables[0]);
                _DsMain = dsStock;

                devGridControl1.DataSource = dsStock.Tables[0];
                // Rows are sorted by channel id before column widths are fitted to the new data.
                this.gvScaleSet.Columns["KSCustomer_ID"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                this.gvScaleSet.BestFitColumns();
            }
            catch (Exception dr)
            {
                BusinessCommon.ShowMessage(dr.Message);
            }
        }



        /// <summary>
        /// 更新线上当前库存
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits a checkbox edit still open in the grid so the tick just made is counted in
            // the selection below.
            gvScaleSet.CloseEditor();
            gvScaleSet.UpdateCurrentRow();

            try
            {
                if (_DsMain != null)
                {
                    // Works on a copy, so building the upload list never touches the rows the grid
                    // shows.
                    DataTable dtMain = _DsMain.Tables[0].Copy();
                    DataRow[] dr = dtMain.Select("Selected = true");
                    if (dr.Length == 0)
                    {
                        BusinessCommon.ShowMessage("请勾选需要同步的数据！", "提示");
                        return;
                    }

                    // Upload table carries barcode and store id per ticked row; only the first row
                    // gets the guid, the same value the poller queries with.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("Barcode");
                    dt.Columns.Add("OnlineArea_ID");
                    dt.Columns.Add("guid");
                    foreach (DataRow dr1 in dr)
                    {
                        DataRow drNew = dt.NewRow();
                        drNew["Barcode"] = Convert.ToString(dr1["Barcode"]).Trim();
                        drNew["OnlineArea_ID"] = Convert.ToString(dr1["OnlineArea_ID"]).Trim();
                        dt.Rows.Add(drNew);
                    }

                    handledCount = 0;
                    StockGuid = Guid.NewGuid().ToString();
                    dt.Rows[0]["guid"] = StockGuid;

                    formWaiting = new FormWaiting();

                    formWaiting.ShowText = "处理中...";
                    // Length is selected rows plus one; with three ticked rows it is 4, and one
                    // step is taken right after showing and another when the upload returns.
                    formWaiting.ProgressBarLength = dt.Rows.Count + 1;
                    formWaiting.Show();
                    formWaiting.SetProgressValue();

                    // Clearing the flag before the worker starts lets the poll loop run for this
                    // save.
                    isCancel = false;
                    // The poll starts before UpLoadStock so progress can be read while the upload
                    // runs. UpLoadStock runs on its own thread while this one waits and keeps handling
                    // the poll results; Save stays disabled meanwhile.
                    refreshworker.RunWorkerAsync();
                    Exception uploadError = null;
                    System.Threading.Thread uploadThread = new System.Threading.Thread(() =>
                    {
                        try { KS2_StockSync.UpLoadStock(selectSellerNo.Value, dt); }
                        catch (Exception uploadEx) { uploadError = uploadEx; }
                    });
                    btnSave.Enabled = false;
                    uploadThread.Start();
                    while (uploadThread.IsAlive)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                    btnSave.Enabled = true;
                    // An upload failure is rethrown here so the catch below closes the progress
                    // window and stops polling.
                    if (uploadError != null)
                        throw uploadError;

                    // Setting the flag makes the poll loop end after its current round instead of
                    // restarting.
                    isCancel = true;

                    formWaiting.SetProgressValue();
                    formWaiting.Close();
                    BusinessCommon.ShowMessage("库存同步成功!", "提示");
                }
            }
            catch (Exception dr)
            {
                // Both cleanups run on failure: the progress window closes and polling stops.
                if (formWaiting != null)
                {
                    formWaiting.Close();
                }
                if (refreshworker != null)
                {
                    isCancel = true;
                }

                BusinessCommon.ShowMessage(dr.Message);
            }
        }

        private void refreshworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // DoWork returns an anonymous object with a result property; on error, or when DoWork
            // returned early with no result, the type falls back to object and no result is read.
            Type type = e.Error == null && e.Result != null ? e.Result.GetType() : typeof(object);
            Result result = null;
            if (type.GetProperty("result") != null)
            {
                result = (Result)type.GetProperty("result").GetValue(e.Result, null);
            }

            if (result != null && !isCancel)
            {
                // Catches the bar up to the server's count: with Code 5 and handledCount 3,
                // missing is 2, so two steps are taken and handledCount becomes 5; a count at or
                // below handledCount adds none.
                int missing = result.Code - handledCount;
                for (int i = 0; i < missing; i++)
                {
                    formWaiting.SetProgressValue();
                    handledCount++;
                }
            }

            // Waits a second before starting the next poll, which sets the polling pace.
            System.Threading.Thread.Sleep(1000);
            if (!isCancel)
            {
                refreshworker.RunWorkerAsync();
            }
        }

        private void refreshworker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread; once cancelled it skips the service call and leaves Result
            // null.
            if (isCancel)
            {
                return;
            }
            else
            {
                Result result = KS2_StockSync.GetStockProgress(StockGuid);
                e.Result = new { result = result };
            }
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closes only on an explicit Yes; No is the default button.
            if (XtraMessageBox.Show("是否确定关闭？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                this.Close();
        }

        private void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_DsMain != null)
            {
                System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
                dlg.Filter = "*.xls|*.*";
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The extension is appended unless the chosen name already ends with it. For
                    // example, "stock" is saved as "stock.xls".
                    gvScaleSet.ExportToXls(dlg.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? dlg.FileName : dlg.FileName + ".xls");
                    BusinessCommon.ShowMessage("导出成功", "提示");
                }
            }
            else
            {
                BusinessCommon.ShowMessage("没有数据可用于导出", "提示");
            }
        }

        /// <summary>
        /// Returns false and tells the user when the given row set is empty.
        /// </summary>
        private bool IsPrintRow(DataRow[] row)
        {
            if (row.Length == 0)
            {
                BusinessCommon.ShowMessage("请选择需要操作的行");
                return false;
            }
            return true;
        }


        private void SetControlState(Torvoza.Controls.FormBill.EditStatus state)
        {

        }

        #region 内置方法
        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private DataSet GetFilter()
        {
            // Builds the filter table the query service reads; channel, barcode and goods name are
            // added only when not blank.
            DataSet dsFilter = BusinessCommon.GetFilterDataSet();
            DataTable dtFilter = dsFilter.Tables[0];

            if (selectSellerNo.Value.ToString().Trim() != "") BusinessCommon.AddFilter("KSCustomer_ID", selectSellerNo.Value, dtFilter);

            if (txtBarCode.Text.ToString().Trim() != "") BusinessCommon.AddFilter("BarCode", txtBarCode.Text, dtFilter);
            if (txtGoodsName.Text.ToString().Trim() != "") BusinessCommon.AddFilter("WebGoods_Name", txtGoodsName.Text, dtFilter);
            // Goods number and online goods id are added even when blank.
            BusinessCommon.AddFilter("Goods_No", bteGoods.Text.Trim(), dtFilter);

            BusinessCommon.AddFilter("WebGoodsNum", txtWebGoodsNum.Text, 1, dtFilter);

            // Status filter only when exactly one box is ticked: on-sale alone gives "onsale",
            // not-on-sale alone gives "instock", and both or neither add no status filter.
            if (chkOnSale.Checked != chkInStock.Checked)
            {
                BusinessCommon.AddFilter("GoodsStatus", chkOnSale.Checked ? "onsale" : "instock", 1, dtFilter);
            }

            return dsFilter;
        }

        /// <summary>
        /// 选中或取消网格中的行
        /// </summary>
        /// <param name="value">只能为0,1,2,3</param>
        private void GridViewSelect(int value)
        {
            // Commits any open checkbox edit first so the bulk change below is not overwritten by
            // it.
            gvScaleSet.CloseEditor();
            gvScaleSet.UpdateCurrentRow();
            if (_DsMain == null) return;
            foreach (DataRow dr in _DsMain.Tables[0].Rows)
            {
                // 0 and 1 are written to every row as is; 3 flips each row, so a row at 1 becomes
                // 0 and any other value becomes 1.
                if (value != 3)
                {
                    dr["Selected"] = value;
                    continue;
                }
                if (Convert.ToInt32(dr["Selected"]) == 1) dr["Selected"] = 0;
                else dr["Selected"] = 1;

            }
        }
        #endregion

        private void barCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Action is chosen by menu caption: select-all gives 1, select-none 0, invert 3; any
            // other caption leaves 0 and clears every row.
            int value = 0;
            string strCaption = e.Item.Caption.ToString().Trim();
            if (strCaption == "全选")
            {
                value = 1;
            }
            else if (strCaption == "全不选")
            {
                value = 0;
            }
            else if (strCaption == "全反选")
            {
                value = 3;
            }
            GridViewSelect(value);
        }

        private void btndownload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The download dialog gets the channel id and its display text from the channel
                // picker.
                frmDownOnlineGoods frm = new frmDownOnlineGoods();
                frm.strKSCustomerID = selectSellerNo.Value;
                frm.strSellerNo = selectSellerNo.Display;

                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The download is logged under this module with the channel id only when the
                    // dialog returns OK.
                    BusinessCommon.RecordOperateLogData((short)E_BusTypeID.DataSync, FileName, ModuleName, "下载线上货品", selectSellerNo.Value.ToString().Trim());
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "异常");
            }
        }
    }
}
