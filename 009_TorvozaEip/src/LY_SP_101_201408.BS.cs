/*
 * Edits the size quantities of one goods detail in a grid, with one row per color and inner
 * length, and shows the matching usable stock in a read-only grid above it. The caller binds its
 * detail DataTable through the constructor, which keeps a copy for Cancel. It sets properties such
 * as ViewState, DetailID and GoodsDetailIDField, and fills the color, inner-length and size-header
 * lists before Load runs. Load filters the rows to the detail, sets column rights by ViewState and
 * loads stock into devGridView2. Each size edit passes through ValidatingEditor, which checks the
 * value, looks up stock, recomputes Quantity and raises GridValidating. Size cells marked in
 * GoodsSizeCancelDetailTable are drawn as a red cross, locked and skipped by keyboard moves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;

namespace Torvoza.Eip
{
    /// <summary>
    /// Derives from FormBill; the constructor that takes a table hides the inherited status bar and
    /// navigation bar.
    /// </summary>
    public class SizeDetailForm1 : FormBill
    {
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl gsGoodsColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl devGridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView devGridview1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGoodsColor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl devGridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView devGridView2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Column that had focus when ValidatingEditor or FocusedRowChanged last ran.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn _FocusedColumn;
        /// <summary>
        /// Data row of the focused entry row, kept by FocusedRowChanged; the Delete key deletes it
        /// and devGridView2_RowStyle reds out the stock row with the same ColorID and Long.
        /// </summary>
        private DataRow _FocusedRow;
        private int _AutoID;
        /// <summary>
        /// Row handle that the validation, the color combo and FocusedColumnChanged use to read the
        /// current row and decide which size columns may be edited.
        /// </summary>
        private int _FocusedRowHandle = 0;
        /// <summary>
        /// Number of sizes passed to SetGoodsSizeHeader; it bounds the S1..Sn loops that format
        /// both grids.
        /// </summary>
        private int _GoodsSizeCount;
        /// <summary>
        /// Color table passed to SetGoodsColorEditor; GetColorNameByID searches it when a ColorID
        /// is typed.
        /// </summary>
        private DataTable _GoodsColorList;
        /// <summary>
        /// Allowed inner lengths; the Long validation rejects any entry that is not one of these
        /// strings.
        /// </summary>
        private string[] _GoodsLongList = null;
        /// <summary>
        /// Snapshot of the bound table taken in the constructor; btnCancel_Click merges it back to
        /// undo every edit.
        /// </summary>
        private DataTable _BackUp = null;
        private bool _IsVisbleStock = false;
        /// <summary>
        /// Size captions and the highest size count, stored by SetGoodsSizeHeader and used again to
        /// caption the stock grid and to widen the stock table.
        /// </summary>
        public string[] GoodsSizeList = null;
        public int MaxSizeCount = 0;
        /// <summary>
        /// Color combo whose items read "ID name"; it is attached to the ColorID column only in
        /// ViewState 2.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox _RICB1;
        /// <summary>
        /// Inner-length combo; it is attached to the Long column only in ViewState 2.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox _RICB2;
        /// <summary>
        /// Set after a size edit passes the stock check; Cancel asks for confirmation only while
        /// this is true.
        /// </summary>
        private bool dtChanges = false;
        /// <summary>
        /// Marker string that GetColorNameByID returns for an unknown ID; callers compare by value,
        /// so a color whose name equals this text would count as missing.
        /// </summary>
        private const string COLOR_NOT_EXIST = "ColorNotExist";
        /// <summary>
        /// Holds the usable-stock table under the name "UseStock"; UserableStock reuses it when
        /// present instead of loading stock again.
        /// </summary>
        public DataSet dsSource = new DataSet();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Recognises size columns by name: an "S" or "s" followed only by digits. For example
        /// "S12" gives true, while "S" (too short), "S1a" and "Size" give false.
        /// </summary>
        public bool IsSizeCol(string colName)
        {
            if (colName.Length > 1)
            {
                if (colName.Substring(0, 1).ToLower() == "s" &&
                    System.Text.RegularExpressions.Regex.IsMatch(colName.Substring(1), "^[0-9]+$"))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Finds the cancel-table row whose trimmed ColorID and Long match the grid row at
        /// rowHandle. It returns true only when that row has the column and its value converts to
        /// 1. A handle with no data row, or no match, gives false.
        /// </summary>
        public bool IsCancelSizeCol(string colName, int rowHandle)
        {
            DataRow dr = gvGoodsColor.GetDataRow(rowHandle);
            // The cancel table must carry ColorID, Long and one column per size, where a value of
            // 1 marks that size as cancelled for the color and length.
            if (dr != null)
                dr = GenericCommon.GetDataRowByDataTableSelect(GoodsSizeCancelDetailTable, string.Format("TRIM(ColorID)='{0}' AND TRIM(Long)='{1}'", dr["ColorID"].ToString().Trim(), dr["Long"].ToString().Trim()));
            if (dr != null)
            {
                // A size column missing from the cancel table counts as not cancelled.
                if (!dr.Table.Columns.Contains(colName)) return false;
                if (ConvertService.ConvertToInt(dr[colName]) == 1)
                    return true;
            }
            return false;
        }

        public bool IsVisbleStock
        {
            get
            {
                return _IsVisbleStock;
            }
            set
            {
                _IsVisbleStock = value;
            }
        }

        /// <summary>
        /// When the editor opens on a size cell holding 0, the value is cleared so the editor
        /// starts empty; ValidatingEditor writes "0" back if the user leaves it empty.
        /// </summary>
        private void gvGoodsColor_ShownEditor(object sender, EventArgs e)
        {
            if (IsSizeCol(gvGoodsColor.FocusedColumn.FieldName))
            {
                if (ConvertService.ConvertToInt(gvGoodsColor.FocusedValue) == 0)
                {
                    gvGoodsColor.SetFocusedValue(DBNull.Value);
                }
            }
        }

        private string _customerID;

        public string CustomerID
        {
            get { return _customerID; }
            set { _customerID = value; }
        }

        private string _goodsId;

        public string GoodsID
        {
            get { return _goodsId; }
            set { _goodsId = value; }
        }

        /// <summary>
        /// 0 makes the grid read-only and shows only Cancel; 1 allows size quantities only; 2 also
        /// allows ColorID and Long through the combos and adds rows with the Down arrow.
        /// </summary>
        private int _ViewState;

        public int ViewState
        {
            set { _ViewState = value; }
        }

        /// <summary>
        /// Detail key that Load filters on and that new rows are stamped with in the
        /// GoodsDetailIDField column.
        /// </summary>
        private string _DetailID;

        public string DetailID
        {
            set { _DetailID = value; }
        }

        /// <summary>
        /// Counter for AutoID on new rows; each added row first increments it, so a value of 5
        /// gives the next row AutoID 6.
        /// </summary>
        private int _DetailIDCount;

        public int DetailIDCount
        {
            get { return _DetailIDCount; }
            set { _DetailIDCount = value; }
        }

        private bool _IsModal;
        public bool IsModal
        {
            set { _IsModal = value; }
        }

        private string _warehouseID = string.Empty;
        public string WarehouseID
        {
            get
            {
                return _warehouseID;
            }
            set
            {
                _warehouseID = value;
            }
        }

        private string _custeomrID = string.Empty;
        public string CusteomrID
        {
            get
            {
                return _custeomrID;
            }
            set
            {
                _custeomrID = value;
            }
        }

        /// <summary>
        /// Passed as the type argument to the scalar-assignment usable-stock lookup in
        /// UserableStock.
        /// </summary>
        private string _type = string.Empty;
        public string Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        /// <summary>
        /// Chooses between warehouse stock (true) and customer stock (false) when a size quantity
        /// is checked.
        /// </summary>
        private bool _isWarehouse = false;
        public bool IsWarehouse
        {
            get
            {
                return _isWarehouse;
            }
            set
            {
                _isWarehouse = value;
            }
        }

        /// <summary>
        /// When true, a positive size entry is compared with stock looked up for the same goods,
        /// color, length and size.
        /// </summary>
        private bool _IsCheckStock = false;
        public bool IsCheckStock
        {
            get
            {
                return _IsCheckStock;
            }
            set
            {
                _IsCheckStock = value;
            }
        }

        /// <summary>
        /// For warehouse checks, switches from total warehouse stock to usable stock.
        /// </summary>
        private bool _IsCheckUsableStock = false;
        public bool IsCheckUsableStock
        {
            get
            {
                return _IsCheckUsableStock;
            }
            set
            {
                _IsCheckUsableStock = value;
            }
        }

        /// <summary>
        /// When set, it is shown in the stock grid and used for the per-cell usable-stock check in
        /// place of remote calls.
        /// </summary>
        private DataTable _UsableStockTable;
        public DataTable UsableStockTable
        {
            set
            {
                _UsableStockTable = value;
            }
        }
        /// <summary>
        /// Name of the column that ties entry rows to the detail; the filter, the duplicate checks
        /// and new rows all use it.
        /// </summary>
        private string _GoodsDetailIDField = "";
        public string GoodsDetailIDField
        {
            set
            {
                _GoodsDetailIDField = value;
            }
        }

        /// <summary>
        /// Read only inside SetGoodsSizeHeader to pick the input mask, so it must be set before
        /// that call.
        /// </summary>
        private bool _isAllowNegative = false;
        public bool IsAllowNegative
        {
            set
            {
                _isAllowNegative = value;
            }
        }

        /// <summary>
        /// Turns on negative input as well; validation then flips every size entry negative, so
        /// typing 5 stores -5 and typing -5 also stores -5.
        /// </summary>
        private bool _IsForceInputNegative = false;
        public bool IsForceInputNegative
        {
            set
            {
                _IsForceInputNegative = value;
                if (value)
                    _isAllowNegative = true;
            }
        }

        /// <summary>
        /// Per color and length table of cancelled sizes; when it has rows, Load moves focus to the
        /// first size that is not cancelled.
        /// </summary>
        private DataTable _GoodsSizeCancelDetailTable;

        public DataTable GoodsSizeCancelDetailTable
        {
            get { return _GoodsSizeCancelDetailTable; }
            set { _GoodsSizeCancelDetailTable = value; }
        }

        private string _BillID;

        public string BillID
        {
            get { return _BillID; }
            set { _BillID = value; }
        }

        /// <summary>
        /// Passed to both usable-stock lookups in UserableStock.
        /// </summary>
        private string _TempStockID = "";

        public string TempStockID
        {
            get { return _TempStockID; }
            set { _TempStockID = value; }
        }

        #region 方法
        System.Windows.Forms.Control _PrevControl = null;
        /// <summary>
        /// Module key for the LanguageManager lookups in validation and in the delete prompt.
        /// </summary>
        private string LanguageModuleID = "GoodsColor";

        /// <summary>
        /// Builds the controls only; CreateEditors is not called here, so _RICB1 and _RICB2 stay
        /// null and no table is bound.
        /// </summary>
        public SizeDetailForm1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is on, so this runs before the grid sees the key: F2 confirms as OK, Escape
        /// runs the Cancel logic, and Alt+F4 is swallowed so the form closes only through its
        /// buttons.
        /// </summary>
        private void FormGoodsColor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                btnOK.Focus();
                this.btnOK_Click(btnOK, null);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F4 &&
                e.Modifiers == System.Windows.Forms.Keys.Alt)
            {
                e.Handled = true;
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                btnCancel_Click(null, null);
            }

        }


        /// <summary>
        /// Binds the caller's own table, so edits land in it directly; the Copy is the state that
        /// Cancel restores. Use this constructor before SetGoodsColorEditor or SetGoodsLongEditor,
        /// because those fill the combos that CreateEditors makes.
        /// </summary>
        public SizeDetailForm1(DataTable dtSource)
        {
            InitializeComponent();
            gsGoodsColor.DataSource = dtSource;
            _BackUp = dtSource.Copy();
            this.CreateEditors();
            this.StatusBarVisible = false;
            this.NavigationBarVisible = false;
        }

        /// <summary>
        /// 动态创建编辑框
        /// </summary>
        private void CreateEditors()
        {
            // Replaces any repository items with a fresh color combo and inner-length combo; only
            // the color combo gets a selection handler.
            this.gsGoodsColor.RepositoryItems.Clear();
            _RICB1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this._RICB1.SelectedIndexChanged += new EventHandler(_RICB1_SelectedIndexChanged);
            this.gsGoodsColor.RepositoryItems.Add(this._RICB1);
            _RICB2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gsGoodsColor.RepositoryItems.Add(this._RICB2);
        }

        /// <summary>
        /// Color items read "ID name", so only the text before the first space is kept as the cell
        /// value, for example "R01 Red" becomes "R01".
        /// </summary>
        void _RICB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            _FocusedRowHandle = gvGoodsColor.FocusedRowHandle;
            string c = gvGoodsColor.EditingValue.ToString().Trim();
            string[] sp = c.Split(' ');
            string t = sp[0];
            gvGoodsColor.EditingValue = t;
        }


        private void SizeDetailForm_Load(object sender, System.EventArgs e)
        {
            // Shows only the rows of this detail; for example a field "DetailNo" and id "7" give
            // the filter "DetailNo = '7'".
            string filter = string.Format("{0} = '{1}'", _GoodsDetailIDField, _DetailID);
            this.gvGoodsColor.ActiveFilterString = filter;

            // Focus starts on the first size column; when cancelled sizes exist, it moves right to
            // the first open one.
            gvGoodsColor.FocusedColumn = gvGoodsColor.Columns["S1"];

            if (GenericCommon.IsHasRow(GoodsSizeCancelDetailTable))
            {
                SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();
            }


            // In ViewState 0 only Cancel is shown; in states above 0 both buttons are shown.
            this.btnCancel.Visible = _ViewState > 0;

            if (_ViewState == 0)
            {
                btnCancel.Visible = true;
                btnOK.Visible = false;
            }

            // SetGridState must run first so that hidden columns and edit rights are in place
            // before captions and widths are set.
            this.SetGridState();
            this.gvGoodsColor.Columns["ColorID"].Caption = "颜色编号";
            this.gvGoodsColor.Columns["Color"].Caption = "颜色说明";
            this.gvGoodsColor.Columns["Long"].Caption = "内长";
            this.gvGoodsColor.Columns["Quantity"].Caption = "小计数量";
            this.gvGoodsColor.Columns["Quantity"].OptionsColumn.AllowEdit = false;
            this.gvGoodsColor.Columns["Color"].Width = 75;

            // Size columns get a fixed width of 50 and a Sum footer, and any caption still shaped
            // like a size name (a size with no header) is blanked; other columns are best-fit.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gvGoodsColor.Columns)
            {
                if (!BusinessCommon.IsSizeColumn(col.FieldName))
                {
                    col.BestFit();
                }
                else
                {
                    col.Width = 50;
                    col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    if (BusinessCommon.IsSizeColumn(col.Caption))
                    {
                        col.Caption = "";
                    }
                }
            }
            // The goods name is the text between the first "(" and the last ")" of the current
            // caption, for example "Size (Boot A)" gives "Boot A"; the caption must contain both
            // brackets before Load runs.
            string oldCaption = this.Text;
            int start = oldCaption.IndexOf("(");
            int end = oldCaption.LastIndexOf(")");

            string goodsName = oldCaption.Substring(start + 1, (end - start) - 1);
            this.Text = string.Format("货品规格(货号：{0}  货品名称：{1})", this._goodsId.Trim(), goodsName.Trim());

            // Subscribed only here, so the focus moves made earlier in Load do not trigger it.
            gvGoodsColor.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(gvGoodsColor_FocusedColumnChanged);

            // Loads the usable-stock grid last, after the entry grid is configured.
            this.UserableStock();


        }

        /// <summary>
        /// Moves focus right from the current column until it reaches a visible size cell that is
        /// not cancelled for the focused row. For example, with S1 and S2 cancelled and S3 open, it
        /// steps S1, S2, then stops on S3. If the column just left of Quantity is cancelled, it
        /// jumps to S1 of the next row without checking again.
        /// </summary>
        private void SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn()
        {
            string fieldName = gvGoodsColor.FocusedColumn.FieldName;
            // Quantity is expected to sit right after the last size column, so this tests for the
            // last size cell in the row.
            if (gvGoodsColor.FocusedColumn.VisibleIndex == gvGoodsColor.Columns["Quantity"].VisibleIndex - 1)
            {
                if (IsCancelSizeCol(fieldName, gvGoodsColor.FocusedRowHandle))
                {
                    if (gvGoodsColor.FocusedRowHandle != gvGoodsColor.RowCount - 1)
                    {
                        gvGoodsColor.FocusedRowHandle = gvGoodsColor.FocusedRowHandle + 1;
                        ((DevExpress.XtraGrid.Views.Base.ColumnView)gvGoodsColor).FocusedColumn = gvGoodsColor.Columns["S1"];
                    }
                }
                else
                {
                    gvGoodsColor.FocusedColumn = gvGoodsColor.Columns[fieldName];
                }
            }
            else
            {
                if (IsCancelSizeCol(fieldName, gvGoodsColor.FocusedRowHandle) ||
                    gvGoodsColor.Columns[fieldName].VisibleIndex < 0)
                {
                    // The next size name comes from the number plus one, for example "S4" gives
                    // "S5"; it then recurses until an open cell is found.
                    string column = "S" + (Convert.ToInt16(gvGoodsColor.FocusedColumn.FieldName.Replace("S", "")) + 1);
                    gvGoodsColor.FocusedColumn = gvGoodsColor.Columns[column];
                    SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();
                }
                else
                {
                    gvGoodsColor.FocusedColumn = gvGoodsColor.Columns[fieldName];
                }
            }
        }

        /// <summary>
        /// Cancelled size cells are drawn as a red, bold, centered "×" whatever they hold. Other
        /// visible size cells holding 0 are drawn blank, except the focused cell, which keeps its
        /// text.
        /// </summary>
        private void gvGoodsColor_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (IsSizeCol(e.Column.FieldName) && IsCancelSizeCol(e.Column.FieldName, e.RowHandle))
            {
                e.DisplayText = "×";
                e.Appearance.ForeColor = System.Drawing.Color.Red;
                e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            else
            {

                if (e.RowHandle == gvGoodsColor.FocusedRowHandle &&
                    e.Column == gvGoodsColor.FocusedColumn)
                    return;
                if (e.Column.VisibleIndex >= 0 && IsSizeCol(e.Column.FieldName))
                {
                    if (e.CellValue != DBNull.Value)
                    {
                        if (e.CellValue.ToString().Trim() != string.Empty)
                        {
                            // Only non-empty, non-null values reach this conversion, and a zero
                            // value is blanked.
                            if (Convert.ToInt32(e.CellValue) == 0)
                            {
                                e.DisplayText = string.Empty;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the ErrorText set in ValidatingEditor as a message box and sets Ignore as the
        /// exception mode instead of the grid's own error display.
        /// </summary>
        private void gvGoodsColor_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            BusinessCommon.ShowMessage(e.ErrorText, "");
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        /// <summary>
        /// Validates one cell edit. ColorID and Long edits must not duplicate another row of this
        /// detail and must name a known color or length. Size edits must be integers of at most 18
        /// characters. They may be forced negative and checked against stock, Quantity is
        /// recomputed, and outside handlers get a veto through GridValidating.
        /// </summary>
        private void gvGoodsColor_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // With no focused row there is nothing to validate, and the changed flag is reset.
            if (gvGoodsColor.GetFocusedRow() == null)
            {
                dtChanges = false;
            }
            else
            {
                // An empty editor is turned into "0" before the checks run.
                if (gvGoodsColor.EditingValue.ToString().Trim() == "")
                {
                    gvGoodsColor.EditingValue = "0";
                }
                _FocusedColumn = gvGoodsColor.FocusedColumn;
                _FocusedRowHandle = gvGoodsColor.FocusedRowHandle;
                // Any column other than ColorID and Long needs both of them filled first; for
                // example, entering a size quantity in a new row without a color fails with the
                // NoColorID message.
                if (_FocusedColumn.FieldName != "ColorID" && _FocusedColumn.FieldName != "Long")
                {
                    if (gvGoodsColor.GetRowCellValue(_FocusedRowHandle, "ColorID").ToString() == "")
                    {
                        e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "NoColorID",
                                                                           "颜色编号不存在");
                        e.Valid = false;
                        return;
                    }
                    if (gvGoodsColor.GetRowCellValue(_FocusedRowHandle, "Long").ToString() == "")
                    {
                        e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "NoLong", "内长不存在");
                        e.Valid = false;
                        return;
                    }
                }

                // The typed or chosen text is cut at the first space to get the bare ID.
                // GridViewCheckRecordExist returns -1 when no row of this detail has that color
                // with the current Long. A new ID must then be in the color list; its name is
                // copied into Color and the bare ID becomes the value.
                if (_FocusedColumn.FieldName == "ColorID")
                {
                    string c = gvGoodsColor.EditingValue.ToString().Trim();
                    string[] sp = c.Split(' ');
                    string colorID = sp[0];
                    string longValue = gvGoodsColor.GetRowCellValue(_FocusedRowHandle, "Long").ToString().Trim();
                    int intRow = GenericCommon.GridViewCheckRecordExist(new string[] { _GoodsDetailIDField, "ColorID", "Long" }, new object[] { _DetailID, colorID, longValue }, this.gvGoodsColor);
                    if (intRow == -1)
                    {
                        string strColorName = GetColorNameByID(colorID);
                        if (strColorName == COLOR_NOT_EXIST)
                        {
                            e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "NoColorID",
                                                                               "颜色编号不存在");
                            e.Value = colorID;
                            e.Valid = false;
                        }
                        else
                        {
                            gvGoodsColor.SetRowCellValue(_FocusedRowHandle, "Color", strColorName);
                            e.Value = colorID;
                            e.Valid = true;
                        }
                    }
                    else
                    {
                        e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "TheSame",
                                                                            "当前颜色、内长已存在");
                        // On a duplicate, the value is cleared, a message is shown, and the editor
                        // is closed to drop the edit.
                        e.Value = "";
                        e.Valid = false;
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage(LanguageModuleID, "TheSame",
                                                                           "当前颜色、内长已存在"), "");
                        // BeginInvoke queues HideEditor so that it runs after this validation
                        // handler has returned.
                        this.BeginInvoke(new Action(gvGoodsColor.HideEditor));
                    }
                }
                // The value must match an entry in the length list exactly (string equality), and
                // the color and length pair must not already exist in this detail.
                if (_FocusedColumn.FieldName == "Long")
                {
                    string v = e.Value.ToString();
                    if (Array.IndexOf(this._GoodsLongList, v) < 0)
                    {
                        e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "NoLong", "内长不存在");
                        e.Valid = false;
                    }
                    else
                    {
                        string c = gvGoodsColor.GetRowCellValue(_FocusedRowHandle, "ColorID").ToString().Trim();

                        int intRow = GenericCommon.GridViewCheckRecordExist(new string[] { _GoodsDetailIDField, "ColorID", "Long" }, new object[] { _DetailID, c, v }, this.gvGoodsColor);
                        if (intRow != -1)
                        {
                            e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "TheSame",
                                                                                "当前颜色、内长已存在");
                            e.Valid = false;
                        }
                    }
                }
                else if (IsSizeCol(_FocusedColumn.FieldName))
                {
                    // Over 18 characters is rejected. A non-empty value that int.TryParse refuses,
                    // such as "3000000000", which is beyond int range, gets the same message.
                    if (gvGoodsColor.EditingValue.ToString().Length > 18)
                    {
                        e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "cmgc",
                                                                "数量位数过长");
                        e.Valid = false;
                    }
                    else
                    {

                        int parsed;
                        if (e.Value.ToString().Trim() != "" && !int.TryParse(e.Value.ToString().Trim(), out parsed))
                        {
                            e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "cmgc",
                                                                    "数量位数过长");
                            e.Valid = false;
                            return;
                        }

                        if (this._IsForceInputNegative)
                        {
                            e.Value = Math.Abs(ConvertService.ConvertToInt(e.Value)) * -1;
                        }

                        string colorId = ConvertService.ConvertToString(gvGoodsColor.GetFocusedRowCellValue("ColorID"));
                        string longValue = ConvertService.ConvertToString(gvGoodsColor.GetFocusedRowCellValue("Long"));

                        // When stock checking is off or the entry is not positive, stock is set
                        // equal to the value, so the shortage test below cannot fire; for example,
                        // an entry of 7 with checking off gives stock 7 and value 7.
                        int stock = 0;
                        int value = 0;
                        if (this._IsCheckStock && ConvertService.ConvertToInt(e.Value) > 0)
                        {

                            // Stock source: for a warehouse, total warehouse stock, or usable
                            // stock read remotely or from the matching _UsableStockTable row (0
                            // when no row matches); otherwise customer stock, using the Ex variant
                            // when the IsSaveToTempTable option is "1".
                            if (this.IsWarehouse)
                            {
                                if (!this._IsCheckUsableStock)
                                {
                                    stock = Torvoza.Fgs.Agent.Stock.GetWarehouseStockByGoods(this.WarehouseID, this.GoodsID, colorId, longValue, _FocusedColumn.FieldName);
                                }
                                else
                                {
                                    if (this._UsableStockTable == null)
                                    {
                                        stock = Torvoza.Fgs.Agent.Stock.GetUsableStock(this.WarehouseID, this.GoodsID, colorId, longValue, _FocusedColumn.FieldName);
                                    }
                                    else
                                    {
                                        DataRow row = GenericCommon.GetDataRowByDataTableSelect(this._UsableStockTable, string.Format("Goods_No = '{0}' and ColorID = '{1}' and long = '{2}'", this.GoodsID, colorId, longValue));
                                        if (row != null)
                                        {
                                            stock = ConvertService.ConvertToInt(row[_FocusedColumn.FieldName]);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (CacheManager.GetOption("IsSaveToTempTable").Trim() == "1")
                                {
                                    stock = Torvoza.Fgs.Agent.Stock.GetCustomerStockByGoodsEx(this.CustomerID, this.GoodsID, colorId, longValue, _FocusedColumn.FieldName);
                                }
                                else
                                {
                                    stock = Torvoza.Fgs.Agent.Stock.GetCustomerStockByGoods(this.CustomerID, this.GoodsID, colorId, longValue, _FocusedColumn.FieldName);
                                }
                            }
                        }
                        else if (e.Value.ToString().Trim() != "")
                        {
                            stock = Convert.ToInt32(e.Value);
                        }
                        if (e.Value.ToString().Trim() != "")
                        {
                            value = Convert.ToInt32(e.Value);
                        }
                        // Quantity is the sum of every size column in the row, using the new value
                        // for the edited column. For example, S1=2, S2 edited to 5 and S3=1 give
                        // 8. It is written before the checks below and restored only when a
                        // GridValidating handler refuses.
                        int count = 0;
                        foreach (DevExpress.XtraGrid.Columns.GridColumn c in gvGoodsColor.Columns)
                        {
                            if (IsSizeCol(c.FieldName))
                            {
                                if (c.Equals(gvGoodsColor.FocusedColumn))
                                {
                                    count = count + ConvertService.ConvertToInt(e.Value);
                                }
                                else
                                {
                                    count = count + ConvertService.ConvertToInt(gvGoodsColor.GetFocusedRowCellValue(c));
                                }
                            }
                        }
                        object oldQty = gvGoodsColor.GetFocusedRowCellValue("Quantity");
                        gvGoodsColor.SetFocusedRowCellValue(gvGoodsColor.Columns.ColumnByFieldName("Quantity"), count);
                        // A shortage shows the current stock in a message but leaves the edit
                        // valid; in that case GridValidating is not raised and the changed flag is
                        // not set.
                        if (stock < value && (Convert.ToInt32(value) != 0))
                        {
                            BusinessCommon.ShowMessage(LanguageManager.GetLanguage(LanguageModuleID, "kcbz",
                                                                                  "库存不足.当前库存为") + stock.ToString(), "");
                        }
                        else
                        {
                            // Outside handlers receive the integer value, the size field name and
                            // the focused data row; if they clear Valid, their message becomes the
                            // cell error and Quantity goes back to its previous value.
                            GridValidaEventArgs evtArg = OnGridValidating(ConvertService.ConvertToInt(e.Value), _FocusedColumn.FieldName, gvGoodsColor.GetDataRow(gvGoodsColor.FocusedRowHandle));
                            if (!evtArg.Valid)
                            {
                                e.ErrorText = evtArg.ErrMessage;
                                e.Valid = false;
                                gvGoodsColor.SetFocusedRowCellValue(gvGoodsColor.Columns.ColumnByFieldName("Quantity"), oldQty);
                            }
                            // The form counts as changed once the stock check passes, whether or
                            // not a handler refused the value.
                            dtChanges = true;
                        }

                    }

                }
            }

        }

        #region 输入回车事件
        /// <summary>
        /// Raised with a null sender for each size edit that passes the stock check; handlers
        /// report a refusal through Valid and ErrMessage.
        /// </summary>
        public event EventHandler<GridValidaEventArgs> GridValidating;
        /// <summary>
        /// Builds the arguments, calls any subscribers and returns the same object, so its Valid
        /// value can be read whether or not anyone is subscribed.
        /// </summary>
        private GridValidaEventArgs OnGridValidating(int value, string sizeFieldName, DataRow currentRow)
        {
            EventHandler<GridValidaEventArgs> handler = GridValidating;
            GridValidaEventArgs e = new GridValidaEventArgs();
            e.Value = value;
            e.SizeFieldName = sizeFieldName;
            e.CurrentRow = currentRow;
            if (handler != null)
                handler(null, e);
            return e;
        }
        /// <summary>
        /// Single quotes are doubled for the Select filter, for example "A'B" becomes 'A''B'. It
        /// returns the Color of the first match, or COLOR_NOT_EXIST when there is none.
        /// </summary>
        private string GetColorNameByID(string colorID)
        {
            DataRow[] r = _GoodsColorList.Select("ColorID = '" + colorID.Trim().Replace("'", "''") + "'");
            if (r.Length > 0)
            {
                return ConvertService.ConvertToString(r[0]["Color"]);
            }
            else
                return COLOR_NOT_EXIST;
        }

        /// <summary>
        /// After a size value changes, the footer sums are refreshed and the row is committed to
        /// the bound table.
        /// </summary>
        private void gvGoodsColor_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (IsSizeCol(e.Column.FieldName))
            {
                this.gvGoodsColor.UpdateTotalSummary();
                this.gvGoodsColor.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// AllowEdit is set per column, so it is recomputed for the remembered row whenever the
        /// column focus moves.
        /// </summary>
        private void gvGoodsColor_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            SetGridViewColumnAllowEdit(_FocusedRowHandle);
        }

        /// <summary>
        /// A handle of int.MinValue, which is GridControl.InvalidRowHandle, is ignored. Otherwise
        /// the row is remembered, size edit rights are reset for it, and the stock grid is
        /// refreshed so its RowStyle highlight follows the new row.
        /// </summary>
        private void gvGoodsColor_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle == int.MinValue) return;
            _FocusedRowHandle = e.FocusedRowHandle;
            _FocusedColumn = gvGoodsColor.FocusedColumn;
            _FocusedRow = gvGoodsColor.GetDataRow(_FocusedRowHandle);
            SetGridViewColumnAllowEdit(_FocusedRowHandle);
            if (e.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
            {
                _AutoID = 0;

            }
            else
                devGridView2.RefreshData();
        }

        /// <summary>
        /// Paints a stock row red when its trimmed ColorID and Long equal those of the focused
        /// entry row; with no focused row nothing is highlighted.
        /// </summary>
        private void devGridView2_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (devGridView2.GetRow(e.RowHandle) == null)
            {
                return;
            }
            if (_FocusedRow == null)
            {
                return;
            }
            DataRow dr = devGridView2.GetDataRow(e.RowHandle);
            if (dr["ColorID"].ToString().Trim() == _FocusedRow["ColorID"].ToString().Trim()
                && dr["Long"].ToString().Trim() == _FocusedRow["Long"].ToString().Trim())
            {
                e.Appearance.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Locks each cancelled size column and unlocks the others for the given row; non-size
        /// columns are left as they are.
        /// </summary>
        private void SetGridViewColumnAllowEdit(int rowHandle)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvGoodsColor.Columns)
            {
                if (!IsSizeCol(col.FieldName))
                {
                    continue;
                }

                col.OptionsColumn.AllowEdit = !IsCancelSizeCol(col.FieldName, rowHandle);
            }
        }

        /// <summary>
        /// Keyboard behaviour of the entry grid: Down adds rows in ViewState 2, Delete removes
        /// rows, Return moves through open size cells, and Ctrl+C and Ctrl+V copy and paste one row
        /// of sizes.
        /// </summary>
        private void gvGoodsColor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (_ViewState == 2)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    // Down on the last row, or in an empty grid, appends a blank row. It gets the
                    // detail key, the next AutoID, an empty ColorID, the Color "-" and 0 in every
                    // size column, the same defaults as InitNewRow.
                    if (_FocusedRowHandle == this.gvGoodsColor.RowCount - 1 || this.gvGoodsColor.RowCount == 0)
                    {
                        _DetailIDCount++;
                        DataRow drNewRow = ((DataTable)gsGoodsColor.DataSource).NewRow();
                        drNewRow[_GoodsDetailIDField] = _DetailID;
                        drNewRow["AutoID"] = _DetailIDCount;
                        drNewRow["ColorID"] = "";
                        drNewRow["Color"] = "-";
                        foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvGoodsColor.Columns)
                        {
                            if (IsSizeCol(col.FieldName))
                            {
                                drNewRow[col.FieldName] = 0;
                            }
                        }

                        ((DataTable)this.gsGoodsColor.DataSource).Rows.Add(drNewRow);
                    }
                }
            }
            // Delete asks first, with No as the default button. DataRow.Delete marks the row
            // deleted, or removes it at once if it was added and never accepted, and the
            // remembered row is then re-read from the new focus.
            if (_ViewState > 0 && e.KeyCode == System.Windows.Forms.Keys.Delete && _FocusedRow != null)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                        LanguageManager.GetLanguage(LanguageModuleID, "IsDelete", "请确认是否删除？"),
                        LanguageManager.GetLanguage(LanguageModuleID, "Information", "提示"),
                        System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                        System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    _FocusedRow.Delete();
                    gvGoodsColor.RefreshData();
                    _FocusedRow = gvGoodsColor.GetDataRow(gvGoodsColor.FocusedRowHandle);
                    return;
                }
            }

            // On the last size cell, Return goes to the next row's first open size and opens its
            // editor; on the last row it confirms the form in editable states.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (gvGoodsColor.FocusedColumn.VisibleIndex == gvGoodsColor.Columns["Quantity"].VisibleIndex - 1)
                {
                    if (gvGoodsColor.FocusedRowHandle != gvGoodsColor.RowCount - 1)
                    {
                        gvGoodsColor.FocusedRowHandle = gvGoodsColor.FocusedRowHandle + 1;
                        ((DevExpress.XtraGrid.Views.Base.ColumnView)gvGoodsColor).FocusedColumn = gvGoodsColor.Columns["S1"];
                        gvGoodsColor.ShowEditor();
                        SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();
                    }
                    else
                    {
                        if (_ViewState > 0)
                            btnOK_Click(null, null);
                    }
                }
                else
                {
                    // Elsewhere, Return steps from a size to the next size, for example "S3" to
                    // "S4", or from Long to S1; on other columns focus does not move.
                    string columnFileName = string.Empty;
                    if (IsSizeCol(gvGoodsColor.FocusedColumn.FieldName))
                    {
                        columnFileName = "S" + (Convert.ToInt16(gvGoodsColor.FocusedColumn.FieldName.Replace("S", "")) + 1);
                    }
                    else if (gvGoodsColor.FocusedColumn.FieldName == "Long")
                        columnFileName = "S1";
                    if (columnFileName != string.Empty)
                    {
                        gvGoodsColor.FocusedColumn = gvGoodsColor.Columns[columnFileName];
                        SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();
                    }
                }
            }

            if (e.KeyCode == System.Windows.Forms.Keys.C && e.Control)
            {
                #region 复制行
                // Size field names come from DictSize for the size class of this goods item, with
                // quotes in the goods id doubled. The copy is those cells of the focused row
                // joined by tabs, followed by Quantity. For example, S1=2, S2=0 and S3=1 give
                // "2\t0\t1\t3", and null cells become empty text.
                DataTable fieldtb = Torvoza.Fgs.Agent.Generic.GetTableData("DictSize"
                    , "FieldName"
                    , string.Format(" and Size_Class in(select Size_Class from Goods where Goods_no = '{0}') ", _goodsId.Trim().Replace("'", "''"))).Tables[0];


                string input = string.Empty;
                foreach (DataRow dr in fieldtb.Rows)
                {
                    input = input + gvGoodsColor.GetFocusedRowCellValue(ConvertService.ConvertToString(dr["FieldName"]))?.ToString() + "\t";
                }
                input = input + gvGoodsColor.GetFocusedRowCellValue("Quantity")?.ToString();
                e.Handled = true;
                System.Windows.Forms.Clipboard.Clear();
                System.Windows.Forms.Clipboard.SetText(input);
                #endregion
            }

            if (e.KeyCode == System.Windows.Forms.Keys.V && e.Control)
            {

                string datastr = System.Windows.Forms.Clipboard.GetText();
                // Text with a line break is left to the multi-line handler that SetPaste attaches.
                if (datastr.Contains("\r\n"))
                    return;
                // Cells are pasted from S1 rightward, skipping cancelled sizes. The pattern
                // accepts only whole numbers with a nonzero digit, so "007" is kept while "0",
                // "-2" or "x" clear the cell; for example, "2\tx\t5" gives S1=2, an empty S2 and
                // S3=5.
                string[] numstr = datastr.Split(new char[] { '\t' });
                gvGoodsColor.FocusedColumn = gvGoodsColor.Columns["S1"];
                foreach (string n in numstr)
                {
                    SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();
                    gvGoodsColor.ShowEditor();
                    if (gvGoodsColor.ActiveEditor != null)
                    {
                        if (System.Text.RegularExpressions.Regex.IsMatch(n.Trim(), "^[0-9]*[1-9][0-9]*$"))
                        {
                            gvGoodsColor.ActiveEditor.Text = n.Trim();
                            gvGoodsColor.CloseEditor();
                        }
                        else
                        {
                            gvGoodsColor.ActiveEditor.Text = "";
                            gvGoodsColor.CloseEditor();
                        }
                    }

                    // Moves to the next visible column and stops pasting at the last one.
                    if (gvGoodsColor.FocusedColumn.VisibleIndex < gvGoodsColor.VisibleColumns.Count - 1)
                    {
                        gvGoodsColor.FocusedColumn = gvGoodsColor.VisibleColumns[gvGoodsColor.FocusedColumn.VisibleIndex + 1];
                    }
                    else
                    {
                        break;
                    }

                }
            }
        }

        /// <summary>
        /// Adds the multi-line paste handler as an extra KeyDown handler; each call adds another
        /// subscription.
        /// </summary>
        public void SetPaste()
        {
            this.gvGoodsColor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvGoodsColor_KeyPress);
        }

        /// <summary>
        /// Pastes a block of lines, row by row, starting at the focused column. The color, Color
        /// and Long columns are left out, and text without "\r\n" is left to the single-line paste.
        /// Lines are split on "\n", and the trailing "\r" of each line is removed when the cell
        /// text is trimmed.
        /// </summary>
        private void gvGoodsColor_KeyPress(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (gvGoodsColor.FocusedColumn.FieldName == "Color" || gvGoodsColor.FocusedColumn.FieldName == "ColorID" ||
                gvGoodsColor.FocusedColumn.FieldName == "Long")
                return;

            if (e.KeyCode == System.Windows.Forms.Keys.V && e.Control)
            {
                int col = gvGoodsColor.FocusedColumn.VisibleIndex;

                string datastr = System.Windows.Forms.Clipboard.GetText();
                if (!datastr.Contains("\r\n"))
                    return;
                // For example, "1\t2\r\n3\t4\r\n" pasted at S1 of row 0 gives row 0 S1=1, S2=2 and
                // row 1 S1=3, S2=4; pasting stops after the last grid row.
                string[] datarow = datastr.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string d in datarow)
                {
                    string[] num = d.Split(new char[] { '\t' });
                    foreach (string n in num)
                    {
                        SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();
                        gvGoodsColor.ShowEditor();
                        if (gvGoodsColor.ActiveEditor != null)
                        {
                            if (System.Text.RegularExpressions.Regex.IsMatch(n.Trim(), "^[0-9]*[1-9][0-9]*$"))
                            {
                                gvGoodsColor.ActiveEditor.Text = n.Trim();
                                gvGoodsColor.CloseEditor();
                            }
                            else
                            {
                                gvGoodsColor.ActiveEditor.Text = "";
                                gvGoodsColor.CloseEditor();
                            }
                        }

                        if (gvGoodsColor.FocusedColumn.VisibleIndex < gvGoodsColor.VisibleColumns.Count - 1)
                        {
                            gvGoodsColor.FocusedColumn = gvGoodsColor.VisibleColumns[gvGoodsColor.FocusedColumn.VisibleIndex + 1];
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (gvGoodsColor.FocusedRowHandle < gvGoodsColor.RowCount - 1)
                    {
                        gvGoodsColor.FocusedRowHandle = gvGoodsColor.FocusedRowHandle + 1;
                        // Each new line starts again at the visible column where the paste began.
                        gvGoodsColor.FocusedColumn = gvGoodsColor.VisibleColumns[col];
                    }
                    else
                    {
                        break;
                    }
                }
                // Focus ends on Quantity after the paste.
                gvGoodsColor.FocusedColumn = gvGoodsColor.Columns["Quantity"];
            }
        }


        #endregion

        #region 按钮事件
        /// <summary>
        /// Closes with OK; the edits are already in the caller's bound table, so nothing is copied
        /// here.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Asks for confirmation only when a size edit was accepted, and answering No keeps the
        /// form open. Otherwise every row of the bound table, including rows outside the filter, is
        /// replaced by the constructor snapshot before the form closes.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DataTable dtMain = (DataTable)gsGoodsColor.DataSource;
            if (dtChanges)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(LanguageManager.GetLanguage(string.Empty, string.Empty, "是否取消改变？"),
                    LanguageManager.GetLanguage("Common", "Message"),
                   System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }
            DataTable originalTable = _BackUp as DataTable;
            dtMain.Clear();
            dtMain.Merge(originalTable);
            this.Close();

        }

        #endregion

        #region 与其它代码交互
        /// <summary>
        /// 设置商品颜色可选择列表
        /// </summary>
        /// <param name="goodsColorList">商品颜色可选择列表</param>
        public void SetGoodsColorEditor(DataTable goodsColorList)
        {
            // Items are built as "ColorId Color", for example "R01 Red", which the combo handler
            // and the ColorID validation cut back to the ID; the table is also kept for name
            // lookups.
            _GoodsColorList = goodsColorList;
            _RICB1.Items.Clear();
            foreach (DataRow r in goodsColorList.Rows)
            {

                _RICB1.Items.Add(r["ColorId"] + " " + r["Color"]);
            }
        }

        /// <summary>
        /// 设置商品内长可选择列表
        /// </summary>
        /// <param name="goodsLongList">商品内长可选择列表</param>
        public void SetGoodsLongEditor(string[] goodsLongList)
        {
            // The same list fills the Long combo and serves as the whitelist for Long validation.
            _GoodsLongList = goodsLongList;
            _RICB2.Items.Clear();
            for (int i = 0; i < goodsLongList.Length; i++)
            {
                _RICB2.Items.Add(goodsLongList[i]);
            }
        }
        /// <summary>
        /// 设置货品规格类别可用尺码显示列头
        /// </summary>
        /// <param name="goodsSizeList">该货品规格类别的可用尺码列表</param>
        public void SetGoodsSizeHeader(string[] goodsSizeList, int maxSizeCount)
        {
            // Captions the size columns, then gives S1..Sn a Sum footer, numeric format and a new
            // text editor masked to digits, with a leading minus allowed when negatives were
            // enabled before this call. The grid must contain columns S1 to Sn for the given list
            // length.
            BusinessCommon.SetGridViewSizeFieldCaption(this.gvGoodsColor, goodsSizeList, maxSizeCount, true);
            GoodsSizeList = goodsSizeList;
            MaxSizeCount = maxSizeCount;
            _GoodsSizeCount = goodsSizeList.Length;
            for (int i = 1; i <= _GoodsSizeCount; i++)
            {
                this.gvGoodsColor.Columns["S" + i.ToString()].SummaryItem.FieldName = "S" + i.ToString();
                gvGoodsColor.Columns["S" + i.ToString()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gvGoodsColor.Columns["S" + i.ToString()].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                DevExpress.XtraEditors.Repository.RepositoryItemTextEdit t =
                new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                this.gvGoodsColor.Columns["S" + i.ToString()].ColumnEdit = t;

                t.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                if (this._isAllowNegative)
                    t.Mask.EditMask = "-?\\d*";
                else
                    t.Mask.EditMask = "\\d*";
            }
            this.gvGoodsColor.OptionsView.ColumnAutoWidth = false;
        }
        /// <summary>
        ///用于显示明细数据时的过滤
        /// </summary>
        /// <param name="filter"></param>
        public void SetGoodsFilter(string filter)
        {
            // Filters both grids alike; Load later sets the entry grid's filter to the detail
            // filter, replacing any filter set here before the form loads.
            this.gvGoodsColor.ActiveFilterString = filter;
            this.devGridView2.ActiveFilterString = filter;
        }
        #endregion

        #region 根据状态对GridView进行处理
        /// <summary>
        /// Hides every column except ColorID, Color, Long, Quantity and the size columns, applies
        /// the common view options, and then sets edit rights and editors by ViewState.
        /// </summary>
        public void SetGridState()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in this.gvGoodsColor.Columns)
            {
                if (c.FieldName != "ColorID" && c.FieldName != "Color" && c.FieldName != "Long" && c.FieldName != "Quantity" && !BusinessCommon.IsSizeColumn(c.FieldName))
                {
                    this.gvGoodsColor.Columns[c.FieldName].VisibleIndex = -1;
                }
            }
            this.gvGoodsColor.Columns["Color"].OptionsColumn.AllowEdit = false;
            this.gvGoodsColor.OptionsCustomization.AllowFilter = false;
            this.gvGoodsColor.OptionsCustomization.AllowGroup = false;
            this.gvGoodsColor.OptionsNavigation.AutoFocusNewRow = true;
            this.gvGoodsColor.OptionsView.ColumnAutoWidth = false;
            this.gvGoodsColor.OptionsView.ShowGroupPanel = false;
            this.gvGoodsColor.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvGoodsColor.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.gvGoodsColor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvGoodsColor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvGoodsColor.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvGoodsColor.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            this.gvGoodsColor.OptionsView.ShowFooter = true;
            this.gvGoodsColor.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // Only in state 2 do ColorID and Long get the combos and become editable; states 0 and
            // 1 remove the editors and lock both columns.
            switch (_ViewState)
            {
                case 0:
                    this.gvGoodsColor.OptionsBehavior.Editable = false;
                    gvGoodsColor.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
                    this.gvGoodsColor.Columns["ColorID"].OptionsColumn.AllowEdit = false;
                    this.gvGoodsColor.Columns["Long"].OptionsColumn.AllowEdit = false;
                    this.gvGoodsColor.Columns["ColorID"].ColumnEdit = null;
                    this.gvGoodsColor.Columns["Long"].ColumnEdit = null;
                    break;
                case 1:
                    this.gvGoodsColor.Columns["ColorID"].OptionsColumn.AllowEdit = false;
                    this.gvGoodsColor.Columns["Long"].OptionsColumn.AllowEdit = false;
                    this.gvGoodsColor.Columns["ColorID"].ColumnEdit = null;
                    this.gvGoodsColor.Columns["Long"].ColumnEdit = null;
                    this.gvGoodsColor.OptionsBehavior.Editable = true;
                    break;
                case 2:
                    this.gvGoodsColor.Columns["ColorID"].OptionsColumn.AllowEdit = true;
                    this.gvGoodsColor.Columns["Long"].OptionsColumn.AllowEdit = true;
                    this.gvGoodsColor.Columns["ColorID"].ColumnEdit = this._RICB1;
                    this.gvGoodsColor.Columns["Long"].ColumnEdit = this._RICB2;
                    this.gvGoodsColor.OptionsBehavior.Editable = true;
                    break;
            }

        }

        /// <summary>
        /// Applies the stock-grid layout without hiding extra columns and without the null checks
        /// of SetStockState; the stock table must contain Goods_No, ColorID, Color, Long and
        /// Quantity.
        /// </summary>
        public void SetStockState2()
        {
            this.devGridView2.OptionsBehavior.Editable = false;
            this.devGridView2.OptionsCustomization.AllowFilter = false;
            this.devGridView2.OptionsCustomization.AllowGroup = false;
            this.devGridView2.OptionsNavigation.AutoFocusNewRow = true;
            this.devGridView2.OptionsView.ColumnAutoWidth = false;
            this.devGridView2.OptionsView.ShowGroupPanel = false;
            this.devGridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devGridView2.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.devGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.devGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.devGridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.devGridView2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            this.devGridView2.OptionsView.ShowFooter = true;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.devGridView2.Columns)
            {
                if (!BusinessCommon.IsSizeColumn(col.FieldName))
                {
                    col.BestFit();
                }
                else
                {
                    col.Width = 50;
                    col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    if (BusinessCommon.IsSizeColumn(col.Caption))
                    {
                        col.Caption = "";
                    }
                }
            }


            // Uses the size count from SetGoodsSizeHeader, so the stock table must have columns S1
            // to Sn.
            for (int i = 1; i <= _GoodsSizeCount; i++)
            {
                this.devGridView2.Columns["S" + i.ToString()].SummaryItem.FieldName = "S" + i.ToString();
                devGridView2.Columns["S" + i.ToString()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                devGridView2.Columns["S" + i.ToString()].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            }
            this.devGridView2.OptionsView.ColumnAutoWidth = false;
            BusinessCommon.SetGridViewSizeFieldCaption(this.devGridView2, GoodsSizeList, MaxSizeCount, true);
            this.devGridView2.Columns["ColorID"].Caption = "颜色编号";
            this.devGridView2.Columns["Color"].Caption = "颜色说明";
            this.devGridView2.Columns["Long"].Caption = "内长";
            this.devGridView2.Columns["Quantity"].Caption = "小计数量";
            this.devGridView2.Columns["Goods_No"].Visible = false;
        }

        /// <summary>
        /// Hides the stock grid's extra columns, applies read-only options, Sum footers and size
        /// captions, and then copies the stock grid's ColorID and Color widths to the entry grid so
        /// the two grids line up.
        /// </summary>
        public void SetStockState()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in this.devGridView2.Columns)
            {
                if (c.FieldName != "ColorID" && c.FieldName != "Color" && c.FieldName != "Long" && c.FieldName != "Quantity" && !BusinessCommon.IsSizeColumn(c.FieldName))
                {
                    this.devGridView2.Columns[c.FieldName].Visible = false;
                }
            }
            this.devGridView2.OptionsBehavior.Editable = false;
            this.devGridView2.OptionsCustomization.AllowFilter = false;
            this.devGridView2.OptionsCustomization.AllowGroup = false;
            this.devGridView2.OptionsNavigation.AutoFocusNewRow = true;
            this.devGridView2.OptionsView.ColumnAutoWidth = false;
            this.devGridView2.OptionsView.ShowGroupPanel = false;
            this.devGridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.devGridView2.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.devGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.devGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.devGridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.devGridView2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            this.devGridView2.OptionsView.ShowFooter = true;
            // Quantity and Color are tested before use, so a stock table without them still lays
            // out.
            if (this.devGridView2.Columns["Quantity"] != null)
                this.devGridView2.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.devGridView2.Columns)
            {
                if (!BusinessCommon.IsSizeColumn(col.FieldName))
                {
                    col.BestFit();
                }
                else
                {
                    col.Width = 50;
                    col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    if (BusinessCommon.IsSizeColumn(col.Caption))
                    {
                        col.Caption = "";
                    }
                }
            }


            for (int i = 1; i <= _GoodsSizeCount; i++)
            {
                this.devGridView2.Columns["S" + i.ToString()].SummaryItem.FieldName = "S" + i.ToString();
                devGridView2.Columns["S" + i.ToString()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                devGridView2.Columns["S" + i.ToString()].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            }
            this.devGridView2.OptionsView.ColumnAutoWidth = false;
            BusinessCommon.SetGridViewSizeFieldCaption(this.devGridView2, GoodsSizeList, MaxSizeCount, true);
            this.devGridView2.Columns["ColorID"].Caption = "颜色编号";
            if (this.devGridView2.Columns["Color"] != null)
                this.devGridView2.Columns["Color"].Caption = "颜色说明";
            this.devGridView2.Columns["Long"].Caption = "内长";
            if (this.devGridView2.Columns["Quantity"] != null)
            {
                this.devGridView2.Columns["Quantity"].Caption = "小计数量";
                this.devGridView2.Columns["Quantity"].OptionsColumn.AllowEdit = false;
            }

            // Widths are copied after the best-fit above, so the entry grid takes the fitted
            // widths.
            if (this.devGridView2.Columns["Color"] != null)
                this.gvGoodsColor.Columns["Color"].Width = this.devGridView2.Columns["Color"].Width;
            this.gvGoodsColor.Columns["ColorID"].Width = this.devGridView2.Columns["ColorID"].Width;
        }

        /// <summary>
        /// Returns the first non-deleted row, other than skipRowHandle, whose cells equal every
        /// given value by Equals, or InvalidRowHandle on no match or mismatched array lengths.
        /// Equals is type-sensitive, so the int 1 does not match the string "1".
        /// </summary>
        private int LocateRowByMultipleValues(GridView view, string[] colsName, object[] values, int skipRowHandle)
        {
            if (colsName.Length != values.Length)
                return DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            for (int i = 0; i < view.DataRowCount; i++)
            {
                if (i == skipRowHandle)
                    continue;
                if (view.GetDataRow(i).RowState == DataRowState.Deleted) continue;
                Boolean RowIsFocused = true;
                for (int j = 0; j < colsName.Length; j++)
                {
                    object value =
                        view.GetRowCellValue(i, colsName[j]);
                    if (!value.Equals(values[j]))
                    {
                        RowIsFocused = false;
                        break;
                    }
                }
                if (RowIsFocused) return i;
            }
            return DevExpress.XtraGrid.GridControl.InvalidRowHandle;
        }

        #endregion

        /// <summary>
        /// Size cells whose value ConvertToInt turns into 0 are shown blank in the entry grid.
        /// </summary>
        private void gvGoodsColor_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (IsSizeCol(e.Column.FieldName))
            {
                if (ConvertService.ConvertToInt(e.Value) == 0)
                {
                    e.DisplayText = string.Empty;
                }
            }
        }

        /// <summary>
        /// Does the same as F2: focuses OK and closes with the OK result.
        /// </summary>
        private void labF2_Click(object sender, EventArgs e)
        {
            btnOK.Focus();
            this.btnOK_Click(btnOK, null);
        }

        /// <summary>
        /// Gives a new grid row the same defaults as the Down-arrow path: the detail key, the next
        /// AutoID, an empty ColorID, the Color "-" and 0 in each size column.
        /// </summary>
        private void gvGoodsColor_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            _DetailIDCount++;
            _FocusedRowHandle = e.RowHandle;
            DataRow drNewRow = gvGoodsColor.GetDataRow(_FocusedRowHandle);
            drNewRow[_GoodsDetailIDField] = _DetailID;
            drNewRow["AutoID"] = _DetailIDCount;
            drNewRow["ColorID"] = "";
            drNewRow["Color"] = "-";
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvGoodsColor.Columns)
            {
                if (IsSizeCol(col.FieldName))
                {
                    drNewRow[col.FieldName] = 0;
                }
            }
        }


        #endregion

        /// <summary>
        /// Disposes the designer component container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // 机器生成的代码(请勿修改)==================================================================
        // 设计器支持所需的方法 - 请勿使用代码编辑器修改
        // 此方法的内容。
        //===========================================================================================

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SizeDetailForm1));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gsGoodsColor = new DevExpress.XtraGrid.GridControl();
            this.gvGoodsColor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.devGridControl2 = new DevExpress.XtraGrid.GridControl();
            this.devGridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.devGridControl1 = new DevExpress.XtraGrid.GridControl();
            this.devGridview1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsGoodsColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridview1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            // btnCancel
            // 
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancel.ImageIndex = 2;
            this.btnCancel.Location = new System.Drawing.Point(757, 397);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 29);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Tag = "";
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gsGoodsColor;
            this.gridView2.Name = "gridView2";
            // 
            // gsGoodsColor
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gsGoodsColor, 5);
            this.gsGoodsColor.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gsGoodsColor.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gsGoodsColor.Location = new System.Drawing.Point(3, 176);
            this.gsGoodsColor.MainView = this.gvGoodsColor;
            this.gsGoodsColor.Name = "gsGoodsColor";
            this.gsGoodsColor.Size = new System.Drawing.Size(878, 191);
            this.gsGoodsColor.TabIndex = 0;
            this.gsGoodsColor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGoodsColor,
            this.gridView1,
            this.gridView2});
            // 
            // gvGoodsColor
            // 
            this.gvGoodsColor.GridControl = this.gsGoodsColor;
            this.gvGoodsColor.Name = "gvGoodsColor";
            this.gvGoodsColor.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvGoodsColor.OptionsView.ShowGroupPanel = false;
            this.gvGoodsColor.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvGoodsColor_CustomDrawCell);
            this.gvGoodsColor.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvGoodsColor_InitNewRow);
            this.gvGoodsColor.ShownEditor += new System.EventHandler(this.gvGoodsColor_ShownEditor);
            this.gvGoodsColor.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvGoodsColor_FocusedRowChanged);
            this.gvGoodsColor.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvGoodsColor_CellValueChanged);
            this.gvGoodsColor.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvGoodsColor_CustomColumnDisplayText);
            this.gvGoodsColor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvGoodsColor_KeyDown);
            this.gvGoodsColor.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvGoodsColor_ValidatingEditor);
            this.gvGoodsColor.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gvGoodsColor_InvalidValueException);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gsGoodsColor;
            this.gridView1.Name = "gridView1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 127F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 389F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 118F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.devGridControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gsGoodsColor, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 3, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 197F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(884, 429);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // groupControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupControl1, 5);
            this.groupControl1.Controls.Add(this.devGridControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Padding = new System.Windows.Forms.Padding(3);
            this.groupControl1.Size = new System.Drawing.Size(878, 157);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "可用库存";
            // 
            // devGridControl2
            // 
            this.devGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridControl2.Location = new System.Drawing.Point(5, 25);
            this.devGridControl2.MainView = this.devGridView2;
            this.devGridControl2.Name = "devGridControl2";
            this.devGridControl2.Size = new System.Drawing.Size(868, 127);
            this.devGridControl2.TabIndex = 13;
            this.devGridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devGridView2});
            // 
            // devGridView2
            // 
            this.devGridView2.GridControl = this.devGridControl2;
            this.devGridView2.Name = "devGridView2";
            this.devGridView2.OptionsView.ShowGroupPanel = false;
            this.devGridView2.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.devGridView2_CustomColumnDisplayText);
            this.devGridView2.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.devGridView2_RowStyle);
            // 
            // devGridControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.devGridControl1, 5);
            gridLevelNode2.RelationName = "Level1";
            this.devGridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.devGridControl1.Location = new System.Drawing.Point(3, 166);
            this.devGridControl1.MainView = this.devGridview1;
            this.devGridControl1.Name = "devGridControl1";
            this.devGridControl1.Size = new System.Drawing.Size(813, 1);
            this.devGridControl1.TabIndex = 10;
            this.devGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devGridview1,
            this.gridView3});
            // 
            // devGridview1
            // 
            this.devGridview1.GridControl = this.devGridControl1;
            this.devGridview1.Name = "devGridview1";
            this.devGridview1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.devGridview1.OptionsView.ShowGroupPanel = false;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.devGridControl1;
            this.gridView3.Name = "gridView3";
            // 
            // panel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 373);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 18);
            this.panel1.TabIndex = 14;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(94, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(77, 14);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "\"的为停用尺码";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 14);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "     被标记为\"";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(77, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 17);
            this.label1.TabIndex = 15;
            this.label1.Text = "×";
            // 
            // btnOK
            // 
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOK.ImageIndex = 0;
            this.btnOK.Location = new System.Drawing.Point(639, 397);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(88, 29);
            this.btnOK.TabIndex = 3;
            this.btnOK.Tag = "";
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // SizeDetailForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(884, 487);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.KeyPreview = true;
            this.Name = "SizeDetailForm1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "尺码明细";
            this.Load += new System.EventHandler(this.SizeDetailForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormGoodsColor_KeyDown);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsGoodsColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridview1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Fills the stock grid. It reuses dsSource's "UseStock" table when present; otherwise it
        /// takes _UsableStockTable or loads stock remotely, using the scalar-assignment lookup when
        /// the warehouse option Ware_AssignScalar is "1". SetStockState then formats the grid.
        /// </summary>
        private void UserableStock()
        {
            this.devGridControl2.DataSource = null;

            // Columns are cleared so the view builds them again from the new source's schema.
            devGridView2.Columns.Clear();

            if (dsSource.Tables.Contains("UseStock"))
            {
                devGridControl2.DataSource = dsSource.Tables["UseStock"];
            }
            else
            {
                DataTable dt = null;
                if (_UsableStockTable == null)
                {
                    string AssignScalarOption = BusinessCommon.GetWarehouseOption("Ware_AssignScalar", WarehouseID);
                    if (AssignScalarOption != "1")
                    {
                        dt = Torvoza.Fgs.Agent.Stock.GetUsableStock(GlobalObject.UserID, WarehouseID, null, this.GoodsID, null, BillID, "", "", this.TempStockID);
                    }
                    else
                    {
                        dt = Fgs.Agent.AssignScalar.GetUsableStockForScalar(this.WarehouseID, this.CustomerID, this.Type, this.GoodsID, this.BillID, this.TempStockID).Tables[0];
                    }
                }
                else
                {
                    dt = _UsableStockTable;
                }

                // Appends quantity columns up to MaxSizeCount, so MaxSizeCount must be set before
                // Load.
                BusinessCommon.BillDetailTableAppendQtyColumn(dt, MaxSizeCount);

                devGridControl2.DataSource = dt;
                // A DataTable can belong to only one DataSet, so the table is detached from any
                // previous one before being stored in dsSource under "UseStock" for later reuse.
                dt.TableName = "UseStock";
                if (dt.DataSet != null)
                    dt.DataSet.Tables.Remove(dt);
                dsSource.Tables.Add(dt);
            }

            this.SetStockState();
        }

        /// <summary>
        /// Size cells whose value converts to 0 are shown blank in the stock grid.
        /// </summary>
        private void devGridView2_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (BusinessCommon.IsSizeColumn(e.Column.FieldName))
            {
                if (ConvertService.ConvertToInt(e.Value) == 0)
                {
                    e.DisplayText = string.Empty;
                }
            }
        }
    }
}
