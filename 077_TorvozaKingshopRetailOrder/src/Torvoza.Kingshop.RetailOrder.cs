/*
 * Loads one retail order into the bill form in two stages. First the main order, its goods and a
 * few related tables are fetched synchronously and copied into the shared bound set _DsMain. Then
 * a BackgroundWorker fetches the remaining detail tables and swaps them into both _DsMain and
 * DataSource when it completes. The two stages share latestRefreshArgs and runningRefreshArgs so
 * that only the most recent load's detail result is applied, and both take lockDsMain while
 * touching _DsMain. In copy mode the loaded rows become a new draft with a fresh bill number and
 * are marked as added, so a later save inserts them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Core;

namespace Torvoza.Kingshop.RetailOrder
{
  /// <summary>
  /// 类名: 零售订单
  /// 功能描述: 零售订单的录入、修改、删除
  /// </summary>
  public partial class frmRetailOrder : Torvoza.Controls.FormBill
  {
    #region 方法
    /// <summary>
    /// Argument object of the most recent ShowData call. RunWorkerCompleted compares it by
    /// reference with runningRefreshArgs, so each call must create a new object.
    /// </summary>
    private object latestRefreshArgs;
    /// <summary>
    /// Argument object the worker is running with, or last ran with. When it differs from
    /// latestRefreshArgs at completion, the result is stale and the worker is restarted with the
    /// latest arguments.
    /// </summary>
    private object runningRefreshArgs;

    /// <summary>
    /// 显示数据
    /// </summary>
    private void ShowData(string id, bool isModify = false)
    {
      // When id is empty and the grid has no rows, currentID stays empty and the empty string is
      // still passed to SelectByIDOptimize.
      string currentID = "";
      // 判断订单号是否传入
      if (!string.IsNullOrEmpty(id))
      {
        currentID = id;
      }
      else  // 草稿或者提交存在为0条数据
      {
        if (this.gridView_GoodsInfo.RowCount > 0)
        {
          // Falls back to the bill number of the focused grid row. In this case id itself stays
          // empty, so the worker and ShowCustomerVip receive an empty id while the data comes from
          // currentID.
          currentID = ConvertService.ConvertToString(this.gridView_GoodsInfo.GetFocusedDataRow()[BILLID]);
        }
      }
      //分段加载订单数据，加载订单信息，从表加载完之后再加载不显示的表
      DataSet ds = Torvoza.Kingshop.Agent.KS2_RetailOrder.SelectByIDOptimize(currentID, IsCopyOrder).Result;
      Torvoza.Kingshop.Safe.Common.AddOriginalCol(ds.Tables[MAINTABLE]);
      // Marks the loaded rows as unchanged, so later edits are tracked against the values just
      // loaded.
      ds.AcceptChanges();
      // Copy mode turns the loaded order into a new draft. Example: copying order A gives a main
      // row with a number from GetBillNo, draft status, zeroed operator status and lock, current
      // order and pay times, IsManual 1, and a remark log entry naming A.
      if (IsCopyOrder && ds.Tables[MAINTABLE].Rows.Count > 0)
      {
        string originalID = ds.Tables[MAINTABLE].Rows[0][BILLID].ToString();
        // From here on, id holds the new bill number while currentID keeps the original one, so
        // the worker fetches detail tables for the original order.
        id = Torvoza.Kingshop.Agent.KS2_RetailOrder.GetBillNo();
        ds.Tables[MAINTABLE].Rows[0][BILLID] = id;
        ds.Tables[MAINTABLE].Rows[0]["OrderStatusID"] = IntEnum.KS2_Order_StatusEnum.草稿;
        ds.Tables[MAINTABLE].Rows[0]["OperatorStatusID"] = 0;
        ds.Tables[MAINTABLE].Rows[0]["IsLock"] = 0;
        ds.Tables[MAINTABLE].Rows[0]["RetailOrderDate"] = DateTime.Now;
        ds.Tables[MAINTABLE].Rows[0]["PayTime"] = DateTime.Now;
        ds.Tables[MAINTABLE].Rows[0]["IsManual"] = 1;
        string kscustomer_id = ConvertService.ConvertToString(ds.Tables[MAINTABLE].Rows[0]["KSCustomer_ID"]).Trim();
        // The option is read per shop customer ID. When it converts to true, warehouse, logistics
        // and stock fields are reset from that customer's record.
        var iscopylogist = Torvoza.Kingshop.Agent.KS2_OptionsProcess.GetOptionsData(kscustomer_id, "KS2_CopyOrderDefaultLogist");
        if (ConvertService.ConvertToBool(iscopylogist))
        {
          // Single quotes in the ID are doubled before it is placed into the filter string. When
          // the lookup returns no row, the copied values stay as loaded.
          DataTable dtCustomer = Torvoza.Fgs.Agent.Generic.GetTableData("KS2_Customer", "Warehouse_No,LogisticsID,EExpressType", " and KSCustomer_ID='" + kscustomer_id.Replace("'", "''") + "'").Tables[0];
          if (dtCustomer != null && dtCustomer.Rows.Count > 0)
          {
            ds.Tables[MAINTABLE].Rows[0]["Warehouse_No"] = ConvertService.ConvertToString(dtCustomer.Rows[0]["Warehouse_No"]);
            ds.Tables[MAINTABLE].Rows[0]["LogisticsID"] = ConvertService.ConvertToString(dtCustomer.Rows[0]["LogisticsID"]);
            ds.Tables[MAINTABLE].Rows[0]["Customer_id"] = "";
            ds.Tables[MAINTABLE].Rows[0]["StockType"] = 2;
            // The stock ID receives the same warehouse number written to Warehouse_No above.
            ds.Tables[MAINTABLE].Rows[0]["StockId"] = ConvertService.ConvertToString(dtCustomer.Rows[0]["Warehouse_No"]);
            ds.Tables[MAINTABLE].Rows[0]["EExpressType"] = ConvertService.ConvertToInt(dtCustomer.Rows[0]["EExpressType"]);
          }
        }
        // Relation bills and renotice data of the original order are emptied. RunWorkerCompleted
        // also leaves these two tables alone in copy mode, so they stay empty.
        ds.Tables["KS2_RetailOrderRelationBill"].Clear();
        ds.Tables["KS2_RetailOrderRenoticeData"].Clear();
        // DataRow.SetAdded works only on rows in the Unchanged state, so the edits above are
        // accepted first. The rows then report Added and are saved as new rows.
        ds.AcceptChanges();
        // Keeps the copied receiver mobile in oldMobile.
        oldMobile = ConvertService.ConvertToString(ds.Tables[MAINTABLE].Rows[0]["ReceiverMobile"]);
        foreach (DataRow dr in ds.Tables[MAINTABLE].Rows)
        {
          dr.SetAdded();
        }
        foreach (DataRow dr in ds.Tables["KS2_RetailOrderGoods"].Rows)
        {
          // Refund fields are cleared so the copy carries no refund link from the original order.
          dr["RefundID"] = "";
          dr["RefundStatus"] = "";
        }
        // Accepted again before SetAdded, for the same Unchanged-state requirement.
        ds.Tables["KS2_RetailOrderGoods"].AcceptChanges();
        foreach (DataRow dr in ds.Tables["KS2_RetailOrderGoods"].Rows)
        {
          dr.SetAdded();
        }
        // Old remark history is dropped. It is replaced by one new row, already in the Added
        // state, that records the source order number with trailing spaces trimmed.
        ds.Tables["KS2_RetailOrderRemarkLog"].Clear();
        var dataRow = ds.Tables["KS2_RetailOrderRemarkLog"].NewRow();
        dataRow["AutoID"] = Guid.NewGuid().ToString();
        dataRow[BILLID] = id;
        dataRow["Remark"] = string.Format("从零售订单【{0}】复制生成", originalID.TrimEnd());
        dataRow["Operator"] = Common.GlobalObject.UserID;
        ds.Tables["KS2_RetailOrderRemarkLog"].Rows.Add(dataRow);
      }
      // The first table is named MAINTABLE before the set is exposed as DataSource.
      ds.Tables[0].TableName = MAINTABLE;
      this.DataSource = ds;
      // A fresh anonymous object per call; its identity marks this load as the latest one.
      latestRefreshArgs = new { id = id, currentID = currentID };
      if (refreshworker != null && !refreshworker.IsBusy)
      {
        // DoWork reads these values back by reflection using the property names "id" and
        // "currentID". Renaming either property breaks the worker. If the worker is still busy
        // from an earlier load, this load's detail tables are fetched once it finishes.
        runningRefreshArgs = latestRefreshArgs;
        refreshworker.RunWorkerAsync(latestRefreshArgs);
      }
      // lockDsMain is also taken by RunWorkerCompleted while it replaces detail tables in _DsMain.
      lock (lockDsMain)
      {
        // On the first load, _DsMain becomes a copy of the loaded set and the form is bound to it.
        if (_DsMain == null || _DsMain.Tables[MAINTABLE] == null)
        {
          _DsMain = ds.Copy();
          this.SetDataBinding();
          ShowCustomerVip(id);
        }
        else
        {
          // Later loads write into the existing tables instead of replacing _DsMain. When the
          // loaded set has no main row, _DsMain is left unchanged.
          if (ds.Tables[MAINTABLE].Rows.Count > 0)
          {
            // An empty main table gets one blank row so there is a row to copy into.
            if (_DsMain.Tables[MAINTABLE].Rows.Count == 0)
            {
              DataRow row = _DsMain.Tables[MAINTABLE].NewRow();
              _DsMain.Tables[MAINTABLE].Rows.Add(row);
            }
            Common.GenericCommon.CopyDataRow(_DsMain.Tables[MAINTABLE].Rows[0], ds.Tables[MAINTABLE].Rows[0]);

            _DsMain.Tables["KS2_RetailOrderGoods"].Clear();
            // Every column of _DsMain's goods table is read by name from the loaded rows, so the
            // loaded goods table must contain all of those columns.
            for (int i = 0; i < ds.Tables["KS2_RetailOrderGoods"].Rows.Count; i++)
            {
              DataRow row = _DsMain.Tables["KS2_RetailOrderGoods"].NewRow();
              foreach (DataColumn dc in _DsMain.Tables["KS2_RetailOrderGoods"].Columns)
              {
                row[dc.ColumnName] = ds.Tables["KS2_RetailOrderGoods"].Rows[i][dc.ColumnName];
              }
              _DsMain.Tables["KS2_RetailOrderGoods"].Rows.Add(row);
            }
            _DsMain.Tables["KS2_RetailOrderCustomer"].Clear();
            // Only bill number, customer ID, abbreviation and scale are copied; other columns of
            // the new rows keep their defaults until the worker result replaces this table.
            for (int i = 0; i < ds.Tables["KS2_RetailOrderCustomer"].Rows.Count; i++)
            {
              DataRow row = _DsMain.Tables["KS2_RetailOrderCustomer"].NewRow();
              row[BILLID] = ds.Tables["KS2_RetailOrderCustomer"].Rows[i][BILLID];
              row["Customer_ID"] = ds.Tables["KS2_RetailOrderCustomer"].Rows[i]["Customer_ID"];
              row["Abbrev"] = ds.Tables["KS2_RetailOrderCustomer"].Rows[i]["Abbrev"];
              row["Scale"] = ds.Tables["KS2_RetailOrderCustomer"].Rows[i]["Scale"];
              _DsMain.Tables["KS2_RetailOrderCustomer"].Rows.Add(row);
            }
            _DsMain.Tables["KS2_RetailOrderRemarkLog"].Clear();
            // Remark log rows get bill number, time, operator, user name and remark only; other
            // columns keep their defaults.
            for (int i = 0; i < ds.Tables["KS2_RetailOrderRemarkLog"].Rows.Count; i++)
            {
              DataRow row = _DsMain.Tables["KS2_RetailOrderRemarkLog"].NewRow();
              row[BILLID] = ds.Tables["KS2_RetailOrderRemarkLog"].Rows[i][BILLID];
              row["ModifyTime"] = ds.Tables["KS2_RetailOrderRemarkLog"].Rows[i]["ModifyTime"];
              row["Operator"] = ds.Tables["KS2_RetailOrderRemarkLog"].Rows[i]["Operator"];
              row["UserName"] = ds.Tables["KS2_RetailOrderRemarkLog"].Rows[i]["UserName"];
              row["Remark"] = ds.Tables["KS2_RetailOrderRemarkLog"].Rows[i]["Remark"];
              _DsMain.Tables["KS2_RetailOrderRemarkLog"].Rows.Add(row);
            }
            // The VIP table is replaced only when the loaded set has a row, and only its first row
            // is copied. Otherwise the previous VIP row stays until the worker result arrives.
            if (ds.Tables["CustomerVip"].Rows.Count > 0)
            {
              _DsMain.Tables["CustomerVip"].Clear();
              DataRow row = _DsMain.Tables["CustomerVip"].NewRow();
              foreach (DataColumn dc in _DsMain.Tables["CustomerVip"].Columns)
              {
                row[dc.ColumnName] = ds.Tables["CustomerVip"].Rows[0][dc.ColumnName];
              }
              _DsMain.Tables["CustomerVip"].Rows.Add(row);
            }
          }
          ShowCustomerVip(id);
        }
      }
      // Runs only when IsSetJDSafe is set and the order is not a copy. When skipped, the editor
      // formatters and street fields keep whatever an earlier call set.
      if (IsSetJDSafe && !IsCopyOrder)
      {
        if (_DsMain.Tables[MAINTABLE].Rows.Count > 0)
        {
          int PlatformID = ConvertService.ConvertToInt(_DsMain.Tables[MAINTABLE].Rows[0]["PlatformID"]);//平台
          string kscustomerID = _DsMain.Tables[MAINTABLE].Rows[0]["KSCustomer_ID"].ToString();
          string eorderID = _DsMain.Tables[MAINTABLE].Rows[0]["EOrderID"].ToString();
          // For a non-blank platform order number, an access log entry with action "查询" is written
          // asynchronously. Two platform IDs go to the JDSafe logger and all others to the common
          // one.
          if (!string.IsNullOrWhiteSpace(eorderID))
          {
            if (PlatformID == (int)KS2_Platform_Enum.京东 || PlatformID == (int)KS2_Platform_Enum.京东分销)
            {
              Kingshop.JDSafe.JDSafeLog.SaveJDSafeLogAsync(MAINTABLE, kscustomerID, "查询", eorderID);
            }
            else
            {
              Kingshop.Safe.Common.SaveSafeLogByPlatformIDByAsync(PlatformID, MAINTABLE, kscustomerID, "查询", eorderID);
            }
          }
          // The street label and combo are shown only for the three listed platform IDs.
          if (new[] { (int)KS2_Platform_Enum.抖音, (int)KS2_Platform_Enum.山东电信, (int)KS2_Platform_Enum.线下小票 }.Contains(PlatformID))
          {
            this.lblReceiverStreet.Visible = true;
            this.cmbReceiverStreet.Visible = true;
          }
          else
          {
            this.lblReceiverStreet.Visible = false;
            this.cmbReceiverStreet.Visible = false;
          }
          // Each branch below assigns one family of display formatters to the same nine editors.
          // In the first three branches, label10 is restyled as a red, read-only, full-width
          // notice only when IsopOrder is false.
          if (PlatformID == (int)KS2_Platform_Enum.拼多多)
          {
            if (PlatformID == (int)KS2_Platform_Enum.拼多多 && !this.IsopOrder)
            {
              this.label10.Text = "隐私号可直接发货/联系消费者";
              this.Label10Visible = true;
              this.tableLayoutPanel5.SetColumnSpan(this.label10, 10);
              this.label10.Dock = DockStyle.Fill;
              this.label10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
              this.label10.ReadOnly = true;
              this.label10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
              this.label10.BackColor = this.BackColor;
              this.label10.ForeColor = Color.Red;
              this.label10.ToolTip = "隐私号可用于发货/联系买家，与真实手机号用法一致" + Environment.NewLine
                + "1.直接联系买家" + Environment.NewLine
                + "    直接拨打隐私号，听到语音提示输入姓名/地址后的4位分机号" + Environment.NewLine
                + "2.直接发货" + Environment.NewLine
                + "    请务必复制完整的收件人信息[含中括号及4位数字]，示例：" + Environment.NewLine
                + "    |收件人：张三[2984]" + Environment.NewLine
                + "    |手机号：18700000000" + Environment.NewLine
                + "    |收件地址：北京市朝阳区百子湾路000号[2984]" + Environment.NewLine
                + "3.短信实时转发" + Environment.NewLine
                + "    物流派送后，取件提醒短信会实时转发至买家真实手机号" + Environment.NewLine
                + "4.买家可查看取件提醒" + Environment.NewLine
                + "    用隐私号发货的包裹，买家可在拼多多App中订单物流详情页查看取件信息。";
            }
            this.txtVip.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.PddDesensitizationPhone();
            this.textEdit1.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.PddDesensitizationName();
            this.textEdit4.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.PddDesensitizationDetailAddress();
            this.textEdit5.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.PddDesensitizationPhone();
            this.textEdit7.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.PddDesensitizationPhone();
            this.txtReceiverName.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.PddDesensitizationName();
            this.txtReceiverPhone.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.PddDesensitizationPhone();
            this.txtReceiverMobile.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.PddDesensitizationPhone();
            this.txtReceiverAddress.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.PddDesensitizationDetailAddress();
          }
          else if (PlatformID == (int)KS2_Platform_Enum.淘宝)
          {
            if (!this.IsopOrder)
            {
              this.label10.Text = "【什么是虚拟号】： https://huodong.taobao.com/wow/z/mt/default/HmZpDk4CTanZyJKDeEps?spm=a1zfx5.my_create_page.0.0.fde22251cebrhn";
              this.tableLayoutPanel5.SetColumnSpan(this.label10, 10);
              this.label10.Dock = DockStyle.Fill;
              this.label10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
              this.label10.ReadOnly = true;
              this.label10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
              this.label10.BackColor = this.BackColor;
              this.label10.ForeColor = Color.Red;
            }
            this.txtVip.Properties.DisplayFormat.Format = new Torvoza.Kingshop.TaoBaoSafe.DesensitizationPhone();
            this.textEdit1.Properties.DisplayFormat.Format = new Torvoza.Kingshop.TaoBaoSafe.DesensitizationName();
            this.textEdit4.Properties.DisplayFormat.Format = new Torvoza.Kingshop.TaoBaoSafe.DesensitizationDetailAddress();
            this.textEdit5.Properties.DisplayFormat.Format = new Torvoza.Kingshop.TaoBaoSafe.DesensitizationPhone();
            this.textEdit7.Properties.DisplayFormat.Format = new Torvoza.Kingshop.TaoBaoSafe.DesensitizationPhone();
            this.txtReceiverName.Properties.DisplayFormat.Format = new Torvoza.Kingshop.TaoBaoSafe.DesensitizationName();
            this.txtReceiverPhone.Properties.DisplayFormat.Format = new Torvoza.Kingshop.TaoBaoSafe.DesensitizationPhone();
            this.txtReceiverMobile.Properties.DisplayFormat.Format = new Torvoza.Kingshop.TaoBaoSafe.DesensitizationPhone();
            this.txtReceiverAddress.Properties.DisplayFormat.Format = new Torvoza.Kingshop.TaoBaoSafe.DesensitizationDetailAddress();
          }
          else if (PlatformID == (int)KS2_Platform_Enum.抖音)
          {
            if (!this.IsopOrder)
            {
              this.label10.Text = "请使用虚拟号联系买家，以保证买家信息安全";
              this.tableLayoutPanel5.SetColumnSpan(this.label10, 10);
              this.label10.Dock = DockStyle.Fill;
              this.label10.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
              this.label10.ReadOnly = true;
              this.label10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
              this.label10.BackColor = this.BackColor;
              this.label10.ForeColor = Color.Red;
              this.label10.ToolTip = "此号码为虚拟号，如需联系买家，可直接拨打号码，听到语音提示后，请输入姓名后4位分机号码" + Environment.NewLine
                + "此号码为虚拟号，不得复制用于发货，如需消费者真实手机号，需至商家后台报备获取";
            }
            this.txtVip.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.GeneralDesensitizationPhone();
            this.textEdit1.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.GeneralDesensitizationName();
            this.textEdit4.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.GeneralDesensitizationDetailAddress();
            this.textEdit5.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.GeneralDesensitizationPhone();
            this.textEdit7.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.GeneralDesensitizationPhone();
            this.txtReceiverName.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.GeneralDesensitizationName();
            this.txtReceiverPhone.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.GeneralDesensitizationPhone();
            this.txtReceiverMobile.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.GeneralDesensitizationPhone();
            this.txtReceiverAddress.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.GeneralDesensitizationDetailAddress();
          }
          else if (new[] { (int)KS2_Platform_Enum.京东, (int)KS2_Platform_Enum.苏宁易购, (int)KS2_Platform_Enum.跨境贸易, (int)KS2_Platform_Enum.山东电信, (int)KS2_Platform_Enum.天猫国际, (int)KS2_Platform_Enum.京东分销 }.Contains(PlatformID))
          {
            this.txtVip.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.GeneralDesensitizationPhone();
            this.textEdit1.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.GeneralDesensitizationName();
            this.textEdit4.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.GeneralDesensitizationDetailAddress();
            this.textEdit5.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.GeneralDesensitizationPhone();
            this.textEdit7.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.GeneralDesensitizationPhone();
            this.txtReceiverName.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.GeneralDesensitizationName();
            this.txtReceiverPhone.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.GeneralDesensitizationPhone();
            this.txtReceiverMobile.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.GeneralDesensitizationPhone();
            this.txtReceiverAddress.Properties.DisplayFormat.Format = new Torvoza.Kingshop.Safe.GeneralDesensitizationDetailAddress();
          }
          else
          {
            // Other platforms clear the formatters so that one set for a previously shown order
            // does not carry over.
            this.txtVip.Properties.DisplayFormat.Format = null;
            this.textEdit1.Properties.DisplayFormat.Format = null;
            this.textEdit4.Properties.DisplayFormat.Format = null;
            this.textEdit5.Properties.DisplayFormat.Format = null;
            this.textEdit7.Properties.DisplayFormat.Format = null;
            this.txtReceiverName.Properties.DisplayFormat.Format = null;
            this.txtReceiverPhone.Properties.DisplayFormat.Format = null;
            this.txtReceiverMobile.Properties.DisplayFormat.Format = null;
            this.txtReceiverAddress.Properties.DisplayFormat.Format = null;
          }
        }
      }
      // 设置工具条的状态
      this._BarManager.SetBarItemStatus(base.CurrentEditStatus);
      if (isShowButton)
        this._BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Add).Enabled = false;
      // Outside copy mode the bound data is marked unchanged, so the copied-in values do not show
      // as pending edits. In copy mode the Added states set above are kept for saving.
      if (!this.IsCopyOrder)
        this._DsMain.AcceptChanges();
    }

    /// <summary>
    /// Runs on the worker thread and only fetches data; it touches neither the form nor _DsMain. An
    /// exception here reaches RunWorkerCompleted as e.Error. RunWorkerCompleted reads the anonymous
    /// result back by the property names "ds" and "id".
    /// </summary>
    private void Refreshworker_DoWork(object sender, DoWorkEventArgs e)
    {
      var itp = e.Argument.GetType();
      string id = itp.GetProperty("id").GetValue(e.Argument, null).ToString();
      string currentID = itp.GetProperty("currentID").GetValue(e.Argument, null).ToString();
      DataSet ds = Torvoza.Kingshop.Agent.KS2_RetailOrder.SelectDetailOther(currentID).Result;
      e.Result = new { ds = ds, id = id, currentID = currentID };
    }

    private void refreshworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      // A newer ShowData call arrived while this run was busy, so this result is discarded and the
      // worker restarts with the newest arguments. Example: loads for A then B; A's run ends with
      // runningRefreshArgs on A's object and latestRefreshArgs on B's, so B is fetched and only
      // B's tables are applied.
      if (!ReferenceEquals(runningRefreshArgs, latestRefreshArgs))
      {
        runningRefreshArgs = latestRefreshArgs;
        ((BackgroundWorker)sender).RunWorkerAsync(latestRefreshArgs);
        return;
      }
      // On error, the detail tables from the previous load stay in place.
      if (e.Error != null)
        return;
      // DataSource is the set assigned by ShowData; its detail tables are replaced alongside those
      // of _DsMain.
      DataSet ds = (DataSet)this.DataSource;
      var itp = e.Result.GetType();
      DataSet retOrder = null;
      string id = string.Empty;
      if (itp.GetProperty("ds") != null)
      {
        retOrder = (DataSet)itp.GetProperty("ds").GetValue(e.Result, null);
      }
      if (itp.GetProperty("id") != null)
      {
        id = (string)itp.GetProperty("id").GetValue(e.Result, null);
      }
      lock (lockDsMain)
      {
        // Accepted before copying so the copied tables hold unchanged rows.
        retOrder.AcceptChanges();
        // If _DsMain was never set up, the detail set itself becomes _DsMain and is bound.
        if (_DsMain == null || _DsMain.Tables[MAINTABLE] == null)
        {
          _DsMain = retOrder.Copy();
          this.SetDataBinding();
          ShowCustomerVip(id);
        }
        else
        {
          // Each table is replaced by a separate copy in each set, because a DataTable can belong
          // to only one DataSet. DataTableCollection.Remove(string) throws when the name is
          // missing, so every named table must already exist in both sets and in the result.
          _DsMain.Tables.Remove("KS2_RetailOrderCustomer");
          _DsMain.Tables.Add(retOrder.Tables["KS2_RetailOrderCustomer"].Copy());
          ds.Tables.Remove("KS2_RetailOrderCustomer");
          ds.Tables.Add(retOrder.Tables["KS2_RetailOrderCustomer"].Copy());
          // In copy mode the remark log built by ShowData is kept instead of the original order's
          // log.
          if (!this.IsCopyOrder)
          {
            _DsMain.Tables.Remove("KS2_RetailOrderRemarkLog");
            _DsMain.Tables.Add(retOrder.Tables["KS2_RetailOrderRemarkLog"].Copy());
            ds.Tables.Remove("KS2_RetailOrderRemarkLog");
            ds.Tables.Add(retOrder.Tables["KS2_RetailOrderRemarkLog"].Copy());
          }
          _DsMain.Tables.Remove("CustomerVip");
          _DsMain.Tables.Add(retOrder.Tables["CustomerVip"].Copy());
          ds.Tables.Remove("CustomerVip");
          ds.Tables.Add(retOrder.Tables["CustomerVip"].Copy());
          _DsMain.Tables.Remove("KS2_RetailOrderLog");
          _DsMain.Tables.Add(retOrder.Tables["KS2_RetailOrderLog"].Copy());
          ds.Tables.Remove("KS2_RetailOrderLog");
          ds.Tables.Add(retOrder.Tables["KS2_RetailOrderLog"].Copy());
          _DsMain.Tables.Remove("KS2_RetailOrderQuantityLog");
          _DsMain.Tables.Add(retOrder.Tables["KS2_RetailOrderQuantityLog"].Copy());
          ds.Tables.Remove("KS2_RetailOrderQuantityLog");
          ds.Tables.Add(retOrder.Tables["KS2_RetailOrderQuantityLog"].Copy());
          _DsMain.Tables.Remove("KS2_RetailOrderPromotion");
          _DsMain.Tables.Add(retOrder.Tables["KS2_RetailOrderPromotion"].Copy());
          ds.Tables.Remove("KS2_RetailOrderPromotion");
          ds.Tables.Add(retOrder.Tables["KS2_RetailOrderPromotion"].Copy());
          _DsMain.Tables.Remove("KS2_RetailOrderHistoryData");
          _DsMain.Tables.Add(retOrder.Tables["KS2_RetailOrderHistoryData"].Copy());
          ds.Tables.Remove("KS2_RetailOrderHistoryData");
          ds.Tables.Add(retOrder.Tables["KS2_RetailOrderHistoryData"].Copy());
          if (!this.IsCopyOrder)
          {
            _DsMain.Tables.Remove("KS2_RetailOrderRelationBill");
            _DsMain.Tables.Add(retOrder.Tables["KS2_RetailOrderRelationBill"].Copy());
            ds.Tables.Remove("KS2_RetailOrderRelationBill");
            ds.Tables.Add(retOrder.Tables["KS2_RetailOrderRelationBill"].Copy());
            _DsMain.Tables.Remove("KS2_RetailOrderRenoticeData");
            _DsMain.Tables.Add(retOrder.Tables["KS2_RetailOrderRenoticeData"].Copy());
            ds.Tables.Remove("KS2_RetailOrderRenoticeData");
            ds.Tables.Add(retOrder.Tables["KS2_RetailOrderRenoticeData"].Copy());
          }
        }
        // Accepts all pending changes in the DataSource set and assigns it back; _DsMain is
        // accepted only outside copy mode.
        ds.AcceptChanges();
        ShowCustomerVip(id);
        this.DataSource = ds;
        if (!this.IsCopyOrder)
          this._DsMain.AcceptChanges();
      }
    }

    /// <summary>
    /// 设置双击权限
    /// </summary>
    private void SetDoubleRight()
    {
      // Rights are checked for the "KS_RetailOrder" function. Lacking Modify or DeleteRec disables
      // the matching toolbar item; items are only disabled here, never re-enabled.
      if (!Torvoza.Eip.AccessRightManager.IsHaveRight("KS_RetailOrder", "Modify"))
        this._BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Modify).Enabled = false;
      if (!Torvoza.Eip.AccessRightManager.IsHaveRight("KS_RetailOrder", "DeleteRec"))
        this._BarManager.GetBarItem(Torvoza.Controls.ToolbarItems.Delete).Enabled = false;
    }
    #endregion
  }
}
