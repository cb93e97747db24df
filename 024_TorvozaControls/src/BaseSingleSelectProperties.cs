/*
 * Holds the settings and selection state of a single-select control. These cover which table
 * supplies rows, which columns give the shown text and the value, which columns are visible and
 * with what captions, and which row is selected. Setting DataSource copies the table by default,
 * applies the captions to its columns and raises DataSourceChanged; setting DataSourceCaptions
 * runs that setter again. SelectedValue and SelectedText read from the selected row, and assigning
 * SelectedValue searches the table and selects the first matching row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace Torvoza.Controls
{
    /// <summary>
    /// SingleSelectControl的屬性設定
    /// </summary>
    public class BaseSingleSelectProperties
    {
        /// <summary>
        /// The handler's bool result is not read by the DataSource setter.
        /// </summary>
        public delegate bool DataSourceChangedEventHandler(DataTable dt);

        private bool useBakDataSource;      // 是否使用備份的資料來源 (當DataSource為記憶體Table時，若外面此Table被異動，此物件也會跟著變動。所以此物件預設會直接clone一份資料)
        private string displayColumn;          // 要呈現顯示的欄位        
        private string valueColumn;            // 要呈現值的欄位        
        private List<string> visibleColumns;   // 要顯示的欄位
        private Dictionary<string, string> captions; // 指定要顯示的欄位與標題        
        private DataTable dataSource;       // 資料來源
        private DataRow selectedDataRow;    // 目前選取的DataRow

        /// <summary>
        /// 欄位順序有異動時的事件
        /// </summary>
        public event EventHandler VisibleColumnsChanged;

        /// <summary>
        /// 是否使用備份的資料來源 (當DataSource為記憶體Table時，若外面此Table被異動，此物件也會跟著變動。所以此物件預設會直接clone一份資料)
        /// </summary>
        public bool UseBakDataSource
        {
            get { return this.useBakDataSource; }
            set { this.useBakDataSource = value; }
        }

        /// <summary>
        /// 是否有指定要顯示的Columns
        /// </summary>
        public bool UseVisibleColumns
        {
            // True once at least one column name is listed; the list must not be null here.
            get { return this.visibleColumns.Count >= 1; }
        }

        /// <summary>
        /// 要呈現顯示的欄位
        /// </summary>
        public string DisplayColumn
        {
            get { return this.displayColumn; }
            set { this.displayColumn = value; }
        }

        /// <summary>
        /// 要呈現的值的欄位
        /// </summary>
        public string ValueColumn
        {
            get { return this.valueColumn; }
            set { this.valueColumn = value; }
        }

        /// <summary>
        /// 要顯示的欄位
        /// </summary>
        public List<string> VisibleColumns
        {
            get { return this.visibleColumns; }
            set {
                this.visibleColumns = value;
                // Raised on every assignment, even of the same list, with the new list as sender
                // rather than this object.
                if (this.VisibleColumnsChanged != null)
                {
                    this.VisibleColumnsChanged(value, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// 指定要顯示的欄位與標題   //  key: FieldName  value: Caption
        /// </summary>
        public Dictionary<string, string> DataSourceCaptions
        {
            get { return this.captions; }
            set
            {
                this.captions = value;

                // 如果DataSource已經設定的情況下，重新設定，讓表頭caption能被設定到
                if (this.DataSource != null)
                {
                    // Reassigning runs the DataSource setter again: the table is copied once more
                    // when UseBakDataSource is on, captions go onto the new copy, and
                    // DataSourceChanged fires again.
                    this.DataSource = this.dataSource;
                }
            }
        }

        /// <summary>
        /// 資料來源
        /// </summary>
        public DataTable DataSource
        {
            get { return this.dataSource; }
            set
            {
                // 若有需要，複製一份資料
                if (this.useBakDataSource && value != null) value = value.Copy();
                // With UseBakDataSource on, a null value is stored without copying; with it off, later
                // outside edits to the table show up here.
                this.dataSource = value;

                // Caption
                if (this.captions.Count >= 1 && this.dataSource != null)
                {
                    // Only columns named as caption keys are changed; when a copy was made, the
                    // caller's own table keeps its captions.
                    foreach (DataColumn dataColumn in this.dataSource.Columns)
                    {
                        if (this.captions.ContainsKey(dataColumn.ColumnName))
                            dataColumn.Caption = this.captions[dataColumn.ColumnName];
                    }
                }

                // 呼叫
                if (this.DataSourceChanged != null)
                {
                    // Handlers get the stored table, which is the copy when one was made.
                    this.DataSourceChanged(value);
                }
            }
        }

        /// <summary>
        /// 目前選取的DataRow
        /// </summary>
        public DataRow SelectedDataRow
        {
            get { return this.selectedDataRow; }
            set { this.selectedDataRow = value; }
        }

        /// <summary>
        /// 目前選取的DataRow的要顯示的值
        /// </summary>
        public object SelectedValue
        {
            get
            {
                if (this.dataSource == null) return null;
                if (this.SelectedDataRow == null) return null;

                if (!string.IsNullOrEmpty(this.ValueColumn))
                {
                    // Reads from the selected row; null is returned above when none is selected.
                    return this.SelectedDataRow[this.ValueColumn];
                }
                else
                {
                    // With no ValueColumn the value comes from the first primary-key column, or
                    // from column 0 when the table has no key.
                    DataColumn[] masterKeys = this.dataSource.PrimaryKey;

                    if (masterKeys == null || masterKeys.Length == 0)
                    {
                        return this.SelectedDataRow[0];
                    }
                    else
                    {
                        return this.SelectedDataRow[masterKeys[0]];
                    }
                }
            }
            set
            {
                if (this.dataSource == null) return;

                // The value becomes a filter literal: null turns into an empty string and quotes
                // are doubled, so "O'Neil" gives Name='O''Neil'.
                string filterValue = Convert.ToString(value).Replace("'", "''");

                if (!string.IsNullOrEmpty(this.ValueColumn))
                {
                    DataRow[] rows = this.dataSource.Select(string.Format("{0}='{1}'", this.ValueColumn, filterValue));

                    // Only the first matching row is selected; with no match the earlier selection
                    // stays.
                    if (rows.Length == 0) return;
                    this.SelectedDataRow = rows[0];
                }
                else
                {
                    DataColumn[] masterKeys = this.dataSource.PrimaryKey;
                    if (masterKeys == null || masterKeys.Length == 0)
                    {
                        // Same column choice as the getter: column 0 when there is neither
                        // ValueColumn nor a key.
                        DataRow[] rows = this.dataSource.Select(string.Format("{0}='{1}'", this.dataSource.Columns[0].ColumnName, filterValue));
                        if (rows.Length == 0) return;

                        this.SelectedDataRow = rows[0];
                    }
                    else
                    {
                        DataRow[] rows = this.dataSource.Select(string.Format("{0}='{1}'", masterKeys[0].ColumnName, filterValue));
                        if (rows.Length == 0) return;

                        this.SelectedDataRow = rows[0];
                    }
                }
            }
        }

        /// <summary>
        /// 目前選取的DataRow的要顯示的文字
        /// </summary>
        public string SelectedText
        {
            get
            {
                object value;

                if (this.SelectedDataRow == null) return "";

                if (!string.IsNullOrEmpty(this.DisplayColumn))
                {
                    // DisplayColumn is read directly from the row; with no row selected an empty
                    // string is returned above.
                    value = this.SelectedDataRow[this.DisplayColumn];
                }
                else
                {
                    // Without DisplayColumn the text falls back to SelectedValue, so it follows
                    // the same column choice.
                    value = this.SelectedValue;
                }

                // A DBNull cell and a null value both give an empty string.
                if (value == DBNull.Value || value == null) return "";

                return value.ToString();
                
            }
        }

        /// <summary>
        /// 資料來源有異動時會呼叫的事件
        /// </summary>
        public event DataSourceChangedEventHandler DataSourceChanged;

        /// <summary>
        /// 建構子
        /// </summary>
        public BaseSingleSelectProperties()
        {
            // Copying is on by default, and the empty column names make SelectedValue and
            // SelectedText use their fallbacks.
            this.useBakDataSource = true;
            this.displayColumn = String.Empty;
            this.valueColumn = String.Empty;
            this.visibleColumns = new List<string>();
            this.captions = new Dictionary<string, string>();
        }
    }
}
