/*
 * Hosts an editable grid of packing-mix rows and keeps the host form's bill detail in step with
 * edits to them. Each row is keyed by goods number, colour ID, inner length and box type, and
 * carries a carton count plus per-size quantities S1 to SN. Data arrives through DataSource, which
 * first adds computed Quantity and Total columns, or on demand by raising GetPmData when nothing
 * is bound yet. Edits pass through ValidatingEditor and the colour and box-type editor handlers,
 * which snapshot the row with SetOldRow and set the _IsInput flags; CellValueChanged then packs
 * old and new values into a dictionary raised as PmSynchronizeToBillDetail. InitEditor rebuilds
 * the per-goods editors and the shared box-type table DtDictBoxDetail whenever the focused goods
 * changes, and the helpers that fill size values read that table.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Regent.Common;
using Regent.LocalBusiness;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    /// <summary>
    /// 基础资料：PM配码查看器
    /// </summary>
    public partial class PmViewer : Torvoza.Controls.UserControl
    {
        #region 构造函数

        /// <summary>
        /// Wires the grid's key, validation, value-change, focus and delete hooks plus the
        /// control's DataSourceChanged; all editing logic below runs from these handlers.
        /// </summary>
        public PmViewer()
        {
            InitializeComponent();
            this.gridView1.KeyDown += new KeyEventHandler(gridView1_KeyDown);
            this.gridView1.ValidatingEditor += new BaseContainerValidateEditorEventHandler(gridView1_ValidatingEditor);
            this.gridView1.CellValueChanged += new CellValueChangedEventHandler(gridView1_CellValueChanged);
            this.gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
            this.gridView1.BeforeDeleteRow += new DevGridView.OnBeforeDeleteRowEventHander(gridView1_BeforeDeleteRow);
        }
        #endregion

        #region 事件
        /// <summary>
        /// Raised with a null sender and fresh arguments whenever nothing is bound or IsInit is
        /// false, so the host can bind DataSource; setting Cancel makes OnGetPmData return false.
        /// </summary>
        public event EventHandler<CommonCustomerEventArgs> GetPmData;
        /// <summary>
        /// Receives the proposed goods number in Value; a handler that sets Cancel rejects the
        /// goods before it is written to the row.
        /// </summary>
        public event EventHandler<CommonCustomerEventArgs> PmValidateEditor;
        /// <summary>
        /// Raised before a grid row is deleted, with a Delete key argument and a null sender; it
        /// cannot stop the delete.
        /// </summary>
        public event KeyEventHandler PmBeforeDeleteRow;
        /// <summary>
        /// Carries in Value the dictionary built by SynchronizeToBillDetail after a key field or
        /// the carton count changes.
        /// </summary>
        public event EventHandler<CommonCustomerEventArgs> PmSynchronizeToBillDetail;
        #endregion

        #region 属性
        /// <summary>
        /// 获取或设置是否允许输入负数
        /// </summary>
        public bool IsAllowNegative
        {
            // Write-only; the value is read only when a carton count is validated, where false
            // rejects counts below zero.
            set
            {
                _isAllowNegative = value;
            }
        }

        #endregion

        #region 字段
        


        /// <summary>
        /// One-row clone of the focused row taken by SetOldRow before an edit;
        /// SynchronizeToBillDetail sends its single row as OldRow.
        /// </summary>
        private DataTable _DtOldRow;
        /// <summary>
        /// 记录更改前的货号
        /// </summary>
        private string _OldGoodsNo = "";
        /// <summary>
        /// 记录更改前的颜色编号
        /// </summary>
        private string _OldColorID = "";
        /// <summary>
        /// 记录更改前的长度
        /// </summary>
        private string _OldLong = "";
        /// <summary>
        /// 记录更改前的配码类型
        /// </summary>
        private string _OldBoxType = "";
        /// <summary>
        /// 记录更改前的箱数
        /// </summary>
        private int _OldCartonQt = 0;
        /// <summary>
        /// 是否输入了货号
        /// </summary>
        private bool _IsInputGoodsNo = false;
        /// <summary>
        /// 是否输入了颜色
        /// </summary>
        private bool _IsInputColorID = false;
        /// <summary>
        /// 是否输入了内长
        /// </summary>
        private bool _IsInputLong = false;
        /// <summary>
        /// 是否输入了配码类型
        /// </summary>
        private bool _IsInputBoxType = false;
        /// <summary>
        /// 是否输入了箱数
        /// </summary>
        private bool _IsInputCartonQt = false;


        /// <summary>
        /// Backing value for IsAllowNegative; the default false refuses negative carton counts.
        /// </summary>
        private bool _isAllowNegative = false;

        /// <summary>
        /// Per-goods editors recreated by InitEditor; GetColorNameByID and SetValueWhenOnlyOne read
        /// their current lists, which belong to the last goods passed to InitEditor.
        /// </summary>
        RepositoryItemComboBox ricbLong = null;
        RepositoryItemComboBox ricbColor = null;
        RepositoryItemLookUpEdit ricbLookUp = null;
        /// <summary>
        /// Box types with their per-size values for the current goods' size class, loaded by
        /// GetDictBoxDetail and shared by the box-type lookup, RefreshPmSizeFieldValuebyBoxType and
        /// SetValueWhenOnlyOne.
        /// </summary>
        System.Data.DataTable DtDictBoxDetail = null;
        // 加载时赋值
        int MaxSizeCount = CacheManager.MaxSizeCount;

        #endregion
        
        /// <summary>
        /// Goods name, mnemonic and size class cached by lower-cased, trimmed goods number and
        /// created on first use; a goods number with no database row is cached with empty strings,
        /// so it is not queried again.
        /// </summary>
        Hashtable CachInfoList = null;

        #region 方法
        /// <summary>
        /// 获取或设置是否已第一次加载数据
        /// </summary>
        public bool IsInit { get; set; }
        /// <summary>
        /// 获取或设置数据源
        /// </summary>
        public DataTable DataSource
        {
            get { return (DataTable)this.devGridControl1.DataSource; }
            set
            {
                // A null value is ignored and the current binding stays.
                if (value != null)
                {
                    // The computed columns are added before binding so the grid creates columns
                    // for them; binding raises DataSourceChanged while IsInit is still false,
                    // which runs the first-bind column setup.
                    AppendQuantityColumn(value);
                    AppendTotalColumn(value);
                    this.devGridControl1.DataSource = value;
                    SizeDetailGridSetting(this.gridView1);
                    RefreshViewer();
                    // Set last; while it stays true, OnGetPmData skips the GetPmData request until
                    // Reset clears it.
                    IsInit = true;
                }
            }
        }


        /// <summary>
        /// Best-fits every non-size column; size columns get a fixed width of 50 and a Sum summary,
        /// shown because ShowFooter is on.
        /// </summary>
        public static void SizeDetailGridSetting(GridView gridView)
        {
            foreach (GridColumn col in gridView.Columns)
            {
                if (!BusinessCommon.IsSizeColumn(col.FieldName))
                {
                    col.BestFit();                  
                    
                }
                else
                {
                    col.Width = 50;
                    col.SummaryItem.SummaryType =DevExpress.Data.SummaryItemType.Sum;
                }
            }
        }

        /// <summary>
        /// 追加合计列TOTAL
        /// </summary>
        public static void AppendTotalColumn(DataTable dtDetail)
        {
            int maxSize = CacheManager.MaxSizeCount;
            // With no size columns only a plain Total column is added, with no formula.
            if (maxSize <= 0)
            {
                if (!dtDetail.Columns.Contains("Total"))
                    dtDetail.Columns.Add("Total", typeof(int));

            }
            else
            {
                // Builds the sum of all size columns: with MaxSizeCount 3 the expression becomes
                // CartonQt*(ISNULL(S1, 0) + ISNULL(S2, 0) + ISNULL(S3, 0)), so 2 cartons with
                // sizes 1, 2 and 1 total 8.
                string strSumSize = "";
                for (int i = 1; i <= maxSize; i++)
                {
                    if (i > 1) strSumSize += " + ";
                    strSumSize += "ISNULL(S" + i.ToString() + ", 0)";
                }
                if (!dtDetail.Columns.Contains("Total"))
                {
                    dtDetail.Columns.Add("Total", typeof(int), "CartonQt*(" + strSumSize + ")");
                }
                else
                {
                    // An existing Total column keeps any expression it already has; only a plain
                    // column gets the formula.
                    if (dtDetail.Columns["Total"].Expression == "")
                    {
                        dtDetail.Columns["Total"].Expression = "CartonQt*(" + strSumSize + ")";
                    }
                }
            }            
            
            
        }

        /// <summary>
        /// 追加计算列：QUANTITY
        /// </summary>
        public static void AppendQuantityColumn(DataTable dtDetail)
        {
            // Quantity is the per-carton sum of the size columns without CartonQt; with
            // MaxSizeCount 0 the expression is empty and the column is added as a plain int.
            int maxSize = CacheManager.MaxSizeCount;
            string strSumSize = "";
            for (int i = 1; i <= maxSize; i++)
            {
                if (i > 1) strSumSize += " + ";
                strSumSize += "ISNULL(S" + i.ToString() + ", 0)";
            }

            if (!dtDetail.Columns.Contains("Quantity"))
            {
                dtDetail.Columns.Add("Quantity", typeof(int), strSumSize);
            }
            else
            {
                if (dtDetail.Columns["Quantity"].Expression == "")
                {
                    dtDetail.Columns["Quantity"].Expression = strSumSize;
                }
            }
        }
        /// <summary>
        /// 合并数据
        /// </summary>
        public void MergeDataSource(DataRow pmDetailRow)
        {
            // Lets the host bind data first if nothing is bound yet.
            OnGetPmData();
            if (pmDetailRow != null)
            {
                DataTable dtSource = DataSource;
                // Rows with no cartons are not merged.
                if (ConvertService.ConvertToInt(pmDetailRow["CartonQt"]) == 0) return;
                string goodsNo = ConvertService.ConvertToString(pmDetailRow["Goods_No"]);
                string goodsName = "";
                string helpRemmeber = "";
                string sizeClass = "";
                string colorID = ConvertService.ConvertToString(pmDetailRow["ColorID"]);
                string color = ConvertService.ConvertToString(pmDetailRow["Color"]);
                string goodsLong = ConvertService.ConvertToString(pmDetailRow["Long"]);
                string boxType = ConvertService.ConvertToString(pmDetailRow["BoxType"]);
                int cartonQt = ConvertService.ConvertToInt(pmDetailRow["CartonQt"]);
                DataRow dr = null;
                // Matches on all four key fields, with the values inserted as quoted literals into
                // the filter.
                DataRow drFind = GenericCommon.GetDataRowByDataTableSelect(dtSource, string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND BoxType = '{3}' ", goodsNo, colorID, goodsLong, boxType));
                if (drFind == null)
                {
                    goodsName = ConvertService.ConvertToString(pmDetailRow["Goods_Name"]);
                    helpRemmeber = ConvertService.ConvertToString(pmDetailRow["HelpRemember"]);
                    sizeClass = ConvertService.ConvertToString(pmDetailRow["Size_Class"]);
                    dr = dtSource.NewRow();
                    dtSource.Rows.Add(dr);
                    dr["AutoID"] = GetNextID();
                    dr["Goods_No"] = goodsNo;
                    dr["Goods_Name"] = goodsName;
                    dr["HelpRemember"] = helpRemmeber;
                    dr["ColorID"] = colorID;
                    dr["Color"] = color;
                    dr["Long"] = goodsLong;
                    dr["BoxType"] = boxType;
                    dr["CartonQt"] = cartonQt;
                    dr["Size_Class"] = sizeClass;
                    // Copies S1 to S{MaxSizeCount}, so the incoming row must have each of these
                    // columns.
                    for (int i = 1; i <= MaxSizeCount; i++)
                    {
                        dr["S" + i.ToString()] = ConvertService.ConvertToInt(pmDetailRow["S" + i.ToString()]);
                    }
                }
                else
                {
                    // An existing row with the same key absorbs the cartons: 3 existing plus 2
                    // incoming gives 5, and its size values stay unchanged.
                    drFind["CartonQt"] = ConvertService.ConvertToInt(drFind["CartonQt"]) + cartonQt;
                }
                // Refreshes size captions and editors for the focused row.
                RefreshViewer();
            }
        }


        /// <summary>
        /// 获取下一个AutoID
        /// </summary>
        public int GetNextID()
        {
            // One more than the largest AutoID in the bound table, for example 8 when the largest
            // is 7.
            return ConvertService.ConvertToInt(DataSource.Compute("MAX(AutoID)", "")) + 1;
        }
        /// <summary>
        /// Returns cached goods info and queries the Goods table only on the first request for a
        /// key; the key ignores case and surrounding spaces, so "ab1 " and "AB1" share one entry.
        /// </summary>
        GoodsInfo GetGoodsAttachedInfo(string goodsNo)
        {
            string checkString = goodsNo.ToLower().Trim();
            if (CachInfoList == null) CachInfoList = new Hashtable();
            if (!(CachInfoList.Contains(checkString)))
            {
                GoodsInfo goodsInfo = new GoodsInfo { GoodsName = "", HelpRemember = "" };
                System.Data.DataTable dt = Generic.SelectTableDataByID("Goods", "Goods_Name,HelpRemember,Size_Class", "Goods_No", goodsNo);
                if (GenericCommon.IsHasRow(dt))
                {
                    goodsInfo.GoodsName = ConvertService.ConvertToString(dt.Rows[0]["Goods_Name"]);
                    goodsInfo.HelpRemember = ConvertService.ConvertToString(dt.Rows[0]["HelpRemember"]);
                    goodsInfo.Size_Class = ConvertService.ConvertToString(dt.Rows[0]["Size_Class"]);
                }
                CachInfoList.Add(checkString, goodsInfo);

            }
            return ((GoodsInfo)CachInfoList[checkString]);
        }
        /// <summary>
        /// 获取重复的明细资料位置
        /// </summary>
        public int GetPmDataRepeatIndex(string goodsNo, string colorID, string goodsLong, string boxType)
        {
            // A blank key part means the row is incomplete, so it is never reported as a
            // duplicate.
            if (string.IsNullOrWhiteSpace(goodsNo) || string.IsNullOrWhiteSpace(colorID) || string.IsNullOrWhiteSpace(goodsLong) || string.IsNullOrWhiteSpace(boxType))
            {
                return -1;
            }
            OnGetPmData();
            if (DataSource == null)
            {
                return -1;
            }
            else
            {
                int index;
                // Callers treat -1 as no match and compare any other index with the focused row
                // handle.
                index = BusinessCommon.LocateRowByMultipleValues(DataSource, new string[] { "Goods_No", "ColorID", "Long", "BoxType" }, new string[] { goodsNo, colorID, goodsLong, boxType });
                return index;
            }
        }
        /// <summary>
        /// 是否存在PM配码
        /// </summary>
        public bool IsPmExists(string goodsNo, string colorID, string goodsLong, string boxType)
        {
            // True when any row has the same four keys, including the row being edited.
            if (GetPmDataRepeatIndex(goodsNo, colorID, goodsLong, boxType) > -1) return true;
            else return false;
        }
        /// <summary>
        /// 重置
        /// </summary>
        public void Reset()
        {
            // Clears the rows but keeps the bound table, and clears IsInit so the next data
            // request raises GetPmData and the next binding reruns the first-bind setup.
            System.Data.DataTable dt = (System.Data.DataTable)this.devGridControl1.DataSource;
            if (dt != null)
                dt.Rows.Clear();
            _IsInputLong = _IsInputGoodsNo = _IsInputColorID = _IsInputCartonQt = _IsInputBoxType = false;
            IsInit = false;
        }
        /// <summary>
        /// 清空数据
        /// </summary>
        public void Clear()
        {
            // Unlike Reset, leaves the input flags and IsInit as they are, so GetPmData is not
            // raised again.
            DataTable dt = (DataTable)devGridControl1.DataSource;
            if (dt != null)
                dt.Rows.Clear();
        }
        /// <summary>
        /// Returns true when no request was needed, when no handler is attached, or when the
        /// handler did not cancel.
        /// </summary>
        public bool OnGetPmData()
        {

            if (this.devGridControl1.DataSource == null || !IsInit)
            {
                EventHandler<CommonCustomerEventArgs> handle = GetPmData;
                if (handle != null)
                {
                    CommonCustomerEventArgs e = new CommonCustomerEventArgs();
                    handle(null, e);
                    if (e.Cancel)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// True unless a PmValidateEditor handler sets Cancel; with no handler every goods number
        /// is accepted.
        /// </summary>
        bool OnPmValidateEditor(string goodsNo)
        {
            EventHandler<CommonCustomerEventArgs> handle = PmValidateEditor;
            if (handle != null)
            {
                CommonCustomerEventArgs e = new CommonCustomerEventArgs();
                e.Value = goodsNo;
                handle(null, e);
                if (e.Cancel)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Raised with a null sender; handlers get the dictionary in Value.
        /// </summary>
        void OnPmSynchronizeToBillDetail(Dictionary<string, object> dic)
        {
            EventHandler<CommonCustomerEventArgs> handle = PmSynchronizeToBillDetail;
            if (handle != null)
            {
                CommonCustomerEventArgs e = new CommonCustomerEventArgs();
                e.Value = dic;
                handle(null, e);
            }
        }
        /// <summary>
        /// 是否存在PM配码数据行
        /// </summary>
        public bool IsHavePmRow()
        {
            // Requests data if needed and posts the active editor, so a value still being typed is
            // counted.
            OnGetPmData();
            PostEditor();
            // A row counts only when all four key fields are non-empty and CartonQt is non-zero;
            // GetPmDetailTable uses the same filter.
            DataRow drFind = GenericCommon.GetDataRowByDataTableSelect(DataSource,
                string.Format(@"ISNULL(Goods_No, '') <> '' AND ISNULL(ColorID, '') <> '' 
            AND ISNULL(Long, '') <> '' AND ISNULL(BoxType, '') <> '' AND ISNULL(CartonQt, 0) <> 0 "));
            return drFind != null;
        }
        /// <summary>
        /// Closes the active cell editor so its value is validated and written, then commits the
        /// focused row through BusinessCommon.
        /// </summary>
        public void PostEditor()
        {
            gridView1.CloseEditor();
            BusinessCommon.UpdateCurrentGridRow(gridView1);
        }
        /// <summary>
        /// 获取配码详情
        /// </summary>
        public DataTable GetPmDetailTable()
        {
            PostEditor();
            DataTable dt = null;
            DataTable dtSource = DataSource;
            // Returns null, not an empty table, when nothing is bound.
            if (dtSource == null) return null;
            DataView dv = new DataView(dtSource);
            dv.RowFilter = string.Format(@"ISNULL(Goods_No, '') <> '' AND ISNULL(ColorID, '') <> '' 
            AND ISNULL(Long, '') <> '' AND ISNULL(BoxType, '') <> '' AND ISNULL(CartonQt, 0) <> 0 ");
            // ToTable copies the filtered rows into a new table, so changes to the result do not
            // touch the grid's data.
            dt = dv.ToTable();
            dt.TableName = "PmDetail";
            return dt;
        }

        private void InitEditor(string goodsNo)
        {
            // A blank goods number keeps the current editors.
            if (string.IsNullOrWhiteSpace(goodsNo)) return;
            // Each call creates new repository items, so handlers attached to earlier items are
            // not added a second time to these.
            this.ricbColor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ricbLong = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ricbLookUp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            // The lists are filled below: box types from DictBoxDetail for the goods' size class,
            // colours and lengths from the Dictionary helper.
            ricbLong.Items.Clear();
            ricbColor.Items.Clear();
            ricbLookUp.DataSource = null;
            // ----配码类型----
            GetDictBoxDetail(goodsNo);
            // Set the data source.
            ricbLookUp.DataSource = DtDictBoxDetail;
            // Populate the columns of the lookup edit with appropriate data.
            ricbLookUp.PopulateColumns();
            // 设置列宽，用列标题名称赋值
            LookUpCaptionSetting(goodsNo);
            // Specify the field whose values are to be submitted or returned by the lookup editor.
            ricbLookUp.ValueMember = "BoxType";
            // Specify which column should be displayed in the lookup editor's text box.
            ricbLookUp.DisplayMember = "BoxType";
            ricbLookUp.NullText = "";
            // Automatically adjust the width of the drop-down list.
            ricbLookUp.BestFitMode = BestFitMode.BestFitResizePopup;
            // Changing the box type checks the row and copies that box type's size values into it.
            ricbLookUp.EditValueChanging += new ChangingEventHandler(ricbLookUp_EditValueChanging);
            // Editors are bound to columns by field name, so the grid must already have BoxType,
            // ColorID and Long columns.
            gridView1.Columns["BoxType"].ColumnEdit = ricbLookUp;

            // ----颜色列表----
            Dictionary dic = new Dictionary();
            dic.GetDictColor(ricbColor, goodsNo);
            ricbColor.SelectedIndexChanged += new EventHandler(ricbColor_SelectedIndexChanged);
            gridView1.Columns["ColorID"].ColumnEdit = ricbColor;
            // HideTextEditor limits entry to picking a list item; the picked text is split into ID
            // and name in ricbColor_SelectedIndexChanged.
            ricbColor.TextEditStyle = TextEditStyles.HideTextEditor;

            // ----内长列表----
            dic.GetDictLong(ricbLong, goodsNo);
            gridView1.Columns["Long"].ColumnEdit = ricbLong;
            ricbLong.TextEditStyle = TextEditStyles.HideTextEditor;
        }
        /// <summary>
        /// 配码类型发生变化
        /// </summary>
        private void ricbLookUp_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Works on the focused row; SetValueWhenOnlyOne also calls this handler directly with
            // a null sender.
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr == null) return;
            string goodsNo = ConvertService.ConvertToString(dr["Goods_No"]);
            string colorID = ConvertService.ConvertToString(dr["ColorID"]);
            string goodsLong = ConvertService.ConvertToString(dr["Long"]);
            // A box type can only be chosen after goods, colour and length; cancelling keeps the
            // old value.
            if (string.IsNullOrWhiteSpace(goodsNo))
            {
                BusinessCommon.ShowMessage("请输入货号", "");
                e.Cancel = true;
                return;
            }
            if (string.IsNullOrWhiteSpace(colorID))
            {
                BusinessCommon.ShowMessage("请输入颜色", "");
                e.Cancel = true;
                return;
            }
            if (string.IsNullOrWhiteSpace(goodsLong))
            {
                BusinessCommon.ShowMessage("请输入内长", "");
                e.Cancel = true;
                return;
            }

            // Marks BoxType as the changing field, records its old value and snapshots the row
            // before any cell is written, so the synchronise step reports the row as it was before
            // the change.
            _IsInputLong = _IsInputGoodsNo = _IsInputColorID = _IsInputCartonQt = false;
            _IsInputBoxType = true;
            _OldBoxType = ConvertService.ConvertToString(e.OldValue);
            SetOldRow(dr); 

            if (string.IsNullOrWhiteSpace(goodsNo)) return;
            if (string.IsNullOrWhiteSpace(colorID)) return;
            if (string.IsNullOrWhiteSpace(goodsLong)) return;
            string newValue = ConvertService.ConvertToString(e.NewValue);
            // Choosing a box type resets the carton count to one before its size values are
            // loaded.
            dr["CartonQt"] = 1; // 每箱至少一件
            RefreshPmSizeFieldValuebyBoxType(dr, newValue);
            BusinessCommon.UpdateCurrentGridRow(gridView1);
        }

        /// <summary>
        /// Copies each S column from the DictBoxDetail row of the given box type into the focused
        /// row and skips columns missing on either side, so the S0 pass only acts where such a
        /// column exists. Nothing changes when the box type is not found, such as an empty one.
        /// DtDictBoxDetail must already have been loaded by InitEditor.
        /// </summary>
        private void RefreshPmSizeFieldValuebyBoxType(DataRow focusedRow, string boxType)
        {
            DataRow drFind = GenericCommon.GetDataRowByDataTableSelect(DtDictBoxDetail,
                string.Format(@"BoxType = '" + boxType + "'"));
            if (drFind != null)
            {
                string currentSizeField = "";
                for (int i = 0; i <= MaxSizeCount; i++)
                {
                    currentSizeField = "S" + i.ToString();
                    if (drFind.Table.Columns.Contains(currentSizeField) && focusedRow.Table.Columns.Contains(currentSizeField))
                    {
                        focusedRow[currentSizeField] = drFind[currentSizeField];
                    }
                }
            }
        }

        /// <summary>
        /// 颜色列表改变
        /// </summary>
        private void ricbColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Marks ColorID as the changing field and snapshots the row before the new ID is
            // written.
            _IsInputLong = _IsInputGoodsNo = _IsInputBoxType = _IsInputCartonQt = false;
            _IsInputColorID = true;
            SetOldRow(gridView1.GetFocusedDataRow());            
            _OldColorID = ConvertService.ConvertToString(gridView1.GetFocusedRowCellValue("ColorID"));
            // List items read as ID, full-width colon, name; the ID part is stored in ColorID and
            // the name looked up for Color. An item without a colon is stored whole as the ID, and
            // Color becomes empty.
            string strText = gridView1.EditingValue.ToString().Trim();
            string[] strGroup = strText.Split('：');
            string newColorID = strGroup[0];
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ColorID", newColorID);

            string newColorText = GetColorNameByID(newColorID);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Color", newColorText);
        }

        /// <summary>
        /// Replaces the snapshot with a new one-row table that has the same columns and the row's
        /// current values.
        /// </summary>
        private void SetOldRow(DataRow focusedRow)
        {
            _DtOldRow = null;
            _DtOldRow = focusedRow.Table.Clone();
            _DtOldRow.Rows.Add(focusedRow.ItemArray);
        }

        /// <summary>
        /// Scans the current colour list for an item whose ID part equals colorID and returns its
        /// name part; returns an empty string when nothing matches, and the last match wins if IDs
        /// repeat.
        /// </summary>
        private string GetColorNameByID(string colorID)
        {
            string[] strGroup;
            string newColorText = "";
            foreach (string str in ricbColor.Items)
            {
                strGroup = str.Split('：');
                if (strGroup.Length > 1)
                {
                    if (strGroup[0] == colorID)
                    {
                        newColorText = strGroup[1];
                    }
                }
            }
            return newColorText;
        }


        /// <summary>
        /// Loads the DictBoxDetail rows for the goods' size class into the shared DtDictBoxDetail
        /// and moves Size_class to the third column, so PopulateColumns shows it after the first
        /// two.
        /// </summary>
        private DataTable GetDictBoxDetail(string goodsNo)
        {
            string size_Class = BusinessCommon.GetSizeClassByGoodsNo(goodsNo);
            DtDictBoxDetail = Generic.SelectTableDataByID("DictBoxDetail", "*", "Size_class", size_Class);
            DtDictBoxDetail.Columns["Size_class"].SetOrdinal(2);
            return DtDictBoxDetail;
        }
        /// <summary>
        /// 移除空行
        /// </summary>
        public void RemoveEmptyRow()
        {
            // A row is removed when any of these five fields is empty; CartonQt counts as empty
            // when it converts to 0.
            RemoveEmptyRow(DataSource, new string[] { "Goods_No", "ColorID", "Long", "BoxType", "CartonQt" });
        }
        /// <summary>
        /// 在保存前移除数据源中的空行
        /// </summary>
        /// <param name="dtSource">数据源</param>
        /// <param name="checkFields">需要检测的栏位列表</param>
        private static void RemoveEmptyRow(DataTable dtSource, string[] checkFields)
        {
            DataRow newdr = null;
            // Walks backwards because Delete on an added row removes it from Rows at once, which
            // would shift the later indexes.
            for (int i = dtSource.Rows.Count - 1; i >= 0; i--)
            {
                newdr = dtSource.Rows[i];
                // Rows already marked deleted skip the field checks.
                if (newdr.RowState == DataRowState.Deleted)
                {
                    newdr.Delete();
                    continue;
                }
                bool isNeedDel = false;
                foreach (string field in checkFields)
                {
                    string strValue = ConvertService.ConvertToString(newdr[field]).Trim();
                    if (field == "CartonQt" ? ConvertService.ConvertToInt(strValue) == 0 : strValue == "")
                    {
                        isNeedDel = true;
                        break;
                    }
                }
                if (isNeedDel)
                {
                    newdr.Delete();
                }
            }
            // Commits all changes: rows marked deleted leave the table and every remaining row
            // becomes Unchanged, so afterwards the table no longer records which rows were added
            // or modified.
            dtSource.AcceptChanges();
        }
        #endregion

        #region 讯息处理
        /// <summary>
        /// GridView1 KeyDown
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in an empty Goods_No cell of an editable grid opens the goods picker instead
            // of moving on.
            if (e.KeyCode == Keys.Return)
            {
                if (!this.gridView1.OptionsBehavior.Editable) return;
                if (this.gridView1.FocusedColumn.FieldName == "Goods_No")
                {
                    if (ConvertService.ConvertToString(gridView1.EditingValue) == "")
                    {
                        // Snapshot first, because the picked goods overwrites several cells.
                        SetOldRow(gridView1.GetFocusedDataRow());
                        // 自动弹出Goods选择窗口
                        FormFilterTableGoods ff = new FormFilterTableGoods();
                        ff.FormID = "AcceptGoods";
                        ff.Text = LanguageManager.GetLanguage("Common", "PleaseSelectOneRow");
                        ff.FilterTagID = LanguageManager.GetLanguage("Common", "GoodsOrZhuJiMa");
                        if (ff.ShowDialog() == DialogResult.OK)
                        {
                            DataRow drGoods = ff.DataRowReturn;
                            string goodsNo = ConvertService.ConvertToString(drGoods["GoodsID"]).Trim();
                            // A goods number rejected by the host leaves the row as it was.
                            if (!OnPmValidateEditor(goodsNo))
                            {
                                ff.Close();
                                ff.Dispose();
                                return;
                            }
                            _IsInputGoodsNo = true;
                            _IsInputLong = _IsInputColorID = _IsInputCartonQt = _IsInputBoxType = false;
                            // Size_class is written before Goods_No because the Goods_No change
                            // handler builds size captions and editors from it.
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Size_class", BusinessCommon.GetSizeClassByGoodsNo(goodsNo));
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Goods_No", goodsNo);
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Goods_Name", ConvertService.ConvertToString(drGoods["GoodsName"]));
                            string helpRemember = ConvertService.ConvertToString(Generic.GetScaleData("Goods", "Goods_No", goodsNo, "HelpRemember"));
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "HelpRemember", helpRemember);
                            // A new goods number clears colour, length, box type, cartons and
                            // sizes, since they belong to the previous goods.
                            ClearRowInput(gridView1.GetFocusedDataRow());
                            SetValueWhenOnlyOne(gridView1.GetFocusedDataRow(), goodsNo);
                        }
                        ff.Close();
                        ff.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// 如果内长，颜色的选择列表中只有一个条目时自动赋值
        /// </summary>
        private void SetValueWhenOnlyOne(DataRow focusedRow, string goodsNo)
        {
            // Rebuilds the editors for the goods, then fills colour, length and box type whenever
            // the matching list has exactly one entry. The _IsInput flags are set before each
            // write because SetRowCellValue raises CellValueChanged, whose synchronise step
            // reports the field those flags name.
            if (focusedRow == null) return;
            InitEditor(goodsNo);
            // Writing Goods_No again goes through CellValueChanged, which refreshes captions and
            // assigns an AutoID.
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Goods_No", goodsNo);
            // Colour and length are each filled only when their list has exactly one entry.
            if (ricbColor.Items.Count == 1) // 符合要求时自动设置颜色
            {
                _IsInputLong = _IsInputGoodsNo = _IsInputBoxType = _IsInputCartonQt = false;
                _IsInputColorID = true;
                _OldColorID = ConvertService.ConvertToString(gridView1.GetFocusedRowCellValue("ColorID"));
                string strText = ricbColor.Items[0].ToString().Trim();
                string[] strGroup = strText.Split('：');
                string newColorID = strGroup[0];
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "ColorID", newColorID);
                string newColorText = GetColorNameByID(newColorID);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Color", newColorText);
            }
            if (ricbLong.Items.Count == 1)// 符合要求时自动设置内长
            {
                _IsInputLong = true;
                _IsInputGoodsNo = _IsInputColorID = _IsInputBoxType = _IsInputCartonQt = false;
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "Long", ricbLong.Items[0]);
            }
            string colorID = ConvertService.ConvertToString(focusedRow["ColorID"]);
            string goodsLong = ConvertService.ConvertToString(focusedRow["Long"]);
            if (!string.IsNullOrWhiteSpace(goodsNo) && !string.IsNullOrWhiteSpace(colorID) && !string.IsNullOrWhiteSpace(goodsLong))
            {
                // A box type is filled only when the size class has exactly one and colour and
                // length are set; if another row already has that key, the user is shown its
                // 1-based position and BoxType is cleared instead.
                if (DtDictBoxDetail.Rows.Count == 1)// 符合要求时自动设置配码列表
                {
                    int repeatIndex = GetPmDataRepeatIndex(goodsNo, colorID, goodsLong, DtDictBoxDetail.Rows[0]["BoxType"].ToString().Trim());
                    if (repeatIndex != gridView1.FocusedRowHandle)
                    {
                        if (repeatIndex > -1)// 不符合要求时清空
                        {
                            BusinessCommon.ShowMessage("配码重复，请检查第" + (repeatIndex + 1).ToString() + "行!", "");
                            RefreshPmSizeFieldValuebyBoxType(focusedRow, ConvertService.ConvertToString(focusedRow["BoxType"]));
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "BoxType", "");
                            _IsInputGoodsNo = true;
                            return;
                        }
                    }
                    
                    // Runs the same handler as a manual box-type change, with null as the old
                    // value, so cartons become 1 and the sizes are loaded before BoxType is
                    // written.
                    ChangingEventArgs ce = new ChangingEventArgs(null, DtDictBoxDetail.Rows[0]["BoxType"]);
                    ricbLookUp_EditValueChanging(null, ce);
                    _IsInputLong = _IsInputGoodsNo = _IsInputColorID = _IsInputCartonQt = false;
                    _IsInputBoxType = true;
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "BoxType", DtDictBoxDetail.Rows[0]["BoxType"]);
                }
            }
            // Leaves Goods_No flagged as the input field once the automatic fills are done.
            _IsInputGoodsNo = true;
        }

        void gridView1_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Only cells whose value was changed are checked.
            if (!GenericCommon.GridViewIsCellModified(this.gridView1))
            {
                return;
            }
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr == null) return;
            string editValue = ConvertService.ConvertToString(e.Value).Trim();
            // The trimmed value is written back, so the stored value has no surrounding spaces.
            e.Value = editValue;

            string fieldName = gridView1.FocusedColumn.FieldName;
            // At most one flag, and none for other columns, names the field being edited; ColorID
            // is cleared here because colour changes set it in ricbColor_SelectedIndexChanged.
            _IsInputGoodsNo = fieldName == "Goods_No";
            _IsInputLong = fieldName == "Long";
            _IsInputBoxType = fieldName == "BoxType";
            _IsInputCartonQt = fieldName == "CartonQt";
            _IsInputColorID = false;

            // With _IsInputColorID just cleared, only BoxType edits skip the snapshot; for those
            // the lookup's EditValueChanging handler already took it before writing other cells.
            if (!_IsInputBoxType && !_IsInputColorID)//BoxType可能会触发其他字段的更改
            {
                SetOldRow(dr); // 记录更新前旧行资料
            }

            string goodsNo = "";
            if (_IsInputGoodsNo)
            {
                // Goods numbers are stored in upper case.
                editValue = editValue.ToUpper();
                e.Value = editValue;
                goodsNo = editValue.Trim();
                if (!OnPmValidateEditor(goodsNo))
                {
                    gridView1.HideEditor();
                    return;
                }
                // The goods must exist for the current user according to Goods.IsExistByCustBrand,
                // or the edit is abandoned.
                if (!Goods.IsExistByCustBrand("", GlobalObject.UserID, goodsNo))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "noGoods_no", "该货号不存在或者没有该货号的权限"), "");
                    gridView1.HideEditor();
                    return;
                }
                // Fills name, mnemonic and size class from the cache.
                GoodsInfo goodsInfo = GetGoodsAttachedInfo(goodsNo);
                dr["Goods_Name"] = goodsInfo.GoodsName;
                dr["HelpRemember"] = goodsInfo.HelpRemember;
                dr["Size_class"] = goodsInfo.Size_Class;
                ClearRowInput(dr);
            }
            else goodsNo = ConvertService.ConvertToString(dr["Goods_No"]);
            // Without a goods number there is nothing to check.
            if (string.IsNullOrWhiteSpace(goodsNo)) return;
            // The row still holds its pre-edit values while the editor validates, so these read
            // the old value of the edited field; fields not being edited record empty or 0.
            _OldGoodsNo = _IsInputGoodsNo ? ConvertService.ConvertToString(dr["Goods_No"]) : "";
            _OldLong = _IsInputLong ? ConvertService.ConvertToString(dr["Long"]) : "";
            _OldCartonQt = _IsInputCartonQt ? ConvertService.ConvertToInt(dr["CartonQt"]) : 0;
            // The candidate key mixes the new value of the edited field with the row's other
            // fields: editing Long to 250 on a row with G1, 01 and box type A looks for G1, 01,
            // 250, A.
            string newColorID = _IsInputColorID ? editValue : ConvertService.ConvertToString(dr["ColorID"]);
            string newLong = _IsInputLong ? editValue : ConvertService.ConvertToString(dr["Long"]);
            string newBoxType = _IsInputBoxType ? editValue : ConvertService.ConvertToString(dr["BoxType"]);
            int repeatIndex = GetPmDataRepeatIndex(goodsNo, newColorID, newLong, newBoxType);
            // A match at the focused row itself is not a duplicate; a match elsewhere is reported
            // as a 1-based row number, the editor is closed and the sizes are reloaded from the
            // row's current box type.
            if (repeatIndex != gridView1.FocusedRowHandle)
            {
                if (repeatIndex > -1)
                {
                    BusinessCommon.ShowMessage("配码重复，请检查第" + (repeatIndex + 1).ToString() + "行!", "");
                    gridView1.HideEditor();
                    RefreshPmSizeFieldValuebyBoxType(dr, ConvertService.ConvertToString(dr["BoxType"]));
                }
            }

            // A carton count needs every key field first; these checks read the candidate values
            // computed above.
            if (_IsInputCartonQt)
            {
                if (string.IsNullOrWhiteSpace(goodsNo))
                {
                    BusinessCommon.ShowMessage("请输入货号", "");
                    gridView1.HideEditor();
                    return;
                }
                if (string.IsNullOrWhiteSpace(newColorID))
                {
                    BusinessCommon.ShowMessage("请输入颜色", "");
                    gridView1.HideEditor();
                    return;

                }
                if (string.IsNullOrWhiteSpace(newLong))
                {
                    BusinessCommon.ShowMessage("请输入内长", "");
                    gridView1.HideEditor();
                    return;

                }
                if (string.IsNullOrWhiteSpace(newBoxType))
                {
                    BusinessCommon.ShowMessage("请输入配码类型", "");
                    gridView1.HideEditor();
                    return;
                }
                // Zero passes this check; negatives are rejected unless IsAllowNegative was set to
                // true.
                if (!_isAllowNegative && ConvertService.ConvertToInt(editValue) < 0)
                {
                    BusinessCommon.ShowMessage("箱数量不能小于1", "");
                    gridView1.HideEditor();
                    return;
                }
            }
            // Fills single-choice colour, length and box type for a newly entered goods number.
            if (_IsInputGoodsNo) SetValueWhenOnlyOne(dr, goodsNo);
        }

        /// <summary>
        /// Also called by RefreshViewer and the Goods_No change handler with null arguments, which
        /// it does not use. Stores a missing Size_Class looked up from the goods number, renames
        /// the size columns after that class's sizes and, in an editable grid, rebuilds the
        /// per-goods editors.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr == null) return;
            string sizeClass = ConvertService.ConvertToString(dr["Size_Class"]);
            string goodsNo = ConvertService.ConvertToString(dr["Goods_No"]);
            if (string.IsNullOrWhiteSpace(goodsNo)) return;
            if (string.IsNullOrWhiteSpace(sizeClass))
            {
                sizeClass = BusinessCommon.GetSizeClassByGoodsNo(goodsNo);
                dr["Size_Class"] = sizeClass;
            }
            if (string.IsNullOrWhiteSpace(sizeClass)) return;
            // The size names caption S1 onward, with MaxSizeCount bounding how many columns are
            // set.
            string[] strAll = BusinessCommon.GetSizeList(sizeClass);
            BusinessCommon.SetGridViewSizeFieldCaption(gridView1, strAll, MaxSizeCount, false); // 设置尺码列字段标题
            if (this.gridView1.OptionsBehavior.Editable)
            {
                InitEditor(goodsNo);
            }
        }

        void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            // Fixed captions for the named columns; S1 to SN are captioned with their field names
            // here and renamed per size class when a row gains focus.
            Dictionary<string, string> dic = new Dictionary<string, string>(){
                { "Goods_No", "货号" },
                { "Goods_Name", "货品名称" },
                { "HelpRemember", "助记码" },
                { "ColorID", "颜色编号" },
                { "Color", "颜色说明" },
                { "Long", "内长" },
                { "BoxType", "配码类型" },
                { "CartonQt", "箱数" },
                { "Quantity", "数量" },
                { "Total", "合计" }
            };
            for (int i = 1; i <= MaxSizeCount; i++)
            {
                string strField = "S" + i.ToString();
                dic.Add(strField, strField);
            }
            LanguageManager.GridViewSetCaption(gridView1, "", dic, true);
            // Carton counts are totalled in the footer.
            gridView1.Columns["CartonQt"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // 第一次绑定数据执行特定的操作。
            if (!IsInit)
            {
                // On first binding only the five input fields are editable; Goods_Name, Color and
                // the other columns are filled by code.
                List<string> listEditableField = new List<string>(new string[] { "Goods_No", "ColorID", "Long", "BoxType", "CartonQt" });
                foreach (GridColumn col in gridView1.Columns)
                {
                    col.OptionsColumn.AllowEdit = listEditableField.Contains(col.FieldName);
                }
                // Places each description column after its code column: Color after ColorID,
                // Goods_Name after Goods_No, then HelpRemember.
                gridView1.Columns["Color"].VisibleIndex = gridView1.Columns["ColorID"].VisibleIndex + 1;
                gridView1.Columns["Goods_Name"].VisibleIndex = gridView1.Columns["Goods_No"].VisibleIndex + 1;
                gridView1.Columns["HelpRemember"].VisibleIndex = gridView1.Columns["Goods_Name"].VisibleIndex + 1;


            }

        }
        #endregion

        #region 智能功能

        /// <summary>
        /// Reapplies size captions and editors for the focused row.
        /// </summary>
        public void RefreshViewer()
        {
            gridView1_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Clears everything that depends on the goods number; sizes S1 to SN become 0.
        /// </summary>
        private void ClearRowInput(DataRow row)
        {
            if (row == null) return;
            row["ColorID"] = "";
            row["Color"] = "";
            row["Long"] = "";
            row["BoxType"] = "";
            row["CartonQt"] = 0;
            for (int i = 1; i <= MaxSizeCount; i++)
            {
                row["S" + i.ToString()] = 0;
            }
        }

        /// <summary>
        /// Captions the lookup columns; the S captions follow the size list of the row's size
        /// class, so with three sizes and MaxSizeCount 5, S1 to S3 get the size names and S4 and S5
        /// a single space. DtDictBoxDetail must contain every S column up to MaxSizeCount.
        /// </summary>
        private void LookUpCaptionSetting(string goodsNo)
        {
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr == null) return;

            ricbLookUp.Columns["BoxType"].Caption = "配码类型";
            ricbLookUp.Columns["BoxExplain"].Caption = "配码说明";
            ricbLookUp.Columns["Size_class"].Caption = "尺码类别";
            string sizeClass = ConvertService.ConvertToString(dr["Size_Class"]);
            // A missing Size_Class is looked up from the goods number and stored in the row.
            if (string.IsNullOrWhiteSpace(sizeClass) && !string.IsNullOrWhiteSpace(goodsNo))
            {
                sizeClass = BusinessCommon.GetSizeClassByGoodsNo(goodsNo);
                dr["Size_Class"] = sizeClass;
            }
            if (string.IsNullOrWhiteSpace(sizeClass)) return;
            string[] strAll = BusinessCommon.GetSizeList(sizeClass);
            for (int i = 1; i <= MaxSizeCount; i++)
            {
                if (i <= strAll.Length)
                    ricbLookUp.Columns["S" + i.ToString()].Caption = strAll[i - 1];
                else ricbLookUp.Columns["S" + i.ToString()].Caption = " ";
            }

        }


        /// <summary>
        /// Notifies the host first, then always returns true, so the delete goes ahead whatever the
        /// handler does.
        /// </summary>
        bool gridView1_BeforeDeleteRow(int rowHandle)
        {
            if (PmBeforeDeleteRow != null)
            {
                KeyEventArgs ee = new KeyEventArgs(Keys.Delete);
                PmBeforeDeleteRow(null, ee);
            }
            return true;
        }
        void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // e.Value is the new cell value; it is passed on to the synchronise step as text.
            string newValue = ConvertService.ConvertToString(e.Value);
            DataRow dr = gridView1.GetFocusedDataRow();
            string field = e.Column.FieldName;
            if (field == "Goods_No")
            {
                // A new goods number refreshes captions and editors and gives the row an AutoID
                // when it has none above 0.
                gridView1_FocusedRowChanged(null, null);
                if (ConvertService.ConvertToInt(dr["AutoID"]) <= 0) dr["AutoID"] = GetNextID();
            }
            // A carton count change is committed to the row at once.
            if (field == "CartonQt")
            {
                BusinessCommon.UpdateCurrentGridRow(gridView1);
            }

            #region 同步更改单身

            // Only the key fields and the carton count are reported to the host.
            if (field == "Goods_No" || field == "ColorID" || field == "Long" || field == "BoxType" || field == "CartonQt")
                SynchronizeToBillDetail(dr, newValue);
            #endregion
        }


        /// <summary>
        /// InputField names the first set flag in the order Goods_No, ColorID, Long, BoxType,
        /// CartonQt, and is left out when no flag is set. OldRow is the snapshot from SetOldRow and
        /// NewRow is the live row. The Old values are the latest ones recorded by the validation
        /// and editor handlers.
        /// </summary>
        void SynchronizeToBillDetail(DataRow dr, string newValue)
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            if (_IsInputGoodsNo)
            {
                dic.Add("InputField", "Goods_No");
            }

            else if (_IsInputColorID)
            {
                dic.Add("InputField", "ColorID");
            }
            else if (_IsInputLong)
            {
                dic.Add("InputField", "Long");
            }
            else if (_IsInputBoxType)
            {
                dic.Add("InputField", "BoxType");
            }
            else if (_IsInputCartonQt)
            {
                dic.Add("InputField", "CartonQt");
            }
            dic.Add("Value", newValue);
            dic.Add("OldRow", this._DtOldRow.Rows[0]);
            dic.Add("NewRow", dr);
            dic.Add("OldGoodsNo", _OldGoodsNo);
            dic.Add("OldColorID", _OldColorID);
            dic.Add("OldLong", _OldLong);
            dic.Add("OldBoxType", _OldBoxType);
            dic.Add("OldCartonQt", _OldCartonQt);
            OnPmSynchronizeToBillDetail(dic);
        }
        #endregion



    }
}
