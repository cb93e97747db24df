/*
 * A WinForms user control that shows charge lines (delivery, charge number, item, amount, remark)
 * in a grid bound to a DataTable. Assigning DataSource binds the table, fits the column widths,
 * refreshes the editor and marks the control initialised. The DataSourceChanged handler sets the
 * captions and the Amount footer sum, and on the first bind it limits editing to three columns.
 * The host takes part through events: GetChargesData is raised while the control is not
 * initialised, ChargeValidateEditor on each key press in the grid, and ChargesBeforeDeleteRow
 * before a row is deleted. GetChargesDetailTable commits the pending edit and returns a filtered
 * copy of the rows that are filled in.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraEditors.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Torvoza.Common;
using Torvoza.Controls;

namespace Torvoza.Eip
{

    public class ChargesViewer : Torvoza.Controls.UserControl
    {
        /// <summary>
        /// One-row table that SetOldRow fills with a copy of a row's schema and values.
        /// </summary>
        private DataTable _DtOldRow;
        private DevGridControl devGridControl1;
        public DevGridView gridView1;
       
        public bool IsAllowNegative
        {
            set
            {
                _isAllowNegative = value;
            }
        }
        #region 事件
        public event EventHandler<CommonCustomerEventArgs> GetChargesData;
        public event EventHandler<CommonCustomerEventArgs> ChargesValidateEditor;
        public event KeyEventHandler ChargesBeforeDeleteRow;

        public event EventHandler<CommonCustomerEventArgs> ChargeValidateEditor;

        /// <summary>
        /// Returns false only when a subscriber sets Cancel, and true when there is no subscriber.
        /// </summary>
        private bool OnPmValidateEditor()
        {
            if (ChargeValidateEditor != null)
            {
                CommonCustomerEventArgs e = new CommonCustomerEventArgs();
                ChargeValidateEditor(null, e);
                if (e.Cancel)
                {
                    return false;
                }
            }
            return true;
        }
        private bool _isAllowNegative = false;
        #endregion

        private RepositoryItemComboBox ricbItem = null;
        private DataTable DtDictBoxDetail = null;
        private Hashtable CachInfoList = null;
        private System.ComponentModel.IContainer components = null;

        public ChargesViewer()
        {
            InitializeComponent();
            this.gridView1.KeyDown += new KeyEventHandler(gridView1_KeyDown);
            this.gridView1.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(gridView1_ValidatingEditor);
            this.gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            this.devGridControl1.DataSourceChanged += new EventHandler(devGridControl1_DataSourceChanged);
            this.gridView1.BeforeDeleteRow += new DevGridView.OnBeforeDeleteRowEventHander(gridView1_BeforeDeleteRow);
        }
        /// <summary>
        /// Cleared by Reset. While it is false, OnGetChargesData asks the host for data, and the
        /// DataSourceChanged handler restricts which columns can be edited.
        /// </summary>
        public bool IsInit { get; set; }
        public DataTable DataSource
        {
            get
            {
                return (DataTable)this.devGridControl1.DataSource;
            }
            set
            {
                // A null value is ignored, so the previous table stays bound.
                if (value != null)
                {
                    // This assignment comes before IsInit is set to true. The DataSourceChanged
                    // handler therefore still sees IsInit as it was before this call, which on a
                    // first bind means the edit limits are applied.
                    this.devGridControl1.DataSource = value;
                    SizeDetailGridSetting(this.gridView1);
                    RefreshViewer();
                    IsInit = true;
                }
            }
        }
        //列宽自适应设置
        public static void SizeDetailGridSetting(GridView gridView)
        {
            foreach (GridColumn gc in gridView.Columns)
            {
                // Columns for which BusinessCommon.IsSizeColumn returns true keep their width;
                // every other column is best-fitted to its content.
                if (!BusinessCommon.IsSizeColumn(gc.FieldName))
                {
                    gc.BestFit();
                }
            }
        }
        #region 刷新明细数据

        public void MergeDataSource(DataRow ChargesDetailRow)
        {
            // Asks the host for data first when nothing is bound or the control is not
            // initialised; the result of the request is not used here.
            OnGetChargesData();

            if (ChargesDetailRow != null)
            {
                DataTable dtSource = this.DataSource;
                DataRow newRow = null;
                RefreshViewer();
            }
        }
        #endregion



        public void Reset()
        {
            // Rows.Clear removes the rows outright rather than marking them deleted, so the table
            // reports no pending deletions afterwards.
            DataTable dt = (DataTable)this.devGridControl1.DataSource;
            if (dt != null)
                dt.Rows.Clear();
            // Unlike Clear, this also resets IsInit, so the next OnGetChargesData raises
            // GetChargesData again.
            IsInit = false;
        }

        public void Clear()
        {
            DataTable dt = (DataTable)this.devGridControl1.DataSource;
            if (dt != null)
                dt.Rows.Clear();
        }
        public bool OnGetChargesData()
        {
            // The host is asked for data only when no table is bound or IsInit is false. In every
            // other case, and when there is no subscriber, the method returns true.
            if ((this.devGridControl1.DataSource == null) || !IsInit)
            {
                if (GetChargesData != null)
                {
                    CommonCustomerEventArgs e = new CommonCustomerEventArgs();
                    GetChargesData(null, e);
                    if (e.Cancel)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        private bool OnChargesValidateEditor(string goodsNo)
        {
            if (ChargesValidateEditor != null)
            {
                CommonCustomerEventArgs e = new CommonCustomerEventArgs();
                e.Value = goodsNo;
                ChargesValidateEditor(null, e);
                if (e.Cancel)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 保存编辑数据
        /// </summary>
        public void PostEditor()
        {
            // CloseEditor writes the value still open in a cell into the row, so data read after
            // this call includes the last entry typed.
            this.gridView1.CloseEditor();
            BusinessCommon.UpdateCurrentGridRow(this.gridView1);
        }

        /// <summary>
        /// 获取编辑数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetChargesDetailTable()
        {
            PostEditor();
            DataTable dtEdit = null;

            DataTable dtSource = this.DataSource;
            if (dtSource == null)
                return null;
            DataView dView = new DataView(dtSource);

            // Keeps rows that have a non-empty Item and a non-zero Amount. For example, Item
            // "Freight" with Amount 0 is dropped, and a null Item with Amount 50 is dropped too.
            dView.RowFilter = string.Format("ISNULL(Item, '') <> '' AND ISNULL(Amount, 0) <> 0 ");

            // ToTable returns a separate copy, so changes made to it do not reach the bound table.
            // The view's default row-state filter leaves out deleted rows.
            dtEdit = dView.ToTable();
            dtEdit.TableName = "ChargesDetail";

            return dtEdit;
        }

        //取字典中的项目
        private void InitEditor()
        {
            // The combo box is rebuilt from the fee-item dictionary on each call, with one entry
            // per dictionary row in table order.
            DataTable dtDictFeeItem = Generic.GetTableData("DictFeeItem");

            ricbItem = new RepositoryItemComboBox();
            ricbItem.Items.Clear();
            foreach (DataRow dr in dtDictFeeItem.Rows)
            {
                ricbItem.Items.Add(dr["FeeItem"].ToString());
            }

            this.gridView1.Columns["Item"].ColumnEdit = ricbItem;
            // DisableTextEditor stops free typing, so Item can only be set to one of the
            // dictionary entries.
            ricbItem.TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        private void SetOldRow(DataRow focusedRow)
        {
            _DtOldRow = null;
            // Clone copies the schema only; adding the ItemArray then stores a copy of the row's
            // values, not the row itself.
            _DtOldRow = focusedRow.Table.Clone();
            _DtOldRow.Rows.Add(focusedRow.ItemArray);
        }

        public void RemoveEmptyRow()
        {
            RemoveEmptyRow(this.DataSource, new string[] { "Item", "Amount"});
        }

        /// <summary>
        /// 检查需要的字段是否是空的
        /// </summary>
        private static void RemoveEmptyRow(DataTable dtSource, string[] checkFields)
        {
            DataRow dr = null;
            // The loop walks backwards, so a row deleted at index i does not shift any row still
            // waiting to be checked.
            for (int i = dtSource.Rows.Count - 1; i >= 0; i--)
            {
                dr = dtSource.Rows[i];
                if (dr.RowState == DataRowState.Deleted)
                {
                    dr.Delete();
                }else
                {
                    bool hasEmpty = false;
                    foreach (string field in checkFields)
                    {
                        string value = ConvertService.ConvertToString(dr[field]).Trim();
                        // Item counts as empty only when its trimmed text is "". Any other field
                        // also counts as empty when its value converts to integer 0. For example,
                        // Amount 0 marks the row for deletion.
                        if ((field != "Item" && ConvertService.ConvertToInt(value) == 0) || value == "")
                        {
                            hasEmpty = true;
                            break;
                        }
                    }
                    if (hasEmpty)
                    {
                        dr.Delete();
                    }
                }

            }
            // AcceptChanges physically removes the deleted rows and sets every remaining row to
            // Unchanged, so earlier Added or Modified states are lost.
            dtSource.AcceptChanges();
        }

        #region 表格事件

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            OnPmValidateEditor();
        }

        private void gridView1_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Nothing is checked unless the cell value was actually changed.
            if (!GenericCommon.GridViewIsCellModified(gridView1))
            {
                return;
            }
            DataRow dr = gridView1.GetFocusedDataRow();
            if (dr == null)
                return;

            DataTable dtSource = this.DataSource;
            
            string newValue = ConvertService.ConvertToString(e.Value).Trim();
            // Single quotes are doubled so that the value parses as one string literal in the
            // Select filter. For example, A'B becomes 'A''B'. The check rejects a value whenever
            // any row already holds the same Item.
            if (gridView1.FocusedColumn.FieldName == "Item" && GenericCommon.GetDataRowByDataTableSelect(dtSource, string.Format("Item = '{0}'", ConvertService.ConvertToString(newValue).Replace("'", "''"))) != null)
            {
                e.Valid = false;
                e.ErrorText = "不能选择重复项目!";
                // The rejected value is cleared, so the cell does not keep the duplicate.
                e.Value = "";
                return;
            }
            else
            {
                // The trimmed text is written back, so the stored value has no leading or trailing
                // spaces.
                e.Value = newValue;
            }


            string fieldName = gridView1.FocusedColumn.FieldName;
        }
        #endregion

        #region 表格事件

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            DataRow drFocusedRow = gridView1.GetFocusedDataRow();
            if (drFocusedRow == null)
                return;
            // The view starts non-editable, so the fee-item combo box is loaded only after the
            // host turns editing on.
            if (gridView1.OptionsBehavior.Editable)
            {
                InitEditor();
            }
        }




        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            #region 定义表格名称
            Dictionary<string, string> detailFields = new Dictionary<string, string>
            {
                {"DeliveryID", "出货单号"},
                {"Charge_No", "费用单号"},
                {"Item", "项目"},
                {"Amount", "金额"},
                {"Remark", "备注"}
            };
            #endregion
            // Sets the column captions for the five detail fields, keyed by their field names.
            LanguageManager.GridViewSetCaption(gridView1, "", detailFields, true);
            gridView1.Columns["DeliveryID"].Visible = false;
            // The sum appears in the footer that InitializeComponent turns on with ShowFooter.
            gridView1.Columns["Amount"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

            if (!IsInit)
            {
                List<String> lsContainTypeFields = new List<string>
                {
                    "Item", "Amount", "Remark"
                };

                foreach (GridColumn column in gridView1.Columns)
                {
                    // Only Item, Amount and Remark stay editable; DeliveryID and Charge_No become
                    // read-only.
                    column.OptionsColumn.AllowEdit = lsContainTypeFields.Contains(column.FieldName);
                }
            }
        }

        #endregion

        public void RefreshViewer()
        {
            // The handler reads the focused row from the view and not from its arguments, so
            // passing nulls here still rebuilds the Item editor.
            this.gridView1_FocusedRowChanged(null, null);
        }



        private void ClearRowInput(DataRow row)
        {
            if (row == null)
                return;
            // Remark is left unchanged; only the other four fields are reset.
            row["DeliveryID"] = "";
            row["Charge_No"] = "";
            row["Item"] = "";
            row["Amount"] = 0;
        }

        private bool gridView1_BeforeDeleteRow(int rowHandle)
        {

            if (ChargesBeforeDeleteRow != null)
            {
                // The host receives a Delete key event as its notice. The method returns true
                // whatever the host does with it.
                KeyEventArgs k = new KeyEventArgs(Keys.Delete);
                ChargesBeforeDeleteRow(null, k);
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The view starts with Editable set to false and sorting disabled. Deleting a row shows a
        /// confirmation message first, and Enter moves to the next column.
        /// </summary>
        private void InitializeComponent()
        {
            this.devGridControl1 = new DevGridControl();
            this.gridView1 = new DevGridView();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // devGridControl1
            // 
            this.devGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridControl1.Location = new System.Drawing.Point(0, 0);
            this.devGridControl1.MainView = this.gridView1;
            this.devGridControl1.Name = "devGridControl1";
            this.devGridControl1.Size = new System.Drawing.Size(544, 243);
            this.devGridControl1.TabIndex = 1;
            this.devGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.AllowAddRow = true;
            this.gridView1.AllowDeleteRow = true;
            this.gridView1.AllowSetEditColumnColor = true;
            this.gridView1.DisplayZeros = false;
            this.gridView1.GridControl = this.devGridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.ShowDeleteMessage = true;
            // 
            // ChargesViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.devGridControl1);
            this.Name = "ChargesViewer";
            this.Size = new System.Drawing.Size(544, 243);
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
