/*
 * Keeps the data and settings behind a multi-select list by giving a DataTable a boolean selection
 * column, through which the rest of the control reads and changes the selection. Assigning
 * DataSource copies the table when UseBakDataSource is set, adds the selection column at ordinal
 * 0, and makes the other columns read-only unless AllowEditColumns lists them. It then carries
 * over previously selected rows when RetainSelected is on, applies captions and raises
 * DataSourceChanged. SelectedDataView and UnSelectedDataView filter on that column, and
 * GetSelectedDataTable and GetUnSelectedDataTable reduce the filtered rows to key columns.
 * UseCustSelColName must be true before SelColName is set, and both are read on every DataSource
 * assignment.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Torvoza.Controls {

    public partial class BaseMultiSelectProperties {
        /// <summary>
        /// A listener returns true to have the table it received accept its pending changes once
        /// the event returns.
        /// </summary>
        public delegate bool DataSourceChangedEventHandler(DataTable dt);

        /// <summary>
        /// When true, DataSource works on a copy, so the added column and read-only flags do not
        /// touch the caller's table.
        /// </summary>
        private bool useBakDataSource = true;
        private List<string> visibleColumns = new List<string>();
        /// <summary>
        /// Columns named here stay editable when the selection column is first added; every other
        /// column except the selection column becomes read-only.
        /// </summary>
        private List<string> allowEditColumns = new List<string>();
        /// <summary>
        /// Maps a column name to a caption. It is applied on each DataSource assignment, but only
        /// when it holds at least one entry.
        /// </summary>
        private Dictionary<string, string> dataSourceCaptions = new Dictionary<string, string>();
        private bool useCustSelColName;
        private string selColName;
        private DataTable dataSource;
        private bool retainSelected = true;
        private string displayFieldName = "";

        public event EventHandler VisibleColumnsChanged;

        public bool UseBakDataSource {
            get { return useBakDataSource; }
            set { useBakDataSource = value; }
        }

        public bool UseVisibleColumns {
            get { return visibleColumns.Count >= 1; }
        }

        public List<string> VisibleColumns {
            get { return visibleColumns; }
            set {
                visibleColumns = value;
                // The new list itself is passed as the event sender, with empty event args.
                if (VisibleColumnsChanged != null) this.VisibleColumnsChanged(value, EventArgs.Empty);
            }
        }

        public List<string> AllowEditColumns {
            get { return allowEditColumns; }
            set { allowEditColumns = value; }
        }

        public Dictionary<string, string> DataSourceCaptions {
            get { return dataSourceCaptions; }
            set {
                dataSourceCaptions = value;
                // Assigns the current table to itself so the setter runs again and applies the new
                // captions; with UseBakDataSource on, this also swaps in a copy.
                if (this.DataSource != null) this.DataSource = dataSource;
            }
        }

        public bool UseCustSelColName {
            get { return useCustSelColName; }
            set { useCustSelColName = value; }
        }

        public string SelColName {
            get {
                // A null or empty name falls back to SELECTED and is stored, so later reads return
                // the same name.
                if (string.IsNullOrEmpty(selColName)) selColName = "SELECTED";
                return selColName;
            }
            set {
                // Assignments are ignored unless UseCustSelColName is already true.
                if (useCustSelColName) selColName = value;
            }
        }

        public DataTable DataSource {
            get { return dataSource; }
            set {
                // Null clears the table without raising DataSourceChanged.
                if (value == null) {
                    dataSource = value;
                    return;
                }

                if (useBakDataSource)
                    value = value.Copy();

                // The column setup runs only when the selection column is missing, so a table that
                // already has one keeps its own column flags.
                if (!value.Columns.Contains(SelColName)) {
                    DataColumn c = value.Columns.Add(SelColName, typeof(bool));
                    c.DefaultValue = false;
                    c.Caption = "";
                    // Ordinal 0 puts the selection column first; the no-primary-key paths below
                    // then rely on index 1 being the first data column.
                    c.SetOrdinal(0);

                    // Rows already present get DBNull in the new column because DefaultValue is
                    // set after the add; setting them to false lets the true and false filters
                    // cover every row.
                    foreach (DataRow r in value.Rows) {
                        if (r[SelColName] == DBNull.Value) r[SelColName] = false;
                    }
                    //设置列只读
                    foreach (DataColumn c2 in value.Columns) {
                        if (c2.ColumnName == SelColName) continue;
                        if (!AllowEditColumns.Contains(c2.ColumnName))
                            c2.ReadOnly = true;
                    }
                }

                // On the first assignment, this makes the retention step below read its selected
                // rows from the incoming table itself.
                if (dataSource == null) dataSource = value;
                //如果直接设置新的数据源, 那么默认保留已选择的记录
                if (RetainSelected)
                {
                    // Snapshot of the rows selected so far, to be matched into the new table by
                    // primary key.
                    DataTable dtOld = SelectedDataView.ToTable();
                    System.Text.StringBuilder filter = new System.Text.StringBuilder();
                    DataColumn[] keyColumns = new DataColumn[DataSource.PrimaryKey.Length];
                    for (int i = 0; i < keyColumns.Length; i++)
                        keyColumns[i] = dtOld.Columns[DataSource.PrimaryKey[i].ColumnName];
                    foreach (DataRow row in dtOld.Rows) {
                        filter.Length = 0;
                        // Builds one equality clause per key column and doubles any quotes: key ID
                        // = A'B gives ([ID]='A''B' and 1=1), where the trailing 1=1 closes the
                        // last 'and'.
                        foreach (DataColumn c in keyColumns)
                            filter.AppendFormat("[{0}]='{1}' and ", c.ColumnName, Convert.ToString(row[c]).Replace("'", "''"));
                        // Without a primary key, the column at index 1 alone identifies the row.
                        if (keyColumns.Length == 0)
                            filter.AppendFormat("[{0}]='{1}' and ", dtOld.Columns[1].ColumnName, Convert.ToString(row[dtOld.Columns[1]]).Replace("'", "''"));
                        DataRow[] drs = value.Select(string.Format("({0}1=1)", filter.ToString()));
                        if (drs.Length == 0) continue;
                        // Matching rows in the new table are deleted so that the merged-in old
                        // row, still marked selected, takes their place.
                        foreach (DataRow drNew in drs) drNew.Delete();
                    }
                    value.Merge(dtOld);
                    dataSource = value;
                }

                //设置新的字段标题
                if (dataSourceCaptions.Count >= 1) {
                    foreach (DataColumn c in dataSource.Columns) {
                        if (dataSourceCaptions.ContainsKey(c.ColumnName))
                            c.Caption = dataSourceCaptions[c.ColumnName];
                    }
                    dataSource.Columns[SelColName].Caption = "X";
                }

                // The event receives the incoming table. If the handler result is true and a table
                // is held, that table accepts its changes, so the deletions and merged rows become
                // unchanged rows.
                if (this.DataSourceChanged != null)
                    if (this.DataSourceChanged(value)) {
                        if (dataSource != null) value.AcceptChanges();
                    }
            }
        }

        public bool RetainSelected {
            get { return retainSelected; }
            set { retainSelected = value; }
        }

        /// <summary>
        /// A new DataView is built on every read, so each caller gets its own filter over the
        /// current table; it is null when there is no table.
        /// </summary>
        public DataView UnSelectedDataView {
            get {
                if (dataSource == null) return null;
                DataView dv = new DataView(DataSource);
                dv.RowFilter = string.Format("[{0}]=false", SelColName);
                return dv;
            }
        }

        public DataView SelectedDataView {
            get {
                if (dataSource == null) return null;
                DataView dv = new DataView(DataSource);
                dv.RowFilter = string.Format("[{0}]=true", SelColName);
                return dv;
            }
        }

        public string DisplayFieldName {
            get { return displayFieldName; }
            set { displayFieldName = value; }
        }

        /// <summary>
        /// Copies the selected rows. With allColumns true it drops only the selection column;
        /// otherwise it keeps just the primary key columns, or the column at index 1 when there is
        /// no key.
        /// </summary>
        public DataTable GetSelectedDataTable(bool allColumns) {
            if (SelectedDataView == null) return null;

            DataTable dtRet = SelectedDataView.ToTable();
            if (dtRet == null) return null;

            if (allColumns) {
                if (dtRet.Columns.Contains(SelColName))
                    dtRet.Columns.Remove(SelColName);
                return dtRet;
            }

            DataColumn[] keyColumns = new DataColumn[DataSource.PrimaryKey.Length];

            // Key columns are looked up by name in the copy, so the reference comparison below
            // matches the copy's own columns.
            for (int i = 0; i < keyColumns.Length; i++)
                keyColumns[i] = dtRet.Columns[DataSource.PrimaryKey[i].ColumnName];

            if (keyColumns == null || keyColumns.Length == 0)    //没有主键的情况
            {
                // A single-column copy is returned as is, since it has no column at index 1 to
                // keep.
                if (dtRet.Columns.Count == 1) return dtRet;

                // Example: SELECTED, Code, Name, Qty loses Qty and Name here, then SELECTED at
                // index 0, leaving only Code.
                for (int i = dtRet.Columns.Count - 1; i >= 2; i--)
                    dtRet.Columns.RemoveAt(i);
                dtRet.Columns.RemoveAt(0);
            }
            else { //有主键的情况
                // Columns to drop are gathered first and removed afterwards, so the column
                // collection is not changed while it is being enumerated.
                System.Collections.ArrayList alDelColumn = new System.Collections.ArrayList();
                foreach (DataColumn c in dtRet.Columns) {
                    bool ret = false;
                    for (int i = 0; i < keyColumns.Length; i++) {
                        if (c == keyColumns[i]) {
                            ret = true;
                            break;
                        }
                    }
                    if (ret) continue;
                    alDelColumn.Add(c);
                }

                foreach (DataColumn c in alDelColumn) {
                    dtRet.Columns.Remove(c);
                }

            }

            return dtRet;
        }

        /// <summary>
        /// Works like GetSelectedDataTable on the unselected rows, but without the single-column
        /// shortcut.
        /// </summary>
        public DataTable GetUnSelectedDataTable(bool allColumns) {
            DataTable dtRet = UnSelectedDataView.ToTable();
            if (dtRet == null) return null;

            if (allColumns) {
                if (dtRet.Columns.Contains(SelColName))
                    dtRet.Columns.Remove(SelColName);
                return dtRet;
            }

            DataColumn[] keyColumns = new DataColumn[DataSource.PrimaryKey.Length];

            for (int i = 0; i < keyColumns.Length; i++)
                keyColumns[i] = dtRet.Columns[DataSource.PrimaryKey[i].ColumnName];

            if (keyColumns == null || keyColumns.Length == 0)    //没有主键的情况
            {
                for (int i = dtRet.Columns.Count - 1; i >= 2; i--)
                    dtRet.Columns.RemoveAt(i);
                dtRet.Columns.RemoveAt(0);
            }
            else { //有主键的情况
                System.Collections.ArrayList alDelColumn = new System.Collections.ArrayList();
                foreach (DataColumn c in dtRet.Columns) {
                    bool ret = false;
                    for (int i = 0; i < keyColumns.Length; i++) {
                        if (c == keyColumns[i]) {
                            ret = true;
                            break;
                        }
                    }
                    if (ret) continue;
                    alDelColumn.Add(c);
                }

                foreach (DataColumn c in alDelColumn) {
                    dtRet.Columns.Remove(c);
                }

            }

            return dtRet;

        }

        public void AcceptChanges() {
            if (dataSource != null) dataSource.AcceptChanges();
        }

        public void RejectChanges() {
            if (dataSource != null) dataSource.RejectChanges();
        }

        /// <summary>
        /// Selects every row of the current table that has a row in dt with the same values in the
        /// named key columns, then accepts changes; rows already selected stay selected. With keys
        /// ID and Type and a row holding 5 and A, dt is searched with 1=1 and [ID]='5' and
        /// [Type]='A'.
        /// </summary>
        public void SetSelectData(DataTable dt, params object[] keys) {
            if (dt == null) return;
            DataRow[] drs = null;
            foreach (DataRow rw in dataSource.Rows) {
                string filter = "1=1";
                foreach (string key in keys) {
                    filter += string.Format(" and [{0}]='{1}'", key, rw[key]);
                }
                drs = dt.Select(filter);
                if (drs.Length == 0) continue;
                rw[SelColName] = true;
            }
            AcceptChanges();
        }

        /// <summary>
        /// Clears every selection flag and accepts changes, so a later RejectChanges will not bring
        /// the old selection back.
        /// </summary>
        public void UnSelectAll() {
            if (dataSource == null) return;
            foreach (DataRow rw in dataSource.Rows)
                rw[SelColName] = false;
            AcceptChanges();
        }

        public event DataSourceChangedEventHandler DataSourceChanged;

        /// <summary>
        /// Raises DataSourceChanged for the table already held, for tables changed in place rather
        /// than through a new DataSource assignment.
        /// </summary>
        public void OnDataSourceChanged() {
            DataTable dt = dataSource;
            if (this.DataSourceChanged != null)
                if (this.DataSourceChanged(dt)) {
                    if (dataSource != null) dt.AcceptChanges();
                }

        }

    }
}
