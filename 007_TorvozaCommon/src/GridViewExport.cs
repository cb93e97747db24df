/*
 * Writes the rows of a DevExpress GridView to an Excel XML Spreadsheet file and can open that file
 * through the shell. ExportToXls drives the whole output in this order: styles, column widths, an
 * optional title, free-text header rows, column or banded headers, then either flat detail rows or
 * recursive group detail and subtotal rows, a totals row, and freeze-pane options. For banded
 * views, the header cells are laid out through a DataTable of band rows that FillBandInfo or
 * FillBandInfoNoSize fill and FillBandColumnIndex numbers. Columns whose field name ends in "s"
 * plus digits count as size fields, and each one expands into one header row per size class taken
 * from HSizeTable, which the SizeTable setter builds. ResetSummaryItem sets up the footer and
 * group summaries that the total rows later read back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid;
using Torvoza.Core;

namespace Torvoza.Common
{
    public partial class GridViewExport
    {
        /// <summary>
        /// Stores the view without checking it; almost every other member dereferences it, so a
        /// null view fails at first use.
        /// </summary>
        public GridViewExport(GridView gridView)
        {
            this.gridView = gridView;
        }

        /// <summary>
        /// The export methods use this field directly and the summary methods use the GridView
        /// property, but both refer to the same view.
        /// </summary>
        private GridView gridView = null;

        public GridView GridView
        {
            get { return gridView; }
            set { gridView = value; }
        }

        private string _SizeClassFieldName = "Size_Class";

        /// <summary>
        /// An empty or null value is put back to "Size_Class" on read, so callers never get an
        /// empty name.
        /// </summary>
        public string SizeClassFieldName
        {
            get
            {
                if (string.IsNullOrEmpty(_SizeClassFieldName)) _SizeClassFieldName = "Size_Class";
                return _SizeClassFieldName;
            }
            set { _SizeClassFieldName = value; }
        }

        private DataTable _SizeTable = null;

        /// <summary>
        /// Rebuilds HSizeTable from a table that must have Size_Class, FieldName and Size columns.
        /// Example: rows (A,S1,34), (A,S2,36), (B,S1,S) give HSizeTable["A"] = {S1:34, S2:36} and
        /// HSizeTable["B"] = {S1:S}. When a class and field name pair repeats, the later row
        /// overwrites the earlier one.
        /// </summary>
        public DataTable SizeTable
        {
            get { return _SizeTable; }
            set
            {
                _SizeTable = value;
                // Clearing first means that setting null leaves the map empty, which turns off the
                // size-header layout because FillBandInfo checks HSizeTable.Count.
                HSizeTable.Clear();
                if (SizeTable == null) return;
                // Sorting the supplied table's DefaultView makes the classes be added in ascending
                // order, and the stacked size header rows follow the order of HSizeTable.Keys.
                SizeTable.DefaultView.Sort = "Size_Class";
                foreach (DataRowView drv in SizeTable.DefaultView)
                {
                    string sizeClass = drv["Size_Class"].ToString();
                    if (!HSizeTable.ContainsKey(sizeClass))
                    {
                        HSizeTable[sizeClass] = new Dictionary<string, string>();
                    }
                    HSizeTable[sizeClass][drv["FieldName"].ToString()] = drv["Size"].ToString();
                }
            }
        }

        /// <summary>
        /// A three-state cache for IsExistsSizeField: 0 means not yet checked, 1 means a size
        /// column exists, -1 means none exists. Nothing resets it, so the first answer stays for
        /// the life of the instance.
        /// </summary>
        private int adjustSizeField = 0;

        /// <summary>
        /// Maps a size class to an inner map from size field suffix (as returned by
        /// GetSizeFieldName) to the caption shown in that class's header row.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> _HSizeTable;
        [System.ComponentModel.Browsable(false)]
        public Dictionary<string, Dictionary<string, string>> HSizeTable
        {
            get
            {
                if (_HSizeTable == null) _HSizeTable = new Dictionary<string, Dictionary<string, string>>();
                return _HSizeTable;
            }
        }

        private string _XlsSheetName = null;

        [System.ComponentModel.Category("Export Excel")]
        public string XlsSheetName
        {
            get
            {
                // A null or empty sheet name falls back to "Sheet1" on read.
                if (string.IsNullOrEmpty(_XlsSheetName)) _XlsSheetName = "Sheet1";
                return _XlsSheetName;
            }
            set { _XlsSheetName = value; }
        }

        /// <summary>
        /// The title row is written only when this text is not null, empty or whitespace.
        /// </summary>
        private string _XlsExportTitle = null;

        [System.ComponentModel.Category("Export Excel")]
        public string XlsExportTitle
        {
            get { return _XlsExportTitle; }
            set { _XlsExportTitle = value; }
        }

        /// <summary>
        /// Each string becomes its own header row, merged across all visible columns and placed
        /// after the title.
        /// </summary>
        private List<string> _XlsHeader = null;

        public List<string> XlsHeader
        {
            get
            {
                if (_XlsHeader == null) _XlsHeader = new List<string>();
                return _XlsHeader;
            }
        }

        /// <summary>
        /// Field names listed here get no summary from ResetSummaryItem.
        /// </summary>
        private List<string> _ExcludedSummaryColumns = null;

        public List<string> ExcludedSummaryColumns
        {
            get
            {
                if (_ExcludedSummaryColumns == null) _ExcludedSummaryColumns = new List<string>();
                return _ExcludedSummaryColumns;
            }
        }

        /// <summary>
        /// Writes one Column element for each visible column, in visible order. Size fields get a
        /// fixed narrow width of 35 with auto-fit turned off, and every other column keeps Excel's
        /// default. The returned count is ignored by ExportToXls.
        /// </summary>
        protected int XlsWriteColumnProps(TextWriter tw, GridView view)
        {
            int ColumnCount = 0;
            foreach (GridColumn col in view.VisibleColumns)
            {
                if (IsSizeField(col.FieldName))
                {
                    tw.WriteLine(@"<Column ss:AutoFitWidth=""0"" ss:Width=""35""/>");
                }
                else
                {
                    tw.WriteLine(@"<Column />");
                }
                ColumnCount++;
            }
            return ColumnCount;
        }

        public virtual void ExportToXls()
        {
            // The name is the temp folder, a "~", 32 hex digits from a new Guid and ".xls". The
            // file is then opened, and nothing here deletes it.
            string fileName = Path.GetTempPath() + @"~" + Guid.NewGuid().ToString("N") + ".xls";
            ExportToXls(fileName, true);
        }

        protected virtual int XlsWriteHeader(TextWriter tw, GridView view)
        {
            int colCount = view.VisibleColumns.Count;
            foreach (string h in XlsHeader)
            {
                tw.WriteLine(@"<Row ss:AutoFitHeight=""1"">");
                // MergeAcross counts the extra cells, so with 6 visible columns the value 5 makes
                // the cell span all 6.
                tw.WriteLine(@"<Cell ss:StyleID=""MyHeader"" ss:MergeAcross=""{0}"">", colCount - 1);
                tw.WriteLine(@"<Data ss:Type=""String"">{0}</Data>", EncodeXml(h));
                tw.WriteLine(@"</Cell>");
                tw.WriteLine(@"</Row>");
            }
            // Returns the number of rows written so that ExportToXls can advance its rowIndex past
            // them.
            return XlsHeader.Count;
        }

        public virtual string EncodeXml(string src)
        {
            // The ampersand is replaced first so that the entities added by the later replacements
            // are not escaped a second time. The result is trimmed, and a null argument throws.
            return src.Replace("&", "&amp;").Replace(">", "&gt;").Replace("<", "&lt;").Trim();
        }

        public DataTable GetBandInfo()
        {
            // Builds the band table for the view's current MaxBandLevel.
            return GetBandInfo(MaxBandLevel);
        }

        /// <summary>
        /// Adds the header cells for band gb, then recurses through its visible child bands via
        /// FillBandInfo, which checks for size mode again. A band with an empty Name adds one row
        /// per visible column at its own level. A named band adds one merged row, and if it is a
        /// leaf, its columns go on row maxBandLevel + 1 below it.
        /// </summary>
        protected void FillBandInfoNoSize(DataTable dt, GridBand gb, int maxBandLevel)
        {
            // Counts visible columns across all leaf descendants; this becomes the band's
            // horizontal merge width.
            int colCount = GetBandVisibleColumnCount(gb, 0);
            if (string.IsNullOrEmpty(gb.Name))
            {
                // Example: if the root has a single child band, the span is 0; if maxBandLevel is
                // 1, it is 1; if maxBandLevel is 3, it is 2.
                int maxRowSpan = ((gb.RootBand.Children.Count == 1) ? 0 : ((maxBandLevel <= 1) ? 1 : maxBandLevel - 1));
                foreach (BandedGridColumn col in gb.Columns)
                {
                    if (!col.Visible)
                    {
                        continue;
                    }
                    DataRow dr = dt.NewRow();
                    dr["BandLevel"] = gb.BandLevel;
                    dr["Name"] = col.Name;
                    dr["Caption"] = col.Caption;
                    dr["ColumnSpan"] = 0;
                    dr["RowSpan"] = maxRowSpan;
                    dr["RowIndex"] = gb.BandLevel;
                    // ColumnIndex here is the column's visible index. FillBandColumnIndex
                    // recomputes ColumnIndex for rows at the levels it walks.
                    dr["ColumnIndex"] = col.ColVIndex;
                    dt.Rows.Add(dr);
                }
            }
            else
            {
                DataRow dr = dt.NewRow();
                dr["BandLevel"] = gb.BandLevel;
                dr["Name"] = gb.Name;
                dr["Caption"] = gb.Caption;
                dr["RowIndex"] = gb.BandLevel;
                // MergeAcross counts the extra cells, so a band that covers 3 visible columns gets
                // 2.
                dr["ColumnSpan"] = colCount - 1;
                if (!gb.HasChildren)
                {
                    // A leaf band merges down to the deepest band level. Example: a level-1 band
                    // with maxBandLevel 3 gets RowSpan 2, so its columns on level 4 sit directly
                    // under it.
                    dr["RowSpan"] = maxBandLevel - gb.BandLevel;
                }
                else
                {
                    dr["RowSpan"] = 0;
                }
                dt.Rows.Add(dr);
                if (!gb.HasChildren)
                {
                    foreach (BandedGridColumn col in gb.Columns)
                    {
                        if (!col.Visible)
                        {
                            continue;
                        }
                        DataRow dr2 = dt.NewRow();
                        dr2["BandLevel"] = maxBandLevel + 1;
                        dr2["Name"] = col.Name;
                        dr2["Caption"] = col.Caption;
                        dr2["ColumnSpan"] = 0;
                        dr2["RowSpan"] = 0;
                        dr2["RowIndex"] = maxBandLevel + 1;
                        dr2["ColumnIndex"] = col.ColVIndex;
                        dt.Rows.Add(dr2);
                    }
                }
            }
            // Hidden child bands are skipped together with all of their columns.
            foreach (GridBand childGb in gb.Children)
            {
                if (!childGb.Visible)
                {
                    continue;
                }
                FillBandInfo(dt, childGb, maxBandLevel);
            }
        }

        /// <summary>
        /// Switches to the size layout only when a visible size column exists and HSizeTable has at
        /// least one class; otherwise it delegates to FillBandInfoNoSize. In the size layout, each
        /// size column expands into one stacked row per size class, and every other column merges
        /// down across those rows.
        /// </summary>
        private void FillBandInfo(DataTable dt, GridBand gb, int maxBandLevel)
        {
            if (!IsExistsVisibleSizeField() || HSizeTable.Count <= 0)
            {
                FillBandInfoNoSize(dt, gb, maxBandLevel);
                return;
            }
            int colCount = GetBandVisibleColumnCount(gb, 0);
            if (string.IsNullOrEmpty(gb.Name))
            {
                foreach (BandedGridColumn col in gb.Columns)
                {
                    if (!col.Visible)
                    {
                        continue;
                    }
                    if (IsSizeField(col.FieldName))
                    {
                        // With two or more band levels, the first class row starts one level below
                        // the deepest band; otherwise it shares that level. Example: maxBandLevel
                        // 1 with classes A and B puts them on levels 1 and 2.
                        int adjustLevel = 0;
                        if (maxBandLevel >= 2) adjustLevel = 1;
                        foreach (string sizeClass in HSizeTable.Keys)
                        {
                            string caption = col.Caption;
                            // A field with no entry for a class gets an empty caption, so that
                            // class's cell stays blank.
                            string filedName = GetSizeFieldName(col.FieldName);
                            if (HSizeTable[sizeClass].ContainsKey(filedName))
                            {
                                caption = HSizeTable[sizeClass][filedName];
                            }
                            else
                            {
                                caption = "";
                            }
                            DataRow dr = dt.NewRow();
                            dr["BandLevel"] = maxBandLevel + adjustLevel;
                            // The class is prefixed to the name so that the stacked cells of one
                            // column have distinct names. ColumnIndex is not set here.
                            dr["Name"] = sizeClass + col.Name;
                            dr["Caption"] = caption;
                            dr["ColumnSpan"] = 0;
                            dr["RowSpan"] = 0;
                            dt.Rows.Add(dr);
                            adjustLevel++;
                        }
                    }
                    else
                    {
                        DataRow dr = dt.NewRow();
                        dr["BandLevel"] = gb.BandLevel;
                        dr["Name"] = col.Name;
                        dr["Caption"] = col.Caption;
                        dr["ColumnSpan"] = 0;
                        // Non-size columns merge down over the class rows. Example: maxBandLevel
                        // 2, band level 1 and 3 classes give RowSpan 2 - 1 + 3 = 4. With
                        // maxBandLevel 1 and 3 classes, the else branch gives 2, covering levels 1
                        // to 3.
                        if (maxBandLevel >= 2)
                        {
                            dr["RowSpan"] = maxBandLevel - gb.BandLevel + HSizeTable.Count;
                        }
                        else if (!gb.HasChildren && gb.RootBand.Children.Count >= 2)
                        {
                            dr["RowSpan"] = HSizeTable.Count - ((gb.ParentBand == gb.RootBand) ? 0 : 1);
                        }
                        else
                        {
                            dr["RowSpan"] = HSizeTable.Count - 1;
                        }
                        dt.Rows.Add(dr);
                    }
                }
            }
            else
            {
                DataRow dr = dt.NewRow();
                dr["BandLevel"] = gb.BandLevel;
                dr["Name"] = gb.Name;
                dr["Caption"] = gb.Caption;
                // As in FillBandInfoNoSize, the band spans its leaf columns and a leaf band merges
                // down to maxBandLevel.
                dr["ColumnSpan"] = colCount - 1;
                if (!gb.HasChildren)
                {
                    dr["RowSpan"] = maxBandLevel - gb.BandLevel;
                }
                else
                {
                    dr["RowSpan"] = 0;
                }
                dt.Rows.Add(dr);
                if (!gb.HasChildren)
                {
                    foreach (BandedGridColumn col in gb.Columns)
                    {
                        if (!col.Visible)
                        {
                            continue;
                        }
                        if (IsSizeField(col.FieldName))
                        {
                            // Under a named leaf band, the class rows always start at maxBandLevel
                            // + 1, directly below the band. A missing entry keeps the column's own
                            // caption here, unlike the unnamed case, which blanks it.
                            int adjustLevel = 1;
                            foreach (string sizeClass in HSizeTable.Keys)
                            {
                                string caption = col.Caption;
                                string filedName = GetSizeFieldName(col.FieldName);
                                if (HSizeTable[sizeClass].ContainsKey(filedName))
                                {
                                    caption = HSizeTable[sizeClass][filedName];
                                }
                                DataRow dr2 = dt.NewRow();
                                dr2["BandLevel"] = maxBandLevel + adjustLevel;
                                dr2["Name"] = sizeClass + col.Name;
                                dr2["Caption"] = caption;
                                dr2["ColumnSpan"] = 0;
                                dr2["RowSpan"] = 0;
                                dt.Rows.Add(dr2);
                                adjustLevel++;
                            }
                        }
                        else
                        {
                            DataRow dr2 = dt.NewRow();
                            dr2["BandLevel"] = maxBandLevel + 1;
                            dr2["Name"] = col.Name;
                            dr2["Caption"] = col.Caption;
                            dr2["ColumnSpan"] = 0;
                            // Each ordinary column under the band covers all class rows: with 3
                            // classes it merges down 2 extra rows.
                            dr2["RowSpan"] = HSizeTable.Count - 1;
                            dt.Rows.Add(dr2);
                        }
                    }
                }
            }
            foreach (GridBand childGb in gb.Children)
            {
                if (!childGb.Visible)
                {
                    continue;
                }
                FillBandInfo(dt, childGb, maxBandLevel);
            }
        }

        /// <summary>
        /// Returns the part of the name from the last "s" or "S" onward, keeping its original case,
        /// or the whole name when there is no "s" or the "s" is the last character. Examples:
        /// "QtyS36" gives "S36", "Qty" gives "Qty", "Pcs" gives "Pcs".
        /// </summary>
        public static string GetSizeFieldName(string fieldName)
        {
            int idx = fieldName.ToLower().LastIndexOf("s");
            if (idx == -1) return fieldName;
            if (idx >= fieldName.Length - 1) return fieldName;
            return fieldName.Substring(idx);
        }

        /// <summary>
        /// Sums VisibleColumnCount over leaf bands only. Child bands are counted whether or not
        /// they are visible. The count parameter is only an accumulator, and the recursive calls
        /// start it at 0.
        /// </summary>
        public int GetBandVisibleColumnCount(GridBand gb, int count)
        {
            if (!gb.HasChildren)
            {
                return gb.Columns.VisibleColumnCount;
            }
            foreach (GridBand childGb in gb.Children)
            {
                count += GetBandVisibleColumnCount(childGb, 0);
            }
            return count;
        }

        /// <summary>
        /// For each level i, scans the rows in table order. A row on level i takes the running
        /// index and moves it on by ColumnSpan + 1. A row on a shallower level resets the index to
        /// that row's own ColumnIndex, so children start under their parent. This depends on rows
        /// being in the depth-first order FillBandInfo adds them, and on shallower levels having
        /// been numbered in earlier passes.
        /// </summary>
        protected void FillBandColumnIndex(DataTable dt)
        {
            if (!IsExistsVisibleSizeField() || HSizeTable.Count <= 0)
            {
                for (int i = 1; i <= (MaxBandLevel + 1); i++)
                {
                    int index = 1;
                    foreach (DataRow row in dt.Rows)
                    {
                        int bandLevel = (int)row["BandLevel"];
                        if (bandLevel == i)
                        {
                            // Example: band A (level 1, span 1) with columns x and y, then band B
                            // (span 0) with column z. Pass 1 gives A=1 and B=3. Pass 2 resets to 1
                            // at A, giving x=1 and y=2, then resets to 3 at B, giving z=3.
                            row["ColumnIndex"] = index;
                            index += (int)row["ColumnSpan"] + 1;
                        }
                        else if (bandLevel < i)
                        {
                            index = (int)row["ColumnIndex"];
                        }
                    }
                }
            }
            else
            {
                // In the size layout, the levels reach MaxBandLevel + HSizeTable.Count so that the
                // stacked class rows are numbered too.
                for (int i = 1; i <= (MaxBandLevel + HSizeTable.Count); i++)
                {
                    int index = 1;
                    foreach (DataRow row in dt.Rows)
                    {
                        int bandLevel = (int)row["BandLevel"];
                        if (bandLevel == i)
                        {
                            row["ColumnIndex"] = index;
                            index += (int)row["ColumnSpan"] + 1;
                        }
                        else if (bandLevel < i)
                        {
                            index = (int)row["ColumnIndex"];
                        }
                    }
                }
            }
        }

        private char _BandedSeparator = '$';

        public char BandedSeparator
        {
            get { return _BandedSeparator; }
            set { _BandedSeparator = value; }
        }

        private bool _AloneWhenEmptyBand = false;

        public bool AloneWhenEmptyBand
        {
            get { return _AloneWhenEmptyBand; }
            set { _AloneWhenEmptyBand = value; }
        }

        private bool _UseCustomSummary = false;

        /// <summary>
        /// When true, ResetSummaryItem takes the summary type and format from ColumnAddedInfo. When
        /// false, it sums every numeric column.
        /// </summary>
        public bool UseCustomSummary
        {
            get { return _UseCustomSummary; }
            set { _UseCustomSummary = value; }
        }

        /// <summary>
        /// Keyed by column field name; a column with no entry gets no summary in custom mode.
        /// </summary>
        private Dictionary<string, ColumnAddedInfoClass> _ColumnAddedInfo = null;

        public Dictionary<string, ColumnAddedInfoClass> ColumnAddedInfo
        {
            get
            {
                if (_ColumnAddedInfo == null)
                    _ColumnAddedInfo = new Dictionary<string, ColumnAddedInfoClass>();
                return _ColumnAddedInfo;
            }
        }

        public class ColumnAddedInfoClass
        {
            private SummaryItemType _SummaryItemType;
            public SummaryItemType SummaryItemType
            {
                get { return _SummaryItemType; }
                set { _SummaryItemType = value; }
            }

            private string _SummaryDisplayFormat;
            public string SummaryDisplayFormat
            {
                get { return _SummaryDisplayFormat; }
                set { _SummaryDisplayFormat = value; }
            }
        }

        /// <summary>
        /// Raised at the very start of ResetSummaryItem, before the footer check, so handlers run
        /// even when the footer is hidden.
        /// </summary>
        public event System.EventHandler BeforeResetSummaryItem;

        /// <summary>
        /// Does nothing beyond raising the event unless the footer is shown. Each call appends new
        /// group summary items and never removes earlier ones, so calling it twice adds them twice.
        /// </summary>
        public virtual void ResetSummaryItem()
        {
            if (BeforeResetSummaryItem != null) BeforeResetSummaryItem(this, EventArgs.Empty);
            if (!GridView.OptionsView.ShowFooter) return;
            foreach (GridColumn col in GridView.VisibleColumns)
            {
                if (ExcludedSummaryColumns.Contains(col.FieldName)) { continue; }
                if (UseCustomSummary)
                {
                    ColumnAddedInfoClass info;
                    // TryGetValue leaves info null when the key is missing, and such a column is
                    // skipped.
                    ColumnAddedInfo.TryGetValue(col.FieldName, out info);
                    if (info != null)
                    {
                        col.SummaryItem.SummaryType = info.SummaryItemType;
                        GridView.GroupSummary.Add(new GridGroupSummaryItem(info.SummaryItemType,
                            col.FieldName, col, info.SummaryDisplayFormat));
                    }
                }
                else
                {
                    // The default mode sets a Sum footer and a Sum group summary with the "{0}"
                    // format on every numeric column.
                    if (IsNumericColumn(col.FieldName))
                    {
                        col.SummaryItem.SummaryType = SummaryItemType.Sum;
                        GridView.GroupSummary.Add(new GridGroupSummaryItem(SummaryItemType.Sum,
                            col.FieldName, col, "{0}"));
                    }
                }
            }
        }

        public virtual bool IsNumericColumn(string fieldName)
        {
            GridColumn gc = GridView.Columns[fieldName];
            // Matches on the type's short name. Nullable types report "Nullable`1" and so count as
            // non-numeric, as do Byte and the unsigned types.
            switch (gc.ColumnType.Name)
            {
                case "Int16":
                case "Int32":
                case "Int64":
                case "Single":
                case "Double":
                case "Decimal":
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the largest BandLevel found among leaf bands under gb, or the passed level if
        /// none is larger. Bands with children only recurse, and hidden bands are included.
        /// </summary>
        protected virtual int GetMaxBandLevel(GridBand gb, int level)
        {
            foreach (GridBand childGb in gb.Children)
            {
                if (childGb.HasChildren)
                    level = GetMaxBandLevel(childGb, level);
                else
                    if (childGb.BandLevel > level)
                        level = childGb.BandLevel;
            }
            return level;
        }

        public virtual void ExportToXls(string fileName, bool open)
        {
            // Expands every group first, so that the visible-row walk and the child-handle walk
            // reach all data rows.
            gridView.ExpandAllGroups();
            int colCount = gridView.VisibleColumns.Count;
            // Overwrites any existing file and writes UTF-8. The using block closes the file
            // before it is opened.
            using (TextWriter tw = new StreamWriter(fileName, false, System.Text.Encoding.UTF8))
            {
                // The same border block is written into several styles. The footer uses its own
                // builder with identical content.
                StringBuilder sbBorders = new StringBuilder();
                sbBorders.AppendLine(@"<Borders>");
                sbBorders.AppendLine(@"<Border ss:Position=""Bottom"" ss:LineStyle=""Continuous"" ss:Weight=""1"" ss:Color=""#808080""/>");
                sbBorders.AppendLine(@"<Border ss:Position=""Left"" ss:LineStyle=""Continuous"" ss:Weight=""1"" ss:Color=""#808080""/>");
                sbBorders.AppendLine(@"<Border ss:Position=""Right"" ss:LineStyle=""Continuous"" ss:Weight=""1"" ss:Color=""#808080""/>");
                sbBorders.AppendLine(@"<Border ss:Position=""Top"" ss:LineStyle=""Continuous"" ss:Weight=""1"" ss:Color=""#808080""/>");
                sbBorders.AppendLine(@"</Borders>");
                StringBuilder sbFooterBorders = new StringBuilder();
                sbFooterBorders.AppendLine(@"<Borders>");
                sbFooterBorders.AppendLine(@"<Border ss:Position=""Bottom"" ss:LineStyle=""Continuous"" ss:Weight=""1"" ss:Color=""#808080""/>");
                sbFooterBorders.AppendLine(@"<Border ss:Position=""Left"" ss:LineStyle=""Continuous"" ss:Weight=""1"" ss:Color=""#808080""/>");
                sbFooterBorders.AppendLine(@"<Border ss:Position=""Right"" ss:LineStyle=""Continuous"" ss:Weight=""1"" ss:Color=""#808080""/>");
                sbFooterBorders.AppendLine(@"<Border ss:Position=""Top"" ss:LineStyle=""Continuous"" ss:Weight=""1"" ss:Color=""#808080""/>");
                sbFooterBorders.AppendLine(@"</Borders>");
                tw.WriteLine(@"<?xml version=""1.0""?>");
                // This processing instruction makes Windows hand the XML file to Excel as a
                // spreadsheet despite its extension.
                tw.WriteLine(@"<?mso-application progid=""Excel.Sheet""?>");
                tw.WriteLine(@"<Workbook xmlns=""urn:schemas-microsoft-com:office:spreadsheet""");
                tw.WriteLine(@"xmlns:o=""urn:schemas-microsoft-com:office:office""");
                tw.WriteLine(@"xmlns:x=""urn:schemas-microsoft-com:office:excel""");
                tw.WriteLine(@"xmlns:ss=""urn:schemas-microsoft-com:office:spreadsheet""");
                tw.WriteLine(@"xmlns:html=""http://www.w3.org/TR/REC-html40"">");
                tw.WriteLine(@"<Styles>");
                tw.WriteLine(@"<Style ss:ID=""MyDefault"">");
                tw.WriteLine(@"<Font ss:Size=""9"" ss:FontName=""Tahoma"" x:Family=""Swiss""/>");
                tw.WriteLine(sbBorders);
                tw.WriteLine(@"</Style>");
                tw.WriteLine(@"<Style ss:ID=""Band"">");
                tw.WriteLine(sbBorders);
                tw.WriteLine(@"<Alignment ss:Horizontal=""Center"" ss:Vertical=""Center""/>");
                tw.WriteLine(@"<Font ss:Size=""9"" ss:FontName=""Tahoma"" x:Family=""Swiss""/>");
                tw.WriteLine(@"</Style>");
                tw.WriteLine(@"<Style ss:ID=""BandQuantityCell"">");
                tw.WriteLine(sbBorders);
                tw.WriteLine(@"<Alignment ss:Horizontal=""Center"" ss:Vertical=""Center""/>");
                tw.WriteLine(@"<Font ss:Color=""#0000FF"" ss:Size=""9"" ss:FontName=""Tahoma"" x:Family=""Swiss""/>");
                tw.WriteLine(@"</Style>");
                tw.WriteLine(@"<Style ss:ID=""Title"">");
                tw.WriteLine(@"<Font ss:Size=""22"" ss:FontName=""Tahoma"" x:Family=""Swiss""/>");
                tw.WriteLine(@"<Alignment ss:Horizontal=""Center"" ss:Vertical=""Center""/>");
                tw.WriteLine(@"</Style>");
                tw.WriteLine(@"<Style ss:ID=""MyHeader"">");
                tw.WriteLine(@"<Font ss:Size=""9"" ss:FontName=""Tahoma"" x:Family=""Swiss""/>");
                tw.WriteLine(@"<Alignment ss:Horizontal=""Left"" ss:Vertical=""Center""/>");
                tw.WriteLine(@"</Style>");
                tw.WriteLine(@"<Style ss:ID=""Footer"">");
                tw.WriteLine(sbFooterBorders);
                tw.WriteLine(@"<Font ss:Color=""#0000FF"" ss:Size=""9"" ss:FontName=""Tahoma"" x:Family=""Swiss""/>");
                tw.WriteLine(@"</Style>");
                tw.WriteLine(@"<Style ss:ID=""Percent""><Interior/><NumberFormat ss:Format=""0.00%""/>");
                tw.WriteLine(@"<Font ss:Size=""9"" ss:FontName=""Tahoma"" x:Family=""Swiss""/>");
                tw.WriteLine(sbBorders);
                tw.WriteLine(@"</Style>");
                tw.WriteLine(@"<Style ss:ID=""EmptyNumber""><Interior/><NumberFormat ss:Format=""#""/>");
                tw.WriteLine(@"<Font ss:Size=""9"" ss:FontName=""Tahoma"" x:Family=""Swiss""/>");
                tw.WriteLine(sbBorders);
                tw.WriteLine(@"</Style>");
                tw.WriteLine(@"</Styles>");
                // The sheet name goes into an attribute, so it is escaped with
                // SecurityElement.Escape rather than EncodeXml.
                tw.WriteLine(@"<Worksheet ss:Name=""{0}"">", System.Security.SecurityElement.Escape(XlsSheetName));
                tw.WriteLine(@"<Table>");
                XlsWriteColumnProps(tw, gridView);
                // rowIndex is one more than the number of rows written so far, and HeaderRows is
                // derived from it.
                int rowIndex = 1;
                if (!string.IsNullOrWhiteSpace(XlsExportTitle))
                {
                    tw.WriteLine(@"<Row ss:AutoFitHeight=""1"">");
                    tw.WriteLine(@"<Cell ss:StyleID=""Title"" ss:MergeAcross=""{0}"">", colCount - 1);
                    tw.WriteLine(@"<Data ss:Type=""String"">{0}</Data>", EncodeXml(XlsExportTitle));
                    tw.WriteLine(@"</Cell>");
                    tw.WriteLine(@"</Row>");
                    rowIndex++;
                }
                int HeaderRows;
                if (gridView.OptionsView.ShowColumnHeaders)
                {
                    rowIndex += XlsWriteHeader(tw, gridView);
                    // Banded headers are written when the view is a BandedGridView. Any other
                    // view gets one caption row.
                    if (gridView is DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)
                    {
                        int maxBandLevel = MaxBandLevel;
                        DataTable dtBandInfo = GetBandInfo(maxBandLevel);
                        // Uses the deepest level actually present in the table, which in the size
                        // layout lies below MaxBandLevel.
                        int maxLevel = ConvertService.ConvertToInt(dtBandInfo.Compute("MAX(BandLevel)", ""));
                        for (int level = 1; level <= maxLevel; level++)
                        {
                            rowIndex++;
                            DataRow[] drArray = dtBandInfo.Select(string.Format("BandLevel={0}", level));
                            tw.WriteLine(@"<Row ss:AutoFitHeight=""1"" rowIndex=""{0}"">", rowIndex);
                            foreach (DataRow dr in drArray)
                            {
                                string styleId = "Band";
                                // ss:Index puts each cell at its computed column, so the cells
                                // covered by merges from earlier rows are skipped. MergeAcross and
                                // MergeDown come from ColumnSpan and RowSpan.
                                tw.WriteLine(@"<Cell ss:StyleID=""{0}"" ss:MergeAcross=""{1}"" ss:MergeDown=""{2}"" ss:Index=""{3}"">", styleId, dr["ColumnSpan"], dr["RowSpan"], dr["ColumnIndex"]);
                                tw.WriteLine(@"<Data ss:Type=""String"">{0}</Data>", EncodeXml(dr["Caption"].ToString()));
                                tw.WriteLine(@"</Cell>");
                            }
                            tw.WriteLine(@"</Row>");
                        }
                    }
                    else
                    {
                        // The caption row for a non-banded view does not advance rowIndex.
                        tw.WriteLine(@"<Row ss:AutoFitHeight=""1"" rowIndex=""{0}"">", rowIndex);
                        foreach (GridColumn col in gridView.VisibleColumns)
                        {
                            if (!col.Visible) continue;
                            string styleId = "Band";
                            tw.WriteLine(@"<Cell ss:StyleID=""{0}"">", styleId);
                            tw.WriteLine(@"<Data ss:Type=""String"">{0}</Data>", EncodeXml(col.GetCaption()));
                            tw.WriteLine(@"</Cell>");
                        }
                        tw.WriteLine(@"</Row>");
                    }
                }
                // HeaderRows counts the title row, the XlsHeader rows and the banded header rows,
                // all of which advanced rowIndex. It becomes the freeze-pane split.
                HeaderRows = rowIndex - 1;
                if (gridView.GroupCount == 0)
                {
                    // Starting from handle -1, GetNextVisibleRow returns the first row, and the
                    // walk ends at the first invalid handle.
                    int rowHandle = gridView.GetNextVisibleRow(-1);
                    while (gridView.IsValidRowHandle(rowHandle))
                    {
                        #region Non Group Row
                        tw.WriteLine(@"<Row ss:AutoFitHeight=""1"">");
                        foreach (GridColumn col in gridView.VisibleColumns)
                        {
                            string styleId = "MyDefault";
                            string textValue = gridView.GetRowCellDisplayText(rowHandle, col).Trim();
                            // Replaces two fixed display texts: the first with a fixed literal and
                            // the second with an empty cell. Any other text passes through
                            // unchanged.
                            if (textValue == "选中") textValue = "是";
                            else if (textValue == "未选中") textValue = "";
                            // Non-empty DateTime cells are rebuilt from the underlying value as
                            // yyyy-MM-dd HH:mm:ss, whatever the grid's display format. Nullable
                            // DateTime columns do not match this typeof test.
                            if (col.ColumnType.Equals(typeof(System.DateTime)) && !string.IsNullOrWhiteSpace(textValue))
                            {
                                textValue = ConvertService.ConvertToDateTime(gridView.GetRowCellValue(rowHandle, col)).ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            bool isNum = IsNumericColumn(col.FieldName);
                            // A percent-formatted numeric cell writes the stored value under the
                            // 0.00% style. Example: a display text of "12.50%" with a stored value
                            // of 0.125 writes 0.125, which Excel shows as 12.50%. A DBNull value
                            // writes empty text.
                            if (isNum && textValue.Contains("%"))
                            {
                                object tempObj = gridView.GetDataRow(rowHandle)[col.FieldName];
                                if (tempObj != null) textValue = tempObj.ToString();
                                else textValue = "0.00";
                                styleId = "Percent";
                            }
                            tw.WriteLine(@"<Cell ss:StyleID=""{0}"">", styleId);
                            // Numeric columns are typed Number and everything else String, using
                            // the text built above.
                            tw.WriteLine(@"<Data ss:Type=""{0}"">{1}</Data>", isNum ? "Number" : "String", EncodeXml(textValue));
                            tw.WriteLine(@"</Cell>");
                        }
                        tw.WriteLine(@"</Row>");
                        rowHandle = gridView.GetNextVisibleRow(rowHandle);
                        #endregion Non Group Row
                    }
                } // GroupCount == 0
                else
                {
                    // Group rows have negative handles. i probes -1, -2 and so on, and stops at
                    // the first probe whose display text has no parentheses or when it passes
                    // RowCount times GroupCount.
                    int LevelCount = gridView.GroupCount;
                    int RowIndex2 = 0;
                    for (int i = 1; i <= gridView.RowCount * LevelCount; )
                    {
                        string grvText = gridView.GetGroupRowDisplayText(i * -1);
                        if (grvText.Contains("(") && grvText.Contains(")")) // group row
                        {
                            {
                                int GroupRowHandle = -i;
                                // Group levels are 0-based, so GroupCount - 1 is the deepest group
                                // level, where the data rows are written.
                                int GroupLevel = LevelCount - 1;
                                WriteGroupDetailRow(tw, GroupRowHandle, GroupLevel, ref RowIndex2);
                                // WriteGroupDetailRow adds 1 to RowIndex2 for each group row in
                                // the subtree it walked. Moving i by that amount skips those
                                // nested handles, so the next probe lands on the following
                                // top-level group.
                                i += RowIndex2;
                                RowIndex2 = 0;
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                } // GroupCount != 0
                // The grand totals row, written after all data and group rows.
                tw.WriteLine(@"<Row ss:AutoFitHeight=""1"">");
                // The totals row takes visible columns in visible order and skips hidden ones.
                foreach (GridColumn col in gridView.VisibleColumns)
                {
                    if (!col.Visible)
                    {
                        continue;
                    }
                    tw.WriteLine(@"<Cell ss:StyleID=""Footer"">");
                    string textValue = string.Empty;
                    if (col.SummaryItem.SummaryType != SummaryItemType.None)
                        textValue = col.SummaryText;
                    bool isEmptyValue = string.IsNullOrEmpty(textValue);
                    // Only a numeric column with non-empty text is typed Number, so blank footer
                    // cells are written as String.
                    tw.WriteLine(@"<Data ss:Type=""{0}"">{1}</Data>", (IsNumericColumn(col.FieldName) && !isEmptyValue) ? "Number" : "String", EncodeXml(textValue));
                    tw.WriteLine(@"</Cell>");
                }
                tw.WriteLine(@"</Row>");
                tw.WriteLine(@"</Table>");
                tw.WriteLine(@"<WorksheetOptions xmlns=""urn:schemas-microsoft-com:office:excel"">");
                // Freezes the rows above HeaderRows, starts the bottom pane there, and hides zero
                // values on the sheet.
                tw.WriteLine(@"<Selected/><FreezePanes/><FrozenNoSplit/><DoNotDisplayZeros/>");
                tw.WriteLine(@"<SplitHorizontal>{0}</SplitHorizontal>", HeaderRows);
                tw.WriteLine(@"<TopRowBottomPane>{0}</TopRowBottomPane>", HeaderRows);
                tw.WriteLine(@"<ActivePane>2</ActivePane>");
                tw.WriteLine(@"</WorksheetOptions>");
                tw.WriteLine(@"</Worksheet>");
                tw.WriteLine(@"</Workbook>");
            }
            if (open)
            {
                // Starts a process with the file path, so the shell opens the file with the
                // program registered for it.
                Process p = new Process();
                p.StartInfo.FileName = fileName;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                p.Start();
            }
        }

        /// <summary>
        /// Recurses until the group level reaches LevelCount. At that level, it writes each data
        /// child row and then the group's subtotal row. Above that level, it recurses into each
        /// child group and writes this group's subtotal after the last child. With Region then City
        /// grouping, this gives the city rows, the city subtotal, and so on, then the region
        /// subtotal. A group with no children writes no subtotal. RowIndex grows by one for each
        /// group row visited.
        /// </summary>
        private void WriteGroupDetailRow(TextWriter tw, int GroupRowHandle, int LevelCount, ref int RowIndex)
        {
            GridView grv = gridView;
            if (GridView.GetRowLevel(GroupRowHandle) < LevelCount)
            {
                int cc = GridView.GetChildRowCount(GroupRowHandle);
                for (int i = 0; i < cc; i++)
                {
                    int rh = GridView.GetChildRowHandle(GroupRowHandle, i);
                    WriteGroupDetailRow(tw, rh, LevelCount, ref RowIndex);
                    if (i == (cc - 1))
                    {
                        WriteGroupTotalRow(tw, GroupRowHandle);
                    }
                }
                RowIndex++;
            }
            else
            {
                #region output detail rows
                int cc = grv.GetChildRowCount(GroupRowHandle);
                for (int i = 0; i < cc; i++)
                {
                    int rh = grv.GetChildRowHandle(GroupRowHandle, i);
                    int RowHandle = rh;
                    // Stops at the first invalid child handle, which also skips the subtotal for
                    // that group.
                    if (!grv.IsValidRowHandle(RowHandle))
                    {
                        break;
                    }
                    tw.WriteLine(@"<Row ss:AutoFitHeight=""1"">");
                    foreach (GridColumn col in grv.VisibleColumns)
                    {
                        string styleId = "MyDefault";
                        // Unlike the flat export, grouped detail rows keep the display text as is,
                        // with no date reformatting and no mapping of the two fixed texts.
                        string textValue = grv.GetRowCellDisplayText(RowHandle, col).Trim();
                        bool isNum = IsNumericColumn(col.FieldName);
                        if (isNum && textValue.Contains("%"))
                        {
                            object tempObj = grv.GetDataRow(RowHandle)[col.FieldName];
                            if (tempObj != null) textValue = tempObj.ToString();
                            else textValue = "0.00";
                            styleId = "Percent";
                        }
                        tw.WriteLine(@"<Cell ss:StyleID=""{0}"">", styleId);
                        tw.WriteLine(@"<Data ss:Type=""{0}"">{1}</Data>", isNum ? "Number" : "String", EncodeXml(textValue));
                        tw.WriteLine(@"</Cell>");
                    }
                    tw.WriteLine(@"</Row>");
                    if (i == (cc - 1))
                    {
                        WriteGroupTotalRow(tw, GroupRowHandle);
                    }
                }
                #endregion output detail rows
                RowIndex++;
            }
        }

        /// <summary>
        /// Writes one subtotal row using the Footer style. The first visible column holds the
        /// group's text, and every other column holds its group summary value.
        /// </summary>
        private void WriteGroupTotalRow(TextWriter tw, int GroupRowHandle)
        {
            GridView grv = gridView;
            tw.WriteLine(@"<Row ss:AutoFitHeight=""1"">");
            foreach (GridColumn col in grv.VisibleColumns)
            {
                tw.WriteLine(@"<Cell ss:StyleID=""Footer"">");
                if (col.VisibleIndex == 0)
                {
                    string gridSummaryTitle = GridView.GetGroupRowDisplayText(GroupRowHandle);
                    // Cuts the text at its last "(". Example: "X: A (3)" becomes "X: A ", and
                    // EncodeXml trims the space. Text without a "(" makes Substring throw.
                    gridSummaryTitle = gridSummaryTitle.Substring(0, gridSummaryTitle.LastIndexOf("("));
                    tw.WriteLine(@"<Data ss:Type=""{0}"">{1}</Data>", "String", EncodeXml(gridSummaryTitle));
                    tw.WriteLine(@"</Cell>");
                    continue;
                }
                string textValue = string.Empty;
                if (col.SummaryItem.SummaryType != SummaryItemType.None)
                {
                    // The key is the group summary item that applies to this column. Its raw value
                    // is taken from the group's summary Hashtable and written without the item's
                    // display format.
                    System.Collections.DictionaryEntry kv = grv.GetRowSummaryItem(GroupRowHandle, col);
                    if (kv.Key != null)
                    {
                        GridGroupSummaryItem gsi = (GridGroupSummaryItem)kv.Key;
                        System.Collections.Hashtable smyItems = grv.GetGroupSummaryValues(GroupRowHandle);
                        if (smyItems != null)
                        {
                            if (smyItems[gsi] != null) textValue = smyItems[gsi].ToString();
                        }
                    }
                }
                bool isEmptyValue = string.IsNullOrEmpty(textValue);
                tw.WriteLine(@"<Data ss:Type=""{0}"">{1}</Data>", (IsNumericColumn(col.FieldName) && !isEmptyValue) ? "Number" : "String", EncodeXml(textValue));
                tw.WriteLine(@"</Cell>");
            }
            tw.WriteLine(@"</Row>");
        }

        /// <summary>
        /// True only when the data table has a size column and at least one visible column is a
        /// size field. The loop casts every visible column to BandedGridColumn, so the view must
        /// hold banded columns.
        /// </summary>
        public bool IsExistsVisibleSizeField()
        {
            if (!IsExistsSizeField()) return false;
            foreach (BandedGridColumn col in GridView.VisibleColumns)
            {
                if (IsSizeField(col.FieldName))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when the text after the last "s" or "S" consists only of ASCII digits. Examples:
        /// "QtyS36" is true; "Status" and "S" are false because the "s" is the last character;
        /// "Size2" is false because the text after its only "s" is "ize2".
        /// </summary>
        public static bool IsSizeField(string fieldName)
        {
            int idx = fieldName.ToLower().LastIndexOf("s");
            if (idx == -1) return false;
            if (idx >= fieldName.Length - 1) return false;
            string digitString = fieldName.Substring(idx + 1);
            return Regex.IsMatch(digitString, "^[0-9]+$");
        }

        private bool IsExistsSizeField()
        {
            // The explicit cast requires the grid's DataSource to be a DataTable. A null source
            // returns false and is not cached.
            DataTable dt = (DataTable)gridView.GridControl.DataSource;
            if (dt == null) return false;
            if (adjustSizeField != 0)
            {
                // Returns the cached answer, so a data source swapped after the first check is not
                // scanned again.
                return adjustSizeField >= 1;
            }
            foreach (DataColumn col in dt.Columns)
            {
                if (IsSizeField(col.ColumnName))
                {
                    adjustSizeField = 1;
                    return true;
                }
            }
            adjustSizeField = -1;
            return false;
        }
    }
}
