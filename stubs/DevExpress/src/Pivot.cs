// Stand-in for DevExpress.XtraPivotGrid, XtraSplashScreen and XtraWaitForm (the library is served by no
// registry): a pivot grid that sums its data fields by row and column field values into a DataGridView, a
// wait form shown on its own thread, and a progress panel.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea = 0, ColumnArea = 1, FilterArea = 2, DataArea = 3 }
    public enum PivotGridHitTest { None, Cell, Value, HeadersArea }

    public class PivotGridField
    {
        private PivotArea area;
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { FieldName = fieldName; Caption = fieldName; this.area = area; }
        internal PivotGridControl Owner;
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public PivotArea Area { get { return area; } set { area = value; Owner?.RefreshData(); } }
        public int AreaIndex { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 100;
        public PivotSummaryType SummaryType { get; set; } = PivotSummaryType.Sum;
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PivotGridFieldOptions Options { get; } = new PivotGridFieldOptions();
        public object Tag { get; set; }
        public override string ToString() { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; }
    }
    public enum PivotSummaryType { Sum, Count, Min, Max, Average }
    public class PivotGridFieldOptions
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowDrag { get; set; } = true;
        public bool ShowGrandTotal { get; set; } = true;
        public bool ShowTotals { get; set; } = true;
    }

    public class PivotGridFieldCollection : Collection<PivotGridField>
    {
        private readonly PivotGridControl owner;
        internal PivotGridFieldCollection(PivotGridControl owner) { this.owner = owner; }
        /// <summary>The field with this caption, field name or name.</summary>
        public PivotGridField this[string name] { get { return this.FirstOrDefault(f => f.Caption == name) ?? this.FirstOrDefault(f => f.FieldName == name) ?? this.FirstOrDefault(f => f.Name == name); } }
        public PivotGridField Add() { var f = new PivotGridField(); Add(f); return f; }
        public PivotGridField Add(string fieldName, PivotArea area) { var f = new PivotGridField(fieldName, area); Add(f); return f; }
        public void AddRange(PivotGridField[] fields) { foreach (PivotGridField f in fields) Add(f); }
        protected override void InsertItem(int index, PivotGridField item) { base.InsertItem(index, item); item.Owner = owner; owner.RefreshData(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner.RefreshData(); }
        protected override void ClearItems() { base.ClearItems(); owner.RefreshData(); }
    }

    public class PivotGridOptionsView
    {
        private bool rowTotals = true, columnTotals = true;
        internal Action Changed;
        public bool ShowRowTotals { get { return rowTotals; } set { rowTotals = value; Changed?.Invoke(); } }
        public bool ShowColumnTotals { get { return columnTotals; } set { columnTotals = value; Changed?.Invoke(); } }
        public bool ShowRowGrandTotals { get; set; } = true;
        public bool ShowColumnGrandTotals { get; set; } = true;
        public bool ShowFilterHeaders { get; set; } = true;
        public bool ShowDataHeaders { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowRowHeaders { get; set; } = true;
    }
    public class PivotGridOptionsBehavior { public bool BestFitConsiderCustomAppearance { get; set; } }
    public class PivotGridOptionsPrint { public bool MergeRowFieldValues { get; set; } = true; public bool MergeColumnFieldValues { get; set; } = true; }

    public class PivotCellEventArgs : EventArgs
    {
        internal PivotCellEventArgs(object value, int rowIndex, int columnIndex) { Value = value; RowIndex = rowIndex; ColumnIndex = columnIndex; }
        public object Value { get; }
        public int RowIndex { get; }
        public int ColumnIndex { get; }
    }
    public class PivotGridHitInfo
    {
        public PivotGridHitTest HitTest { get; internal set; }
        public PivotCellEventArgs CellInfo { get; internal set; }
    }

    /// <summary>
    /// Sums the data fields of DataSource for each combination of the row fields' values (rows) and the column
    /// fields' values (columns), with a total per row and per column when they are on.
    /// </summary>
    public class PivotCellDisplayTextEventArgs : EventArgs
    {
        public PivotCellDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void PivotCellDisplayTextEventHandler(object sender, PivotCellDisplayTextEventArgs e);

    public class PivotGridControl : UserControl, ISupportInitialize
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
        private object dataSource;

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection(this);
            OptionsView.Changed = RefreshData;
            Controls.Add(grid);
            grid.MouseDown += (s, e) => OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta));
            grid.CellFormatting += (s, e) =>
            {
                if (!(e.Value is decimal) || CustomCellDisplayText == null) return;
                var args = new PivotCellDisplayTextEventArgs(e.Value, Convert.ToString(e.Value));
                CustomCellDisplayText(this, args);
                e.Value = args.DisplayText;
                e.FormattingApplied = true;
            };
        }

        /// <summary>Lets the text of a data cell be changed before it shows.</summary>
        public event PivotCellDisplayTextEventHandler CustomCellDisplayText;

        public PivotGridFieldCollection Fields { get; }
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridOptionsBehavior OptionsBehavior { get; } = new PivotGridOptionsBehavior();
        public PivotGridOptionsPrint OptionsPrint { get; } = new PivotGridOptionsPrint();
        public object DataSource { get { return dataSource; } set { dataSource = value; RefreshData(); } }
        public string DataMember { get; set; } = "";

        /// <summary>The pivot table as it is shown.</summary>
        public DataTable Result { get; private set; } = new DataTable();

        private IEnumerable<PivotGridField> InArea(PivotArea area) { return Fields.Where(f => f.Visible && f.Area == area && !string.IsNullOrEmpty(f.FieldName)).OrderBy(f => f.AreaIndex); }

        public void RefreshData()
        {
            DataTable source = dataSource as DataTable ?? (dataSource as DataView)?.ToTable() ?? (dataSource as DataSet)?.Tables[DataMember ?? ""];
            var result = new DataTable("Pivot");
            if (source != null)
            {
                List<PivotGridField> rows = InArea(PivotArea.RowArea).Where(f => source.Columns.Contains(f.FieldName)).ToList();
                List<PivotGridField> cols = InArea(PivotArea.ColumnArea).Where(f => source.Columns.Contains(f.FieldName)).ToList();
                List<PivotGridField> data = InArea(PivotArea.DataArea).Where(f => source.Columns.Contains(f.FieldName)).ToList();
                Func<DataRow, IEnumerable<PivotGridField>, string> key = (r, fs) => string.Join(" | ", fs.Select(f => Convert.ToString(r[f.FieldName])));
                List<string> colKeys = source.Rows.Cast<DataRow>().Select(r => key(r, cols)).Distinct().OrderBy(k => k).ToList();
                foreach (PivotGridField f in rows) result.Columns.Add(f.ToString(), typeof(string));
                foreach (string ck in colKeys) foreach (PivotGridField d in data) result.Columns.Add(ColumnName(ck, d, cols.Count, data.Count), typeof(decimal));
                if (OptionsView.ShowRowTotals && cols.Count > 0) foreach (PivotGridField d in data) result.Columns.Add("Total " + d, typeof(decimal));
                foreach (var group in source.Rows.Cast<DataRow>().GroupBy(r => key(r, rows)).OrderBy(g => g.Key))
                {
                    DataRow row = result.NewRow();
                    DataRow first = group.First();
                    foreach (PivotGridField f in rows) row[f.ToString()] = Convert.ToString(first[f.FieldName]);
                    foreach (string ck in colKeys)
                        foreach (PivotGridField d in data)
                            row[ColumnName(ck, d, cols.Count, data.Count)] = Summarize(group.Where(r => key(r, cols) == ck), d);
                    if (OptionsView.ShowRowTotals && cols.Count > 0) foreach (PivotGridField d in data) row["Total " + d] = Summarize(group, d);
                    result.Rows.Add(row);
                }
                if (OptionsView.ShowColumnTotals && rows.Count > 0 && result.Rows.Count > 0)
                {
                    DataRow total = result.NewRow();
                    total[0] = "Grand Total";
                    foreach (DataColumn c in result.Columns) if (c.DataType == typeof(decimal)) total[c] = result.Rows.Cast<DataRow>().Sum(r => r[c] is decimal v ? v : 0m);
                    result.Rows.Add(total);
                }
            }
            Result = result;
            grid.DataSource = result;
        }

        private static string ColumnName(string colKey, PivotGridField data, int colFieldCount, int dataCount)
        {
            if (colFieldCount == 0) return data.ToString();
            return dataCount > 1 ? colKey + " - " + data : colKey;
        }

        private static decimal Summarize(IEnumerable<DataRow> rows, PivotGridField field)
        {
            var values = rows.Select(r => r[field.FieldName]).Where(v => v != null && !(v is DBNull)).ToList();
            switch (field.SummaryType)
            {
                case PivotSummaryType.Count: return values.Count;
                case PivotSummaryType.Min: return values.Count == 0 ? 0 : values.Min(v => Convert.ToDecimal(v));
                case PivotSummaryType.Max: return values.Count == 0 ? 0 : values.Max(v => Convert.ToDecimal(v));
                case PivotSummaryType.Average: return values.Count == 0 ? 0 : values.Average(v => Convert.ToDecimal(v));
                default: return values.Sum(v => Convert.ToDecimal(v));
            }
        }

        public PivotGridHitInfo CalcHitInfo(Point pt)
        {
            DataGridView.HitTestInfo info = grid.HitTest(pt.X, pt.Y);
            var hit = new PivotGridHitInfo();
            if (info.Type == DataGridViewHitTestType.Cell && grid.Columns[info.ColumnIndex].ValueType == typeof(decimal))
            {
                hit.HitTest = PivotGridHitTest.Cell;
                hit.CellInfo = new PivotCellEventArgs(grid[info.ColumnIndex, info.RowIndex].Value, info.RowIndex, info.ColumnIndex);
            }
            else if (info.Type == DataGridViewHitTestType.Cell) hit.HitTest = PivotGridHitTest.Value;
            else if (info.Type == DataGridViewHitTestType.ColumnHeader) hit.HitTest = PivotGridHitTest.HeadersArea;
            return hit;
        }

        /// <summary>Writes the pivot table as shown.</summary>
        public void ExportToXlsx(string filePath) { ExportToXlsx(filePath, null); }
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptions options)
        {
            var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Sheet1");
            NPOI.SS.UserModel.IRow header = sheet.CreateRow(0);
            for (int c = 0; c < Result.Columns.Count; c++) header.CreateCell(c).SetCellValue(Result.Columns[c].ColumnName);
            for (int r = 0; r < Result.Rows.Count; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < Result.Columns.Count; c++)
                {
                    object v = Result.Rows[r][c];
                    if (v is decimal d) row.CreateCell(c).SetCellValue((double)d); else row.CreateCell(c).SetCellValue(Convert.ToString(v));
                }
            }
            using (var fs = new FileStream(filePath, FileMode.Create, FileAccess.Write)) book.Write(fs);
        }

        /// <summary>Saves each field's name, area, index and visibility.</summary>
        public void SaveLayoutToXml(string xmlFile, DevExpress.Utils.OptionsLayoutBase options) { SaveLayoutToXml(xmlFile); }

        public void SaveLayoutToXml(string xmlFile)
        {
            var t = new DataTable("Field");
            t.Columns.Add("FieldName"); t.Columns.Add("Caption"); t.Columns.Add("Area", typeof(int)); t.Columns.Add("AreaIndex", typeof(int)); t.Columns.Add("Visible", typeof(bool));
            foreach (PivotGridField f in Fields) t.Rows.Add(f.FieldName, f.Caption, (int)f.Area, f.AreaIndex, f.Visible);
            t.WriteXml(xmlFile, XmlWriteMode.WriteSchema);
        }
        public void RestoreLayoutFromXml(string xmlFile)
        {
            var t = new DataTable();
            t.ReadXml(xmlFile);
            foreach (DataRow r in t.Rows)
            {
                PivotGridField f = Fields.FirstOrDefault(x => x.FieldName == (string)r["FieldName"]);
                if (f == null) continue;
                f.AreaIndex = (int)r["AreaIndex"]; f.Visible = (bool)r["Visible"]; f.Area = (PivotArea)(int)r["Area"];
            }
        }
        public void BestFit() { grid.AutoResizeColumns(); }
        public void BeginUpdate() { }
        public void EndUpdate() { RefreshData(); }
        public void BeginInit() { }
        public void EndInit() { RefreshData(); }
    }
}

namespace DevExpress.XtraPrinting
{
    public class XlsxExportOptions
    {
        public string SheetName { get; set; } = "Sheet1";
        public bool ShowGridLines { get; set; } = true;
    }
    public class XlsExportOptions
    {
        public string SheetName { get; set; } = "Sheet1";
        public bool ShowGridLines { get; set; } = true;
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A caption and a description under a busy marker.</summary>
    public class ProgressPanel : Panel
    {
        private readonly Label caption = new Label { Dock = DockStyle.Top, AutoSize = true };
        private readonly Label description = new Label { Dock = DockStyle.Top, AutoSize = true };
        public ProgressPanel() { Controls.Add(description); Controls.Add(caption); Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Left, Width = 24 }); }
        public string Caption { get { return caption.Text; } set { caption.Text = value; } }
        public string Description { get { return description.Text; } set { description.Text = value; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public bool ShowCaption { get; set; } = true;
        public bool ShowDescription { get; set; } = true;
    }

    /// <summary>The form a splash screen manager shows while work runs.</summary>
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        public virtual void SetCaption(string caption) { }
        public virtual void SetDescription(string description) { }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows a wait form on its own UI thread until CloseForm.</summary>
    public class SplashScreenManager
    {
        private static SplashScreenManager current;
        private DevExpress.XtraWaitForm.WaitForm form;
        private Thread thread;
        private readonly ManualResetEvent shown = new ManualResetEvent(false);

        public static SplashScreenManager Default { get { return current; } }
        public bool IsSplashFormVisible { get { return form != null; } }

        public static void ShowForm(Type formType) { ShowForm(formType, true, true); }
        public static void ShowForm(Type formType, bool useFadeIn, bool useFadeOut) { ShowForm(null, formType, useFadeIn, useFadeOut); }
        public static void ShowForm(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut)
        {
            if (current != null) return;
            var manager = new SplashScreenManager();
            current = manager;
            manager.thread = new Thread(() =>
            {
                manager.form = (DevExpress.XtraWaitForm.WaitForm)Activator.CreateInstance(formType);
                manager.form.StartPosition = FormStartPosition.CenterScreen;
                manager.form.Shown += (s, e) => manager.shown.Set();
                Application.Run(manager.form);
            });
            manager.thread.SetApartmentState(ApartmentState.STA);
            manager.thread.IsBackground = true;
            manager.thread.Start();
            manager.shown.WaitOne(5000);
        }

        public static void CloseForm() { CloseForm(false, 0, null); }
        public static void CloseForm(bool throwException) { CloseForm(throwException, 0, null); }
        public static void CloseForm(bool throwException, int delay, Form parentForm)
        {
            SplashScreenManager manager = current;
            current = null;
            if (manager?.form == null) return;
            if (delay > 0) Thread.Sleep(delay);
            manager.Invoke(f => f.Close());
            manager.thread.Join(5000);
        }

        private void Invoke(Action<DevExpress.XtraWaitForm.WaitForm> action)
        {
            if (form == null || form.IsDisposed) return;
            try { form.Invoke(new Action(() => action(form))); } catch (ObjectDisposedException) { } catch (InvalidOperationException) { }
        }

        public void SetWaitFormCaption(string caption) { Invoke(f => f.SetCaption(caption)); }
        public void SetWaitFormDescription(string description) { Invoke(f => f.SetDescription(description)); }
        public void SendCommand(Enum cmd, object arg) { Invoke(f => f.ProcessCommand(cmd, arg)); }
    }
}

namespace DevExpress.Spreadsheet
{
    public interface IWorkbook
    {
        void LoadDocument(string fileName);
    }

    public class Worksheet
    {
        public Worksheet(string name) { Name = name; }
        public string Name { get; }
    }
}

namespace DevExpress.XtraSpreadsheet
{
    /// <summary>Shows a sheet of the document it loads, through NPOI; the box above picks the active sheet.</summary>
    public class SpreadsheetControl : UserControl, DevExpress.Spreadsheet.IWorkbook
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private readonly ComboBox sheets = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        private NPOI.SS.UserModel.IWorkbook book;
        public SpreadsheetControl()
        {
            Controls.Add(grid);
            Controls.Add(sheets);
            sheets.SelectedIndexChanged += (s, e) => ShowSheet(book.GetSheetAt(sheets.SelectedIndex));
        }
        public bool ReadOnly { get; set; }
        public DevExpress.Spreadsheet.IWorkbook Document { get { return this; } }
        public DevExpress.Spreadsheet.Worksheet ActiveWorksheet { get { return new DevExpress.Spreadsheet.Worksheet(book.GetSheetName(Math.Max(sheets.SelectedIndex, 0))); } }
        public void LoadDocument(string fileName)
        {
            using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read)) book = NPOI.SS.UserModel.WorkbookFactory.Create(fs);
            sheets.Items.Clear();
            for (int i = 0; i < book.NumberOfSheets; i++) sheets.Items.Add(book.GetSheetName(i));
            sheets.SelectedIndex = 0;
        }
        private void ShowSheet(NPOI.SS.UserModel.ISheet sheet)
        {
            var t = new DataTable();
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.GetRow(r);
                if (row == null) continue;
                while (t.Columns.Count < row.LastCellNum) t.Columns.Add();
                t.Rows.Add(Enumerable.Range(0, row.LastCellNum).Select(c => (object)Convert.ToString(row.GetCell(c))).ToArray());
            }
            grid.DataSource = t;
        }
    }
}
