/*
 * Edits the size quantities of one bill detail, one row per color and length, in a grid bound to
 * the DataTable given to the constructor. The constructor also keeps a copy so Cancel, and OK with
 * nothing changed, can put the rows back. Before showing, the caller sets the properties and calls
 * SetGoodsColorEditor, SetGoodsLongEditor and SetGoodsSizeHeader. Load then filters rows to the
 * detail ID, lays out columns by ViewState and may fill the stock grid above. Sizes flagged in
 * GoodsSizeCancelDetailTable are drawn as a red cross, locked, and skipped by focus moves and
 * auto-fill. Committed size edits go through gvGoodsColor_ValidatingEditor, which recomputes
 * Quantity, may warn about stock and raises GridValidating.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using System.Text.RegularExpressions;

namespace Torvoza.Eip
{
    public partial class SizeDetailForm : FormBill
    {
        #region Fields
        /// <summary>
        /// Column being validated; written by gvGoodsColor_ValidatingEditor and
        /// gvGoodsColor_FocusedRowChanged.
        /// </summary>
        private GridColumn _FocusedColumn = null;
        /// <summary>
        /// Row handle kept from the last focus change, new row or validation. The Down-arrow
        /// handler compares it with RowCount - 1 to decide whether to append a row, and
        /// FocusedColumnChanged passes it to SetGridViewColumnAllowEdit.
        /// </summary>
        private int _FocusedRowHandle = 0;
        /// <summary>
        /// DataRow of the focused grid row, taken on each row focus change. The Delete key deletes
        /// this row, and gvUsableStock_RowStyle highlights stock rows that match it.
        /// </summary>
        private DataRow _FocusedRow = null;
        /// <summary>
        /// Allowed length values, set by SetGoodsLongEditor. A typed Long value must appear here or
        /// validation fails.
        /// </summary>
        private string[] _GoodsLongList = null;
        /// <summary>
        /// Copy of the source table made in the constructor. Cancel, and OK with no changes, clear
        /// the bound table and merge this copy back in.
        /// </summary>
        private DataTable _BackUp = null;
        /// <summary>
        /// Becomes true when a size edit passes the stock check and reaches GridValidating. Cancel
        /// asks for confirmation only when it is set, and OK restores the backup only when it is
        /// clear.
        /// </summary>
        private bool dtChanges = false;
        private Control _PrevControl = null;
        /// <summary>
        /// Reset to 0 when the new-item row gains focus.
        /// </summary>
        private int _AutoID = 0;
        /// <summary>
        /// Number of sizes of the goods, from SetGoodsSizeHeader. Size loops here run S1 through
        /// S{count}.
        /// </summary>
        private int _GoodsSizeCount = 0;  
        /// <summary>
        /// Color list from SetGoodsColorEditor. GetColorNameByID looks typed color IDs up in it.
        /// </summary>
        private DataTable _GoodsColorList;
        /// <summary>
        /// Combo for ColorID, with items of the form "id name". Its SelectedIndexChanged keeps only
        /// the id. It is attached to the column only in view state 2.
        /// </summary>
        private RepositoryItemComboBox _RICB1;
        /// <summary>
        /// Combo for Long, filled from the allowed length list. It is attached in view state 2.
        /// </summary>
        private RepositoryItemComboBox _RICB2;
        /// <summary>
        /// Returned by GetColorNameByID when no color row matches, so callers can tell "not found"
        /// from a real name.
        /// </summary>
        private const string COLOR_NOT_EXIST = "ColorNotExist";
        private string _customerID = "";
        private string _goodsId = string.Empty;

        /// <summary>
        /// Module key passed to LanguageManager for every message this form shows.
        /// </summary>
        private string LanguageModuleID = "GoodsColor";
        /// <summary>
        /// SetGridState reads this value. State 0 is read-only. State 1 allows size edits and the
        /// Delete key but locks ColorID and Long. State 2 also opens ColorID and Long through the
        /// combos and appends a row when Down is pressed on the last row.
        /// </summary>
        private int _ViewState = 0; //0:不可新增，不可编辑，不可删除 1：可编辑，不可删除 2：可编辑，可删除，可新增
        //增加明细行的明细ID一致性
        private string _DetailID = "";
        /// <summary>
        /// Counter for AutoID. Each appended row increments it first and then stores it.
        /// </summary>
        private int _DetailIDCount = 0;
        private bool _IsModal = false;
        private string _warehouseID = string.Empty;
        private bool _isWarehouse = false;
        private bool _IsCheckStock = false;
        private bool _IsCheckUsableStock = false;
        /// <summary>
        /// When set, usable stock for a size is read from this table instead of through the stock
        /// agent.
        /// </summary>
        private DataTable _UsableStockTable = null;
        /// <summary>
        /// Name of the column that ties rows to a detail. Load filters on it, duplicate checks
        /// match on it, and new rows get _DetailID written to it.
        /// </summary>
        private string _GoodsDetailIDField = "";
        /// <summary>
        /// Chooses the edit mask in SetGoodsSizeHeader: with it set, a leading minus sign is
        /// accepted.
        /// </summary>
        private bool _isAllowNegative = false;

        /// <summary>
        /// When set, every accepted size value is stored as minus its absolute value.
        /// </summary>
        private bool _IsForceInputNegative = false;

        //尺码停用的结果集
        private DataTable _GoodsSizeCancelDetailTable = null;

        /// <summary>
        /// Decides in Load whether the stock panel is collapsed or filled through LoadUsableStock.
        /// </summary>
        private bool _IsVisbleStock = false;

        /// <summary>
        /// Size names and the maximum size count, kept from SetGoodsSizeHeader so LoadUsableStock
        /// can caption the stock grid the same way.
        /// </summary>
        private string[] GoodsSizeList = null;
        private int MaxSizeCount = 0;
        #endregion

        #region Properties
        /// <summary>
        /// 当前单据的客户编号
        /// </summary>
        public string CustomerID
        {
            set { _customerID = value; }
            get { return _customerID; }
        }

        /// <summary>
        /// 当前单据的货号
        /// </summary>
        public string GoodsID
        {
            set { _goodsId = value; }
            get { return _goodsId; }
        }

        /// <summary>
        /// Read in Load and SetGridState, so it has to be set before the form loads for the buttons
        /// and column locks to follow it.
        /// </summary>
        public int ViewState
        {
            set { _ViewState = value; }
        }

        //增加明细行的明细ID一致性
        public string DetailID
        {
            set { _DetailID = value; }
        }

        /// <summary>
        /// New rows take this value plus one as AutoID. For example, a start of 4 gives the next
        /// appended row AutoID 5 and leaves the property at 5.
        /// </summary>
        public int DetailIDCount
        {
            set { _DetailIDCount = value; }
            get { return _DetailIDCount; }
        }
        public bool IsModal
        {
            set { _IsModal = value; }
        }

        public string WarehouseID
        {
            get { return _warehouseID; }
            set { _warehouseID = value; }
        }

        public bool IsWarehouse
        {
            get { return _isWarehouse; }
            set { _isWarehouse = value; }
        }

        public bool IsCheckStock
        {
            get { return _IsCheckStock; }
            set { _IsCheckStock = value; }
        }

        public bool IsCheckUsableStock
        {
            get { return _IsCheckUsableStock; }
            set { _IsCheckUsableStock = value; }
        }

        /// <summary>
        /// Rows are matched on Goods_No, ColorID and long, and the focused size column's value is
        /// taken as usable stock. It is used only when IsWarehouse and IsCheckUsableStock are both
        /// set.
        /// </summary>
        public DataTable UsableStockTable
        {
            set { _UsableStockTable = value; }
        }

        /// <summary>
        /// Column name that the Load filter, the duplicate checks, new rows and auto-fill all use
        /// to pick this detail's rows.
        /// </summary>
        public string GoodsDetailIDField
        {
            set { _GoodsDetailIDField = value; }
        }

        public bool IsAllowNegative
        {
            set { _isAllowNegative = value; }
        }

        /// <summary>
        /// 是否强制允许输入负数
        /// </summary>
        public bool IsForceInputNegative
        {
            // Setting this to true also turns on _isAllowNegative so the size editors accept a
            // minus sign. Set it before SetGoodsSizeHeader, which picks the mask.
            set
            {
                _IsForceInputNegative = value;
                if (value)
                    _isAllowNegative = true;
            }
        }

        /// <summary>
        /// 尺码停用的结果集
        /// DataroW中包含的字段：
        /// 颜色编号，颜色名称，长度，数量，尺寸0,尺寸10....尺寸1,尺寸2....尺寸8,尺寸仅用作判断是否停用的字段
        /// </summary>
        public DataTable GoodsSizeCancelDetailTable
        {
            get { return _GoodsSizeCancelDetailTable; }
            set { _GoodsSizeCancelDetailTable = value; }
        }

        public bool IsVisbleStock
        {
            get { return _IsVisbleStock; }
            set { _IsVisbleStock = value; }
        }

        /// <summary>
        /// Sets the caption of the group box around the stock grid.
        /// </summary>
        public string VisbleStockTest
        {
            set { this.groupControl2.Text = value; }
        }

        #endregion
        #region Functions
        /// <summary>
        /// 该列是否为尺码列
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        public bool IsSizeCol(String colName)
        {
            // A size column name is "s" or "S" followed by one or more digits. For example, "S12"
            // and "s3" pass, while "S" (too short), "Sa" and "Long" fail.
            if (colName.Length > 1)
            {
                if (colName.Substring(0, 1).ToLower() == "s" && Regex.IsMatch(colName.Substring(1), "^[0-9]+$")) //正则表达式的 匹配 是这么用的
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 该列该行是否是尺码停用列
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        public bool IsCancelSizeCol(String colName,int rowHandle)
        {
            // Finds the cancellation row whose trimmed ColorID and Long equal the grid row's
            // values. The column counts as cancelled only when that row exists, has the column,
            // and its value converts to 1. Invalid handles and rows with no data row give false.
            DataRow focusedDataRow = gvGoodsColor.GetDataRow(rowHandle);
            if (rowHandle < 0 || focusedDataRow == null)
                return false;

            focusedDataRow = GenericCommon.GetDataRowByDataTableSelect(GoodsSizeCancelDetailTable, string.Format("TRIM(ColorID)='{0}' AND TRIM(Long)='{1}'",
                           focusedDataRow["ColorID"].ToString().Trim(), focusedDataRow["Long"].ToString().Trim()));

            if (focusedDataRow != null)
            {
                if (!focusedDataRow.Table.Columns.Contains(colName))
                    return false;

                if (ConvertService.ConvertToInt(focusedDataRow[colName]) == 1)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Events
        private void gvGoodsColor_ShownEditor(object sender, EventArgs e)
        {
            // Opening an editor on a size cell that holds 0 clears the cell, so the user types
            // over an empty box. Validation turns an empty entry back into "0".
            if (IsSizeCol(this.gvGoodsColor.FocusedColumn.FieldName))
            {
                if (ConvertService.ConvertToInt(this.gvGoodsColor.FocusedValue)==0)
                {
                    this.gvGoodsColor.SetFocusedValue(DBNull.Value);
                }
            }
            
        }
        #endregion
        public SizeDetailForm()
        {
            // Only lays out controls. CreateEditors is not called here, so _RICB1 and _RICB2 stay
            // null, and SetGoodsColorEditor, SetGoodsLongEditor and SetGridState's state-2 branch
            // depend on the DataTable constructor.
            InitializeComponent();
        }

        void FormGoodsColor_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the grid. F2 moves focus to OK
            // and then runs its handler.
            if (e.KeyCode == Keys.F2)
            {
                this.btnOK.Focus();
                btnOK_Click(this.btnOK, null);
            }
            else if (e.KeyCode == Keys.F4 && e.Modifiers == Keys.Alt)
            {
                // Marking Alt+F4 handled keeps it from closing the form, whose control box is off.
                // OK and Cancel are the ways out.
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape goes through Cancel, which asks for confirmation when a size edit was
                // accepted and restores the backup.
                btnCancel_Click(null, null);
            }
        }

        public SizeDetailForm(DataTable dtSource)
        {
            InitializeComponent();

            this.gcGoodsColor.DataSource = dtSource;

            // The snapshot is taken before any edit, so Cancel can restore the table to its state
            // at construction.
            _BackUp = dtSource.Copy();

            // The combos have to exist before SetGoodsColorEditor and SetGoodsLongEditor fill
            // them.
            CreateEditors();

            this.StatusBarVisible = false;
            this.NavigationBarVisible = false;
        }

        private void CreateEditors()
        {
            // Two combo editors go into the grid's repository: the first for ColorID, whose
            // selection is cut down to the bare id, and the second for Long.
            gcGoodsColor.RepositoryItems.Clear();
            _RICB1 = new RepositoryItemComboBox();
            _RICB1.SelectedIndexChanged += new EventHandler(_RICB1_SelectedIndexChanged);
            this.gcGoodsColor.RepositoryItems.Add(_RICB1);
            _RICB2 = new RepositoryItemComboBox();
            this.gcGoodsColor.RepositoryItems.Add(_RICB2);

        }

        void _RICB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo items read "id name", so only the text before the first space is kept. For
            // example, "012 Red" becomes "012".
            _FocusedRowHandle = gvGoodsColor.FocusedRowHandle;
            string value = gvGoodsColor.EditingValue.ToString().Trim();
            string[] split = value.Split(' ');
            string str = split[0];

            this.gvGoodsColor.EditingValue = str;
        }

        private void SizeDetailForm_Load(object sender, EventArgs e)
        {
            // Builds the grid filter from the detail ID, then adds one AND condition for each
            // GoodsDetailIDField2 pair, with single quotes in its value doubled. For example,
            // field DetailID, detail D1 and pair Size=A give "TRIM(DetailID) = TRIM('D1') AND
            // TRIM(Size) = TRIM('A')".
            string filter = string.Format("TRIM({0}) = TRIM('{1}')", this._GoodsDetailIDField, this._DetailID);
            foreach (var field in this.GoodsDetailIDField2)
                filter += string.Format(" AND TRIM({0}) = TRIM('{1}')", field.Key, ConvertService.ConvertToString(field.Value).Replace("'", "''"));
            this.gvGoodsColor.ActiveFilterString = filter;

            splitContainer1.Select();
            // Editing starts on the first size column.
            this.gvGoodsColor.FocusedColumn = gvGoodsColor.Columns["S1"];

            // When cancellations exist and rows are visible, focus moves right from S1 past
            // cancelled or hidden columns of the first row.
            if (GenericCommon.IsHasRow(GoodsSizeCancelDetailTable) && gvGoodsColor.RowCount > 0)
            {
                DataTable dt = (DataTable)gcGoodsColor.DataSource;
                SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();
            }

            // Cancel shows only for editable states. In state 0 it is shown again as the sole
            // button, so the form can still be closed, and OK, auto-fill and the color-fill box
            // are hidden.
            btnCancel.Visible = this._ViewState > 0;

            if (this._ViewState == 0)
            {
                this.btnCancel.Visible = true;
                this.btnOK.Visible = false;
                this.btnAutoFullQty.Visible = false;
                this.checkColorFill.Visible = false;
            }

            // Hides columns other than the color, length, quantity and size columns and applies
            // the ViewState locks before captions and widths are set.
            SetGridState();
            gvGoodsColor.Columns["ColorID"].Caption = "颜色编号";
            gvGoodsColor.Columns["Color"].Caption = "颜色说明";
            gvGoodsColor.Columns["Long"].Caption = "内长";
            gvGoodsColor.Columns["Quantity"].Caption = "小计数量";

            gvGoodsColor.Columns["Quantity"].OptionsColumn.AllowEdit = false;
            gvGoodsColor.Columns["Color"].Width = 75;

            // Non-size columns fit their content. Size columns get width 50 and a sum footer, and
            // a caption that still passes the size-column test, meaning no size name replaced it,
            // is blanked.
            foreach (GridColumn col in gvGoodsColor.Columns)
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
            // caption, so the caller must set Text in that form before Load. For example, "X(Boot
            // A)" gives "Boot A", and the caption is rebuilt around the goods ID and that name.
            string expr = this.Text;
            int start = expr.IndexOf("(");
            int endof = expr.LastIndexOf(")");
            String pattern = expr.Substring(start + 1, endof - start - 1);

            this.Text = "货品规格(货号：" + _goodsId.Trim() + "  货品名称：" + pattern.Trim() + ")";

            // Subscribed after the initial focus moves, so those moves do not run
            // SetGridViewColumnAllowEdit.
            this.gvGoodsColor.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvGoodsColor_FocusedColumnChanged);



            //设置库存是否显示
            if (!IsVisbleStock)
            {
                // Without stock display, the upper panel is collapsed and the edit grid fills the
                // form.
                this.splitContainer1.Panel1Collapsed = true;
            }
            else
                LoadUsableStock();
        }

        private void SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn()
        {
            // Moves focus off a cancelled or hidden size column. On the last column before
            // Quantity, a cancelled cell sends focus to S1 of the next row, or leaves it in place
            // on the last row. Elsewhere, it steps to the next S number and calls itself again
            // until a usable column or the column before Quantity is reached.
            string col = this.gvGoodsColor.FocusedColumn.FieldName;

            //如果当前光标在数量列之前，那么让当前光标指向数量的前一列的停用尺码列那里
            if (this.gvGoodsColor.FocusedColumn.VisibleIndex == gvGoodsColor.Columns["Quantity"].VisibleIndex - 1) //其实是 quantity前面一列
            {
                // column 是纵坐标
                //如果focusedcolumn是停用尺码列,那么就向下一行跳,如果已经是最后一行,就停着不动，focus在最后一行该停用的尺码列那里


                // 第1步：先找到应该的列

                if (IsCancelSizeCol(col, this.gvGoodsColor.FocusedRowHandle))
                {
                    // 下一行是不是最后一行
                    if (!(this.gvGoodsColor.FocusedRowHandle == this.gvGoodsColor.RowCount - 1))
                    {
                        // S1 of the new row is not checked here. The Return handler calls this
                        // method again after the move.
                        this.gvGoodsColor.FocusedRowHandle = this.gvGoodsColor.FocusedRowHandle + 1;
                        this.gvGoodsColor.FocusedColumn = gvGoodsColor.Columns["S1"];
                    }
                }

                //当前所在尺码不是停用尺码，则把焦点指向之前所在的尺码上
                else
                {
                    this.gvGoodsColor.FocusedColumn = gvGoodsColor.Columns[col];
                }
            }
            //如果当前光标在数量列之后，那么让他指向下一行的之前光标所在的列
            else
            {
                if (IsCancelSizeCol(col, this.gvGoodsColor.FocusedRowHandle)  || gvGoodsColor.Columns[col].VisibleIndex<0)
                {

                    // 第1步：先找到应该的列
                    string firstfixedColumn = "S";
                    // Takes the number out of the field name and adds one. For example, S3
                    // cancelled moves to S4, and if S4 is also cancelled, the recursive call moves
                    // on to S5.
                    int SColumnNo = Convert.ToInt16(this.gvGoodsColor.FocusedColumn.FieldName.Replace("S", "")) + 1;
                    string redoFirstFieldName = firstfixedColumn + SColumnNo.ToString();
                    this.gvGoodsColor.FocusedColumn = gvGoodsColor.Columns[redoFirstFieldName];
                    SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn(); // 递归调用，保证当前指向正常列
                }
                else
                {
                    this.gvGoodsColor.FocusedColumn = gvGoodsColor.Columns[col];
                }
            }
            return;
        }

        private void gvGoodsColor_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // A cancelled size cell shows a bold red centered cross whatever it holds, which
            // matches the legend at the bottom of the form.
            if (IsSizeCol(e.Column.FieldName) && IsCancelSizeCol(e.Column.FieldName,e.RowHandle))
            {
                e.DisplayText = "×";
                e.Appearance.ForeColor = System.Drawing.Color.Red;
                e.Appearance.FontStyleDelta = FontStyle.Bold;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
            else
            {

                // The focused cell keeps its text so the value being edited stays visible.
                if (e.RowHandle == gvGoodsColor.FocusedRowHandle
                    && e.Column == gvGoodsColor.FocusedColumn)
                    return;

                // A stored zero in other size cells is drawn blank. DBNull and empty text are left
                // as they are.
                if (e.Column.VisibleIndex >= 0 && e.Column.FieldName.Length > 1 && IsSizeCol(e.Column.FieldName))
                {
                    if (e.CellValue != DBNull.Value)
                    {
                        if (e.CellValue.ToString().Trim() != "")
                        {
                            if (System.Convert.ToInt32(e.CellValue) == 0)
                            {
                                e.DisplayText = "";
                            }
                        }
                    }
                }
            }
            return;
        }

        private void gvGoodsColor_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            // Shows the validation error in a message box. Ignore then drops the rejected value
            // instead of leaving the grid's own error display and the editor open.
            BusinessCommon.ShowMessage(e.ErrorText, "");

            e.ExceptionMode = ExceptionMode.Ignore;
        }


        private void gvGoodsColor_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // With no focused row there is nothing to check, and the change flag is cleared.
            if (gvGoodsColor.GetFocusedRow() == null)
            {
                dtChanges = false;
                return;
            }

            // An emptied cell is written back as 0, which undoes the clearing done when the editor
            // opened.
            if (gvGoodsColor.EditingValue.ToString().Trim() == "")
            {
                gvGoodsColor.EditingValue = "0";
            }

            this._FocusedColumn = gvGoodsColor.FocusedColumn;
            this._FocusedRowHandle = gvGoodsColor.FocusedRowHandle;

            // Any column other than ColorID and Long requires the row to have both a color ID and
            // a length first.
            if (this._FocusedColumn.FieldName != "ColorID" && this._FocusedColumn.FieldName != "Long")
            {
                if (gvGoodsColor.GetRowCellValue(this._FocusedRowHandle, "ColorID").ToString() == "")
                {
                    e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "NoColorID", "颜色编号不存在");
                    e.Valid = false;
                    return;
                }
                if (gvGoodsColor.GetRowCellValue(this._FocusedRowHandle, "Long").ToString() == "")
                {
                    e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "NoLong", "内长不存在");
                    e.Valid = false;
                    return;
                }
            }

            if (this._FocusedColumn.FieldName == "ColorID")
            {
                //颜色特殊处理
                string value = gvGoodsColor.EditingValue.ToString().Trim();
                // A combo pick arrives as "id name", so only the id is used. The row is a
                // duplicate when another row of the same detail already has this ID and the row's
                // current Long; the check helper returns -1 for no match.
                string[] split = value.Split(' ');
                string res_ColorID = split[0];
                string ss = gvGoodsColor.GetRowCellValue(_FocusedRowHandle, "Long").ToString().Trim();
                int rowHandle = GenericCommon.GridViewCheckRecordExist(new string[3] { _GoodsDetailIDField, "ColorID", "Long" }, new object[3] { _DetailID, res_ColorID, ss }, this.gvGoodsColor);
                if (rowHandle == -1)
                {
                    //它存在颜色编号
                    //判断颜色名称是否存在相应的颜色编号，如果不存在，则报错
                    string colorName = GetColorNameByID(res_ColorID);

                    // Unknown IDs are rejected. Known ones fill the Color cell, and the bare id
                    // replaces the editor value.
                    if (colorName == COLOR_NOT_EXIST)
                    {
                        e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "NoColorID", "颜色编号不存在");
                        e.Value = res_ColorID;
                        e.Valid = false;
                    }
                    else
                    {
                        gvGoodsColor.SetRowCellValue(_FocusedRowHandle, "Color", colorName);
                        e.Value = res_ColorID;
                        e.Valid = true;
                    }
                }
                else
                {
                    //失焦       
                    e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "TheSame", "当前颜色、内长已存在");
                    e.Value = "";
                    e.Valid = false;
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage(LanguageModuleID, "TheSame", "当前颜色、内长已存在"), "");
                    // Closing the editor cancels the edit so the duplicate color is not kept in
                    // the cell.
                    BeginInvoke(new Action(gvGoodsColor.HideEditor));
                }
            }
            if (this._FocusedColumn.FieldName == "Long")
            {
                string s = e.Value.ToString();
                // The length must be one of the allowed values. An allowed length is still
                // rejected when the row's color already has it in this detail.
                if (Array.IndexOf(_GoodsLongList, s) < 0)
                {
                    e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "NoLong", "内长不存在");
                    e.Valid = false;
                }
                else
                {
                    string color = gvGoodsColor.GetRowCellValue(_FocusedRowHandle, "ColorID").ToString().Trim();
                    int rowHandle = GenericCommon.GridViewCheckRecordExist(new string[3] { _GoodsDetailIDField, "ColorID", "Long" }, new object[3] { _DetailID, color, s }, this.gvGoodsColor);
                    if (rowHandle != -1)
                    {
                        e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "TheSame", "当前颜色、内长已存在");
                        e.Valid = false;
                    }

                }
            }

            //注意 这是 SizeDetail类， 带 S 的列都是 尺码的列
            else if (this.IsSizeCol(this._FocusedColumn.FieldName))
            {
                // The text length is checked before conversion, and anything longer than 18
                // characters, or not a whole number within int range, is rejected.
                int parsedQty;
                // For example, "12a" fails TryParse and "3000000000" overflows int, so both show
                // the too-long message.
                if (gvGoodsColor.EditingValue.ToString().Length > 18
                    || (e.Value.ToString().Trim() != "" && !int.TryParse(e.Value.ToString().Trim(), out parsedQty)))
                {
                    e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "cmgc", "数量位数过长");
                    e.Valid = false;
                }
                else
                {
                    // For example, 5 and -5 are both stored as -5. Because the stock lookup below
                    // runs only for positive values, forced negatives skip it.
                    if (_IsForceInputNegative)
                    {
                        e.Value = -Math.Abs(ConvertService.ConvertToInt(e.Value));
                    }

                    string colorID = ConvertService.ConvertToString(gvGoodsColor.GetFocusedRowCellValue("ColorID")).Trim();
                    string longstr = ConvertService.ConvertToString(gvGoodsColor.GetFocusedRowCellValue("Long")).Trim();

                    // When stock is not checked, usable stock is set to the entered value, so the
                    // comparison below cannot warn.
                    int usableStock = 0;
                    int intValue = 0;
                    if (this._IsCheckStock && ConvertService.ConvertToInt(e.Value) > 0)
                    {
                        // Warehouse bills read warehouse stock, or usable stock from the supplied
                        // table or the agent. Customer bills read customer stock, with the option
                        // IsSaveToTempTable set to "1" choosing the Ex variant.
                        if (IsWarehouse)
                        {
                            if (!_IsCheckUsableStock)
                            {
                                usableStock = Torvoza.Fgs.Agent.Stock.GetWarehouseStockByGoods(this.WarehouseID, this.GoodsID,
                                     colorID, longstr, this._FocusedColumn.FieldName);
                            }
                            else
                            {
                                if (_UsableStockTable == null)
                                {
                                    //如果检查的是可发货量库存，则要把计划库存加上去
                                    usableStock = Torvoza.Fgs.Agent.Stock.GetUsableStock(
                                        this.WarehouseID, this.GoodsID, colorID,
                                         longstr, this._FocusedColumn.FieldName);
                                }
                                else
                                {
                                    // A missing stock row leaves usable stock at 0, so any
                                    // positive quantity then gives the warning.
                                    DataRow stockRow = GenericCommon.GetDataRowByDataTableSelect(_UsableStockTable, String.Format("Goods_No = '{0}' and ColorID = '{1}' and long = '{2}'", this.GoodsID, colorID, longstr));
                                    if (stockRow != null)
                                    {
                                        usableStock = ConvertService.ConvertToInt(stockRow[this._FocusedColumn.FieldName]);
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (CacheManager.GetOption("IsSaveToTempTable").Trim() == "1")
                            {
                                usableStock =
                                    Torvoza.Fgs.Agent.Stock.GetCustomerStockByGoodsEx(this.CustomerID, this.GoodsID,
                                                 colorID, longstr, this._FocusedColumn.FieldName);
                            }
                            else
                            {
                                usableStock =
                                    Torvoza.Fgs.Agent.Stock.GetCustomerStockByGoods(this.CustomerID, this.GoodsID,
                                                 colorID, longstr, this._FocusedColumn.FieldName);
                            }
                        }


                    }
                    else
                    {
                        if (e.Value.ToString().Trim() != "")
                        {
                            usableStock = Convert.ToInt32(e.Value);
                        }
                    }


                    if (e.Value.ToString().Trim() != "")
                    {
                        intValue = Convert.ToInt32(e.Value);
                    }

                    //cell改变后自动设置Quantity子字段的值
                    int total = 0;
                    // Sums every size column of the focused row, using the new value for the cell
                    // being edited because the grid does not hold it yet. For example, S1=2 and S2
                    // being changed from 3 to 5 gives a Quantity of 7.
                    foreach (GridColumn col in gvGoodsColor.Columns)
                    {
                        if (IsSizeCol(col.FieldName))
                        {
                            if (col.Equals(gvGoodsColor.FocusedColumn))
                            {
                                total += ConvertService.ConvertToInt(e.Value);
                            }
                            else
                            {
                                total += ConvertService.ConvertToInt(gvGoodsColor.GetFocusedRowCellValue(col));
                            }
                        }
                    }
                    this.gvGoodsColor.SetFocusedRowCellValue(this.gvGoodsColor.Columns.ColumnByFieldName("Quantity"), total);  //total

                    // Shortage is only a warning: the value is kept, but on this path
                    // GridValidating is not raised and dtChanges is not set. For example, usable
                    // stock 3 and an entry of 5 shows the message ending in 3.
                    if (usableStock < intValue && Convert.ToInt32(intValue) != 0)
                    {
                        //只作警告
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage(LanguageModuleID, "kcbz", "库存不足.当前库存为") + usableStock.ToString(), "");
                    }
                    else
                    {
                        // Subscribers can reject the value through Valid and ErrMessage. dtChanges
                        // is set whether they accept or reject it.
                        GridValidaEventArgs valida = OnGridValidating(ConvertService.ConvertToInt(e.Value), _FocusedColumn.FieldName, this.gvGoodsColor.GetDataRow(this.gvGoodsColor.FocusedRowHandle));

                        if (!valida.Valid)
                        {
                            e.ErrorText = valida.ErrMessage;
                            e.Valid = false;
                        }
                        dtChanges = true;
                    }
                }

            }
        }

		  private GridValidaEventArgs OnGridValidating(int value,string sizeFieldName,DataRow currentRow)
		  {
			  // Copies the event to a local before the null check and raises it with a null
			  // sender. With no subscriber, the arguments come back as constructed.
			  EventHandler<GridValidaEventArgs> gridValidating = GridValidating;
			  GridValidaEventArgs gridValida = new GridValidaEventArgs();
			  gridValida.Value = value;
			  gridValida.SizeFieldName = sizeFieldName;
			  gridValida.CurrentRow = currentRow;
			  if (gridValidating != null)
				  gridValidating(null, gridValida);
			  return gridValida;
		  }

		  /// <summary>
		  /// Raised for size edits that pass the stock comparison, with the integer value, the size
		  /// field name and the row's DataRow.
		  /// </summary>
		  public event EventHandler<GridValidaEventArgs> GridValidating;

        /// <summary>
        /// 通过颜色编号获取颜色名称
        /// 如果不存在，返回常量COLOR_NOT_EXIST，表示不存在该颜色编号
        /// </summary>
        /// <param name="colorID"></param>
        /// <returns></returns>
        private string GetColorNameByID(string colorID)
        {
            // Looks up the trimmed ID in the list from SetGoodsColorEditor and returns the first
            // match's Color, or COLOR_NOT_EXIST when there is none.
            DataRow[] rowSelected = _GoodsColorList.Select("ColorID = '" + colorID.Trim() + "'");
            if (rowSelected.Length > 0)
            {
                return ConvertService.ConvertToString(rowSelected[0]["Color"]);
            }
            else
                return COLOR_NOT_EXIST; ;

        }



        private void gvGoodsColor_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            //如果是尺码列
            if (IsSizeCol(e.Column.FieldName))
            {
                // After a size change, the footer sums are refreshed and the row is committed to
                // the DataTable together with the Quantity set during validation.
                gvGoodsColor.UpdateTotalSummary();

                this.gvGoodsColor.UpdateCurrentRow();
            }
        }

        private void gvGoodsColor_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // Column edit locks are per column, so they are applied again for the row handle kept
            // in _FocusedRowHandle.
            SetGridViewColumnAllowEdit(_FocusedRowHandle);
        }
        private void gvGoodsColor_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Int32.MinValue is the grid's invalid row handle. It leaves the stored focus
            // untouched.
            if (e.FocusedRowHandle == Int32.MinValue)
                return;
            _FocusedRowHandle = e.FocusedRowHandle;
            //当前列
            _FocusedColumn = this.gvGoodsColor.FocusedColumn;
            //当前行
            _FocusedRow = this.gvGoodsColor.GetDataRow(this._FocusedRowHandle);

            // Cancelled sizes differ from row to row, so the column locks are recomputed. For
            // example, leaving a row with S3 cancelled for one without makes S3 editable again.
            SetGridViewColumnAllowEdit(_FocusedRowHandle);

            if (e.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle)
                _AutoID = 0;
            else
                this.gvUsableStock.RefreshData();


        }

        private void SetGridViewColumnAllowEdit(int rowHandle)
        {
            // Locks every size column whose cell is cancelled for the given row and unlocks the
            // rest.
            foreach (GridColumn col in gvGoodsColor.Columns)
            {
                if (IsSizeCol(col.FieldName) == false) continue;

                col.OptionsColumn.AllowEdit = !IsCancelSizeCol(col.FieldName, rowHandle);
            }
        }

        private void gvGoodsColor_KeyDown(object sender, KeyEventArgs e)
        {
            #region "增加明细行的明细ID一致性"
            if (this._ViewState == 2)
            {
                if (e.KeyCode == Keys.Down)
                {
                    // In state 2, Down on the last row, or on an empty grid, appends a row for
                    // this detail. It gets the next AutoID, a blank ColorID, "-" as Color and 0 in
                    // each size column, the same defaults InitNewRow writes.
                    if (this._FocusedRowHandle == this.gvGoodsColor.RowCount - 1 || this.gvGoodsColor.RowCount == 0)
                    {
                        this._DetailIDCount++;
                        DataRow dRow = ((DataTable)this.gcGoodsColor.DataSource).NewRow();
                        dRow[_GoodsDetailIDField] = this._DetailID;
                        dRow["AutoID"] = this._DetailIDCount;
                        dRow["ColorID"] = "";
                        dRow["Color"] = "-";

                        foreach (GridColumn col in this.gvGoodsColor.Columns)
                        {
                            if (IsSizeCol(col.FieldName))
                            {
                                dRow[col.FieldName] = 0;
                            }
                        }
                        ((DataTable)this.gcGoodsColor.DataSource).Rows.Add(dRow);
                    }
                }
            }
            #endregion
            // Delete works in states 1 and 2 after a confirmation that defaults to No. It deletes
            // the row kept at the last row focus change. A row added in this session is removed
            // outright, and others stay marked Deleted in the table.
            if (_ViewState > 0 && e.KeyCode == Keys.Delete)
            {
                if (XtraMessageBox.Show(LanguageManager.GetLanguage(LanguageModuleID, "IsDelete", "请确认是否删除？"), LanguageManager.GetLanguage(LanguageModuleID, "Information", "提示"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {


                    DataRow crow = gvGoodsColor.GetDataRow(gvGoodsColor.FocusedRowHandle);

                    _FocusedRow.Delete();
                    gvGoodsColor.RefreshData();
                }

            }
            else if (e.KeyCode == Keys.Home)
            {
                this.gvGoodsColor.Focus();
                // Uses the column at collection index 1, not a visible position.
                this.gvGoodsColor.FocusedColumn = this.gvGoodsColor.Columns[1];
            }


            if (e.KeyCode == Keys.Return)
            {
                // Return on the last column before Quantity moves to S1 of the next row, opens its
                // editor and then skips cancelled columns. On the last row it acts as OK when the
                // form is editable.
                if (this.gvGoodsColor.FocusedColumn.VisibleIndex == this.gvGoodsColor.Columns["Quantity"].VisibleIndex - 1)
                {
                    //不是最后一行则跳到下一行的第一个尺码，最后一行按回车视为确定并关闭的快捷方式
                    if (!(this.gvGoodsColor.FocusedRowHandle == this.gvGoodsColor.RowCount - 1))
                    {
                        this.gvGoodsColor.FocusedRowHandle = this.gvGoodsColor.FocusedRowHandle + 1;
                        this.gvGoodsColor.FocusedColumn = gvGoodsColor.Columns["S1"];
                        gvGoodsColor.ShowEditor();

                        this.SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();
                    }
                    else
                    {
                        if (_ViewState > 0)
                            btnOK_Click(null, null);
                    }
                }
                else
                {
                    string nextColumn = string.Empty;
                    // Otherwise Return moves one field right: a size column goes to the next S
                    // number, Color and ColorID go to Long, and Long goes to S1. For example, S4
                    // goes to S5, and the helper then moves past S5 if it is cancelled or hidden.
                    if (IsSizeCol(this.gvGoodsColor.FocusedColumn.FieldName) == true)
                    {
                        //如果是尺码列，自动跳到下一列
                        string firstFieldName = "S";
                        int SColumnNo = Convert.ToInt16(this.gvGoodsColor.FocusedColumn.FieldName.Replace("S", "")) + 1;
                        nextColumn = firstFieldName + SColumnNo.ToString();
                    }
                    else
                    {
                        if (this.gvGoodsColor.FocusedColumn.FieldName == "Color" || this.gvGoodsColor.FocusedColumn.FieldName == "ColorID")
                            nextColumn = "Long";
                        if (this.gvGoodsColor.FocusedColumn.FieldName == "Long")
                            nextColumn = "S1";
                    }

                    if (string.IsNullOrEmpty(nextColumn)) return;
                    this.gvGoodsColor.FocusedColumn = gvGoodsColor.Columns[nextColumn];
                    SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();
                }

            }
            if (e.KeyCode == Keys.C && e.Control == true)
            {
                // Ctrl+C copies the focused row's size values in the order of the DictSize
                // FieldName rows for the goods' size class, separated by tabs, followed by
                // Quantity. For example: "2\t0\t5\t7". Marking the key handled stops the grid's
                // own copy.
                DataTable dtTemp = Torvoza.Fgs.Agent.Generic.GetTableData("DictSize", "FieldName",
                                                                          string.Format(
                                                                                        " and Size_Class in(select Size_Class from Goods where Goods_no = '{0}') ",
                                                                                        this._goodsId.Trim().Replace("'", "''"))).Tables[0];
                string str = string.Empty;
                foreach (DataRow r in dtTemp.Rows)
                {
                    str += this.gvGoodsColor.GetFocusedRowCellValue(ConvertService.ConvertToString(r["FieldName"]))?.ToString() + "\t";

                }
                str += this.gvGoodsColor.GetFocusedRowCellValue("Quantity")?.ToString();
                e.Handled = true;
                Clipboard.Clear();
                Clipboard.SetText(str);

            }


            if (e.KeyCode == Keys.V && e.Control == true)
            {
                string value = Clipboard.GetText();
                // Ctrl+V here handles single-line text only; multi-line text is left to
                // gvGoodsColor_KeyPress, which SetPaste attaches.
                if (value.Contains("\r\n")) return;
                string[] rows = value.Split('\t');
                // Pasting starts at S1. Each tab-separated piece goes into the next usable cell
                // through a real editor, so ValidatingEditor checks every one. Only text matching
                // the positive-integer pattern is written ("007" passes, "0" does not), and
                // anything else is written as empty, which validation turns into 0.
                this.gvGoodsColor.FocusedColumn = gvGoodsColor.Columns["S1"];
                foreach (string ss in rows)
                {
                    SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();

                    this.gvGoodsColor.ShowEditor();
                    if (this.gvGoodsColor.ActiveEditor != null)
                    {
                        if (Regex.IsMatch(ss.Trim(), "^[0-9]*[1-9][0-9]*$"))
                        {
                            this.gvGoodsColor.ActiveEditor.Text = ss.Trim();
                            this.gvGoodsColor.CloseEditor();
                        }
                        else
                        {
                            this.gvGoodsColor.ActiveEditor.Text = "";
                            this.gvGoodsColor.CloseEditor();
                        }
                    }
                    // Stops when the last visible column is reached, even if pieces remain.
                    if (this.gvGoodsColor.FocusedColumn.VisibleIndex < this.gvGoodsColor.VisibleColumns.Count - 1)
                    {
                        this.gvGoodsColor.FocusedColumn = this.gvGoodsColor.VisibleColumns[this.gvGoodsColor.FocusedColumn.VisibleIndex + 1];
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }

        public void SetPaste()
        {
            // Adds a second KeyDown handler for multi-line pastes. Each call adds another
            // subscription.
            this.gvGoodsColor.KeyDown += new KeyEventHandler(this.gvGoodsColor_KeyPress);
        }
        private void gvGoodsColor_KeyPress(object sender, KeyEventArgs e)
        {
            // Pasting into the color or length columns is ignored.
            if (this.gvGoodsColor.FocusedColumn.FieldName == "Color" || this.gvGoodsColor.FocusedColumn.FieldName == "ColorID" || this.gvGoodsColor.FocusedColumn.FieldName == "Long") return;
            if (e.KeyCode == Keys.V && e.Control == true)
            {
                // Each pasted line fills one row, starting from the visible column that was
                // focused when pasting began. Focus then moves to the same column of the next row.
                // For example, "1\t2\r\n3\t4\r\n" pasted at S1 of row 0 fills row 0 with 1 and 2
                // and row 1 with 3 and 4.
                int column = this.gvGoodsColor.FocusedColumn.VisibleIndex;
                string value = Clipboard.GetText();
                if (!value.Contains("\r\n")) return;
                // The trailing line break is dropped. Lines are split on '\n' alone. The '\r' left
                // at the end of each line is removed by Trim on its last cell.
                if (value.EndsWith("\r\n")) value = value.Substring(0, value.Length - 2);
                string[] rValue = value.Split('\n');
                foreach (string rv in rValue)
                {
                    string[] rvs = rv.Split('\t');
                    foreach (string ss in rvs)
                    {
                        SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();

                        gvGoodsColor.ShowEditor();
                        if (this.gvGoodsColor.ActiveEditor != null)
                        {
                            if (Regex.IsMatch(ss.Trim(), "^[0-9]*[1-9][0-9]*$"))
                            {
                                this.gvGoodsColor.ActiveEditor.Text = ss.Trim();
                                this.gvGoodsColor.CloseEditor();
                            }
                            else
                            {
                                this.gvGoodsColor.ActiveEditor.Text = "";
                                this.gvGoodsColor.CloseEditor();
                            }
                        }
                        if (this.gvGoodsColor.FocusedColumn.VisibleIndex < this.gvGoodsColor.VisibleColumns.Count - 1)
                        {
                            this.gvGoodsColor.FocusedColumn = this.gvGoodsColor.VisibleColumns[this.gvGoodsColor.FocusedColumn.VisibleIndex + 1];
                        }
                        else
                        {
                            break;
                        }
                    }
                    // Lines beyond the last grid row are dropped; no rows are added.
                    if (this.gvGoodsColor.FocusedRowHandle < this.gvGoodsColor.RowCount - 1)
                    {
                        this.gvGoodsColor.FocusedRowHandle = this.gvGoodsColor.FocusedRowHandle + 1;
                        this.gvGoodsColor.FocusedColumn = this.gvGoodsColor.VisibleColumns[column];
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

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Edits are already in the bound DataTable, so OK only closes; with nothing changed the table can be
            // put back as it came.
            if (this.IsClickOkRestoreWhenNoChanges && !dtChanges)
            {
                // Clear and Merge refill the bound table in place, so the grid keeps the same
                // DataTable object.
                DataTable changedDt = (DataTable)gcGoodsColor.DataSource;
                changedDt.Clear();
                changedDt.Merge(_BackUp);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {

          var changedDt = (DataTable)gcGoodsColor.DataSource;
          var allChanged = changedDt.GetChanges();

            // dtChanges covers only size edits that reached GridValidating. ColorID or Long edits
            // and stock-warned entries alone do not bring up the question.
            if (dtChanges)
            {
                if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "是否取消改变？"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }

            // Cancel restores the constructor snapshot in place and closes without setting
            // DialogResult. A form shown with ShowDialog then reports Cancel.
            changedDt.Clear();
            changedDt.Merge(_BackUp);
            this.Close();
        }

        public void SetGoodsColorEditor(DataTable goodsColorList)
        {
            // The table needs ColorId and Color columns. It is kept for GetColorNameByID, and each
            // row becomes a combo item "id name".
            _GoodsColorList = goodsColorList;
            int iItems = 0;
            _RICB1.Items.Clear();
            foreach (DataRow dr in goodsColorList.Rows)
            {
                this._RICB1.Items.Add(dr["ColorId"]?.ToString() + " " + dr["Color"]?.ToString());
            }
        }

        public void SetGoodsLongEditor(string[] goodsLongList)
        {
            // The array is kept for Long validation, and each value becomes a combo item.
            _GoodsLongList = goodsLongList;
            _RICB2.Items.Clear();
            for (int i = 0; i < goodsLongList.Length; i++)
            {
                this._RICB2.Items.Add(goodsLongList[i]);
            }
        }

        public void SetGoodsSizeHeader(string[] goodsSizeList, int maxSizeCount)
        {
            // Size captions come from the goods' size list. The list and maximum count are kept
            // for the stock grid, and the length of the list sets how many S columns are
            // configured.
            BusinessCommon.SetGridViewSizeFieldCaption(gvGoodsColor, goodsSizeList, maxSizeCount, true);
            GoodsSizeList = goodsSizeList;
            MaxSizeCount = maxSizeCount;
            this._GoodsSizeCount = goodsSizeList.Length;
            for (int i = 1; i <= _GoodsSizeCount; i++)
            {
                // Columns S1 through S{count} must exist in the bound table. Each gets a sum
                // footer, numeric display and its own text editor with a digits-only mask.
                this.gvGoodsColor.Columns["S" + i.ToString()].SummaryItem.FieldName = "S" + i.ToString();
                this.gvGoodsColor.Columns["S" + i.ToString()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                this.gvGoodsColor.Columns["S" + i.ToString()].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

                RepositoryItemTextEdit txtEdit = new RepositoryItemTextEdit();
                this.gvGoodsColor.Columns["S" + i.ToString()].ColumnEdit = txtEdit;
                txtEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                // The negative flag is read only here, so IsAllowNegative and IsForceInputNegative
                // must be set before this call.
                if (_isAllowNegative)
                    txtEdit.Mask.EditMask = "-?\\d*";
                else
                    txtEdit.Mask.EditMask = "\\d*";
            }

            gvGoodsColor.OptionsView.ColumnAutoWidth = false;
        }

        public void SetGoodsFilter(String filter)
        {
            // Load overwrites ActiveFilterString, so a filter set here before the form loads is
            // replaced.
            this.gvGoodsColor.ActiveFilterString = filter;
        }

        public void SetGridState()
        {
            foreach (GridColumn gvCol in gvGoodsColor.Columns)
            {
                // Columns other than ColorID, Color, Long, Quantity and size columns are taken out
                // of view. Color is always read-only because it follows ColorID.
                if (gvCol.FieldName != "ColorID" && gvCol.FieldName != "Color" && gvCol.FieldName != "Long" && gvCol.FieldName != "Quantity"
                    && BusinessCommon.IsSizeColumn(gvCol.FieldName) == false)
                {
                    this.gvGoodsColor.Columns[gvCol.FieldName].VisibleIndex = -1;
                }
            }

            this.gvGoodsColor.Columns["Color"].OptionsColumn.AllowEdit = false;

            this.gvGoodsColor.OptionsCustomization.AllowFilter = false;//筛选
            this.gvGoodsColor.OptionsCustomization.AllowGroup = false;//分组
            this.gvGoodsColor.OptionsNavigation.AutoFocusNewRow = true;//新列
            this.gvGoodsColor.OptionsView.ColumnAutoWidth = false;
            this.gvGoodsColor.OptionsView.ShowGroupPanel = false;
            this.gvGoodsColor.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvGoodsColor.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.gvGoodsColor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvGoodsColor.OptionsSelection.EnableAppearanceFocusedCell = false; //选中时不要改变当前行的样式
            this.gvGoodsColor.OptionsSelection.EnableAppearanceFocusedRow = false;

            // The grid has no new-item row. Rows are added by the Down-arrow handler in state 2.
            this.gvGoodsColor.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            this.gvGoodsColor.OptionsView.ShowFooter = true;
            this.gvGoodsColor.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            // State 0 turns editing off. State 1 allows size edits but locks ColorID and Long
            // without combos. State 2 unlocks both and attaches the combos. Any other value leaves
            // only the settings above.
            switch (_ViewState)
            {
                //无操作权限
                case 0:
                    //最好不允许用户编辑
                    this.gvGoodsColor.OptionsBehavior.Editable = false;
                    this.gvGoodsColor.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                    this.gvGoodsColor.Columns["ColorID"].OptionsColumn.AllowEdit = false;
                    this.gvGoodsColor.Columns["Long"].OptionsColumn.AllowEdit = false;
                    this.gvGoodsColor.Columns["ColorID"].ColumnEdit = null;
                    this.gvGoodsColor.Columns["Long"].ColumnEdit = null;
                    break;
                //编辑权限
                case 1:
                    this.gvGoodsColor.Columns["ColorID"].OptionsColumn.AllowEdit = false;
                    this.gvGoodsColor.Columns["Long"].OptionsColumn.AllowEdit = false;
                    this.gvGoodsColor.Columns["ColorID"].ColumnEdit = null;
                    this.gvGoodsColor.Columns["Long"].ColumnEdit = null;
                    this.gvGoodsColor.OptionsBehavior.Editable = true;
                    break;
                //删除权限
                case 2:
                    this.gvGoodsColor.Columns["ColorID"].OptionsColumn.AllowEdit = true;
                    this.gvGoodsColor.Columns["Long"].OptionsColumn.AllowEdit = true;
                    this.gvGoodsColor.Columns["ColorID"].ColumnEdit = this._RICB1;
                    this.gvGoodsColor.Columns["Long"].ColumnEdit = this._RICB2;
                    this.gvGoodsColor.OptionsBehavior.Editable = true;
                    break;
                default:
                    break;
            }
        }

        private int LocateRowByMultipleValues(GridView view, string[] colsName, object[] values, int skipRowHandle)
        {
            // Returns the first data row, other than skipRowHandle and rows marked Deleted, whose
            // cells equal the given values in order. Int32.MinValue means no match or mismatched
            // array lengths. Equals compares types as well, so the string "5" does not match the
            // int 5.
            if (colsName.Length != values.Length) return Int32.MinValue;

            bool match;
            object value;
            for (int i = 0; i < view.DataRowCount; i++)
            {
                if (i == skipRowHandle) continue;
                if (view.GetDataRow(i).RowState == DataRowState.Deleted) continue;
                match = true;
                for (int j = 0; j < colsName.Length; j++)
                {
                    value = view.GetRowCellValue(i, colsName[j]);
                    if (!value.Equals(values[j]))
                    {
                        match = false;
                        break;
                    }
                }
                if (match) return i;
            }
            return Int32.MinValue;
        }

        private void gvGoodsColor_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Shared by both grids, so a zero size value shows blank in the stock grid as well.
            if (IsSizeCol(e.Column.FieldName))
            {
                if (ConvertService.ConvertToInt(e.Value) == 0)
                {
                    e.DisplayText = "";
                }
            }

        }

        private void labF2_Click(object sender, EventArgs e)
        {
            // Does the same as F2: moves focus to OK and then runs OK.
            this.btnOK.Focus();
            btnOK_Click(this.btnOK, null);
        }

        private void gvGoodsColor_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // Gives the new row the same defaults as the Down-arrow path: this detail's ID, the
            // next AutoID, a blank ColorID, "-" as Color and zero sizes.
            this._DetailIDCount++;
            this._FocusedRowHandle = e.RowHandle;
            DataRow dRow = this.gvGoodsColor.GetDataRow(this._FocusedRowHandle);
            dRow[_GoodsDetailIDField] = this._DetailID;
            dRow["AutoID"] = this._DetailIDCount;
            dRow["ColorID"] = "";
            dRow["Color"] = "-";

            foreach (GridColumn col in this.gvGoodsColor.Columns)
            {
                if (IsSizeCol(col.FieldName))
                {
                    dRow[col.FieldName] = 0;
                }
            }
        }
        private void btnAutoFullQty_Click(object sender, EventArgs e)
        {
            // Takes the fill value from the focused size cell when it is usable and non-zero, and
            // otherwise from S1 of the first visible row. Nothing changes when the value is 0.
            string col = this.gvGoodsColor.FocusedColumn.FieldName;
            int val = 0;
            string sVal = string.Empty;
            string colorID = string.Empty;

            if (this.gvGoodsColor != null && this.gvGoodsColor.RowCount > 0)
            {
                if (IsSizeCol(col) && !IsCancelSizeCol(col, this.gvGoodsColor.FocusedRowHandle))
                    sVal = this.gvGoodsColor.GetFocusedRowCellValue(col).ToString().Trim();
                if (ConvertService.ConvertToInt(sVal) != 0)
                    val = ConvertService.ConvertToInt(sVal);
                else
                {
                    sVal = this.gvGoodsColor.GetRowCellValue(0, "S1").ToString().Trim();
                    if (ConvertService.ConvertToInt(sVal) != 0)
                        val = ConvertService.ConvertToInt(sVal);
                }
                if (val != 0)
                {
                    colorID = this.gvGoodsColor.GetFocusedRowCellValue("ColorID").ToString().Trim();
                    // Rows are picked from the table by detail ID alone, without the extra
                    // GoodsDetailIDField2 conditions of the grid filter. They are written
                    // directly, so neither stock checks nor GridValidating run, and dtChanges is
                    // not set.
                    DataTable dt = this.gcGoodsColor.DataSource as DataTable;
                    if (dt.Columns.Contains(_GoodsDetailIDField))
                    {
                        DataRow[] rows = dt.Select(String.Format("{0} = '{1}'", this._GoodsDetailIDField, this._DetailID));
                        foreach (DataRow row in rows)
                        {
                            #region 未停用尺码
                            DataRow cancelSizeRow = null;
                            // GoodsSizeCancelDetailTable must be non-null here. The first
                            // cancellation row with the row's color and length decides which sizes
                            // are skipped.
                            if (this._GoodsSizeCancelDetailTable.Rows.Count > 0)
                            {
                                DataRow[] details = this._GoodsSizeCancelDetailTable.Select(String.Format("ColorID='{0}' and Long='{1}' ", row["ColorID"], row["Long"]));

                                if (details.Length > 0)
                                {
                                    cancelSizeRow = details[0];
                                }
                            }

                            // Only zero cells are filled. With "fill by color" checked, only rows
                            // of the focused row's color are touched. For example, with a value of
                            // 2, S1=2, S2=0, S3 cancelled and S4=1, S2 becomes 2.
                            for (int i = 1; i <= _GoodsSizeCount; i++)
                            {
                                if (cancelSizeRow != null && ConvertService.ConvertToInt(cancelSizeRow[string.Format("S{0}", i)]) == 1)
                                {
                                    continue;
                                }
                                else if (this.checkColorFill.Checked)
                                {
                                    if (ConvertService.ConvertToString(row["ColorID"]).Trim().Equals(colorID))
                                    {
                                        if (ConvertService.ConvertToInt(row[string.Format("S{0}", i)]).Equals(0))
                                            row[string.Format("S{0}", i)] = val;
                                    }
                                    else
                                        continue;
                                }
                                else
                                {
                                    if (ConvertService.ConvertToInt(row[string.Format("S{0}", i)]).Equals(0))
                                        row[string.Format("S{0}", i)] = val;
                                }
                            }
                            // Quantity is recomputed from every S column in the table. In the
                            // example above, with S3 holding 0, the total is 2+2+0+1=5.
                            int rowTotal = 0;
                            foreach (DataColumn dc in dt.Columns)
                            {
                                if (IsSizeCol(dc.ColumnName))
                                    rowTotal += ConvertService.ConvertToInt(row[dc]);
                            }
                            if (ConvertService.ConvertToInt(row["Quantity"]) != rowTotal)
                                row["Quantity"] = rowTotal;
                            #endregion
                        }
                    }

                }
            }
        }
          private void LoadUsableStock()
          {
              // Columns are cleared so the grid builds new ones from the new source. A null
              // VisbleStockTable leaves the stock grid empty.
              this.gcUsableStock.DataSource = null;
              this.gvUsableStock.Columns.Clear();

              if (VisbleStockTable == null)
                  return;

              // Adds quantity columns to the stock table using MaxSizeCount, so SetGoodsSizeHeader
              // must have run before Load.
              BusinessCommon.BillDetailTableAppendQtyColumn(VisbleStockTable, this.MaxSizeCount);
              this.gcUsableStock.DataSource = this.VisbleStockTable;

              SetShopStockState();
          }
          public void SetShopStockState()
          {
              // Makes the read-only stock grid match the edit grid: other columns hidden, the same
              // options, sum footers and captions. S1 through S{size count}, ColorID and Long must
              // exist in the stock table, while Color and Quantity are optional.
              foreach (GridColumn gvCol in gvUsableStock.Columns)
              {
                  if (gvCol.FieldName != "ColorID" && gvCol.FieldName != "Color" && gvCol.FieldName != "Long"
                      && gvCol.FieldName != "Quantity" && BusinessCommon.IsSizeColumn(gvCol.FieldName) == false)
                  {
                      this.gvUsableStock.Columns[gvCol.FieldName].Visible = false;
                  }
              }
              this.gvUsableStock.OptionsBehavior.Editable = false;
              this.gvUsableStock.OptionsCustomization.AllowFilter = false;//筛选
              this.gvUsableStock.OptionsCustomization.AllowGroup = false;//分组
              this.gvUsableStock.OptionsNavigation.AutoFocusNewRow = true;//新列
              this.gvUsableStock.OptionsView.ColumnAutoWidth = false;
              this.gvUsableStock.OptionsView.ShowGroupPanel = false;
              this.gvUsableStock.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
              this.gvUsableStock.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
              this.gvUsableStock.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
              this.gvUsableStock.OptionsSelection.EnableAppearanceFocusedCell = false; //选中时不要改变当前行的样式
              this.gvUsableStock.OptionsSelection.EnableAppearanceFocusedRow = false;
              this.gvUsableStock.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
              this.gvUsableStock.OptionsView.ShowFooter = true;
              if (this.gvUsableStock.Columns["Quantity"] != null)
                  this.gvUsableStock.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

              foreach (GridColumn col in this.gvUsableStock.Columns)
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
                  // Widths are copied from matching edit-grid columns so the two grids line up.
                  // This relies on Load having sized the edit grid first.
                  if (gvGoodsColor.Columns[col.FieldName] != null)
                  {
                      col.Width = this.gvGoodsColor.Columns[col.FieldName].Width;
                  }
              }


              for (int i = 1; i <= _GoodsSizeCount; i++)
              {
                  this.gvUsableStock.Columns["S" + i.ToString()].SummaryItem.FieldName = "S" + i.ToString();
                  this.gvUsableStock.Columns["S" + i.ToString()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                  this.gvUsableStock.Columns["S" + i.ToString()].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
              }

              gvUsableStock.OptionsView.ColumnAutoWidth = false;

              BusinessCommon.SetGridViewSizeFieldCaption(gvUsableStock, this.GoodsSizeList, this.MaxSizeCount, true);
 

              this.gvUsableStock.Columns["ColorID"].Caption = "颜色编号";
              if (this.gvUsableStock.Columns["Color"] != null)
                  this.gvUsableStock.Columns["Color"].Caption = "颜色说明";
              this.gvUsableStock.Columns["Long"].Caption = "内长";
              if (this.gvUsableStock.Columns["Quantity"] != null)
              {
                  this.gvUsableStock.Columns["Quantity"].Caption = "小计数量";
                  this.gvUsableStock.Columns["Quantity"].OptionsColumn.AllowEdit = false;
              }
          }


        /// <summary>
        /// Stock rows for the upper grid. LoadUsableStock reads it during Load, so it must be set
        /// before the form loads.
        /// </summary>
        public DataTable VisbleStockTable;

          private void gvUsableStock_RowStyle(object sender, RowStyleEventArgs e)
          {
              // Returns early when there is no stock row or no usable focused row, because reading
              // fields of a deleted DataRow throws. A stock row whose trimmed ColorID and Long
              // match the focused edit row is drawn in red.
              if (gvUsableStock.GetRow(e.RowHandle)==null || _FocusedRow == null
                  || _FocusedRow.RowState == DataRowState.Deleted || _FocusedRow.RowState == DataRowState.Detached) return;


              DataRow row = gvUsableStock.GetDataRow(e.RowHandle);

              if (row["ColorID"].ToString().Trim() == _FocusedRow["ColorID"].ToString().Trim()
                  && row["Long"].ToString().Trim() == _FocusedRow["Long"].ToString().Trim())
              {
                  e.Appearance.ForeColor = Color.Red;
              }


          }
        
    }
}
