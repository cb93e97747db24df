/*
 * Lets a user query chain-store online-warehouse goods for one sales channel, tick rows in a grid,
 * and push their stock to the platform, or download the channel's online goods. Query first checks
 * that the channel is on a qualifying platform and has synchronised warehouse-goods settings. It
 * then builds a filter DataSet from the criteria controls, calls two agent methods in turn, and
 * binds the first table of the result, kept in _DsMain, to the grid. Sync copies the ticked rows
 * into a table tagged with a fresh job GUID and runs the upload on its own thread, while a
 * BackgroundWorker polls that GUID's progress to advance a waiting form. StockGuid, handledCount,
 * isCancel and formWaiting are shared between the sync handler and the poller callbacks, and the
 * grid's column layout is saved to XML on close and restored on the next bind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Torvoza.Controls;
using static Torvoza.Controls.FormBill;
using Torvoza.Kingshop.Agent;
using Torvoza.Fgs.Agent;
using Torvoza.Eip;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Eip.Controls;

namespace Torvoza.Kingshop.SyncStockSetting
{
  public class frmSyncStockManualForChain : Torvoza.Controls.Form
  {
    /// <summary>
    /// Holds the last query result. Save, export and the select-all menu all work on its first
    /// table, and it stays null until a query succeeds.
    /// </summary>
    private DataSet _DsMain = null;
    /// <summary>
    /// Progress poller. It is started once per sync and reschedules itself after each poll until
    /// isCancel is set.
    /// </summary>
    private BackgroundWorker refreshworker = null;
    /// <summary>
    /// Job ID of the current sync. It is sent with the upload data and read by the poller, so both
    /// refer to the same job.
    /// </summary>
    private string StockGuid;
    private FormWaiting formWaiting = null;
    /// <summary>
    /// Number of progress steps already applied for the current sync. The poller advances only by
    /// the difference between the server count and this value.
    /// </summary>
    private int handledCount = 0;
    /// <summary>
    /// Stops the poller. While true, DoWork returns without a result and the completed handler
    /// neither advances progress nor reschedules.
    /// </summary>
    private bool isCancel = false;
    string layoutFileName = Application.StartupPath + "\\Layout\\" + "frmSyncStockManualForChainView.xml";
    private System.ComponentModel.IContainer components = null;

    private BarManager barManager1;
    private Bar bar1;
    private BarButtonItem btnQury;
    private BarButtonItem btnUpdate;
    private BarButtonItem btnSave;
    private BarButtonItem btnCancel;
    private BarButtonItem btnClose;
    private BarButtonItem btnExport;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private TextEdit txtBarCode;
    private SelectControl selectSellerNo;
    private TextEdit txtGoodsName;
    private DevGridControl devGridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gvScaleSet;
    private BarButtonItem barSetDate;
    private BarButtonItem barImport;
    private BarButtonItem barExeport;
    private BarButtonItem barCheckAll;
    private BarButtonItem barButtonItem2;
    private BarButtonItem barNoCheckAll;
    private PopupMenu popupMenu1;
    private BarButtonItem barOverCheck;
    private BarButtonItem btndownload;
    private BarButtonItem btnCopy;
    private LabelControl labelControl4;
    private LabelControl labelControl1;
    private LabelControl labelControl3;
    private LabelControl labelControl2;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private GroupControl groupControl1;
    public ImageList imageList1;
    private LabelControl labelControl5;
    private TextEdit txtWebGoodsNum;
    private CheckEdit chkInStock;
    private CheckEdit chkOnSale;
    private BarButtonItem barButtonItem1;
    private ButtonEditCheckedMultiSelect chkOnlineWarehouse;
    private LabelControl labelControl6;
    private ButtonEditSelect bteGoods;

    public frmSyncStockManualForChain()
    {
      this.InitializeComponent();
      // Every new binding after a query rebuilds the columns, so captions, editability and
      // summaries are reapplied on each data source change.
      this.devGridControl1.DataSourceChanged += new EventHandler(this.devGridControl1_DataSourceChanged);
    }

    private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
    {
      // Applies the per-user grid properties before the captions and column settings below, which
      // then override them.
      PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.gvScaleSet, this.gvScaleSet.Name);

      Dictionary<string, string> captionList = new Dictionary<string, string>()
      {
        { "Selected", "选择"},
        { "KSCustomer_ID", "电商渠道编号"},
        { "WarehouseID", "仓库ID"},
        { "WarehouseNo", "仓库编号"},
        { "WarehouseName", "仓库名称"},
        { "Goods_No", "货号"},
        { "Goods_name", "货品名称"},
        { "WebGoods_Name", "线上货品名称"},
        { "ColorID", "颜色编号"},
        { "Color", "颜色说明"},
        { "Long", "内长"},
        { "Barcode", "条形码"},
        { "Size", "尺码"},
        { "UsableStockNum", "可用库存"},
        { "OccupyQuantity", "单据占用"},
        { "Quantity", "同步库存"},
        { "Price", "线上价"},
        { "ListTime", "上架时间"},
        { "ActualUsableStockNum", "实际可用库存"},
        { "IsFenxiao", "是否分销"},
        { "WebGoods_No", "线上货号"},
        { "Heavy", "货品重量"},
        { "WebGoodsNum", "线上商品数字编码"},
        { "WebBarcodeNum", "线上SKU数字编码" },
        { "WebQuantity", "线上货品数量" },
        { "LastSyncQuantity", "上次同步库存" },
        { "GoodsStatus", "货品状态" },
        { "CanAutoOnSale", "是否可上架" },
        { "IsGongxiao", "是否供销" },
        { "Properties", "商品线上属性" },
      };
      LanguageManager.GridViewSetCaption(this.gvScaleSet, "", captionList, true);

      gvScaleSet.OptionsBehavior.Editable = true;

      foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvScaleSet.Columns)
      {
        // Only the Selected checkbox stays editable; every other column is locked, so the grid's
        // Editable flag affects ticking alone.
        if (col.FieldName != "Selected")
        {
          col.OptionsColumn.AllowEdit = false;
          col.OptionsColumn.ReadOnly = true;
        }        
      }     

      gvScaleSet.Columns["Size"].Visible = true;
      gvScaleSet.Columns["Heavy"].Visible = false;
      gvScaleSet.Columns["WebGoodsNum"].Visible = false;
      gvScaleSet.Columns["WebBarcodeNum"].Visible = false;
      gvScaleSet.Columns["WebQuantity"].Visible = false;
      gvScaleSet.Columns["GoodsStatus"].Visible = false;
      gvScaleSet.Columns["CanAutoOnSale"].Visible = false;
      gvScaleSet.Columns["LastSyncQuantity"].Visible = false;
      // These columns have no caption entry and are also removed from the customization form, so
      // users cannot bring them back.
      gvScaleSet.Columns["WebOrderOccucyQuantity"].Visible = false;
      gvScaleSet.Columns["WebOrderOccucyQuantity"].OptionsColumn.ShowInCustomizationForm = false;
      gvScaleSet.Columns["WebActivityOccucyQuantity"].Visible = false;
      gvScaleSet.Columns["WebActivityOccucyQuantity"].OptionsColumn.ShowInCustomizationForm = false;
      gvScaleSet.Columns["OnlineArea_ID"].Visible = false;
      gvScaleSet.Columns["OnlineArea_ID"].OptionsColumn.ShowInCustomizationForm = false;
      gvScaleSet.Columns["OccupyQuantity"].SummaryItem.SummaryType = SummaryItemType.Sum;
      gvScaleSet.Columns["OccupyQuantity"].SummaryItem.DisplayFormat = "{0}";
      gvScaleSet.Columns["UsableStockNum"].SummaryItem.SummaryType = SummaryItemType.Sum;
      gvScaleSet.Columns["UsableStockNum"].SummaryItem.DisplayFormat = "{0}";
      gvScaleSet.Columns["ActualUsableStockNum"].SummaryItem.SummaryType = SummaryItemType.Sum;
      gvScaleSet.Columns["ActualUsableStockNum"].SummaryItem.DisplayFormat = "{0}";
      gvScaleSet.Columns["Quantity"].SummaryItem.SummaryType = SummaryItemType.Sum;
      gvScaleSet.Columns["Quantity"].SummaryItem.DisplayFormat = "{0}";

      // Runs after the column setup, so a saved layout overrides the visibility choices above. If
      // the file cannot be restored it is deleted, and the next bind falls back to the defaults
      // set here.
      if (File.Exists(layoutFileName))
      {
        try { gvScaleSet.RestoreLayoutFromXml(layoutFileName); }
        catch
        {
          File.Delete(layoutFileName);
        }
      }
    }

    private void frmSyncStockManualForChain_Load(object sender, EventArgs e)
    {
      // Without the post right on this function, the sync button stays disabled for the whole
      // session.
      if (!AccessRightManager.IsHaveRight("KS_SyncStockManual", "Post")) this.btnSave.Enabled = false;
      // Waits synchronously on the agent call, so the form does not finish loading until the
      // customer list arrives.
      DataSet ds = Torvoza.Kingshop.Agent.KS2_Customer.GetRightCustomerByPlatform(GlobalObject.UserID, (int)GlobalObject.KingshopVersion, false).Result;
      selectSellerNo.DataSource = ds.Tables[0];
      selectSellerNo.DisplayMember = "SellerNo";
      selectSellerNo.ValueMember = "KSCustomer_ID";
      selectSellerNo.FilterCaption = "卖家昵称";
      selectSellerNo.FieldCaptionList = new string[] { "电商渠道编号", "卖家昵称" };
      selectSellerNo.FieldList = new string[] { "KSCustomer_ID", "SellerNo" };
      // The warehouse list depends on the chosen channel, so it is reloaded each time the channel
      // editor is validated.
      selectSellerNo.Validated += new EventHandler(SelectSellerNo_Validated);
      this.selectSellerNo.EditValueChanged += selectSellerNo_EditValueChanged;

      bteGoods.Caption = "货号选择";
      bteGoods.FormSelect = new FormSelect { QueryControl = new QueryGoods(), IsMultiSelect = true };

      refreshworker = new BackgroundWorker();
      refreshworker.WorkerSupportsCancellation = true;
      refreshworker.DoWork += new DoWorkEventHandler(refreshworker_DoWork);
      refreshworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(refreshworker_RunWorkerCompleted);
    }

    private void frmSyncStockManualForChain_FormClosed(object sender, FormClosedEventArgs e)
    {
      if (this.gvScaleSet.DataSource != null && this.gvScaleSet.Columns != null && this.gvScaleSet.Columns.Count > 0)
      {
        try
        {
          // Filters are cleared before saving, so a filter is never carried into the next
          // session's layout.
          this.gvScaleSet.ClearColumnsFilter();
          this.gvScaleSet.SaveLayoutToXml(layoutFileName);
        }
        catch { }
      }
    }

    private void SelectSellerNo_Validated(object sender, EventArgs e)
    {
      // A blank channel adds no condition, which lists the distinct warehouses of every channel.
      // Quotes in the ID are doubled so the value stays inside the SQL string literal.
      DataSet ds = Generic.GetTableData("KS2_RetailChainWarehouse"
                                          , "Distinct WarehouseID,WarehouseNo,WarehouseName"
                                          , string.IsNullOrEmpty(ConvertService.ConvertToString(this.selectSellerNo.Value)) ? "" : "AND KSCustomer_ID='" + ConvertService.ConvertToString(this.selectSellerNo.Value).Replace("'", "''") + "'");

      Dictionary<string, string> displayMembers = new Dictionary<string, string>();
      displayMembers.Add("WarehouseID", "仓库ID");
      displayMembers.Add("WarehouseNo", "仓库编号");
      displayMembers.Add("WarehouseName", "仓库名称");
      this.chkOnlineWarehouse.SelectProperties.DataSourceCaptions = displayMembers;
      this.chkOnlineWarehouse.SelectProperties.DataSource = ds.Tables[0];
    }

    void selectSellerNo_EditValueChanged(object sender, EventArgs e)
    {
      // The button is re-enabled first, so switching from a fusion-warehouse channel to another
      // one lifts the earlier block.
      btndownload.Enabled = true;

      // 更新下载按钮状态（融合仓的电商渠道无法通过接口从线上下载库存）
      var ksCustomerRow = selectSellerNo.DataSource.AsEnumerable().FirstOrDefault(x => ConvertService.ConvertToString(x["KSCustomer_ID"]).Trim().Equals(selectSellerNo.Value.Trim(), StringComparison.OrdinalIgnoreCase));

      var thirdPlatformManagementAutoID = ConvertService.ConvertToString(ksCustomerRow?["ThirdPlatformManagementAutoID"]);

      Guid thirdPlatformManagementAutoIDGuid;
      // If the channel row is not found or the ID does not parse as a GUID, no option is read and
      // the button stays enabled.
      if (Guid.TryParse(thirdPlatformManagementAutoID, out thirdPlatformManagementAutoIDGuid))
      {
        var d = Generic.GetTableData("ThirdPlatformOptions", "[Data]", " AND CAST(ThirdPlatformManagementAutoID AS VARCHAR(36)) = '" + thirdPlatformManagementAutoID + "' AND [Name] = 'IsYouzanFusionCabin' ").Tables[0];
        if (d != null && d.Rows.Count > 0)
        {
          if (ConvertService.ConvertToBool(d.Rows[0]["Data"]))
          {
            btndownload.Enabled = false;
          }
        }
      }
    }

    private void devGridControl1_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        popupMenu1.ShowPopup(MousePosition);
      }
    }

    private void btnCopy_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The clipboard is cleared first, so copying a blank cell, or with no focused data row,
      // leaves it empty rather than holding an older value.
      Clipboard.Clear();

      if (gvScaleSet.FocusedRowHandle > -1)
      {
        if (gvScaleSet.FocusedValue.ToString().Trim() != "")
        {
          Clipboard.SetText(gvScaleSet.FocusedValue.ToString().Trim());
        }
      }
    }

    private void btnQury_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (selectSellerNo.Value.Trim() == "")
      {
        BusinessCommon.ShowMessage("电商渠道不能为空，请选择电商渠道", "");
        selectSellerNo.Focus();
        return;
      }

      // Only three cases qualify: platform 20 with the chain option set to 1, platform 37 with the
      // multi-store option set to 1, or platform 45 with no option. A missing option row counts as
      // 0 through ISNULL.
      var shopTable = Generic.GetTableData("KS2_Customer", "SellerNo, KSCustomer_ID", @" AND KSCustomer_ID = '" + this.selectSellerNo.Value.Replace("'", "''") + @"' 
                                                                                                                     AND (
                                                                                                                            (PlatformID = 20 AND ISNULL((SELECT TOP 1 CA.[Data] FROM KS2_Options CA WHERE CA.KSCustomer_ID = KS2_Customer.KSCustomer_ID AND CA.[Key] = 'KS2_OpenYouZanChain'), 0) = 1) 
                                                                                                                            OR (PlatformID = 37 AND ISNULL((SELECT TOP 1 CA.[Data] FROM KS2_Options CA WHERE CA.KSCustomer_ID = KS2_Customer.KSCustomer_ID AND CA.[Key] = 'KS2_OpenYikeMultipleStores'), 0) = 1)
                                                                                                                            OR (PlatformID = 45)
                                                                                                                         ) ").Tables[0];
      if (shopTable == null || shopTable.Rows.Count == 0)
      {
        BusinessCommon.ShowMessage("仅有赞连锁、驿氪多门店、天猫国际支持使用该功能！\r\n平台选项【开启有赞零售连锁业务】、【开启驿氪多门店业务】", this.Text, MessageBoxIcon.Information);
        return;
      }

      // At least one online warehouse goods setting for this channel must be marked for
      // synchronisation, otherwise the query stops here.
      DataSet ds = Generic.GetTableData("KS2_OnlineWarehouseGoodsConfig", "Distinct KSCustomer_ID,WebBarcodeNum,WarehouseID,WebGoodsNum,IsSynchronism", " AND KSCustomer_ID='" + selectSellerNo.Value.Replace("'", "''") + "' AND IsSynchronism=1 ");
      if (ds.Tables[0].Rows.Count <= 0)
      {
        BusinessCommon.ShowMessage("未找到任何库存单位，请检查线上仓库货品设置", this.Text, MessageBoxIcon.Information);
        return;
      }

      DataSet ksCon = GetFilter();
      DataSet onlineCon = this.bteGoods.GetData();
      // Selected warehouses are added to the filter set under a fixed table name only when at
      // least one is ticked, so an empty selection leaves the warehouse unfiltered.
      if (this.chkOnlineWarehouse.SelectProperties.DataSource != null)
      {
          DataTable onlineWarehouseGrid = this.chkOnlineWarehouse.SelectProperties.GetSelectedDataTable(true);
          if (onlineWarehouseGrid.Rows.Count > 0)
          {
              onlineWarehouseGrid.TableName = "dtOnlineWarehouse";
              ksCon.Tables.Add(onlineWarehouseGrid);
          }
      }
      try
      {
        // Two stages: the filters and the goods selection find the online goods, and the first
        // table of that result is then used to fetch the stock rows for the channel.
        DataSet dsOnline = KS2_StockSync.FindOnlineGoodsForChain(ksCon, onlineCon).Result;
        DataSet _dsMain = KS2_StockSync.GetKSStockForChain(selectSellerNo.Value, dsOnline.Tables[0]).Result;
        this._DsMain = _dsMain;
        this.devGridControl1.DataSource = _dsMain.Tables[0];
        // Sorts by channel in code even though the designer disables user sorting on this view.
        this.gvScaleSet.Columns["KSCustomer_ID"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        gvScaleSet.BestFitColumns();
      }
      catch (Exception ex)
      {
        BusinessCommon.ShowMessage(ex.Message, "");
      }
    }

    private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Commits a checkbox still being edited to its row, so the Selected value read below
      // includes the last click.
      gvScaleSet.CloseEditor();
      gvScaleSet.UpdateCurrentRow();
      try
      {
        if (_DsMain != null)
        {
          // Works on a copy, so later grid edits cannot change the rows while they are being
          // uploaded.
          DataTable dt = _DsMain.Tables[0].Copy();
          DataRow[] selectDr = dt.Select("Selected = true");
          if (selectDr.Length == 0)
          {
            BusinessCommon.ShowMessage("请勾选需要同步的数据！", "提示");
            return;
          }

          DataTable dtsku = new DataTable();
          dtsku.Columns.Add("Barcode");
          dtsku.Columns.Add("OnlineArea_ID");
          dtsku.Columns.Add("guid");
          foreach (DataRow dr in selectDr)
          {
            DataRow drsku = dtsku.NewRow();
            drsku["Barcode"] = Convert.ToString(dr["Barcode"]).Trim();
            drsku["OnlineArea_ID"] = Convert.ToString(dr["OnlineArea_ID"]).Trim();
            dtsku.Rows.Add(drsku);
          }

          handledCount = 0;
          StockGuid = Guid.NewGuid().ToString();
          // The job GUID is written to the first row only. All other rows leave that column empty.
          dtsku.Rows[0]["guid"] = StockGuid;
          formWaiting = new FormWaiting();
          formWaiting.ShowText = "处理中...";
          // One step per row plus one extra. For example, 3 rows give a length of 4: one step at
          // start, up to 3 from the poller, and one at completion.
          formWaiting.ProgressBarLength = dtsku.Rows.Count + 1;
          formWaiting.Show();
          formWaiting.SetProgressValue();
          isCancel = false;
          // The poller must be running before the upload call, which runs on its own thread while
          // this one waits and keeps handling the poll results; Save stays disabled meanwhile.
          refreshworker.RunWorkerAsync();

          Exception uploadError = null;
          // Any upload exception is captured here and rethrown on the UI thread after the wait
          // loop, so the catch below closes the waiting form and stops the poller.
          Thread uploadThread = new Thread(() =>
          {
            try { KS2_StockSync.UpLoadStock(selectSellerNo.Value, dtsku); }
            catch (Exception uploadEx) { uploadError = uploadEx; }
          });
          btnSave.Enabled = false;
          uploadThread.Start();
          // Pumping messages while waiting keeps the waiting form painted and lets the poller's
          // completed handler run, since that handler is raised on this UI thread.
          while (uploadThread.IsAlive)
          {
            Application.DoEvents();
            Thread.Sleep(50);
          }
          btnSave.Enabled = true;
          if (uploadError != null) throw uploadError;
          // The poller is stopped before the final step, so a late poll cannot add steps after
          // completion.
          isCancel = true;
          formWaiting.SetProgressValue();
          formWaiting.Close();
          BusinessCommon.ShowMessage("库存同步成功!", "提示");
        }
      }
      catch (Exception ex)
      {
        if (formWaiting != null) formWaiting.Close();
        if (refreshworker != null) isCancel = true;
        BusinessCommon.ShowMessage(ex.Message, "");
      }
    }

    void refreshworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // No type is taken when DoWork failed or returned early with no result, and the progress
      // update is then skipped.
      Type resultType = e.Error == null && e.Result != null ? e.Result.GetType() : null;
      Result result = null;
      if (resultType != null && resultType.GetProperty("result") != null)
      {
        // The result is wrapped in an anonymous object, so reflection reads its property by name
        // instead of a cast. The name must match the one set in DoWork.
        result = (Result)resultType.GetProperty("result").GetValue(e.Result, null);
      }
      if (result != null && !isCancel)
      {
        // Code is read as a running count of processed rows. Example: with handledCount at 1, a
        // poll returning Code 3 advances two steps and leaves handledCount at 3.
        int pendingCount = result.Code - handledCount;
        for (int fron = 0; fron < pendingCount; fron++)
        {
          formWaiting.SetProgressValue();
          handledCount++;
        }
      }
      // Spaces consecutive polls about a second apart before the next one is queued.
      Thread.Sleep(1000);
      if (!isCancel) refreshworker.RunWorkerAsync();
    }

    void refreshworker_DoWork(object sender, DoWorkEventArgs e)
    {
      // Returning here leaves e.Result null, which the completed handler treats as no progress.
      if (isCancel) return;

      Result result = KS2_StockSync.GetStockProgress(StockGuid);
      e.Result = new { result = result };
    }

    private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (XtraMessageBox.Show("是否确定关闭？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
      {
        this.Close();
      }
    }

    private void btnExport_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (_DsMain != null)
      {
        SaveFileDialog sfd = new SaveFileDialog();
        sfd.Filter = "*.xls|*.*";
        if (sfd.ShowDialog() == DialogResult.OK)
        {
          // ".xls" is appended unless the chosen file name already ends with it.
          gvScaleSet.ExportToXls(sfd.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? sfd.FileName : sfd.FileName + ".xls");
          BusinessCommon.ShowMessage("导出成功", "提示");
        }
      }
      else
      {
        BusinessCommon.ShowMessage("没有数据可用于导出", "提示");
      }

    }

    private bool IsPrintRow(DataRow[] row)
    {
      if (row.Length == 0)
      {
        BusinessCommon.ShowMessage("请选择需要操作的行", "");
        return false;
      }
      return true;
    }

    private void SetControlState(EditStatus state)
    {
    }

    private DataSet GetFilter()
    {
      DataSet dsfilt = BusinessCommon.GetFilterDataSet();
      DataTable dtmain = dsfilt.Tables[0];
      // The channel, barcode and goods-name filters are added only when the field is not blank,
      // while the online goods ID and goods number below are always added.
      if (selectSellerNo.Value.ToString().Trim() != "") BusinessCommon.AddFilter("KSCustomer_ID", selectSellerNo.Value, dtmain);
      if (txtBarCode.Text.ToString().Trim() != "") BusinessCommon.AddFilter("BarCode", txtBarCode.Text, dtmain);
      if (txtGoodsName.Text.ToString().Trim() != "") BusinessCommon.AddFilter("WebGoods_Name", txtGoodsName.Text, dtmain);
      BusinessCommon.AddFilter("WebGoodsNum", this.txtWebGoodsNum.Text, 1, dtmain);
      BusinessCommon.AddFilter("Goods_No", this.bteGoods.Text.Trim(), dtmain);
      // A status filter is added only when exactly one of the two checkboxes is ticked: onsale if
      // the on-sale box is ticked, otherwise instock. Both ticked or both clear means no status
      // filter.
      if (!(chkOnSale.Checked == chkInStock.Checked))
      {
        BusinessCommon.AddFilter("GoodsStatus", chkOnSale.Checked ? "onsale" : "instock", 1, dtmain);
      }

      return dsfilt;
    }

    /// <summary>
    /// 设置全选，反选，全不选
    /// </summary>
    private void GridViewSelect(int value)
    {
      gvScaleSet.CloseEditor();
      gvScaleSet.UpdateCurrentRow();
      if (_DsMain == null) return;

      foreach (DataRow dr in _DsMain.Tables[0].Rows)
      {
        // Values 0 and 1 are written directly to every row, and 3 flips each row between 1 and 0.
        if (value != 3)
        {
          dr["Selected"] = value;
        }
        else
        {
          if (Convert.ToInt32(dr["Selected"]) == 1) dr["Selected"] = 0;
          else dr["Selected"] = 1;
        }
      }
    }

    private void barCheck_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Any caption not matched below keeps status 0, which clears every row's selection.
      int status = 0;
      string caption = e.Item.Caption.ToString().Trim();
      if (caption == "全选")
      {
        status = 1;
      }
      else if (caption == "全不选")
      {
        status = 0;
      }
      else if (caption == "全反选")
      {
        status = 3;
      }

      GridViewSelect(status);
    }

    private void btndownload_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        // Matches the channel ID with platform 0 against the two columns. Such a channel is
        // treated as an offline shop and cannot download.
        if (KS2_Commons.ExistTableColumnValue("KS2_Customer", "KSCustomer_ID,PlatformID", this.selectSellerNo.Value.ToString() + ",0"))
        {
          BusinessCommon.ShowMessage("线下店铺不能下载货品!", "提示");
          return;
        }
        string ksID = selectSellerNo.Value.ToString().Trim();
        if (ksID != "")
        {
          var shopTable = Generic.GetTableData("KS2_Customer", "SellerNo, KSCustomer_ID", @" AND KSCustomer_ID = '" + this.selectSellerNo.Value.Replace("'", "''") + @"' 
                                                                                                                             AND (
                                                                                                                                    (PlatformID = 20 AND ISNULL((SELECT TOP 1 CA.[Data] FROM KS2_Options CA WHERE CA.KSCustomer_ID = KS2_Customer.KSCustomer_ID AND CA.[Key] = 'KS2_OpenYouZanChain'), 0) = 1) 
                                                                                                                                    OR (PlatformID = 37 AND ISNULL((SELECT TOP 1 CA.[Data] FROM KS2_Options CA WHERE CA.KSCustomer_ID = KS2_Customer.KSCustomer_ID AND CA.[Key] = 'KS2_OpenYikeMultipleStores'), 0) = 1)
                                                                                                                                    OR (PlatformID = 45)
                                                                                                                                  ) ").Tables[0];
          if (shopTable == null || shopTable.Rows.Count == 0)
          {
            BusinessCommon.ShowMessage("仅有赞连锁、驿氪多门店、天猫国际门店支持使用该功能！\r\n平台选项【开启有赞零售连锁业务】、【开启驿氪多门店业务】", "");
            return;
          }

          // The channel must have at least one chain warehouse row before the download is
          // attempted.
          DataSet ds = Generic.GetTableData("KS2_RetailChainWarehouse", "WarehouseID", " AND KSCustomer_ID='" + ksID.Replace("'", "''") + "' ");
          if (ds.Tables[0].Rows.Count <= 0)
          {
            BusinessCommon.ShowMessage("未找到任何库存单位，请检查线上仓库", "");
            return;
          }          

          Result result = KS2_OnlineGoods.DownOnLineGoodsWithResult(ksID, null);

          // The operation log is written after every download call, whatever its result code.
          BusinessCommon.RecordOperateLogData((short)Kingshop.EnumOperateLogCategory.Download, "Torvoza.Kingshop.SyncStockSetting.dll", "手动同步库存(线上仓库)", "下载线上货品", "", "");
          // Code 1 is a download that returned goods, 0 one that returned none; any other Code
          // is a failure, whose message is shown.
          if (result.Code == 1)
          {
            BusinessCommon.ShowMessage("下载成功", "提示");
          }
          else if (result.Code == 0)
          {
            BusinessCommon.ShowMessage("未下载到任何商品信息", "提示");
          }
          else
          {
            BusinessCommon.ShowMessage(result.Message, "提示");
          }
        }
        else
        {
          BusinessCommon.ShowMessage("请选择电商渠道", "提示");
        }
      }
      catch (Exception ex)
      {
        BusinessCommon.ShowMessage(ex.Message, "异常");
      }

    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-built layout. The grid starts non-editable, and the data-source handler later turns
    /// editing on for the Selected column. The two status checkboxes are created hidden, but
    /// GetFilter still reads them.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSyncStockManualForChain));
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      this.barManager1 = new DevExpress.XtraBars.BarManager();
      this.bar1 = new DevExpress.XtraBars.Bar();
      this.btnQury = new DevExpress.XtraBars.BarButtonItem();
      this.btnSave = new DevExpress.XtraBars.BarButtonItem();
      this.btndownload = new DevExpress.XtraBars.BarButtonItem();
      this.btnClose = new DevExpress.XtraBars.BarButtonItem();
      this.btnExport = new DevExpress.XtraBars.BarButtonItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.imageList1 = new System.Windows.Forms.ImageList();
      this.btnUpdate = new DevExpress.XtraBars.BarButtonItem();
      this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
      this.barSetDate = new DevExpress.XtraBars.BarButtonItem();
      this.barImport = new DevExpress.XtraBars.BarButtonItem();
      this.barExeport = new DevExpress.XtraBars.BarButtonItem();
      this.barCheckAll = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
      this.barNoCheckAll = new DevExpress.XtraBars.BarButtonItem();
      this.barOverCheck = new DevExpress.XtraBars.BarButtonItem();
      this.btnCopy = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
      this.selectSellerNo = new Torvoza.Controls.SelectControl();
      this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
      this.devGridControl1 = new Torvoza.Controls.DevGridControl();
      this.gvScaleSet = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      this.chkOnlineWarehouse = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.chkInStock = new DevExpress.XtraEditors.CheckEdit();
      this.chkOnSale = new DevExpress.XtraEditors.CheckEdit();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.txtWebGoodsNum = new DevExpress.XtraEditors.TextEdit();
      this.bteGoods = new Torvoza.Eip.Controls.ButtonEditSelect();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.selectSellerNo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvScaleSet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkOnlineWarehouse.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkInStock.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkOnSale.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtWebGoodsNum.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bteGoods.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // barManager1
      // 
      this.barManager1.AllowShowToolbarsPopup = false;
      this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
      this.barManager1.DockControls.Add(this.barDockControlTop);
      this.barManager1.DockControls.Add(this.barDockControlBottom);
      this.barManager1.DockControls.Add(this.barDockControlLeft);
      this.barManager1.DockControls.Add(this.barDockControlRight);
      this.barManager1.Form = this;
      this.barManager1.Images = this.imageList1;
      this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnQury,
            this.btnUpdate,
            this.btnSave,
            this.btnCancel,
            this.btnClose,
            this.btnExport,
            this.barSetDate,
            this.barImport,
            this.barExeport,
            this.barCheckAll,
            this.barButtonItem2,
            this.barNoCheckAll,
            this.barOverCheck,
            this.btndownload,
            this.btnCopy,
            this.barButtonItem1});
      this.barManager1.MaxItemId = 16;
      // 
      // bar1
      // 
      this.bar1.BarName = "Tools";
      this.bar1.DockCol = 0;
      this.bar1.DockRow = 0;
      this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnQury, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSave, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btndownload, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnClose, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
      this.bar1.OptionsBar.AllowQuickCustomization = false;
      this.bar1.OptionsBar.DrawBorder = false;
      this.bar1.OptionsBar.DrawDragBorder = false;
      this.bar1.Text = "Tools";
      // 
      // btnQury
      // 
      this.btnQury.Caption = "查询";
      this.btnQury.Glyph = ((System.Drawing.Image)(resources.GetObject("btnQury.Glyph")));
      this.btnQury.Id = 0;
      this.btnQury.ImageIndex = 0;
      this.btnQury.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnQury.LargeGlyph")));
      this.btnQury.Name = "btnQury";
      this.btnQury.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQury_ItemClick);
      // 
      // btnSave
      // 
      this.btnSave.Caption = "库存同步";
      this.btnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSave.Glyph")));
      this.btnSave.Id = 2;
      this.btnSave.ImageIndex = 1;
      this.btnSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSave.LargeGlyph")));
      this.btnSave.Name = "btnSave";
      this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
      // 
      // btndownload
      // 
      this.btndownload.Caption = "下载线上货品";
      this.btndownload.Glyph = ((System.Drawing.Image)(resources.GetObject("btndownload.Glyph")));
      this.btndownload.Id = 13;
      this.btndownload.ImageIndex = 2;
      this.btndownload.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btndownload.LargeGlyph")));
      this.btndownload.Name = "btndownload";
      this.btndownload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndownload_ItemClick);
      // 
      // btnClose
      // 
      this.btnClose.Caption = "关闭";
      this.btnClose.Glyph = ((System.Drawing.Image)(resources.GetObject("btnClose.Glyph")));
      this.btnClose.Id = 5;
      this.btnClose.ImageIndex = 3;
      this.btnClose.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnClose.LargeGlyph")));
      this.btnClose.Name = "btnClose";
      this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
      // 
      // btnExport
      // 
      this.btnExport.Caption = "导出";
      this.btnExport.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExport.Glyph")));
      this.btnExport.Id = 4;
      this.btnExport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExport.LargeGlyph")));
      this.btnExport.Name = "btnExport";
      this.btnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport_ItemClick);
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Size = new System.Drawing.Size(976, 31);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 454);
      this.barDockControlBottom.Size = new System.Drawing.Size(976, 0);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 423);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(976, 31);
      this.barDockControlRight.Size = new System.Drawing.Size(0, 423);
      // 
      // imageList1
      // 
      this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
      this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      // 
      // btnUpdate
      // 
      this.btnUpdate.Caption = "编辑";
      this.btnUpdate.Id = 1;
      this.btnUpdate.Name = "btnUpdate";
      // 
      // btnCancel
      // 
      this.btnCancel.Caption = "取消";
      this.btnCancel.Enabled = false;
      this.btnCancel.Id = 3;
      this.btnCancel.Name = "btnCancel";
      // 
      // barSetDate
      // 
      this.barSetDate.Caption = "批量设置日期";
      this.barSetDate.Id = 6;
      this.barSetDate.Name = "barSetDate";
      // 
      // barImport
      // 
      this.barImport.Caption = "导入数据";
      this.barImport.Id = 7;
      this.barImport.Name = "barImport";
      // 
      // barExeport
      // 
      this.barExeport.Caption = "下载导入模版";
      this.barExeport.Id = 8;
      this.barExeport.Name = "barExeport";
      // 
      // barCheckAll
      // 
      this.barCheckAll.Caption = "全选";
      this.barCheckAll.Id = 9;
      this.barCheckAll.Name = "barCheckAll";
      this.barCheckAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheck_ItemClick);
      // 
      // barButtonItem2
      // 
      this.barButtonItem2.Caption = "取消";
      this.barButtonItem2.Id = 10;
      this.barButtonItem2.Name = "barButtonItem2";
      // 
      // barNoCheckAll
      // 
      this.barNoCheckAll.Caption = "全不选";
      this.barNoCheckAll.Id = 11;
      this.barNoCheckAll.Name = "barNoCheckAll";
      this.barNoCheckAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheck_ItemClick);
      // 
      // barOverCheck
      // 
      this.barOverCheck.Caption = "全反选";
      this.barOverCheck.Id = 12;
      this.barOverCheck.Name = "barOverCheck";
      this.barOverCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheck_ItemClick);
      // 
      // btnCopy
      // 
      this.btnCopy.Caption = "复制";
      this.btnCopy.Id = 14;
      this.btnCopy.Name = "btnCopy";
      this.btnCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCopy_ItemClick);
      // 
      // barButtonItem1
      // 
      this.barButtonItem1.Caption = "barButtonItem1";
      this.barButtonItem1.Id = 15;
      this.barButtonItem1.Name = "barButtonItem1";
      // 
      // labelControl4
      // 
      this.labelControl4.Location = new System.Drawing.Point(219, 59);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(72, 14);
      this.labelControl4.TabIndex = 3;
      this.labelControl4.Text = "线上货品名称";
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(19, 32);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(48, 14);
      this.labelControl1.TabIndex = 0;
      this.labelControl1.Text = "电商渠道";
      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(267, 32);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(24, 14);
      this.labelControl3.TabIndex = 2;
      this.labelControl3.Text = "货号";
      // 
      // labelControl2
      // 
      this.labelControl2.Location = new System.Drawing.Point(31, 59);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(36, 14);
      this.labelControl2.TabIndex = 1;
      this.labelControl2.Text = "条形码";
      // 
      // txtBarCode
      // 
      this.txtBarCode.Location = new System.Drawing.Point(73, 56);
      this.txtBarCode.MenuManager = this.barManager1;
      this.txtBarCode.Name = "txtBarCode";
      this.txtBarCode.Size = new System.Drawing.Size(131, 20);
      this.txtBarCode.TabIndex = 6;
      // 
      // selectSellerNo
      // 
      this.selectSellerNo.CurrentRow = null;
      this.selectSellerNo.DataSource = null;
      this.selectSellerNo.Display = "";
      this.selectSellerNo.DisplayMember = "";
      this.selectSellerNo.EditValue = "";
      this.selectSellerNo.Location = new System.Drawing.Point(73, 29);
      this.selectSellerNo.MenuManager = this.barManager1;
      this.selectSellerNo.Name = "selectSellerNo";
      this.selectSellerNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)});
      this.selectSellerNo.Separator = "/";
      this.selectSellerNo.Size = new System.Drawing.Size(131, 20);
      this.selectSellerNo.TabIndex = 4;
      this.selectSellerNo.Value = "";
      this.selectSellerNo.ValueMember = "";
      // 
      // txtGoodsName
      // 
      this.txtGoodsName.Location = new System.Drawing.Point(297, 56);
      this.txtGoodsName.MenuManager = this.barManager1;
      this.txtGoodsName.Name = "txtGoodsName";
      this.txtGoodsName.Size = new System.Drawing.Size(207, 20);
      this.txtGoodsName.TabIndex = 8;
      // 
      // devGridControl1
      // 
      this.devGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.devGridControl1.Location = new System.Drawing.Point(3, 90);
      this.devGridControl1.MainView = this.gvScaleSet;
      this.devGridControl1.MenuManager = this.barManager1;
      this.devGridControl1.Name = "devGridControl1";
      this.devGridControl1.Size = new System.Drawing.Size(970, 310);
      this.devGridControl1.TabIndex = 4;
      this.devGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvScaleSet});
      this.devGridControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.devGridControl1_MouseDown);
      // 
      // gvScaleSet
      // 
      this.gvScaleSet.GridControl = this.devGridControl1;
      this.gvScaleSet.Name = "gvScaleSet";
      this.gvScaleSet.OptionsBehavior.Editable = false;
      this.gvScaleSet.OptionsCustomization.AllowSort = false;
      this.gvScaleSet.OptionsNavigation.EnterMoveNextColumn = true;
      this.gvScaleSet.OptionsSelection.InvertSelection = true;
      this.gvScaleSet.OptionsView.ColumnAutoWidth = false;
      this.gvScaleSet.OptionsView.ShowFooter = true;
      this.gvScaleSet.OptionsView.ShowGroupPanel = false;
      // 
      // popupMenu1
      // 
      this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barNoCheckAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barOverCheck),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCopy)});
      this.popupMenu1.Manager = this.barManager1;
      this.popupMenu1.Name = "popupMenu1";
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 1;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.devGridControl1, 0, 1);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 31);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 3;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 87F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(976, 423);
      this.tableLayoutPanel1.TabIndex = 10;
      // 
      // groupControl1
      // 
      this.groupControl1.Controls.Add(this.bteGoods);
      this.groupControl1.Controls.Add(this.chkOnlineWarehouse);
      this.groupControl1.Controls.Add(this.labelControl6);
      this.groupControl1.Controls.Add(this.chkInStock);
      this.groupControl1.Controls.Add(this.chkOnSale);
      this.groupControl1.Controls.Add(this.labelControl5);
      this.groupControl1.Controls.Add(this.txtWebGoodsNum);
      this.groupControl1.Controls.Add(this.labelControl4);
      this.groupControl1.Controls.Add(this.labelControl1);
      this.groupControl1.Controls.Add(this.txtGoodsName);
      this.groupControl1.Controls.Add(this.labelControl3);
      this.groupControl1.Controls.Add(this.selectSellerNo);
      this.groupControl1.Controls.Add(this.txtBarCode);
      this.groupControl1.Controls.Add(this.labelControl2);
      this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupControl1.Location = new System.Drawing.Point(3, 3);
      this.groupControl1.Name = "groupControl1";
      this.groupControl1.Size = new System.Drawing.Size(970, 81);
      this.groupControl1.TabIndex = 0;
      this.groupControl1.Text = "查询条件";
      // 
      // chkOnlineWarehouse
      // 
      this.chkOnlineWarehouse.Caption = "";
      this.chkOnlineWarehouse.Location = new System.Drawing.Point(589, 56);
      this.chkOnlineWarehouse.MenuManager = this.barManager1;
      this.chkOnlineWarehouse.Name = "chkOnlineWarehouse";
      this.chkOnlineWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.chkOnlineWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.chkOnlineWarehouse.Size = new System.Drawing.Size(170, 20);
      this.chkOnlineWarehouse.TabIndex = 66;
      // 
      // labelControl6
      // 
      this.labelControl6.Location = new System.Drawing.Point(535, 59);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Size = new System.Drawing.Size(48, 14);
      this.labelControl6.TabIndex = 19;
      this.labelControl6.Text = "线上仓库";
      // 
      // chkInStock
      // 
      this.chkInStock.Location = new System.Drawing.Point(780, 57);
      this.chkInStock.MenuManager = this.barManager1;
      this.chkInStock.Name = "chkInStock";
      this.chkInStock.Properties.Caption = "当前不在售";
      this.chkInStock.Size = new System.Drawing.Size(91, 19);
      this.chkInStock.TabIndex = 18;
      this.chkInStock.Visible = false;
      // 
      // chkOnSale
      // 
      this.chkOnSale.Location = new System.Drawing.Point(780, 29);
      this.chkOnSale.MenuManager = this.barManager1;
      this.chkOnSale.Name = "chkOnSale";
      this.chkOnSale.Properties.Caption = "当前在售";
      this.chkOnSale.Size = new System.Drawing.Size(79, 19);
      this.chkOnSale.TabIndex = 17;
      this.chkOnSale.Visible = false;
      // 
      // labelControl5
      // 
      this.labelControl5.Location = new System.Drawing.Point(523, 32);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(60, 14);
      this.labelControl5.TabIndex = 15;
      this.labelControl5.Text = "线上货品ID";
      // 
      // txtWebGoodsNum
      // 
      this.txtWebGoodsNum.Location = new System.Drawing.Point(589, 29);
      this.txtWebGoodsNum.MenuManager = this.barManager1;
      this.txtWebGoodsNum.Name = "txtWebGoodsNum";
      this.txtWebGoodsNum.Size = new System.Drawing.Size(170, 20);
      this.txtWebGoodsNum.TabIndex = 16;
      // 
      // bteGoods
      // 
      this.bteGoods.AllowShutOut = true;
      this.bteGoods.Caption = "货品条件选择";
      this.bteGoods.FormSelect = null;
      this.bteGoods.IsSingleSelect = false;
      this.bteGoods.Location = new System.Drawing.Point(297, 29);
      this.bteGoods.Name = "bteGoods";
      this.bteGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.bteGoods.Size = new System.Drawing.Size(207, 20);
      this.bteGoods.TabIndex = 67;
      this.bteGoods.ToolTipTitle = "条件";
      // 
      // frmSyncStockManualForChain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(976, 454);
      this.Controls.Add(this.tableLayoutPanel1);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "frmSyncStockManualForChain";
      this.Text = "手工库存同步(线上仓库)";
      this.Load += new System.EventHandler(this.frmSyncStockManualForChain_Load);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSyncStockManualForChain_FormClosed);
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.selectSellerNo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvScaleSet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
      this.tableLayoutPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
      this.groupControl1.ResumeLayout(false);
      this.groupControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkOnlineWarehouse.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkInStock.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkOnSale.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtWebGoodsNum.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bteGoods.Properties)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
