/*
 * Maintains combination suites, each made of a header (ID, name, stock count), goods lines keyed
 * by barcode, and one stock-sync ratio per online sales channel. btnFind_Click fills the list
 * grid. Each change of the focused list row calls ShowData, which loads one suite from
 * KS2_Suite.SelectByID into the shared _DsMain dataset. The header text boxes and both detail
 * grids stay bound to that dataset for the life of the form. New, Modify, Save and Cancel move the
 * form between EditStatus values through SetControlStatus, which keeps grids, text boxes and
 * toolbar items in step. The toolbar also imports many suites from a file and calculates each
 * channel's sync quantity from its ratio.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Torvoza.Eip;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Controls;

using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Torvoza.Kingshop.Agent;
using Torvoza.Fgs.Agent;
using System.Linq.Expressions;
using DevExpress.XtraEditors;

namespace Torvoza.Kingshop.Suite {
    /// <summary>
    /// Suite maintenance form built on FormBillNormal. The base class supplies the list grid
    /// (devGridControl1/devGridView1), the tab control, DataSource and CurrentEditStatus.
    /// </summary>
    public class frmSuite : FormBillNormal {
        /// <summary>
        /// Name of the header table inside _DsMain. ShowData renames the first table returned by
        /// the server to this name, so every lookup by this name depends on that rename.
        /// </summary>
        private const string MAINTABLE = "KS2_Suite";
        /// <summary>
        /// Key column shared by the header, the goods lines and the channel rows. It is also the
        /// column hidden in both detail grids.
        /// </summary>
        private const string SUITEID = "SuiteID";
        #region 变量声明

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtSuiteID;
        private DevExpress.XtraEditors.TextEdit txtSuiteName;
        private DevExpress.XtraEditors.TextEdit txtStockQuantity;
        private SuiteFilter suiteFilter;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private Torvoza.Controls.DevGridControl GridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView GridView2;
        /// <summary>
        /// Dataset holding the currently shown suite. It is created once by ShowData, and from then
        /// on it is refilled in place so that the text box bindings made by SetDataBinding keep
        /// pointing at the same table.
        /// </summary>
        private DataSet _DsMain = null;
        /// <summary>
        /// Passed to the operation log together with ModuleName on save and delete.
        /// </summary>
        private string FileName = "Torvoza.Kingshop.Suite.dll";
        private string ModuleName = "组合套餐设置";
        private Torvoza.Eip.BarcodeScan BarCodeInput;
        /// <summary>
        /// Created in ToolbarSetting during Load. SetControlStatus and ShowData use it, so neither
        /// may run before Load.
        /// </summary>
        private ToolbarManager _BarManager = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private Controls.DevGridControl devGridKsCustomer;
        private DevExpress.XtraGrid.Views.Grid.GridView gvKsCustomer;
        private System.ComponentModel.IContainer components = null;

        #endregion 变量声明

        #region 窗体使用的变量

        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Cache behind DtKsCustomer. It stays null until the first lookup and is never reloaded
        /// afterwards.
        /// </summary>
        private DataTable _dtKsCustomer = null;

        /// <summary>
        /// Wires every grid, key and scan handler. Load then builds the toolbar and puts the form
        /// in Browse state.
        /// </summary>
        public frmSuite() {
            InitializeComponent();
            btnFind.Click += new EventHandler(btnFind_Click);
            devGridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(devGridView1_FocusedRowChanged);
            devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
            GridControl2.DataSourceChanged += new EventHandler(gridControl2_DataSourceChanged);
            GridControl2.KeyDown += gridControl2_KeyDown;
            GridView2.CellValueChanged += new CellValueChangedEventHandler(gridControl2_CellValueChanged);
            gvKsCustomer.CellValueChanged += GvKsCustomer_CellValueChanged;
            devGridKsCustomer.DataSourceChanged += DevGridKsCustomer_DataSourceChanged;
            devGridKsCustomer.KeyDown += DevGridKsCustomer_KeyDown;
            gvKsCustomer.KeyDown += GvKsCustomer_KeyDown;
            this.Load += new EventHandler(this.frmSuite_Load);
            this.BarCodeInput.ScanCompleted += new EventHandler<EventArgs>(this.barcodeInput_ScanCompleted);
        }
        /// <summary>
        /// 线上渠道表格
        /// </summary>
        DataTable DtKsCustomer {
            // Loads the channels the current user has rights to on first use and reuses that table
            // afterwards. A channel added on the server while the form is open therefore will not
            // appear until the form is reopened.
            get {
                if (_dtKsCustomer == null) {
                    _dtKsCustomer = KS2_Customer.GetRightCustomerByPlatform(GlobalObject.UserID, (int)GlobalObject.KingshopVersion, false).Result.Tables[0];
                }
                return _dtKsCustomer;
            }
        }

        /// <summary>
        /// Keeps SellerNo in step with a typed channel ID. The ID is looked up in the cached
        /// channel table; if no row matches, SellerNo is blanked so a stale seller name does not
        /// stay beside a new ID.
        /// </summary>
        private void GvKsCustomer_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            if (e.Column.FieldName == "KSCustomer_ID") {
                DataRow focusedRow = gvKsCustomer.GetDataRow(e.RowHandle);
                string focusedValue = ConvertService.ConvertToString(focusedRow["KSCustomer_ID"]);
                DataRow[] folderRows = DtKsCustomer.Select("KSCustomer_ID='" + focusedValue + "'");
                if (folderRows.Length > 0) {
                    focusedRow["SellerNo"] = folderRows[0]["SellerNo"];
                } else {
                    focusedRow["SellerNo"] = string.Empty;
                }
            }
        }
        #region KeyDown
        /// <summary>
        /// Enter on the channel ID cell while editing opens a multi-select dialog over a copy of
        /// the channel table. The first checked channel is written into the focused row. Every
        /// other row that already holds that ID is removed, so the ID appears once. Each further
        /// checked channel becomes a new row unless the table already has it. Example: the focused
        /// row is blank and the user checks A, B and C while B already exists. The focused row
        /// becomes A, B is skipped, and one new row for C is added.
        /// </summary>
        private void GvKsCustomer_KeyDown(object sender, KeyEventArgs e) {
            if (gvKsCustomer.FocusedColumn == null) {
                return;
            }
            if (e.KeyCode == Keys.Return && gvKsCustomer.FocusedColumn.FieldName == "KSCustomer_ID" && CurrentEditStatus != EditStatus.Browse) {
                // Commits the cell being edited before the dialog opens, so the focused row's
                // current value is in the DataRow.
                gvKsCustomer.CloseEditor();
                gvKsCustomer.UpdateCurrentRow();
                FormCheckedMultiSelect frmSelect = new FormCheckedMultiSelect();
                frmSelect.SelectProperties.UseCustSelColName = true;
                frmSelect.SelectProperties.VisibleColumns = new List<string>() {
                    "KSCustomer_ID", "SellerNo", "Select" 
                };
                frmSelect.SelectProperties.SelColName = "Select";
                // A copy is handed to the dialog so its Select column and any changes it makes do
                // not touch the cached table.
                frmSelect.SelectProperties.DataSource = DtKsCustomer.Copy();
                frmSelect.SelectProperties.DataSourceCaptions = new Dictionary<string, string>() { { "KSCustomer_ID", "电商渠道编号" }, { "SellerNo", "卖家昵称" } };
                if (frmSelect.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    DataTable dataTable = frmSelect.SelectProperties.GetSelectedDataTable(true);
                    if (dataTable != null && dataTable.Rows.Count > 0) {
                        DataRow focusedRow = gvKsCustomer.GetFocusedDataRow(); 
                        
                        DataRow toSaveRow = dataTable.Rows[0];
                        DataRow[] dupRows = _DsMain.Tables["KS2_SuiteKSCustomer"].Select("KSCustomer_ID='" + toSaveRow["KSCustomer_ID"] + "'");
                        if (dupRows.Length > 0) {
                            foreach (DataRow row in dupRows) {
                                // The focused row may itself match the chosen ID. It is kept,
                                // because it is about to be overwritten with that same channel.
                                if (!object.ReferenceEquals(row,focusedRow)) {
                                    _DsMain.Tables["KS2_SuiteKSCustomer"].Rows.Remove(row);
                                }
                            }
                        }

                        focusedRow["KSCustomer_ID"] = toSaveRow["KSCustomer_ID"];
                        focusedRow["SellerNo"] = toSaveRow["SellerNo"];
                        // A blank ratio defaults to 0.5. An existing ratio is kept when a row is
                        // only re-pointed to another channel.
                        if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(focusedRow["UpdateScale"]))) {
                            focusedRow["UpdateScale"] = 0.5;
                        }
                        // Removing the first selected row leaves only the extra channels for the
                        // loop below.
                        dataTable.Rows.Remove(toSaveRow);
                        foreach (DataRow row in dataTable.Rows) {
                            string id = ConvertService.ConvertToString(row["KSCustomer_ID"]);
                            string sellerName = ConvertService.ConvertToString(row["SellerNo"]);
                            if (_DsMain.Tables["KS2_SuiteKSCustomer"].Select("KSCustomer_ID='" + id + "'").Length > 0) {
                                //跟已经有的重复的数据
                                continue;
                            }
                            DataRow newRow = _DsMain.Tables["KS2_SuiteKSCustomer"].NewRow();
                            newRow["KSCustomer_ID"] = id;
                            newRow["SellerNo"] = sellerName;
                            // New channel rows also start at a ratio of 0.5, which lies inside the
                            // (0, 1] range that CheckScaleAndRemoveEmpty enforces at save.
                            newRow["UpdateScale"] = 0.5;
                            _DsMain.Tables["KS2_SuiteKSCustomer"].Rows.Add(newRow);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When a barcode cell is edited outside Browse, the barcode is looked up and the row's
        /// goods number, name, colour, length and size are filled from the first match. An unknown
        /// barcode, or one already used by another line, clears the row's barcode and goods fields
        /// and shows a message instead.
        /// </summary>
        private void gridControl2_CellValueChanged( object sender, CellValueChangedEventArgs e ) {
            if( e.Column.FieldName == "BarCode" && CurrentEditStatus != EditStatus.Browse ) {
                // Closing the editor and updating the row pushes the typed barcode into the
                // DataRow. IsExist below counts that row, so this must happen first.
                GridView2.CloseEditor();
                GridView2.UpdateCurrentRow();
                DataRow row = GridView2.GetFocusedDataRow();
                String barCode = row[ "BarCode" ].ToString();
                if(!String.IsNullOrEmpty(barCode)) {
                    String filter = "BarCode='" + row[ "BarCode" ].ToString() + "'";
                    DataSet ds = BarCode.GetBarcodeData( barCode, "" );
                    if( ds.Tables[0].Rows.Count == 0 ) {
                        BusinessCommon.ShowMessage( "条形码不存在!", "提示" );
                        row[ "Goods_no" ] = "";
                        row[ "Goods_name" ] = "";
                        row[ "ColorID" ] = "";
                        row[ "Color" ] = "";
                        row[ "Long" ] = "";
                        row[ "Size" ] = "";
                        row[ "BarCode" ] = "";
                        return;
                    }
                    // Checked only after the barcode is known to exist, so an unknown code reports
                    // as unknown rather than as a duplicate.
                    if( IsExist( barCode ) ) {
                        BusinessCommon.ShowMessage( "明细表中已经存在该条形码!", "提示", MessageBoxIcon.Information );
                        row[ "Goods_no" ] = "";
                        row[ "Goods_name" ] = "";
                        row[ "ColorID" ] = "";
                        row[ "Color" ] = "";
                        row[ "Long" ] = "";
                        row[ "Size" ] = "";
                        row[ "BarCode" ] = "";
                        return;
                    }
                    DataRow dr = ds.Tables[ 0 ].Rows[ 0 ];
                    row[ "Goods_no" ] = dr[ "Goods_No" ];
                    row[ "Goods_name" ] = dr[ "Goods_Name" ];
                    row[ "ColorID" ] = dr[ "ColorID" ];
                    row[ "Color" ] = dr[ "Color" ];
                    row[ "Long" ] = dr[ "Long" ];
                    row[ "Size" ] = dr[ "Size" ];
                }
            }
        }

        /// <summary>
        /// Down on the last row, or on an empty grid, appends a new blank line when editing. Delete
        /// removes the focused line after a Yes/No confirmation. Both keys do nothing in Browse.
        /// </summary>
        private void gridControl2_KeyDown( object sender, KeyEventArgs e ) {
            if( e.KeyCode == Keys.Down ) {
                GridView2.CloseEditor();
                GridView2.UpdateCurrentRow();
                // RowCount is 0 for an empty grid, so RowCount - 1 is -1, which the focused handle
                // might not equal. The second test covers that case.
                if( GridView2.FocusedRowHandle == GridView2.RowCount - 1 || GridView2.RowCount == 0 ) {
                    if( CurrentEditStatus == EditStatus.Browse ) {
                        return;
                    }
                    // Adding through the DefaultView creates a pending row that the grid shows and
                    // focuses, rather than a committed DataRow.
                    _DsMain.Tables[ 1 ].DefaultView.AddNew();
                }
            }
            if( e.KeyCode == Keys.Delete ) {
                if( CurrentEditStatus == EditStatus.Browse ) {
                    return;
                }
                if( MessageBox.Show( "确定删除?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == System.Windows.Forms.DialogResult.No ) {
                    return;
                }
                DataRow row = GridView2.GetFocusedDataRow();
                _DsMain.Tables[ 1 ].Rows.Remove( row );
            }
        }

        /// <summary>
        /// Same Down and Delete behaviour for the channel grid, except that Delete removes the
        /// focused channel row without asking.
        /// </summary>
        private void DevGridKsCustomer_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Down) {
                gvKsCustomer.CloseEditor();
                gvKsCustomer.UpdateCurrentRow();
                if (gvKsCustomer.FocusedRowHandle == gvKsCustomer.RowCount - 1 || gvKsCustomer.RowCount == 0) {
                    if (CurrentEditStatus == EditStatus.Browse) {
                        return;
                    }
                    _DsMain.Tables["KS2_SuiteKSCustomer"].DefaultView.AddNew();
                }
            }
            if (e.KeyCode == Keys.Delete) {
                if (CurrentEditStatus == EditStatus.Browse) {
                    return;
                }
                DataRow row = gvKsCustomer.GetFocusedDataRow();
                _DsMain.Tables["KS2_SuiteKSCustomer"].Rows.Remove(row);
            }
        }
        #endregion
        /// <summary>
        /// Returns true when more than one goods line has this barcode. The edited line already
        /// holds the code, so a count of 1 is the line itself. Example: two lines scanned with the
        /// same code gives 2, which is reported as a duplicate.
        /// </summary>
        private bool IsExist( String BarCode ) {
            String filter = "BarCode='" + BarCode + "'";
            if( _DsMain.Tables[ 1 ].Select( filter ).Length > 1 ) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets captions on the goods grid each time its source is set and hides the internal ID
        /// and suite key columns.
        /// </summary>
        private void gridControl2_DataSourceChanged( object sender, EventArgs e ) {
            //  设置下Grid的列在显示时的使用中文显示
            GenericCommon.GridViewSetCaption( GridView2, "",
                     new string[] {
                         "ID","SuiteID",
                         "BarCode", "Goods_no", "Goods_name",
                         "ColorID", "Color", "Long", "Size",
                         "Quantity", "Amount" }, new string[] {
                         "主键ID","套装编号",
                         "条形码", "货号", "货品名称",
                         "颜色编号", "颜色", "内长", "尺码",
                         "数量", "套装分解价" } );
            GridView2.Columns["ID"].Visible = false;
            GridView2.Columns[SUITEID].Visible = false;
        }

        /// <summary>
        /// Sets captions on the channel grid and hides its suite key column.
        /// </summary>
        private void DevGridKsCustomer_DataSourceChanged(object sender, EventArgs e) {
            //  设置下Grid的列在显示时的使用中文显示
            GenericCommon.GridViewSetCaption(gvKsCustomer, "", 
                     new string[] {
                         "KSCustomer_ID","SellerNo", "StockQuantity" , "UpdateQuantity", "UpdateScale", SUITEID},
                     new string[] {
                         "电商渠道编号","卖家昵称","套装库存","同步库存","同步比例", "套餐编号"});
            // The suite key is still filled on each row; it is only hidden from view.
            gvKsCustomer.Columns[SUITEID].Visible = false;
        }
        #endregion 窗体使用的变量

        #region 事件
        /// <summary>
        /// Reloads the details for the newly focused suite. ShowData reads the focused list row
        /// itself, so the event arguments are not used.
        /// </summary>
        private void devGridView1_FocusedRowChanged( object sender, FocusedRowChangedEventArgs e ) {
            ShowData( "" );
        }

        /// <summary>
        /// The toolbar must exist before SetControlStatus runs, because SetControlStatus sets
        /// toolbar item states through _BarManager.
        /// </summary>
        private void frmSuite_Load( object sender, EventArgs e ) {
            try {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                ToolbarSetting();
                SetControlStatus( EditStatus.Browse );
                this.xtraTabControl1.SelectedTabPageIndex = 0;
                barStatus.Visible = false;
            } finally {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Applies one edit state to the whole form. Browse locks both detail grids and the header
        /// and enables the list and Find. AddNew lets only the goods grid be edited. Modify opens
        /// both grids. In AddNew and Modify the import item is disabled and the stock calculation
        /// item is enabled; in Browse it is the other way round. The state is stored on the base
        /// class last, so handlers that read CurrentEditStatus during this method still see the
        /// previous state.
        /// </summary>
        private void SetControlStatus( EditStatus currentEditStatus ) {
            // These controls are passed as the reserved list to GenericCommon.SetControlStatus.
            // Their states are then set explicitly in each case below.
            Control[] reservedCtrl = new Control[] { btnFind, devGridControl1, suiteFilter, GridControl2, devGridKsCustomer };
            _BarManager.SetBarItemStatus( currentEditStatus );
            switch( currentEditStatus ) {
                case FormBill.EditStatus.Browse:
                    GenericCommon.SetControlStatus( devGridControl1.Controls, false, reservedCtrl );
                    devGridControl1.Enabled = true;
                    btnFind.Enabled = true;
                    _BarManager.GetBarItem( ToolbarItems.CheckIn ).Enabled = true;
                    _BarManager.GetBarItem( ToolbarItems.CheckOut ).Enabled = false;
                    GridView2.OptionsBehavior.Editable = false;
                    gvKsCustomer.OptionsBehavior.Editable = false;
                    txtSuiteID.Enabled = false;
                    txtSuiteName.Enabled = false;
                    txtStockQuantity.Enabled = false;
                    BarCodeInput.Enabled = false;
                    break;
                case FormBill.EditStatus.AddNew:
                    GenericCommon.SetControlStatus( devGridControl1.Controls, true, reservedCtrl );
                    devGridControl1.Enabled = false;
                    btnFind.Enabled = false;
                    _BarManager.GetBarItem( ToolbarItems.CheckIn ).Enabled = false;
                    _BarManager.GetBarItem( ToolbarItems.CheckOut ).Enabled = true;
                    GridView2.OptionsBehavior.Editable = true;
                    gvKsCustomer.OptionsBehavior.Editable = false;
                    txtSuiteID.Enabled = true;
                    txtSuiteName.Enabled = true;
                    txtStockQuantity.Enabled = true;
                    BarCodeInput.Enabled = true;
                    break;
                case FormBill.EditStatus.Modify:
                    GenericCommon.SetControlStatus( devGridControl1.Controls, true, reservedCtrl );
                    devGridControl1.Enabled = false;
                    btnFind.Enabled = false;
                    _BarManager.GetBarItem( ToolbarItems.CheckIn ).Enabled = false;
                    _BarManager.GetBarItem( ToolbarItems.CheckOut ).Enabled = true;
                    GridView2.OptionsBehavior.Editable = true;
                    gvKsCustomer.OptionsBehavior.Editable = true;
                    txtSuiteID.Enabled = true;
                    txtSuiteName.Enabled = true;
                    txtStockQuantity.Enabled = true;
                    BarCodeInput.Enabled = true;
                    break;
            }
            // Outside Browse, the goods columns that the barcode lookup fills are made read-only,
            // so the user edits only the barcode, goods number, quantity and price. In the channel
            // grid only the ratio can be typed; channel IDs change through the Enter dialog.
            if( currentEditStatus != FormBill.EditStatus.Browse ) {
                foreach( GridColumn item in GridView2.Columns ) {
                    if( item.FieldName == "Goods_name" || item.FieldName == "Color" || item.FieldName == "ColorID" || item.FieldName == "Long" || item.FieldName == "Size" ) {
                        item.OptionsColumn.AllowEdit = false;
                        item.OptionsColumn.ReadOnly = true;
                    }
                }
                foreach (GridColumn item in gvKsCustomer.Columns) {
                    if (item.FieldName != "UpdateScale") {
                        item.OptionsColumn.AllowEdit = false;
                        item.OptionsColumn.ReadOnly = true;
                    }
                }
            }
            base.CurrentEditStatus = currentEditStatus;
        }

        /// <summary>
        /// Builds the standard toolbar, applies the user's access rights for the suite module and
        /// hooks the record actions. It hides the items this form does not use, then repurposes
        /// CheckIn as Import and CheckOut as stock calculation.
        /// </summary>
        private void ToolbarSetting() {
            _BarManager = new ToolbarManager( barNavigation, imageList1, barStatus );
            _BarManager.InitToolbarNormal();
            Torvoza.Eip.AccessRightManager.SetAccessRight( _BarManager, "KS_Suite" );
            _BarManager.GetBarItem( ToolbarItems.Save ).ItemClick += new ItemClickEventHandler( ToolbarSave_Click );
            _BarManager.GetBarItem( ToolbarItems.Cancel ).ItemClick += new ItemClickEventHandler( ToolbarCancel_Click );

            _BarManager.GetBarItem( ToolbarItems.New ).ItemClick += new ItemClickEventHandler( ToolbarNew_Click );
            _BarManager.GetBarItem( ToolbarItems.Modify ).ItemClick += new ItemClickEventHandler( ToolbarModify_Click );
            _BarManager.GetBarItem( ToolbarItems.Delete ).ItemClick += new ItemClickEventHandler( ToolbarDelete_Click );

            //外部设置可用状态，取消原功能
            _BarManager.GetBarItem( ToolbarItems.Find ).Visibility = BarItemVisibility.Never;
            _BarManager.GetBarItem( ToolbarItems.Print ).Visibility = BarItemVisibility.Never;
            _BarManager.GetBarItem( ToolbarItems.Excel ).Visibility = BarItemVisibility.Never;
            _BarManager.GetBarItem( ToolbarItems.NextPage ).Visibility = BarItemVisibility.Never;
            _BarManager.GetBarItem( ToolbarItems.Exit ).Visibility = BarItemVisibility.Never;
            //------------------------增加“导入”按钮 --------------
            _BarManager.InsertToolBarItem( ToolbarItems.LocateRecord, ToolbarItems.CheckIn );
            // CheckIn is reused as Import and borrows the hidden Find item's glyph. BeginGroup
            // draws a separator before it.
            _BarManager.GetBarItem( ToolbarItems.CheckIn ).Caption = "导入";
            _BarManager.GetBarItem( ToolbarItems.CheckIn ).Glyph = _BarManager.GetBarItem( ToolbarItems.Find ).Glyph;
            _BarManager.GetBarItem( ToolbarItems.CheckIn ).Links[ 0 ].BeginGroup = true;
            _BarManager.GetBarItem( ToolbarItems.CheckIn ).ItemClick += new ItemClickEventHandler( ToolbarImport_Click );

            _BarManager.InsertToolBarItem( ToolbarItems.CheckIn, ToolbarItems.CheckOut );
            _BarManager.GetBarItem( ToolbarItems.CheckOut ).Caption = "统计库存";
            // Image index 9 is the entry keyed "Find" in imageList1.
            _BarManager.GetBarItem( ToolbarItems.CheckOut ).Glyph = imageList1.Images[ 9 ];
            _BarManager.GetBarItem( ToolbarItems.CheckOut ).ItemClick += new ItemClickEventHandler(ToolbarStatisticsStock_Click);


            PopupMenu m = ( PopupMenu )( ( BarButtonItem )_BarManager.GetBarItem( ToolbarItems.Excel ) ).DropDownControl;
        }

        /// <summary>
        /// Sends copies of the channel rows and goods lines, together with the suite ID, to the
        /// server stock calculation. Each returned quantity is then written onto every channel row
        /// with the same ID. UpdateQuantity is the ratio rounded to two decimals, times the
        /// quantity, rounded down. Example: a ratio of 0.555 rounds to 0.56, and with a quantity of
        /// 7 that gives 3.92, so UpdateQuantity is 3. Returned channels with no matching row are
        /// ignored.
        /// </summary>
        private void ToolbarStatisticsStock_Click(object sender, ItemClickEventArgs e) {
            // Pending cell edits in both grids are committed first so the copies include them.
            GridView2.PostEditor();
            GridView2.UpdateCurrentRow();
            gvKsCustomer.PostEditor();
            gvKsCustomer.UpdateCurrentRow();
            DataSet dsParam = new DataSet();
            dsParam.Tables.Add(_DsMain.Tables["KS2_SuiteKSCustomer"].Copy());
            dsParam.Tables.Add(_DsMain.Tables["KS2_SuiteGoods"].Copy());

            DataSet ds = KS2_StockSync.GetSuitStockForKsCustomerID(dsParam, txtSuiteID.Text, GlobalObject.UserID).Result;
            if (ds != null) {
                DataTable dt = ds.Tables[0];
                foreach (DataRow row in dt.Rows) {
                    string id = ConvertService.ConvertToString(row["KSCustomer_ID"]);
                    int quantity = ConvertService.ConvertToInt(row["Quantity"]);
                    DataRow[] destRows = _DsMain.Tables["KS2_SuiteKSCustomer"].Select("KSCustomer_ID='" + id + "'");
                    if (destRows.Length > 0) {
                        foreach (DataRow focusedRow in destRows) {
                            focusedRow["StockQuantity"] = quantity;
                            focusedRow["UpdateQuantity"] =  Math.Floor(Math.Round(ConvertService.ConvertToDecimal(focusedRow["UpdateScale"]), 2, MidpointRounding.AwayFromZero) * quantity);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Imports suites from an .xls/.xlsx sheet or a text file in the format chosen in the
        /// import dialog. Any unparsable stock, quantity or price, a quantity below 1, or an empty
        /// barcode stops the whole import at once with a message. An unknown barcode, a suite ID
        /// already on the server, or a suite/barcode pair repeated in the file goes to an error
        /// table instead. If that table has any rows, the error dialog is shown and nothing is
        /// saved.
        /// </summary>
        private void ToolbarImport_Click(object sender, ItemClickEventArgs e) {
            FormImport frmImport = new FormImport( "Suit", "KS2_Suite.xls", "导入组合套餐模板" );
            if( frmImport.ShowDialog() != System.Windows.Forms.DialogResult.OK )
                return;

            String fileName = frmImport.SelectFileName;
            String fileFormat = frmImport.FormatString;
            int iImportType = frmImport.ImportType;

            int Quantity = 0;
            Decimal Amount;
            Amount = 0;

            DataSet dsToSave = null;
            DataTable dtSuite = null;
            DataTable dtSuiteGoods = null;
            // Lets the UI repaint after the dialog closes, before the file is read.
            Application.DoEvents();
            DataTable fileData;
            // The extension test ignores case, so ".XLSX" is also read as a sheet.
            if( fileName.EndsWith( ".xls", StringComparison.OrdinalIgnoreCase ) || fileName.EndsWith( ".xlsx", StringComparison.OrdinalIgnoreCase ) )
                fileData = BusinessCommon.GetSheetData( fileName, fileFormat );
            else
                fileData = BusinessCommon.GetTxtData( fileName, fileFormat );
            if( fileData == null ) {
                BusinessCommon.ShowMessage( LanguageManager.GetLanguage( "", "", "没有读取到数据，数据第一行必须是字段名称，请检查！" ), "" );
                return;
            }
            if( fileData.Rows.Count == 0 || fileData.Columns.Count == 0 ) {
                BusinessCommon.ShowMessage( LanguageManager.GetLanguage( "", "", "没有数据导入，请检查！" ), "" );
                return;
            }

            FormWaiting frmWait = new FormWaiting();
            frmWait.Show();
            // Every return inside this block still reaches the finally clause. The wait form
            // therefore closes and the list is refreshed even when a row fails validation.
            try {
                frmWait.ProgressBarLength = fileData.Rows.Count;

                // A clone has the file's columns and no rows. The extra reason column is appended
                // after them, so AddErrorRow can copy the source values by index.
                DataTable ErrorTable = fileData.Clone();
                ErrorTable.Columns.Add( "出错原因", typeof( String ) );

                dtSuite = new DataTable();
                dtSuite.TableName = "KS2_Suite";
                dtSuite.Columns.Add( "SuiteID", typeof( String ) );
                dtSuite.Columns.Add( "SuiteName", typeof( String ) );
                dtSuite.Columns.Add( "StockQuantity", typeof( int ) );

                dtSuiteGoods = new DataTable();
                dtSuiteGoods.TableName = "KS2_SuiteGoods";
                dtSuiteGoods.Columns.Add( "SuiteID", typeof( String ) );
                dtSuiteGoods.Columns.Add( "Barcode", typeof( String ) );
                dtSuiteGoods.Columns.Add( "Quantity", typeof( int ) );
                dtSuiteGoods.Columns.Add( "Amount", typeof( decimal ) );

                String errorString;
                foreach( DataRow dr in fileData.Rows ) {
                    errorString = String.Empty;
                    //每行校验是否为null or String.Empty
                    if( !int.TryParse( dr[ "库存数" ].ToString().Trim(), out Quantity ) ) {
                        BusinessCommon.ShowMessage( LanguageManager.GetLanguage( "", "", "库存数非有效值！" ), "" );
                        return;
                    }
                    if( !int.TryParse( dr[ "数量" ].ToString().Trim(), out Quantity ) ) {
                        BusinessCommon.ShowMessage( LanguageManager.GetLanguage( "", "", "数量非有效值！" ), "" );
                        return;
                    }
                   
                    if( Quantity < 1 ) {
                        BusinessCommon.ShowMessage( "数量必须大于0！", "" );
                        return;
                    }
                    if (!decimal.TryParse(dr["套装分解价"].ToString().Trim(), out Amount)) {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "套装分解价非有效值！"), "");
                        return;
                    }

                    String sBarCode = dr[ "条形码" ].ToString().Trim();
                    if( String.IsNullOrEmpty( sBarCode ) ) {
                        BusinessCommon.ShowMessage( LanguageManager.GetLanguage( "", "", "条形码不能为空！" ), "" );
                        return;
                    }
                    // "BarCode" 是View中的列,判断条形码是否存在
                    Boolean bExist = KS2_Commons.ExistTableColumnValue( "BarCode", "BarCode", sBarCode );
                    if( !bExist ) {
                        errorString = "条形码不存在";
                    }
                    // Only when ImportType is 0 is the suite ID required and checked against the
                    // server. With any other type it is read straight from the file when rows are
                    // built.
                    if (iImportType == 0) {
                        String sSuiteID = dr["套餐编号"].ToString().Trim();
                        if (String.IsNullOrEmpty(sSuiteID)) {
                            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "套餐编号不能为空！"), "");
                            return;
                        }
                        Boolean bSuiteExist = KS2_Commons.ExistTableColumnValue(MAINTABLE, "SuiteID", sSuiteID);
                        if (bSuiteExist) {
                            // The reasons are joined with a comma, so a row with an unknown
                            // barcode and an existing suite ID lists both.
                            if (errorString == String.Empty) {
                                errorString = "套餐编号已经存在";
                            } else {
                                errorString += ",套餐编号已经存在";
                            }
                        }
                    }
                    if (errorString != String.Empty) {
                        AddErrorRow(ErrorTable, dr, errorString);
                        frmWait.SetProgressValue();
                        continue;
                    }
                    // The same suite/barcode pair may appear only once in a file, because each
                    // line's quantity and price would clash. Only pairs already staged are
                    // compared, so the second occurrence is the one reported.
                    if( dtSuiteGoods.Select( "SuiteID='" + dr[ "套餐编号" ].ToString() + "' AND Barcode='" + dr[ "条形码" ].ToString() + "'" ).Count() > 0 ) {
                        AddErrorRow( ErrorTable, dr, string.Format( "套餐编号:{0}与条形码:{1}组合已经存在，请合并!", dr[ "套餐编号" ], dr[ "条形码" ] ) );
                        frmWait.SetProgressValue();
                        continue;
                    }
                    // Once any error row exists, later valid rows are still checked but not
                    // staged. The error list can then report every problem in one pass.
                    if( ErrorTable.Rows.Count <= 0 ) {
                        DataRow drSuite;

                        // One header row is created per suite ID. Its name and stock count come
                        // from the first file row for that suite; later rows for the same suite
                        // add only goods lines.
                        if( dtSuite.Select( "SuiteID='" + dr[ "套餐编号" ].ToString() + "'" ).Length == 0 ) {
                            drSuite = dtSuite.NewRow();
                            drSuite[ "SuiteID" ] = dr[ "套餐编号" ];
                            drSuite[ "SuiteName" ] = dr[ "套餐名称" ];
                            drSuite[ "StockQuantity" ] = ConvertService.ConvertToInt( dr[ "库存数" ] );
                            dtSuite.Rows.Add( drSuite );
                        }

                        DataRow drSuiteGoods;
                        drSuiteGoods = dtSuiteGoods.NewRow();
                        drSuiteGoods[ "SuiteID" ] = dr[ "套餐编号" ];
                        drSuiteGoods[ "Barcode" ] = dr[ "条形码" ];
                        drSuiteGoods["Quantity"] = ConvertService.ConvertToInt(dr["数量"]);
                        drSuiteGoods["Amount"] = ConvertService.ConvertToDecimal(dr["套装分解价"]);
                        dtSuiteGoods.Rows.Add( drSuiteGoods );
                    }
                    frmWait.SetProgressValue();
                }
                if( ErrorTable.Rows.Count > 0 ) {
                    FormImportError frmError = new FormImportError( ErrorTable );
                    frmError.ShowDialog();
                    return;
                }
                dsToSave = new DataSet();
                dsToSave.Tables.Add( dtSuite );
                dsToSave.Tables.Add( dtSuiteGoods );
                Result ret = KS2_Suite.SaveImportDataToDB( dsToSave, Torvoza.Common.GlobalObject.UserID );
                // A Code above zero is treated as failure, and the server message is appended to
                // the failure text.
                if( ret.Code > 0 ) {
                    BusinessCommon.ShowMessage( LanguageManager.GetLanguage( "", "", "导入失败！" ) + "\r\n" + ret.Message, "" );
                } else {
                    BusinessCommon.ShowMessage( LanguageManager.GetLanguage( "", "", "导入成功！" ), "" );
                }
                btnFind_Click( null, null );
            } finally {
                if( frmWait != null ) {
                    frmWait.Close();
                    btnFind_Click( null, null );
                }
            }
        }

        /// <summary>
        /// Copies a failed source row into the error table and adds the reason. The row is added
        /// before it is filled; the values are then copied by position, which works because the
        /// error table begins with the source columns in the same order.
        /// </summary>
        private void AddErrorRow( DataTable ErrorTable, DataRow ErrorRow, String ErrorString ) {
            DataRow row;
            row = ErrorTable.NewRow();
            ErrorTable.Rows.Add( row );
            for( int i = 0; i < ErrorRow.Table.Columns.Count; i++ ) {
                row[ i ] = ErrorRow[ i ];
            }
            row[ "出错原因" ] = ErrorString;
        }

        /// <summary>
        /// Saves the suite shown in the edit tab. The order of steps matters: commit the edits,
        /// check a new ID on the server, stamp the suite ID on the goods lines, drop blank lines,
        /// then validate the quantities, the line count and the ratios. Only then does it save,
        /// write the log and, for a new suite, add it to the list. Any failed check returns while
        /// still in edit mode.
        /// </summary>
        private void ToolbarSave_Click(object sender, ItemClickEventArgs e) {
            txtSuiteID.Text = txtSuiteID.Text.Trim();
            GridView2.PostEditor();
            GridView2.UpdateCurrentRow();
            gvKsCustomer.PostEditor();
            gvKsCustomer.UpdateCurrentRow();
            // Ends the binding edit so the values typed in the header text boxes reach the header
            // row before it is read.
            this.BindingContext[_DsMain.Tables[MAINTABLE]].EndCurrentEdit();
            DataRow focusedRow = _DsMain.Tables[MAINTABLE].Rows[0];

                    
            bool IsModify = false;

            if (CurrentEditStatus == EditStatus.Modify) {
                IsModify = true;
            }

            if (CurrentEditStatus == EditStatus.AddNew) {
                Boolean bExist = KS2_Commons.ExistTableColumnValue(MAINTABLE, "SuiteID", txtSuiteID.Text);
                if (bExist) {
                        BusinessCommon.ShowMessage("该套餐已存在!", "提示", MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // The empty-ID check runs only for a new suite; in Modify the ID box is read-only.
            if( !IsModify && !CheckBeforeSave() ) {
                return;
            }

            _DsMain.AcceptChanges();

            // A new suite stamps the typed ID on every goods line. In Modify, only lines that
            // already carry a suite ID get the current one; a line with a blank suite ID is left
            // blank.
            foreach( DataRow row in _DsMain.Tables[ 1 ].Rows ) {
                if( row[ "SuiteID" ].ToString() != "" ) row[ "SuiteID" ] = txtSuiteID.Text;
                if( !IsModify ) {
                    row[ "SuiteID" ] = txtSuiteID.Text;
                }
            }
            //删除barcode为空的行
            DataRow[] rows = _DsMain.Tables[ 1 ].Select( "BarCode='' OR BarCode is null" );
            foreach( DataRow row in rows ) {
                _DsMain.Tables[ 1 ].Rows.Remove( row );
            }

            bool IsRefreshData = false;

            // CheckQuantity returns true when a line is invalid.
            if( CheckQuantity() ) {
                BusinessCommon.ShowMessage( "请确保填写的数量大于0", "提示", MessageBoxIcon.Exclamation );
                return;
            }
            if( _DsMain.Tables[ 1 ].Rows.Count < 1 ) {
                BusinessCommon.ShowMessage( "请确保套餐明细的记录数至少有1条", "提示", MessageBoxIcon.Exclamation );
                return;
            }
            if (!CheckScaleAndRemoveEmpty()) {
                BusinessCommon.ShowMessage( "同步比例只能设置为(0~1]之间的数,保留两位小数，请检查！", "提示" );
                return;
            }
            KS2_Suite.Save( _DsMain, IsModify, txtSuiteID.Text, GlobalObject.UserID );
            BusinessCommon.RecordOperateLogData( ( short )0, FileName, ModuleName, "保存", "", "" );

            // After a new suite is saved, it is added to the list through BillListAddNewRow, using
            // the header values typed on the form.
            if( CurrentEditStatus == EditStatus.AddNew && !IsRefreshData ) {
                if (DataSource == null) {
                    btnFind_Click(null, null);
                    ((DataTable)DataSource).Clear();
                }
                DataTable table = BusinessCommon.BillListAddNewRow( DataSource, txtSuiteID.Text, SUITEID, typeof( KS2_Suite ), new string[] { SUITEID, "SuiteName", "StockQuantity" }, new object[] { txtSuiteID.Text, txtSuiteName.Text, ConvertService.ConvertToInt(txtStockQuantity.Text) } );
                if( table != null ) DataSource = table;
            }
            SetControlStatus( EditStatus.Browse );
        }
        /// <summary>
        /// Walks the channel rows from last to first so RemoveAt does not skip the row that slides
        /// into a removed index. Rows with a blank channel ID are dropped. Each other row's ratio,
        /// rounded to two decimals, must lie in (0, 1]. Examples: 0.005 rounds to 0.01 and passes;
        /// 0.004 rounds to 0 and fails; 1.004 rounds to 1.00 and passes. The method returns at the
        /// first bad ratio, and blank rows already removed stay removed.
        /// </summary>
        private bool CheckScaleAndRemoveEmpty() { 
            DataTable dt = _DsMain.Tables["KS2_SuiteKSCustomer"];
            for (int i = dt.Rows.Count - 1; i >= 0; i--) {
                if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dt.Rows[i]["KSCustomer_ID"]))) {
                    dt.Rows.RemoveAt(i);
                    continue;
                }
                decimal scale = Math.Round(ConvertService.ConvertToDecimal(dt.Rows[i]["UpdateScale"]), 2, MidpointRounding.AwayFromZero);
                if (scale <= 0m || scale > 1m) {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// On Yes, the form returns to Browse and every change since the last AcceptChanges is
        /// discarded. The suite is then reloaded from the server. The dialog defaults to No.
        /// </summary>
        private void ToolbarCancel_Click( object sender, ItemClickEventArgs e ) {
            if( XtraMessageBox.Show( "数据未保存，是否撤消？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) == DialogResult.Yes ) {
                SetControlStatus( EditStatus.Browse );
                _DsMain.RejectChanges();
                ShowData( "" );
            }
        }

        /// <summary>
        /// Prepares an empty suite. On first use it loads a dataset so the tables and bindings
        /// exist. The header table is reduced to one blank row, which the bound text boxes show.
        /// Both detail tables are emptied, and each grid gets one placeholder row to type into.
        /// </summary>
        private void ToolbarNew_Click( object sender, ItemClickEventArgs e ) {
            if( _DsMain == null ) {
                ShowData( "" );
            }

            SetControlStatus( EditStatus.AddNew );
            this.xtraTabControl1.SelectedTabPageIndex = 1;

            // Only one header row may exist, because save and ShowData always use row 0.
            _DsMain.Tables[ MAINTABLE ].Rows.Clear();
            DataRow dr = _DsMain.Tables[ MAINTABLE ].NewRow();
            _DsMain.Tables[ MAINTABLE ].Rows.Add( dr );
            txtSuiteID.Focus();
            txtSuiteID.Properties.ReadOnly = false;
            _DsMain.Tables[ "KS2_SuiteGoods" ].Rows.Clear();
            _DsMain.Tables["KS2_SuiteKSCustomer"].Rows.Clear();

            GridView2.AddNewRow();
            gvKsCustomer.AddNewRow();
            GridView2.Columns[SUITEID].Visible = false;
        }

        /// <summary>
        /// Opens the focused list suite for editing. The ID comes from the list row and the name
        /// and stock count from the loaded header row. The ID box is made read-only, and each empty
        /// detail grid gets a placeholder row.
        /// </summary>
        private void ToolbarModify_Click( object sender, ItemClickEventArgs e ) {
            base.CurrentEditStatus = EditStatus.Modify;
            SetControlStatus( EditStatus.Modify );
            this.xtraTabControl1.SelectedTabPageIndex = 1;
            txtSuiteID.Text = devGridView1.GetFocusedDataRow()[ SUITEID ].ToString();
            // The same filter is run for each field. The name and stock are filled only when the
            // loaded header holds this ID.
            if (_DsMain.Tables[MAINTABLE].Select("SuiteID='" + txtSuiteID.Text + "'").Length != 0) {
                txtSuiteName.Text = _DsMain.Tables[MAINTABLE].Select("SuiteID='" + txtSuiteID.Text + "'")[0]["SuiteName"].ToString();
                txtStockQuantity.Text = _DsMain.Tables[MAINTABLE].Select("SuiteID='" + txtSuiteID.Text + "'")[0]["StockQuantity"].ToString();
            }
            txtSuiteID.Focus();
            txtSuiteID.Properties.ReadOnly = true;
            if( GridView2.RowCount == 0 ) {
                GridView2.AddNewRow();
            }
            if (gvKsCustomer.RowCount == 0) {
                gvKsCustomer.AddNewRow();
            }
        }

        /// <summary>
        /// On Yes, deletes the focused suite on the server, logs it, removes it from the list, and
        /// reloads the details for whichever row is focused next.
        /// </summary>
        private void ToolbarDelete_Click( object sender, ItemClickEventArgs e ) {
            if( XtraMessageBox.Show( "是否确定删除？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) == DialogResult.Yes ) {
                String id = devGridView1.GetFocusedDataRow()[ "SuiteID" ].ToString();
                KS2_Suite.DeleteByID( id, Torvoza.Common.GlobalObject.UserID );
                BusinessCommon.RecordOperateLogData( ( short )0, FileName, ModuleName, "删除", "套餐编号:" + id, "" );
                BusinessCommon.DeleteListRow( devGridView1, "SuiteID", id );
                devGridView1_FocusedRowChanged( null, null );
            }
        }

        private void devGridControl1_DataSourceChanged( object sender, EventArgs e ) {
            //  设置下Grid的列在显示时的使用中文显示
            GenericCommon.GridViewSetCaption( devGridView1, "", new string[] { "SuiteID", "SuiteName", "StockQuantity" }, new string[] { "套装编号", "套装名称","库存数" } );
        }

        #endregion 事件

        #region 用户操作

        /// <summary>
        /// Runs the search from the filter panel and makes the first result table the list's data
        /// source. A Code above zero, or an exception, is shown as a message and leaves the list as
        /// it was.
        /// </summary>
        private void btnFind_Click( object sender, EventArgs e ) {
            try {
                DataSet t = suiteFilter.GetFilter();
                ResultDataSet rs = KS2_Suite.Find( t );
                if( rs.Code > 0 ) {
                    BusinessCommon.ShowMessage( rs.Message, "" );
                    return;
                }
                DataSource = rs.Result.Tables[ 0 ];
            } catch( Exception ex ) {
                BusinessCommon.ShowMessage( ex.Message, "" );
            }
        }

        /// <summary>
        /// Loads one suite from the server into _DsMain. An explicit ID wins. Otherwise the focused
        /// list row's ID is used, or in AddNew the ID typed in the header. With no focused row the
        /// key stays empty. On the first load the server dataset is copied and bound. Later loads
        /// copy values into the existing tables, because the text boxes stay bound to the first
        /// header table.
        /// </summary>
        private void ShowData( String id ) {
            String primaryKey = "";
            if( !String.IsNullOrEmpty( id ) ) {
                primaryKey = id;
            } else {
                if( devGridView1.RowCount > 0 && devGridView1.FocusedRowHandle >= 0 ) {
                    primaryKey = ConvertService.ConvertToString( devGridView1.GetFocusedDataRow()[ SUITEID ] );
                    if( CurrentEditStatus == EditStatus.AddNew )
                    {
                        primaryKey = this.txtSuiteID.Text;
                    }
                }
            }

            ResultDataSet rs = KS2_Suite.SelectByID( primaryKey );
            if( rs.Code > 0 ) {
                BusinessCommon.ShowMessage( rs.Message, "" );
                return;
            }
            DataSet fromDB = rs.Result;
            fromDB.Tables[0].TableName = MAINTABLE;
            // The first load takes the server dataset as it is, so its table names and columns
            // define _DsMain for the rest of the form's life.
            if( _DsMain == null || _DsMain.Tables[MAINTABLE] == null ) {
                _DsMain = fromDB.Copy();
                SetDataBinding();
            } else {
                // If the server returns no header row, the header and goods lines keep their
                // previous contents; only the channel rows are refreshed.
                if( fromDB.Tables[ MAINTABLE ].Rows.Count > 0 ) {
                    if( _DsMain.Tables[ MAINTABLE ].Rows.Count == 0 ) {
                        DataRow newRow = _DsMain.Tables[ MAINTABLE ].NewRow();
                        _DsMain.Tables[ MAINTABLE ].Rows.Add( newRow );
                    }
                    GenericCommon.CopyDataRow( _DsMain.Tables[ MAINTABLE ].Rows[ 0 ], fromDB.Tables[ MAINTABLE ].Rows[ 0 ] );



                    _DsMain.Tables[ 1 ].Clear();
                    for( int i = 0; i < fromDB.Tables[ 1 ].Rows.Count; i++ ) {
                        DataRow newRow = _DsMain.Tables[ 1 ].NewRow();
                        newRow[ "ID" ] = fromDB.Tables[ 1 ].Rows[ i ][ "ID" ];
                        newRow[ SUITEID ] = fromDB.Tables[ 1 ].Rows[ i ][ SUITEID ];
                        newRow[ "BarCode" ] = fromDB.Tables[ 1 ].Rows[ i ][ "BarCode" ];
                        newRow[ "Goods_no" ] = fromDB.Tables[ 1 ].Rows[ i ][ "Goods_no" ];
                        newRow[ "Goods_name" ] = fromDB.Tables[ 1 ].Rows[ i ][ "Goods_name" ];
                        newRow[ "ColorID" ] = fromDB.Tables[ 1 ].Rows[ i ][ "ColorID" ];
                        newRow[ "Color" ] = fromDB.Tables[ 1 ].Rows[ i ][ "Color" ];
                        newRow[ "Long" ] = fromDB.Tables[ 1 ].Rows[ i ][ "Long" ];
                        newRow[ "Size" ] = fromDB.Tables[ 1 ].Rows[ i ][ "Size" ];
                        newRow[ "Quantity" ] = fromDB.Tables[ 1 ].Rows[ i ][ "Quantity" ];
                        newRow[ "Amount" ] = fromDB.Tables[ 1 ].Rows[ i ][ "Amount" ];
                        _DsMain.Tables[ 1 ].Rows.Add( newRow );
                    }
                }
                // Channel rows are copied whole through ItemArray. This assumes the server table's
                // columns match, in the same order, those of the first load.
                _DsMain.Tables["KS2_SuiteKSCustomer"].Clear();
                foreach (DataRow row in fromDB.Tables["KS2_SuiteKSCustomer"].Rows) {
                    DataRow newRow = _DsMain.Tables["KS2_SuiteKSCustomer"].NewRow();
                    newRow.ItemArray = row.ItemArray;
                    _DsMain.Tables["KS2_SuiteKSCustomer"].Rows.Add(newRow);
                }
            }
            GridControl2.DataSource = _DsMain.Tables[ "KS2_SuiteGoods" ];
            devGridKsCustomer.DataSource = _DsMain.Tables["KS2_SuiteKSCustomer"];
            _BarManager.SetBarItemStatus( CurrentEditStatus );
            // Marks what was just loaded as unchanged, so Cancel's RejectChanges returns to this
            // state.
            _DsMain.AcceptChanges();
        }

        /// <summary>
        /// Binds the header text boxes to the header table. It must run only once per control,
        /// because binding the same property twice fails. ShowData therefore calls it only when it
        /// creates _DsMain.
        /// </summary>
        private void SetDataBinding() {
            DataTable dtBinding = _DsMain.Tables[ MAINTABLE ];

            txtSuiteID.DataBindings.Add( "EditValue", dtBinding, SUITEID );
            txtSuiteName.DataBindings.Add( "EditValue", dtBinding, "SuiteName" );
            txtStockQuantity.DataBindings.Add("EditValue", dtBinding, "StockQuantity");
        }

        /// <summary>
        /// Requires a non-empty suite ID and puts focus back on the ID box when it is missing.
        /// </summary>
        private Boolean CheckBeforeSave() {
            if (String.IsNullOrEmpty(txtSuiteID.Text)) {
                BusinessCommon.ShowMessage("套餐编号不能为空", "");
                txtSuiteID.Focus();
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// The form has KeyPreview set, so it sees keys before the focused control. Each key is
        /// passed on to the scan box.
        /// </summary>
        private void frmSuite_KeyDown( object sender, KeyEventArgs e ) {
            BarCodeInput.SwitchInput( e );
        }

        /// <summary>
        /// Adds a scanned item to the goods lines. If the scan box holds goods, colour, length and
        /// size instead of a barcode, the first barcode listed for that combination is used. A
        /// barcode already on a line adds the scanned quantity to it; for example, 2 on the line
        /// plus 1 scanned gives 3. Otherwise blank placeholder lines are removed and a new line is
        /// added. Any exception is shown as a message.
        /// </summary>
        private void barcodeInput_ScanCompleted( object sender, EventArgs e ) {
            try {
                DataRow rowScan = this.BarCodeInput.Row;
                if( !this.BarCodeInput.IsBarcode() ) {
                    //输入的货，颜色，内常，尺码信息，通过如下方法调用库存条码API来获取条码，只取第一个条码
                    string goodsID = rowScan[ "Goods_No" ].ToString().Trim();
                    string colorID = rowScan[ "ColorID" ].ToString().Trim();
                    string inLong = rowScan[ "Long" ].ToString().Trim();
                    string size = rowScan[ "Size" ].ToString().Trim();
                    // All four parts are needed to look up a barcode; if any is blank, the barcode
                    // stays as scanned.
                    if( !string.IsNullOrEmpty( goodsID ) && !string.IsNullOrEmpty( colorID ) && !string.IsNullOrEmpty( inLong ) && !string.IsNullOrEmpty( size ) ) {
                        string[] barCodeList = BarCode.GetBarcodeList( goodsID, colorID, inLong, size );
                        if( barCodeList.Length > 0 )
                            rowScan[ "BarCode" ] = barCodeList[ 0 ];
                    }
                }

                if( rowScan[ "BarCode" ].ToString().Trim() == "" ) {
                    BusinessCommon.ShowMessage( "该货品条形码不能为空，请重新选择！", "" );
                    return;
                }

                string filter = string.Format( "BarCode = '{0}'", Convert.ToString( rowScan[ "BarCode" ] ).Trim() );
                DataRow row = null;
                if( _DsMain.Tables[ "KS2_SuiteGoods" ].Select( filter ).Count() > 0 ) {
                    row = _DsMain.Tables[ "KS2_SuiteGoods" ].Select( filter )[ 0 ];
                }

                // 重复输入的商品，数量相加
                if( row != null ) {
                    row[ "Quantity" ] = Convert.ToInt32( rowScan[ "Quantity" ] ) + Convert.ToInt32( row[ "Quantity" ] );
                } else {
                    DataRow[] rowBarCodeEmpty = _DsMain.Tables[ "KS2_SuiteGoods" ].Select( "BarCode='' OR BarCode is null" );
                    foreach( DataRow barRow in rowBarCodeEmpty ) {
                        // Table lookup by name ignores case when only one table matches, so this
                        // name reaches the same goods table.
                        _DsMain.Tables[ "ks2_suiteGoods" ].Rows.Remove( barRow ); //删除条码为空的行
                    }
                    string goodsID = Convert.ToString( rowScan[ "Goods_no" ] ).Trim();
                    DataTable tb = Generic.SelectTableDataByID( "Goods", "HelpRemember", "Goods_no", goodsID );
                    string helpCode = tb.Rows.Count > 0 ? tb.Rows[ 0 ][ "HelpRemember" ].ToString() : null;
                    DataRow r = _DsMain.Tables[ "KS2_SuiteGoods" ].NewRow();
                    r[ SUITEID ] = txtSuiteID.Text;
                    r[ "BarCode" ] = Convert.ToString( rowScan[ "Barcode" ] ).Trim();
                    r[ "Goods_no" ] = goodsID;
                    r[ "ColorID" ] = Convert.ToString( rowScan[ "ColorID" ] ).Trim();
                    r[ "Size" ] = Convert.ToString( rowScan[ "Size" ] ).Trim();
                    r[ "Long" ] = Convert.ToString( rowScan[ "Long" ] ).Trim();
                    r[ "Color" ] = Convert.ToString( rowScan[ "Color" ] ).Trim();
                    r[ "Quantity" ] = Convert.ToInt32( rowScan[ "Quantity" ] );
                    r[ "Goods_name" ] = Convert.ToString( rowScan[ "Goods_name" ] );
                    _DsMain.Tables[ "KS2_SuiteGoods" ].Rows.Add( r );
                }
            } catch( Exception ex ) {
                BusinessCommon.ShowMessage( ex.Message, "" );
            }
        }

        /// <summary>
        /// Returns true when any goods line has no quantity or a quantity below 1, so a true result
        /// means save must stop.
        /// </summary>
        private Boolean CheckQuantity() {
            String filter = "Quantity is null OR Quantity<1";
            return _DsMain.Tables[ 1 ].Select( filter ).Length != 0;
        }

        /// <summary>
        /// Disposes the designer component container and then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. Tab page 2 holds the header fields in a fixed 60-pixel row. Below it, a
        /// vertical split puts the scan box and goods grid on top and the channel grid in a lower
        /// panel of fixed height. The search filter and Find button sit in the base form's panel.
        /// KeyPreview routes keys to frmSuite_KeyDown.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmSuite ) );
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.BarCodeInput = new Torvoza.Eip.BarcodeScan();
            this.GridControl2 = new Torvoza.Controls.DevGridControl();
            this.GridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.devGridKsCustomer = new Torvoza.Controls.DevGridControl();
            this.gvKsCustomer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtSuiteName = new DevExpress.XtraEditors.TextEdit();
            this.txtStockQuantity = new DevExpress.XtraEditors.TextEdit();
            this.txtSuiteID = new DevExpress.XtraEditors.TextEdit();
            this.suiteFilter = new SuiteFilter();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            ( ( System.ComponentModel.ISupportInitialize )( this.panelControl1 ) ).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.xtraTabControl1 ) ).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.popupMenuContext ) ).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.splitContainerControl3 ) ).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.groupControl3 ) ).BeginInit();
            this.groupControl3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.GridControl2 ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.GridView2 ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.groupControl1 ) ).BeginInit();
            this.groupControl1.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.devGridKsCustomer ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.gvKsCustomer ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.groupControl2 ) ).BeginInit();
            this.groupControl2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.txtSuiteName.Properties ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.txtStockQuantity.Properties ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.txtSuiteID.Properties ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.panelControl2 ) ).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add( this.panelControl2 );
            this.panelControl1.Controls.Add( this.suiteFilter );
            this.panelControl1.Location = new System.Drawing.Point( 0, 453 );
            this.panelControl1.Size = new System.Drawing.Size( 1008, 86 );
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add( this.tableLayoutPanel2 );
            this.xtraTabPage2.Size = new System.Drawing.Size( 1008, 539 );
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Size = new System.Drawing.Size( 1014, 568 );
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Size = new System.Drawing.Size( 1008, 539 );
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ( ( System.Windows.Forms.ImageListStreamer )( resources.GetObject( "imageList1.ImageStream" ) ) );
            this.imageList1.Images.SetKeyName( 0, "First" );
            this.imageList1.Images.SetKeyName( 1, "Previous" );
            this.imageList1.Images.SetKeyName( 2, "Next" );
            this.imageList1.Images.SetKeyName( 3, "Last" );
            this.imageList1.Images.SetKeyName( 4, "New" );
            this.imageList1.Images.SetKeyName( 5, "Modify" );
            this.imageList1.Images.SetKeyName( 6, "Delete" );
            this.imageList1.Images.SetKeyName( 7, "Save" );
            this.imageList1.Images.SetKeyName( 8, "Cancel" );
            this.imageList1.Images.SetKeyName( 9, "Find" );
            this.imageList1.Images.SetKeyName( 10, "Print" );
            this.imageList1.Images.SetKeyName( 11, "Post" );
            this.imageList1.Images.SetKeyName( 12, "Exit" );
            this.imageList1.Images.SetKeyName( 13, "GoodsSize" );
            this.imageList1.Images.SetKeyName( 14, "Info" );
            this.imageList1.Images.SetKeyName( 15, "BarCode" );
            this.imageList1.Images.SetKeyName( 16, "Copy" );
            this.imageList1.Images.SetKeyName( 17, "Export" );
            this.imageList1.Images.SetKeyName( 18, "Import" );
            this.imageList1.Images.SetKeyName( 19, "AssignSize" );
            this.imageList1.Images.SetKeyName( 20, "Disabled" );
            this.imageList1.Images.SetKeyName( 21, "Charge" );
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel2.Controls.Add( this.splitContainerControl3, 0, 2 );
            this.tableLayoutPanel2.Controls.Add( this.groupControl2, 0, 0 );
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point( 0, 0 );
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 60F ) );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel2.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 20F ) );
            this.tableLayoutPanel2.Size = new System.Drawing.Size( 1008, 539 );
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point( 0, 60 );
            this.splitContainerControl3.Margin = new System.Windows.Forms.Padding( 0 );
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add( this.groupControl3 );
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add( this.groupControl1 );
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size( 1008, 479 );
            this.splitContainerControl3.SplitterPosition = 171;
            this.splitContainerControl3.TabIndex = 14;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add( this.tableLayoutPanel1 );
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point( 0, 0 );
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size( 1008, 303 );
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "组合套餐";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel1.Controls.Add( this.BarCodeInput, 0, 0 );
            this.tableLayoutPanel1.Controls.Add( this.GridControl2, 0, 1 );
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point( 2, 22 );
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 30F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle() );
            this.tableLayoutPanel1.Size = new System.Drawing.Size( 1004, 279 );
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // BarCodeInput
            // 
            this.BarCodeInput.AutoSize = true;
            this.BarCodeInput.CustomerID = "";
            this.BarCodeInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BarCodeInput.FindFromServerOfLocalNoHave = false;
            this.BarCodeInput.ForceCheckLabelStatus = false;
            this.BarCodeInput.Location = new System.Drawing.Point( 3, 3 );
            this.BarCodeInput.Name = "BarCodeInput";
            this.BarCodeInput.OnlyBarcodeScan = false;
            this.BarCodeInput.OnlyLabelScan = false;
            this.BarCodeInput.ScanType = Torvoza.Eip.BarcodeScan.ScanEnum.Barcode;
            this.BarCodeInput.Size = new System.Drawing.Size( 998, 24 );
            this.BarCodeInput.TabIndex = 0;
            this.BarCodeInput.WarehouseNo = "";
            // 
            // GridControl2
            // 
            this.GridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControl2.Location = new System.Drawing.Point( 3, 33 );
            this.GridControl2.MainView = this.GridView2;
            this.GridControl2.Name = "GridControl2";
            this.GridControl2.Size = new System.Drawing.Size( 998, 250 );
            this.GridControl2.TabIndex = 1;
            this.GridControl2.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView2} );
            // 
            // GridView2
            // 
            this.GridView2.GridControl = this.GridControl2;
            this.GridView2.Name = "GridView2";
            this.GridView2.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add( this.devGridKsCustomer );
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point( 0, 0 );
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Padding = new System.Windows.Forms.Padding( 3 );
            this.groupControl1.Size = new System.Drawing.Size( 1008, 171 );
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "电商同步比例";
            // 
            // devGridKsCustomer
            // 
            this.devGridKsCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridKsCustomer.Location = new System.Drawing.Point( 5, 25 );
            this.devGridKsCustomer.MainView = this.gvKsCustomer;
            this.devGridKsCustomer.Margin = new System.Windows.Forms.Padding( 6 );
            this.devGridKsCustomer.Name = "devGridKsCustomer";
            this.devGridKsCustomer.Size = new System.Drawing.Size( 998, 141 );
            this.devGridKsCustomer.TabIndex = 5;
            this.devGridKsCustomer.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvKsCustomer} );
            // 
            // gvKsCustomer
            // 
            this.gvKsCustomer.GridControl = this.devGridKsCustomer;
            this.gvKsCustomer.Name = "gvKsCustomer";
            this.gvKsCustomer.OptionsBehavior.Editable = false;
            this.gvKsCustomer.OptionsCustomization.AllowSort = false;
            this.gvKsCustomer.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvKsCustomer.OptionsSelection.InvertSelection = true;
            this.gvKsCustomer.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add( this.tableLayoutPanel3 );
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point( 3, 3 );
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size( 1002, 54 );
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "基本资料";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 9;
            this.tableLayoutPanel3.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel3.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel3.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel3.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel3.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel3.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel3.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel3.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle() );
            this.tableLayoutPanel3.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Absolute, 530F ) );
            this.tableLayoutPanel3.Controls.Add( this.labelControl3, 0, 0 );
            this.tableLayoutPanel3.Controls.Add( this.labelControl4, 2, 0 );
            this.tableLayoutPanel3.Controls.Add( this.labelControl5, 4, 0 );
            this.tableLayoutPanel3.Controls.Add( this.txtSuiteName, 3, 0 );
            this.tableLayoutPanel3.Controls.Add( this.txtStockQuantity, 5, 0 );
            this.tableLayoutPanel3.Controls.Add( this.txtSuiteID, 1, 0 );
            this.tableLayoutPanel3.Location = new System.Drawing.Point( 2, 22 );
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.tableLayoutPanel3.Size = new System.Drawing.Size( 998, 29 );
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point( 3, 3 );
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size( 48, 14 );
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "套餐编号";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point( 163, 3 );
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size( 48, 14 );
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "套餐名称";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point( 323, 3 );
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size( 36, 14 );
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "库存数";
            // 
            // txtSuiteName
            // 
            this.txtSuiteName.Location = new System.Drawing.Point( 217, 3 );
            this.txtSuiteName.Name = "txtSuiteName";
            this.txtSuiteName.Size = new System.Drawing.Size( 100, 20 );
            this.txtSuiteName.TabIndex = 4;
            // 
            // txtStockQuantity
            // 
            this.txtStockQuantity.Location = new System.Drawing.Point( 365, 3 );
            this.txtStockQuantity.Name = "txtStockQuantity";
            this.txtStockQuantity.Size = new System.Drawing.Size( 100, 20 );
            this.txtStockQuantity.TabIndex = 5;
            // 
            // txtSuiteID
            // 
            this.txtSuiteID.Location = new System.Drawing.Point( 57, 3 );
            this.txtSuiteID.Name = "txtSuiteID";
            this.txtSuiteID.Size = new System.Drawing.Size( 100, 20 );
            this.txtSuiteID.TabIndex = 3;
            // 
            // suiteFilter
            // 
            this.suiteFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.suiteFilter.Location = new System.Drawing.Point( 2, 2 );
            this.suiteFilter.Name = "suiteFilter";
            this.suiteFilter.Size = new System.Drawing.Size( 1004, 82 );
            this.suiteFilter.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add( this.btnFind );
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point( 2, 54 );
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size( 1004, 30 );
            this.panelControl2.TabIndex = 3;
            // 
            // btnFind
            // 
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFind.Image = ( ( System.Drawing.Image )( resources.GetObject( "btnQuery.Image" ) ) );
            this.btnFind.Location = new System.Drawing.Point( 2, 2 );
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size( 75, 26 );
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "查询(&Q)";
            // 
            // frmSuite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 14F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 1014, 626 );
            this.KeyPreview = true;
            this.Name = "frmSuite";
            this.Text = "组合套餐设置";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.frmSuite_KeyDown );
            ( ( System.ComponentModel.ISupportInitialize )( this.panelControl1 ) ).EndInit();
            this.panelControl1.ResumeLayout( false );
            this.xtraTabPage2.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize )( this.xtraTabControl1 ) ).EndInit();
            this.xtraTabControl1.ResumeLayout( false );
            this.xtraTabPage1.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize )( this.popupMenuContext ) ).EndInit();
            this.tableLayoutPanel2.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize )( this.splitContainerControl3 ) ).EndInit();
            this.splitContainerControl3.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize )( this.groupControl3 ) ).EndInit();
            this.groupControl3.ResumeLayout( false );
            this.tableLayoutPanel1.ResumeLayout( false );
            this.tableLayoutPanel1.PerformLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.GridControl2 ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.GridView2 ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.groupControl1 ) ).EndInit();
            this.groupControl1.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize )( this.devGridKsCustomer ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.gvKsCustomer ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.groupControl2 ) ).EndInit();
            this.groupControl2.ResumeLayout( false );
            this.tableLayoutPanel3.ResumeLayout( false );
            this.tableLayoutPanel3.PerformLayout();
            ( ( System.ComponentModel.ISupportInitialize )( this.txtSuiteName.Properties ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.txtStockQuantity.Properties ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.txtSuiteID.Properties ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize )( this.panelControl2 ) ).EndInit();
            this.panelControl2.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        #endregion
    }
}
