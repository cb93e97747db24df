/*
 * A tab page that edits one tag's allocation rules. It shows a grid of option rows from the shared
 * DataSet, filtered to this page's TagName and reorderable with up/down buttons, and warehouse,
 * customer and goods condition pickers. The DataSource setter binds the grid. Load and RefreshData
 * push the tag's SmartAllocationTagCondition rows into the visible pickers, and each picker's
 * ButtonClickAfter writes the user's choice back into that table. CheckBeforeSave reads the same
 * table to require the conditions that the visible pickers imply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Torvoza.Common;
using Torvoza.Controls;

namespace Torvoza.Eip.SmartAllocation
{
    public partial class SortingRule : BaseTapPage
    {
        public override string Type { get; } = "SortingRule";
        public SortingRule()
        {
            InitializeComponent();
            Load += new EventHandler(SortingRule_Load);
            btnUp.Click += new EventHandler(BtnUp_Click);
            btnDown.Click += new EventHandler(BtnDown_Click);

            // All three pickers share one handler, which tells them apart through the sender's
            // SelectFormType.
            bte_SelectWarehouse.ButtonClickAfter += CurrCondition_ButtonClickAfter;
            bte_SelectCustomer.ButtonClickAfter += CurrCondition_ButtonClickAfter;
            bte_SelectGoods.ButtonClickAfter += CurrCondition_ButtonClickAfter;
        }

        private DataSet _DataSource;
        public override DataSet DataSource
        {
            get
            {
                return _DataSource;
            }
            set
            {
                // A null data set clears the page through ClearData instead of being stored, so
                // DataSource afterwards reads null.
                if (value == null)
                {
                    ClearData();
                    return;
                }

                _DataSource = value;

                // The grid is bound to a filtered view, not a copy, so reorders in the grid change
                // rows of the shared SmartAllocationOptions table. Pickers are not filled here;
                // Load and RefreshData do that.
                var dv = value.Tables["SmartAllocationOptions"].AsDataView();
                dv.RowFilter = $@"TagName = '{TagName}'";
                this.dgOutItemFilterConditions.DataSource = dv;
            }
        }

        private void InitConditionDataSoucre(DataSet value)
        {
            // Returning here when every picker is hidden also means the condition table is not
            // read at all.
            if (!IsVisibleCustomer && !IsVisibleWarehouse && !IsVisibleGoods)
            {
                return;
            }

            DataTable dtCond = value.Tables["SmartAllocationTagCondition"];

            // Collects this tag's condition rows, with the tag name matched case-insensitively,
            // and groups them by GroupType, one group per picker kind.
            var group = dtCond.AsEnumerable()
                .Where(a => TagName.Equals(a["TagName"].ToString(), StringComparison.OrdinalIgnoreCase))
                .Select(a => new { GroupType = a["GroupType"].ToString(), FieldName = a["FieldName"].ToString(), Value = a["Value"].ToString() })
                .GroupBy(a => a.GroupType);

            // Kinds with no rows keep an empty condition table, so a picker whose conditions were
            // removed is reset rather than left with old selections.
            DataTable dtWarehouse = SelectFormCommon.GetEmptySelectQueryCondition();
            DataTable dtCustomer = SelectFormCommon.GetEmptySelectQueryCondition();
            DataTable dtGoods = SelectFormCommon.GetEmptySelectQueryCondition();

            foreach (var item in group)
            {
                DataTable temp = SelectFormCommon.GetEmptySelectQueryCondition();
                foreach (var a in item)
                {
                    DataRow newRow = temp.NewRow();
                    newRow["FieldName"] = a.FieldName;
                    newRow["Value"] = a.Value;
                    temp.Rows.Add(newRow);
                }

                // GroupType must equal the enum name exactly; other values fall through and are
                // dropped. Example: rows (Warehouse, W01), (Warehouse, W02), (Goods, G9) give
                // dtWarehouse two rows, dtGoods one and dtCustomer none.
                switch (item.Key)
                {
                    case nameof(SelectFormCommon.SelectFormType.Warehouse):
                        dtWarehouse = temp;
                        break;
                    case nameof(SelectFormCommon.SelectFormType.Customer):
                        dtCustomer = temp;
                        break;
                    case nameof(SelectFormCommon.SelectFormType.Goods):
                        dtGoods = temp;
                        break;
                }
            }

            // Only visible pickers are loaded and rebuilt through InitSelectForm.
            if (IsVisibleWarehouse)
            {
                bte_SelectWarehouse.SelectedCondition = dtWarehouse;
                bte_SelectWarehouse.InitSelectForm();
            }

            if (IsVisibleCustomer)
            {
                bte_SelectCustomer.SelectedCondition = dtCustomer;
                bte_SelectCustomer.InitSelectForm();
            }

            if (IsVisibleGoods)
            {
                bte_SelectGoods.SelectedCondition = dtGoods;
                bte_SelectGoods.InitSelectForm();
            }
        }

        private void BtnDown_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing moves; moving past the
            // last row is stopped by SwapRow's null check.
            int currentIndex = gvOutItemFilterConditions.FocusedRowHandle;
            if (currentIndex > -1)
            {
                SwapRow(gvOutItemFilterConditions, currentIndex, currentIndex + 1);
            }
        }

        private void BtnUp_Click(object sender, EventArgs e)
        {
            int currentIndex = gvOutItemFilterConditions.FocusedRowHandle;
            if (currentIndex > -1)
            {
                SwapRow(gvOutItemFilterConditions, currentIndex, currentIndex - 1);
            }
        }

        /// <summary>
        /// Swaps the contents of two rows while each row keeps its own DisplayIndex, so the order
        /// lives in DisplayIndex values tied to positions. Example: row1 {A, 1} and row2 {B, 2}
        /// become row1 {B, 1} and row2 {A, 2}.
        /// </summary>
        private void SwapRow(GridView gridView, int index1, int index2)
        {
            var row1 = gridView.GetDataRow(index1);
            var row2 = gridView.GetDataRow(index2);

            // If either handle has no data row, as when moving past the first or last row, nothing
            // changes and focus stays put.
            if (row1 != null && row2 != null)
            {
                // The buffer comes from the table but is never added to it; it only holds row1's
                // values while row1 is overwritten.
                DataRow bufferRow = ((DataView)gvOutItemFilterConditions.GridControl.DataSource).Table.NewRow();
                bufferRow.ItemArray = row1.ItemArray;
                row1.ItemArray = row2.ItemArray;
                row1["DisplayIndex"] = bufferRow["DisplayIndex"];
                bufferRow["DisplayIndex"] = row2["DisplayIndex"];
                row2.ItemArray = bufferRow.ItemArray;
                // Focus follows the moved content, so repeated clicks keep moving the same row.
                gridView.FocusedRowHandle = index2;
            }
        }

        /// <summary>
        /// Replaces this tag's rows of the clicked picker's kind in SmartAllocationTagCondition
        /// with the picker's new selection.
        /// </summary>
        private void CurrCondition_ButtonClickAfter(object Sender, EventArgs e)
        {
            ConditionControl filter = (ConditionControl)Sender;
            var selectQuery = filter.QueryCondition;
            var dtSelect = SelectFormCommon.GetConditionRecord(selectQuery, filter.SelectFormType);
            var dt = DataSource.Tables["SmartAllocationTagCondition"];

            var query = dt.AsEnumerable().Where(a => TagName.Equals(a["TagName"].ToString(), StringComparison.OrdinalIgnoreCase)
             && filter.SelectFormType.ToString().Equals(a["GroupType"].ToString(), StringComparison.OrdinalIgnoreCase));

            // ToArray materializes the matches first, because removing rows while lazily
            // enumerating the same table would disturb the enumeration.
            foreach (var item in query.ToArray())
            {
                dt.Rows.Remove(item);
            }

            // A null selection leaves the kind with no rows, which CheckBeforeSave then treats as
            // an empty condition.
            if (dtSelect != null)
            {
                foreach (DataRow row in dtSelect.Rows)
                {
                    DataRow dr = dt.NewRow();
                    dr["GroupType"] = filter.SelectFormType.ToString();
                    dr["TagName"] = TagName;
                    dr["FieldName"] = row["FieldName"].ToString();
                    dr["Value"] = row["Value"].ToString();
                    dt.Rows.Add(dr);
                }
            }
        }

        private void SortingRule_Load(object sender, EventArgs e)
        {
            flowLayoutPanel1.Visible = IsVisibleWarehouse || IsVisibleCustomer || IsVisibleGoods;

            SetVisibleWarehouse();
            SetVisibleCustomer();
            SetVisibleOptions();
            SetVisibleGoods();
            SetVisibleSortButton();

            // Grid captions and column fitting are applied only when the grid is shown; the
            // pickers are filled last, from the data set already assigned.
            if (IsVisibleOptions)
            {
                LoadOptionsView();
                gvOutItemFilterConditions.BestFitColumns();
            }

            InitConditionDataSoucre(DataSource);
        }

        private void SetVisibleOptions()
        {
            tableLayoutPanel5.Visible = IsVisibleOptions;
            this.dgOutItemFilterConditions.Visible = IsVisibleOptions;
            this.dgOutItemFilterConditions.Enabled = IsVisibleOptions;
        }

        private void SetVisibleWarehouse()
        {
            bte_SelectWarehouse.Visible = IsVisibleWarehouse;
        }

        private void SetVisibleCustomer()
        {
            bte_SelectCustomer.Visible = IsVisibleCustomer;
        }

        private void SetVisibleGoods()
        {
            bte_SelectGoods.Visible = IsVisibleGoods;
        }

        private void SetVisibleSortButton()
        {
            tableLayoutPanel4.Visible = IsVisibleSortButton;
            btnUp.Visible = IsVisibleSortButton;
            btnDown.Visible = IsVisibleSortButton;
        }

        private void LoadOptionsView()
        {
            var captions = GetOptionsCaption();
            // Every caption comes from the standard set except the Caption column, which takes
            // OptionsCaptionTital or falls back to the default rule-name text.
            captions["Caption"] = string.IsNullOrEmpty(this.OptionsCaptionTital) ? "规则名称" : OptionsCaptionTital;
            LanguageManager.GridViewSetCaption(gvOutItemFilterConditions, "", captions);
            gvOutItemFilterConditions.Columns["Selected"].MaxWidth = 35;
            //描述列为多行文本,设置其样式
            RepositoryItemMemoEdit memoEditability = new RepositoryItemMemoEdit();
            // A memo editor lets long descriptions display as multi-line text.
            gvOutItemFilterConditions.Columns["Description"].ColumnEdit = memoEditability;
        }

        private Dictionary<string, string> GetOptionsCaption()
        {
            return SmartAllocationCommon.GetStandardCaption(!IsVisibleData, IsHideSelectedColumn);
        }

        public override bool ClearData()
        {
            _DataSource = null;
            dgOutItemFilterConditions.DataSource = null;
            return true;
        }

        public override bool SetControlStatus(FormBill.EditStatus currentEditStatus)
        {
            // View makes the page read-only, New and Edit make it editable, and any other status
            // leaves controls untouched; the result is always true.
            switch (currentEditStatus)
            {
                case FormBill.EditStatus.View:
                    SetControlStatus(false);
                    break;
                case FormBill.EditStatus.New:
                    SetControlStatus(true);
                    break;
                case FormBill.EditStatus.Edit:
                    SetControlStatus(true);
                    break;
                default:
                    break;
            }
            return true;
        }

        private void SetControlStatus(bool edit)
        {
            bte_SelectCustomer.IsReadOnly = !edit;
            bte_SelectGoods.IsReadOnly = !edit;
            bte_SelectWarehouse.IsReadOnly = !edit;
            GenericCommon.SetControlStatus(flowLayoutPanel1.Controls, edit, new Control[0]);
            GenericCommon.SetControlStatus(tableLayoutPanel4.Controls, edit, new Control[0]);
            GenericCommon.SetControlStatus(tableLayoutPanel5.Controls, edit, new Control[0]);
            // Set after the container calls, so the move buttons end in the edit state whatever
            // GenericCommon did to them.
            this.btnDown.Enabled = edit;
            this.btnUp.Enabled = edit;
        }

        public override bool RefreshData()
        {
            // Only the pickers are re-read; the option grid stays bound to its live view.
            InitConditionDataSoucre(DataSource);
            gvOutItemFilterConditions.BestFitColumns();
            return true;
        }

        /// <summary>
        /// Checks only this tag's conditions and stops at the first failing rule, so at most one
        /// message is shown. Warehouse alone needs a Warehouse row, customer alone a Customer row,
        /// both together at least one of the two, and a shown goods picker a Goods row.
        /// </summary>
        public override bool CheckBeforeSave()
        {
            var dtCond = DataSource.Tables["SmartAllocationTagCondition"];
            // A lazy query, evaluated again by each Any call below; the GroupType comparisons
            // there are exact and case-sensitive, unlike the tag name match.
            var gropType = dtCond.AsEnumerable()
                .Where(a => TagName.Equals(a["TagName"].ToString(), StringComparison.OrdinalIgnoreCase))
                .Select(a => a["GroupType"].ToString());

            if (IsVisibleWarehouse && !IsVisibleCustomer)
            {
                if (!gropType.Any(a => a == SelectFormCommon.SelectFormType.Warehouse.ToString()))
                {
                    BusinessCommon.ShowMessage($"【{TagTitle}】的仓库条件不能为空", "提示");
                    return false;
                }
            }

            if (IsVisibleCustomer && !IsVisibleWarehouse)
            {
                if (!gropType.Any(a => a == SelectFormCommon.SelectFormType.Customer.ToString()))
                {
                    BusinessCommon.ShowMessage($"【{TagTitle}】的渠道条件不能为空", "提示");
                    return false;
                }
            }

            // Example: with both pickers shown and only Customer rows present, this rule passes
            // although no warehouse is chosen.
            if (IsVisibleCustomer && IsVisibleWarehouse)
            {
                if (!gropType.Any(a => a == SelectFormCommon.SelectFormType.Customer.ToString())
                    && !gropType.Any(a => a == SelectFormCommon.SelectFormType.Warehouse.ToString()))
                {
                    BusinessCommon.ShowMessage($"【{TagTitle}】的仓库条件和渠道条件不能为空(至少二选一)", "提示");
                    return false;
                }
            }

            if (IsVisibleGoods)
            {
                if (!gropType.Any(a => a == SelectFormCommon.SelectFormType.Goods.ToString()))
                {
                    BusinessCommon.ShowMessage($"【{TagTitle}】的货号条件不能为空", "提示");
                    return false;
                }
            }
            return true;
        }
    }
}
