/*
 * Lets a user pick a sales channel and goods filters, lists the matching goods in a grid, and
 * pushes the barcodes of ticked rows to that channel. A query builds its filter in GetFilter and
 * binds the returned table, and InitGridViewCell then leaves Selected as the only editable column.
 * The popup menu's select, invert and clear handlers act only on rows that pass the grid filter.
 * Syncing posts on a separate thread while a BackgroundWorker polls progress by a guid made for
 * each run; the shared fields isCancel, handledCount and formWaiting tie the two together. A
 * second button loads, edits and saves which fields sync for the channel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.DevGridEx;
using Torvoza.Eip;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;
using DevExpress.XtraGrid.Views.Base;
using static Torvoza.Controls.FormBill;
using System.Threading;
using DevExpress.XtraEditors;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.Reflection;
using Torvoza.Controls;

namespace Torvoza.Kingshop.GoodsStatus
{
    public partial class frmPostOnlineGoodsSetting : Torvoza.Controls.Form
    {
        public frmPostOnlineGoodsSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The worker is built once per form and is started only by btnSave_ItemClick. Its
        /// completed handler starts it again, which makes a polling loop that ends when isCancel is
        /// set.
        /// </summary>
        private void frmPostOnlineGoodsSetting_Load(object sender, EventArgs e)
        {
            InitControl();

            refreshworker = new BackgroundWorker();
            refreshworker.WorkerSupportsCancellation = true;
            refreshworker.DoWork += new DoWorkEventHandler(refreshworker_DoWork);
            refreshworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(refreshworker_RunWorkerCompleted);
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            //加载渠道列表
            DataTable customerDt = Torvoza.Kingshop.Agent.KS2_Customer.GetRightCustomerByPlatform(GlobalObject.UserID, (int)Torvoza.Common.GlobalObject.KingshopVersion, false).Result.Tables[0];
            // The channel list comes from GetRightCustomerByPlatform for the current user. The
            // picker stores KSCustomer_ID as Value and shows SellerNo, and the other handlers read
            // Value for every server call.
            selectKSCustomer_ID.DataSource = customerDt;
            selectKSCustomer_ID.DisplayMember = "SellerNo";
            selectKSCustomer_ID.ValueMember = "KSCustomer_ID";
            selectKSCustomer_ID.FilterCaption = "选择电商渠道";
            selectKSCustomer_ID.FieldCaptionList = new string[] { "电商渠道编号", "电商渠道名称" };
            selectKSCustomer_ID.FieldList = new string[] { "KSCustomer_ID", "SellerNo" };

            selectGoods.Caption = "货品选择";
            // Goods picking is multi-select; GetFilter merges whatever tables selectGoods.GetData
            // returns into the filter DataSet.
            selectGoods.FormSelect = new FormSelect { QueryControl = new QueryGoods(), IsMultiSelect = true };
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnQury_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Text, not Value, decides whether a channel was picked. The field-settings and sync
            // handlers repeat the same guard.
            if (string.IsNullOrWhiteSpace(selectKSCustomer_ID.Text))
            {
                BusinessCommon.ShowMessage("电商渠道不能为空, 请选择电商渠道 !", this.Text, MessageBoxIcon.Asterisk);
                return;
            }

            // Looks the channel up again to read its PlatformID; SqlValue doubles quotes so the id
            // stays inside the quoted literal. If no row comes back, the check is passed over and
            // the query goes on.
            DataTable customerDt = Generic.GetTableData("KS2_Customer", "*", string.Format(" AND KSCustomer_ID = '{0}'", SqlValue(selectKSCustomer_ID.Value))).Tables[0];
            if (customerDt != null && customerDt.Rows.Count > 0)
            {
                // Only channels whose PlatformID reads "50" are accepted here and in the two other
                // handlers that repeat this check.
                if (ConvertService.ConvertToString(customerDt.Rows[0]["PlatformID"]) != "50")
                {
                    BusinessCommon.ShowMessage("请选择Contoso的电商渠道 !", this.Text, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // On success the grid is rebound to the PostOnlineGoodsSettingFind table.
            // InitGridViewCell must follow, since it sets captions and edit rights on the new
            // columns.
            ResultDataSet result = KS2_OnlineGoods.OnlineGoodsPostOnlineGoodsSettingFind(GetFilter());
            if (result.Code == 0)
            {
                devOnlineWarehouseGoodsConfig.DataSource = result.Result.Tables["PostOnlineGoodsSettingFind"];
                InitGridViewCell();
            }
            else
            {
                BusinessCommon.ShowMessage(result.Message, "错误");
            }
        }

        /// <summary>
        /// 取组装好的集合过滤条件
        /// </summary>
        /// <returns></returns>
        private DataSet GetFilter()
        {
            // Plain filters go into the first table of the DataSet that GetFilterDataSet returns,
            // and goods picks arrive as further tables merged into the same set.
            DataSet ds = BusinessCommon.GetFilterDataSet();
            DataTable dt = ds.Tables[0];
            if (!string.IsNullOrWhiteSpace(selectKSCustomer_ID.Text))
                BusinessCommon.AddFilter("KSCustomer_ID", selectKSCustomer_ID.Value, dt);

            if (!string.IsNullOrWhiteSpace(selectGoods.Text))
            {
                ds.Merge(selectGoods.GetData());
            }

            if (!string.IsNullOrWhiteSpace(txtBarCode.Text))
                BusinessCommon.AddFilter("BarCode", txtBarCode.Text, dt);

            // The status filter is added only when exactly one box is ticked: IsSucceed 1 for
            // synced, 0 for not synced. With neither box ticked, no IsSucceed row is sent, and the
            // CheckedChanged handlers keep both from being ticked at once.
            if (chkSynchronism.Checked && !chkNotSynchronism.Checked)
            {
                BusinessCommon.AddFilter("IsSucceed", 1, dt);
            }
            if (!chkSynchronism.Checked && chkNotSynchronism.Checked)
            {
                BusinessCommon.AddFilter("IsSucceed", 0, dt);
            }

            // IsMergeSizeLong is always sent, as 1 or 0 from the checkbox, so the server gets it
            // even when the box is unticked.
            BusinessCommon.AddFilter("IsMergeSizeLong", ConvertService.ConvertToInt(chkMergeSizeLong.Checked), dt);
            return ds;
        }

        /// <summary>
        /// 初始化明细GridView
        /// </summary>
        private void InitGridViewCell()
        {
            // Keys are column names of the returned table and values are their captions; the same
            // keys then decide which columns get locked.
            IDictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("Selected", "选择");
            dic.Add("KSCustomer_ID", "电商渠道编号");
            dic.Add("BarCode", "条形码");
            dic.Add("Goods_No", "货号");
            dic.Add("Goods_name", "货品名称");
            dic.Add("Brand", "品牌");
            dic.Add("Category", "类别");
            dic.Add("ColorID", "颜色编号");
            dic.Add("Color", "颜色说明");
            dic.Add("Long", "内长");
            dic.Add("Size", "尺码");
            dic.Add("UnitPrice", "吊牌价");
            dic.Add("IsSucceed", "同步状态");
            dic.Add("LastUpdateTime", "同步时间");

            DevGrid.SetCaption(gvOnlineWarehouseGoodsConfig, true, true, dic);

            // The view is made editable as a whole, then every captioned column is locked again,
            // so Selected is the one captioned column a user can tick.
            gvOnlineWarehouseGoodsConfig.OptionsBehavior.Editable = true;
            foreach (KeyValuePair<string, string> item in dic)
                gvOnlineWarehouseGoodsConfig.Columns[item.Key].OptionsColumn.AllowEdit = false;

            gvOnlineWarehouseGoodsConfig.Columns["Selected"].OptionsColumn.AllowEdit = true;
        }

        private void devOnlineWarehouseGoodsConfig_DataSourceChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 同步字段设置
        /// </summary>
        private void btnUpdateSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(selectKSCustomer_ID.Text))
            {
                BusinessCommon.ShowMessage("请选择电商渠道 !", this.Text, MessageBoxIcon.Asterisk);
                return;
            }

            DataTable customerDt = Generic.GetTableData("KS2_Customer", "*", string.Format(" AND KSCustomer_ID = '{0}'", SqlValue(selectKSCustomer_ID.Value))).Tables[0];
            if (customerDt != null && customerDt.Rows.Count > 0)
            {
                if (ConvertService.ConvertToString(customerDt.Rows[0]["PlatformID"]) != "50")
                {
                    BusinessCommon.ShowMessage("请选择Contoso的电商渠道 !", this.Text, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // Reads the channel's field list for the current user. Its rows carry the shown
            // columns Select, SyncName and IsMust plus the hidden KSCustomer_ID and SyncSelect.
            ResultDataSet rds = KS2_OnlineGoods.PostOnlineGoodsSettingGetSetting(selectKSCustomer_ID.Value, GlobalObject.UserID);
            if (rds.Code != 0)
            {
                BusinessCommon.ShowMessage(rds.Message, this.Text, MessageBoxIcon.Asterisk);
                return;
            }
            else if (rds != null && rds.Result.Tables[0].Rows.Count > 0)
            {
                DataTable src = rds.Result.Tables[0];

                // FieldLockSelect names IsMust as the column that locks a row's choice, and Key
                // makes SyncSelect the column the picker matches rows by.
                MultiSelectForm frm = new MultiSelectForm(src);
                frm.IsShowSearchControls = false;
                frm.FieldCaptionListStrings = "选择,字段,系统";
                frm.FieldListStrings = "Select,SyncName,IsMust";
                frm.FieldInvisibleListStrings = "KSCustomer_ID,SyncSelect";
                frm.FieldLockSelect = "IsMust";
                frm.Key = "SyncSelect";
                DataRow[] selectedRows = src.Select("SyncSelect = 1");
                // Rows with SyncSelect = 1 start out selected. When there are none, an empty clone
                // with the same columns is passed, because CopyToDataTable throws on an empty
                // array.
                frm.SelectedRecord = selectedRows.Length > 0 ? selectedRows.CopyToDataTable() : src.Clone();

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    DataSet requestDs = new DataSet();
                    // ReturnValue is copied because a DataTable can belong to only one DataSet,
                    // and Tables.Add throws for a table that already has one.
                    requestDs.Tables.Add(frm.ReturnValue.Copy());

                    // Only a dialog closed with OK saves anything; a non-zero Code shows the
                    // server's message instead of the success text.
                    ResultObject result = Torvoza.Kingshop.Agent.KS2_OnlineGoods.OnlineGoodsPostOnlineGoodsSettingSave(requestDs, GlobalObject.UserID);

                    if (result.Code == 0)
                    {
                        BusinessCommon.ShowMessage("保存成功 !", this.Text, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        BusinessCommon.ShowMessage(result.Message, this.Text, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }


        private void SetControlState(EditStatus status)
        {
            switch (status)
            {
                case EditStatus.Browse:
                    btnSave.Enabled = false;
                    btnUpdate.Enabled = true;
                    btnQury.Enabled = true;
                    btnExport.Enabled = true;
                    gvOnlineWarehouseGoodsConfig.Columns["IsSynchronism"].OptionsColumn.AllowEdit = false;
                    break;
                case EditStatus.Modify:
                    btnSave.Enabled = true;
                    btnUpdate.Enabled = false;
                    btnQury.Enabled = false;
                    btnExport.Enabled = false;
                    gvOnlineWarehouseGoodsConfig.Columns["IsSynchronism"].OptionsColumn.AllowEdit = true;
                    break;
                case EditStatus.New:
                    throw new Exception("无插入");
            }
        }

        #region barButton
        /// <summary>
        /// 保存  货品信息同步
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Commits a pending checkbox edit to the DataTable first; without it, the last row
            // ticked could be missing from the Selected = 1 search below.
            gvOnlineWarehouseGoodsConfig.CloseEditor();
            gvOnlineWarehouseGoodsConfig.UpdateCurrentRow();

            if (string.IsNullOrWhiteSpace(selectKSCustomer_ID.Text))
            {
                BusinessCommon.ShowMessage("请选择电商渠道 !", this.Text, MessageBoxIcon.Asterisk);
                return;
            }

            DataTable customerDt = Generic.GetTableData("KS2_Customer", "*", string.Format(" AND KSCustomer_ID = '{0}'", SqlValue(selectKSCustomer_ID.Value))).Tables[0];
            if (customerDt != null && customerDt.Rows.Count > 0)
            {
                if (ConvertService.ConvertToString(customerDt.Rows[0]["PlatformID"]) != "50")
                {
                    BusinessCommon.ShowMessage("请选择Contoso的电商渠道 !", this.Text, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // An unbound or empty grid and a grid with nothing ticked both stop here with the same
            // prompt.
            if (devOnlineWarehouseGoodsConfig.DataSource == null || ((DataTable)devOnlineWarehouseGoodsConfig.DataSource).Rows.Count == 0)
            {
                BusinessCommon.ShowMessage("请勾选需要同步的数据 !", this.Text, MessageBoxIcon.Asterisk);
                return;
            }

            // Selection is read from a copy, so the rows sent stay the same if the grid is edited
            // while the post runs.
            DataTable originalPostDT = ((DataTable)devOnlineWarehouseGoodsConfig.DataSource).Copy();
            DataRow[] rows = originalPostDT.Select("Selected = 1");
            if (rows.Length == 0)
            {
                BusinessCommon.ShowMessage("请勾选需要同步的数据 !", this.Text, MessageBoxIcon.Asterisk);
                return;
            }

            try
            {
                DataSet requestDS = new DataSet();
                DataTable dt = new DataTable();
                // The request holds one row per ticked barcode, trimmed. The guid column stays
                // empty except in the first row, which is filled in below.
                dt.Columns.Add("Barcode");
                dt.Columns.Add("guid");
                foreach (DataRow dr in rows)
                {
                    DataRow dr2 = dt.NewRow();
                    dr2["Barcode"] = Convert.ToString(dr["Barcode"]).Trim();
                    dt.Rows.Add(dr2);
                }
                requestDS.Tables.Add(dt);

                // The setting table sends IsMergeSizeLong as a key/value row next to the barcode
                // table.
                DataTable setting = new DataTable("SettingTable");
                setting.Columns.Add("Key");
                setting.Columns.Add("Value");
                DataRow settingRow = setting.NewRow();
                settingRow["Key"] = "IsMergeSizeLong";
                settingRow["Value"] = ConvertService.ConvertToInt(chkMergeSizeLong.Checked);
                setting.Rows.Add(settingRow);
                requestDS.Tables.Add(setting);

                if (dt != null)
                {
                    // Up to 5000 barcodes go without asking. Above that, the prompt shows
                    // Math.Ceiling(rows / 500) * 62 / 60 minutes: 6000 rows gives 12 * 62 / 60 =
                    // 12.4, passed through ConvertToInt before display. Button2 makes No the
                    // default answer.
                    double rowCount = dt.Rows.Count;
                    int minutes = 1;
                    if (rowCount > 5000)
                    {
                        minutes = ConvertService.ConvertToInt(Math.Ceiling(rowCount / 500) * 62 / 60);
                        if (XtraMessageBox.Show(string.Format("同步的条形码数量超过 {0} 行, 同步时间将会超过 {1} 分钟, 确认要同步 ?", rowCount, minutes), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            return;
                    }
                }

                // Each run resets the step counter and makes a new guid. The first request row
                // carries that guid, and refreshworker_DoWork passes the same value to
                // GetStockProgress.
                handledCount = 0;
                GoodsSkuGuid = System.Guid.NewGuid().ToString();
                dt.Rows[0]["guid"] = GoodsSkuGuid;
                formWaiting = new FormWaiting();
                formWaiting.ShowText = "处理中...";
                // The bar gets one step per barcode plus one, and the first step is taken right
                // away.
                formWaiting.ProgressBarLength = dt.Rows.Count + 1;
                formWaiting.Show();
                formWaiting.SetProgressValue();
                isCancel = false;
                // Polling starts before the post, which runs on its own thread while this one
                // waits and keeps handling the poll results; Save stays disabled meanwhile.
                // Because the worker was started from the UI thread, its completed handler also
                // runs there.
                refreshworker.RunWorkerAsync();
                DataSet resultDs = null;
                DataTable resultTable = null;

                ResultDataSet result = null;
                Exception postError = null;
                // The post runs on its own thread. Any exception is caught there and kept in
                // postError, then rethrown on the UI thread so it reaches the catch below, which
                // closes the waiting form and stops polling.
                Thread postThread = new Thread(() =>
                {
                    try { result = KS2_OnlineGoods.KS2_PostOnlineGoodsInfo(selectKSCustomer_ID.Value, requestDS); }
                    catch (Exception postEx) { postError = postEx; }
                });
                btnSave.Enabled = false;
                postThread.Start();
                // DoEvents keeps the form painting and lets the worker's completed handler run
                // while the post thread is alive. The 50 ms sleep spaces out these passes.
                while (postThread.IsAlive)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                btnSave.Enabled = true;
                if (postError != null)
                    throw postError;
                // PostErrorInfo is looked up only when the result has tables. Its Barcode, Code
                // and Msg columns feed the failure list shown below.
                resultDs = result.Result;
                if (resultDs != null && resultDs.Tables.Count > 0)
                    resultTable = result.Result.Tables["PostErrorInfo"];

                // Setting isCancel ends the polling chain: a DoWork that runs after this returns
                // at once, and the completed handler no longer restarts the worker.
                isCancel = true;
                formWaiting.SetProgressValue();
                formWaiting.Close();
                if (result.Code != 0)
                {
                    // The failure list opens only when the call failed and returned PostErrorInfo
                    // rows. A failure with no rows shows the returned message.
                    if (resultTable != null && resultTable.Rows.Count > 0)
                    {
                        GridViewerForm query = new GridViewerForm(resultTable);
                        query.Text = "货品信息同步异常";
                        query.FieldListStrings = "Barcode,Code,Msg";
                        query.FieldCaptionListStrings = "条形码,异常编号,异常提示";
                        query.ShowDialog();
                    }
                    else
                    {
                        BusinessCommon.ShowMessage(result.Message, this.Text, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // After success, the query handler is reused with null arguments to reload the
                    // grid. It repeats the channel checks and reads the current filter fields.
                    BusinessCommon.ShowMessage("货品信息同步成功!", this.Text, MessageBoxIcon.Asterisk);
                    //更新界面数据
                    btnQury_ItemClick(null, null);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Closes the waiting form and sets isCancel, so polling stops even when the post
                // or the steps above throw.
                if (formWaiting != null)
                {
                    formWaiting.Close();
                }

                if (refreshworker != null)
                {
                    isCancel = true;
                }

                BusinessCommon.ShowMessage(ex.Message, this.Text, MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// 全选
        /// </summary>
        private void btnChoseAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only rows that pass the grid's active filter are ticked, found by turning its
            // criteria into a DataTable.Select expression. Rows hidden by the filter keep their
            // state.
            gvOnlineWarehouseGoodsConfig.CloseEditor();
            gvOnlineWarehouseGoodsConfig.UpdateCurrentRow();

            DataRow[] drs = ((DataTable)devOnlineWarehouseGoodsConfig.DataSource).Select(CriteriaToWhereClauseHelper.GetDataSetWhere(gvOnlineWarehouseGoodsConfig.ActiveFilterCriteria));
            for (int i = 0; i < drs.Length; i++)
            {
                DataRow dr = drs[i];
                dr["Selected"] = true;
            }
        }

        /// <summary>
        /// 反选
        /// </summary>
        private void btnChoseNull_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gvOnlineWarehouseGoodsConfig.CloseEditor();
            gvOnlineWarehouseGoodsConfig.UpdateCurrentRow();

            // Flips Selected on each row that passes the grid filter, so a ticked row becomes
            // unticked and an unticked row becomes ticked.
            DataRow[] drs = ((DataTable)devOnlineWarehouseGoodsConfig.DataSource).Select(CriteriaToWhereClauseHelper.GetDataSetWhere(gvOnlineWarehouseGoodsConfig.ActiveFilterCriteria));

            for (int i = 0; i < drs.Length; i++)
            {
                DataRow dr = drs[i];
                dr["Selected"] = !((bool)dr["Selected"]);
            }
        }
        #endregion
        /// <summary>
        /// 复制
        /// </summary>
        private void btnCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The clipboard is cleared first, so with no focused row or a blank focused cell it is
            // left empty.
            Clipboard.Clear();
            if (this.gvOnlineWarehouseGoodsConfig.FocusedRowHandle > -1)
            {
                if (this.gvOnlineWarehouseGoodsConfig.FocusedValue.ToString().Trim() != "")
                {
                    Clipboard.SetText(this.gvOnlineWarehouseGoodsConfig.FocusedValue.ToString().Trim());
                }
            }
        }

        private void devOnlineWarehouseGoodsConfig_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void devOnlineWarehouseGoodsConfig_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click on the grid opens the select and copy menu at the cursor;
            // Control.MousePosition gives the position in screen coordinates.
            if (e.Button == MouseButtons.Right)
            {
                popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataTable dt = (DataTable)devOnlineWarehouseGoodsConfig.DataSource;
            if (dt != null)
            {
                // Exports what the grid view shows. A name without .xls gets it appended, so
                // "goods" is saved as "goods.xls".
                SaveFileDialog openfiledialog = new SaveFileDialog();
                openfiledialog.Filter = "*.xls|*.*";
                if (openfiledialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName = openfiledialog.FileName;
                    if (!fileName.EndsWith(".xls")) fileName += ".xls";
                    this.gvOnlineWarehouseGoodsConfig.ExportToXls(fileName);
                    BusinessCommon.ShowMessage("导出成功", "提示");
                }
            }
            else
            {
                BusinessCommon.ShowMessage("没有数据可用于导出", "提示");
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Button2 makes No the default, so pressing Enter keeps the form open.
            if (XtraMessageBox.Show("是否确定关闭？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 全取消
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            gvOnlineWarehouseGoodsConfig.CloseEditor();
            gvOnlineWarehouseGoodsConfig.UpdateCurrentRow();

            // Clears Selected on every row that passes the grid filter; rows filtered out keep
            // their ticks.
            DataRow[] drs = ((DataTable)devOnlineWarehouseGoodsConfig.DataSource).Select(CriteriaToWhereClauseHelper.GetDataSetWhere(gvOnlineWarehouseGoodsConfig.ActiveFilterCriteria));

            for (int i = 0; i < drs.Length; i++)
            {
                DataRow dr = drs[i];
                dr["Selected"] = false;
            }
        }

        private void chkNotSynchronism_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking this box unticks the other one; unticking it changes nothing, so both may
            // end up off, which GetFilter reads as no status filter.
            if (chkNotSynchronism.Checked)
                chkSynchronism.Checked = !chkNotSynchronism.Checked;
        }

        private void chkSynchronism_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the handler above: ticking this box unticks the other one, and the other
            // handler's check then stops the chain.
            if (chkSynchronism.Checked)
                chkNotSynchronism.Checked = !chkSynchronism.Checked;
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside the quoted literals built by the
        /// three channel checks: a'b becomes a''b. A null value turns into an empty string.
        /// </summary>
        private static string SqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// State shared by the sync handler and the poll loop: the worker, the waiting form it
        /// advances, the guid polled for, the steps already taken in this run, and the flag that
        /// stops polling.
        /// </summary>
        private BackgroundWorker refreshworker = null;
        private FormWaiting formWaiting = null;
        private string GoodsSkuGuid = null;
        private int handledCount = 0;
        private bool isCancel = false;
        private void refreshworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The worker returns an anonymous object, so its result property is read by
            // reflection. An error, a cancel or a null Result leaves result null, and the bar is
            // not moved.
            Type type = (e.Error == null && !e.Cancelled && e.Result != null) ? e.Result.GetType() : null;
            Result result = null;
            if (type != null && type.GetProperty("result") != null)
            {
                result = (Result)type.GetProperty("result").GetValue(e.Result, null);
            }
            if (result != null)
            {
                // The Code that GetStockProgress returns is compared with handledCount, the steps
                // already taken in this run, to move the bar forward.
                for (int i = 0; i < (result.Code - handledCount); i++)
                {
                    formWaiting.SetProgressValue();
                    handledCount++;
                }
            }

            // While isCancel is false, the handler waits a second and starts the worker again.
            // This is what repeats the polling until the save handler sets isCancel.
            if (!isCancel)
            {
                System.Threading.Thread.Sleep(1000);
                refreshworker.RunWorkerAsync();
            }
        }

        private void refreshworker_DoWork(object sender, DoWorkEventArgs e)
        {
            // A poll that starts after isCancel was set returns without a result, so the completed
            // handler neither moves the bar nor starts another poll.
            if (isCancel)
            {
                return;
            }
            // Progress is looked up by the guid made for the current run.
            Result result = KS2_OnlineGoods.GetStockProgress(GoodsSkuGuid);

            e.Result = new { result = result };
        }
    }
}
