using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Eip.Controls
{
    /// <summary>
    /// 选择窗体的数据列表: 上为查询所得的一页数据, 多选时下为已选的数据.
    /// 多选时双击(或回车)一行加入已选, 双击已选的一行移出; 单选时双击一行即为选定
    /// </summary>
    public class DataListControl : XtraUserControl
    {
        public delegate void SelectedChangedEventHandler();

        public event SelectedChangedEventHandler SelectedChanged;

        private readonly GridControl gridData = new GridControl { Dock = DockStyle.Fill };
        private readonly GridControl gridSelected = new GridControl { Dock = DockStyle.Bottom, Height = 160 };
        private readonly GridView viewData = new GridView();
        private readonly GridView viewSelected = new GridView();
        private Dictionary<string, string> dataCaption = new Dictionary<string, string>();
        private DataTable selected;
        private bool isMultiSelect;

        public DataListControl()
        {
            gridData.MainView = viewData;
            gridSelected.MainView = viewSelected;
            viewData.OptionsBehavior.Editable = false;
            viewSelected.OptionsBehavior.Editable = false;
            Controls.Add(gridData);
            Controls.Add(gridSelected);
            viewData.DoubleClick += (s, e) => SelectFocusedRow();
            viewData.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) SelectFocusedRow(); };
            viewSelected.DoubleClick += (s, e) => RemoveFocusedRow();
            gridSelected.Visible = false;
        }

        public bool IsMultiSelect
        {
            get { return isMultiSelect; }
            set { isMultiSelect = value; gridSelected.Visible = value; }
        }

        /// <summary>
        /// 显示的列(字段名, 标题), 依次
        /// </summary>
        public Dictionary<string, string> DataCaption
        {
            get { return dataCaption; }
            set
            {
                dataCaption = value ?? new Dictionary<string, string>();
                SetColumns(viewData);
                SetColumns(viewSelected);
            }
        }

        /// <summary>
        /// 查询所得的数据
        /// </summary>
        public DataTable DataSource
        {
            get { return gridData.DataSource as DataTable; }
            set { gridData.DataSource = value; }
        }

        /// <summary>
        /// 已选的数据(只取 DataCaption 的列)
        /// </summary>
        public DataTable SelectedDataSource
        {
            get { return selected; }
            set
            {
                selected = NewSelectedTable(value);
                if (value != null)
                {
                    foreach (DataRow row in value.Rows) AddSelected(row);
                }
                gridSelected.DataSource = selected;
            }
        }

        /// <summary>
        /// 多选时为已选的数据; 单选时为当前行, 没有时为 null
        /// </summary>
        public DataTable SelectedData()
        {
            if (IsMultiSelect) return selected == null ? NewSelectedTable(DataSource) : selected.Copy();
            DataRow row = viewData.GetFocusedDataRow();
            if (row == null) return null;
            DataTable table = NewSelectedTable(row.Table);
            Copy(row, table);
            return table;
        }

        public void ClearSelect()
        {
            if (selected != null) selected.Rows.Clear();
        }

        private void SelectFocusedRow()
        {
            DataRow row = viewData.GetFocusedDataRow();
            if (row == null) return;
            if (!IsMultiSelect)
            {
                if (SelectedChanged != null) SelectedChanged();
                return;
            }
            if (selected == null) SelectedDataSource = null;
            AddSelected(row);
        }

        private void RemoveFocusedRow()
        {
            DataRow row = viewSelected.GetFocusedDataRow();
            if (row != null) selected.Rows.Remove(row);
        }

        /// <summary>
        /// 加入已选; 第一列的值已选过的不再加
        /// </summary>
        private void AddSelected(DataRow row)
        {
            string key = selected.Columns[0].ColumnName;
            if (row.Table.Columns.Contains(key) && selected.Select(string.Format("[{0}] = '{1}'", key, row[key].ToString().Replace("'", "''"))).Length > 0) return;
            Copy(row, selected);
        }

        private static void Copy(DataRow row, DataTable table)
        {
            DataRow copy = table.NewRow();
            foreach (DataColumn column in table.Columns)
            {
                if (row.Table.Columns.Contains(column.ColumnName)) copy[column.ColumnName] = row[column.ColumnName];
            }
            table.Rows.Add(copy);
        }

        private DataTable NewSelectedTable(DataTable source)
        {
            DataTable table = new DataTable("Selected");
            foreach (string field in dataCaption.Keys) table.Columns.Add(field, typeof(string));
            if (table.Columns.Count == 0 && source != null)
            {
                foreach (DataColumn column in source.Columns) table.Columns.Add(column.ColumnName, typeof(string));
            }
            return table;
        }

        private void SetColumns(GridView view)
        {
            view.Columns.Clear();
            foreach (KeyValuePair<string, string> caption in dataCaption) view.Columns.AddVisible(caption.Key, caption.Value);
        }
    }
}
