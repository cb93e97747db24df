/*
 * Lets the user edit per-size quantities of one goods item, with one row per color and inner
 * length (Long). The main grid is bound to the DataTable passed to the constructor and filtered to
 * the rows of one detail ID. A copy of that table, taken at construction, is merged back on
 * Cancel. The caller sets the public properties and calls SetGoodsSizeHeader, SetGoodsColorEditor
 * and SetGoodsLongEditor before showing the form. Load then configures the grid, loads usable
 * stock (and optionally customer stock) into the upper grids, and caches those tables in dsSource.
 * Every cell edit goes through gvGoodsColor_ValidatingEditor, which checks color and Long
 * duplicates, number format and stock, raises GridValidating for outside checks, and rebuilds the
 * row's Quantity subtotal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Torvoza.Eip.BusinessControl;
using Torvoza.Common;
using Torvoza.Eip.Controls;

using System.Linq;
using Torvoza.Core;
using Torvoza.Eip.Agent.Controls;

using Torvoza.Fgs.Agent;
using Torvoza.Controls;
using System.Data.Common;
using RegentConsole;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;

namespace Torvoza.Eip
{
    using Stock = Torvoza.Fgs.Agent.Stock;

    /// <summary>
    /// 尺码明细编辑界面
    /// </summary>
    public class SizeDetailForm1 : FormBill
    {
        /// <summary>
        /// Column that had focus when a cell was last validated or a row last gained focus;
        /// ValidatingEditor reads it to choose which checks to run.
        /// </summary>
        private GridColumn _FocusedColumn = null;
        /// <summary>
        /// Data row behind the focused grid row, refreshed on row focus changes and after a delete.
        /// Both stock grids' RowStyle handlers compare their ColorID and Long with this row to
        /// paint the matching stock row red.
        /// </summary>
        private DataRow _FocusedRow = null;
        private int _AutoID = 0;

        /// <summary>
        /// Number of sizes the goods item really has, set from the header list in
        /// SetGoodsSizeHeader. Loops over S1..Sn in the header, stock-grid and auto-fill code use
        /// it as their bound, so they do nothing while it is still 0.
        /// </summary>
        private int _GoodsSizeCount;               // 货品尺码数
        /// <summary>
        /// Color table passed to SetGoodsColorEditor. GetColorNameByID looks up names in it, and
        /// its row count is the color factor in IsSizeAllCancel.
        /// </summary>
        private DataTable _GoodsColorList = null;       // 货品颜色款式
        /// <summary>
        /// Color combo created in CreateEditors. Its items are "ID Name" strings, and SetGridState
        /// attaches it to the ColorID column only in batch mode (ViewState 2).
        /// </summary>
        private RepositoryItemComboBox _RICB1 = null;   // 颜色编辑器
        /// <summary>
        /// Inner-length combo, filled by SetGoodsLongEditor and attached to the Long column only in
        /// batch mode.
        /// </summary>
        private RepositoryItemComboBox _RICB2 = null;   // 内长编辑器
        /// <summary>
        /// Marker returned by GetColorNameByID when no color row matches. ValidatingEditor compares
        /// against it to reject the color.
        /// </summary>
        private const string COLOR_NOT_EXIST = "ColorNotExist";

        private string _customerID = null;              // 订货或销售客户ID
        private string _goodsId = null;                 // 当前编辑货品ID
        private string _DetailID = null;                // 货品明细ID
        /// <summary>
        /// Last AutoID handed out. It is incremented before each new row is built, so the first
        /// added row gets the caller's value plus one.
        /// </summary>
        private int _DetailIDCount = 0;
        /// <summary>
        /// Stock table supplied by the caller for batch work. When it is set, it replaces the live
        /// stock query both for the usable-stock grid and for the per-cell stock check.
        /// </summary>
        private DataTable _UsableStockTable = null;     // 可用库存报表，此报表为批量时候传进来的
        /// <summary>
        /// Row handle saved by ValidatingEditor, FocusedRowChanged, InitNewRow and the color combo.
        /// The Down-arrow append and the column-focus handler use this saved handle rather than the
        /// grid's current one.
        /// </summary>
        private int _FocusedRowHandle = 0;              // 当前记录idx
        /// <summary>
        /// Allowed inner lengths. A typed Long must equal one of them exactly, and the list length
        /// is the Long factor in IsSizeAllCancel.
        /// </summary>
        private string[] _GoodsLongList = null;         // 货品内长件
        /// <summary>
        /// Per ColorID and Long, S-columns marked 1 are cancelled sizes. Those cells are drawn as a
        /// red cross, made read-only, skipped by focus moves and left out by auto fill.
        /// </summary>
        private DataTable _GoodsSizeCancelDetailTable = null;// 停用尺码明细
        /// <summary>
        /// Snapshot of the whole source table. Cancel clears the live table and merges this copy
        /// back, which undoes edited, added and deleted rows alike.
        /// </summary>
        private DataTable _BackUp = null;               // 货品尺码备份数据表
        private string _BillID;                         // 单据号
        private bool _IsVisbleStock = false;    // panel 是否可见
        private bool _IsDisplayShopStock = false;   //是否显示客户库存
        /// <summary>
        /// Set true when a size edit passes the stock check, and set false when validation runs
        /// with no focused row. Cancel asks for confirmation only while it is true.
        /// </summary>
        private bool dtChanges = false;                 // 尺码数据是否有改变
        /// <summary>
        /// Module key for every LanguageManager lookup in this form; the Chinese texts are the
        /// fallbacks.
        /// </summary>
        private string LanguageModuleID = "GoodsColor";

        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl gsGoodsColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl devGridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView devGridview1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGoodsColor;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl devGridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView devGridView2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnAutoFullQty;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl devGridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView devGridView3;
        private DevExpress.XtraEditors.CheckEdit checkColorFill;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;

        /// <summary>
        /// 表示判断列是否为尺码列，兼容“S1S1”形式的尺码列名
        /// </summary>
        /// <param name="colName">列名</param>
        /// <returns>是返回真</returns>
        public bool IsSizeCol(string colName)
        {
            // A name counts as a size column when it is an "s" or "S" followed by digits only.
            // Example: "S12" and "s3" pass; "S", "S1a" and "Size" fail.
            if (colName.Length > 1)
            {
                if (colName.Substring(0, 1).ToLower() == "s" && Regex.IsMatch(colName.Substring(1), "^[0-9]+$"))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 判断此货品颜色和内长是否已被停用这个尺码了,此颜色视作不存在
        /// </summary>
        public bool IsCancelSizeCol(string colName, int rowHandle)
        {
            // Finds the grid row at rowHandle, then reuses the variable for the cancel-table row
            // with the same trimmed ColorID and Long. When no grid row exists at that handle, the
            // answer is false.
            DataRow row = gvGoodsColor.GetDataRow(rowHandle);
            if (row != null)
                row = GenericCommon.GetDataRowByDataTableSelect(GoodsSizeCancelDetailTable,
                      string.Format("TRIM(ColorID)='{0}' AND TRIM(Long)='{1}'", row["ColorID"].ToString().Trim(), row["Long"].ToString().Trim()));

            if (row != null)
            {
                // If the cancel table has no such column, the size is treated as enabled. Only a
                // value that converts to 1 marks it as cancelled.
                if (!row.Table.Columns.Contains(colName))
                    return false;
                if (ConvertService.ConvertToInt(row[colName]) == 1) //标记为禁用颜色件内长的!
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 是否显示可用库存窗口
        /// </summary>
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
        /// 格子显示编辑器后，尺码数量为0时清空编辑值
        /// </summary>
        private void gvGoodsColor_ShownEditor(object sender, EventArgs e)
        {
            // When an editor opens on a zero quantity, it shows empty, so typed digits replace the
            // zero instead of being appended to it.
            if (IsSizeCol(gvGoodsColor.FocusedColumn.FieldName))
            {
                if (ConvertService.ConvertToInt(gvGoodsColor.FocusedValue) == 0)
                {
                    gvGoodsColor.SetFocusedValue(DBNull.Value);
                }
            }

        }

        /// <summary>
        /// 订货或销售客户ID
        /// </summary>
        public string CustomerID
        {
            get
            {
                return _customerID;
            }
            set
            {
                _customerID = value;
            }
        }

        /// <summary>
        /// 设置或返回货品ID
        /// </summary>
        public string GoodsID
        {
            get
            {
                return _goodsId;
            }
            set
            {
                _goodsId = value;
            }
        }

        /// <summary>
        /// 设置尺码输入窗口状态，0：查看，1：输入单独货品尺码，2：批量输入货品尺码
        /// </summary>
        public new int ViewState
        {
            // 0 is view only, 1 edits the sizes of fixed color and Long rows, and 2 also lets the
            // user type color and Long and append rows. It must be set before Load, because
            // SetGridState and the button setup read it there.
            set
            {
                _ViewState = value;
            }
        }

        /// <summary>
        /// 设置货品明细ID
        /// </summary>
        public string DetailID
        {
            // Detail ID whose rows this dialog shows. It is used in the Load filter, the duplicate
            // checks, new rows and auto fill.
            set
            {
                _DetailID = value;
            }
        }

        /// <summary>
        /// 当前例明细ID，插入数据时候会自动加1
        /// </summary>
        public int DetailIDCount
        {
            // Lets the caller read back the last AutoID after rows were appended.
            get 
            {
                return _DetailIDCount;
            }
            set
            {
                _DetailIDCount = value;
            }
        }

        /// <summary>
        /// 设置窗口是否模式显示，要求强制用户输入尺码
        /// </summary>
        public bool IsModal
        {
            set
            {
                _IsModal = value;
            }
        }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WarehouseID
        {
            // Warehouse used for the warehouse options read in Load and for the warehouse and
            // usable stock queries.
            get
            {
                return _warehouseID;
            }
            set
            {
                _warehouseID = value;
            }
        }

        /// <summary>
        /// 客户ID
        /// </summary>
        public string CusteomrID
        {
            // Customer whose own stock is loaded into the lower grid by ShopStock. It is separate
            // from CustomerID, which drives the single-store stock check and the scalar
            // usable-stock query.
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
        /// 类型
        /// </summary>
        public string Type
        {
            // Passed on only to the scalar usable-stock query in UserableStock.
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
        /// 是否是批发进销存系统
        /// </summary>
        public bool IsWarehouse
        {
            // Chooses warehouse stock and warehouse options over customer stock and customer
            // options. Over-stock colouring and zeroing also happen only when this is true.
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
        /// 是否检查库存
        /// </summary>
        public bool IsCheckStock
        {
            // When true, a positive quantity is checked against stock, and over-stock cells may be
            // painted red.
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
        /// 是否检查可用库存
        /// </summary>
        public bool IsCheckUsableStock
        {
            // In warehouse mode, picks usable stock (the caller's table or a live query) instead
            // of plain warehouse stock for the per-cell check.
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
        /// 保存可用库存的报表
        /// </summary>
        public DataTable UsableStockTable
        {
            set
            {
                _UsableStockTable = value;
            }
        }

        /// <summary>
        /// 设置尺码表的明细ID字段名
        /// </summary>
        public string GoodsDetailIDField
        {
            // Name of the detail-ID column in the source table. It must exist there, because the
            // filter, the new rows and the duplicate checks all use it.
            set
            {
                _GoodsDetailIDField = value;
            }
        }

        /// <summary>
        /// 是否显示库存不足的提示
        /// </summary>
        private bool _bShowMessageMinusStock = true;
        /// <summary>
        /// Set in Load when the warehouse or customer option reads "1" or "True" in any case; when
        /// set, no shortage message is shown.
        /// </summary>
        private bool _bAllowMinusStock = false;

        /// <summary>
        /// Read from the warehouse options only. In warehouse mode, 0 stores an over-stock size as
        /// 0, and 1 to 3 paint over-stock cells red in RowCellStyle.
        /// </summary>
        private int _nStockOverControlMode = 0;


        /// <summary>
        /// 尺码窗口模式：ViewState = 0 ：查看模式，1：编辑模式（强制必须填写尺码）  2：输入模式（不强制输入指定尺码）
        /// </summary>
        private int _ViewState = 0;

        /// <summary>
        /// 是否模式显示
        /// </summary>
        private bool _IsModal = false;

        /// <summary>
        /// 仓库ID
        /// </summary>
        private string _warehouseID = string.Empty;

        /// <summary>
        /// 客户ID
        /// </summary>
        private string _custeomrID = string.Empty;

        /// <summary>
        /// 类型
        /// </summary>
        private string _type = string.Empty;

        /// <summary>
        /// 是否是批发进销存系统
        /// </summary>
        private bool _isWarehouse = false;

        /// <summary>
        /// 是否检查库存
        /// </summary>
        private bool _IsCheckStock = false;

        /// <summary>
        /// 是否检查可用库存
        /// </summary>
        private bool _IsCheckUsableStock = false;
        /// <summary>
        /// 尺码表的明细ID
        /// </summary>
        private string _GoodsDetailIDField = "";

        /// <summary>
        /// Read by SetGoodsSizeHeader to choose the input mask, so it has to be set before that
        /// call.
        /// </summary>
        private bool _isAllowNegative = false;

        /// <summary>
        /// 是否允许负数输入
        /// </summary>
        public bool IsAllowNegative
        {
            set
            {
                _isAllowNegative = value;
            }
        }

        private bool _IsForceInputNegative = false;
        
        /// <summary>
        /// 是否强制将尺码件数输入填充为负数
        /// </summary>
        public bool IsForceInputNegative
        {
            // When on, ValidatingEditor stores every size entry as negative: 5 becomes -5 and -5
            // stays -5.
            set
            {
                _IsForceInputNegative = value;
                // Allowing the minus sign here means the mask built later by SetGoodsSizeHeader
                // accepts it; setting this after that call leaves the masks unchanged.
                if (value)
                    _isAllowNegative = true; //首先允许用户进行 "-" 减号的输入!
            }
        }
        
        /// <summary>
        /// 获取或设置 停用货品颜色的尺码明细
        /// </summary>
        public DataTable GoodsSizeCancelDetailTable
        {
            get { return _GoodsSizeCancelDetailTable; }
            set { _GoodsSizeCancelDetailTable = value; }
        }

        /// <summary>
        /// 单据号
        /// </summary>
        public string BillID
        {
            get { return _BillID; }
            set { _BillID = value; }
        }

        private string _TempStockID = "";

        /// <summary>
        /// 获取和设置 临时库存组合ID
        /// </summary>
        public string TempStockID
        {
            // Passed to both usable-stock queries in UserableStock.
            get { return _TempStockID; }
            set { _TempStockID = value; }
        }

        /// <summary>
        /// 设置和获取 是否显示客户库存
        /// </summary>
        public bool IsDisplayShopStock
        {
            // When false, Load hides the customer-stock group and gives all of the percent-sized
            // space to the usable-stock row.
            get { return _IsDisplayShopStock; }
            set { _IsDisplayShopStock = value; }
        }


        /// <summary>
        /// 验证Grid中的Editor  通过事件向外面传值
        /// </summary>
        /// <param name="value">验证值</param>
        /// <param name="sizeFieldName">当前列名</param>
        /// <param name="currentRow">当前行</param>
        /// <returns>返回验证参数，含验证结果和错误信息</returns>
        private GridValidaEventArgs OnGridValidating(int value, string sizeFieldName, DataRow currentRow)
        {
            // Copies the delegate before the null test, so a handler removed between the test and
            // the call cannot cause a null call. Handlers set Valid and ErrMessage on the same
            // args object, which is returned to ValidatingEditor; with no subscriber it comes back
            // as constructed.
            EventHandler<GridValidaEventArgs> handler = GridValidating;
            GridValidaEventArgs e = new GridValidaEventArgs();
            e.Value = value;
            e.SizeFieldName = sizeFieldName;
            e.CurrentRow = currentRow;
            if (handler != null) handler(null, e);
            return e;
        }

        /// <summary>
        /// 绑定 Grid验证值事件
        /// </summary> 
        public event EventHandler<GridValidaEventArgs> GridValidating;
        

        /// <summary>
        /// Only builds the controls. The combo editors, data binding and Cancel snapshot are
        /// created by the DataTable constructor alone.
        /// </summary>
        public SizeDetailForm1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the grid. F2 confirms, Alt+F4 is
        /// marked handled, Esc cancels, and Ctrl+A auto-fills when the dialog is editable.
        /// </summary>
        private void FormGoodsColor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)  //确定
            {
                // Moving focus off the grid makes the open cell editor validate through
                // ValidatingEditor, so the last typed value is in the table before the dialog
                // closes.
                btnOK.Focus();  //【2010-02-08】修正了最后一列再按回车时数量有时填充不到前面尺码的BUG,若不是按钮引起的Validating事件,会导致以上BUG.
                btnOK_Click(btnOK, null);                
            }
            else if (e.KeyCode == Keys.F4 && e.Modifiers == Keys.Alt)
            {
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                btnCancel_Click(null, null);
            }
            else if (e.Control && e.KeyCode == Keys.A && _ViewState > 0)
            {
                btnAutoFullQty_Click(null, null);
            }
        }

        /// <summary>
        /// Binds the caller's table directly, so edits land in it at once. The copy taken next is
        /// the only way back on Cancel.
        /// </summary>
        public SizeDetailForm1(DataTable dtSource)
        {
            InitializeComponent();
            gsGoodsColor.DataSource = dtSource;
            // The snapshot is taken before any editing can happen, so it holds the state as the
            // dialog received it.
            _BackUp = dtSource.Copy();
            CreateEditors();
            this.StatusBarVisible = false;
            this.NavigationBarVisible = false;
        }

        /// <summary>
        /// 创建控件编辑器
        /// </summary>
        private void CreateEditors()
        {
            // Clears the grid's repository, then registers the color and Long combos. SetGridState
            // later attaches them to columns in batch mode.
            gsGoodsColor.RepositoryItems.Clear();
            _RICB1 = new RepositoryItemComboBox();
            _RICB1.SelectedIndexChanged += new EventHandler(_RICB1_SelectedIndexChanged);
            gsGoodsColor.RepositoryItems.Add(_RICB1);

            _RICB2 = new RepositoryItemComboBox();
            gsGoodsColor.RepositoryItems.Add(_RICB2);
        }

        /// <summary>
        /// 修正颜色编辑框相应BUG.
        /// </summary>
        private void _RICB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo items read "ID Name". Keeping the text before the first space leaves only the
            // ID in the cell. Example: "01 Red" becomes "01".
            _FocusedRowHandle = gvGoodsColor.FocusedRowHandle;
            string strColorId = gvGoodsColor.EditingValue.ToString().Trim();
            string[] colorlist = strColorId.Split(' ');
            string strColorValue = colorlist[0];
            // 只显示颜色表选填的ID
            gvGoodsColor.EditingValue = strColorValue;
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        private void SizeDetailForm_Load(object sender, EventArgs e)
        {
            // Shows only the rows of this detail. The field name and ID go into the filter text
            // unchanged.
            string filter = string.Format("{0} = '{1}'", _GoodsDetailIDField, _DetailID);
            gvGoodsColor.ActiveFilterString = filter;
            gvGoodsColor.FocusedColumn = gvGoodsColor.Columns["S1"];

            // With a cancel table present, focus moves right from S1 past any sizes cancelled for
            // the first row.
            if (GenericCommon.IsHasRow(GoodsSizeCancelDetailTable)) //表示为停用颜色件多进销存
            {
                SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();
            }

            // Cancel is shown when editable. View mode then shows Cancel alone, which closes the
            // dialog after restoring the unchanged snapshot.
            btnCancel.Visible = _ViewState > 0;

            if (_ViewState == 0)
            {
                btnCancel.Visible = true;
                btnOK.Visible = false;
                btnAutoFullQty.Visible = false;
                checkColorFill.Visible = false;
            }


            // Needs _ViewState already set, since it decides editability and the color and Long
            // editors.
            SetGridState();

            // Locks the cancelled size columns for the row that starts with focus.
            if (gvGoodsColor != null)
                SetGridViewColumnAllowEdit(gvGoodsColor.FocusedRowHandle);

            // The source table must contain ColorID, Color, Long and Quantity, because these
            // columns are looked up by name without a null check.
            gvGoodsColor.Columns["ColorID"].Caption = "颜色编号";
            gvGoodsColor.Columns["Color"].Caption = "颜色说明";
            gvGoodsColor.Columns["Long"].Caption = "内长";
            gvGoodsColor.Columns["Quantity"].Caption = "小计数量";
            gvGoodsColor.Columns["Quantity"].OptionsColumn.AllowEdit = false;
            gvGoodsColor.Columns["Color"].Width = 75;

            // Non-size columns are fitted to their content. Size columns are fixed at 50 wide,
            // summed in the footer and hidden when cancelled for every color and Long.
            foreach (GridColumn dc in gvGoodsColor.Columns)
            {
                //没有为尺码的， 正常AutoFit
                if (!BusinessCommon.IsSizeColumn(dc.FieldName))
                {
                    dc.BestFit();
                }
                else  //尺码的
                {
                    dc.Width = 50;
                    dc.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    // A size column whose caption is still its own field name, for example S7
                    // captioned "S7", gets a blank caption.
                    if (BusinessCommon.IsSizeColumn(dc.Caption) && dc.Caption.ToLower() == dc.FieldName.ToLower())
                    {
                        dc.Caption = " "; //20120813 为英文显示用
                    }
                    if (IsSizeAllCancel(dc.FieldName))
                    {
                        dc.Visible = false; //如果此货品所有颜色、内长件，均停用了某一个或几个码数，则隐藏
                    }
                }
            }

            // The goods name is the text between the first "(" and the last ")" of the current
            // title. Example: "Sizes(Shirt A)" gives "Shirt A". The title must contain both
            // brackets, and GoodsID must be set.
            string sTitleText = this.Text;
            int nB = sTitleText.IndexOf("(");
            int nE = sTitleText.LastIndexOf(")");
            string sTitle = sTitleText.Substring(nB + 1, nE - nB - 1);
            this.Text = string.Format("货品规格(货号：{0}  货品名称：{1})",_goodsId.Trim(), sTitle.Trim());

            // Subscribed only after the focus moves above, so setting up the first column does not
            // run the handler.
            gvGoodsColor.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(gvGoodsColor_FocusedColumnChanged);

            if (!_IsVisbleStock)
            {
            }
            // Usable stock is always loaded, whatever IsVisbleStock says.
            UserableStock();

            if (IsDisplayShopStock)
                ShopStock(); //设置客户库存
            else
            {
                // The two top rows are percent sized. Setting 100 and 0 gives all of that share to
                // the usable-stock group.
                groupControl2.Visible = false;
                TableLayoutRowStyleCollection RowStyles = tableLayoutPanel1.RowStyles;
                RowStyles[0].Height = 100;
                RowStyles[1].Height = 0;
            }
            // 添加按颜色填充功能
            checkColorFill.Checked = BusinessCommon.GetUserIni(GlobalObject.UserID, "IsColorFill") == "1";

            //允许进出等于0
            string tempValue = string.Empty;
            // 多进销存控制变量
            if (IsWarehouse && !string.IsNullOrWhiteSpace(_warehouseID))
            {
                // Warehouse mode takes the minus-stock flag from warehouse data and the over-stock
                // mode from warehouse options. Single-store mode reads only the customer flag.
                // With neither source, both settings keep their defaults.
                tempValue = ConvertService.ConvertToString(Generic.GetScaleData("Warehouse", "Warehouse_No", _warehouseID, "AllowMinusStock"));
                string warehouseOption = BusinessCommon.GetWarehouseOption("Ware_StockOverControlMode", _warehouseID);
                if (!string.IsNullOrWhiteSpace(warehouseOption))
                    _nStockOverControlMode = ConvertService.ConvertToInt(warehouseOption);
            }
            else if (!string.IsNullOrWhiteSpace(_customerID))// 单进销存
            {
                tempValue = BusinessCommon.GetChannelOption("Cust_AllowMinusStock", _customerID);
            }

            if (tempValue == "1" || tempValue.Equals("True", StringComparison.InvariantCultureIgnoreCase))
                _bAllowMinusStock = true;

        }

        /// <summary>
        /// 获取 表示是否所有颜色、内长的该尺码均被停用
        /// </summary>
        /// <param name="FieldName">尺码列名</param>
        /// <returns>全部停用返回真</returns>
        private bool IsSizeAllCancel(string FieldName)
        {
            // Hides a size only when its 1-marks add up to colors × lengths. Example: 3 colors and
            // 2 lengths need 6; a column SUM of 6 returns true. A null or empty cancel table
            // always returns false.
            if (_GoodsSizeCancelDetailTable == null)
            {
                return false;
            }
            else if (_GoodsSizeCancelDetailTable.Rows.Count == 0)
            {
                return false;
            }

            //requiredCount:所有颜色件应该有多少个标记 = 颜色x内长
            int requiredCount = _GoodsColorList.Rows.Count * _GoodsLongList.Length;

            // Counts the marks over the whole cancel table, whatever color or Long rows are in the
            // grid.
            int recordCount = ConvertService.ConvertToInt(_GoodsSizeCancelDetailTable.Compute("SUM(" + FieldName + ")", ""));

            bool result = requiredCount == recordCount;

            return result;

        }
        /// <summary>
        /// 修正颜色焦点
        /// </summary>
        private void SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn()
        {
            if (gvGoodsColor.FocusedColumn == null) return;

            // Works from the focused column and calls itself to walk right. Example: S2 cancelled
            // for this row and S3 enabled: focus goes to S2, then S3, and the recursive call keeps
            // S3.
            string strColumn = gvGoodsColor.FocusedColumn.FieldName;
            //修正总数位置焦点
            if (gvGoodsColor.FocusedColumn.VisibleIndex == gvGoodsColor.Columns["Quantity"].VisibleIndex - 1)
            {
                // On the last size before Quantity, focus stays put even if that size is
                // cancelled.
                if (IsCancelSizeCol(strColumn, gvGoodsColor.FocusedRowHandle))
                {
                    
                }
                else
                {
                    gvGoodsColor.FocusedColumn = gvGoodsColor.Columns[strColumn];
                }
            }
            else
            {
                // A hidden column also passes focus on. A non-size column has no successor, so
                // focus stays where it is.
                if (IsCancelSizeCol(strColumn, gvGoodsColor.FocusedRowHandle) || gvGoodsColor.Columns[strColumn].VisibleIndex < 0)
                {
                    // A disabled or hidden size passes focus on to the next size, S3 to S4,
                    // until an enabled one or the last size (kept, so Enter there goes on).
                    GridColumn next = IsSizeCol(strColumn) ? gvGoodsColor.Columns["S" + (Convert.ToInt32(strColumn.Substring(1)) + 1)] : null;
                    if (next != null)
                    {
                        gvGoodsColor.FocusedColumn = next;
                        SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();
                    }
                    
                }
                else
                {
                    gvGoodsColor.FocusedColumn = gvGoodsColor.Columns[strColumn];
                }
            }
        }

        /// <summary>
        /// 设置尺码格子绘制样式
        /// </summary>
        private void gvGoodsColor_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            
            // A cancelled cell shows a red bold cross whatever value it holds. The focused cell
            // keeps default drawing, and other visible size cells holding 0 show blank.
            if (IsSizeCol(e.Column.FieldName) && IsCancelSizeCol(e.Column.FieldName,e.RowHandle))
            {
                e.DisplayText = "×";
                e.Appearance.ForeColor = Color.Red;
                e.Appearance.FontStyleDelta = FontStyle.Bold;
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                return;
            }
            else if (e.RowHandle == gvGoodsColor.FocusedRowHandle && e.Column == gvGoodsColor.FocusedColumn)
            {
                return;
            }
            else
            {
                if (e.Column.VisibleIndex >= 0 && IsSizeCol(e.Column.FieldName))
                {
                    if (e.CellValue != DBNull.Value)
                    {
                        if (e.CellValue.ToString().Trim() != "")
                        {
                            if (Convert.ToInt32(e.CellValue) == 0)
                            {
                                e.DisplayText = "";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 设置尺码格子字体颜色
        /// </summary>
        private void gvGoodsColor_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only non-empty size cells are restyled. The cell turns red when stock checks are on,
            // in warehouse mode with over-stock mode 1 to 3, and no usable-stock row with the same
            // ColorID and Long holds at least the entered amount. Example: stock 4, entry 5 is
            // red; entry 4 is black.
            if (e.Column.VisibleIndex >= 0 && IsSizeCol(e.Column.FieldName))
            {
                if (!string.IsNullOrWhiteSpace(ConvertService.ConvertToString(e.CellValue)))
                {
                    // This is the usable-stock table that UserableStock bound to the upper grid.
                    DataTable tableStock = (DataTable)devGridControl2.DataSource;
                    DataRow drGoodsColor = gvGoodsColor.GetDataRow(e.RowHandle);
                    if (_IsCheckStock
                        && IsWarehouse
                        && new int[] { 1, 2, 3 }.Contains(_nStockOverControlMode)
                        && !tableStock.AsEnumerable().Where(r => ConvertService.ConvertToString(r["ColorID"]).Equals(ConvertService.ConvertToString(drGoodsColor["ColorID"]), StringComparison.InvariantCultureIgnoreCase)
                            && ConvertService.ConvertToString(r["Long"]).Equals(ConvertService.ConvertToString(drGoodsColor["Long"]), StringComparison.InvariantCultureIgnoreCase)).Any(x => ConvertService.ConvertToInt(x[e.Column.FieldName]) >= ConvertService.ConvertToInt(drGoodsColor[e.Column.FieldName])))
                    {
                        e.Appearance.ForeColor = Color.Red;
                    }
                    else
                        e.Appearance.ForeColor = Color.Black;
                }


            }
        }

        /// <summary>
        /// 停用颜色件内长的件数修改错误信息
        /// </summary>
        private void gvGoodsColor_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // The validation message is shown in a message box, and the invalid value is dropped
            // instead of holding the user in the cell.
            BusinessCommon.ShowMessage(e.ErrorText, "");
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        private void gvGoodsColor_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // With no focused row there is nothing to check; the change flag is cleared and the
            // edit is accepted.
            if (gvGoodsColor.GetFocusedRow() == null)
            {
                dtChanges = false;
                return;
            }

            // Clearing a cell is treated as entering zero.
            if (gvGoodsColor.EditingValue.ToString().Trim() == "")
            {
                gvGoodsColor.EditingValue = "0";
            }

            //保存当前列和索引号
            _FocusedColumn = gvGoodsColor.FocusedColumn;
            _FocusedRowHandle = gvGoodsColor.FocusedRowHandle;
            //检测颜色内长
            if (_FocusedColumn.FieldName != "ColorID" && _FocusedColumn.FieldName != "Long")
            {
                if (gvGoodsColor.GetRowCellValue(_FocusedRowHandle, "ColorID").ToString() == "")
                {
                    e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "NoColorID", "颜色编号不存在");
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

            // Only the ID part of a combo entry is checked. GridViewCheckRecordExist returning -1
            // means no other row of this detail has the same color and Long.
            if (_FocusedColumn.FieldName == "ColorID")
            {
                // 只显示颜色表选填的ID
                string strColorId = gvGoodsColor.EditingValue.ToString().Trim();
                string[] colorlist = strColorId.Split(' ');
                string strColorValue = colorlist[0];
                string strLong = gvGoodsColor.GetRowCellValue(_FocusedRowHandle, "Long").ToString().Trim();
                int ret = GenericCommon.GridViewCheckRecordExist(new string[] { _GoodsDetailIDField, "ColorID", "Long" }, new object[] { _DetailID, strColorValue, strLong }, gvGoodsColor);
                if (ret == -1)
                {
                    // 根据颜色列表找出相应颜色名
                    string strColor = GetColorNameByID(strColorValue);
                    if (strColor == COLOR_NOT_EXIST)
                    {
                        e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "NoColorID", "颜色编号不存在");
                        e.Value = strColorValue;
                        e.Valid = false;
                    }
                    else
                    {
                        gvGoodsColor.SetRowCellValue(_FocusedRowHandle, "Color", strColor);
                        e.Value = strColorValue;
                        e.Valid = true;
                    }
                }
                else
                {
                    e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "TheSame", "当前颜色、内长已存在");
                    e.Value = "";
                    e.Valid = false;
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage(LanguageModuleID, "TheSame", "当前颜色、内长已存在"), "");
                    // On a duplicate the value is blanked, the message is shown, and the editor is
                    // closed so the grid drops the edit of this cell.
                    this.BeginInvoke(new Action(gvGoodsColor.HideEditor));
                }
            }

            // The Long must be in the allowed list, and the color and Long pair must not already
            // exist in this detail.
            if (_FocusedColumn.FieldName == "Long")
            {
                string strValue = e.Value.ToString();
                if (Array.IndexOf(this._GoodsLongList, strValue) < 0)
                {
                    e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "NoLong", "内长不存在");
                    e.Valid = false;
                }
                else
                {
                    string strColorId = gvGoodsColor.GetRowCellValue(_FocusedRowHandle, "ColorID").ToString().Trim();
                    int ret = GenericCommon.GridViewCheckRecordExist(new string[] { _GoodsDetailIDField, "ColorID", "Long" }, new object[] { _DetailID, strColorId, strValue }, gvGoodsColor);
                    if (ret != -1)
                    {
                        e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "TheSame", "当前颜色、内长已存在");
                        e.Valid = false;
                    }
                }
            }
            else if (IsSizeCol(_FocusedColumn.FieldName))
            {
                // The limit counts characters, including a leading minus sign. Text that is not a
                // whole number within int range is rejected too.
                int nParsedQty;
                // Examples: "3000000000" has 10 characters but does not fit an int, so it is
                // rejected; "12a" fails to parse and is rejected.
                if (gvGoodsColor.EditingValue.ToString().Length > 18
                    || (e.Value.ToString().Trim() != "" && !int.TryParse(e.Value.ToString().Trim(), out nParsedQty)))
                {
                    e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "cmgc", "数量位数过长");
                    e.Valid = false;
                }
                else
                {
                    // The sign is forced before the stock check, so a forced negative is never
                    // compared against stock.
                    if (_IsForceInputNegative)
                    {
                        e.Value = -Math.Abs(ConvertService.ConvertToInt(e.Value));
                    }

                    string strColor = ConvertService.ConvertToString(gvGoodsColor.GetFocusedRowCellValue("ColorID"));
                    string strLong = ConvertService.ConvertToString(gvGoodsColor.GetFocusedRowCellValue("Long"));
                    int nAvailableStock = 0;
                    int nOperStock = 0;

                    // Stock is looked up only for a positive entry while checking is on. Warehouse
                    // mode uses warehouse stock or usable stock, the latter from the caller's
                    // table when given. Single-store mode uses customer stock, through the Ex
                    // query when the IsSaveToTempTable option is "1".
                    if (_IsCheckStock && ConvertService.ConvertToInt(e.Value) > 0)
                    {
                        if (IsWarehouse)
                        {
                            if (!_IsCheckUsableStock)
                            {
                                nAvailableStock = Stock.GetWarehouseStockByGoods(WarehouseID, GoodsID, strColor, strLong, _FocusedColumn.FieldName);
                            }
                            else
                            {
                                if (_UsableStockTable == null)
                                {

                                    nAvailableStock = Stock.GetUsableStock(WarehouseID, GoodsID, strColor, strLong, _FocusedColumn.FieldName);
                                }
                                else
                                {
                                    // If the caller's table has no row for this goods, color and
                                    // Long, available stays 0, so any positive entry counts as
                                    // short.
                                    DataRow row = GenericCommon.GetDataRowByDataTableSelect(_UsableStockTable, string.Format("Goods_No = '{0}' and ColorID = '{1}' and long = '{2}'", GoodsID, strColor, strLong));
                                    if (row != null)
                                    {
                                        nAvailableStock = ConvertService.ConvertToInt(row[_FocusedColumn.FieldName]);
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (CacheManager.GetOption("IsSaveToTempTable").Trim() == "1")
                            {
                                nAvailableStock = Stock.GetCustomerStockByGoodsEx(CustomerID, GoodsID, strColor, strLong, _FocusedColumn.FieldName);
                            }
                            else
                            {
                                nAvailableStock = Stock.GetCustomerStockByGoods(CustomerID, GoodsID, strColor, strLong, _FocusedColumn.FieldName);
                            }
                        }
                    }
                    else if (e.Value.ToString().Trim() != "")
                    {
                        nAvailableStock = Convert.ToInt32(e.Value);
                    }

                    if (e.Value.ToString().Trim() != "")
                    {
                        nOperStock = Convert.ToInt32(e.Value);
                    }

                    // Rebuilds the subtotal using the new value for the edited column and stored
                    // values for the others. Example: S1=2, S2=3, S3 edited to 4 gives 9. It is
                    // written before validation ends, so a failed outside check restores the old
                    // subtotal.
                    int totalQty = 0;

                    //重新汇总某一行小计
                    foreach (GridColumn col in gvGoodsColor.Columns)
                    {
                        if (IsSizeCol(col.FieldName))
                        {

                            if (col.Equals(gvGoodsColor.FocusedColumn))
                            {
                                totalQty = totalQty + (ConvertService.ConvertToInt(e.Value));
                            }
                            else
                            {
                                totalQty = totalQty + (ConvertService.ConvertToInt(gvGoodsColor.GetFocusedRowCellValue(col)));
                            }
                        }
                    }
                    // Kept so a rejection by the outside check can put the previous subtotal back.
                    object oldQty = gvGoodsColor.GetFocusedRowCellValue("Quantity");
                    gvGoodsColor.SetFocusedRowCellValue(gvGoodsColor.Columns.ColumnByFieldName("Quantity"), totalQty);

                    // Short stock shows the message unless minus stock is allowed, and skips both
                    // the outside check and the change flag. In warehouse mode 0 the cell is
                    // stored as 0 while Quantity keeps the entered amount. Example: others 3,
                    // entry 5 with 2 in stock gives Quantity 8 and a size of 0.
                    if (nAvailableStock < nOperStock && Convert.ToInt32(nOperStock) != 0)
                    {
                        if (!_bAllowMinusStock)
                        {
                            if (_bShowMessageMinusStock)
                            {
                                BusinessCommon.ShowMessage(LanguageManager.GetLanguage(LanguageModuleID, "kcbz", "库存不足.当前库存为") + nAvailableStock.ToString(), "");

                                if (_bAllowMinusStock)
                                    _bShowMessageMinusStock = false;
                            }
                        }

                        // 多进销存--如果超出库存，暂时只加款数量不填写具体尺码
                        if (IsWarehouse)
                        {
                            if (_nStockOverControlMode == 0)
                            {
                                e.Value = 0;
                            }
                        }
                    }
                    else
                    {
                        // 调用外部检测机制
                        GridValidaEventArgs args = OnGridValidating(ConvertService.ConvertToInt(e.Value), _FocusedColumn.FieldName, gvGoodsColor.GetDataRow(gvGoodsColor.FocusedRowHandle));
                        // 判断验证是否成功
                        if (!args.Valid)
                        {
                            e.ErrorText = args.ErrMessage;
                            e.Valid = false;
                            gvGoodsColor.SetFocusedRowCellValue(gvGoodsColor.Columns.ColumnByFieldName("Quantity"), oldQty);
                        }
                        dtChanges = true;
                    }
                }
            }
        }

        /// <summary>
        /// 根据颜色编号，找出相应的颜色名称
        /// </summary>
        private string GetColorNameByID(string colorID)
        {
            // Quotes in the ID are doubled so the Select filter stays well formed. The first
            // match's name is returned, otherwise the not-found marker.
            DataRow[] rows = this._GoodsColorList.Select("ColorID = '" + colorID.Trim().Replace("'", "''") + "'");
            if (rows.Length > 0)
            {
                return ConvertService.ConvertToString(rows[0]["Color"]);
            }
            else
                return COLOR_NOT_EXIST;
        }

        /// <summary>
        /// 当尺码格子数据改变时
        /// </summary>
        private void gvGoodsColor_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // After a size change, the footer sums are refreshed and the row is pushed to the data
            // table, so other readers of the table see the value.
            if (IsSizeCol(e.Column.FieldName))
            {
                gvGoodsColor.UpdateTotalSummary();
                this.gvGoodsColor.UpdateCurrentRow();
            }

        }

        /// <summary>
        /// 当前列控件获取焦点
        /// </summary>
        private void gvGoodsColor_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {
            // Uses the saved row handle, because column-level edit rights must match the row whose
            // cells are being entered.
            SetGridViewColumnAllowEdit(_FocusedRowHandle);
        }

        /// <summary>
        /// 行焦点改变事件，可用库存窗口根据此事件自动定位记录
        /// </summary>
        private void gvGoodsColor_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // int.MinValue marks an invalid handle (no row), so nothing is saved for it.
            if (e.FocusedRowHandle == int.MinValue)
                return;
            //保存当前列和索引号
            _FocusedRowHandle = e.FocusedRowHandle;
            _FocusedColumn = gvGoodsColor.FocusedColumn;
            _FocusedRow = gvGoodsColor.GetDataRow(_FocusedRowHandle);
            //--2012-04-06 添加容错处理.
            SetGridViewColumnAllowEdit(_FocusedRowHandle);
            //新行时的调用
            if (e.FocusedRowHandle == GridControl.NewItemRowHandle)
            {
                _AutoID = 0;
            }
            else
            {
                // Refreshing the stock grids makes their RowStyle handlers repaint the row that
                // matches the new focus.
                devGridView2.RefreshData();
                if (IsDisplayShopStock)
                {
                    devGridView3.RefreshData();
                }
            }
        }

        private void devGridView2_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Deleted or detached rows are skipped, since reading a field of a deleted DataRow
            // throws.
            if (devGridView2.GetRow(e.RowHandle) == null || _FocusedRow == null || _FocusedRow.RowState == DataRowState.Deleted || _FocusedRow.RowState == DataRowState.Detached)
            {
                return;
            }
            else
            {
                DataRow dr = devGridView2.GetDataRow(e.RowHandle);
                if (dr["ColorID"].ToString().Trim() == _FocusedRow["ColorID"].ToString().Trim() && dr["Long"].ToString().Trim() == _FocusedRow["Long"].ToString().Trim())
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        private void devGridView3_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Same rule as the usable-stock grid, applied to the customer-stock grid.
            if (devGridView3.GetRow(e.RowHandle) == null || _FocusedRow == null || _FocusedRow.RowState == DataRowState.Deleted || _FocusedRow.RowState == DataRowState.Detached)
            {
                return;
            }
            else
            {
                DataRow dr = devGridView3.GetDataRow(e.RowHandle);
                if (dr["ColorID"].ToString().Trim() == _FocusedRow["ColorID"].ToString().Trim() && dr["Long"].ToString().Trim() == _FocusedRow["Long"].ToString().Trim())
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// 设置列的输入权限，停用的尺码列AllowEdit = false;有权限输入的，AllEdit = true;
        /// </summary> 
        private void SetGridViewColumnAllowEdit(int rowHandle)
        {
            // AllowEdit applies to a whole column, so it reflects one row only and is recomputed
            // on every row or column focus change.
            foreach (GridColumn col in gvGoodsColor.Columns)
            {
                if (!IsSizeCol(col.FieldName))
                    continue;

                col.OptionsColumn.AllowEdit = !IsCancelSizeCol(col.FieldName, rowHandle);
            }
        }

        /// <summary>
        /// 在格子的编辑状态下，键盘快捷项（回车键、上箭头、下箭头）
        /// </summary>
        private void gvGoodsColor_KeyDown(object sender, KeyEventArgs e)
        {
            // In batch mode, Down on the last row, or in an empty grid, appends a row with the
            // next AutoID, a blank color, a "-" name and zero sizes.
            if (_ViewState == 2)
            {


                if (e.KeyCode == Keys.Down)
                {
                    if (_FocusedRowHandle == gvGoodsColor.RowCount - 1 || gvGoodsColor.RowCount == 0)
                    {
                        ++_DetailIDCount;
                        DataTable dt = gsGoodsColor.DataSource as DataTable;
                        DataRow newRow = dt.NewRow();
                        newRow[_GoodsDetailIDField] = _DetailID;
                        newRow["AutoID"] = _DetailIDCount;
                        newRow["ColorID"] = "";
                        newRow["Color"] = "-";
                        foreach (GridColumn col in gvGoodsColor.Columns)
                        {
                            if (IsSizeCol(col.FieldName))
                            {
                                newRow[col.FieldName] = 0;
                            }
                        }
                        dt.Rows.Add(newRow);
                    }
                }
            }

            // Delete asks first and marks the row deleted; Cancel can still bring it back from the
            // snapshot. Answering No ends the handler before the Enter and clipboard handling.
            if (_ViewState > 0 && e.KeyCode == Keys.Delete)
            {
                // 删除当前行

                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(LanguageManager.GetLanguage(LanguageModuleID, "IsDelete", "请确认是否删除？"),
                            LanguageManager.GetLanguage(LanguageModuleID, "Information", "提示"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    DataRow row = gvGoodsColor.GetDataRow(gvGoodsColor.FocusedRowHandle);
                    if (row != null)
                        row.Delete();
                    gvGoodsColor.RefreshData();
                    _FocusedRow = gvGoodsColor.GetDataRow(gvGoodsColor.FocusedRowHandle);
                }

                else if (e.KeyCode == Keys.Home)
                {
                    gvGoodsColor.Focus();
                    gvGoodsColor.FocusedColumn = gvGoodsColor.Columns[1];
                }
                else
                {
                    return;
                }
            }
            // Enter on the last size before Quantity moves to S1 of the next row, or confirms the
            // dialog on the last row when editable. Otherwise it moves to the next size, or from
            // Long to S1, skipping cancelled sizes.
            if (e.KeyCode == Keys.Return)
            {
                int idx;
                if (gvGoodsColor.FocusedColumn != null && gvGoodsColor.FocusedColumn.VisibleIndex == gvGoodsColor.Columns["Quantity"].VisibleIndex - 1)
                {
                    if (gvGoodsColor.FocusedRowHandle != gvGoodsColor.RowCount - 1)
                    {
                        gvGoodsColor.FocusedRowHandle = gvGoodsColor.FocusedRowHandle + 1;
                        gvGoodsColor.FocusedColumn = gvGoodsColor.Columns["S1"];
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
                    string sFocusName = string.Empty;
                    if (gvGoodsColor.FocusedColumn != null && IsSizeCol(gvGoodsColor.FocusedColumn.FieldName))
                    {
                        // Example: "S12" gives 12, and focus goes to "S13".
                        idx = Convert.ToInt16(gvGoodsColor.FocusedColumn.FieldName.Replace("S", ""));
                        sFocusName = "S" + (idx + 1).ToString();
                    }
                    else
                    {
                        if (gvGoodsColor.FocusedColumn != null && gvGoodsColor.FocusedColumn.FieldName == "Long")
                            sFocusName = "S1";
                    }

                    gvGoodsColor.FocusedColumn = gvGoodsColor.Columns[sFocusName];

                    SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();
                }
            }


            


            // Copies the focused row's sizes in the goods' size display order, joined by tabs,
            // then the subtotal. Example: "2\t0\t3\t5". Empty cells copy as empty text.
            if (e.KeyCode == Keys.C && e.Control)
            {
                DataTable dtSizeField = Generic.GetTableData("vGoodsSize", "FieldName", string.Format(" AND Goods_No = '{0}'  Order by DisplayIndex", _goodsId.Trim().Replace("'", "''"))).Tables[0];
                string strFocusValue = string.Empty;
                foreach (DataRow dr in dtSizeField.Rows)
                {
                    strFocusValue = strFocusValue + gvGoodsColor.GetFocusedRowCellValue(ConvertService.ConvertToString(dr["FieldName"]))?.ToString() + "\t";
                }
                strFocusValue += gvGoodsColor.GetFocusedRowCellValue("Quantity")?.ToString();
                e.Handled = true;
                Clipboard.Clear();
                Clipboard.SetText(strFocusValue);
            }
            // Single-line paste only; text containing "\r\n" is left to the column paste handler.
            // Values fill visible columns from S1 on, skipping cancelled sizes. Only positive
            // whole numbers are written, and anything else writes empty text. Example: "2\t0\t3"
            // gives S1=2, S2 empty, S3=3.
            if (e.KeyCode == Keys.V && e.Control)
            {
                string strPasteValue = Clipboard.GetText();
                if (strPasteValue.Contains("\r\n"))
                    return;
                string[] datalist = strPasteValue.Split('\t');
                gvGoodsColor.FocusedColumn = gvGoodsColor.Columns["S1"];
                foreach (string data in datalist)
                {
                    SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();
                    gvGoodsColor.ShowEditor();
                    if(gvGoodsColor.ActiveEditor!=null)
                    {
                        if (Regex.IsMatch(data.Trim(), "^[0-9]*[1-9][0-9]*$"))
                        {
                            gvGoodsColor.ActiveEditor.Text = data.Trim();
                            gvGoodsColor.CloseEditor();
                        }
                        else
                        {
                            gvGoodsColor.ActiveEditor.Text = "";
                            gvGoodsColor.CloseEditor();
                        }
                    }
                    // Pasting stops at the last visible column, and extra values are ignored.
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
        /// 方法注入
        /// </summary>
        public void SetPaste()
        {
            // Adds a second KeyDown handler for multi-line paste. Each call subscribes it again.
            gvGoodsColor.KeyDown += new KeyEventHandler(gvGoodsColor_KeyPress);
        }
        /// <summary>
        /// 列粘贴方法
        /// </summary>
        private void gvGoodsColor_KeyPress(object sender, KeyEventArgs e)
        {
            // Multi-line paste into size columns. Each line fills one row from the focused visible
            // column, then moves down a row. Pasting stops at the last row, and focus ends on
            // Quantity.
            if (gvGoodsColor.FocusedColumn == null) return;
            if (gvGoodsColor.FocusedColumn.FieldName == "Color" || gvGoodsColor.FocusedColumn.FieldName == "ColorID" || gvGoodsColor.FocusedColumn.FieldName == "Long") return;
            if (e.KeyCode == Keys.V && e.Control)
            {
                int index = gvGoodsColor.FocusedColumn.VisibleIndex;
                string strPasteValue = Clipboard.GetText();
                if (!strPasteValue.Contains("\r\n")) return;
                // Drops a trailing two-character line break. Splitting on '\n' leaves "\r" at the
                // end of earlier lines, which Trim removes from the last value of each line.
                // Example: "1\t2\r\n3\t4\r\n" fills 1 and 2, then 3 and 4 in the next row.
                if (strPasteValue.EndsWith("\n")) strPasteValue = strPasteValue.Substring(0, strPasteValue.Length - 2);
                string[] datalist = strPasteValue.Split('\n');
                foreach (string str in datalist)
                {
                    string[] datalist2 = str.Split('\t');
                    foreach (string data in datalist2)
                    {
                        SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();
                        gvGoodsColor.ShowEditor();
                        if (gvGoodsColor.ActiveEditor != null)
                        {
                            if (Regex.IsMatch(data.Trim(), "^[0-9]*[1-9][0-9]*$"))
                            {
                                gvGoodsColor.ActiveEditor.Text = data.Trim();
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
                        gvGoodsColor.FocusedColumn = gvGoodsColor.VisibleColumns[index];
                    }
                    else
                    {
                        break;
                    }
                }
                gvGoodsColor.FocusedColumn = gvGoodsColor.Columns["Quantity"];
            }
        }

        /// <summary>
        /// 确定按钮单击事件处理程序
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Edits are already in the caller's table, so OK only closes with an OK result.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 取消按钮单击事件处理程序
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only after a size edit has passed validation. The whole source
            // table, not just this detail's rows, is cleared and refilled from the snapshot.
            DataTable dtq = gsGoodsColor.DataSource as DataTable;
            if (dtChanges)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "是否取消改变？"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }
            dtq.Clear();
            dtq.Merge(_BackUp);
            this.Close();
        }

        /// <summary>
        /// 设置货品颜色列表编辑器， 先清空以前的内容
        /// </summary>
        public void SetGoodsColorEditor(DataTable goodsColorList)
        {
            // Needs the combos from the DataTable constructor. Each item is the ID and the name
            // joined by a space, which the combo handler and validation split apart again.
            _GoodsColorList = goodsColorList;
            _RICB1.Items.Clear();
            foreach (DataRow dr in goodsColorList.Rows)
            {
                _RICB1.Items.Add(dr["ColorId"]?.ToString() + " " + dr["Color"]?.ToString());
            }
        }

        /// <summary>
        /// 设置货品内长列表编辑器， 先清空以前的内容
        /// </summary>
        public void SetGoodsLongEditor(string[] goodsLongList)
        {
            // Replaces the allowed Long list used by validation and IsSizeAllCancel, and fills the
            // combo with the same values.
            _GoodsLongList = goodsLongList;
            _RICB2.Items.Clear();
            for (int i = 0; i < goodsLongList.Length; i++)
            {
                _RICB2.Items.Add(goodsLongList[i]);
            }
        }

        /// <summary>
        /// Kept so the stock grids, built later in Load, can receive the same size captions.
        /// </summary>
        public string[] GoodsSizeList = null; // 货品尺码表头
        public int MaxSizeCount = 0;
        /// <summary>
        /// 设置尺码明细表每一个尺码列的标题内容
        /// </summary>
        /// <param name="goodsSizeList">货品尺码值列表(名称列表) 及列名列表(DataView -- "S1 ~ Sn")</param>
        /// <param name="maxSizeCount">总共最大尺码数</param>
        public void SetGoodsSizeHeader(string[] goodsSizeList, int maxSizeCount)
        {
            // Columns S1..Sn must exist for n header entries. Each gets a footer sum, numeric
            // display and its own regex-masked text editor: digits only, or with an optional
            // leading minus when negatives are allowed.
            BusinessCommon.SetGridViewSizeFieldCaption(gvGoodsColor, goodsSizeList, maxSizeCount, true);
            GoodsSizeList = goodsSizeList;
            MaxSizeCount = maxSizeCount;
            _GoodsSizeCount = goodsSizeList.Length;
            for (int i = 1; i <= this._GoodsSizeCount; ++i)
            {
                gvGoodsColor.Columns["S" + i.ToString()].SummaryItem.FieldName = "S" + i.ToString();
                gvGoodsColor.Columns["S" + i.ToString()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                gvGoodsColor.Columns["S" + i.ToString()].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                RepositoryItemTextEdit riText = new RepositoryItemTextEdit();
                gvGoodsColor.Columns["S" + i.ToString()].ColumnEdit = riText;

                riText.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;

                if (_isAllowNegative)
                    riText.Mask.EditMask = @"-?\d*";
                else
                    riText.Mask.EditMask = @"\d*";
            }

            gvGoodsColor.OptionsView.ColumnAutoWidth = false;


        }

        /// <summary>
        /// 设置货品尺码明细对应的货品ID过滤条件
        /// </summary>
        public void SetGoodsFilter(string filter)
        {
            // Load replaces the main grid's filter with its own detail filter, so this call's
            // main-grid filter lasts only if made after Load.
            gvGoodsColor.ActiveFilterString = filter;
            devGridView2.ActiveFilterString = filter;
            if (IsDisplayShopStock)
            {
                //设置客户库存过滤
                devGridView3.ActiveFilterString = filter;
            }
        }

        /// <summary>
        /// 设置尺码grid状态
        /// </summary>
        public void SetGridState()
        {
            // Hides every column except color, Long, Quantity and the size columns, applies the
            // shared look, then sets editability by ViewState.
            foreach (GridColumn c in gvGoodsColor.Columns)
                if (c.FieldName != "ColorID" && c.FieldName != "Color" && c.FieldName != "Long" && c.FieldName != "Quantity" && !BusinessCommon.IsSizeColumn(c.FieldName))
                    gvGoodsColor.Columns[c.FieldName].VisibleIndex = -1;                                // 不显示的列隐掉

            gvGoodsColor.Columns["Color"].OptionsColumn.AllowEdit = false;
            gvGoodsColor.OptionsCustomization.AllowFilter = false;  // 禁止过滤
            gvGoodsColor.OptionsCustomization.AllowGroup = false;   // 禁止分组
            gvGoodsColor.OptionsNavigation.AutoFocusNewRow = true;  // 自动输入新行
            gvGoodsColor.OptionsView.ColumnAutoWidth = false;       // 列不自动匹配外围窗口宽度
            gvGoodsColor.OptionsView.ShowGroupPanel = false;        // 禁止显示分组面板
            gvGoodsColor.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;    //禁止显示过滤面板
            gvGoodsColor.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;    //加快显示速度
            gvGoodsColor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;    // 游标变成行绘制方式
            gvGoodsColor.OptionsSelection.EnableAppearanceFocusedCell = false;  // 禁止对焦点Cell设定外观
            gvGoodsColor.OptionsSelection.EnableAppearanceFocusedRow = false;   // 禁止对焦点Row设定外观
            gvGoodsColor.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;//不显示新增行
            gvGoodsColor.OptionsView.ShowFooter = true;

            gvGoodsColor.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;  // 汇总数量
            switch (_ViewState)
            {
                case 0:  //查看模式
                    gvGoodsColor.OptionsBehavior.Editable = false;
                    gvGoodsColor.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;//不显示新增行
                    gvGoodsColor.Columns["ColorID"].OptionsColumn.AllowEdit = false;                    // 禁止录入
                    gvGoodsColor.Columns["Long"].OptionsColumn.AllowEdit = false;                       // 禁止录入
                    gvGoodsColor.Columns["ColorID"].ColumnEdit = null;                                  // 以前是为了避免超出75行的列表
                    gvGoodsColor.Columns["Long"].ColumnEdit = null;                                     // 以前是为了避免超出75行的列表
                    break;

                case 1:  //单件新增/编辑
                    gvGoodsColor.Columns["ColorID"].OptionsColumn.AllowEdit = false;                    // 禁止录入
                    gvGoodsColor.Columns["Long"].OptionsColumn.AllowEdit = false;                       // 禁止录入
                    gvGoodsColor.Columns["ColorID"].ColumnEdit = null;                                  // 由于有下拉列表编辑框，第二次打开重设这两个属性以避免重复取消编辑框
                    gvGoodsColor.Columns["Long"].ColumnEdit = null;                                     // 由于有下拉列表编辑框，第二次打开重设这两个属性以避免重复取消编辑框
                    gvGoodsColor.OptionsBehavior.Editable = true;
                    break;

                case 2:  //批量新增
                    gvGoodsColor.Columns["ColorID"].OptionsColumn.AllowEdit = true;                     // 允许录入
                    gvGoodsColor.Columns["Long"].OptionsColumn.AllowEdit = true;                        // 允许录入
                    gvGoodsColor.Columns["ColorID"].ColumnEdit = _RICB1;
                    gvGoodsColor.Columns["Long"].ColumnEdit = _RICB2;
                    gvGoodsColor.OptionsBehavior.Editable = true;
                    break;
            }
        }

        /// <summary>
        /// Same look as SetStockState, but widths flow from the stock grid to the main grid, and
        /// Goods_No is hidden explicitly.
        /// </summary>
        public void SetStockState2()
        {
            devGridView2.OptionsBehavior.Editable = false;
            devGridView2.OptionsCustomization.AllowFilter = false;
            devGridView2.OptionsCustomization.AllowGroup = false;
            devGridView2.OptionsNavigation.AutoFocusNewRow = true;
            devGridView2.OptionsView.ColumnAutoWidth = false;
            devGridView2.OptionsView.ShowGroupPanel = false;
            devGridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            devGridView2.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            devGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            devGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            devGridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            devGridView2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            devGridView2.OptionsView.ShowFooter = true;


            foreach (GridColumn col in devGridView2.Columns)
            {
                if (BusinessCommon.IsSizeColumn(col.FieldName))
                    col.Caption = "";
            }

            for (int i = 1; i <= _GoodsSizeCount; ++i)
            {
                devGridView2.Columns["S" + i.ToString()].SummaryItem.FieldName = "S" + i.ToString();
                devGridView2.Columns["S" + i.ToString()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                devGridView2.Columns["S" + i.ToString()].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            }

            devGridView2.OptionsView.ColumnAutoWidth = false;

            BusinessCommon.SetGridViewSizeFieldCaption(devGridView2, GoodsSizeList, MaxSizeCount, true);

            devGridView2.Columns["ColorID"].Caption = "颜色编号";
            devGridView2.Columns["Color"].Caption = "颜色说明";
            devGridView2.Columns["Long"].Caption = "内长";
            devGridView2.Columns["Quantity"].Caption = "小计数量";
            devGridView2.Columns["Goods_No"].Visible = false;

            foreach (GridColumn dc in devGridView2.Columns)
            {
                //没有为尺码的， 正常AutoFit
                if (!BusinessCommon.IsSizeColumn(dc.FieldName))
                    dc.BestFit();
                else
                {
                    dc.Width = 50;

                    if (IsSizeAllCancel(dc.FieldName))
                    {
                        dc.Visible = false; //如果此货品所有颜色、内长件，均停用了某一个或几个码数，则隐藏
                    }
                }
                if (gvGoodsColor.Columns[dc.FieldName] != null)
                    gvGoodsColor.Columns[dc.FieldName].Width = dc.Width;
            }
        }

        /// <summary>
        /// 设置可用库存
        /// </summary>
        public void SetStockState()
        {
            // Runs after every rebind in UserableStock. The columns are regenerated from the
            // table, so every setting has to be applied again.
            foreach (GridColumn c in devGridView2.Columns)
                if (c.FieldName != "ColorID" && c.FieldName != "Color" && c.FieldName != "Long" && c.FieldName != "Quantity" && !BusinessCommon.IsSizeColumn(c.FieldName))
                    devGridView2.Columns[c.FieldName].Visible = false;

            devGridView2.OptionsBehavior.Editable = false;
            devGridView2.OptionsCustomization.AllowFilter = false;
            devGridView2.OptionsCustomization.AllowGroup = false;
            devGridView2.OptionsNavigation.AutoFocusNewRow = true;
            devGridView2.OptionsView.ColumnAutoWidth = false;
            devGridView2.OptionsView.ShowGroupPanel = false;
            devGridView2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            devGridView2.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            devGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            devGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            devGridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            devGridView2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            devGridView2.OptionsView.ShowFooter = true;

            if (devGridView2.Columns["Quantity"] != null)
                devGridView2.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            foreach (GridColumn col in devGridView2.Columns)
            {
                if (BusinessCommon.IsSizeColumn(col.FieldName))
                    col.Caption = "";
            }

            // The stock table must hold S1..Sn for the goods' size count.
            for (int i = 1; i <= _GoodsSizeCount; ++i)
            {
                devGridView2.Columns["S" + i.ToString()].SummaryItem.FieldName = "S" + i.ToString();
                devGridView2.Columns["S" + i.ToString()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                devGridView2.Columns["S" + i.ToString()].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            }

            devGridView2.OptionsView.ColumnAutoWidth = false;

            BusinessCommon.SetGridViewSizeFieldCaption(devGridView2, GoodsSizeList, MaxSizeCount, true);

            devGridView2.Columns["ColorID"].Caption = "颜色编号";
            if (devGridView2.Columns["Color"] != null)
                devGridView2.Columns["Color"].Caption = "颜色说明";
            devGridView2.Columns["Long"].Caption = "内长";
            if (devGridView2.Columns["Quantity"] != null)
            {
                devGridView2.Columns["Quantity"].Caption = "小计数量";
                devGridView2.Columns["Quantity"].OptionsColumn.AllowEdit = false;
            }

            if (devGridView2.Columns["Color"] != null && gvGoodsColor.Columns["Color"] != null)
                devGridView2.Columns["Color"].Width = gvGoodsColor.Columns["Color"].Width;

            if (devGridView2.Columns["ColorID"] != null && gvGoodsColor.Columns["ColorID"] != null)
                devGridView2.Columns["ColorID"].Width = gvGoodsColor.Columns["ColorID"].Width;

            // Size widths are finally taken from the main grid, so the stock columns line up with
            // the entry columns.
            foreach (GridColumn dc in devGridView2.Columns)
            {
                //没有为尺码的， 正常AutoFit
                if (!BusinessCommon.IsSizeColumn(dc.FieldName))
                    dc.BestFit();
                else
                {
                    dc.Width = 50;

                    if (IsSizeAllCancel(dc.FieldName))
                    {
                        dc.Visible = false; //如果此货品所有颜色、内长件，均停用了某一个或几个码数，则隐藏
                    }
                }
                if (gvGoodsColor.Columns[dc.FieldName] != null)
                    dc.Width = gvGoodsColor.Columns[dc.FieldName].Width;
            }

        }


        /// <summary>
        /// 设置客户库存
        /// </summary>
        public void SetShopStockState()
        {
            // Same setup for the customer-stock grid, with column widths taken from the
            // usable-stock grid.
            foreach (GridColumn c in devGridView3.Columns)
                if (c.FieldName != "ColorID" && c.FieldName != "Color" && c.FieldName != "Long" && c.FieldName != "Quantity" && !BusinessCommon.IsSizeColumn(c.FieldName))
                    devGridView3.Columns[c.FieldName].Visible = false;

            devGridView3.OptionsBehavior.Editable = false;
            devGridView3.OptionsCustomization.AllowFilter = false;
            devGridView3.OptionsCustomization.AllowGroup = false;
            devGridView3.OptionsNavigation.AutoFocusNewRow = true;
            devGridView3.OptionsView.ColumnAutoWidth = false;
            devGridView3.OptionsView.ShowGroupPanel = false;
            devGridView3.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            devGridView3.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            devGridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            devGridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            devGridView3.OptionsSelection.EnableAppearanceFocusedRow = false;
            devGridView3.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            devGridView3.OptionsView.ShowFooter = true;

            if (devGridView3.Columns["Quantity"] != null)
                devGridView3.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            foreach (GridColumn dc in devGridView3.Columns)
            {
                //没有为尺码的， 正常AutoFit
                if (!BusinessCommon.IsSizeColumn(dc.FieldName))
                    dc.BestFit();
                else
                {
                    dc.Width = 50;
                    dc.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    if (BusinessCommon.IsSizeColumn(dc.Caption))
                    {
                        dc.Caption = ""; //20120813 为英文显示用
                    }
                }

                if (devGridView2.Columns[dc.FieldName] != null)
                {
                    dc.Width = devGridView2.Columns[dc.FieldName].Width;
                }
            }

            for (int i = 1; i <= _GoodsSizeCount; ++i)
            {
                devGridView3.Columns["S" + i.ToString()].SummaryItem.FieldName = "S" + i.ToString();
                devGridView3.Columns["S" + i.ToString()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                devGridView3.Columns["S" + i.ToString()].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            }

            devGridView3.OptionsView.ColumnAutoWidth = false;

            BusinessCommon.SetGridViewSizeFieldCaption(devGridView3, GoodsSizeList, MaxSizeCount, true);

            devGridView3.Columns["ColorID"].Caption = "颜色编号";
            if (devGridView3.Columns["Color"] != null)
                devGridView3.Columns["Color"].Caption = "颜色说明";
            devGridView3.Columns["Long"].Caption = "内长";
            if (devGridView3.Columns["Quantity"] != null)
            {
                devGridView3.Columns["Quantity"].Caption = "小计数量";
                devGridView3.Columns["Quantity"].OptionsColumn.AllowEdit = false;
            }

            // Hides sizes cancelled for every color and Long, as in the other grids.
            for (int i = 1; i <= _GoodsSizeCount; ++i)
            {
                GridColumn dc = devGridView3.Columns["S" + i.ToString()];

                if (IsSizeAllCancel(dc.FieldName))
                {
                    dc.Visible = false; //如果此货品所有颜色、内长件，均停用了某一个或几个码数，则隐藏
                }
            }

        }

        /// <summary>
        /// 按多个列值查找行，跳过指定行及已删除的行，找不到返回int.MinValue
        /// </summary> 
        private int LocateRowByMultipleValues(GridView view, string[] colsName, object[] values, int skipRowHandle)
        {
            // Linear scan of data rows that skips the given index and deleted rows, comparing with
            // Equals. Types must match, so the int 1 does not equal the string "1". Returns the
            // first match, or int.MinValue when none matches or the array lengths differ.
            if (colsName.Length != values.Length)
                return int.MinValue;
            int i, j;
            bool findit;
            object cellvalue;
            for (i = 0; i < view.DataRowCount; i++)
            {
                if (i == skipRowHandle)
                    continue;
                if (view.GetDataRow(i).RowState == DataRowState.Deleted)
                    continue;
                findit = true;
                for (j = 0; j < colsName.Length; j++)
                {
                    cellvalue = view.GetRowCellValue(i, colsName[j]);
                    if (!cellvalue.Equals(values[j]))
                    {
                        findit = false;
                        break;
                    }
                }
                if (findit == true)
                    return i;
            }
            return int.MinValue;
        }

        /// <summary>
        /// Zero quantities display as blank in the main grid.
        /// </summary>
        private void gvGoodsColor_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (IsSizeCol(e.Column.FieldName))
            {
                if (ConvertService.ConvertToInt(e.Value) == 0)
                {
                    e.DisplayText = "";
                }

            }
        }

        /// <summary>
        /// Same confirm path as F2: focus leaves the grid first so the open editor validates.
        /// </summary>
        private void labF2_Click(object sender, EventArgs e)
        {
            btnOK.Focus();  //【2010-02-08】修正了最后一列再按回车时数量有时填充不到前面尺码的BUG,若不是按钮引起的Validating事件,会导致以上BUG.
            btnOK_Click(btnOK, null);
        }

        /// <summary>
        /// Same defaults as the Down-arrow append: detail ID, the next AutoID, a blank color with a
        /// "-" name, and zero in every size column.
        /// </summary>
        private void gvGoodsColor_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            ++_DetailIDCount;
            _FocusedRowHandle = e.RowHandle;
            DataRow newRow = gvGoodsColor.GetDataRow(_FocusedRowHandle);
            newRow[_GoodsDetailIDField] = _DetailID;
            newRow["AutoID"] = _DetailIDCount;
            newRow["ColorID"] = "";
            newRow["Color"] = "-";
            foreach (GridColumn col in gvGoodsColor.Columns)
            {
                if (IsSizeCol(col.FieldName))
                {
                    newRow[col.FieldName] = 0;
                }
            }
        }

        /// <summary>
        /// 设置可用库存
        /// </summary>
        private void UserableStock()
        {
            // Reuses a "UseStock" table already in dsSource. Because dsSource is public, a caller
            // can hand in a DataSet that is shared between dialogs.
            devGridControl2.DataSource = null;
            devGridView2.Columns.Clear();
            if (dsSource.Tables.Contains("UseStock"))
            {
                devGridControl2.DataSource = dsSource.Tables["UseStock"];
            }
            else
            {

                //根据进销存选项的不同调用不同的进销存存储过程
                DataTable dtGoodsSizeStock = null;
                //获取用户可用的库存+可用库存            
                if (_UsableStockTable == null)
                {
                    // Warehouse option Ware_AssignScalar set to "1" chooses the scalar stock
                    // query; any other value uses the plain usable-stock query.
                    string AlloWarehousePurchase = BusinessCommon.GetWarehouseOption("Ware_AssignScalar", WarehouseID);
                    if (AlloWarehousePurchase != "1")
                    {
                        dtGoodsSizeStock = Stock.GetUsableStock(GlobalObject.UserID, WarehouseID, null, GoodsID, null, "", "", "", TempStockID);
                    }
                    else
                    {
                        dtGoodsSizeStock = AssignScalar.GetUsableStockForScalar(WarehouseID, CustomerID, Type, GoodsID, BillID, TempStockID).Tables[0];
                    }
                }
                else
                {
                    dtGoodsSizeStock = _UsableStockTable;
                }
                BusinessCommon.BillDetailTableAppendQtyColumn(dtGoodsSizeStock, MaxSizeCount);
                devGridControl2.DataSource = dtGoodsSizeStock;
                // A DataTable can belong to only one DataSet, so it is taken out of its old one
                // before being cached under "UseStock".
                dtGoodsSizeStock.TableName = "UseStock";
                //先把表从原来的DataSet中移除，然后再插入
                if (dtGoodsSizeStock.DataSet != null) dtGoodsSizeStock.DataSet.Tables.Remove(dtGoodsSizeStock);
                dsSource.Tables.Add(dtGoodsSizeStock);
            }
            SetStockState();


        }
        
        /// <summary>
        /// 设置客户库存
        /// </summary>
        private void ShopStock()
        {
            // Loads or reuses the "ShopStock" table for CusteomrID. If the query returns no
            // DataSet, the grid stays empty and SetShopStockState does not run.
            devGridControl3.DataSource = null;
            devGridView3.Columns.Clear();
            if (dsSource.Tables.Contains("ShopStock"))
            {
                devGridControl3.DataSource = dsSource.Tables["ShopStock"];
            }
            else
            {
                DataSet ds = null;
                DataTable dtGoodsSizeStock = null;
                ds = Stock.GetCustomerStock(CusteomrID, GoodsID);
                if (ds == null)
                {
                    return;
                }
                dtGoodsSizeStock = ds.Tables[0];
                BusinessCommon.BillDetailTableAppendQtyColumn(ds.Tables[0], MaxSizeCount);
                devGridControl3.DataSource = dtGoodsSizeStock;
                dtGoodsSizeStock.TableName = "ShopStock";
                // Removed from the query's DataSet first, because a table cannot be in two
                // DataSets.
                ds.Tables.Remove(dtGoodsSizeStock);
                dsSource.Tables.Add(dtGoodsSizeStock);
            }
            SetShopStockState();
        }

        /// <summary>
        /// Zero stock shows as blank in the usable-stock grid.
        /// </summary>
        private void devGridView2_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (BusinessCommon.IsSizeColumn(e.Column.FieldName))
            {
                if (ConvertService.ConvertToInt(e.Value) == 0)
                {
                    e.DisplayText = "";
                }

            }
        }

        /// <summary>
        /// Zero stock shows as blank in the customer-stock grid.
        /// </summary>
        private void devGridView3_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (BusinessCommon.IsSizeColumn(e.Column.FieldName))
            {
                if (ConvertService.ConvertToInt(e.Value) == 0)
                {
                    e.DisplayText = "";
                }

            }
        }

        /// <summary>
        /// The fill value comes from the focused size cell when it is enabled and non-zero,
        /// otherwise from S1 of the first row. Every zero, non-cancelled size in this detail's rows
        /// gets that value, only in the focused row's color when color fill is checked. Example:
        /// focused S2=3 and a row with S1=0, S3=1: S1 becomes 3 and S3 stays 1.
        /// </summary>
        private void btnAutoFullQty_Click(object sender, EventArgs e)
        {
            // Needs a focused column; the rest of the method assumes it.
            string sFocusColumn = gvGoodsColor.FocusedColumn.FieldName;
            int nQty = 0;
            string sTo = string.Empty;
            string sColorId = string.Empty;

            if (gvGoodsColor != null && gvGoodsColor.RowCount > 0)
            {
                if (IsSizeCol(sFocusColumn) && !IsCancelSizeCol(sFocusColumn, gvGoodsColor.FocusedRowHandle)) sTo = gvGoodsColor.GetFocusedRowCellValue(sFocusColumn).ToString().Trim();

                if (ConvertService.ConvertToInt(sTo) != 0) nQty = ConvertService.ConvertToInt(sTo);
                else
                {
                    sTo = gvGoodsColor.GetRowCellValue(0, "S1").ToString().Trim();
                    if (ConvertService.ConvertToInt(sTo) != 0) nQty = ConvertService.ConvertToInt(sTo);
                }
                if (nQty != 0)
                {
                    sColorId = gvGoodsColor.GetFocusedRowCellValue("ColorID").ToString().Trim();
                    DataTable dt = gsGoodsColor.DataSource as DataTable;
                    // Values are written only when the detail-ID column exists in the table.
                    if (dt.Columns.Contains(_GoodsDetailIDField))
                    {
                        // Values are written straight into the DataTable, so ValidatingEditor does
                        // not run for them. That means no stock check and no change flag; the
                        // subtotal is rebuilt below.
                        DataRow[] drList = dt.Select(string.Format("{0} = '{1}'", _GoodsDetailIDField, _DetailID));
                        //遍历每一行
                        foreach (DataRow dr in drList)
                        {
                            //找到 当前的颜色并登记 
                            DataRow drSizeCancel = null;
                            DataRow[] drsNew;
                            //遍历每一列
                            if (_GoodsSizeCancelDetailTable.Rows.Count > 0)
                            {
                                // Matches the cancel row on ColorID and Long exactly, without
                                // trimming.
                                drsNew = _GoodsSizeCancelDetailTable.Select(string.Format("ColorID='{0}' and Long='{1}' ", dr["ColorID"].ToString().Replace("'", "''"), dr["Long"]));
                                if (drsNew.Length != 0)
                                {
                                    drSizeCancel = drsNew[0];
                                }
                            }
                            for (int nLoopIndex = 1; nLoopIndex <= _GoodsSizeCount; ++nLoopIndex)
                            {
                                if (drSizeCancel != null && ConvertService.ConvertToInt(drSizeCancel[string.Format("S{0}", nLoopIndex)]) == 1)
                                {
                                    continue;
                                }
                                else if (checkColorFill.Checked)
                                {
                                    if (ConvertService.ConvertToString(dr["ColorID"]).Trim().Equals(sColorId))                                    {
                                        if (ConvertService.ConvertToInt(dr[string.Format("S{0}", nLoopIndex)]).Equals(0))
                                        dr[string.Format("S{0}", nLoopIndex)] = nQty;
                                    }
                                    else { continue; }
                                }
                                else
                                {
                                    if (ConvertService.ConvertToInt(dr[string.Format("S{0}", nLoopIndex)]).Equals(0))
                                    dr[string.Format("S{0}", nLoopIndex)] = nQty;
                                }
                            }
                            // The subtotal adds every size column of the table, not just the first
                            // n, and is written only when it differs.
                            int nRowTotal = 0;
                            foreach (DataColumn dc in dt.Columns)
                            {
                                if (IsSizeCol(dc.ColumnName)) nRowTotal += ConvertService.ConvertToInt(dr[dc]);
                            }
                            if (ConvertService.ConvertToInt(dr["Quantity"]) != nRowTotal) dr["Quantity"] = nRowTotal;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Cache for the stock tables, keyed by the names "UseStock" and "ShopStock".
        /// </summary>
        public DataSet dsSource = new DataSet();

        private void checkColorFill_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the choice per user. Load reads it back, so the checkbox keeps its state
            // between sessions.
            BusinessCommon.SaveUserIni(GlobalObject.UserID, "IsColorFill", checkColorFill.Checked ? "1" : "0");
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer disposal of the component container, then the base form.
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
        /// Builds the controls and wires the grid events. ControlBox is off and KeyPreview is on,
        /// so closing goes through the buttons and the form's keys.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SizeDetailForm1));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gsGoodsColor = new DevExpress.XtraGrid.GridControl();
            this.gvGoodsColor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.devGridControl3 = new DevExpress.XtraGrid.GridControl();
            this.devGridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.devGridControl2 = new DevExpress.XtraGrid.GridControl();
            this.devGridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.devGridControl1 = new DevExpress.XtraGrid.GridControl();
            this.devGridview1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAutoFullQty = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.checkColorFill = new DevExpress.XtraEditors.CheckEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsGoodsColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridview1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkColorFill.Properties)).BeginInit();
            this.panel2.SuspendLayout();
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
            // gridView2
            // 
            this.gridView2.GridControl = this.gsGoodsColor;
            this.gridView2.Name = "gridView2";
            // 
            // gsGoodsColor
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gsGoodsColor, 6);
            this.gsGoodsColor.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gsGoodsColor.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gsGoodsColor.Location = new System.Drawing.Point(3, 357);
            this.gsGoodsColor.MainView = this.gvGoodsColor;
            this.gsGoodsColor.Name = "gsGoodsColor";
            this.gsGoodsColor.Size = new System.Drawing.Size(881, 137);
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
            this.gvGoodsColor.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvGoodsColor_RowCellStyle);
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
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 159F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanel1.Controls.Add(this.groupControl2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.devGridControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gsGoodsColor, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnAutoFullQty, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.checkColorFill, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 4, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 53.04348F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46.95652F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(887, 542);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // groupControl2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupControl2, 6);
            this.groupControl2.Controls.Add(this.devGridControl3);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(3, 187);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Padding = new System.Windows.Forms.Padding(3);
            this.groupControl2.Size = new System.Drawing.Size(881, 156);
            this.groupControl2.TabIndex = 17;
            this.groupControl2.Text = "店铺库存";
            // 
            // devGridControl3
            // 
            this.devGridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridControl3.Location = new System.Drawing.Point(5, 25);
            this.devGridControl3.MainView = this.devGridView3;
            this.devGridControl3.Name = "devGridControl3";
            this.devGridControl3.Size = new System.Drawing.Size(871, 126);
            this.devGridControl3.TabIndex = 13;
            this.devGridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devGridView3});
            // 
            // devGridView3
            // 
            this.devGridView3.GridControl = this.devGridControl3;
            this.devGridView3.Name = "devGridView3";
            this.devGridView3.OptionsView.ShowGroupPanel = false;
            this.devGridView3.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.devGridView3_RowStyle);
            this.devGridView3.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.devGridView3_CustomColumnDisplayText);
            // 
            // groupControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupControl1, 6);
            this.groupControl1.Controls.Add(this.devGridControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Padding = new System.Windows.Forms.Padding(3);
            this.groupControl1.Size = new System.Drawing.Size(881, 178);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "可用库存";
            // 
            // devGridControl2
            // 
            this.devGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridControl2.Location = new System.Drawing.Point(5, 25);
            this.devGridControl2.MainView = this.devGridView2;
            this.devGridControl2.Name = "devGridControl2";
            this.devGridControl2.Size = new System.Drawing.Size(871, 148);
            this.devGridControl2.TabIndex = 13;
            this.devGridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.devGridView2});
            // 
            // devGridView2
            // 
            this.devGridView2.GridControl = this.devGridControl2;
            this.devGridView2.Name = "devGridView2";
            this.devGridView2.OptionsView.ShowGroupPanel = false;
            this.devGridView2.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.devGridView2_RowStyle);
            this.devGridView2.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.devGridView2_CustomColumnDisplayText);
            // 
            // devGridControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.devGridControl1, 6);
            gridLevelNode2.RelationName = "Level1";
            this.devGridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.devGridControl1.Location = new System.Drawing.Point(3, 349);
            this.devGridControl1.MainView = this.devGridview1;
            this.devGridControl1.Name = "devGridControl1";
            this.devGridControl1.Size = new System.Drawing.Size(662, 1);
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
            // btnAutoFullQty
            // 
            this.btnAutoFullQty.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAutoFullQty.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnAutoFullQty.Appearance.Options.UseForeColor = true;
            this.btnAutoFullQty.ImageIndex = 0;
            this.btnAutoFullQty.Location = new System.Drawing.Point(213, 509);
            this.btnAutoFullQty.Name = "btnAutoFullQty";
            this.btnAutoFullQty.Size = new System.Drawing.Size(147, 24);
            this.btnAutoFullQty.TabIndex = 16;
            this.btnAutoFullQty.Tag = "";
            this.btnAutoFullQty.Text = "自动填充剩余尺码(^A)";
            this.btnAutoFullQty.Click += new System.EventHandler(this.btnAutoFullQty_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 512);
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
            // checkColorFill
            // 
            this.checkColorFill.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkColorFill.Location = new System.Drawing.Point(372, 512);
            this.checkColorFill.Name = "checkColorFill";
            this.checkColorFill.Properties.Caption = "按颜色填充";
            this.checkColorFill.Size = new System.Drawing.Size(86, 19);
            this.checkColorFill.TabIndex = 18;
            this.checkColorFill.CheckedChanged += new System.EventHandler(this.checkColorFill_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tableLayoutPanel1.SetColumnSpan(this.panel2, 2);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Location = new System.Drawing.Point(706, 505);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(178, 33);
            this.panel2.TabIndex = 19;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ImageIndex = 2;
            this.btnCancel.Location = new System.Drawing.Point(88, 1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Tag = "";
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ImageIndex = 0;
            this.btnOK.Location = new System.Drawing.Point(2, 1);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(88, 30);
            this.btnOK.TabIndex = 3;
            this.btnOK.Tag = "";
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // SizeDetailForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(887, 600);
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
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridview1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkColorFill.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
