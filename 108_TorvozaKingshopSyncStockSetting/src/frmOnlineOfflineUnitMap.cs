/*
 * Shows and edits, for one chosen e-commerce channel, the rows that map an offline unit (a shop or
 * warehouse, named by Type and Stock_ID) to online units (OnlineStock_ID and OnlineArea_ID). The
 * rows come from KS2_StockSync into _DSMain, whose first table is bound to the grid, and Save
 * sends them back. The deleted rows' AutoID values build up in dtDelete and are sent with them.
 * currentStatic switches between Browse and Modify, and SetControlStatic turns toolbar items and
 * grid editing on or off to match. Load must run Init before anything else, because Init creates
 * dtDelete and the Type combo. Import reads the first sheet of an .xls file with NPOI and appends
 * only rows whose Type and Stock_ID pair is not already in the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraBars;
using NPOI.HSSF.UserModel;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.Logistics;

namespace Torvoza.Kingshop.SyncStockSetting {

    public class frmOnlineOfflineUnitMap : Torvoza.Controls.Form {

        /// <summary>
        /// Browse allows query, edit and changing the channel. Modify allows save, undo and import.
        /// SetControlStatic turns each state into control settings.
        /// </summary>
        private enum EditStatic { Browse, Modify }
        private EditStatic currentStatic = EditStatic.Browse;

        /// <summary>
        /// Stays null until the first query. Its Tables[0] is the grid's data source, and save,
        /// import, validation and the shop picker all read or grow that table.
        /// </summary>
        private DataSet _DSMain = null;                                            
        /// <summary>
        /// Has one AutoID column and is filled by BeforeDeleteRow. Save sends it as the second
        /// table. Init creates it, so Edit, Undo and row deletion depend on Load having run.
        /// </summary>
        private DataTable dtDelete = null;                                          

        /// <summary>
        /// The combo offers only the two unit types, and its text editor is disabled, so Type can
        /// only be one of those values. It is attached to the Type column on each rebind.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox UnitType;
        private BarManager barManager1;
        private Bar bar2;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem bar_Query;
        private BarButtonItem bar_Edit;
        private BarButtonItem bar_Save;
        private BarButtonItem bar_revoke;
        private BarSubItem bar_DropImport;
        private BarButtonItem bar_Import;
        private BarButtonItem bar_DownTemplet;
        private BarButtonItem bar_Close;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private DevGridControl gridControl1;
        private DevGridView gvOnlineStock;
        private SelectControl selectSellerNo;
        private System.ComponentModel.IContainer components = null;

        public frmOnlineOfflineUnitMap() {
            InitializeComponent();
        }

        /// <summary>
        /// Init must come first, because SetControlStatic and later handlers use the controls and
        /// tables it sets up. Any failure is shown as a message, and the form stays open.
        /// </summary>
        private void frmOnlineOfflineUnitMap_Load(object sender, EventArgs e) {
            try {
                Init();
                currentStatic = EditStatic.Browse;
                SetControlStatic();
            } catch (Exception ex) {
                BusinessCommon.ShowMessage(ex.ToString());
            }
        }

        /// <summary>
        /// Without a channel there is nothing to filter by, so the query stops here. Assigning
        /// DataSource fires gridControl1_DataSourceChanged, which sets captions and editors again
        /// for the new table.
        /// </summary>
        private void bar_Query_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                if (string.IsNullOrEmpty(selectSellerNo.Value)) {
                    BusinessCommon.ShowMessage("请选择电商渠道！");
                    return;
                }
                DataSet _filter = GetFilter();
                DataSet _DS = KS2_StockSync.GetKSOnlineStock(_filter).Result;
                _DSMain = _DS;
                gridControl1.DataSource = _DSMain.Tables[0];
            } catch (Exception ex) {
                BusinessCommon.ShowMessage(ex.ToString());
            }
        }

        /// <summary>
        /// Runs after every rebind, because a new table brings new grid columns. Stock_ID is made
        /// read-only to typing, so it changes only through the pickers in gvOnlineStock_KeyDown,
        /// through import, or by being cleared when Type changes.
        /// </summary>
        private void gridControl1_DataSourceChanged(object sender, EventArgs e) {
            Dictionary<string, string> dic = new Dictionary<string, string>() { { "Type", "线下单位类型" }, { "Stock_ID", "线下单位编码" }, { "OnlineStock_ID", "线上发货单位" }, { "OnlineArea_ID", "线上库存单位" } };
            LanguageManager.GridViewSetCaption(gvOnlineStock, "", dic, true);
            gvOnlineStock.Columns["Type"].ColumnEdit = UnitType;
            gvOnlineStock.Columns["Stock_ID"].OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// If nothing has been loaded yet, this runs the query first so there is a table to edit.
        /// dtDelete is cleared so that deletions from an earlier edit session are not sent with
        /// this one.
        /// </summary>
        private void bar_Edit_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                if (string.IsNullOrEmpty(selectSellerNo.Value)) {
                    BusinessCommon.ShowMessage("请选择电商渠道！");
                    return;
                }
                if (_DSMain == null) {
                    bar_Query_ItemClick(null, null);
                }
                gvOnlineStock.OptionsBehavior.Editable = true;
                dtDelete.Clear();
                currentStatic = EditStatic.Modify;
                SetControlStatic();
            } catch (Exception ex) {
                BusinessCommon.ShowMessage(ex.ToString());
            }
        }

        /// <summary>
        /// PostEditor pushes the cell still being edited into its row, so validation and the copy
        /// see that value. AcceptChanges marks every row unchanged, so the whole current table is
        /// sent rather than a change set. Deletions travel separately through dtDelete.
        /// </summary>
        private void bar_Save_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                gvOnlineStock.PostEditor();
                _DSMain.AcceptChanges();
                if (!CheckForSave()) {
                    return;
                }

                // The copy keeps the added KSCustomer_ID column off the grid's table. Each row is
                // then stamped with the trimmed channel value.
                DataTable saveTable = _DSMain.Tables[0].Copy();
                if (!saveTable.Columns.Contains("KSCustomer_ID")) {
                    saveTable.Columns.Add("KSCustomer_ID");
                }
                foreach (DataRow dr in saveTable.Rows) {
                    dr["KSCustomer_ID"] = selectSellerNo.Value.Trim();
                }

                // The order of the tables matters to the receiver: table 0 holds the current
                // mappings and table 1 holds the AutoIDs to delete.
                DataSet _dsSave = new DataSet();
                _dsSave.Tables.Add(saveTable);
                _dsSave.Tables.Add(dtDelete.Copy());

                KS2_StockSync.SaveOnlineStock(_dsSave);
                BusinessCommon.RecordOperateLogData(0, "Torvoza.Kingshop.SyncStockSetting.dll", "线上线下库存单位映射", "保存", "电商渠道编号:" + selectSellerNo.Value.Trim());

                // Reloading after the save shows what the server now holds, including any AutoID
                // values given to new rows.
                currentStatic = EditStatic.Browse;
                bar_Query_ItemClick(null, null);
                SetControlStatic();
            } catch (Exception ex) {
                BusinessCommon.ShowMessage(ex.ToString());
            }
        }

        /// <summary>
        /// The confirmation defaults to No. On Yes, pending deletions are dropped and the table is
        /// reloaded from the server, which throws away every change made in the grid.
        /// </summary>
        private void bar_revoke_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("数据未保存，是否撤消？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes) {
                    dtDelete.Clear();
                    bar_Query_ItemClick(null, null);
                    currentStatic = EditStatic.Browse;
                    SetControlStatic();
                }
            } catch (Exception ex) {
                BusinessCommon.ShowMessage(ex.ToString());
            }
        }

        /// <summary>
        /// Keys are grid column names and values are the header captions expected in the Excel
        /// file. They match the columns written by bar_DownTemplet. impTable is cloned from the
        /// grid table, so it has the same column order.
        /// </summary>
        private void bar_Import_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic["Type"] = "线下单位类型";
                dic["Stock_ID"] = "线下单位编码";
                dic["OnlineStock_ID"] = "线上发货单位";
                dic["OnlineArea_ID"] = "线上库存单位";
                DataTable impTable = _DSMain.Tables[0].Clone();
                Import(impTable, dic);
                foreach (DataRow dr in impTable.Rows) {
                    // Quotes are doubled for the Select expression: a Stock_ID of A'1 becomes
                    // 'A''1'. The check runs against the table as it grows, so when a pair appears
                    // twice in the file only the first copy is added.
                    if (_DSMain.Tables[0].Select("Type='" + Convert.ToString(dr["Type"]).Replace("'", "''") + "' And Stock_ID='" + ConvertService.ConvertToString(dr["Stock_ID"]).Replace("'", "''") + "'").Length == 0) {
                        DataRow newdr = _DSMain.Tables[0].NewRow();
                        // Copying ItemArray by position works because impTable is a clone of this
                        // table's schema.
                        newdr.ItemArray = dr.ItemArray;
                        _DSMain.Tables[0].Rows.Add(newdr);
                    }
                }
            } catch (Exception ex) {
                BusinessCommon.ShowMessage(ex.ToString());
            }
        }

        /// <summary>
        /// Reads the first sheet of the chosen file into impData and fills only the columns named
        /// in dicColumns. If the dialog is cancelled, nothing is added.
        /// </summary>
        private void Import(DataTable impData, Dictionary<string, string> dicColumns) {                //导入excel
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.DefaultExt = "xls";
            openFileDialog1.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                string filePath = openFileDialog1.FileName;
                Application.DoEvents();
                // FileShare.ReadWrite lets the file open even while another process holds it open
                // for writing.
                using (FileStream file = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
                    HSSFWorkbook workbook = new HSSFWorkbook(file);
                    HSSFSheet sheet = (HSSFSheet)workbook.GetSheetAt(0);
                    HSSFRow row = null;

                    //含标题
                    int colindex = sheet.FirstRowNum;
                    // The first physical row is the header row, and each of its cells, as trimmed
                    // text, becomes a column name.
                    row = (HSSFRow)sheet.GetRow(colindex);
                    DataTable impTable = new DataTable();
                    for (int j = 0; j <= row.LastCellNum; j++) {
                        impTable.Columns.Add(ConvertService.ConvertToString(row.GetCell(j)).Trim());
                    }

                    // Rows missing from the sheet come back as null and are skipped. Every cell is
                    // stored as trimmed text.
                    for (int i = sheet.FirstRowNum + 1; i <= sheet.LastRowNum; i++) {
                        row = (HSSFRow)sheet.GetRow(i);
                        if (row == null) {
                            continue;
                        }
                        DataRow dataRow = impTable.NewRow();
                        for (int j = 0; j <= row.LastCellNum; j++) {
                            dataRow[j] = ConvertService.ConvertToString(row.GetCell(j)).Trim();
                        }
                        impTable.Rows.Add(dataRow);
                    }
                    // The loop runs backwards so that RemoveAt does not shift rows that have not
                    // been checked yet. A row is dropped only if every one of its cells is empty.
                    for (int i = impTable.Rows.Count - 1; i >= 0; i--) {
                        bool deleteFalg = true;
                        for (int j = 0; j < impTable.Columns.Count; j++) {
                            if (!string.IsNullOrEmpty(ConvertService.ConvertToString(impTable.Rows[i][j]))) {
                                deleteFalg = false;
                            }
                        }
                        if (deleteFalg) {
                            impTable.Rows.RemoveAt(i);
                        }
                    }

                    // Each mapped header caption must exist in the file. If one is missing,
                    // dr[kv.Value] throws, and bar_Import_ItemClick catches it and shows the
                    // message.
                    foreach (DataRow dr in impTable.Rows) {
                        DataRow row1 = impData.NewRow();
                        foreach (KeyValuePair<string, string> kv in dicColumns) {
                            row1[kv.Key] = dr[kv.Value];
                        }
                        impData.Rows.Add(row1);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one blank row under the same four captions that bar_Import_ItemClick looks for,
        /// so a filled-in template can be imported as it is.
        /// </summary>
        private void bar_DownTemplet_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                DataTable dtExp = new DataTable();
                dtExp.Columns.Add("线下单位类型");
                dtExp.Columns.Add("线下单位编码");
                dtExp.Columns.Add("线上发货单位");
                dtExp.Columns.Add("线上库存单位");
                DataRow dr = dtExp.NewRow();
                dtExp.Rows.Add(dr);

                BusinessCommon.ExportToExcel(dtExp, "线上线下库存单位");
            }
            catch (Exception ex) {
                BusinessCommon.ShowMessage(ex.ToString());
            }
        }

        /// <summary>
        /// Asks for confirmation only in Modify. In Browse the form closes at once.
        /// </summary>
        private void bar_Close_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                if (currentStatic == EditStatic.Modify) {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("数据尚未保存，是否退出？", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) {
                        this.Close();
                    }
                } else {
                    this.Close();
                }
            } catch (Exception ex) {
                BusinessCommon.ShowMessage(ex.ToString());
            }
        }

        /// <summary>
        /// Pressing Enter on a Stock_ID cell opens a picker chosen by the row's Type. Type must be
        /// set first. Each early exit marks the key as handled.
        /// </summary>
        private void gvOnlineStock_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (gvOnlineStock.RowCount > 0 && gvOnlineStock.FocusedRowHandle >= 0) {
                    int rowhandle = gvOnlineStock.FocusedRowHandle;
                    DataRow dr = gvOnlineStock.GetDataRow(rowhandle);
                    if (e.KeyCode == Keys.Return) {
                        if (gvOnlineStock.FocusedColumn.FieldName == "Stock_ID") {
                            if (string.IsNullOrEmpty(ConvertService.ConvertToString(dr["Type"]))) {
                                BusinessCommon.ShowMessage("请先选择线下单位类型！");
                                e.Handled = true;
                                return;
                            }
                            string Type = ConvertService.ConvertToString(dr["Type"]);
                            // Warehouses are picked one at a time from Cache.DtWareHouse, and the
                            // picked Warehouse_No is written into the focused row.
                            if (Type == "仓库") {
                                if (Cache.DtWareHouse == null || Cache.DtWareHouse.Rows.Count <= 0) {
                                    BusinessCommon.ShowMessage("没有可选择的线下仓库！");
                                    e.Handled = true;
                                    return;
                                }
                                SelectForm selectF = new SelectForm();
                                selectF.FilterTable = Cache.DtWareHouse;
                                selectF.FieldCaptionList = new string[] { "仓库编号", "仓库名称" };
                                selectF.FieldList = new string[] { "Warehouse_No", "Warehouse_Na" };
                                selectF.FilterFieldID = "Warehouse_No";
                                selectF.FilterTagID = "选择仓库";
                                if (selectF.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                                    DataRow drWh = selectF.DataRowReturn;
                                    if (drWh != null) {
                                        string warehouse_no = ConvertService.ConvertToString(drWh["Warehouse_No"]);
                                        gvOnlineStock.SetRowCellValue(rowhandle, "Stock_ID", warehouse_no);
                                    }
                                } else {
                                    e.Handled = true;
                                    return;
                                }
                            }
                            // Shops are picked with a multi-select customer tree.
                            if (Type == "店铺") {
                                DataSet filterDs = BusinessCommon.GetFilterDataSet();
                                DataTable filterDt = filterDs.Tables[0];
                                if (Cache.DtCustomer == null || Cache.DtCustomer.Rows.Count <= 0) {
                                    BusinessCommon.ShowMessage("没有可选择的线下店铺！");
                                    e.Handled = true;
                                    return;
                                }
                                // Limits the tree to customers whose Customer_ID appears in
                                // Cache.DtCustomer.
                                BusinessCommon.AddFilterFromDataTable(filterDt, "m_customer_id", "Customer_ID", Cache.DtCustomer);
                                CustomerTreeForm frm = new CustomerTreeForm();
                                frm.customerTree1.DsAppendFilter = filterDs;
                                frm.customerTree1.IsMultiSelect = true;
                                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                                    DataTable dtC = frm.customerTree1.GetMultiValue().Tables[0];
                                    if (dtC != null) {
                                        DataTable dtStock = _DSMain.Tables[0];
                                        // The first shop picked fills the focused row, and each
                                        // further one becomes a new shop row unless one already
                                        // exists. For example, picking C1, C2 and C3 puts C1 in
                                        // the focused row and adds rows for C2 and C3 whose online
                                        // fields are empty, so CheckForSave will block the save
                                        // until they are filled in.
                                        for (int j = 0; j < dtC.Rows.Count; j++) {
                                            if (j == 0) {
                                                gvOnlineStock.SetRowCellValue(rowhandle, "Stock_ID", ConvertService.ConvertToString(dtC.Rows[j]["Customer_ID"]));
                                            }
                                            else {
                                                if (dtStock.Select("Type='店铺' And Stock_ID='" + ConvertService.ConvertToString(dtC.Rows[j]["Customer_ID"]).Replace("'", "''") + "'").Length == 0) {
                                                    DataRow newdr = dtStock.NewRow();
                                                    newdr["Type"] = "店铺";
                                                    newdr["Stock_ID"] = ConvertService.ConvertToString(dtC.Rows[j]["Customer_ID"]);
                                                    dtStock.Rows.Add(newdr);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                BusinessCommon.ShowMessage(ex.ToString());
            }
        }

        /// <summary>
        /// A double-click runs the same path as Enter, so it also opens the Stock_ID picker.
        /// Setting Handled on the made-up key arguments affects nothing outside this call.
        /// </summary>
        private void gvOnlineStock_DoubleClick(object sender, EventArgs e) {
            try {
                KeyEventArgs ke = new KeyEventArgs(Keys.Return);
                gvOnlineStock_KeyDown(gvOnlineStock, ke);
            }
            catch (Exception ex) {
                BusinessCommon.ShowMessage(ex.ToString());
            }
        }

        /// <summary>
        /// When Type changes, Stock_ID is cleared, because a shop code and a warehouse code cannot
        /// stand in for each other. Setting Stock_ID fires this handler again, but only Type
        /// changes clear anything.
        /// </summary>
        private void gvOnlineStock_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            try {
                if (e != null) {
                    if (e.Column.FieldName == "Type") {
                        gvOnlineStock.SetRowCellValue(e.RowHandle, "Stock_ID", "");
                    }
                }
            }
            catch (Exception ex) {
                BusinessCommon.ShowMessage(ex.ToString());
            }
        }

        /// <summary>
        /// Rows loaded from the server carry an AutoID, and that value is queued so the server can
        /// delete the row. New rows have none and simply disappear. Returning true lets the
        /// deletion go ahead, and false cancels it.
        /// </summary>
        private bool gvOnlineStock_BeforeDeleteRow(int rowHandle) {
            try {
                string autoId = ConvertService.ConvertToString(gvOnlineStock.GetRowCellValue(rowHandle, "AutoID"));
                if (!string.IsNullOrEmpty(autoId)) {
                    dtDelete.Rows.Add(new object[] { autoId });
                }
                return true;
            }
            catch (Exception ex) {
                BusinessCommon.ShowMessage(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Acts only on OK with a non-empty value. It clears the loaded rows and pending deletions
        /// so that data from the previous channel cannot be saved under the new one. The control is
        /// disabled in Modify, so this happens only in Browse.
        /// </summary>
        private void selectSellerNo_AfterButtonClick(object sender, PopupFormResultEventArgs e) {
            try {
                if (e.DialogResult == System.Windows.Forms.DialogResult.OK) {
                    if (string.IsNullOrEmpty(selectSellerNo.Value)) {
                        return;
                    }
                    Cache.KsCustomerID = selectSellerNo.Value;
                    if (_DSMain != null) {
                        _DSMain.Clear();
                    }
                    if (dtDelete != null) {
                        dtDelete.Clear();
                    }
                }
            }
            catch (Exception ex) {
                BusinessCommon.ShowMessage(ex.ToString());
            }
        }

        #region 相关方法

        /// <summary>
        /// The channel list is limited to what the current user may see for the current Kingshop
        /// version. Each entry shows SellerNo and uses KSCustomer_ID as its value.
        /// </summary>
        private void Init() {
            DataTable dt = KS2_Customer.GetRightCustomerByPlatform(GlobalObject.UserID, (int)GlobalObject.KingshopVersion, false).Result.Tables[0];
            selectSellerNo.DataSource = dt;
            selectSellerNo.DisplayMember = "SellerNo";
            selectSellerNo.ValueMember = "KSCustomer_ID";
            selectSellerNo.FilterCaption = "选择电商渠道";
            selectSellerNo.FieldCaptionList = new string[] { "电商渠道编号", "电商渠道名称" };
            selectSellerNo.FieldList = new string[] { "KSCustomer_ID", "SellerNo" };

            UnitType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            UnitType.Items.Clear();
            UnitType.Items.Add("店铺");
            UnitType.Items.Add("仓库");
            UnitType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            dtDelete = new DataTable();
            dtDelete.Columns.Add("AutoID");
            dtDelete.Clear();
        }

        /// <summary>
        /// Builds the filter DataSet with a single condition: KSCustomer_ID equals the selected
        /// channel.
        /// </summary>
        private DataSet GetFilter() {
            DataSet _dsFilter = Eip.BusinessCommon.GetFilterDataSet();
            DataTable _dtFilter = _dsFilter.Tables[0];
            Eip.BusinessCommon.AddFilter("KSCustomer_ID", selectSellerNo.Value, _dtFilter);
            return _dsFilter;
        }

        /// <summary>
        /// Modify locks the channel and unlocks the import submenu, which holds both the import
        /// item and the template item.
        /// </summary>
        private void SetControlStatic() {
            switch (currentStatic) {
                case EditStatic.Browse:
                    bar_Query.Enabled = true;
                    bar_Edit.Enabled = true;
                    bar_Save.Enabled = false;
                    bar_revoke.Enabled = false;
                    bar_DropImport.Enabled = false;
                    selectSellerNo.Enabled = true;
                    gvOnlineStock.OptionsBehavior.Editable = false;
                    break;
                case EditStatic.Modify:
                    bar_Query.Enabled = false;
                    bar_Edit.Enabled = false;
                    bar_Save.Enabled = true;
                    bar_revoke.Enabled = true;
                    bar_DropImport.Enabled = true;
                    selectSellerNo.Enabled = false;
                    gvOnlineStock.OptionsBehavior.Editable = true;
                    break;
            }
        }

        /// <summary>
        /// The check fails when there are neither rows nor deletions to send, or when any row
        /// leaves one of the four fields blank. For example, a row with Type set to a warehouse and
        /// Stock_ID W1 but no OnlineStock_ID blocks the save.
        /// </summary>
        private bool CheckForSave() {
            if ((_DSMain == null || _DSMain.Tables[0].Rows.Count <= 0) && (dtDelete == null || dtDelete.Rows.Count <= 0)) {
                BusinessCommon.ShowMessage("没有要保存的数据");
                return false;
            }
            // Any of the four fields left empty or null blocks the whole save.
            DataRow[] drs = _DSMain.Tables[0].Select("ISNULL(Type,'')='' OR ISNULL(Stock_ID,'')='' OR ISNULL(OnlineStock_ID,'')='' OR ISNULL(OnlineArea_ID,'')=''");
            if (drs.Length > 0) {
                BusinessCommon.ShowMessage("请填写完整数据");
                return false;
            }
            return true;
        }

        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Disposes the designer's component container, which owns barManager1, before the base
        /// form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the grid and the channel selector, and wires the toolbar clicks, the
        /// grid's delete, edit, key and double-click events and the form's Load event to the
        /// handlers above.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOnlineOfflineUnitMap));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new BarManager(this.components);
            this.bar2 = new Bar();
            this.bar_Query = new BarButtonItem();
            this.bar_Edit = new BarButtonItem();
            this.bar_Save = new BarButtonItem();
            this.bar_revoke = new BarButtonItem();
            this.bar_DropImport = new BarSubItem();
            this.bar_Import = new BarButtonItem();
            this.bar_DownTemplet = new BarButtonItem();
            this.bar_Close = new BarButtonItem();
            this.bar3 = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControl1 = new DevGridControl();
            this.gvOnlineStock = new DevGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.selectSellerNo = new SelectControl();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOnlineStock)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectSellerNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new Bar[] { this.bar2, this.bar3 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] { this.bar_Query, this.bar_Edit, this.bar_Save, this.bar_revoke, this.bar_DropImport, this.bar_Import, this.bar_DownTemplet, this.bar_Close });
            this.barManager1.MaxItemId = 8;
            // 
            // bar2
            // 
            this.bar2.BarName = "主菜单";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.bar_Query, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.bar_Edit, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.bar_Save, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.bar_revoke, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.bar_DropImport, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.bar_Close, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph) });
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = false;
            this.bar2.Text = "主菜单";
            // 
            // bar_Query
            // 
            this.bar_Query.Caption = "查询";
            this.bar_Query.Glyph = ((Image)(resources.GetObject("bar_Query.Glyph")));
            this.bar_Query.Id = 0;
            this.bar_Query.LargeGlyph = ((Image)(resources.GetObject("bar_Query.LargeGlyph")));
            this.bar_Query.Name = "bar_Query";
            this.bar_Query.ItemClick += new ItemClickEventHandler(this.bar_Query_ItemClick);
            // 
            // bar_Edit
            // 
            this.bar_Edit.Caption = "编辑";
            this.bar_Edit.Glyph = ((Image)(resources.GetObject("bar_Edit.Glyph")));
            this.bar_Edit.Id = 1;
            this.bar_Edit.LargeGlyph = ((Image)(resources.GetObject("bar_Edit.LargeGlyph")));
            this.bar_Edit.Name = "bar_Edit";
            this.bar_Edit.ItemClick += new ItemClickEventHandler(this.bar_Edit_ItemClick);
            // 
            // bar_Save
            // 
            this.bar_Save.Caption = "保存";
            this.bar_Save.Glyph = ((Image)(resources.GetObject("bar_Save.Glyph")));
            this.bar_Save.Id = 2;
            this.bar_Save.LargeGlyph = ((Image)(resources.GetObject("bar_Save.LargeGlyph")));
            this.bar_Save.Name = "bar_Save";
            this.bar_Save.ItemClick += new ItemClickEventHandler(this.bar_Save_ItemClick);
            // 
            // bar_revoke
            // 
            this.bar_revoke.Caption = "撤销";
            this.bar_revoke.Glyph = ((Image)(resources.GetObject("bar_revoke.Glyph")));
            this.bar_revoke.Id = 3;
            this.bar_revoke.LargeGlyph = ((Image)(resources.GetObject("bar_revoke.LargeGlyph")));
            this.bar_revoke.Name = "bar_revoke";
            this.bar_revoke.ItemClick += new ItemClickEventHandler(this.bar_revoke_ItemClick);
            // 
            // bar_DropImport
            // 
            this.bar_DropImport.Caption = "导入";
            this.bar_DropImport.Glyph = ((Image)(resources.GetObject("bar_DropImport.Glyph")));
            this.bar_DropImport.Id = 4;
            this.bar_DropImport.LargeGlyph = ((Image)(resources.GetObject("bar_DropImport.LargeGlyph")));
            this.bar_DropImport.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.bar_Import),
                new LinkPersistInfo(this.bar_DownTemplet) });
            this.bar_DropImport.Name = "bar_DropImport";
            // 
            // bar_Import
            // 
            this.bar_Import.Caption = "导入";
            this.bar_Import.Id = 5;
            this.bar_Import.LargeGlyph = ((Image)(resources.GetObject("bar_Import.LargeGlyph")));
            this.bar_Import.Name = "bar_Import";
            this.bar_Import.ItemClick += new ItemClickEventHandler(this.bar_Import_ItemClick);
            // 
            // bar_DownTemplet
            // 
            this.bar_DownTemplet.Caption = "下载模板";
            this.bar_DownTemplet.Id = 6;
            this.bar_DownTemplet.Name = "bar_DownTemplet";
            this.bar_DownTemplet.ItemClick += new ItemClickEventHandler(this.bar_DownTemplet_ItemClick);
            // 
            // bar_Close
            // 
            this.bar_Close.Caption = "关闭";
            this.bar_Close.Glyph = ((Image)(resources.GetObject("bar_Close.Glyph")));
            this.bar_Close.Id = 7;
            this.bar_Close.LargeGlyph = ((Image)(resources.GetObject("bar_Close.LargeGlyph")));
            this.bar_Close.Name = "bar_Close";
            this.bar_Close.ItemClick += new ItemClickEventHandler(this.bar_Close_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "状态栏";
            this.bar3.CanDockStyle = BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = false;
            this.bar3.Text = "状态栏";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(934, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 561);
            this.barDockControlBottom.Size = new Size(934, 29);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 31);
            this.barDockControlLeft.Size = new Size(0, 530);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(934, 31);
            this.barDockControlRight.Size = new Size(0, 530);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.gridControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 52F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(934, 530);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(0, 52);
            this.gridControl1.MainView = this.gvOnlineStock;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl1.MenuManager = this.barManager1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(934, 478);
            this.gridControl1.TabIndex = 7;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvOnlineStock });
            this.gridControl1.DataSourceChanged += new EventHandler(this.gridControl1_DataSourceChanged);
            // 
            // gvOnlineStock
            // 
            this.gvOnlineStock.AllowAddRow = true;
            this.gvOnlineStock.AllowDeleteRow = true;
            this.gvOnlineStock.AllowSetEditColumnColor = true;
            this.gvOnlineStock.DisplayZeros = false;
            this.gvOnlineStock.GridControl = this.gridControl1;
            this.gvOnlineStock.Name = "gvOnlineStock";
            this.gvOnlineStock.OptionsView.ShowGroupPanel = false;
            this.gvOnlineStock.ShowDeleteMessage = true;
            this.gvOnlineStock.BeforeDeleteRow += new DevGridView.OnBeforeDeleteRowEventHander(this.gvOnlineStock_BeforeDeleteRow);
            this.gvOnlineStock.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvOnlineStock_CellValueChanged);
            this.gvOnlineStock.KeyDown += new KeyEventHandler(this.gvOnlineStock_KeyDown);
            this.gvOnlineStock.DoubleClick += new EventHandler(this.gvOnlineStock_DoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.selectSellerNo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(928, 46);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "过滤条件";
            // 
            // selectSellerNo
            // 
            this.selectSellerNo.CurrentRow = null;
            this.selectSellerNo.DataSource = null;
            this.selectSellerNo.Display = "";
            this.selectSellerNo.DisplayMember = "";
            this.selectSellerNo.EditValue = "";
            this.selectSellerNo.Location = new Point(70, 18);
            this.selectSellerNo.MenuManager = this.barManager1;
            this.selectSellerNo.Name = "selectSellerNo";
            this.selectSellerNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.F4), serializableAppearanceObject1, "", null, null, true) });
            this.selectSellerNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.selectSellerNo.Separator = "/";
            this.selectSellerNo.Size = new Size(160, 20);
            this.selectSellerNo.TabIndex = 34;
            this.selectSellerNo.Value = "";
            this.selectSellerNo.ValueMember = "";
            this.selectSellerNo.AfterButtonClick += new EventHandler<PopupFormResultEventArgs>(this.selectSellerNo_AfterButtonClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 14);
            this.label1.TabIndex = 31;
            this.label1.Text = "电商渠道";
            // 
            // frmOnlineOfflineUnitMap
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(934, 590);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "frmOnlineOfflineUnitMap";
            this.Text = "线上线下库存单位映射";
            this.Load += new EventHandler(this.frmOnlineOfflineUnitMap_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOnlineStock)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectSellerNo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
