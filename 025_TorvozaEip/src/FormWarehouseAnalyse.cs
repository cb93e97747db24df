/*
 * A stock-count dialog for one warehouse on one count date. The user picks a warehouse in one of
 * three ways: the picker button, Enter, or leaving the box. That fills in the warehouse name and
 * reloads the list of count dates. Ticking the spot-count box shows a second tab where the goods
 * to include are chosen. The summary button checks the inputs and refuses if a stock balance
 * already exists for that date; otherwise it loads the summary into the grid, with one column per
 * size. The update button needs a loaded summary and stops on unprocessed differences or unposted
 * bills. Only after both checks pass does it write the count to stock.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torvoza.Controls;
using Torvoza.Eip;
using Torvoza.Core;
using Torvoza.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    /// <summary>
    /// 仓库盘点
    /// </summary>
    public class FormWarehouseAnalyse : Torvoza.Controls.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Holds the "Warehouse" lookup table. The picker, the Enter-key handler and the leave
        /// handler all share it, with columns renamed to WarehouseID and WarehouseName.
        /// </summary>
        private DataSet _SmallData = new DataSet();
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditRegent1;
        private DevExpress.XtraEditors.LabelControl labelRegent3;
        private DevExpress.XtraEditors.LabelControl labelRegent2;
        private DevExpress.XtraEditors.LabelControl labelRegent1;
        private DevExpress.XtraEditors.CheckEdit chkQC;
        private DevExpress.XtraEditors.LabelControl labelRegent4;
        private DevExpress.XtraEditors.CheckEdit checkBoxRegent2;
        private DevExpress.XtraEditors.SimpleButton buttonRegent2;
        private DevExpress.XtraEditors.SimpleButton buttonRegent1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton buttonRegent3;
        private DevExpress.XtraEditors.PanelControl panelRegent1;
        private DevExpress.XtraTab.XtraTabControl tabControlRegent1;
        private Torvoza.Controls.DevGridControl dataGridViewRegent1;
        private DevExpress.XtraEditors.ButtonEdit buttonEditRegent1;
        private DevExpress.XtraEditors.TextEdit tbxCustomerName;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        //工作名,登录ID
        public string userName = String.Empty;
        /// <summary>
        /// Passed as the operator ID to UpdateStocktakeToStock when the count is written.
        /// </summary>
        public string userID = String.Empty;

        public FormWarehouseAnalyse()
        {
            InitializeComponent();

            // Wired here rather than in InitializeComponent. Rows can carry different Size_Class
            // values, so the size column captions must follow the focused row.
            gridView1.FocusedRowChanged += gridView1_FocusedRowChanged;
        }
        /// <summary>
        /// Re-reads Size_Class from the newly focused row and relabels the size columns. Up to
        /// CacheManager.MaxSizeCount columns are relabelled from that class's size list.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            //切换行时候自动更新尺码
            if (gridView1.RowCount > 0)
                BusinessCommon.SetGridViewSizeFieldCaption(gridView1, BusinessCommon.GetSizeList(ConvertService.ConvertToString(gridView1.GetFocusedRowCellValue("Size_Class")).Trim()), CacheManager.MaxSizeCount, false);
        }

        /// <summary>
        /// Ticking the box shows the goods tab; unticking hides it. The goods selector is set up
        /// only while its filter list is empty, so toggling again does not set it up a second time.
        /// </summary>
        private void checkBoxRegent2_CheckedChanged(object sender, EventArgs e)
        {
            xtraTabPage2.PageVisible = checkBoxRegent2.Checked;
            tabControlRegent1.SelectedTabPageIndex = 1;
            if (checkBoxRegent2.Checked)
            {
                if (bmsGoods.FormMultiSelect.FilterProperties.AlFilterControls.Count == 0)
                    BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            }
        }

        /// <summary>
        /// Checks run in this order: date, warehouse, existing balance, then goods for a spot
        /// count. Each failure shows a message and returns, and the finally block closes the wait
        /// dialog if it was opened.
        /// </summary>
        private void buttonRegent1_Click(object sender, EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm dlg = null;
            try
            {
                if (comboBoxEditRegent1.Text == "")
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "DateIsNotNull", "请选择盘点日期！"), "");
                    return;

                }
                if (buttonEditRegent1.Text.Trim() == "")
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "CustomerIsNotNull", "请选择仓库编号！"), "");
                    return;
                }
                // If a stock balance already exists for this warehouse on the chosen date, the
                // summary is refused.
                bool IsExists = Fgs.Agent.Stock.HStockIsExists(buttonEditRegent1.Text.Trim(), DateTime.Parse(comboBoxEditRegent1.Text));
                if (IsExists)
                {
                    BusinessCommon.ShowMessage("仓库[" + buttonEditRegent1.Text.Trim() + "]在" + DateTime.Parse(comboBoxEditRegent1.Text).ToShortDateString() + "已经做过结存，不能做盘点分析", null);
                    return;
                }

                // Switches to the third tab, which holds the result grid, before the slow fetch
                // begins.
                tabControlRegent1.SelectedTabPageIndex = 2;

                dlg = new DevExpress.Utils.WaitDialogForm("正在汇总盘点数据.....", "请稍后");
                dlg.Show();

                // Stays empty for a full count. For a spot count it carries one table of the
                // selected goods into GetSummary.
                var ds = new DataSet();
                if (checkBoxRegent2.Checked)
                {
                    DataTable dtGoods = bmsGoods.SelectProperties.GetSelectedDataTable(true);
                    if (dtGoods != null && dtGoods.Rows.Count > 0)
                        ds.Tables.Add(dtGoods.Copy());
                    else
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "SelectGoods", "请选择盘点的货号!"), "");
                        return;
                    }
                }

                DataTable dt=Fgs.Agent.WarePdStock.GetSummary(buttonEditRegent1.Text.Trim(), comboBoxEditRegent1.Text, ds);
                // Appends quantity columns up to CacheManager.MaxSizeCount, so the grid gets the
                // S1, S2, … columns that SetGridSummary walks.
                BusinessCommon.BillDetailTableAppendQtyColumn(dt, CacheManager.MaxSizeCount);

                // Assigning the source raises DataSourceChanged, which sets the column captions.
                // The column settings below must come after binding, because the columns exist
                // only from this point.
                dataGridViewRegent1.DataSource = dt;
                SetGridSummary();
                
                gridView1.OptionsView.AllowCellMerge = false;
                gridView1.Columns["Size_Class"].Visible = false;
                //表格横向滚动主要针对的是我们的尺码列，所以自动列宽度设置为false
                gridView1.OptionsView.ColumnAutoWidth = false;
                //自适应数据显示列的数据宽度
                GenericCommon.GridViewBestFitColumns(gridView1);
               

                BusinessCommon.ShowMessage(GetCaption("SumSuccess"), "");
            }
            finally
            {
                if (dlg != null)
                {
                    dlg.Close();
                }
            }
        }
        /// <summary>
        /// Looks the id up in the "WarehouseAnalyse" language section.
        /// </summary>
        string GetCaption(string id)
        {
            return LanguageManager.GetLanguage("WarehouseAnalyse", id);
        }
        /// <summary>
        /// Replaces the designer's fixed texts with language texts and turns on the grid footer
        /// row.
        /// </summary>
        private void FormGoodsAnalyse_Load(object sender, EventArgs e)
        {
            SetFormCaptions();
            //表格显示尾部统计行
            gridView1.OptionsView.ShowFooter = true;
        }
        private void SetFormCaptions()
        {
            this.Text = GetCaption("Title");
            labelRegent1.Text = GetCaption("labelRegent1");
            labelRegent2.Text = GetCaption("labelRegent2");
            labelRegent3.Text = GetCaption("labelRegent3");
            labelRegent4.Text = GetCaption("labelRegent4");
            // chkQC uses the language key "checkBoxRegent1", not its own control name.
            chkQC.Text = GetCaption("checkBoxRegent1");
            checkBoxRegent2.Text = GetCaption("checkBoxRegent2");
            xtraTabPage1.Text = GetCaption("xtraTabPage1");
            xtraTabPage2.Text = GetCaption("xtraTabPage2");
            xtraTabPage3.Text = GetCaption("xtraTabPage3");

            buttonRegent1.Text = GetCaption("buttonRegent1");
            buttonRegent2.Text = GetCaption("buttonRegent2");
            buttonRegent3.Text = GetCaption("buttonRegent3");
        }

        private void buttonRegent3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Writes the summarised count to stock. The date and warehouse must be set and a summary
        /// must already be bound. Each blocking list is shown in a modal viewer, and the method
        /// then returns without updating.
        /// </summary>
        private void buttonRegent2_Click(object sender, EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm dlg = null;
            try
            {
                // qc takes the state of the spot-count box, not of chkQC. chkQC's inverted state
                // goes in separately as the last argument of the update.
                bool qc = checkBoxRegent2.Checked;
                if (comboBoxEditRegent1.Text == "")
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "DateIsNotNull", "盘点日期不能为空!"), "");
                    return;

                }
                if (buttonEditRegent1.Text.Trim() == "")
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "CustomerIsNotNull", ""), "");
                    return;

                }
                if (dataGridViewRegent1.DataSource == null)
                {
                   
                    BusinessCommon.ShowMessage("必须先进行盘点汇总", null);
                    return;
                }

                 // Any differences still unprocessed before the count date are listed and stop the
                 // update.
                 DataSet ds = Fgs.Agent.WarePdStock.GetNotCompareProcess(buttonEditRegent1.EditValue.ToString(), Convert.ToDateTime(comboBoxEditRegent1.Text));
                 if (ds != null && ds.Tables[0].Rows.Count > 0)
                 {
                     GridViewerForm frm = new GridViewerForm(ds.Tables[0]);
                     frm.Text = "当前仓库盘点日期前还有下列相关未处理的差异";
                     frm.FieldListStrings="BillType,BillName,BillID,Manual_ID,BillDate,OutItemID,OutItemName,InItemID,InItemName";
                     frm.FieldCaptionListStrings = "单据类型,单据名称,单号,手工单号,日期,出货方编号,出货方简称,进货方编号,进货方简称";
                     frm.ShowDialog();
                     return;
                 }
                 // Bills for this warehouse that have not been posted up to the count date also
                 // stop the update. Date drops the time part.
                 DataSet  ds1= Torvoza.Fgs.Agent.Generic.GetUnPostedBillByWarehouse(buttonEditRegent1.EditValue.ToString(), Convert.ToDateTime(comboBoxEditRegent1.Text).Date);
                 if (ds1 != null && ds1.Tables[0] != null&&ds1.Tables[0].Rows.Count>0)
                 {
                     GridViewerForm frm = new GridViewerForm(ds1.Tables[0]);
                     frm.Text = "没有审核的单据列表";
                     frm.FieldListStrings = "BillType,BillID,BillDate,Warehouse_No,Warehouse_Na";
                     frm.FieldCaptionListStrings = "项目,单号,单据日期,仓库编号,仓库名称";
                     frm.FieldInvisibleListStrings = "Posted";
                     frm.ShowDialog();
                     return;
                 }

                // The wait dialog opens only after both blocking checks pass, so those dialogs
                // never sit behind it.
                dlg = new DevExpress.Utils.WaitDialogForm("正在更新盘点数据.....", "请稍后");
                dlg.Show();
                // dsGoods stays null for a full count, and the update then receives no goods limit.
                // A spot count with no goods selected is refused.
                DataSet dsGoods = null;
                if (checkBoxRegent2.Checked)
                {
                    DataTable dtGoods = bmsGoods.SelectProperties.GetSelectedDataTable(false);
                    if (GenericCommon.IsHasRow(dtGoods))
                    {
                        dsGoods = new DataSet();
                        dsGoods.Tables.Add(dtGoods);
                    }
                    else
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "SelectGoods", "请选择盘点的货号!"), "");
                        return;
                    }
                }
                else
                    dsGoods = null;

                //更新盘点数据
                Fgs.Agent.WarePdStock.UpdateStocktakeToStock(buttonEditRegent1.Text.Trim(), comboBoxEditRegent1.Text, qc, dsGoods, userID, !chkQC.Checked);
                // Removing the table takes the selected goods table back out of dsGoods once the
                // update has used it.
                if (dsGoods != null)
                    dsGoods.Tables.RemoveAt(0);
                DevExpress.XtraEditors.XtraMessageBox.Show(GetCaption("UpdateSuccess"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                if (dlg != null)
                {
                    dlg.Close();
                }
            }
        }
        /// <summary>
        /// Reloads the warehouses the current user may see. An existing "Warehouse" table is
        /// removed first because table names in a DataSet must be unique. The columns are renamed
        /// to the IDs that SelectForm and the Select filters use.
        /// </summary>
        private void SetWarehouseData()
        {
            if (_SmallData.Tables.Contains("Warehouse"))
            {
                _SmallData.Tables.Remove("Warehouse");
            }
            //仓库
            DataTable dt = BusinessCommon.GetWarehouseList(GlobalObject.UserID,true, null);
            dt.TableName = "Warehouse";
            dt.Columns["Warehouse_No"].ColumnName = "WarehouseID";
            dt.Columns["Warehouse_Na"].ColumnName = "WarehouseName";
            _SmallData.Tables.Add(dt.Copy());
        }
        /// <summary>
        /// Always rebuilds the warehouse table before opening the picker. On OK it fills in the
        /// code and name and reloads the count dates. Cancel leaves both boxes unchanged.
        /// </summary>
        private void buttonEditRegent1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectForm frm = new SelectForm();
            frm.FormID = "WarehouseAnalyse";
            frm.Text = GetCaption("Title1");
            SetWarehouseData();
            DataRow row;
            frm.FilterFieldID = "WarehouseID";
            frm.FilterTagID = GetCaption("WarehouseID");
            frm.FilterValueID = "";
            //仓库
            frm.FilterTable = this._SmallData.Tables["Warehouse"];
            frm.FieldList = new string[] { "WarehouseID", "WarehouseName" };
            frm.FieldCaptionList = new string[] { "仓库编号", "仓库名称" };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                row = frm.DataRowReturn;
                buttonEditRegent1.Text = row["WarehouseID"].ToString().Trim();
                tbxCustomerName.Text = row["WarehouseName"].ToString().Trim();
                BindDateList(buttonEditRegent1.Text);
            }
            frm.Close();
        }
        /// <summary>
        /// Clears the items and the text, so a date from the previous warehouse cannot stay
        /// selected. Each PdStock_Date is added as a short date string. If the returned table is
        /// null, the list stays empty.
        /// </summary>
        private void BindDateList(string warehouseID)
        {
            DataTable dt = Fgs.Agent.WarePdStock.GetPdStockDate(warehouseID);
            comboBoxEditRegent1.Properties.Items.Clear();
            comboBoxEditRegent1.Text = "";
            if (dt!=null )
            {
                foreach (DataRow row in dt.Rows)
                { 
                    // The same culture's short date format is later read back by DateTime.Parse
                    // and Convert.ToDateTime in the button handlers.
                    comboBoxEditRegent1.Properties.Items.Add(  ConvertService.ConvertToDateTime(row["PdStock_Date"]).ToShortDateString());
                }
            }
        
        }
        /// <summary>
        /// On Enter, a typed code is checked against the cached warehouse table, which is loaded
        /// only if it is missing. An empty box opens the picker instead.
        /// </summary>
        private void buttonEditRegent1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (buttonEditRegent1.Text.Trim() != "")
                {
                    if (!_SmallData.Tables.Contains("Warehouse"))
                    {
                        SetWarehouseData();
                    }
                    // Single quotes are doubled for the DataTable.Select expression. For example,
                    // A'1 becomes WarehouseID = 'A''1'.
                    DataRow[] rows = this._SmallData.Tables["Warehouse"].Select(" WarehouseID = '" + buttonEditRegent1.Text.Trim().Replace("'", "''") + "' ");
                    if (rows.Length > 0)
                    {
                        tbxCustomerName.Text = rows[0]["WarehouseName"].ToString();
                        BindDateList(buttonEditRegent1.Text);
                    }
                    else
                    {
                        // An unknown code clears both the code and the name and puts focus back in
                        // the box.
                        BusinessCommon.ShowMessage(GetCaption("TheWarehouseIsNotHere"), GetCaption("GetWarehouse"));
                        buttonEditRegent1.Text = "";
                        tbxCustomerName.Text = "";
                        buttonEditRegent1.Focus();
                    }
                }
                else
                {
                    // The handler reads neither sender nor e, so passing null is enough to open
                    // the picker.
                    this.buttonEditRegent1_ButtonClick(null, null);
                }

            }
        }
        /// <summary>
        /// Does the same lookup as the Enter handler when focus leaves a non-empty box. Its
        /// not-found message uses the language text from the default section.
        /// </summary>
        private void buttonEditRegent1_Leave(object sender, EventArgs e)
        {
            if (buttonEditRegent1.Text.Trim() != "")
            {
                if (!_SmallData.Tables.Contains("Warehouse"))
                {
                    SetWarehouseData();
                }
                DataRow[] rows = this._SmallData.Tables["Warehouse"].Select(" WarehouseID = '" + buttonEditRegent1.Text.Trim().Replace("'", "''") + "' ");

                if (rows.Length > 0)
                {
                    tbxCustomerName.Text = rows[0]["WarehouseName"].ToString();
                    BindDateList(buttonEditRegent1.Text);
                }
                else
                {
                     BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "TheWarehouseIsNotHere", ""), "");
                    buttonEditRegent1.Text = "";
                    tbxCustomerName.Text = "";
                    buttonEditRegent1.Focus();
                }

            }

        }
        /// <summary>
        /// Needs a Quantity column in the bound table. Summaries are set to None for Quantity and
        /// for S1, S2, … in turn, until a field name is not found. For example, with S1 to S3
        /// present, i runs 1 to 4 and stops at S4.
        /// </summary>
        private void SetGridSummary()
        {
            //设置表格标题每列的合计方式
            //设置"合计"列,统计方式设置为空
            gridView1.Columns["Quantity"].SummaryItem.SummaryType =  DevExpress.Data.SummaryItemType.None;
            int i = 1;
            string colName = "";
            while (true)
            {
                colName = "S" + i.ToString();
                if (gridView1.Columns.ColumnByFieldName(colName) != null)
                {
                    gridView1.Columns[colName].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    i += 1;
                }
                else
                    break;
            }
        }
        //当GRID的数据源改变后,会调用必须重新设置GRID中滚动条绑定的字段的标题和网格是否可显示等属性
        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            // Captions are set only when a source is bound. Assigning null skips them.
            if (dataGridViewRegent1.DataSource != null)
                GenericCommon.GridViewSetCaption(this.gridView1, string.Empty,
                new string[] { "Goods_No", "Grade", "ColorID", "Long", "Quantity" }, 
                new string[] { "货号",      "等级",  "颜色编号",    "内长",  "合计" });

            //自动更新尺码
            if (gridView1.RowCount > 0)
                BusinessCommon.SetGridViewSizeFieldCaption(gridView1, BusinessCommon.GetSizeList(ConvertService.ConvertToString(gridView1.GetFocusedRowCellValue("Size_Class")).Trim()), CacheManager.MaxSizeCount, false);

        }
        #region 子窗体应有的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelRegent1 = new DevExpress.XtraEditors.PanelControl();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.buttonRegent3 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRegent2 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRegent1 = new DevExpress.XtraEditors.SimpleButton();
            this.checkBoxRegent2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkQC = new DevExpress.XtraEditors.CheckEdit();
            this.tabControlRegent1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.buttonEditRegent1 = new DevExpress.XtraEditors.ButtonEdit();
            this.tbxCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditRegent1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelRegent3 = new DevExpress.XtraEditors.LabelControl();
            this.labelRegent2 = new DevExpress.XtraEditors.LabelControl();
            this.labelRegent1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.labelRegent4 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.dataGridViewRegent1 = new Torvoza.Controls.DevGridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelRegent1)).BeginInit();
            this.panelRegent1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxRegent2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlRegent1)).BeginInit();
            this.tabControlRegent1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRegent1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRegent1.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRegent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelRegent1
            // 
            this.panelRegent1.Controls.Add(this.buttonRegent3);
            this.panelRegent1.Controls.Add(this.buttonRegent2);
            this.panelRegent1.Controls.Add(this.buttonRegent1);
            this.panelRegent1.Controls.Add(this.checkBoxRegent2);
            this.panelRegent1.Controls.Add(this.chkQC);
            this.panelRegent1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRegent1.Location = new System.Drawing.Point(0, 0);
            this.panelRegent1.Margin = new System.Windows.Forms.Padding(1);
            this.panelRegent1.Name = "panelRegent1";
            this.panelRegent1.Size = new System.Drawing.Size(711, 38);
            this.panelRegent1.TabIndex = 0;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(45, 19);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(205, 21);
            this.bmsGoods.TabIndex = 27;
            this.bmsGoods.tempPropertitys = new Torvoza.Common.PropertyCondition[0];
            // 
            // buttonRegent3
            // 
            this.buttonRegent3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.buttonRegent3.Appearance.Options.UseForeColor = true;
            this.buttonRegent3.Location = new System.Drawing.Point(622, 8);
            this.buttonRegent3.Name = "buttonRegent3";
            this.buttonRegent3.Size = new System.Drawing.Size(75, 23);
            this.buttonRegent3.TabIndex = 4;
            this.buttonRegent3.Text = "关闭";
            this.buttonRegent3.Click += new System.EventHandler(this.buttonRegent3_Click);
            // 
            // buttonRegent2
            // 
            this.buttonRegent2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.buttonRegent2.Appearance.Options.UseForeColor = true;
            this.buttonRegent2.Location = new System.Drawing.Point(541, 8);
            this.buttonRegent2.Name = "buttonRegent2";
            this.buttonRegent2.Size = new System.Drawing.Size(75, 23);
            this.buttonRegent2.TabIndex = 3;
            this.buttonRegent2.Text = "更新";
            this.buttonRegent2.Click += new System.EventHandler(this.buttonRegent2_Click);
            // 
            // buttonRegent1
            // 
            this.buttonRegent1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.buttonRegent1.Appearance.Options.UseForeColor = true;
            this.buttonRegent1.Location = new System.Drawing.Point(460, 8);
            this.buttonRegent1.Name = "buttonRegent1";
            this.buttonRegent1.Size = new System.Drawing.Size(75, 23);
            this.buttonRegent1.TabIndex = 2;
            this.buttonRegent1.Text = "盘点汇总";
            this.buttonRegent1.Click += new System.EventHandler(this.buttonRegent1_Click);
            // 
            // checkBoxRegent2
            // 
            this.checkBoxRegent2.Location = new System.Drawing.Point(93, 12);
            this.checkBoxRegent2.Name = "checkBoxRegent2";
            this.checkBoxRegent2.Properties.Caption = "抽盘";
            this.checkBoxRegent2.Size = new System.Drawing.Size(78, 19);
            this.checkBoxRegent2.TabIndex = 1;
            this.checkBoxRegent2.CheckedChanged += new System.EventHandler(this.checkBoxRegent2_CheckedChanged);
            // 
            // chkQC
            // 
            this.chkQC.Location = new System.Drawing.Point(12, 12);
            this.chkQC.Name = "chkQC";
            this.chkQC.Properties.Caption = "期初结存";
            this.chkQC.Size = new System.Drawing.Size(75, 19);
            this.chkQC.TabIndex = 0;
            // 
            // tabControlRegent1
            // 
            this.tabControlRegent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlRegent1.Location = new System.Drawing.Point(0, 38);
            this.tabControlRegent1.Margin = new System.Windows.Forms.Padding(1);
            this.tabControlRegent1.Name = "tabControlRegent1";
            this.tabControlRegent1.SelectedTabPage = this.xtraTabPage1;
            this.tabControlRegent1.Size = new System.Drawing.Size(711, 457);
            this.tabControlRegent1.TabIndex = 1;
            this.tabControlRegent1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.buttonEditRegent1);
            this.xtraTabPage1.Controls.Add(this.tbxCustomerName);
            this.xtraTabPage1.Controls.Add(this.comboBoxEditRegent1);
            this.xtraTabPage1.Controls.Add(this.labelRegent3);
            this.xtraTabPage1.Controls.Add(this.labelRegent2);
            this.xtraTabPage1.Controls.Add(this.labelRegent1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(702, 425);
            this.xtraTabPage1.Text = "条件限定";
            // 
            // buttonEditRegent1
            // 
            this.buttonEditRegent1.EnterMoveNextControl = true;
            this.buttonEditRegent1.Location = new System.Drawing.Point(76, 19);
            this.buttonEditRegent1.Name = "buttonEditRegent1";
            this.buttonEditRegent1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditRegent1.Size = new System.Drawing.Size(165, 21);
            this.buttonEditRegent1.TabIndex = 12;
            this.buttonEditRegent1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditRegent1_ButtonClick);
            this.buttonEditRegent1.Leave += new System.EventHandler(this.buttonEditRegent1_Leave);
            this.buttonEditRegent1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.buttonEditRegent1_KeyUp);
            // 
            // tbxCustomerName
            // 
            this.tbxCustomerName.Location = new System.Drawing.Point(320, 19);
            this.tbxCustomerName.Name = "tbxCustomerName";
            this.tbxCustomerName.Properties.ReadOnly = true;
            this.tbxCustomerName.Size = new System.Drawing.Size(151, 21);
            this.tbxCustomerName.TabIndex = 15;
            // 
            // comboBoxEditRegent1
            // 
            this.comboBoxEditRegent1.Location = new System.Drawing.Point(550, 19);
            this.comboBoxEditRegent1.Name = "comboBoxEditRegent1";
            this.comboBoxEditRegent1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditRegent1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditRegent1.Size = new System.Drawing.Size(145, 21);
            this.comboBoxEditRegent1.TabIndex = 4;
            // 
            // labelRegent3
            // 
            this.labelRegent3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent3.Appearance.Options.UseBackColor = true;
            this.labelRegent3.Location = new System.Drawing.Point(477, 22);
            this.labelRegent3.Name = "labelRegent3";
            this.labelRegent3.Size = new System.Drawing.Size(60, 14);
            this.labelRegent3.TabIndex = 2;
            this.labelRegent3.Text = "盘点日期：";
            // 
            // labelRegent2
            // 
            this.labelRegent2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent2.Appearance.Options.UseBackColor = true;
            this.labelRegent2.Location = new System.Drawing.Point(247, 22);
            this.labelRegent2.Name = "labelRegent2";
            this.labelRegent2.Size = new System.Drawing.Size(60, 14);
            this.labelRegent2.TabIndex = 1;
            this.labelRegent2.Text = "仓库名称：";
            // 
            // labelRegent1
            // 
            this.labelRegent1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent1.Appearance.Options.UseBackColor = true;
            this.labelRegent1.Location = new System.Drawing.Point(3, 22);
            this.labelRegent1.Name = "labelRegent1";
            this.labelRegent1.Size = new System.Drawing.Size(60, 14);
            this.labelRegent1.TabIndex = 0;
            this.labelRegent1.Text = "仓库编号：";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.bmsGoods);
            this.xtraTabPage2.Controls.Add(this.labelRegent4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.PageVisible = false;
            this.xtraTabPage2.Size = new System.Drawing.Size(702, 425);
            this.xtraTabPage2.Text = "抽盘货品限定";
            // 
            // labelRegent4
            // 
            this.labelRegent4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent4.Appearance.Options.UseBackColor = true;
            this.labelRegent4.Location = new System.Drawing.Point(3, 22);
            this.labelRegent4.Name = "labelRegent4";
            this.labelRegent4.Size = new System.Drawing.Size(36, 14);
            this.labelRegent4.TabIndex = 1;
            this.labelRegent4.Text = "货号：";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.dataGridViewRegent1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(702, 425);
            this.xtraTabPage3.Text = "盘点数据统计";
            // 
            // dataGridViewRegent1
            // 
            this.dataGridViewRegent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewRegent1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewRegent1.MainView = this.gridView1;
            this.dataGridViewRegent1.Name = "dataGridViewRegent1";
            this.dataGridViewRegent1.Size = new System.Drawing.Size(702, 425);
            this.dataGridViewRegent1.TabIndex = 0;
            this.dataGridViewRegent1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            this.dataGridViewRegent1.DataSourceChanged += new System.EventHandler(this.devGridControl1_DataSourceChanged);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.dataGridViewRegent1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.dataGridViewRegent1;
            this.gridView2.Name = "gridView2";
            // 
            // FormWarehouseAnalyse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 495);
            this.Controls.Add(this.tabControlRegent1);
            this.Controls.Add(this.panelRegent1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWarehouseAnalyse";
            this.Text = "仓库盘点更新";
            this.Load += new System.EventHandler(this.FormGoodsAnalyse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelRegent1)).EndInit();
            this.panelRegent1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxRegent2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlRegent1)).EndInit();
            this.tabControlRegent1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRegent1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRegent1.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRegent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
