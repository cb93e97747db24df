/*
 * A report form that queries retail order log records by order numbers, order date range, seller,
 * platform, store and log type, and shows the result in a grid. Initialize fills the seller and
 * platform pickers and builds the choice of output columns. On each query, GetConditionDataSet
 * packs every filled filter, plus the chosen output columns, into a DataSet of named tables and
 * sends it to KS2_Report.GetRptData. The first returned table is bound to the grid.
 * InitializeComponent must run before Initialize, which sets properties on the controls it
 * creates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Kingshop.Agent;
using Regent.Report.Define;
using System.Data;
using Regent.Report.Generic;
using DevExpress.XtraPrinting;
using RegentControls;
using Torvoza.Controls;
using Regent.Report.Component;
using System.Linq;
using Regent.Generic;
using Torvoza.Fgs.Agent;
using Torvoza.Common;
using KS2_Report = Torvoza.Brineren.Agent.KS2_Report;
using KS2_Customer = Torvoza.Brineren.Agent.KS2_Customer;

namespace Torvoza.Kingshop.Report
{
    public class RptRetailOrderReject : XtraForm 
    {
        /// <summary>
        /// Key passed to the server query, the export-item lookup, the saved output lookup and the
        /// output popup, and used as the name of the condition DataSet; it is set in Initialize.
        /// </summary>
        private String Module_Name;
        /// <summary>
        /// Result of the last query; each query replaces it.
        /// </summary>
        private DataSet dsResult;
        /// <summary>
        /// After InitializeExportItem this holds only the output items that are not in the user's
        /// saved selection.
        /// </summary>
        private DataTable dtOutItem;
        public RptRetailOrderReject()
        {
            InitializeComponent();
            Initialize();
        }

        private void Initialize() 
        {
            Module_Name = "RptRetailOrderReject";
            // The platform table has ID and PlatformName columns; the caption map labels only
            // PlatformName.
            DataTable dtPlatFormName = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("KS2_Platform", "ID,PlatformName", "", "");
            Dictionary<string, string> ColNamePlatForm = new Dictionary<string, string>();
            ColNamePlatForm.Add("PlatformName", "订单来源");
            selectPlatformName.SelectProperties.DataSourceCaptions = ColNamePlatForm;
            selectPlatformName.SelectProperties.DataSource = dtPlatFormName;

            // Only the first table is used; the seller list is fetched for the current user ID.
            DataTable SelendtData = KS2_Customer.GetRightCustomer(GlobalObject.UserID).Tables[0];
            Dictionary<string, string> ColName = new Dictionary<string, string>();
            ColName.Add("SellerNo", "卖家昵称");
            selectSellerNo.SelectProperties.DataSourceCaptions = ColName;
            selectSellerNo.SelectProperties.DataSource = SelendtData;
            // Shows the picker's own selection column next to SellerNo.
            selectSellerNo.SelectProperties.VisibleColumns = new List<string>() { selectSellerNo.SelectProperties.SelColName, "SellerNo" };

            
            InitializeExportItem();
            // Replaces the designer's default of true, so export appears only when the
            // AllowToExcel right is held.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            popupEditE1.Module = this.Module_Name;
              
        }
        /// <summary>
        /// Flow: check that an output column is chosen, build the conditions, fetch the data, bind
        /// the first table, then format the date columns.
        /// </summary>
        void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // An empty output selection stops the query with a prompt before anything is sent
                // to the server.
                DataTable dtResultValue = ((DataTable)popupEditE1.ResultValue).Copy();
                if (dtResultValue.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出！", "提示", MessageBoxButtons.OK);
                    return;
                }
                DataSet dsCondition = this.GetConditionDataSet();
                this.dsResult = KS2_Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);
                if (this.dsResult.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.DataSource = this.dsResult.Tables[0];
                }
                if (dsResult.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.DataSource = this.dsResult.Tables[0];

                    // Columns are looked up by their output captions, and each check skips the
                    // formatting when the result has no such column. The "g" format gives the
                    // short date with hours and minutes.
                    if (this.queryPanel1.GridControl.GridView.Columns["订单时间"] != null)
                    {
                        this.queryPanel1.GridControl.GridView.Columns["订单时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        this.queryPanel1.GridControl.GridView.Columns["订单时间"].DisplayFormat.FormatString = "g";
                    }
                    if (this.queryPanel1.GridControl.GridView.Columns["操作时间"] != null)
                    {
                        this.queryPanel1.GridControl.GridView.Columns["操作时间"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        this.queryPanel1.GridControl.GridView.Columns["操作时间"].DisplayFormat.FormatString = "g";//年月日时分取消秒
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in building, fetching or binding ends here, and the full exception
                // text is shown.
                XtraMessageBox.Show(ex.ToString(), ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #region 初始化输出栏位
        /// <summary>
        /// Builds the 13 output items locally and splits them into the available items and the
        /// user's saved selection. The tables read from the export-item dataset are overwritten at
        /// the end.
        /// </summary>
        private void InitializeExportItem()
        {
            DataSet dsExportItem = ReportBusiness.GetExportItemDataSet(this.Module_Name, false, true);
            popupEditE1.DataTable1 = dsExportItem.Tables[0];
            if (dsExportItem.Tables.Count >= 2)
            {
                popupEditE1.DataTable2 = dsExportItem.Tables[1];
            }
            // Each item pairs a caption with a column expression; the last one joins Reason and
            // Remark.
            dtOutItem = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(this.dtOutItem, "零售订单号", "B.RetailOrderID", true, true);
            ConditionGeneric.OutItemAdd(this.dtOutItem, "线上订单号", "B.EOrderID", true, true);
            ConditionGeneric.OutItemAdd(this.dtOutItem, "手工单号", "B.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(this.dtOutItem, "订单时间", "B.RetailOrderDate", true, true);
            ConditionGeneric.OutItemAdd(this.dtOutItem, "卖家昵称", "C.SellerNo", true, true);
            ConditionGeneric.OutItemAdd(this.dtOutItem, "订单来源", "D.PlatformName", true, true);
            ConditionGeneric.OutItemAdd(this.dtOutItem, "操作时间", "A.OperatorDate", true, true);
            ConditionGeneric.OutItemAdd(this.dtOutItem, "操作员编号", "A.Operator", true, true);
            ConditionGeneric.OutItemAdd(this.dtOutItem, "操作员姓名", "F.UserName", true, true);
            ConditionGeneric.OutItemAdd(this.dtOutItem, "店铺编号", "A.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(this.dtOutItem, "店铺简称", "E.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(this.dtOutItem, "日志类型", "A.[Type]", true, true);
            ConditionGeneric.OutItemAdd(this.dtOutItem, "拒单原因", "A.Reason+A.Remark", true, true);
            // Same schema as dtOutItem with no rows; it collects the saved selection.
            DataTable dtTemp = this.dtOutItem.Clone();
            DataTable dtSavedOutItem = KS2_Report.GetSavedOutItem(ReportHelper.Operator, this.Module_Name);
            // Saved entries are moved in saved order, and captions with no matching item are
            // skipped. Example: if 操作时间 and 零售订单号 are saved, dtTemp gets those two in that order
            // and dtOutItem keeps the other 11.
            foreach (DataRow dr in dtSavedOutItem.Rows)
            {
                DataRow[] drs = this.dtOutItem.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drs.Length == 0)
                {
                    continue;
                }
                DataRow newDr = drs[0];
                dtTemp.ImportRow(newDr);
                // Removing the row keeps each item in exactly one of the two lists.
                this.dtOutItem.Rows.Remove(newDr);
            }
            // The remaining items go to DataTable1 and the saved selection to DataTable2.
            popupEditE1.DataTable1 = this.dtOutItem;
            popupEditE1.DataTable2 = dtTemp;
        }
        /// <summary>
        /// Each filter becomes a named table or an AppendOtherFilterTable entry and is added only
        /// when it has a value, so empty inputs send no condition at all.
        /// </summary>
        private DataSet GetConditionDataSet()
        {
            DataSet dsCondition = new DataSet(this.Module_Name);
            if (this.txtRetailOrderID.Text.Trim() != string.Empty)
            {
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "RetailOrderID", this.txtRetailOrderID.Text.Trim());
            }
            if (this.txtEOrderID.Text.Trim() != string.Empty)
            {
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "EOrderID", this.txtEOrderID.Text.Trim());
            }
            if (this.txtManual_ID.Text.Trim() != string.Empty)
            {
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "Manual_ID", this.txtManual_ID.Text.Trim());
            }
            if (this.dateRetailOrderBegin.Checked)
            {
                // Only the date part is sent; the picker's time of day is dropped.
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "dateRetailOrderDateBegin", this.dateRetailOrderBegin.Value.ToString("yyyy-MM-dd"));
            }

            if (this.dateRetailOrderEnd.Checked)
            {
                // Sends the day after the picked end date. A picked end of day N goes out as day
                // N+1 in yyyy-MM-dd form.
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "dateRetailOrderDateEnd", this.dateRetailOrderEnd.Value.AddDays(1).ToString("yyyy-MM-dd"));
            }

            // The picker is skipped when it has no data source. An empty selection adds no table.
            if (this.selectSellerNo.SelectProperties.DataSource != null)
            {
                DataTable dtSellerNoFilter = this.selectSellerNo.SelectProperties.GetSelectedDataTable(false);
                if (dtSellerNoFilter.Rows.Count > 0)
                {
                    dtSellerNoFilter.TableName = "SellerNoFilter";
                    dsCondition.Tables.Add(dtSellerNoFilter);
                }
            }

            if (this.selectPlatformName.SelectProperties.DataSource != null)
            {
                DataTable dtPlatformNameFilter = this.selectPlatformName.SelectProperties.GetSelectedDataTable(false);
                if (dtPlatformNameFilter.Rows.Count > 0)
                {
                    dtPlatformNameFilter.TableName = "PlatformNameFilter";
                    dsCondition.Tables.Add(dtPlatformNameFilter);
                }
            }
            if (this.selectCustomer_ID.SelectData != null)
            {
                // Copied, so the rename below affects the copy and not the control's own table.
                DataTable dtCustomer_IDFilter = this.selectCustomer_ID.SelectData.Copy();
                if (dtCustomer_IDFilter.Rows.Count > 0)
                {
                    dtCustomer_IDFilter.TableName = "Customer_IDFilter";
                    dsCondition.Tables.Add(dtCustomer_IDFilter);
                }
            }

            // GetCheckedItems is compared as text, so nothing is added when no log type is
            // checked; the filter itself is built from the checked item values, split on commas.
            if (this.cbbLogType.Properties.GetCheckedItems().ToString() != string.Empty)
            {
                DataTable dtLogTypeFilter = new DataTable();
                dtLogTypeFilter.Columns.Add("ID", typeof(string));
                // With the default ", " separator, checking 拒单 and 派单 gives "1, 3", which Trim
                // turns into the rows "1" and "3".
                string[] Types = this.cbbLogType.Properties.GetCheckedItems().ToString().Split(',');
                foreach (string Type in Types)
                {
                    DataRow dr = dtLogTypeFilter.NewRow();
                    dr[0] = Type.Trim();
                    dtLogTypeFilter.Rows.Add(dr);
                }
                if (dtLogTypeFilter.Rows.Count > 0)
                {
                    dtLogTypeFilter.TableName = "LogTypeFilter";
                    dsCondition.Tables.Add(dtLogTypeFilter);
                }
            }
            // This local shadows the dtOutItem field. The query handler has already made sure the
            // selection is not empty, so the OutItem table is always added last.
            DataTable dtOutItem = ((DataTable)popupEditE1.ResultValue).Copy();
            dtOutItem.TableName = "OutItem";
            dsCondition.Tables.Add(dtOutItem);
            // Marks every row in every condition table as Unchanged before the DataSet is
            // returned.
            dsCondition.AcceptChanges();
            return dsCondition;
        }
        #endregion

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer components are created, so only the base
            // dispose runs then.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cbbLogType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.selectSellerNo = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.popupEditE1 = new Regent.Report.Component.PopupEditE();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.selectPlatformName = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.selectCustomer_ID = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.dateRetailOrderEnd = new System.Windows.Forms.DateTimePicker();
            this.dateRetailOrderBegin = new System.Windows.Forms.DateTimePicker();
            this.txtManual_ID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtEOrderID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtRetailOrderID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.queryPanel1 = new RegentControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.Windows.Forms.Control)(this.groupControl1)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLogType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectSellerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectPlatformName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectCustomer_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEOrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailOrderID.Properties)).BeginInit();
            base.SuspendLayout();
            // 
            // groupControl1
            // 
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add((System.Windows.Forms.Control)(object)this.cbbLogType);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl9);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add((System.Windows.Forms.Control)(object)this.selectSellerNo);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add((System.Windows.Forms.Control)(object)this.popupEditE1);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl6);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add((System.Windows.Forms.Control)(object)this.selectPlatformName);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add((System.Windows.Forms.Control)(object)this.selectCustomer_ID);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add((System.Windows.Forms.Control)(object)this.dateRetailOrderEnd);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add((System.Windows.Forms.Control)(object)this.dateRetailOrderBegin);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add((System.Windows.Forms.Control)(object)this.txtManual_ID);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl4);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add((System.Windows.Forms.Control)(object)this.txtEOrderID);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl8);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl7);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl3);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add((System.Windows.Forms.Control)(object)this.txtRetailOrderID);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl5);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl2);
            ((System.Windows.Forms.Control)(this.groupControl1)).Controls.Add((System.Windows.Forms.Control)(object)this.labelControl1);
            ((System.Windows.Forms.Control)(this.groupControl1)).Dock = System.Windows.Forms.DockStyle.Top;
            ((System.Windows.Forms.Control)(this.groupControl1)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.groupControl1)).Name = "groupControl1";
            ((System.Windows.Forms.Control)(this.groupControl1)).Size = new System.Drawing.Size(819, 195);
            ((System.Windows.Forms.Control)(this.groupControl1)).TabIndex = 1;
            ((System.Windows.Forms.Control)(this.groupControl1)).Text = "过滤条件";
            // 
            // cbbLogType
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.cbbLogType)).EditValue = "";
            ((System.Windows.Forms.Control)(this.cbbLogType)).Location = new System.Drawing.Point(552, 123);
            ((System.Windows.Forms.Control)(this.cbbLogType)).Name = "cbbLogType";
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.cbbLogType.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit)(this.cbbLogType.Properties)).Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[4]
            {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem((object) "0", "发货"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem((object) "1", "拒单"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem((object) "2", "接单"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem((object) "3", "派单")
            });
            ((System.Windows.Forms.Control)(this.cbbLogType)).Size = new System.Drawing.Size(137, 20);
            ((System.Windows.Forms.Control)(this.cbbLogType)).TabIndex = 141;
            // 
            // labelControl9
            // 
            ((System.Windows.Forms.Control)(this.labelControl9)).Location = new System.Drawing.Point(475, 124);
            ((System.Windows.Forms.Control)(this.labelControl9)).Name = "labelControl9";
            ((System.Windows.Forms.Control)(this.labelControl9)).Size = new System.Drawing.Size(48, 14);
            ((System.Windows.Forms.Control)(this.labelControl9)).TabIndex = 140;
            ((System.Windows.Forms.Control)(this.labelControl9)).Text = "日志类型";
            // 
            // selectSellerNo
            // 
            this.selectSellerNo.Caption = "";
            ((System.Windows.Forms.Control)(this.selectSellerNo)).Location = new System.Drawing.Point(331, 83);
            ((System.Windows.Forms.Control)(this.selectSellerNo)).Name = "selectSellerNo";
            this.selectSellerNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
            new DevExpress.XtraEditors.Controls.EditorButton()
            });
            this.selectSellerNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)(this.selectSellerNo)).Size = new System.Drawing.Size(117, 20);
            ((System.Windows.Forms.Control)(this.selectSellerNo)).TabIndex = 138;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = Regent.Report.Define.ReportHelper.DataValueType.String;
            this.popupEditE1.KeyName = "";
            ((System.Windows.Forms.Control)(this.popupEditE1)).Location = new System.Drawing.Point(106, 160);
            this.popupEditE1.Module = null;
            ((System.Windows.Forms.Control)(this.popupEditE1)).Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            ((System.Windows.Forms.Control)(this.popupEditE1)).Size = new System.Drawing.Size(674, 22);
            ((System.Windows.Forms.Control)(this.popupEditE1)).TabIndex = 137;
            // 
            // labelControl6
            // 
            ((System.Windows.Forms.Control)(this.labelControl6)).Location = new System.Drawing.Point(64, 160);
            ((System.Windows.Forms.Control)(this.labelControl6)).Name = "labelControl6";
            ((System.Windows.Forms.Control)(this.labelControl6)).Size = new System.Drawing.Size(24, 14);
            ((System.Windows.Forms.Control)(this.labelControl6)).TabIndex = 136;
            ((System.Windows.Forms.Control)(this.labelControl6)).Text = "输出";
            // 
            // selectPlatformName
            // 
            this.selectPlatformName.Caption = "";
            ((System.Windows.Forms.Control)(this.selectPlatformName)).Location = new System.Drawing.Point(331, 123);
            ((System.Windows.Forms.Control)(this.selectPlatformName)).Name = "selectPlatformName";
            this.selectPlatformName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
            new DevExpress.XtraEditors.Controls.EditorButton()
            });
            this.selectPlatformName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ((System.Windows.Forms.Control)(this.selectPlatformName)).Size = new System.Drawing.Size(117, 20);
            ((System.Windows.Forms.Control)(this.selectPlatformName)).TabIndex = 135;
            // 
            // selectCustomer_ID
            // 
            this.selectCustomer_ID.AllControlStauts = true;
            ((DevExpress.XtraEditors.BaseEdit)(this.selectCustomer_ID)).EditValue = "";
            this.selectCustomer_ID.IsByCustomerGroup = false;
            ((System.Windows.Forms.Control)(this.selectCustomer_ID)).Location = new System.Drawing.Point(106, 123);
            ((System.Windows.Forms.Control)(this.selectCustomer_ID)).Name = "selectCustomer_ID";
            this.selectCustomer_ID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
            new DevExpress.XtraEditors.Controls.EditorButton()
            });
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.selectCustomer_ID.Properties)).ReadOnly = true;
            this.selectCustomer_ID.SelectData = null;
            ((System.Windows.Forms.Control)(this.selectCustomer_ID)).Size = new System.Drawing.Size(118, 20);
            ((System.Windows.Forms.Control)(this.selectCustomer_ID)).TabIndex = 125;
            // 
            // dateRetailOrderEnd
            // 
            this.dateRetailOrderEnd.CustomFormat = "yyyy-MM-dd";
            this.dateRetailOrderEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            ((System.Windows.Forms.Control)(this.dateRetailOrderEnd)).Location = new System.Drawing.Point(552, 79);
            ((System.Windows.Forms.Control)(this.dateRetailOrderEnd)).Name = "dateRetailOrderEnd";
            this.dateRetailOrderEnd.ShowCheckBox = true;
            ((System.Windows.Forms.Control)(this.dateRetailOrderEnd)).Size = new System.Drawing.Size(137, 22);
            ((System.Windows.Forms.Control)(this.dateRetailOrderEnd)).TabIndex = 2;
            // 
            // dateRetailOrderBegin
            // 
            this.dateRetailOrderBegin.CustomFormat = "yyyy-MM-dd";
            this.dateRetailOrderBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            ((System.Windows.Forms.Control)(this.dateRetailOrderBegin)).Location = new System.Drawing.Point(552, 41);
            ((System.Windows.Forms.Control)(this.dateRetailOrderBegin)).Name = "dateRetailOrderBegin";
            this.dateRetailOrderBegin.ShowCheckBox = true;
            ((System.Windows.Forms.Control)(this.dateRetailOrderBegin)).Size = new System.Drawing.Size(137, 22);
            ((System.Windows.Forms.Control)(this.dateRetailOrderBegin)).TabIndex = 2;
            // 
            // txtManual_ID
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.txtManual_ID)).EditValue = "";
            ((System.Windows.Forms.Control)(this.txtManual_ID)).Location = new System.Drawing.Point(107, 82);
            ((System.Windows.Forms.Control)(this.txtManual_ID)).Name = "txtManual_ID";
            ((System.Windows.Forms.Control)(this.txtManual_ID)).Size = new System.Drawing.Size(117, 20);
            ((System.Windows.Forms.Control)(this.txtManual_ID)).TabIndex = 1;
            // 
            // labelControl4
            // 
            ((System.Windows.Forms.Control)(this.labelControl4)).Location = new System.Drawing.Point(261, 86);
            ((System.Windows.Forms.Control)(this.labelControl4)).Name = "labelControl4";
            ((System.Windows.Forms.Control)(this.labelControl4)).Size = new System.Drawing.Size(48, 14);
            ((System.Windows.Forms.Control)(this.labelControl4)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.labelControl4)).Text = "卖家昵称";
            // 
            // txtEOrderID
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.txtEOrderID)).EditValue = "";
            ((System.Windows.Forms.Control)(this.txtEOrderID)).Location = new System.Drawing.Point(331, 43);
            ((System.Windows.Forms.Control)(this.txtEOrderID)).Name = "txtEOrderID";
            ((System.Windows.Forms.Control)(this.txtEOrderID)).Size = new System.Drawing.Size(117, 20);
            ((System.Windows.Forms.Control)(this.txtEOrderID)).TabIndex = 1;
            // 
            // labelControl8
            // 
            ((System.Windows.Forms.Control)(this.labelControl8)).Location = new System.Drawing.Point(40, 124);
            ((System.Windows.Forms.Control)(this.labelControl8)).Name = "labelControl8";
            ((System.Windows.Forms.Control)(this.labelControl8)).Size = new System.Drawing.Size(48, 14);
            ((System.Windows.Forms.Control)(this.labelControl8)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.labelControl8)).Text = "店铺编号";
            // 
            // labelControl7
            // 
            ((System.Windows.Forms.Control)(this.labelControl7)).Location = new System.Drawing.Point(261, 124);
            ((System.Windows.Forms.Control)(this.labelControl7)).Name = "labelControl7";
            ((System.Windows.Forms.Control)(this.labelControl7)).Size = new System.Drawing.Size(48, 14);
            ((System.Windows.Forms.Control)(this.labelControl7)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.labelControl7)).Text = "订单来源";
            // 
            // labelControl3
            // 
            ((System.Windows.Forms.Control)(this.labelControl3)).Location = new System.Drawing.Point(40, 86);
            ((System.Windows.Forms.Control)(this.labelControl3)).Name = "labelControl3";
            ((System.Windows.Forms.Control)(this.labelControl3)).Size = new System.Drawing.Size(48, 14);
            ((System.Windows.Forms.Control)(this.labelControl3)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.labelControl3)).Text = "手工单号";
            // 
            // txtRetailOrderID
            // 
            ((DevExpress.XtraEditors.BaseEdit)(this.txtRetailOrderID)).EditValue = "";
            ((System.Windows.Forms.Control)(this.txtRetailOrderID)).Location = new System.Drawing.Point(106, 43);
            ((System.Windows.Forms.Control)(this.txtRetailOrderID)).Name = "txtRetailOrderID";
            ((System.Windows.Forms.Control)(this.txtRetailOrderID)).Size = new System.Drawing.Size(117, 20);
            ((System.Windows.Forms.Control)(this.txtRetailOrderID)).TabIndex = 1;
            // 
            // labelControl5
            // 
            ((System.Windows.Forms.Control)(this.labelControl5)).Location = new System.Drawing.Point(475, 65);
            ((System.Windows.Forms.Control)(this.labelControl5)).Name = "labelControl5";
            ((System.Windows.Forms.Control)(this.labelControl5)).Size = new System.Drawing.Size(48, 14);
            ((System.Windows.Forms.Control)(this.labelControl5)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.labelControl5)).Text = "订单日期";
            // 
            // labelControl2
            // 
            ((System.Windows.Forms.Control)(this.labelControl2)).Location = new System.Drawing.Point(249, 48);
            ((System.Windows.Forms.Control)(this.labelControl2)).Name = "labelControl2";
            ((System.Windows.Forms.Control)(this.labelControl2)).Size = new System.Drawing.Size(60, 14);
            ((System.Windows.Forms.Control)(this.labelControl2)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.labelControl2)).Text = "线上订单号";
            // 
            // labelControl1
            // 
            ((System.Windows.Forms.Control)(this.labelControl1)).Location = new System.Drawing.Point(28, 46);
            ((System.Windows.Forms.Control)(this.labelControl1)).Name = "labelControl1";
            ((System.Windows.Forms.Control)(this.labelControl1)).Size = new System.Drawing.Size(60, 14);
            ((System.Windows.Forms.Control)(this.labelControl1)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.labelControl1)).Text = "零售订单号";
            // 
            // btnClose
            // 
            ((System.Windows.Forms.Control)(this.btnClose)).Location = new System.Drawing.Point(717, 440);
            ((System.Windows.Forms.Control)(this.btnClose)).Name = "btnClose";
            ((System.Windows.Forms.Control)(this.btnClose)).Size = new System.Drawing.Size(87, 27);
            ((System.Windows.Forms.Control)(this.btnClose)).TabIndex = 3;
            ((System.Windows.Forms.Control)(this.btnClose)).Text = "关闭(&C)";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            ((System.Windows.Forms.Control)(this.queryPanel1)).Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            ((System.Windows.Forms.Control)(this.queryPanel1)).Location = new System.Drawing.Point(0, 195);
            ((System.Windows.Forms.Control)(this.queryPanel1)).Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            ((System.Windows.Forms.Control)(this.queryPanel1)).Size = new System.Drawing.Size(819, 309);
            ((System.Windows.Forms.Control)(this.queryPanel1)).TabIndex = 11;
            // 
            // RptRetailOrderReject
            // 
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ((System.Windows.Forms.Form)this).ClientSize = new System.Drawing.Size(819, 504);
            base.Controls.Add((System.Windows.Forms.Control)(object)this.queryPanel1);
            base.Controls.Add((System.Windows.Forms.Control)(object)this.btnClose);
            base.Controls.Add((System.Windows.Forms.Control)(object)this.groupControl1);
            base.Name = "RptRetailOrderReject";
            this.Text = "O2O全渠道日志报表";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.Windows.Forms.Control)(this.groupControl1)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.groupControl1)).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLogType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectSellerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectPlatformName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectCustomer_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEOrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailOrderID.Properties)).EndInit();
            ((System.Windows.Forms.Form)this).ResumeLayout(false);
        }

        #endregion

        private GroupControl groupControl1;
        private System.Windows.Forms.DateTimePicker dateRetailOrderEnd;
        private System.Windows.Forms.DateTimePicker dateRetailOrderBegin;
        private TextEdit txtManual_ID;
        private LabelControl labelControl4;
        private TextEdit txtEOrderID;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl3;
        private TextEdit txtRetailOrderID;
        private LabelControl labelControl5;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SimpleButton btnClose;
        private ReportQueryPanel queryPanel1;
        /// <summary>
        /// Its data source and caption are set in Initialize, and its checked rows become
        /// PlatformNameFilter.
        /// </summary>
        private ButtonEditCheckedMultiSelect selectPlatformName;
        private Torvoza.Eip.CustomerTreeButtonEdit selectCustomer_ID;
        /// <summary>
        /// Holds the available and chosen output items. Its ResultValue is read twice per query:
        /// once to check the selection and once to build the OutItem table.
        /// </summary>
        private PopupEditE popupEditE1;
        private LabelControl labelControl6;
        /// <summary>
        /// Loaded with the sellers returned for the current user; its checked rows become
        /// SellerNoFilter.
        /// </summary>
        private ButtonEditCheckedMultiSelect selectSellerNo;
        private LabelControl labelControl9;
        /// <summary>
        /// Item values "0" to "3" are what the LogTypeFilter table carries, not the displayed
        /// texts.
        /// </summary>
        private CheckedComboBoxEdit cbbLogType;

    }
}
