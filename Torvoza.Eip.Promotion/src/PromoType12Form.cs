/*
 * Edits a grid of exchange rules for a promotion. Each rule ties a VIP card grade and a number of
 * points, plus a surcharge amount, to one goods item. ShowDetailData binds the grid to the
 * SPromoExSpType12 table of _DsMain, and edits go straight into that table. Rows come from typing,
 * from Enter on the goods number (a picker plus a goods service lookup), or from an Excel import
 * that checks each row and writes its reasons back into the file. CheckBeforeSave requires a
 * grade, points and a goods number on every row. SetBillData scales the ExchangePer option to a
 * fraction, and SetBillOptionData scales it back.
 */
using static Torvoza.Controls.FormBill;
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torvoza.Controls;
using Torvoza.Core;
using NPOI.SS.UserModel;
using System.IO;
using Regent.Generic;
using DevExpress.XtraEditors;
using Torvoza.Fgs.Agent;
using Torvoza.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace Torvoza.Eip
{
    public class PromoType12Form : PromoMainForm, IPromoImplementor
    {
        #region Fields
        /// <summary>
        /// The state of this box is saved as the LoopCalculate option by SetBillData and read back
        /// by ShowDetailData.
        /// </summary>
        private Regent.Windows.CheckBoxRegent chkLoopCalculate;
        /// <summary>
        /// The data source is the detail table of _DsMain, so grid edits, picker results and
        /// imported rows all land in that DataSet.
        /// </summary>
        private Torvoza.Controls.DevGridControl dgPromo;
        private Torvoza.Controls.DevGridView gvPromo;
        /// <summary>
        /// Shows popupMenu2, which gets its two items in PromoType12Form_Load. SetControlStatus
        /// enables the button only in Add and Edit modes.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// LoadForm uses this value to look up the promotion type, and ImportViPGoods uses it to
        /// build the detail table name. ShowDetailData binds a fixed table name, so the two name
        /// the same table only while this stays 12.
        /// </summary>
        private int _SPromoTypeID = 12;
        private String _ModuleID = "SpromoVipIntegralChangeGoods";
        /// <summary>
        /// EnterToGetGoodsIDNew uses this instance and reads its ReturnID right after each GetGoods
        /// call.
        /// </summary>
        Regent.Generic.WebServiceRegentGeneric wsRegentGeneric = new Regent.Generic.WebServiceRegentGeneric();
        /// <summary>
        /// Holds barManager1 and popupMenu2, which are created with this container, so Dispose
        /// releases them with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructors
        public PromoType12Form()
        {
            InitializeComponent();
            // The form passes itself, as the IPromoImplementor, to the abstraction. This happens
            // after InitializeComponent, so every control already exists.
            this._PromoAbstraction = new PromoRefinedAbstraction(this);
        } 
        #endregion
        #region 窗体事件
        /// <summary>
        /// The grid handlers are attached here, not in the designer. The Load event itself is wired
        /// in InitializeComponent.
        /// </summary>
        private void PromoType12Form_Load(object sender, EventArgs e)
        {
            // The Shown handler attached here is empty.
            this.Shown += PromoType12Form_Shown;
            dgPromo.DataSourceChanged += dgPromo_DataSourceChanged;
            gvPromo.InitNewRow += gvPromo_InitNewRow;
            gvPromo.ValidatingEditor += gvPromo_ValidatingEditor;
            gvPromo.KeyDown += new KeyEventHandler(gvPromo_KeyDown);
            // The import and template items are added to the popup menu here, at load time. That
            // menu is shown by the Import button.
            DevExpress.XtraBars.BarButtonItem itemImportData = new DevExpress.XtraBars.BarButtonItem();
            itemImportData.Caption = "导入数据";
            itemImportData.ItemClick += barItemImportData_ItemClick;
            // Each item's ItemClick handler goes to a region at the end of the class: import reads
            // a workbook, and template exports an empty sheet.
            this.popupMenu2.AddItem(itemImportData);

            DevExpress.XtraBars.BarButtonItem itemLoadTemplate = new DevExpress.XtraBars.BarButtonItem();
            itemLoadTemplate.Caption = "下载模板";
            itemLoadTemplate.ItemClick += barItemLoadTemplate_ItemClick;
            this.popupMenu2.AddItem(itemLoadTemplate);

            // This leaves 40 pixels at the top of the page for the import button and the check
            // box.
            dgPromo.Height = tpDetail.Height - 40 ;
            dgPromo.Width = tpDetail.Width ;
        }
        void PromoType12Form_Shown(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs on every rebind. The VipGrade column becomes a drop-down, and the other columns get
        /// captions. The bound table must have the columns named here.
        /// </summary>
        void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            if (dgPromo.DataSource != null)
            {
                // The lookup editor is built only once, so binding again does not query the grades
                // again.
                if (!(gvPromo.Columns["VipGrade"].ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit))
                {
                    DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit riLkpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                    riLkpEdit.ShowFooter = false;
                    riLkpEdit.ShowHeader = false;
                    // All grades are loaded once, and this same table is then trimmed and used as
                    // the lookup's list.
                    DataTable dt = Torvoza.Fgs.Agent.VipGrade.SelectAll();
                    // ISNULL keeps the display text when a grade has no name. A null name would
                    // otherwise make the whole concatenation null. Example: "V1 : " for grade V1
                    // with no name.
                    dt.Columns.Add("DisplayCol", typeof(String), "VipGrade+' : '+ISNULL(VipGradeName,'')");
                    // The loop runs backwards because RemoveAt shifts the later indices. Only
                    // three columns are left, so PopulateColumns creates just these, and the next
                    // lines hide all but DisplayCol.
                    for (int i = dt.Columns.Count - 1; i >= 0; i--)
                    {
                        if (dt.Columns[i].ColumnName != "VipGrade" && dt.Columns[i].ColumnName != "VipGradeName" && dt.Columns[i].ColumnName != "DisplayCol")
                        {
                            dt.Columns.RemoveAt(i);
                        }
                    }

                    // ValueMember is VipGrade, so a cell stores the grade code while it shows
                    // "code : name". A code with no match shows the blank NullText.
                    riLkpEdit.DataSource = dt;
                    riLkpEdit.DisplayMember = "DisplayCol";
                    riLkpEdit.ValueMember = "VipGrade";
                    riLkpEdit.NullText = "";
                    riLkpEdit.PopulateColumns();
                    riLkpEdit.Columns["VipGrade"].Visible = false;
                    riLkpEdit.Columns["VipGradeName"].Visible = false;
                    // With the text box hidden, a grade can only be picked from the list, not
                    // typed.
                    riLkpEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
                    gvPromo.Columns["VipGrade"].ColumnEdit = riLkpEdit;
                }
                // SPromoID is hidden because the import sets it from the header row. Goods_Name is
                // read-only because only the picker or the import fills it.
                gvPromo.Columns["SPromoID"].Visible = false;
                gvPromo.Columns["VipGrade"].Caption = "VIP卡等级";
                gvPromo.Columns["IntegralAmount"].Caption = "积分";
                gvPromo.Columns["Goods_No"].Caption = "货号";
                gvPromo.Columns["Goods_Name"].Caption = "货品名称";
                gvPromo.Columns["Surcharge"].Caption = "金额";
                gvPromo.Columns["Goods_Name"].OptionsColumn.AllowEdit = false;
                GenericCommon.GridViewBestFitColumns(this.gvPromo);
            }
            // This runs even when the data source is set to null, so sorting stays off on every
            // rebind.
            this.gvPromo.OptionsCustomization.AllowSort = false;
        }
        void gvPromo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter while editing the goods number opens the goods picker instead of moving to the
            // next column.
            if (e.KeyCode == Keys.Return)
            {
                if (gvPromo.FocusedColumn.FieldName == "Goods_No")
                {
                    if (gvPromo.IsEditing)
                    {
                        // Handled follows the picker's return value, which keeps Enter from moving
                        // to the next column.
                        e.Handled = EnterToGetGoodsIDNew();
                    }
                }
            }
        }
        /// <summary>
        /// 回车得到货号new
        /// </summary>
        /// <returns></returns>
        private bool EnterToGetGoodsIDNew()
        {
            // Opens a modal row picker. On OK its DataRowReturn supplies the GoodsID column.
            FormFilterTableGoods setting = new FormFilterTableGoods();
            setting.FormID = "AcceptGoods";
            setting.Text = "请选择一行数据";
            setting.FilterTagID = "货号";
            string GoodsID = "";

            if (setting.ShowDialog() == DialogResult.OK)
            {
                // The editor is closed first so its pending text does not later overwrite the
                // values set below.
                this.gvPromo.CloseEditor();
                // The picked value is trimmed and then written into Goods_No below. Goods_Name
                // comes from the service item, not from the picker row.
                GoodsID = setting.DataRowReturn["GoodsID"].ToString().Trim();
                Regent.Generic.WsRegentGeneric.Goods item = wsRegentGeneric.GetGoods(GoodsID);
                // The row is changed only when the service reports a positive ReturnID. If the
                // dialog is cancelled, the row is left as it is.
                if (wsRegentGeneric.ReturnID > 0)
                {
                    DataRow currentRow = gvPromo.GetDataRow(gvPromo.FocusedRowHandle);
                    
                    currentRow["Goods_No"] = GoodsID;
                    currentRow["Goods_Name"] = item.GoodsName;

                    // Posting and then updating the current row commits both new values to the
                    // bound DataRow at once.
                    gvPromo.PostEditor();
                    gvPromo.UpdateCurrentRow();
                }
            }
            // The dialog is closed and disposed on both OK and cancel, before the method returns.
            setting.Close();
            setting.Dispose();
            // This always returns true, so Enter in the goods-number editor is consumed even when
            // nothing is picked.
            return true;
        }
        /// <summary>
        /// 检查商品属性
        /// </summary>
        private bool CheckPromoMathod()
        {
            // Null when the grid is bound to anything other than a DataTable, and then the row
            // check below fails.
            DataTable dt = dgPromo.DataSource as DataTable;
            // Select() with no filter skips deleted rows. So a table whose rows are all deleted
            // fails here, like an empty table.
            if (!GenericCommon.IsHasRow(dt) || dt.Select().Length == 0)
            {
                return false;
            }
            String VipGrade = "";
            Decimal IntegralAmount;
            IntegralAmount = Decimal.Zero;
            String Goods_No = "";
            foreach (DataRow item in dt.Rows)
            {
                // Reading a field of a deleted DataRow throws, so deleted rows are skipped.
                if (item.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                VipGrade = ConvertService.ConvertToString(item["VipGrade"]);
                IntegralAmount = ConvertService.ConvertToDecimal(item["IntegralAmount"]);
                Goods_No = ConvertService.ConvertToString(item["Goods_No"]);

                // Every row needs a grade, a goods number and non-zero points. An empty table also
                // fails the check.
                if (VipGrade == "" || IntegralAmount == Decimal.Zero || Goods_No == "")
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Shared by all three edit modes. View passes false; Add and Edit pass true.
        /// </summary>
        private void SetControlStatus(bool edit)
        {
            // The grid is left out of the generic status setter, and its editability is set
            // through OptionsBehavior below.
            Control[] uneditableCtls = new Control[] { dgPromo };
            // Every control on the detail page except the grid is enabled or disabled by the
            // generic helper.
            GenericCommon.SetControlStatus(tpDetail.Controls, edit, uneditableCtls);

            gvPromo.OptionsBehavior.Editable = edit;
            btnImport.Enabled = edit;
            // The customer-condition page that LoadForm created follows the same mode, so LoadForm
            // must run before any status change.
            _PromoCustomerCondition.SetControlStatus(edit);
        }
        private void gvPromo_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // New rows start at zero for these columns. With DisplayZeros off, the zeros show as
            // blank cells.
            gvPromo.SetRowCellValue(e.RowHandle, "ConditionQuantity", 0); //数量(条件)
            gvPromo.SetRowCellValue(e.RowHandle, "Surcharge", 0); //金额
            gvPromo.SetRowCellValue(e.RowHandle, "Price", 0); //货品价格

        }
        /// <summary>
        /// This runs for whatever cell is being edited. The edited value is passed with the
        /// ConditionQuantity field name to GridViewIsExistsSameRecord. When that reports a match,
        /// the edit is rejected with the shown message.
        /// </summary>
        void gvPromo_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // An editor value that some earlier check already rejected is not checked again.
            if (!e.Valid) { return; }

            string sValue = Convert.ToString(e.Value);
            bool bExists = GenericCommon.GridViewIsExistsSameRecord(gvPromo, new string[] { "ConditionQuantity" }, sValue);
            if (bExists)
            {
                e.Valid = false;
                e.ErrorText = "数量(条件)不能重复,请检查！";
                return;
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates, so the menu opens at the cursor where the
            // button was clicked.
            this.popupMenu2.ShowPopup(barManager1, MousePosition);
        }
        #endregion
        #region 属性
        public int SPromoTypeID
        {
            get
            {
                return this._SPromoTypeID;
            }
            set
            {
                this._SPromoTypeID = value;
            }
        }
        public String ModuleID
        {
            get
            {
                return this._ModuleID;
            }
            set
            {
                this._ModuleID = value;
            }
        }
        #endregion

        #region IPromoImplementor 成员

        /// <summary>
        /// Changes ds in place. Each call divides ExchangePer by 100 again, so a second call before
        /// SetBillOptionData turns 5 into 0.0005.
        /// </summary>
        public void SetBillData(DataSet ds)
        {
            // The check box is stored as the text "1" or "0".
            Torvoza.Eip.Utility.SetPromoOption(ds.Tables["SPromoExProp"], "LoopCalculate", (this.chkLoopCalculate.Checked ? "1" : "0"));
            foreach (DataRow dr in ds.Tables["SPromoExProp"].Rows)
            {
                string name = ConvertService.ConvertToString(dr["Name"]);
                if (name.Equals("ExchangePer", StringComparison.OrdinalIgnoreCase))
                {
                    if (String.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["Value"])))
                    {
                        // A value that is only whitespace is saved as an empty string and is never
                        // parsed.
                        dr["Value"] = "";
                        continue;
                    }
                    // The grid shows ExchangePer as a percent and stores it as a fraction, so an
                    // entered 5 is saved as 0.05. A blank value stays blank and is never divided.
                    dr["Value"] = (ConvertService.ConvertToDecimal(dr["Value"]) / 100).ToString();
                }
            }
        }

        /// <summary>
        /// Statuses other than these three leave every control as it is.
        /// </summary>
        public void SetControlStatus(Torvoza.Controls.FormBill.EditStatus currentEditStatus)
        {
            switch (currentEditStatus)
            {
                case FormBill.EditStatus.View: SetControlStatus(false); break;
                case FormBill.EditStatus.Add: SetControlStatus(true); break;
                case FormBill.EditStatus.Edit: SetControlStatus(true); break;
            }
        }

        public void LoadForm()
        {
            // The customer-condition page must exist before SetControlStatus(bool) calls into it.
            _PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);
            // The type ID is passed as text, for example "12".
            SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(SPromoTypeID.ToString());
        }
        /// <summary>
        /// Clears only the loop check box and the ExchangePer option. The grid rows are left as
        /// they are.
        /// </summary>
        public void Reset()
        {
            this.chkLoopCalculate.Checked = false;
            foreach (DataRow dr in this._DsMain.Tables["SPromoExProp"].Rows)
            {
                string name = ConvertService.ConvertToString(dr["Name"]);
                if (name.Equals("ExchangePer", StringComparison.OrdinalIgnoreCase))
                    dr["Value"] = "";
            }
        }
        /// <summary>
        /// Moves a value still being edited into the grid's row before it is checked or saved.
        /// </summary>
        public void PostEditor()
        {
            this.gvPromo.PostEditor();
        }
        public bool CheckBeforeSave()
        {
            if (!this.CheckPromoMathod())
            {
                Regent.Common.Utility.ShowMessage("请设置VIP卡等级，积分和货号", "数据检查");
                // On failure the detail tab is brought forward, so the user sees the rows that
                // need fixing.
                this.tcDetail.SelectedTabPage = this.tpDetail;
                return false;
            }

            return true;
        }

        /// <summary>
        /// The ds argument is not used. The grid and the check box are both read from _DsMain.
        /// </summary>
        public void ShowDetailData(DataSet ds)
        {
            // The grid binds straight to the DataSet table, so edits and imports change _DsMain
            // directly.
            this.dgPromo.DataSource = this._DsMain.Tables["SPromoExSpType12"];
            // Reads the same LoopCalculate option that SetBillData writes as "1" or "0".
            this.chkLoopCalculate.Checked = Torvoza.Core.ConvertService.ConvertToBool(Torvoza.Eip.Utility.GetPromoOption(this._DsMain.Tables["SPromoExProp"], "LoopCalculate"));
        }

        /// <summary>
        /// Used for the option grid of the base form, row by row. Only rows whose ControlType is
        /// SpinEdit are changed, and their first spin button is removed.
        /// </summary>
        public void SetCustomRowCellEditType(DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gvOptions)
        {
            string controlType = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "ControlType"));
            string name = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "Name"));
            if (controlType.Equals("SpinEdit", StringComparison.OrdinalIgnoreCase))
            {
                ((RepositoryItemBaseSpinEdit)e.RepositoryItem).Buttons.RemoveAt(0);
                // For ExchangePer the mask allows only digits with an optional decimal part.
                // "12.5" is accepted, but "-3" and ".5" are not.
                if (name.Equals("ExchangePer", StringComparison.OrdinalIgnoreCase))
                {
                    ((RepositoryItemBaseSpinEdit)e.RepositoryItem).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    ((RepositoryItemBaseSpinEdit)e.RepositoryItem).Mask.EditMask = @"\d+(\.\d+)?";
                }
            }
        }
        /// <summary>
        /// Works on _DsMain, not on an argument. float.Parse uses the current culture, and text it
        /// cannot parse throws a FormatException.
        /// </summary>
        public void SetBillOptionData()
        {
            foreach (DataRow dr in this._DsMain.Tables["SPromoExProp"].Rows)
            {
                string name = ConvertService.ConvertToString(dr["Name"]);
                if (name.Equals("ExchangePer", StringComparison.OrdinalIgnoreCase))
                {
                    if (String.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["Value"])))
                    {
                        dr["Value"] = "";
                        continue;
                    }
                    // This is the reverse of the division in SetBillData, so a stored 0.05 shows
                    // as 5.
                    dr["Value"] = ((float.Parse(ConvertService.ConvertToString(dr["Value"]))) * 100).ToString();
                }
            }
        }

        #endregion
        #region 导入 按钮
        private void barItemImportData_ItemClick(object sender, EventArgs e)
        {
            ImportViPGoods();
        }

        /// <summary>
        /// Builds a one-sheet template whose header matches what ImportViPGoods reads, then hands
        /// it to the shared Excel export.
        /// </summary>
        private void barItemLoadTemplate_ItemClick(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // Column order must match the cell indices read in ImportViPGoods. One empty row is
            // added so the exported sheet is more than a header.
            dt.Columns.Add("VIP等级", typeof(String));
            dt.Columns.Add("积分", typeof(String));
            dt.Columns.Add("金额", typeof(String));
            dt.Columns.Add("货号", typeof(String));
            dt.Columns.Add("货品名称", typeof(String));
            dt.Rows.Add("", "", "", "", "");
            Torvoza.Eip.BusinessCommon.ExportToExcel(dt, "VIP积分兑换货品导入");
        }
        /// <summary>
        /// Asks for a file and a sheet, then checks each data row. Valid rows are merged into the
        /// detail table and each failing row gets a message. The whole workbook is then written
        /// back over the chosen file.
        /// </summary>
        private void ImportViPGoods()
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.DefaultExt = "xls";
            fileDialog.Filter = "Excel文件 (*.xls,*.xlsx)|*.xls;*.xlsx" + "|所有文件 (*.*)|*.*";
            if (fileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            String fileName;
            // The sheet name picked here is later passed to GetSheet. If this dialog is cancelled,
            // nothing in the file or the table changes.
            SelectExcelSheetForm exSheetForm = new Torvoza.Eip.SelectExcelSheetForm();
            if (exSheetForm.ShowDialog() != DialogResult.OK)
            {
                exSheetForm.Dispose();
                return;
            }
            fileName = fileDialog.FileName;
            // Pending window messages are handled, so the screen repaints after the dialogs close
            // and before the long import starts.
            Application.DoEvents();
            FormWaiting waitingFrm = new FormWaiting();
            waitingFrm.Show();
            // Messages go into the fifth column. In the template's layout that is the goods-name
            // column, so the message replaces the name text there.
            int iCol = 4;
            bool HasError = false;
            try
            {
                // The table name is built from the promotion type, which gives "SPromoExSpType12"
                // by default.
                DataTable dt = _DsMain.Tables["SPromoExSpType" + SPromoTypeID.ToString()];
                /*先g除可能空的行*/
                DataRow[] drss = dt.Select("SPromoID is null");
                foreach (DataRow drs in drss)
                {
                    dt.Rows.Remove(drs);
                }

                // The file is opened with write access. A file that cannot be opened that way
                // throws here, the exception leaves this method, and only the finally block runs.
                using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite))
                {
                    // NPOI picks the workbook format from the file's content, so both .xls and
                    // .xlsx files are read.
                    IWorkbook workbook = WorkbookFactory.Create(stream);
                    ISheet sheet = workbook.GetSheet(exSheetForm.SheetName);
                    if (sheet == null)
                    {
                        Torvoza.Eip.BusinessCommon.ShowMessage(Torvoza.Eip.LanguageManager.GetLanguage("", "", "工作表不正确，请检查！"), "");
                        // The finally block below still closes the waiting form on this early
                        // return.
                        return;
                    }
                    waitingFrm.ProgressBarLength = sheet.LastRowNum - sheet.FirstRowNum - 1;
                    // All grades are loaded once per import, and each row's grade is checked
                    // against this table.
                    DataTable dtvipGrade = Torvoza.Fgs.Agent.VipGrade.SelectAll();
                    Hashtable ht = new Hashtable();
                    DataRow[] drarr = null;
                    // The first row is the header written by the template, so reading starts one
                    // row below it. Columns are read by position: 0 is grade, 1 is points, 2 is
                    // surcharge, 3 is goods number.
                    for (int row = sheet.FirstRowNum + 1; row <= sheet.LastRowNum; row++)
                    {
                        // Advances once per sheet row, including rows that are skipped.
                        waitingFrm.SetProgressValue();
                        IRow currentRow = sheet.GetRow(row);
                        // A row that was never written to is skipped without a message.
                        if (currentRow == null) { continue; }
                        string VipGrade = ConvertService.ConvertToString(currentRow.GetCell(0)).Trim();
                        Decimal inteAmount;
                        inteAmount = Decimal.Zero;
                        Decimal surAmount;
                        surAmount = Decimal.Zero;
                        string goodsNo = ConvertService.ConvertToString(currentRow.GetCell(3)).Trim();

                        // The checks run in a fixed order: points readable, surcharge readable,
                        // points not negative, surcharge not negative, grade exists, goods found.
                        // Only the first failure is written. For example, a row with text points
                        // and an unknown grade gets only "积分无效". CreateCell replaces any cell
                        // already in the message column.
                        try
                        {
                            // A text cell or a missing cell throws here, and the catch marks the
                            // row as invalid. The same holds for the surcharge read below.
                            inteAmount = ConvertService.ConvertToDecimal(currentRow.GetCell(1).NumericCellValue);
                        }
                        catch (Exception) { HasError = true; currentRow.CreateCell(iCol).SetCellValue("积分无效"); continue; }
                        try
                        {
                            surAmount = ConvertService.ConvertToDecimal(currentRow.GetCell(2).NumericCellValue);
                        }
                        catch (Exception) { HasError = true; currentRow.CreateCell(iCol).SetCellValue("金额无效"); continue; }
                        // Zero points pass this check, but CheckPromoMathod rejects zero points at
                        // save time.
                        if (inteAmount < 0)
                        {
                            HasError = true;
                            currentRow.CreateCell(iCol).SetCellValue("积分不能小于0");
                            continue;
                        }
                        if (surAmount < 0)
                        {
                            HasError = true;
                            currentRow.CreateCell(iCol).SetCellValue("金额不能小于0");
                            continue;
                        }
                        // Quotes are doubled for the filter syntax, and the grade must match a
                        // code exactly after trimming.
                        if (dtvipGrade.Select(string.Format("VipGrade= '{0}'", VipGrade.Replace("'", "''"))).Length == 0)
                        {
                            HasError = true;
                            currentRow.CreateCell(iCol).SetCellValue("VIP等级不存在");
                            continue;
                        }

                        DataSet ds_goods = null;
                        // Lookups are cached per goods number for this import, so a repeated
                        // number queries the service once. An empty or null result is cached too,
                        // so every later row with that number is rejected the same way.
                        if (ht.Contains(goodsNo))
                        {
                            ds_goods = (DataSet)ht[goodsNo];
                        }
                        else
                        {
                            // The lookup is made for the current user, so goods outside that
                            // user's rights come back empty and the row is rejected.
                            ds_goods = Torvoza.Fgs.Agent.Goods.SelectDataByRight(GlobalObject.UserID, goodsNo);
                            // Hashtable keys are compared as exact strings, so "a1" and "A1" are
                            // looked up and cached separately.
                            ht.Add(goodsNo, ds_goods);
                        }
                        DataTable dt_goods = null;
                        if (ds_goods != null)
                        {
                            dt_goods = ds_goods.Tables["Goods"];
                        }
                        if (!GenericCommon.IsHasRow(dt_goods))
                        {
                            HasError = true;
                            currentRow.CreateCell(iCol).SetCellValue("货号不存在或者没有该货号的权限");
                            continue;
                        }
                        else
                        {
                            // A row that passes clears the message column, so a message left by an
                            // earlier import of the same file is removed.
                            currentRow.CreateCell(iCol).SetCellValue("");
                        }
                        // Quotes are doubled for the DataTable filter syntax. A row with the same
                        // grade and goods number is updated in place, not added again. If the file
                        // repeats a pair, the last row wins.
                        drarr = dt.Select(string.Format(" VipGrade = '{0}' and Goods_No= '{1}'", VipGrade.Replace("'", "''"), goodsNo.Replace("'", "''")));
                        DataRow dr;
                        // Select skips deleted rows. A pair that matches only a deleted row is
                        // therefore added as a new row.
                        if (drarr.Length != 0)
                        {
                            dr = drarr[0];
                        }
                        else
                        {
                            dr = dt.NewRow();
                            dt.Rows.Add(dr);
                        }
                        // SPromoEx must hold at least one row. Its first row's SPromoID goes onto
                        // every imported row.
                        dr["SPromoID"] = _DsMain.Tables["SPromoEx"].Rows[0]["SPromoID"];
                        dr["VipGrade"] = VipGrade;
                        dr["IntegralAmount"] = inteAmount;
                        // The goods number and name come from the lookup result, not from the file
                        // text.
                        dr["Goods_No"] = dt_goods.Rows[0]["Goods_No"];
                        // The surcharge may be zero, because only negative values are rejected
                        // above.
                        dr["Surcharge"] = surAmount;
                        dr["Goods_Name"] = dt_goods.Rows[0]["Goods_Name"];

                    }

                    // Rows that passed stay in the table even when other rows failed. The message
                    // only points the user to the file.
                    if (HasError)
                    {
                        XtraMessageBox.Show(Torvoza.Eip.LanguageManager.GetLanguage("", "", "部分导入失败，请打开Excel文件查看原因。"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    stream.Close();

                    // The workbook is written back to the chosen file so the user can open it and
                    // see each row's reason. The input stream is closed first, before the same
                    // path is reopened.
                    using (FileStream outstream = File.Open(fileName, FileMode.Create, FileAccess.ReadWrite))
                    {
                        // FileMode.Create truncates the file first. The file is rewritten even
                        // when no row failed, and the passing rows now have blank message cells.
                        workbook.Write(outstream);
                        outstream.Close();
                    }
                }
            }
            finally
            {
                if (waitingFrm != null)
                {
                    waitingFrm.Close();
                }
                // The sheet dialog is disposed here on every path once the try is entered,
                // including the early return for a missing sheet.
                exSheetForm.Dispose();
            }


        }


        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposing components also releases barManager1 and popupMenu2, since both were created
        /// with that container.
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
        /// Sets the designer layout and places the import button, the check box and the grid on the
        /// inherited detail page. The grid starts read-only until SetControlStatus makes it
        /// editable. DisplayZeros is off, so zero values show as blank cells.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PromoType12Form));
            this.chkLoopCalculate = new Regent.Windows.CheckBoxRegent();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dgPromo = new Torvoza.Controls.DevGridControl();
            this.gvPromo = new Torvoza.Controls.DevGridView();
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tcDetail)).BeginInit();
            this.tcDetail.SuspendLayout();
            this.tpDetail.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoopCalculate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            this.SuspendLayout();
            // 
            // tcDetail
            // 
            this.tcDetail.SelectedTabPage = this.tpDetail;
            this.tcDetail.Size = new System.Drawing.Size(985, 355);
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.btnImport);
            this.tpDetail.Controls.Add(this.chkLoopCalculate);
            this.tpDetail.Controls.Add(this.dgPromo);
            this.tpDetail.Size = new System.Drawing.Size(979, 326);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Size = new System.Drawing.Size(985, 536);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 31);
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(991, 565);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Size = new System.Drawing.Size(985, 536);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "First");
            this.imageList1.Images.SetKeyName(1, "Previous");
            this.imageList1.Images.SetKeyName(2, "Next");
            this.imageList1.Images.SetKeyName(3, "Last");
            this.imageList1.Images.SetKeyName(4, "New");
            this.imageList1.Images.SetKeyName(5, "Modify");
            this.imageList1.Images.SetKeyName(6, "Delete");
            this.imageList1.Images.SetKeyName(7, "Save");
            this.imageList1.Images.SetKeyName(8, "Cancel");
            this.imageList1.Images.SetKeyName(9, "Find");
            this.imageList1.Images.SetKeyName(10, "Print");
            this.imageList1.Images.SetKeyName(11, "Post");
            this.imageList1.Images.SetKeyName(12, "Exit");
            this.imageList1.Images.SetKeyName(13, "GoodsSize");
            this.imageList1.Images.SetKeyName(14, "Info");
            this.imageList1.Images.SetKeyName(15, "Barcode");
            this.imageList1.Images.SetKeyName(16, "Copy");
            this.imageList1.Images.SetKeyName(17, "Export");
            this.imageList1.Images.SetKeyName(18, "Import");
            this.imageList1.Images.SetKeyName(19, "AssignSize");
            this.imageList1.Images.SetKeyName(20, "Disabled");
            this.imageList1.Images.SetKeyName(21, "Charge");
            // 
            // chkLoopCalculate
            // 
            this.chkLoopCalculate.Location = new System.Drawing.Point(78, 4);
            this.chkLoopCalculate.Name = "chkLoopCalculate";
            this.chkLoopCalculate.Properties.Caption = "循环计算";
            this.chkLoopCalculate.Size = new System.Drawing.Size(75, 19);
            this.chkLoopCalculate.TabIndex = 33;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(991, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 623);
            this.barDockControlBottom.Size = new System.Drawing.Size(991, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 623);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(991, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 623);
            // 
            // dgPromo
            // 
            this.dgPromo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPromo.Location = new System.Drawing.Point(0, 27);
            this.dgPromo.MainView = this.gvPromo;
            this.dgPromo.Name = "dgPromo";
            this.dgPromo.Size = new System.Drawing.Size(979, 364);
            this.dgPromo.TabIndex = 32;
            this.dgPromo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPromo});
            // 
            // gvPromo
            // 
            this.gvPromo.AllowAddRow = true;
            this.gvPromo.AllowDeleteRow = true;
            this.gvPromo.AllowSetEditColumnColor = true;
            this.gvPromo.DisplayZeros = false;
            this.gvPromo.GridControl = this.dgPromo;
            this.gvPromo.IndicatorWidth = 40;
            this.gvPromo.Name = "gvPromo";
            this.gvPromo.OptionsBehavior.Editable = false;
            this.gvPromo.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvPromo.OptionsCustomization.AllowSort = false;
            this.gvPromo.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvPromo.OptionsView.ColumnAutoWidth = false;
            this.gvPromo.OptionsView.ShowGroupPanel = false;
            this.gvPromo.ShowDeleteMessage = true;
            // 
            // popupMenu2
            // 
            this.popupMenu2.Manager = this.barManager1;
            this.popupMenu2.Name = "popupMenu2";
            // 
            // btnImport
            // 
            this.btnImport.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImport.Appearance.Options.UseFont = true;
            this.btnImport.Location = new System.Drawing.Point(10, 3);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(62, 21);
            this.btnImport.TabIndex = 34;
            this.btnImport.Text = "导入";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // PromoType12Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 623);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PromoType12Form";
            this.Text = "PromoType12Form";
            this.Load += new System.EventHandler(this.PromoType12Form_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tcDetail)).EndInit();
            this.tcDetail.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoopCalculate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
