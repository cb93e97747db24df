/*
 * Edits the size quantities of one bill detail line as a grid of color and length rows, with one
 * S-numbered column per size. The caller's DataTable is bound directly to the upper grid, and a
 * copy is kept so that Cancel can restore it. Each edit goes through ValidatingEditor, which
 * checks color and length, recomputes the row's Quantity and lets GridValidating subscribers
 * reject the value. Per-row cancelled sizes come from GoodsSizeCancelDetailTable and block
 * editing, draw as a red ×, and steer focus past those cells. The lower grid shows usable stock
 * for the selected warehouse, and that selection is written to Data\Warehouse.xml on close and
 * read back on the next open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Controls;

using Torvoza.Eip.Controls;
using Torvoza.Eip.Interfaces;
using System.Text.RegularExpressions;
using DevExpress.Utils;
using Torvoza.Controls;
using Torvoza.Eip;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.Controls;
using Torvoza.Eip.Interfaces;
using Torvoza.Core;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using System.Linq;

namespace Torvoza.Eip
{
    /// <summary>
    /// Callers build it with the DataTable constructor, set ViewState, the negative-input flags,
    /// DetailID and GoodsDetailIDField, and then call SetGoodsColorEditor, SetGoodsLongEditor and
    /// SetGoodsSizeHeader before showing it. Load reads all of these values.
    /// </summary>
    public class SizeDetailForm1 : FormBill
    {
        #region 成员变量
        /// <summary>
        /// Column captured when editor validation or a focused row change runs, so the validation
        /// checks can refer to it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn _FocusedColumn;
        /// <summary>
        /// Data row under the focus. devGridView2_RowStyle reads it to highlight stock rows with
        /// the same color and length, and it is refreshed after a row is deleted.
        /// </summary>
        private DataRow _FocusedRow;
        private int _AutoID;

        /// <summary>
        /// 记录当前显示的尺码的最大个数。
        /// </summary>
        private int _GoodsSizeCount;

        /// <summary>
        /// 当前货品的颜色列表
        /// </summary>
        private DataTable _GoodsColorList;

        /// <summary>
        /// 内部记录的内长列表
        /// </summary>
        private System.Data.DataTable _dtCanWareList = new DataTable();

        /// <summary>
        /// Cached focused row handle, updated by several handlers. The Down-key append check and
        /// FocusedColumnChanged read this cache, not the view's live value.
        /// </summary>
        int _FocusedRowHandle = 0;
        /// <summary>
        /// Lengths allowed by SetGoodsLongEditor. The Long check uses it for exact string lookups,
        /// and IsSizeAllCancel uses its length as the number of lengths.
        /// </summary>
        string[] _GoodsLongList = null;

        /// <summary>
        /// 用来备份尺码表数据
        /// </summary>
        private DataTable _BackUp = null;

        /// <summary>
        /// RepositoryItemComboBox RICB1
        /// </summary>
        private RepositoryItemComboBox _RICB1;

        /// <summary>
        /// RepositoryItemComboBox RICB2
        /// </summary>
        private RepositoryItemComboBox _RICB2;

        /// <summary>
        /// Marker that GetColorNameByID returns when the color table has no such color ID. The
        /// caller compares it by value.
        /// </summary>
        const string COLOR_NOT_EXIST = "ColorNotExist";
        private string _customerID;
        private string _goodsId;
        private string _DetailID;
        /// <summary>
        /// Running counter used as AutoID for appended rows. It is incremented before each use, so
        /// a form opened with 4 gives the next new row AutoID 5.
        /// </summary>
        private int _DetailIDCount;

        private bool _IsVisbleStock = false;
        /// <summary>
        /// Stored by SetGoodsSizeHeader and reused by SetStockState and UserableStock so that the
        /// stock grid gets the same size captions and column count.
        /// </summary>
        public string[] GoodsSizeList = null;
        public int MaxSizeCount = 0;
        #endregion

        #region 用户自定义方法

        /// <summary>
        /// 判断指定的列名是否是尺码列
        /// </summary>
        /// <param name="colName">列名</param>
        /// <returns>True-是尺码列;False-不是尺码列</returns>
        public bool IsSizeCol(string colName)
        {
           

            // A size column is "S" or "s" followed by one or more digits: "S12" and "s0" match,
            // while "S", "Size" and "S1a" do not.
            if (colName.Length > 1)
            {
                if (colName.Substring(0, 1).ToLower() == "s" && Regex.IsMatch(colName.Substring(1), @"^[0-9]+$"))
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Returns true only when the cancel table has a row with the same trimmed color and length
        /// as the grid row, that row has the column, and its value converts to 1. An invalid row
        /// handle gives false.
        /// </summary>
        public bool IsCancelSizeCol(string colName, int rowHandle)
        {
            DataRow dr = gvGoodsColor.GetDataRow(rowHandle);

            // The variable is reused: it first holds the grid row, then the matching cancel row,
            // or null.
            if (dr != null)
                dr = GoodsSizeCancelDetailTable.GetDataRowByDataTableSelect(string.
                    Format("TRIM(ColorID)='{0}' AND TRIM(Long)='{1}'", 
                    dr["ColorID"].ToString().Trim(), 
                    dr["Long"].ToString().Trim()));

            if (dr != null)
            {
                // A cancel table without this size column means the size is not cancelled for any
                // row.
                if (!dr.Table.Columns.Contains(colName))
                    return false;
                if (ConvertService.ConvertToInt(dr[colName]) == 1)
                    return true;
            }

            return false;
        }
        public bool IsVisbleStock
        {
            get { return _IsVisbleStock; }
            set { _IsVisbleStock = value; }
        }

        /// <summary>
        /// Clears a zero in a size cell when its editor opens, so the user types into an empty box.
        /// ValidatingEditor turns an empty value back into 0.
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

        /// <summary>
        /// 设置或获取当前颜色尺码表的客户编号
        /// </summary>
        public string CustomerID { get => _customerID; set => _customerID = value; }

        /// <summary>
        /// 设置或获取当前颜色尺码表的货品编号
        /// </summary>
        public string GoodsID { get => _goodsId; set => _goodsId = value; }

        /// <summary>
        /// 查看状态：
        /// <para>0－查看模式</para>
        /// <para>1－编辑模式</para>
        /// <para>2－新增模式</para>
        /// </summary>
        public int ViewState { set => _ViewState = value; }

        /// <summary>
        /// 明细ID
        /// </summary>
        public string DetailID { set => _DetailID = value; }
        /// <summary>
        /// 明细个数
        /// </summary>
        public int DetailIDCount { get => _DetailIDCount; set => _DetailIDCount = value; }
        /// <summary>
        /// 设置或获取当前颜色尺码表是否强制以模式窗口显示
        /// </summary>
        public bool IsModal { set => _IsModal = value; }

        /// <summary>
        /// 设置或获取仓库编号
        /// </summary>
        public string WarehouseID { get => _warehouseID; set => _warehouseID = value; }
        /// <summary>
        /// 设置或获取客户编号
        /// </summary>
        public string CusteomrID { get => _custeomrID; set => _custeomrID = value; }
        /// <summary>
        /// 设置或获取类型
        /// </summary>
        public string Type { get => _type; set => _type = value; }
        /// <summary>
        /// 设置或获取是否存在仓库
        /// </summary>
        public bool IsWarehouse { get => _isWarehouse; set => _isWarehouse = value; }


        /// <summary>
        /// 设置或获取是否强制检查有无库存
        /// </summary>
        public bool IsCheckStock
        {
            get { return _IsCheckStock; }
            set { _IsCheckStock = value; }
        }
        /// <summary>
        /// 设置或获取是否强制检查可用有无库存，是取 可用库存为0的
        /// </summary>
        public bool IsCheckUsableStock
        {
            get { return _IsCheckUsableStock; }
            set { _IsCheckUsableStock = value; }
        }

        /// <summary>
        /// 设置可用库存的表格
        /// </summary>
        public DataTable UsableStockTable { set => _UsableStockTable = value; }

        /// <summary>
        /// 设置或获取当前颜色尺码表的明细ID字段名，如OrdersDetailID
        /// </summary>
        public string GoodsDetailIDField { set => _GoodsDetailIDField = value; }

        /// <summary>
        /// 是否允许输入负数
        /// </summary>
        public bool IsAllowNegative { set => _isAllowNegative = value; }

        /// <summary>
        /// 是否强制输入为负数
        /// </summary>
        public bool IsForceInputNegative
        {
            // Turning forced negatives on also allows negatives, because SetGoodsSizeHeader then
            // picks the mask that accepts a minus sign. Set this before calling
            // SetGoodsSizeHeader.
            set
            {
                _IsForceInputNegative = value;

                if (value)
                    _isAllowNegative = true;
            }
        }
        /// <summary>
        /// 注销尺码
        /// </summary>
        public DataTable GoodsSizeCancelDetailTable
        {
            get
            {
                return _GoodsSizeCancelDetailTable;
            }

            set
            {
                _GoodsSizeCancelDetailTable = value;
            }
        }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillID
        {
            get
            {
                return _BillID;
            }

            set
            {
                _BillID = value;
            }
        }
        /// <summary>
        /// 暂存库编号
        /// </summary>
        public string TempStockID
        {
            get
            {
                return _TempStockID;
            }

            set
            {
                _TempStockID = value;
            }
        }
        #endregion

        /// <summary>
        /// Becomes true after any size cell passes through validation, even one that is then
        /// vetoed. Cancel asks for confirmation only when it is set.
        /// </summary>
        private bool dtChanges = false;

        /// <summary>
        /// 设置或获取颜色子表执行各种操作后的结果
        /// </summary>
        public DataSet dsSource = new DataSet();

        Control _PrevControl = null;
        private string LanguageModuleID = "GoodsColor";
        /// <summary>
        /// Mode read by Load, SetGridState and the key handlers: 0 view, 1 edit, 2 add. Set it
        /// before the form loads.
        /// </summary>
        private int _ViewState = 0;
        private bool _IsModal = false;
        private string _warehouseID = string.Empty;
        private string _custeomrID = string.Empty;
        private string _type = string.Empty;
        private bool _isWarehouse = false;
        private bool _IsCheckStock = false;
        private bool _IsCheckUsableStock = false;
        private string _GoodsDetailIDField = "";
        private bool _isAllowNegative = false;
        private bool _IsForceInputNegative = false;
        private string _TempStockID = "";

        /// <summary>
        /// 当前交易ID
        /// </summary>
        string _BillID;
        /// <summary>
        /// 缺货表
        /// </summary>
        private DataTable _GoodsSizeCancelDetailTable;
        /// <summary>
        /// 可用库存表
        /// </summary>
        private DataTable _UsableStockTable;
        /// <summary>
        /// Builds no data binding and no combo editors, so SetGoodsColorEditor and
        /// SetGoodsLongEditor need the other constructor.
        /// </summary>
        public SizeDetailForm1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the grid sees the key because KeyPreview is on. F2 confirms, Alt+F4 is
        /// swallowed so the form cannot close that way, Esc cancels, and Ctrl+A auto-fills only
        /// when ViewState is above 0.
        /// </summary>
        private void FormGoodsColor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnOK.Focus();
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
            else if(e.Control&&e.KeyCode==Keys.A&&_ViewState > 0)
            {
                btnAutoFullQty_Click(null, null);
            }
        }

        /// <summary>
        /// Binds the caller's table itself, so edits land in it directly. The copy taken here is
        /// the snapshot that btnCancel_Click merges back.
        /// </summary>
        public SizeDetailForm1(DataTable dtSource)
        {
            InitializeComponent();

            gsGoodsColor.DataSource = dtSource;
            _BackUp = dtSource.Copy();

            // 创建编辑控件
            CreateEditors();

            
            StatusBarVisible = false;
            NavigationBarVisible = false;
        }

        /// <summary>
        /// 此方法用来创建编辑控件
        /// </summary>
        private void CreateEditors()
        {
            // Drops any repository items first, so the grid holds only the two combos used for
            // ColorID and Long in add mode.
            this.gsGoodsColor.RepositoryItems.Clear();

            _RICB1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            _RICB1.SelectedIndexChanged += _RICB1_SelectedIndexChanged;
            this.gsGoodsColor.RepositoryItems.Add(_RICB1);

            _RICB2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gsGoodsColor.RepositoryItems.Add(_RICB2);
        }

        /// <summary>
        /// Combo items read "ColorId Color", so only the first space-separated token is kept as the
        /// cell value. For example, "01 Red" stores "01".
        /// </summary>
        private void _RICB1_SelectedIndexChanged(object sender, EventArgs e)
        {
            _FocusedRowHandle = this.gvGoodsColor.FocusedRowHandle;
            string valueStr = this.gvGoodsColor.EditingValue.ToString().Trim();
            string[] splArr = valueStr.Split(' ');
            string colorId = splArr[0];
            this.gvGoodsColor.EditingValue = colorId;
        }

        /// <summary>
        /// Runs once the caller has set the properties and editors. Its order matters: filter and
        /// focus first, then mode visibility, grid state and per-row edit rights, column layout,
        /// title, focus-change hook, and finally warehouse and stock loading.
        /// </summary>
        private void SizeDetailForm_Load(object sender, EventArgs e)
        {
            // 获取客户指定可订货仓库
            _dtCanWareList =  new DataTable("CanOrderWare");
            _dtCanWareList.Columns.Add("Warehouse_No");
            _dtCanWareList.Columns.Add("Warehouse_Na");
            string _sCanOrderWareOption = ChannelOptionsSet.GetCustomerOptionData(_customerID, "Cust_WareCanOrderQuantity");
            if (!string.IsNullOrEmpty(_sCanOrderWareOption))
            {
                // The customer option is a comma list of "No-Name" pairs. For example,
                // "W01-Main,W02-Back" gives two rows, and every entry needs a '-' or the index [1]
                // fails.
                string[] _sCanOrderWareList = _sCanOrderWareOption.Split(',');
                foreach (string s in _sCanOrderWareList)
                {
                    DataRow _dr = _dtCanWareList.NewRow();
                    _dr["Warehouse_No"] = s.Split('-')[0].ToString().Trim();
                    _dr["Warehouse_Na"] = s.Split('-')[1].ToString().Trim();
                    _dtCanWareList.Rows.Add(_dr);
                }
            }

            // 只显示当前明细的记录
            string filter = string.Format("{0} = '{1}'", _GoodsDetailIDField, _DetailID);
            
            // Limits the upper grid to rows whose detail ID field equals _DetailID, so one shared
            // table can hold several detail lines.
            gvGoodsColor.ActiveFilterString = filter;
            // Starts on the first size. When cancellations exist, the next call moves focus past
            // S1 if S1 is cancelled or hidden.
            gvGoodsColor.FocusedColumn = gvGoodsColor.Columns["S1"];

            if (GenericCommon.IsHasRow(GoodsSizeCancelDetailTable))
            {
                DataTable dt = (DataTable)gsGoodsColor.DataSource;

                SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();

            }
            // Cancel is visible in every mode. View mode additionally hides OK and the auto-fill
            // controls.
            btnCancel.Visible = _ViewState > 0;
            if (_ViewState == 0)
            {
                btnCancel.Visible = true;
                btnOK.Visible = false;
                btnAutoFullQty.Visible = false;
                checkColorFill.Visible = false;
            }      
            

            // SetGridState sets the mode-wide edit options first, and SetGridViewColumnAllowEdit
            // then locks the cancelled sizes of the focused row.
            SetGridState();
            if (gvGoodsColor != null)
                SetGridViewColumnAllowEdit(gvGoodsColor.FocusedRowHandle);
            // Without this right, the warehouse row, the stock group and the thin grid row
            // collapse to zero height, and their controls are hidden.
            if(!AccessRightManager.IsHaveRight("OrdersShowWareStock"))
            {
                tableLayoutPanel1.RowStyles[0].Height = 0;
                tableLayoutPanel1.RowStyles[1].Height = 0;
                tableLayoutPanel1.RowStyles[2].Height = 0;
                label10.Visible = false;
                bteSelectWarehouse.Visible = false;
                groupControl1.Visible = false;
                devGridControl1.Visible = false;
            }

            this.gvGoodsColor.Columns["ColorID"].Caption = "颜色编号";
            this.gvGoodsColor.Columns["Color"].Caption = "颜色说明";
            this.gvGoodsColor.Columns["Long"].Caption = "内长";
            this.gvGoodsColor.Columns["Quantity"].Caption = "小计数量";
            this.gvGoodsColor.Columns["Quantity"].OptionsColumn.AllowEdit = false;

            this.gvGoodsColor.Columns["Color"].Width = 75;

            // Non-size columns are auto-fitted, and size columns get a fixed width of 50 and a
            // footer sum. A caption that still looks like a field name, such as "S7", is blanked,
            // and a size cancelled for every color and length is hidden.
            foreach (GridColumn dcm in gvGoodsColor.Columns)
            {
                if (!BusinessCommon.IsSizeColumn(dcm.FieldName))
                {
                    dcm.BestFit();
                }
                else
                {
                    dcm.Width = 50;
                    dcm.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    if(BusinessCommon.IsSizeColumn(dcm.Caption))
                    {
                        dcm.Caption = "";
                    }
                    if(IsSizeAllCancel(dcm.FieldName))
                    {
                        dcm.Visible = false;
                    }
                }
            }

            // 显示商品编号
            string title = this.Text;
            // The form's Text must contain a "(...)" pair at this point. For example, "尺码明细(Red
            // Shirt)" yields "Red Shirt", and _goodsId must also be set.
            int startPos = title.IndexOf("(");
            int endPos = title.LastIndexOf(")");
            string goodsName = title.Substring(startPos + 1, endPos - startPos - 1);
            // 这里是为了把原标题的括号内的内容去掉
            this.Text = string.Format("货品规格(货号：{0}  货品名称：{1})", _goodsId.Trim(), goodsName.Trim());

            // Attached only after Load has moved focus, so the earlier column changes do not
            // re-run the per-row edit rights.
            gvGoodsColor.FocusedColumnChanged += new FocusedColumnChangedEventHandler(gvGoodsColor_FocusedColumnChanged);

            //下拉框初始化
            Initialize();
            if (!_IsVisbleStock)
            {
                
            }
            // Loads the stock grid for the warehouse chosen by Initialize. Nothing is loaded when
            // no warehouse is known.
            UserableStock();
        }
        /// <summary>
        /// A size counts as fully cancelled when the sum of its flags equals colors × lengths. For
        /// example, 3 colors × 2 lengths gives 6, so flags summing to 6 hide the column. The color
        /// and length lists must be set whenever the cancel table has rows.
        /// </summary>
        private bool IsSizeAllCancel(string FieldName)
        {
            // 如果当前已注销的尺码为空就返回false
            if(_GoodsSizeCancelDetailTable == null)
            {
                return false;
            }

            if(_GoodsSizeCancelDetailTable.Rows.Count == 0)
            {
                return false;
            }

            int g1 = _GoodsColorList.Rows.Count * _GoodsLongList.Length;
            int g2 = ConvertService.ConvertToInt(_GoodsSizeCancelDetailTable.Compute("SUM(" + FieldName + ")", ""));

            bool isAllCancel = g1 == g2;

            return isAllCancel;
        }

        /// <summary>
        /// Moves focus from a cancelled or hidden size column to the next S column, recursing until
        /// it finds an enabled one or the next S column does not exist. The column just before
        /// Quantity is always kept as it is.
        /// </summary>
        private void SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn()
        {
            if (gvGoodsColor.FocusedColumn == null)
                return;

            string fieldName = gvGoodsColor.FocusedColumn.FieldName;
            // Both branches of the last-size case leave focus on the same column, so Enter there
            // still reaches the next-row logic.
            if (gvGoodsColor.FocusedColumn.VisibleIndex == gvGoodsColor.Columns["Quantity"].VisibleIndex - 1)
            {
                if (IsCancelSizeCol(fieldName, gvGoodsColor.FocusedRowHandle))
                {
                }
                else
                {
                    gvGoodsColor.FocusedColumn = gvGoodsColor.Columns[fieldName];
                }
            }
            else
            {
                if (IsCancelSizeCol(fieldName, gvGoodsColor.FocusedRowHandle)
                    || gvGoodsColor.Columns[fieldName].VisibleIndex < 0)
                {
                    // A disabled or hidden size passes focus on to the next size, S3 to S4,
                    // until an enabled one or the last size (kept, so Enter there goes on).
                    GridColumn next = IsSizeCol(fieldName) ? gvGoodsColor.Columns["S" + (Convert.ToInt32(fieldName.Substring(1)) + 1)] : null;
                    if (next != null)
                    {
                        gvGoodsColor.FocusedColumn = next;
                        SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();
                    }
                }
                else
                {
                    gvGoodsColor.FocusedColumn = gvGoodsColor.Columns[fieldName];
                }
            }
        }

        /// <summary>
        /// A cancelled size cell shows a bold red ×. Otherwise zeros are drawn blank, except in the
        /// focused cell, which keeps its real text while being edited.
        /// </summary>
        private void gvGoodsColor_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            {
                if (IsSizeCol(e.Column.FieldName) && IsCancelSizeCol(e.Column.FieldName, e.RowHandle))
                {

                    e.DisplayText = "×";
                    e.Appearance.ForeColor = Color.Red;
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;

                }
                else
                {
                    if (e.RowHandle == gvGoodsColor.FocusedRowHandle && e.Column == gvGoodsColor.FocusedColumn)
                        return;
                    if (e.Column.VisibleIndex >= 0 && IsSizeCol(e.Column.FieldName))
                    {
                        // Guards against DBNull and blank cells before the integer conversion.
                        // Only a real zero is blanked.
                        if (e.CellValue != DBNull.Value)
                            if (e.CellValue.ToString().Trim() != "")
                                if (Convert.ToInt32(e.CellValue) == 0)
                                {
                                    e.DisplayText = "";
                                }
                    }
                }
            }
        }

        /// <summary>
        /// 异常事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvGoodsColor_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            BusinessCommon.ShowMessage(e.ErrorText, "");
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }

        /// <summary>
        /// Checks run in this order: blank becomes 0, color and length must exist for other
        /// columns, ColorID gets a duplicate check and name lookup, Long gets a membership and
        /// duplicate check, and sizes get a length cap, a sign rule, a Quantity recompute and an
        /// external veto.
        /// </summary>
        private void gvGoodsColor_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // 如果当前记录集为空则跳过该事件
            if (gvGoodsColor.GetFocusedRow() == null)
            {
                dtChanges = false;// 设置url表格未改变过的标志
                return;
            }

            if (gvGoodsColor.EditingValue.ToString().Trim() == "")
            {
                // An emptied size cell is saved as 0, which pairs with ShownEditor clearing zeros.
                gvGoodsColor.EditingValue = "0";
            }
            // 变量初始化
            _FocusedColumn = gvGoodsColor.FocusedColumn;
            _FocusedRowHandle = gvGoodsColor.FocusedRowHandle;

            // 颜色和内长不允许为空
            if (_FocusedColumn.FieldName != "ColorID" && _FocusedColumn.FieldName != "Long")
            {
                if (gvGoodsColor.GetRowCellValue(_FocusedRowHandle, "ColorID").ToString()=="")
                {
                    e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "NoColorID", "颜色编号不存在");
                    e.Valid = false;
                    return;
                }

                if (gvGoodsColor.GetRowCellValue(_FocusedRowHandle, "Long").ToString()=="")
                {
                    e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "NoLong", "内长不存在");
                    e.Valid = false;
                    return;
                }
            }

            // 对颜色列进行数据检查
            if (_FocusedColumn.FieldName == "ColorID")
            {
                // Takes the first token, the same as the combo handler, so a typed or selected "01
                // Red" is checked as "01".
                string valueStr = this.gvGoodsColor.EditingValue.ToString().Trim();
                string[] splArr = valueStr.Split(' ');
                string colorId = splArr[0];
                string strLong = gvGoodsColor.GetRowCellValue(_FocusedRowHandle, "Long").ToString().Trim();
                // Looks for another row of this detail with the same color and length. -1 means
                // none, and any other result is treated as a duplicate.
                int result = GenericCommon.GridViewCheckRecordExist(new string[] { _GoodsDetailIDField, "ColorID", "Long" },
                        new object[] { _DetailID, colorId, strLong }, gvGoodsColor);

                if (result == -1)
                {
                    string colorName = GetColorNameByID(colorId);
                    if (colorName == COLOR_NOT_EXIST)
                    {
                        e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "NoColorID", "颜色编号不存在");
                        // Keeps the typed ID in the editor while marking it invalid, so the user
                        // can correct it in place.
                        e.Value = colorId; // 这里是设置当编辑颜色编号不存在时，恢复它为原来的编辑值
                        e.Valid = false;
                    }
                    else
                    {
                        // 显示颜色名称
                        gvGoodsColor.SetRowCellValue(_FocusedRowHandle, "Color", colorName);

                        //设置获得焦点时编辑框的初始编辑值
                        e.Value = colorId;
                        e.Valid = true;
                    }
                }
                else
                {
                    e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "TheSame", "当前颜色、内长已存在");
                    e.Value = "";
                    e.Valid = false;
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage(LanguageModuleID, "TheSame", "当前颜色、内长已存在"), "");
                    // Closes the editor after the message, so the grid drops the edit and the
                    // duplicate never reaches the row.
                    BeginInvoke(new Action(gvGoodsColor.HideEditor));
                }
            }

            // 对内长列进行数据检查
            if (_FocusedColumn.FieldName == "Long")
            {
                // Exact string match against SetGoodsLongEditor's list: "32" matches "32", but "
                // 32" does not.
                string strLong = e.Value.ToString();

                if (Array.IndexOf(_GoodsLongList, strLong) < 0)
                {
                    e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "NoLong", "内长不存在");
                    e.Valid = false;
                }
                else
                {
                    string colorId = gvGoodsColor.GetRowCellValue(_FocusedRowHandle, "ColorID").ToString().Trim();
                    // 这里是避免插入重复的颜色和内长ID
                    int result = GenericCommon.GridViewCheckRecordExist(new string[] { _GoodsDetailIDField, "ColorID", "Long" },
                            new object[] { _DetailID, colorId, strLong }, gvGoodsColor);

                    // The same color and length combination may not appear twice in one detail.
                    if (result != -1)
                    {
                        e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "TheSame", "当前颜色、内长已存在");
                        e.Valid = false;
                    }
                }
            }
            // 对尺码数量列进行数据检查
            else if (IsSizeCol(_FocusedColumn.FieldName))
            {
                // Values longer than 18 characters are rejected before any integer conversion.
                if (gvGoodsColor.EditingValue.ToString().Length>18)
                {
                    e.ErrorText = LanguageManager.GetLanguage(LanguageModuleID, "cmgc", "数量位数过长");
                    e.Valid = false;
                }
                else
                {
                    // For example, a typed 5 is stored as -5, and the converted value replaces the
                    // editor value that gets committed.
                    if(_IsForceInputNegative)
                    {
                        //强制转换为负数
                        e.Value = -Math.Abs(ConvertService.ConvertToInt(e.Value));
                    }

                    {
                        // The focused cell is not yet committed, so its new value comes from the
                        // editor while the other sizes come from the row. For example, S1=2 with
                        // S2 edited to 5 gives a Quantity of 7.
                        int Qty = 0;

                        foreach (GridColumn dcm in gvGoodsColor.Columns)
                        {
                            if (IsSizeCol(dcm.FieldName))
                            {
                                if (dcm.Equals(gvGoodsColor.FocusedColumn))
                                {
                                    Qty += ConvertService.ConvertToInt(e.Value);
                                }
                                else
                                {
                                    Qty += ConvertService.ConvertToInt(gvGoodsColor.GetFocusedRowCellValue(dcm));
                                }
                            }
                        }

                        // The old total is kept so it can be restored if a subscriber vetoes the
                        // value.
                        object oldQty = gvGoodsColor.GetFocusedRowCellValue("Quantity");
                        gvGoodsColor.SetFocusedRowCellValue(gvGoodsColor.Columns.ColumnByFieldName("Quantity"),
                            Qty);

                        //使用事件监测是否允许修改尺码
                        GridValidaEventArgs eventArgs = OnGridValidating(ConvertService.ConvertToInt(e.Value), _FocusedColumn.FieldName, gvGoodsColor.GetDataRow(gvGoodsColor.FocusedRowHandle));
                        if (!eventArgs.Valid)
                        {
                            e.ErrorText = eventArgs.ErrMessage;
                            e.Valid = false;
                            gvGoodsColor.SetFocusedRowCellValue(gvGoodsColor.Columns.ColumnByFieldName("Quantity"), oldQty);
                        }

                        dtChanges = true;// 设置url表格已被改变过的标志
                    }
                }
            }
        }

        /// <summary>
        /// Subscribers can reject a size value by clearing Valid and setting ErrMessage on the
        /// args. The message becomes the editor's error text.
        /// </summary>
        public event EventHandler<GridValidaEventArgs> GridValidating;

        /// <summary>
        /// Raises GridValidating with a null sender and returns the args. With no subscribers, the
        /// result is whatever Valid the args start with.
        /// </summary>
        private GridValidaEventArgs OnGridValidating(int value, string sizeFieldName, DataRow currentRow)
        {

            var handler = GridValidating;
            GridValidaEventArgs e = new GridValidaEventArgs();
            e.Value = value;
            e.SizeFieldName = sizeFieldName;
            e.CurrentRow = currentRow;
            if (handler != null)
            {
                handler(null, e);
            }

            return e;
        }

        /// <summary>
        /// 根据当前颜色编号获取颜色名称
        /// </summary>
        /// <param name="colorID">颜色编号</param>
        /// <returns>如颜色编号不存在则返回COLOR_NOT_EXIST</returns>
        private string GetColorNameByID(string colorID)
        {
            // 这里是当如果检查到当前编辑的颜色编号在颜色表中不存在时则强行保护其作为编辑值
            DataRow[] rows = _GoodsColorList.Select("ColorID = '" + colorID.Trim().Replace("'", "''") + "'");
            if (rows.Length > 0)
                return ConvertService.ConvertToString(rows[0]["Color"]);
            else
                return COLOR_NOT_EXIST;
        }

        /// <summary>
        /// Refreshes the footer sums and posts the row after each size change, so the totals and
        /// the bound table follow the edit at once.
        /// </summary>
        private void gvGoodsColor_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (IsSizeCol(e.Column.FieldName))
            {
                gvGoodsColor.UpdateTotalSummary();
                gvGoodsColor.UpdateCurrentRow();
            }
        }

        /// <summary>
        /// Re-applies the per-row cancel locks using the cached handle, not the view's live focused
        /// row.
        /// </summary>
        private void gvGoodsColor_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            SetGridViewColumnAllowEdit(_FocusedRowHandle);

        }

        /// <summary>
        /// Int32.MinValue is the grid's invalid handle, so focus moving to no row leaves the caches
        /// unchanged.
        /// </summary>
        private void gvGoodsColor_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle == System.Int32.MinValue)
                return;         // 如果当前行为无效行则跳过

            _FocusedRowHandle = e.FocusedRowHandle;
            _FocusedColumn = gvGoodsColor.FocusedColumn;
            _FocusedRow = gvGoodsColor.GetDataRow(_FocusedRowHandle);

            // Column-level edit rights follow the cancel pattern of the row that now has focus.
            SetGridViewColumnAllowEdit(_FocusedRowHandle);

            // The new-item row resets _AutoID. Any other row refreshes the stock grid so that
            // RowStyle re-highlights its matching rows.
            if (e.FocusedRowHandle == GridControl.NewItemRowHandle)
            {
                _AutoID = 0;
            }
            else
                devGridView2.RefreshData();
        }

        /// <summary>
        /// Colors red every stock row whose trimmed color and length equal the focused row's.
        /// Deleted or detached rows are skipped because their fields cannot be read.
        /// </summary>
        private void devGridView2_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (devGridView2.GetRow(e.RowHandle) == null || _FocusedRow == null || _FocusedRow.RowState == DataRowState.Deleted || _FocusedRow.RowState == DataRowState.Detached)
                return;
            DataRow currRow = devGridView2.GetDataRow(e.RowHandle);
            if (currRow["ColorID"].ToString().Trim() == _FocusedRow["ColorID"].ToString().Trim()
                && currRow["Long"].ToString().Trim() == _FocusedRow["Long"].ToString().Trim())
            {
                e.Appearance.ForeColor = Color.Red;
            }

        }

        /// <summary>
        /// AllowEdit is a column setting, so it has to be recalculated for each focused row: a size
        /// cancelled on this row is locked, and one open here is unlocked.
        /// </summary>
        private void SetGridViewColumnAllowEdit(int rowHandle)
        {
            foreach (GridColumn dcm in gvGoodsColor.Columns)
            {
                if (!IsSizeCol(dcm.FieldName)) continue;

                dcm.OptionsColumn.AllowEdit = !IsCancelSizeCol(dcm.FieldName, rowHandle);
            }
        }

        /// <summary>
        /// Grid keys: Down appends a row in add mode, Delete removes the focused row after a
        /// prompt, Enter moves across sizes and rows, Ctrl+C copies the row's sizes, and Ctrl+V
        /// pastes a single tab-separated line.
        /// </summary>
        private void gvGoodsColor_KeyDown(object sender, KeyEventArgs e)
        {
            // 新增模式下按向下键时新增记录
            if (_ViewState == 2)
            {
                if (e.KeyCode == Keys.Down)
                {
                    //判断焦点位置是否已经在最后一行，如果是则新增一行
                    if (_FocusedRowHandle == gvGoodsColor.RowCount - 1 || gvGoodsColor.RowCount == 0)
                    {
                        _DetailIDCount += 1;
                        DataRow dr = ((DataTable)gsGoodsColor.DataSource).NewRow();
                        dr[_GoodsDetailIDField] = _DetailID;
                        dr["AutoID"] = _DetailIDCount;
                        dr["ColorID"] = "";
                        dr["Color"] = "-";
                        foreach (GridColumn dcm in gvGoodsColor.Columns)
                        {
                            if (IsSizeCol(dcm.FieldName))
                            {
                                dr[dcm.FieldName] = 0;
                            }
                        }

                        ((DataTable)gsGoodsColor.DataSource).Rows.Add(dr);
                    }
                }
            }

            // 如果有按DEL键则删除该行
            if (_ViewState > 0 && e.KeyCode == Keys.Delete)
            {
                // The prompt defaults to No, and answering No stops all further key handling.
                if (XtraMessageBox.Show(LanguageManager.GetLanguage(LanguageModuleID, "IsDelete", "请确认是否删除？"),
                LanguageManager.GetLanguage(LanguageModuleID, "Information", "提示"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataRow dr = gvGoodsColor.GetDataRow(gvGoodsColor.FocusedRowHandle);
                    if (dr != null)
                        dr.Delete();
                    gvGoodsColor.RefreshData();
                    // Re-reads the focused row after the delete, so the stock highlighting does
                    // not point at the deleted row.
                    _FocusedRow = gvGoodsColor.GetDataRow(gvGoodsColor.FocusedRowHandle);
                }
                else
                {
                    return;
                }
            }

            // 按小键盘上的ENTER键和回车一样功能
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the last size, the column just before Quantity, moves to S1 of the next
                // row. On the last row it confirms the form when editing is allowed.
                if (gvGoodsColor.FocusedColumn != null &&
                    gvGoodsColor.FocusedColumn.VisibleIndex == gvGoodsColor.Columns["Quantity"].VisibleIndex - 1)
                {
                    if (gvGoodsColor.FocusedRowHandle != gvGoodsColor.RowCount - 1)
                    {
                        gvGoodsColor.FocusedRowHandle++;
                        gvGoodsColor.FocusedColumn = gvGoodsColor.Columns["S1"];
                        gvGoodsColor.ShowEditor();
                        // The editor is opened on S1 first, and then focus moves past any
                        // cancelled or hidden size on the new row.
                        SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();
                    }
                    else
                    {
                        if (_ViewState >0)
                        btnOK_Click(null, null);
                    }
                }
                else
                {
                    string currentColumnName = string.Empty;

                    if (gvGoodsColor.FocusedColumn != null
                        && IsSizeCol(gvGoodsColor.FocusedColumn.FieldName))
                    {
                        // Enter on a size moves to the next S number: "S3" becomes "S4".
                        currentColumnName = "S" + (Convert.ToInt16(gvGoodsColor.FocusedColumn.FieldName.Replace("S", "")) + 1);
                    }
                    else if (gvGoodsColor.FocusedColumn != null
                        && gvGoodsColor.FocusedColumn.FieldName == "Long")
                        currentColumnName = "S1";

                        gvGoodsColor.FocusedColumn = gvGoodsColor.Columns[currentColumnName];
                    SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();
                }
            }

            // Copies the focused row's sizes in the goods' display order, each followed by a tab,
            // and then Quantity. For example, S1=2 and S2=3 with Quantity 5 give "2\t3\t5".
            if (e.KeyCode == Keys.C && e.Control)
            {
                DataTable gs=Torvoza.Fgs.Agent.Generic.GetTableData("vGoodsSize", "FieldName",
                    string.Format(" AND Goods_No = '{0}'  Order by DisplayIndex", _goodsId.Trim().Replace("'", "''"))).Tables[0];

               string select=string.Empty;
                foreach(DataRow dr in gs.Rows)
                {
                    select += gvGoodsColor.GetFocusedRowCellValue(ConvertService.ConvertToString(dr["FieldName"]))?.ToString()+"\t";
                }

                select += gvGoodsColor.GetFocusedRowCellValue("Quantity")?.ToString();

                // Marks the key handled so the grid's own copy does not replace this text on the
                // clipboard.
                e.Handled = true;
                System.Windows.Forms.Clipboard.Clear();
                System.Windows.Forms.Clipboard.SetText(select);
            }

            //粘贴尺码
            if (e.KeyCode == Keys.V && e.Control)
            {
                string select = System.Windows.Forms.Clipboard.GetText();

                if (select.Contains("\r\n"))
                    return;

                string[] sizes= select.Split(new char[] { '\t' }, StringSplitOptions.None);
                gvGoodsColor.FocusedColumn = gvGoodsColor.Columns["S1"];
    

                foreach(var size in sizes)
                {
                    SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();
                    gvGoodsColor.ShowEditor();


                    if (gvGoodsColor.ActiveEditor != null)
                    {
                        // Only positive integers are written: "7" and "007" pass, while "0", "-3"
                        // and blanks clear the cell, which validation then saves as 0.
                        if (System.Text.RegularExpressions.Regex.IsMatch(size.Trim(), @"^[0-9]*[1-9][0-9]*$"))
                        {
                            gvGoodsColor.ActiveEditor.Text = size.Trim();
                            gvGoodsColor.CloseEditor();
                        }
                        else
                        {
                            gvGoodsColor.ActiveEditor.Text = "";

                            gvGoodsColor.CloseEditor();

                        }
                    }

                    // Steps to the next visible column and stops after the last one, so extra
                    // pasted values are dropped.
                    if (gvGoodsColor.FocusedColumn.VisibleIndex < gvGoodsColor.VisibleColumns.Count - 1)
                    {                       
                        gvGoodsColor.FocusedColumn = gvGoodsColor.VisibleColumns[gvGoodsColor.FocusedColumn.VisibleIndex + 1];
                    }
                    else
                        break;
                }
            }
        }

        /// <summary>
        /// Adds the multi-line paste handler to the grid. Calling it twice attaches the handler
        /// twice.
        /// </summary>
        public void SetPaste()
        {
            gvGoodsColor.KeyDown += gvGoodsColor_KeyPress;
        }

        /// <summary>
        /// Pastes a block of rows starting at the focused column. Each clipboard line fills one
        /// grid row from the same visible column index, moving down until the text or the rows run
        /// out.
        /// </summary>
        private void gvGoodsColor_KeyPress(object sender, KeyEventArgs e)
        {
            if (gvGoodsColor.FocusedColumn == null)
                return;
            if (gvGoodsColor.FocusedColumn.FieldName == "Color" ||
                gvGoodsColor.FocusedColumn.FieldName == "ColorID" ||
                gvGoodsColor.FocusedColumn.FieldName == "Long")
                return;

            if (e.KeyCode == Keys.V && e.Control)
            {
                int headerFlag = gvGoodsColor.FocusedColumn.VisibleIndex;
                string select = System.Windows.Forms.Clipboard.GetText();

                // Single-line text is left to gvGoodsColor_KeyDown, so only one of the two paste
                // handlers acts on a given key press.
                if (!select.Contains("\r\n"))
                    return;

                // Removes the two characters of a final CRLF, so "1\t2\r\n3\t4\r\n" splits into
                // two lines. The '\r' left on each line is removed later by Trim.
                if (select.EndsWith("\n"))
                    select = select.Substring(0,select.Length-2);

                string[] srr = select.Split(new char[] { '\n' }, StringSplitOptions.None);
                foreach (var row in srr)
                {
                    string[] rr = row.Split(new char[] { '\t' }, StringSplitOptions.None);
                    foreach (var item in rr)
                    {
                        SetDefaultFocusedRowColumnOnFirstNoCancelSizeColumn();
                        gvGoodsColor.ShowEditor();
                        if (gvGoodsColor.ActiveEditor != null)
                        {
                            if (System.Text.RegularExpressions.Regex.IsMatch(item.Trim(), @"^[0-9]*[1-9][0-9]*$"))
                            {
                                gvGoodsColor.ActiveEditor.Text = item.Trim();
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
                            break;
                    }

                    if(gvGoodsColor.FocusedRowHandle<gvGoodsColor.RowCount-1)
                    {
                        gvGoodsColor.FocusedRowHandle++;
                        gvGoodsColor.FocusedColumn = gvGoodsColor.VisibleColumns[headerFlag];
                    }
                    else
                        break;

                }
                // Ends on Quantity so that the last pasted cell is committed.
                gvGoodsColor.FocusedColumn = gvGoodsColor.Columns["Quantity"];
            }
        }
        #region 按钮事件
        /// <summary>
        /// The bound table already holds the edits, so OK only sets the result and closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Asks first only after a size edit, then restores the whole bound table from the backup
        /// taken in the constructor, including rows of other details.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)gsGoodsColor.DataSource;
            DataTable dtDetail = dt.GetChanges();

            if (dtChanges)
            {
                if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "是否取消改变？"), LanguageManager.GetLanguage("Common", "Message"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }

            dt.Clear();
            dt.Merge(_BackUp);

            this.Close();
        }
        #endregion

        /// <summary>
        /// 设置颜色列表
        /// </summary>
        /// <param name="goodsColorList">颜色列表</param>
        public void SetGoodsColorEditor(DataTable goodsColorList)
        {
            _GoodsColorList = goodsColorList;
            int i = 0;
            _RICB1.Items.Clear();
            foreach (DataRow row in goodsColorList.Rows)
            {
                _RICB1.Items.Add(row["ColorId"]?.ToString() + " " + row["Color"]?.ToString());
            }
        }

        /// <summary>
        /// 设置内长列表
        /// </summary>
        /// <param name="goodsLongList">内长列表</param>
        public void SetGoodsLongEditor(string[] goodsLongList)
        {
            _GoodsLongList = goodsLongList;

            _RICB2.Items.Clear();
            for (int i = 0; i < goodsLongList.Length; i++)
            {
                _RICB2.Items.Add(goodsLongList[i]);
            }
        }

        /// <summary>
        /// 设置尺码的标题行
        /// </summary>
        /// <param name="goodsSizeList">尺码列表</param>
        /// <param name="maxSizeCount">最大尺码个数</param>
        public void SetGoodsSizeHeader(string[] goodsSizeList, int maxSizeCount)
        {
            BusinessCommon.SetGridViewSizeFieldCaption(gvGoodsColor, goodsSizeList, maxSizeCount, true);
            GoodsSizeList = goodsSizeList;
            MaxSizeCount = maxSizeCount;
            _GoodsSizeCount = goodsSizeList.Length;

            // 设置尺码算术和为汇总模式，并且只显示汇总
            for (int i = 1; i <= _GoodsSizeCount; i++)
            {
                gvGoodsColor.Columns["S" + i.ToString()].SummaryItem.FieldName = "S" + i.ToString();
                gvGoodsColor.Columns["S" + i.ToString()].SummaryItem.SummaryType = SummaryItemType.Sum;
                gvGoodsColor.Columns["S" + i.ToString()].DisplayFormat.FormatType = FormatType.Numeric;

                //设置尺码格式
                RepositoryItemTextEdit repos = new RepositoryItemTextEdit();
                gvGoodsColor.Columns["S" + i.ToString()].ColumnEdit = repos;
                repos.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;

                // The negative flags must be set before this call, because the mask is chosen here
                // once per column.
                if (_isAllowNegative)
                    repos.Mask.EditMask = @"-?\d*";
                else
                    repos.Mask.EditMask = @"\d*";
            }
            gvGoodsColor.OptionsView.ColumnAutoWidth = false;
        }

        /// <summary>
        /// 设置当前内联表筛选数据
        /// </summary>
        /// <param name="filter">筛选字串</param>
        public void SetGoodsFilter(string filter)
        {
            gvGoodsColor.ActiveFilterString = filter;
            devGridView2.ActiveFilterString = filter;
        }

        /// <summary>
        /// 根据查看模式设置颜色尺码表的状态
        /// </summary>
        public void SetGridState()
        {
            // 首先把颜色列表里的尺码字段隐藏
            foreach (GridColumn col in gvGoodsColor.Columns)
            {
                if (col.FieldName != "ColorID" && col.FieldName != "Color" && col.FieldName != "Long"
                    && col.FieldName != "Quantity" && !BusinessCommon.IsSizeColumn(col.FieldName))
                {
                    // A visible index of -1 takes the column off the view while keeping it in the
                    // bound table.
                    gvGoodsColor.Columns[col.FieldName].VisibleIndex = -1;
                }
            }
            // 这里是为了保护颜色编号被修改
            gvGoodsColor.Columns["Color"].OptionsColumn.AllowEdit = false;

            gvGoodsColor.OptionsCustomization.AllowFilter = false;
            gvGoodsColor.OptionsCustomization.AllowGroup = false;
            // 当按了缺省的-> 时系统自动填入新的编辑框值
            gvGoodsColor.OptionsNavigation.AutoFocusNewRow = true;
            // 防止有尺码过多时出现的滚动条
            gvGoodsColor.OptionsView.ColumnAutoWidth = false;
            gvGoodsColor.OptionsView.ShowGroupPanel = false;
            gvGoodsColor.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gvGoodsColor.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            gvGoodsColor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gvGoodsColor.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvGoodsColor.OptionsSelection.EnableAppearanceFocusedRow = false;
            gvGoodsColor.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            gvGoodsColor.OptionsView.ShowFooter = true;
            gvGoodsColor.Columns["Quantity"].SummaryItem.SummaryType = SummaryItemType.Sum;

            switch (_ViewState)
            {
                case 0:
                    // View mode makes the whole view read-only.
                    gvGoodsColor.OptionsBehavior.Editable = false;
                    gvGoodsColor.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                    // 当显示时ColorID栏位的编辑属性禁止修改
                    gvGoodsColor.Columns["ColorID"].OptionsColumn.AllowEdit = false;
                    gvGoodsColor.Columns["Long"].OptionsColumn.AllowEdit = false;
                    gvGoodsColor.Columns["ColorID"].ColumnEdit = null;
                    gvGoodsColor.Columns["Long"].ColumnEdit = null;
                    break;
                // Edit mode keeps existing colors and lengths fixed, so only the size cells can
                // change.
                case 1:// 编辑状态
                    gvGoodsColor.Columns["ColorID"].OptionsColumn.AllowEdit = false;
                    gvGoodsColor.Columns["Long"].OptionsColumn.AllowEdit = false;
                    gvGoodsColor.Columns["ColorID"].ColumnEdit = null;
                    gvGoodsColor.Columns["Long"].ColumnEdit = null;
                    gvGoodsColor.OptionsBehavior.Editable = true;
                    break;
                // Add mode enables ColorID and Long with the combos built by CreateEditors.
                case 2:// 新增状态
                    gvGoodsColor.Columns["ColorID"].OptionsColumn.AllowEdit = true;
                    gvGoodsColor.Columns["Long"].OptionsColumn.AllowEdit = true;
                    gvGoodsColor.Columns["ColorID"].ColumnEdit = _RICB1;
                    gvGoodsColor.Columns["Long"].ColumnEdit = _RICB2;
                    gvGoodsColor.OptionsBehavior.Editable = true;
                    break;
            }
        }
        /// <summary>
        /// 根据查看模式设置选中尺码表的状态
        /// </summary>
        public void SetStockState2()
        {
            devGridView2.OptionsBehavior.Editable = false;

            devGridView2.OptionsCustomization.AllowFilter = false;
            devGridView2.OptionsCustomization.AllowGroup = false;
            // 当按了缺省的-> 时系统自动填入新的编辑框值
            devGridView2.OptionsNavigation.AutoFocusNewRow = true;
            // 防止有尺码过多时出现的滚动条
            devGridView2.OptionsView.ColumnAutoWidth = false;
            devGridView2.OptionsView.ShowGroupPanel = false;
            devGridView2.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            devGridView2.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            devGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            devGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            devGridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            devGridView2.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            devGridView2.OptionsView.ShowFooter = true;

            foreach (GridColumn gc in devGridView2.Columns)
            {
                if (BusinessCommon.IsSizeColumn(gc.FieldName))
                    gc.Caption = "";
            }

            // 设置尺码算术和为汇总模式，并且只显示汇总
            for (int i = 1; i <= _GoodsSizeCount; i++)
            {
                devGridView2.Columns["S" + i.ToString()].SummaryItem.FieldName = "S" + i.ToString();
                devGridView2.Columns["S" + i.ToString()].SummaryItem.SummaryType = SummaryItemType.Sum;
                devGridView2.Columns["S" + i.ToString()].DisplayFormat.FormatType = FormatType.Numeric;
            }

            devGridView2.OptionsView.ColumnAutoWidth = false;

            BusinessCommon.SetGridViewSizeFieldCaption(devGridView2, GoodsSizeList, MaxSizeCount, true);
            this.devGridView2.Columns["ColorID"].Caption = "颜色编号";
            this.devGridView2.Columns["Color"].Caption = "颜色说明";
            this.devGridView2.Columns["Long"].Caption = "内长";
            this.devGridView2.Columns["Quantity"].Caption = "小计数量";
            this.devGridView2.Columns["Goods_No"].Visible = false;
            foreach (GridColumn dcm in devGridView2.Columns)
            {
                if (!BusinessCommon.IsSizeColumn(dcm.FieldName))
                    dcm.BestFit();
                else
                    dcm.Width = 50;
                if(gvGoodsColor.Columns[dcm.FieldName] != null)
                    gvGoodsColor.Columns[dcm.FieldName].Width = dcm.Width;
            }
        }
        /// <summary>
        /// 根据查看模式设置选中尺码表的状态
        /// </summary>
        public void SetStockState()
        {
            foreach (GridColumn col in this.devGridView2.Columns)
            {
                if (col.FieldName != "ColorID" && col.FieldName != "Color" && col.FieldName != "Long"
                    && col.FieldName != "Quantity" && !BusinessCommon.IsSizeColumn(col.FieldName))
                {
                    this.devGridView2.Columns[col.FieldName].Visible = false;
                }
            }

            this.devGridView2.OptionsBehavior.Editable = false;

            this.devGridView2.OptionsCustomization.AllowFilter = false;
            this.devGridView2.OptionsCustomization.AllowGroup = false;
            // 当按了缺省的-> 时系统自动填入新的编辑框值
            this.devGridView2.OptionsNavigation.AutoFocusNewRow = true;
            // 防止有尺码过多时出现的滚动条
            this.devGridView2.OptionsView.ColumnAutoWidth = false;
            this.devGridView2.OptionsView.ShowGroupPanel = false;
            this.devGridView2.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.devGridView2.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.devGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.devGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.devGridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.devGridView2.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            this.devGridView2.OptionsView.ShowFooter = true;
            if(devGridView2.Columns["Quantity"]!=null)
                this.devGridView2.Columns["Quantity"].SummaryItem.SummaryType = SummaryItemType.Sum;
            foreach (GridColumn gc in this.devGridView2.Columns)
            {
                if (BusinessCommon.IsSizeColumn(gc.FieldName))
                    gc.Caption = "";
            }

            // 设置尺码算术和为汇总模式，并且只显示汇总
            for (int i = 1; i <= _GoodsSizeCount; i++)
            {
                devGridView2.Columns["S" + i.ToString()].SummaryItem.FieldName = "S" + i.ToString();
                devGridView2.Columns["S" + i.ToString()].SummaryItem.SummaryType = SummaryItemType.Sum;
                devGridView2.Columns["S" + i.ToString()].DisplayFormat.FormatType = FormatType.Numeric;
            }

            devGridView2.OptionsView.ColumnAutoWidth = false;

            BusinessCommon.SetGridViewSizeFieldCaption(devGridView2, GoodsSizeList, MaxSizeCount, true);
            this.devGridView2.Columns["ColorID"].Caption = "颜色编号";
            if(devGridView2.Columns["Color"] != null)
                this.devGridView2.Columns["Color"].Caption = "颜色说明";
            this.devGridView2.Columns["Long"].Caption = "内长";
            if (devGridView2.Columns["Quantity"] != null)
            {
                this.devGridView2.Columns["Quantity"].Caption = "小计数量";
                this.devGridView2.Columns["Quantity"].OptionsColumn.AllowEdit = false;
            }

            if (devGridView2.Columns["Color"] != null && gvGoodsColor.Columns["Color"] != null)
                devGridView2.Columns["Color"].Width = gvGoodsColor.Columns["Color"].Width;
            if (devGridView2.Columns["ColorID"] != null && gvGoodsColor.Columns["ColorID"] != null)
                devGridView2.Columns["ColorID"].Width = gvGoodsColor.Columns["ColorID"].Width;
            // Auto-fit and fixed widths are applied first, but any column that also exists in the
            // upper grid then takes its width, so the two grids line up.
            foreach (GridColumn dcm in devGridView2.Columns)
            {
                if (!BusinessCommon.IsSizeColumn(dcm.FieldName))
                    dcm.BestFit();
                else
                {
                    dcm.Width = 50;
                    if(IsSizeAllCancel(dcm.FieldName))
                    {
                        dcm.Visible = false;
                    }
                }
                if (gvGoodsColor.Columns[dcm.FieldName] != null)
                    dcm.Width = gvGoodsColor.Columns[dcm.FieldName].Width;
            }
        }

        /// <summary>
        /// 查询符合条件的行句柄
        /// </summary>
        /// <param name="view">GridView对象</param>
        /// <param name="colsName">字段数组</param>
        /// <param name="values">字段值数组</param>
        /// <param name="skipRowHandle">忽略行</param>
        /// <returns>符合条件的行句柄，如不符合则返回System.Int32.MinValue</returns>
        private int LocateRowByMultipleValues(GridView view, string[] colsName, object[] values, int skipRowHandle)
        {
            if (colsName.Length != values.Length)
                return System.Int32.MinValue;

            bool isMatch;
            object itemVal;

            for (int i = 0; i < view.DataRowCount; i++)
            {
                if (i == skipRowHandle)
                    continue;

                if (view.GetDataRow(i).RowState == DataRowState.Deleted)
                    continue;

                isMatch = true;
                for (int j = 0; j < colsName.Length; j++)
                {
                    itemVal = view.GetRowCellValue(i, colsName[j]);
                    if (!itemVal.Equals(values[j]))
                    {
                        isMatch = false;
                        break;
                    }
                }

                if (isMatch)
                    return i;
            }
            return System.Int32.MinValue;
        }

        /// <summary>
        /// Shows zero-quantity size cells as blank text in the upper grid.
        /// </summary>
        private void gvGoodsColor_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (IsSizeCol(e.Column.FieldName))
            {
                if (ConvertService.ConvertToInt(e.Value) == 0)
                {
                    e.DisplayText = "";   //返回空字符隐藏0
                }
            }
        }

        /// <summary>
        /// Clicking the F2 label does the same as pressing F2.
        /// </summary>
        private void labF2_Click(object sender, EventArgs e)
        {
            btnOK.Focus();
            btnOK_Click(btnOK, null);
        }

        /// <summary>
        /// Fills a row added through the grid the same way the Down-key append does: detail ID,
        /// next AutoID, empty color with "-" as its name, and 0 in every size.
        /// </summary>
        private void gvGoodsColor_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            _DetailIDCount += 1;
            _FocusedRowHandle = e.RowHandle;
            DataRow dr = gvGoodsColor.GetDataRow(_FocusedRowHandle);
            dr[_GoodsDetailIDField] = _DetailID;
            dr["AutoID"] = _DetailIDCount;
            dr["ColorID"] = "";
            dr["Color"] = "-";
            foreach (GridColumn dcm in gvGoodsColor.Columns)
            {
                if (IsSizeCol(dcm.FieldName))
                {
                    dr[dcm.FieldName] = 0;
                }
            }


        }

        /// <summary>
        /// 下拉框初始化项
        /// </summary>
        public void Initialize()
        {
            bteSelectWarehouse.Caption = "仓库选择";
            bteSelectWarehouse.FormSelect = new FormSelect()
            {
                QueryControl = new QueryWarehouse(),
                IsMultiSelect = false
            };

            if (string.IsNullOrWhiteSpace(WarehouseID))
            {
                DataSet dsCustomer = GetCustomerXmlData();
                if (dsCustomer != null && dsCustomer.Tables[0].Rows.Count > 1)
                    WarehouseID = ConvertService.ConvertToString(dsCustomer.Tables["__warehouse__"].Rows[1]["Data"]);
            }
            bteSelectWarehouse.Text = WarehouseID;
        }

        /// <summary>
        /// Returns null when the saved file is missing. The XML resolvers are set to null so the
        /// file is read without resolving external resources, and then it is loaded into a DataSet.
        /// </summary>
        private System.Data.DataSet GetCustomerXmlData()
        {
            string xmlPath = AppDomain.CurrentDomain.BaseDirectory + @"Data\Warehouse.xml";
            System.IO.StringReader stringReader = null;
            System.Xml.XmlTextReader xmlReader = null;
            try
            {
                if (!System.IO.File.Exists(xmlPath))
                {
                    return null;
                }

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(xmlPath);
                DataSet ds = new DataSet();
                stringReader = new System.IO.StringReader(xmlDoc.InnerXml);
                xmlReader = new System.Xml.XmlTextReader(stringReader);
                xmlReader.XmlResolver = null;
                ds.ReadXml(xmlReader);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The readers exist only if loading got past the file check, so they are closed
                // only in that case.
                if (xmlReader != null)
                {
                    xmlReader.Close();
                    stringReader.Close();
                    stringReader.Dispose();
                }
            }
        }

        /// <summary>
        /// Writes the selector's current data set to Data\Warehouse.xml, creating the folder if
        /// needed, so that Initialize can restore the choice next time.
        /// </summary>
        private void SizeDetailForm1_FormClosed(object sender, FormClosedEventArgs e)
        {
            //保存最后一次选择的仓库
            string xmlPath = AppDomain.CurrentDomain.BaseDirectory + "Data";

            if (!System.IO.Directory.Exists(xmlPath))
            {
                System.IO.Directory.CreateDirectory(xmlPath);
            }

            string wareXmlPath = xmlPath + @"\Warehouse.xml";
            DataSet _ds = (DataSet)bteSelectWarehouse.GetData();
            if (_ds != null)
            {
                _ds.WriteXml(wareXmlPath);
            }
        }

        /// <summary>
        /// Takes the warehouse ID from the text between the first ':' and the next ']'. For
        /// example, "[No:W01]Main" gives "W01". The stock grid then reloads.
        /// </summary>
        private void bteSelectWarehouse_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(bteSelectWarehouse.Text) && bteSelectWarehouse.GetData() != null)
            {
                string[] str = bteSelectWarehouse.Text.Split(':');
                if (str.Length > 1)
                    WarehouseID = str[1].Split(']')[0].ToString();
            }
            UserableStock();
        }

        /// <summary>
        /// Reloads the stock grid for WarehouseID: the "Ware_AssignScalar" warehouse option picks
        /// the assigned-stock query when it is "1" and the general usable-stock query otherwise.
        /// </summary>
        private void UserableStock()
        {
            if (string.IsNullOrWhiteSpace(WarehouseID))
                return;
            devGridControl2.DataSource = null;
            devGridView2.Columns.Clear();
            DataTable stockDt = null;
            string assignScalar = BusinessCommon.GetWarehouseOption("Ware_AssignScalar", this.WarehouseID);
            if (assignScalar != "1")
            {
                stockDt = Torvoza.Fgs.Agent.Stock.GetUsableStock(Torvoza.Common.GlobalObject.UserID,
                    this.WarehouseID,null, GoodsID,null, BillID, string.Empty, string.Empty, _TempStockID);
            }
            else // 存在指定方式的仓库
            {
                stockDt = AssignScalar.GetUsableStockForScalar(this.WarehouseID, CustomerID ,Type, GoodsID, BillID, _TempStockID).Tables[0];
            }
            // Pads the table to MaxSizeCount size columns so that SetStockState finds every S
            // column it formats.
            BusinessCommon.BillDetailTableAppendQtyColumn(stockDt, MaxSizeCount);

            //防止造成mapping的表名，造成加入T1，修改表格布局丢失;
            devGridControl2.DataSource = stockDt;
            stockDt.TableName = "UseStock";

            SetStockState();
        }

        private void devGridView2_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (BusinessCommon.IsSizeColumn(e.Column.FieldName))
            {
                if (ConvertService.ConvertToInt(e.Value) == 0)
                {
                    e.DisplayText = "";   //返回空字符隐藏0
                }
            }
        }

        /// <summary>
        /// Picks the fill quantity from the focused size cell when it is an enabled size with a
        /// non-zero value, otherwise from the first row's S1. A zero quantity fills nothing.
        /// </summary>
        private void btnAutoFullQty_Click(object sender, EventArgs e)
        {
            string currentColumnName = gvGoodsColor.FocusedColumn.FieldName;
            int Qty = 0;

            string cellValue = string.Empty;
            string ColorId = string.Empty;
            if (gvGoodsColor != null && gvGoodsColor.RowCount > 0)
            {
                if (IsSizeCol(currentColumnName) && !IsCancelSizeCol(currentColumnName, gvGoodsColor.FocusedRowHandle))
                    cellValue = gvGoodsColor.GetFocusedRowCellValue(currentColumnName).ToString().Trim();

                    if (cellValue.ConvertToInt() != 0)
                    Qty = cellValue.ConvertToInt();
                else
                {
                    cellValue = gvGoodsColor.GetRowCellValue(0, "S1").ToString().Trim();
                    if (cellValue.ConvertToInt() != 0)
                        Qty = cellValue.ConvertToInt();
                }

                if (Qty!=0)
                {
                    ColorId = gvGoodsColor.GetFocusedRowCellValue("ColorID").ToString().Trim();
                    DataTable dt = gsGoodsColor.DataSource as DataTable;
                    // Only rows of the current detail are filled, and the fill writes to the bound
                    // table directly.
                    if (dt.Columns.Contains(_GoodsDetailIDField))
                    {
                        int Index;
                        DataRow[] rows = dt.Select(string.Format("{0} = '{1}'", _GoodsDetailIDField, _DetailID));
                        foreach (DataRow dr in rows)
                        {
                            // The cancel check reads the grid row that shows dr, so a sorted grid
                            // still checks the right row.
                            Index = GridControl.InvalidRowHandle;
                            for (int h = 0; h < gvGoodsColor.DataRowCount && Index < 0; h++)
                                if (gvGoodsColor.GetDataRow(h) == dr) Index = h;
                            for (int i = 1; i <= _GoodsSizeCount; i++)
                            {
                                // In color mode, only rows of the focused color are filled, and
                                // filling stops at the first cancelled size. For example, with S3
                                // cancelled, S1 and S2 fill but S4 and above do not.
                                if (checkColorFill.Checked)
                                {
                                    if (!IsCancelSizeCol(string.Format("S{0}", i), Index) && dr["ColorID"].ConvertToString().Trim().Equals(ColorId))
                                    {
                                        // Only empty or zero cells are overwritten, so quantities
                                        // already entered are kept.
                                        if (dr[string.Format("S{0}", i)].ConvertToInt().Equals(0))
                                            dr[string.Format("S{0}", i)] = Qty;
                                    }
                                    else
                                        break;
                                }
                                else
                                {
                                    // Without color mode, every row of the detail is filled, and
                                    // cancelled sizes are skipped rather than ending the row.
                                    if (!IsCancelSizeCol(string.Format("S{0}", i), Index) && dr[string.Format("S{0}", i)].ConvertToInt().Equals(0))
                                        dr[string.Format("S{0}", i)] = Qty;
                                }
                                
                            }
                            // Recomputes Quantity from every size column in the table and writes
                            // it only when it differs, which avoids needless row changes.
                            int rowTotal = 0;
                            foreach (DataColumn dc in dt.Columns)
                            {
                                if (IsSizeCol(dc.ColumnName)) rowTotal += dr[dc].ConvertToInt();
                            }
                            if (dr["Quantity"].ConvertToInt() != rowTotal) dr["Quantity"] = rowTotal;
                        }
                    }
                }
            }
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The table layout has six rows: warehouse picker, stock group, thin grid, spacer, size
        /// grid and buttons. Load collapses the first three when the user lacks the stock right,
        /// and KeyPreview lets the form's KeyDown see keys first.
        /// </summary>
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
            this.bteSelectWarehouse = new Torvoza.Eip.Controls.ButtonEditSelect();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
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
            this.btnAutoFullQty = new DevExpress.XtraEditors.SimpleButton();
            this.checkColorFill = new DevExpress.XtraEditors.CheckEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsGoodsColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSelectWarehouse.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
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
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ImageIndex = 2;
            this.btnCancel.Location = new System.Drawing.Point(88, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 30);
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
            this.gsGoodsColor.Location = new System.Drawing.Point(3, 340);
            this.gsGoodsColor.MainView = this.gvGoodsColor;
            this.gsGoodsColor.Name = "gsGoodsColor";
            this.gsGoodsColor.Size = new System.Drawing.Size(881, 151);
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
            // bteSelectWarehouse
            // 
            this.bteSelectWarehouse.AllowShutOut = false;
            this.bteSelectWarehouse.Caption = "仓库条件选择";
            this.bteSelectWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteSelectWarehouse.FormSelect = null;
            this.bteSelectWarehouse.IsSingleSelect = false;
            this.bteSelectWarehouse.Location = new System.Drawing.Point(63, 3);
            this.bteSelectWarehouse.Name = "bteSelectWarehouse";
            this.bteSelectWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteSelectWarehouse.Size = new System.Drawing.Size(121, 20);
            this.bteSelectWarehouse.TabIndex = 1;
            this.bteSelectWarehouse.ToolTipTitle = "条件";
            this.bteSelectWarehouse.EditValueChanged += new System.EventHandler(this.bteSelectWarehouse_EditValueChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 127F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 169F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 408F));
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.bteSelectWarehouse, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.devGridControl1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gsGoodsColor, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnAutoFullQty, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.checkColorFill, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 4, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 66.09071F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.90929F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(887, 531);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(3, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(54, 24);
            this.label10.TabIndex = 0;
            this.label10.Text = "仓库";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupControl1, 5);
            this.groupControl1.Controls.Add(this.devGridControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 27);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Padding = new System.Windows.Forms.Padding(3);
            this.groupControl1.Size = new System.Drawing.Size(881, 300);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "可用库存";
            // 
            // devGridControl2
            // 
            this.devGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridControl2.Location = new System.Drawing.Point(5, 25);
            this.devGridControl2.MainView = this.devGridView2;
            this.devGridControl2.Name = "devGridControl2";
            this.devGridControl2.Size = new System.Drawing.Size(871, 270);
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
            this.tableLayoutPanel1.SetColumnSpan(this.devGridControl1, 5);
            gridLevelNode2.RelationName = "Level1";
            this.devGridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.devGridControl1.Location = new System.Drawing.Point(3, 333);
            this.devGridControl1.MainView = this.devGridview1;
            this.devGridControl1.Name = "devGridControl1";
            this.devGridControl1.Size = new System.Drawing.Size(450, 1);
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
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 503);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(181, 18);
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
            // btnAutoFullQty
            // 
            this.btnAutoFullQty.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAutoFullQty.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnAutoFullQty.Appearance.Options.UseForeColor = true;
            this.btnAutoFullQty.ImageIndex = 0;
            this.btnAutoFullQty.Location = new System.Drawing.Point(190, 497);
            this.btnAutoFullQty.Name = "btnAutoFullQty";
            this.btnAutoFullQty.Size = new System.Drawing.Size(147, 30);
            this.btnAutoFullQty.TabIndex = 15;
            this.btnAutoFullQty.Tag = "";
            this.btnAutoFullQty.Text = "自动填充剩余尺码(^A)";
            this.btnAutoFullQty.Click += new System.EventHandler(this.btnAutoFullQty_Click);
            // 
            // checkColorFill
            // 
            this.checkColorFill.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkColorFill.Location = new System.Drawing.Point(359, 503);
            this.checkColorFill.Name = "checkColorFill";
            this.checkColorFill.Properties.Caption = "按颜色填充";
            this.checkColorFill.Size = new System.Drawing.Size(83, 19);
            this.checkColorFill.TabIndex = 16;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Location = new System.Drawing.Point(706, 497);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(178, 31);
            this.panel2.TabIndex = 17;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ImageIndex = 0;
            this.btnOK.Location = new System.Drawing.Point(2, 0);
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
            this.ClientSize = new System.Drawing.Size(887, 589);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SizeDetailForm1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "尺码明细";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SizeDetailForm1_FormClosed);
            this.Load += new System.EventHandler(this.SizeDetailForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormGoodsColor_KeyDown);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gsGoodsColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSelectWarehouse.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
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

        #endregion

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
        private Torvoza.Eip.Controls.ButtonEditSelect bteSelectWarehouse;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.SimpleButton btnAutoFullQty;
        private DevExpress.XtraEditors.CheckEdit checkColorFill;
        private System.Windows.Forms.Panel panel2;
    }
}
