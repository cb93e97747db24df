/*
 * Lets the user query a sales channel's stock rows, tick some, and push their stock online, while
 * a background poll advances a progress window. The query button builds a filter from the search
 * controls, fetches rows through KS2_StockSync and binds them to the grid; _DsMain keeps that
 * DataSet for save, export, the tick menu and cancel-lock. Save starts the worker, runs the upload
 * on its own thread and pumps UI messages until it ends; the worker reads progress by StockGuid
 * and restarts itself each second until isCancel is set. Grid layout is restored whenever the data
 * source changes and saved when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using Torvoza.Eip;
using Torvoza.Common;
using Torvoza.Kingshop.Agent;
using DevExpress.Data.Filtering;
using Torvoza.Fgs.Agent;
using DevExpress.Data;
using Torvoza.Eip.Controls;
using Torvoza.Controls;
using static Torvoza.Controls.FormBill;
using System.Threading;
using Torvoza.Core;
using System.Reflection;


namespace Torvoza.Kingshop.SyncStockSetting
{
    public partial class SyncStockManual : Torvoza.Controls.Form
    {
        /// <summary>
        /// 数据集
        /// </summary>
        private DataSet _DsMain = null;
        /// <summary>
        /// Set by save before polling starts and read by refreshworker_DoWork, so the progress
        /// query and the upload share one id.
        /// </summary>
        private string StockGuid;
        /// <summary>
        /// Created and wired in SyncStockManual_Load; it re-launches itself from its completed
        /// handler until isCancel is true.
        /// </summary>
        private BackgroundWorker refreshworker = null;
        private FormWaiting formWaiting = null;
        /// <summary>
        /// How many progress steps have already been shown, so each poll only adds the difference
        /// to the waiting form.
        /// </summary>
        private int handledCount = 0;
        /// <summary>
        /// Stop flag for the poll loop; DoWork and RunWorkerCompleted both check it before doing
        /// more.
        /// </summary>
        private bool isCancel = false;
        private const string FileName = "Torvoza.Kingshop.SyncStockManual.dll";
        private const string ModuleName = "手动同步库存";
        /// <summary>
        /// Per-machine grid layout, written on close and read back after each rebind.
        /// </summary>
        private string layoutFileName = Application.StartupPath + @"\Layout\SyncStockManualView.xml";

        /// <summary>
        /// 体系使用
        /// </summary>
        public SyncStockManual()
        {
            InitializeComponent();
            // Hooked after InitializeComponent so the column setup below runs every time a query
            // rebinds the grid.
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
        }

        void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            // Maps data-table field names to the grid headers; fields absent from this map keep
            // whatever caption the helper gives them.
            Dictionary<string, string> dicColumns = new Dictionary<string, string>()
            {
                {"Selected","选择"},
                {"KSCustomer_ID","电商渠道编号"},
                {"Goods_No","货号"},
                {"Goods_name","货品名称"},
                {"WebGoods_Name","线上货品名称"},
                {"ColorID","颜色编号"},
                {"Color","颜色说明"},
                {"Long","内长"},
                {"Barcode","条形码/套餐"},
                {"Size","尺码"},
                {"UsableStockNum","可用库存"},
                {"OccupyQuantity","单据占用"},
                {"Quantity","同步库存"},
                {"Price","线上价"},
                {"ListTime","上架时间"},
                {"ShopAvailableStock","店铺实际可用库存"},
                {"WarehouseAvailableStock","仓库实际可用库存"},
                {"ActualUsableStockNum","实际可用库存"},
                {"IsFenxiao","是否分销"},
                {"WebGoods_No","线上货号"},
                {"Heavy","货品重量"},
                {"WebGoodsNum","线上商品数字编码"},
                {"WebBarcodeNum","线上SKU数字编码"},
                {"WebQuantity","线上货品数量"},
                {"LastSyncQuantity","上次同步库存"},
                {"GoodsStatus","货品状态"},
                {"CanAutoOnSale","是否可上架"},
                {"IsGongxiao", "是否供销"},
                {"Properties","商品线上属性"},
                {"biddingno","得物出价编号"}
            };
            //表头中文
            LanguageManager.GridViewSetCaption(this.gvScaleSet, "", dicColumns, true);
            // The view is made editable, then every column except Selected is locked, so the tick
            // box is the only cell a user can change.
            gvScaleSet.OptionsBehavior.Editable = true;
            foreach (GridColumn dc in gvScaleSet.Columns)
            {
                if (dc.FieldName != "Selected")
                {
                    //不能编辑
                    dc.OptionsColumn.AllowEdit = false;
                    dc.OptionsColumn.ReadOnly = true;
                }
            }

            // These defaults come before the layout restore below, so a saved layout can override
            // any of them.
            gvScaleSet.Columns["Size"].Visible = true;
            gvScaleSet.Columns["WebGoods_No"].Visible = false;
            gvScaleSet.Columns["Heavy"].Visible = false;
            gvScaleSet.Columns["WebGoodsNum"].Visible = false;
            gvScaleSet.Columns["WebBarcodeNum"].Visible = false;
            gvScaleSet.Columns["WebQuantity"].Visible = false;
            gvScaleSet.Columns["GoodsStatus"].Visible = false;
            gvScaleSet.Columns["CanAutoOnSale"].Visible = false;
            gvScaleSet.Columns["LastSyncQuantity"].Visible = false;
            gvScaleSet.Columns["WebOrderOccucyQuantity"].Visible = false;
            gvScaleSet.Columns["WebOrderOccucyQuantity"].OptionsColumn.ShowInCustomizationForm = false;
            gvScaleSet.Columns["WebActivityOccucyQuantity"].Visible = false;
            gvScaleSet.Columns["WebActivityOccucyQuantity"].OptionsColumn.ShowInCustomizationForm = false;

            // Footer totals: each of these columns shows the plain sum of its values, for example
            // 3, 5 and 2 show 10.
            gvScaleSet.Columns["OccupyQuantity"].SummaryItem.SummaryType = SummaryItemType.Sum;
            gvScaleSet.Columns["OccupyQuantity"].SummaryItem.DisplayFormat = "{0}";
            gvScaleSet.Columns["UsableStockNum"].SummaryItem.SummaryType = SummaryItemType.Sum;
            gvScaleSet.Columns["UsableStockNum"].SummaryItem.DisplayFormat = "{0}";
            gvScaleSet.Columns["ShopAvailableStock"].SummaryItem.SummaryType = SummaryItemType.Sum;
            gvScaleSet.Columns["ShopAvailableStock"].SummaryItem.DisplayFormat = "{0}";
            gvScaleSet.Columns["WarehouseAvailableStock"].SummaryItem.SummaryType = SummaryItemType.Sum;
            gvScaleSet.Columns["WarehouseAvailableStock"].SummaryItem.DisplayFormat = "{0}";
            gvScaleSet.Columns["ActualUsableStockNum"].SummaryItem.SummaryType = SummaryItemType.Sum;
            gvScaleSet.Columns["ActualUsableStockNum"].SummaryItem.DisplayFormat = "{0}";
            gvScaleSet.Columns["Quantity"].SummaryItem.SummaryType = SummaryItemType.Sum;
            gvScaleSet.Columns["Quantity"].SummaryItem.DisplayFormat = "{0}";

            // Tooltips state how the values relate: UsableStockNum is actual usable stock times a
            // ratio, ActualUsableStockNum is shop plus warehouse stock, Quantity is usable stock
            // less the deduction.
            gvScaleSet.Columns["UsableStockNum"].ToolTip = "实际可用库存 * 比例";
            gvScaleSet.Columns["ActualUsableStockNum"].ToolTip = "店铺实际可用库存 + 仓库实际可用库存";
            gvScaleSet.Columns["Quantity"].ToolTip = "可用库存 - 扣减库存数";

            // Restoring last is what lets the user's saved column order, width and visibility win
            // over the settings above.
            if (File.Exists(layoutFileName))
            {
                try
                {
                    gvScaleSet.RestoreLayoutFromXml(layoutFileName);
                }
                catch
                {
                    // A layout file that fails to load is removed, so later rebinds fall back to
                    // the defaults instead of failing again.
                    File.Delete(layoutFileName);
                }
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SyncStockManual_Load(object sender, EventArgs e)
        {
            // Without the Post right the sync button is disabled; the query still works.
            if (!AccessRightManager.IsHaveRight("KS_SyncStockManual", "Post"))
                this.btnSave.Enabled = false;
            //查询绑定电商渠道
            DataSet ds = KS2_Customer.GetRightCustomerByPlatform(GlobalObject.UserID, (int)GlobalObject.KingshopVersion, false).Result;
            // The channel picker lists the channels this user may see; FieldList and
            // FieldCaptionList pair by position in the lookup.
            selectSellerNo.DataSource = ds.Tables[0];
            selectSellerNo.DisplayMember = "SellerNo";
            selectSellerNo.ValueMember = "KSCustomer_ID";
            selectSellerNo.FilterCaption = "卖家昵称";
            selectSellerNo.FieldCaptionList = new string[] { "电商渠道编号", "卖家昵称" };
            selectSellerNo.FieldList = new string[] { "KSCustomer_ID", "SellerNo" };

            bteGoods.Caption = "货号选择";
            // The goods picker opens a multi-select goods query; its picks are read back through
            // bteGoods.GetData and bteGoods.Text when filtering.
            FormSelect fmgoods = new FormSelect();
            fmgoods.QueryControl = new QueryGoods();
            fmgoods.IsMultiSelect = true;
            bteGoods.FormSelect = fmgoods;

            // Cancellation support is on, but the loop is stopped through isCancel, not
            // CancelAsync.
            refreshworker = new BackgroundWorker();
            refreshworker.WorkerSupportsCancellation = true;
            refreshworker.DoWork += new DoWorkEventHandler(refreshworker_DoWork);
            refreshworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(refreshworker_RunWorkerCompleted);
        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SyncStockManual_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves only when a query has bound columns; saving an empty view would overwrite a
            // useful layout.
            if (gvScaleSet.DataSource != null && gvScaleSet.Columns != null && gvScaleSet.Columns.Count > 0)
            {
                try
                {
                    // Filters are cleared first so a temporary column filter is not stored and
                    // reapplied on the next open; any save error is ignored so closing always
                    // succeeds.
                    gvScaleSet.ClearColumnsFilter();
                    gvScaleSet.SaveLayoutToXml(layoutFileName);
                }
                catch
                {

                }
            }
        }

        private void devGridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-click opens the menu holding select all, select none, invert and copy.
            if (e.Button == MouseButtons.Right)
            {
                this.popupMenu1.ShowPopup(Control.MousePosition);
            }
        }
        private void btnCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Cleared first so an invalid focus or a blank cell leaves the clipboard empty, not
            // holding an older value.
            Clipboard.Clear();
            // Negative handles, such as the new-item or group rows, are skipped; only a data row's
            // focused cell is copied, trimmed.
            if (gvScaleSet.FocusedRowHandle > -1)
            {
                if (gvScaleSet.FocusedValue.ToString().Trim() != "")
                {
                    Clipboard.SetText(gvScaleSet.FocusedValue.ToString().Trim());
                }
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQury_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A channel is required because both the stock-count check and the stock fetch are
            // keyed by it.
            if (selectSellerNo.Value.ToString().Trim() == "")
            {
                BusinessCommon.ShowMessage("电商渠道不能为空，请选择电商渠道");
                selectSellerNo.Focus();
                return;
            }
            // Any positive code means the check failed; its message is shown and nothing is
            // fetched.
            Result result = KS2_StockSync.CheckStockCount(selectSellerNo.Value);
            if (result.Code > 0)
            {
                BusinessCommon.ShowMessage(result.Message);
                return;
            }
            // Two inputs go to the server: the filter rows from the search boxes and the goods
            // chosen in the picker.
            DataSet filterSkuScaleSet = GetFilter();
            DataSet dsGoodsGuid = bteGoods.GetData();
            try
            {
                // The first call returns the candidate items, whose first table is then passed
                // with the channel to fetch stock rows.
                DataSet dsWebGoodsNum = KS2_StockSync.FindOutOfSyncGoods(filterSkuScaleSet, dsGoodsGuid);

                        DataSet dsSkuScaleSetting = KS2_StockSync.GetKSStock(selectSellerNo.Value, dsWebGoodsNum.Tables[0]);
                        // Kept so save, export, the tick menu and cancel-lock act on this result;
                        // it changes only when a fetch succeeds.
                        _DsMain = dsSkuScaleSetting;
                        this.devGridControl1.DataSource = dsSkuScaleSetting.Tables[0];
                // Rows are shown grouped by channel id ascending, and columns are sized to their
                // content.
                gvScaleSet.Columns["KSCustomer_ID"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                
                gvScaleSet.BestFitColumns();
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message);
            }

        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits a checkbox still being edited into the DataTable; without this the last tick
            // could be missed by the Select below.
            gvScaleSet.CloseEditor();
            gvScaleSet.UpdateCurrentRow();
            try
            {
                if (_DsMain != null)
                {
                    // A copy is filtered, so the snapshot sent for upload does not change if the
                    // user ticks rows during the sync.
                    DataTable dt = _DsMain.Tables[0].Copy();
                    DataRow[] rows = dt.Select("Selected = true");
                    if (rows.Length == 0)
                    {
                        BusinessCommon.ShowMessage("请勾选需要同步的数据！", "提示");
                        return;
                    }
                    // Only the trimmed barcodes are sent; the guid column is filled on the first
                    // row alone, which the empty check above guarantees exists.
                    DataTable dtWebGoodsNums = new DataTable();
                    dtWebGoodsNums.Columns.Add("Barcode");
                    dtWebGoodsNums.Columns.Add("guid");
                    foreach (var row in rows)
                    {
                        DataRow newrow = dtWebGoodsNums.NewRow();
                        newrow["Barcode"] = Convert.ToString(row["Barcode"]).Trim();
                        dtWebGoodsNums.Rows.Add(newrow);
                    }
                    // Progress is reset for each run so the poll counts from zero against the new
                    // StockGuid.
                    handledCount = 0;
                    this.StockGuid = System.Guid.NewGuid().ToString();
                    dtWebGoodsNums.Rows[0]["guid"] = this.StockGuid;
                    this.formWaiting = new FormWaiting();
                    this.formWaiting.ShowText = "处理中...";
                    // The bar has one step more than the number of barcodes, so 3 ticked rows give
                    // a length of 4.
                    this.formWaiting.ProgressBarLength = dtWebGoodsNums.Rows.Count+1;
                    this.formWaiting.Show();
                    this.formWaiting.SetProgressValue();
                    this.isCancel = false;
                    // Polling starts before UpLoadStock, which runs on its own thread while this one
                    // waits and keeps handling the poll results; Save stays disabled meanwhile.
                    // isCancel must already be false here, or the worker returns at once and the
                    // loop stops.
                    this.refreshworker.RunWorkerAsync();
                    // Exceptions inside the upload thread are captured here and rethrown below on
                    // the UI thread so the catch can report them.
                    Exception uploadError = null;
                    Thread uploadThread = new Thread(() =>
                    {
                        try { KS2_StockSync.UpLoadStock(this.selectSellerNo.Value, dtWebGoodsNums); }
                        catch (Exception uploadEx) { uploadError = uploadEx; }
                    });
                    this.btnSave.Enabled = false;
                    uploadThread.Start();
                    // Keeps the window responsive and lets the worker's completed events run while
                    // the upload is busy, checking every 50 ms.
                    while (uploadThread.IsAlive)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                    this.btnSave.Enabled = true;
                    if (uploadError != null)
                        throw uploadError;
                    // Setting isCancel after the upload ends stops the poll at its next check
                    // before the final step and closing of the waiting form.
                    this.isCancel = true;
                    this.formWaiting.SetProgressValue();
                    this.formWaiting.Close();
                    BusinessCommon.ShowMessage("库存同步成功!", "提示");
                }
            }
            catch (Exception ex)
            {
                // On failure the waiting form is closed and the poll loop is told to stop, so no
                // further progress requests follow.
                if (this.formWaiting != null)
                {
                    this.formWaiting.Close();
                }
                if (this.refreshworker != null)
                {
                    this.isCancel = true;
                }
                BusinessCommon.ShowMessage(ex.Message);
            }
        }
        /// <summary>
        /// Runs after each poll; e.Result is an anonymous object whose result property is read by
        /// reflection, and stays null when DoWork returned early on isCancel.
        /// </summary>
        private void refreshworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Result r = null;
            if (e.Error == null && e.Result != null)
            {
                Type type= e.Result.GetType();
                if (type.GetProperty("result") != null)
                {
                    r = (Result)type.GetProperty("result").GetValue(e.Result, null);
                }
            }
            if (r != null && !this.isCancel)
            {
                // Advances the bar only by steps not yet shown: a Code of 5 with handledCount 2
                // gives 3 steps and handledCount becomes 5; a Code at or below handledCount adds
                // nothing.
                int pending = r.Code - this.handledCount;
                for (int i = 0; i < pending; ++i)
                {
                    this.formWaiting.SetProgressValue();
                    ++this.handledCount;
                }
            }
            // Waits one second on this thread and polls again; the loop ends only when isCancel
            // becomes true.
            if (!this.isCancel)
            {
                Thread.Sleep(1000);
                this.refreshworker.RunWorkerAsync();
            }
        }

        private void refreshworker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Returns with no result once the save has finished or failed, which ends the loop in
            // the completed handler.
            if (this.isCancel)
            {
                return;
            }
             // Runs off the UI thread; the result is wrapped so the completed handler can find it
             // under the result property.
             var r = KS2_StockSync.GetStockProgress(this.StockGuid);
             e.Result = new { result = r };
        }


        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The No button is the default, so Enter does not close the form.
            if (DevExpress.XtraEditors.XtraMessageBox.Show("是否确定关闭？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Export needs a prior successful query; it writes the grid view as shown, not the raw
            // DataSet.
            if (_DsMain != null)
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "*.xls|*.*";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // ".xls" is appended unless the name the dialog returns already ends with it.
                    gvScaleSet.ExportToXls(sfd.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? sfd.FileName : sfd.FileName + ".xls");
                    BusinessCommon.ShowMessage("导出成功", "提示");
                }
            }
            else
            {
                BusinessCommon.ShowMessage("没有数据可用于导出", "提示");
            }

        }
        /// <summary>
        /// Shows a prompt and returns false for an empty array, true for any rows.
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

        private void SetControlState(EditStatus state)
        {
        }

        /// <summary>
        /// 得到过滤条件dataSet
        /// </summary>
        /// <returns></returns>
        private DataSet GetFilter()
        {
            //得到FilterDataTable结构的条件
            DataSet filterSkuScaleSet = BusinessCommon.GetFilterDataSet();
            // Filter rows are appended to this first table; BusinessCommon.AddFilter decides how
            // each one is stored.
            DataTable dataTable = filterSkuScaleSet.Tables[0];
            //电商渠道

            if (this.selectSellerNo.Value.ToString().Trim() != "")
                BusinessCommon.AddFilter("KSCustomer_ID", this.selectSellerNo.Value, dataTable);
            //条码
            if (this.txtBarCode.Text.ToString().Trim() != "")
                BusinessCommon.AddFilter("BarCode", this.txtBarCode.Text, dataTable);

            //套餐ID
            if (this.teSuitID.Text.ToString().Trim() != "")
                BusinessCommon.AddFilter("SuitID", this.teSuitID.Text.Trim(), dataTable);
            //线上货品名称
            if (this.txtGoodsName.Text.ToString().Trim() != "")
                BusinessCommon.AddFilter("WebGoods_Name", this.txtGoodsName.Text, dataTable);
            //货号
            BusinessCommon.AddFilter("Goods_No", this.bteGoods.Text.Trim(), dataTable);

            //线上货品ID
            BusinessCommon.AddFilter("WebGoodsNum", this.txtWebGoodsNum.Text, 1, dataTable);
            // A status filter is added only when exactly one box is ticked: on-sale alone gives
            // onsale, not-on-sale alone gives instock; both or neither add none.
            if (this.chkOnSale.Checked != this.chkInStock.Checked)
            {
                BusinessCommon.AddFilter("GoodsStatus", this.chkOnSale.Checked ? "onsale" : "instock", 1, dataTable);
            }

            return filterSkuScaleSet;
        }

        /// <summary>
        /// Value 1 ticks, 0 clears, and 3 inverts each row's Selected flag.
        /// </summary>
        private void GridViewSelect(int value)
        {
            gvScaleSet.CloseEditor();
            gvScaleSet.UpdateCurrentRow();
            if (_DsMain == null)
            {
                return;
            }
            // The grid's active filter is turned into a DataTable where clause, so only rows the
            // user can see change; with 2 of 10 rows filtered in, select all ticks those 2.
            DataRow[] dataRowValue = _DsMain.Tables[0].Select(CriteriaToWhereClauseHelper.GetDataSetWhere(gvScaleSet.ActiveFilterCriteria));

            foreach (DataRow row in dataRowValue)
            {
                if (value != 3)
                {
                    row["Selected"] = value;
                }
                else
                {
                    // Inverting treats any value other than 1 as unticked, so 0 or another number
                    // becomes 1.
                    if (Convert.ToInt32(row["Selected"]) == 1)
                        row["Selected"] = 0;
                    else
                        row["Selected"] = 1;
                }
            }
        }

        /// <summary>
        /// Items are told apart by caption text; a caption matching none of the three falls through
        /// to 0 and clears the ticks.
        /// </summary>
        private void barCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int selected = 0;
            string status = e.Item.Caption.ToString().Trim();
            if (status == "全选")
            {
                selected = 1;
            }
            else if (status == "全不选")
            {
                selected = 0;
            }
            else if (status == "全反选")
            {
                selected = 3;
            }
            GridViewSelect(selected);
        }

        /// <summary>
        /// Passes the current channel's id and display text to the download form; a log entry is
        /// written only when that dialog returns OK.
        /// </summary>
        private void btndownload_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                frmDownOnlineGoods frmDownOnlineGoods = new frmDownOnlineGoods();
                frmDownOnlineGoods.strKSCustomerID = selectSellerNo.Value;
                frmDownOnlineGoods.strSellerNo = selectSellerNo.Display;
                if (frmDownOnlineGoods.ShowDialog() == DialogResult.OK)
                {
                    BusinessCommon.RecordOperateLogData((short)Torvoza.Common.LogDataFuncType.库存, FileName, ModuleName, "下载线上货品",
                        selectSellerNo.Value.ToString().Trim(), "");
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "异常");
            }
        }

        private void btnSyncStockManualCancelLock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Needs its own right, checked at click time, unlike the Post right checked at
                // load.
                if (!AccessRightManager.IsHaveRight("KS_SyncStockManualCancelLock"))
                {
                    BusinessCommon.ShowMessage("无 '手动同步库存-取消锁定' 权限 !", this.Text, MessageBoxIcon.Asterisk);
                    return;
                }
                // Both checks are required: first that a query produced rows, then that at least
                // one of them is ticked.
                if (this._DsMain == null || this._DsMain.Tables[0].Rows.Count == 0)
                {
                    BusinessCommon.ShowMessage("请选择需要取消锁定的数据 !", this.Text, MessageBoxIcon.Asterisk);
                    return;
                }

                gvScaleSet.CloseEditor();
                gvScaleSet.UpdateCurrentRow();
                // Reads ticked rows from the KS2_Stock table by name, not by index as save does.
                DataTable dt = GenericCommon.GetDataTableSelectData(this._DsMain.Tables["KS2_Stock"], "Selected");
                if (dt == null || dt.Rows.Count == 0)
                {
                    BusinessCommon.ShowMessage("请选择需要取消锁定的数据 !", this.Text, MessageBoxIcon.Asterisk);
                    return;
                }
                // The No button is the default, so an accidental Enter does not release locks.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("是否确定取消锁定 ?", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataSet dataset = new DataSet();
                    // Copy gives an unattached table, since Tables.Add rejects a table that
                    // already belongs to a DataSet.
                    dataset.Tables.Add(dt.Copy());

                    ResultObject result = KS2_StockSync.SyncStockManualCancelLock(dataset, GlobalObject.UserID);
                    // Only code 0 counts as success; any other code shows the server message and
                    // writes no log.
                    if (result.Code == 0)
                    {
                        // The condition matches no rows, so this returns only the log table's
                        // column structure, ready to fill.
                        DataTable dtLogDataDetail = Fgs.Agent.Generic.GetTableData("LogDataDetail", "TableName,BillNo,ItemName,OldValue,NewValue", " AND 1<>1").Tables[0];

                        // One log row per distinct WebGoodsNum after trailing spaces are trimmed,
                        // so ticked rows with A, A and B give two rows.
                        var gp = dt.AsEnumerable().Select(a => new { WebGoodsNum = a["WebGoodsNum"].ToString().TrimEnd() }).GroupBy(a => a.WebGoodsNum);
                        foreach (var item in gp)
                        {
                            DataRow drNewRow = dtLogDataDetail.NewRow();
                            drNewRow["TableName"] = "KS2_GoodsPromotionRuleLog";
                            drNewRow["BillNo"] = item.Key;
                            drNewRow["ItemName"] = "";
                            drNewRow["OldValue"] = "";
                            drNewRow["NewValue"] = "";
                            dtLogDataDetail.Rows.Add(drNewRow);
                        }
                        BusinessCommon.RecordOperateLogData((short)Torvoza.Common.LogDataFuncType.库存, FileName, ModuleName, "取消锁定", "", result.Message, dtLogDataDetail);
                        BusinessCommon.ShowMessage("取消锁定成功 !", this.Text, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        BusinessCommon.ShowMessage("取消锁定异常, " + result.Message, this.Text, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.Message, "异常");
            }
        }
    }
}
