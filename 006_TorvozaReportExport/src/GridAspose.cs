/*
 * Exports a DevExpress GridView to an xlsx workbook with Aspose.Cells. The sheet holds heading
 * lines, a merged multi-row column header, the grid rows (with group summary rows when the view is
 * grouped), optional total rows and closing lines, and then the columns are auto-fitted.
 * BuildExcel drives the sequence. GetTitleData first turns the view's columns or bands into a
 * table of header cells with positions and spans, optionally expanded for size classes and pruned
 * of excluded fields. Each writer then places its rows from the shared currentRow cursor and
 * leaves it where the next writer starts, so the writers must run in BuildExcel's order.
 */
namespace Torvoza.Report.Export
{
    using Aspose.Cells;
    using Aspose.Cells.Drawing;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using Torvoza.Common;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Set GridView, HeaderData, EndData and SchemeData before BuildExcel, because their rows are
    /// read without a null check. TotalData and SizeData may stay null to skip totals and size
    /// expansion.
    /// </summary>
    public class GridAspose
    {
        /// <summary>
        /// Separates the layer parts of a banded column FieldName; e.g. "Sales#Q1#s1" has three
        /// parts, and the largest part count sets the header depth.
        /// </summary>
        private const char HEADER_SEPARATION = '#';
        /// <summary>
        /// Row heights given to SetRowHeight: 0x19 (25) for the first heading or closing line, 0x10
        /// (16) for other heading, header and body rows, and 0x12 (18) for group summary rows.
        /// </summary>
        private const int EXCEL_HEADER_HEIGHT = 0x19;
        private const int EXCEL_NORMAL_HEIGHT = 0x10;
        private const int EXCEL_GROUP_HEIGHT = 0x12;
        private const int EXCEL_TOTAL_HEIGHT = 20;
        /// <summary>
        /// Height of a body row holding a drawn picture, also used as the picture's height.
        /// </summary>
        private const int EXCEL_PICTURE_HEIGHT = 50;
        private const int EXCEL_PICTURE_WIDTH = 20;
        /// <summary>
        /// Sheet row cursor shared by the writers. After WriteTitleData it holds the last header
        /// row. Body and summary writers increment it before writing, so there it names the last
        /// row written.
        /// </summary>
        private int currentRow;
        private ExcelStyleAspose excelStyle;
        /// <summary>
        /// Header depth for the banded layout. It stays 1 for non-banded views, and
        /// LoadTitleDataByBand sizes its row spans against it.
        /// </summary>
        private int gridLayerCount = 1;
        /// <summary>
        /// Per-column styles keyed by lowercase SchemeData column name, built in BuildExcel from
        /// the group summary, total and body base styles.
        /// </summary>
        private Dictionary<string, Style> groupStyle;
        private Worksheet sheet;
        /// <summary>
        /// Header layout: one row per header cell. RowIndex and ColumnIndex are offsets inside the
        /// header block, not sheet positions.
        /// </summary>
        private DataTable titleData;
        private Dictionary<string, Style> totalStyle;
        private Dictionary<string, Style> bodyStyle;
        private Workbook workbook;

        /// <summary>
        /// Writers compare these entries against the grid FieldName lowercased with List.Contains,
        /// which is case-sensitive, so an entry must be lowercase to drop body cells. GetTitleData
        /// removes entries that match no header cell, so the merge width Columns.Count −
        /// ExcludeField.Count counts only matched fields.
        /// </summary>
        public List<string> ExcludeField { get; set; }

        public GridView GridView { get; set; }

        /// <summary>
        /// Only column 0 of each row is written; row 0 becomes the larger first line.
        /// </summary>
        public DataTable HeaderData { get; set; }

        public DataTable EndData { get; set; }

        public DataTable TotalData { get; set; }

        /// <summary>
        /// GetCellStyle reads its ColumnName, DataTypeName and NumericScale columns. Every exported
        /// grid column needs a row here: the body and group writers index the style dictionaries
        /// without ContainsKey, and a missing key throws KeyNotFoundException.
        /// </summary>
        public DataTable SchemeData { get; set; }

        public bool AllowExportPicture { get; set; }

        /// <summary>
        /// Maps each size class name to size captions by position. A header part "sN" takes the Nth
        /// caption of each class, with one header row per class in the dictionary's enumeration
        /// order.
        /// </summary>
        public Dictionary<string, string[]> SizeData { get; set; }

        public GridAspose()
        {
            this.ExcludeField = new List<string>();
            this.AllowExportPicture = true;
        }

        public void BuildExcel(string fileName)
        {
            // The layout comes first because GetTitleData prunes ExcludeField, and every later
            // merge width and style dictionary depends on that pruned list.
            this.GetTitleData();
            this.workbook = new Workbook();
            this.sheet = this.workbook.Worksheets[0];
            this.excelStyle = new ExcelStyleAspose(this.workbook);
            // GetCellStyle calls workbook.CreateStyle, so it must run after the workbook exists.
            // Each dictionary is built once and reused for every row.
            this.bodyStyle = this.GetCellStyle(this.excelStyle.GetBodyStyle());
            this.groupStyle = this.GetCellStyle(this.excelStyle.GetGroupSummaryStyle());
            this.totalStyle = this.GetCellStyle(this.excelStyle.GetTotalStyle());
            this.WriteHeaderData();
            this.WriteTitleData();
            this.WriteBodyData();
            this.WriteTotalData();
            this.WriteEndData();
            this.AutoFitColumns();
            this.workbook.Save(fileName, SaveFormat.Xlsx);
        }

        private void WriteEndData()
        {
            Style titleStyle = this.excelStyle.GetHeaderTextStyle();
            Style headerStyle = this.excelStyle.GetHeaderStyle();
            // Without totals, the cursor still sits on the last body row, so it moves down one.
            // Otherwise WriteTotalData has left it one past the last total row. Either way, the
            // closing lines start directly under the last written row.
            if (this.TotalData == null)
            {
                this.currentRow++;
            }
            // Mirrors WriteHeaderData: the value goes in column 0 and is merged across the
            // exported columns, and row 0 gets the larger style and height.
            for (int r = 0; r < this.EndData.Rows.Count; r++)
            {
                this.sheet.Cells[this.currentRow + r, 0].PutValue(this.EndData.Rows[r][0]);
                // The merge spans the exported columns, excluded ones left out.
                this.sheet.Cells.Merge(this.currentRow + r, 0, 1, this.GridView.Columns.Count - this.ExcludeField.Count);
                this.sheet.Cells[this.currentRow + r, 0].SetStyle((r == 0) ? titleStyle : headerStyle);
                this.sheet.Cells.SetRowHeight(this.currentRow + r, (r == 0) ? EXCEL_HEADER_HEIGHT : EXCEL_NORMAL_HEIGHT);
            }
            this.currentRow = this.HeaderData.Rows.Count;
        }

        public DataTable GetTitleData()
        {
            // Rebuilt from scratch on every call, so an earlier layout and its FillSize additions
            // are discarded.
            this.titleData = new DataTable("TitleData");
            this.titleData.Columns.Add("BandLevel", typeof(int));
            this.titleData.Columns.Add("Name");
            this.titleData.Columns.Add("Caption");
            this.titleData.Columns.Add("ColumnIndex", typeof(int));
            this.titleData.Columns.Add("ColumnSpan", typeof(int));
            this.titleData.Columns.Add("RowIndex", typeof(int));
            this.titleData.Columns.Add("RowSpan", typeof(int));
            // BandedGridView and any subclass of it take the banded path; other views fall
            // through to the flat one-row header.
            if (this.GridView is BandedGridView)
            {
                BandedGridView gridView = (BandedGridView) this.GridView;
                // Depth comes from the largest count of '#'-separated parts in any column
                // FieldName, not from the band tree.
                this.gridLayerCount = this.GetMaxBandLevel(gridView);
                this.LoadTitleDataByBand(gridView.Bands);
            }
            else
            {
                // Flat layout: one header cell per column on row 0, captioned with the FieldName
                // rather than the column Caption.
                for (int i = 0; i < this.GridView.Columns.Count; i++)
                {
                    DataRow row = this.titleData.NewRow();
                    row["BandLevel"] = 1;
                    row["Name"] = this.GridView.Columns[i].FieldName;
                    row["Caption"] = this.GridView.Columns[i].FieldName;
                    row["ColumnIndex"] = i;
                    row["ColumnSpan"] = 1;
                    row["RowIndex"] = 0;
                    row["RowSpan"] = 1;
                    this.titleData.Rows.Add(row);
                }
            }
            // AdjustLocation must run before FillSize. It opens SizeData.Count − 1 extra rows
            // under each size row, and FillSize then fills them with cloned cells.
            if (this.SizeData != null)
            {
                this.AdjustLocation();
                this.FillSize();
            }
            this.RemoveExcludeFieldTitleData();
            return this.titleData;
        }

        private void RemoveExcludeFieldTitleData()
        {
            if (this.ExcludeField.Count != 0)
            {
                // Maps the table position of the first header cell whose Name matches each
                // excluded field; single quotes are doubled for the Select filter. Two entries
                // matching the same cell make Dictionary.Add throw ArgumentException.
                Dictionary<int, string> dictionary = new Dictionary<int, string>();
                // Walks backwards so that RemoveAt(i) on an unmatched entry leaves the entries
                // still to visit at their indexes.
                for (int i = this.ExcludeField.Count - 1; i >= 0; i--)
                {
                    DataRow[] rowArray = this.titleData.Select("Name = '" + (this.ExcludeField[i] ?? "").Replace("'", "''") + "'");
                    if (rowArray.Length != 0)
                    {
                        dictionary.Add(this.titleData.Rows.IndexOf(rowArray[0]), this.ExcludeField[i]);
                    }
                    else
                    {
                        this.ExcludeField.RemoveAt(i);
                    }
                }
                // Highest table positions go first, so each later RemoveAt(pair.Key) still points
                // at the intended row. Every row after the removed one loses one ColumnIndex; e.g.
                // flat columns A, B, C at 0, 1, 2 with B excluded leave C at ColumnIndex 1.
                foreach (KeyValuePair<int, string> pair in from r in dictionary
                    orderby r.Key descending
                    select r)
                {
                    for (int j = 0; j < this.titleData.Rows.Count; j++)
                    {
                        DataRow row;
                        DataRowState rowState = this.titleData.Rows[j].RowState;
                        if (rowState == DataRowState.Deleted)
                        {
                            continue;
                        }
                        else if (j > pair.Key)
                        {
                            row = this.titleData.Rows[j];
                            row["ColumnIndex"] = (int) row["ColumnIndex"] - 1;
                        }
                    }
                    this.titleData.Rows.RemoveAt(pair.Key);
                }
                // Commits the ColumnIndex edits and removals so all remaining rows are Unchanged.
                this.titleData.AcceptChanges();
            }
        }

        public Dictionary<string, Style> GetCellStyle(Style defaultCellStyle)
        {
            int k = 0;
            string columnName = "";
            Dictionary<string, Style> dictionary = new Dictionary<string, Style>();
            // Each style is a fresh workbook style copied from the base, so per-column number
            // formats leave the base style as it was.
            foreach (DataRow row in this.SchemeData.Rows)
            {
                columnName = row["ColumnName"].ToString().ToLower();
                Style item = this.workbook.CreateStyle();
                item.Copy(defaultCellStyle);
                // Only the exact names "decimal" and "int" get a number format: Number takes
                // NumericScale, and Custom takes the format ExcelStyleAspose builds for it. Other
                // types keep the copied base style.
                if ((row["DataTypeName"].ToString() == "decimal") || (row["DataTypeName"].ToString() == "int"))
                {
                    item.Number = Convert.ToInt16(row["NumericScale"]);
                    item.Custom = ExcelStyleAspose.GetNumericFormat(item.Number);
                }
                // Excluded names are compared lowercased, so the dictionary holds only exported
                // columns. A repeated lowercase ColumnName makes Add throw ArgumentException.
                if (!this.ExcludeField.Contains(columnName))
                {
                    dictionary.Add(columnName, item);
                    k++;
                }
            }
            return dictionary;
        }

        private void WriteHeaderData()
        {
            Style titleStyle = this.excelStyle.GetHeaderTextStyle();
            Style headerStyle = this.excelStyle.GetHeaderStyle();
            // Each row is one line merged across all exported columns, with its value in column 0.
            for (int r = 0; r < this.HeaderData.Rows.Count; r++)
            {
                this.sheet.Cells[r, 0].PutValue(this.HeaderData.Rows[r][0]);
                this.sheet.Cells.Merge(r, 0, 1, this.GridView.Columns.Count - this.ExcludeField.Count);
                this.sheet.Cells[r, 0].SetStyle((r == 0) ? titleStyle : headerStyle);
                this.sheet.Cells.SetRowHeight(r, (r == 0) ? EXCEL_HEADER_HEIGHT : EXCEL_NORMAL_HEIGHT);
            }
            // The column header starts on the row right after these lines.
            this.currentRow = this.HeaderData.Rows.Count;
        }

        private void WriteTitleData()
        {
            Style style = this.excelStyle.GetTitleStyle();
            // Cells land at currentRow + RowIndex. For example, with 2 heading lines, a cell at
            // RowIndex 1 goes on sheet row 3, merged over RowSpan by ColumnSpan.
            foreach (DataRow row in this.titleData.Rows)
            {
                int rowIndex = (int) row["RowIndex"];
                int columnIndex = (int) row["ColumnIndex"];
                int rowSpan = (int) row["RowSpan"];
                int columnSpan = (int) row["ColumnSpan"];
                this.sheet.Cells[this.currentRow + rowIndex, columnIndex].PutValue(row["Caption"].ToString());
                this.sheet.Cells.Merge(this.currentRow + rowIndex, columnIndex, rowSpan, columnSpan);
                this.sheet.Cells.SetRowHeight(this.currentRow + rowIndex, EXCEL_NORMAL_HEIGHT);
            }
            // Header depth is the furthest row any cell reaches. Example: 2 heading lines and
            // depth 3 use sheet rows 2–4, so currentRow becomes 4 and panes freeze above row 5,
            // which keeps headings and header in view while scrolling. An empty layout makes Max
            // throw InvalidOperationException.
            int maxLayerCount = (from r in this.titleData.AsEnumerable() select r.Field<int>("RowIndex") + r.Field<int>("RowSpan")).Max<int>();
            this.currentRow = (this.currentRow + maxLayerCount) - 1;
            this.sheet.FreezePanes(this.currentRow + 1, 0, this.currentRow + 1, 0);
            // The header styling covers the title block, from the first title row for its depth.
            this.SetRegionStyle(this.sheet.Cells, this.HeaderData.Rows.Count, 0, maxLayerCount, this.GridView.Columns.Count - this.ExcludeField.Count, style);
        }

        private void WriteBodyData()
        {
            // 0x100000 is 1,048,576, the row count of an xlsx sheet. The check runs before any
            // body row is written.
            if (((this.currentRow + this.GridView.RowCount) - 1) >= 0x100000)
            {
                throw new Exception("导出失败，超出Excel最大行数限制(最大支持1048576行)！");
            }
            // Zero means the view is not grouped, and rows are written by handle 0 to RowCount −
            // 1. Otherwise each top-level group handle (−1, −2, ...) is walked by GetChildRows,
            // which reaches nested groups itself.
            int groupRowCount = this.GetGroupRowCount();
            if (groupRowCount == 0)
            {
                for (int i = 0; i < this.GridView.RowCount; i++)
                {
                    this.currentRow++;
                    this.WriteCurrentRowData(i);
                }
            }
            else
            {
                for (int j = 1; j <= groupRowCount; j++)
                {
                    // Nested group handles are skipped here because their parent's GetChildRows
                    // already writes them.
                    if (this.GridView.GetRowLevel(-j) == 0)
                    {
                        this.GetChildRows(-j);
                    }
                }
            }
        }

        private void WriteTotalData()
        {
            if (this.TotalData != null)
            {
                int sheetColumn = 0;
                string key = "";
                // Each TotalData row becomes one sheet row, starting at currentRow + 1. For each
                // exported column, the first grid summary value wins, then the TotalData value
                // under the lowercased field name, then empty text, with a fixed label in the
                // first sheet column. Because the grid summary wins, every total row repeats it in
                // summarized columns.
                for (int i = 0; i < this.TotalData.Rows.Count; i++)
                {
                    sheetColumn = 0;
                    int gridColumn = 0;
                    while (gridColumn < this.GridView.Columns.Count)
                    {
                        key = this.GridView.Columns[gridColumn].FieldName.ToLower();
                        if (!this.ExcludeField.Contains(key))
                        {
                            if ((this.GridView.Columns[gridColumn].Summary.Count > 0) && (this.GridView.Columns[gridColumn].Summary[0].SummaryValue != null))
                            {
                                this.sheet.Cells[(this.currentRow + i) + 1, sheetColumn].PutValue(this.GridView.Columns[gridColumn].Summary[0].SummaryValue);
                            }
                            else if (this.TotalData.Columns.Contains(key))
                            {
                                this.sheet.Cells[(this.currentRow + i) + 1, sheetColumn].PutValue(this.TotalData.Rows[i][key].ToString());
                            }
                            else
                            {
                                this.sheet.Cells[(this.currentRow + i) + 1, sheetColumn].PutValue((sheetColumn == 0) ? "总计" : "");
                            }
                            // Total styles exist only for columns with a SchemeData row; other
                            // cells keep their default style.
                            if (this.totalStyle.ContainsKey(key))
                            {
                                this.sheet.Cells[(this.currentRow + i) + 1, sheetColumn].SetStyle(this.totalStyle[key]);
                            }
                            sheetColumn++;
                        }
                        gridColumn++;
                    }
                    this.sheet.Cells.SetRowHeight((this.currentRow + i) + 1, EXCEL_TOTAL_HEIGHT);
                }
                // Leaves the cursor one row past the last total row, where WriteEndData starts.
                this.currentRow += this.TotalData.Rows.Count + 1;
            }
        }

        private void WriteCurrentRowData(int rowHandle)
        {
            // Writes one grid row at currentRow, which the caller has already advanced.
            // columnIndex counts only exported columns, so excluded ones leave no gap in the
            // sheet.
            DataRow row = this.GridView.GetDataRow(rowHandle);
            double rowHeight = EXCEL_NORMAL_HEIGHT;
            int columnIndex = 0;
            string key = "";
            try
            {
                int gridColumn = 0;
                while (gridColumn < this.GridView.Columns.Count)
                {
                    key = this.GridView.Columns[gridColumn].FieldName.ToLower();
                    if (!this.ExcludeField.Contains(key))
                    {
                        // Throws KeyNotFoundException when SchemeData has no row for this field.
                        this.sheet.Cells[this.currentRow, columnIndex].SetStyle(this.bodyStyle[key]);
                        if (this.GridView.Columns[gridColumn].FieldName == "图片")
                        {
                            // The flag decides whether the picture or a no-permission note is
                            // written.
                            if (this.AllowExportPicture)
                            {
                                // The as-cast gives null for DBNull or any non-byte[] value.
                                // DrawPicture then returns false, and the row keeps its normal
                                // height.
                                if (this.DrawPicture(columnIndex, row["图片"] as byte[]))
                                {
                                    rowHeight = EXCEL_PICTURE_HEIGHT;
                                }
                            }
                            else
                            {
                                this.sheet.Cells[this.currentRow, columnIndex].PutValue("无权限查看");
                            }
                        }
                        else
                        {
                            // The DataRow is indexed by the grid column's FieldName, so grid
                            // column order need not match the DataTable's column order.
                            ExcelStyleAspose.PutCellValue(this.sheet.Cells[this.currentRow, columnIndex], row[this.GridView.Columns[gridColumn].FieldName]);
                        }
                        columnIndex++;
                    }
                    gridColumn++;
                }
                // Set after the loop, so one drawn picture raises the whole row to 50.
                this.sheet.Cells.SetRowHeight(this.currentRow, rowHeight);
            }
            catch (ArgumentException exception)
            {
                // An ArgumentException with this exact message becomes the same row-limit
                // exception WriteBodyData throws. Any other ArgumentException is thrown again as
                // the same object.
                if (exception.Message == "Invalid row index.")
                {
                    throw new Exception("导出失败，超出Excel最大行数限制(最大支持1048576行)！");
                }
                throw exception;
            }
        }

        private void WriteGroupSummary(int groupRowHandle, int rowIndex)
        {
            // The row level picks the grouped column: level 0 uses GroupedColumns[0], level 1 uses
            // GroupedColumns[1], and so on. The column whose position in Columns equals that
            // AbsoluteIndex shows the trimmed group value plus a fixed suffix.
            int rowLevel = this.GridView.GetRowLevel(groupRowHandle);
            int groupColumnIndex = this.GetGroupColumnIndex(rowLevel);
            int columnIndex = 0;
            string key = "";
            int gridColumn = 0;
            while (gridColumn < this.GridView.Columns.Count)
            {
                key = this.GridView.Columns[gridColumn].FieldName.ToLower();
                if (!this.ExcludeField.Contains(key))
                {
                    this.sheet.Cells[this.currentRow, columnIndex].SetStyle(this.groupStyle[key]);
                    if (groupColumnIndex == gridColumn)
                    {
                        object groupRowValue = this.GridView.GetGroupRowValue(groupRowHandle);
                        this.sheet.Cells[this.currentRow, columnIndex].PutValue(ExcelStyleAspose.ConvertString(groupRowValue).Trim() + " 汇总");
                    }
                    else
                    {
                        // Other columns show the value of the group summary item defined for that
                        // column, looked up in the group's summary Hashtable by the item. Columns
                        // without one stay blank but styled.
                        DictionaryEntry entry = this.GridView.GetRowSummaryItem(groupRowHandle, this.GridView.Columns[gridColumn]);
                        if (entry.Key != null)
                        {
                            GridGroupSummaryItem summaryItem = (GridGroupSummaryItem) entry.Key;
                            Hashtable groupSummaryValues = this.GridView.GetGroupSummaryValues(groupRowHandle);
                            if (groupSummaryValues != null)
                            {
                                this.sheet.Cells[this.currentRow, columnIndex].PutValue(groupSummaryValues[summaryItem]);
                            }
                        }
                    }
                    columnIndex++;
                }
                gridColumn++;
            }
            this.sheet.Cells.SetRowHeight(this.currentRow, EXCEL_GROUP_HEIGHT);
        }

        private bool DrawPicture(int columnIndex, byte[] pictureData)
        {
            // Returns true only when bytes are present and GenericCommon.BytesToImage yields an
            // image; null, empty or unconvertible data draw nothing and return false.
            if ((pictureData != null) && (pictureData.Length >= 1))
            {
                if (GenericCommon.BytesToImage(pictureData) == null)
                {
                    return false;
                }
                this.sheet.Cells.SetRowHeight(this.currentRow, EXCEL_PICTURE_HEIGHT);
                using (MemoryStream stream = new MemoryStream(pictureData))
                {
                    // Anchored at the current row and column, offset by 1, and sized 50 by 50.
                    // FreeFloating placement keeps the picture from moving or resizing with the
                    // cells.
                    int index = this.sheet.Pictures.Add(this.currentRow, columnIndex, stream);
                    Picture picture = this.sheet.Pictures[index];
                    picture.Left = 1;
                    picture.Top = 1;
                    picture.Height = EXCEL_PICTURE_HEIGHT;
                    picture.Width = 50;
                    picture.Placement = PlacementType.FreeFloating;
                }
                GC.Collect();
                return true;
            }
            return false;
        }

        private void SetRegionStyle(Aspose.Cells.Cells cells, int firstRow, int firstColumn, int rowNumber, int columnNumber, Style style)
        {
            // Covers rows firstRow to firstRow + rowNumber − 1 and columns likewise; e.g. (2, 0,
            // 3, 4) styles rows 2–4 and columns 0–3, 12 cells. Zero or negative counts style
            // nothing.
            int endRow = firstRow + rowNumber;
            int endColumn = firstColumn + columnNumber;
            for (int i = firstRow; i < endRow; i++)
            {
                for (int j = firstColumn; j < endColumn; j++)
                {
                    cells[i, j].SetStyle(style);
                }
            }
        }

        private void LoadTitleDataByBand(IEnumerable<GridBand> bands)
        {
            DataRow row;
            int columnRowSpan;
            foreach (GridBand band in bands)
            {
                // A band with children becomes a cell at its BandLevel row that spans RowCount
                // rows. It starts at its leftmost leaf column and spans the visible columns of its
                // leaf bands. Its children are then loaded recursively, and its own Columns are
                // not written.
                if (band.HasChildren)
                {
                    row = this.titleData.NewRow();
                    row["BandLevel"] = band.BandLevel;
                    row["Name"] = band.Name;
                    row["Caption"] = band.Caption;
                    row["ColumnIndex"] = this.GetBandColumnIndex(band.Children, 0);
                    row["ColumnSpan"] = GetBandColumnSpan(band.Children, 0);
                    row["RowIndex"] = band.BandLevel;
                    row["RowSpan"] = band.RowCount;
                    this.titleData.Rows.Add(row);
                    this.LoadTitleDataByBand(band.Children);
                    continue;
                }
                // A leaf band gets its own cell unless it is a root band with an empty caption, in
                // which case only its columns appear. band.Tag is read with ToString, so such
                // bands need a non-null Tag, and an sN part in it replaces the caption.
                if ((band.ParentBand != null) || (band.Caption != ""))
                {
                    string sizeField = this.GetSizeField(band.Tag.ToString());
                    row = this.titleData.NewRow();
                    row["BandLevel"] = band.BandLevel;
                    row["Name"] = band.Name;
                    row["Caption"] = string.IsNullOrEmpty(sizeField) ? band.Caption : sizeField;
                    row["ColumnIndex"] = this.GetBandColumnIndex(band.Children, 0);
                    row["ColumnSpan"] = GetBandColumnSpan(band.Children, 0);
                    row["RowIndex"] = band.BandLevel;
                    // The span fills the rows between the band and its columns, capped at the
                    // header bottom. Example: depth 3, BandLevel 0 and RowCount 1 give 3 − 0 − 1 =
                    // 2, and since 0 + 2 < 3, RowSpan stays 2.
                    int bandRowSpan = (this.gridLayerCount - band.BandLevel) - band.RowCount;
                    if ((Convert.ToInt16(row["RowIndex"]) + bandRowSpan) >= this.gridLayerCount)
                    {
                        row["RowSpan"] = this.gridLayerCount - Convert.ToInt16(row["RowIndex"]);
                    }
                    else
                    {
                        row["RowSpan"] = bandRowSpan;
                    }
                    this.titleData.Rows.Add(row);
                }
                foreach (BandedGridColumn column in band.Columns)
                {
                    // Only the last '#' part counts here; e.g. "Qty#s2" gives s2, but "s2#Qty"
                    // gives none.
                    string sizeCaption = this.GetSizeField(column.FieldName, true);
                    row = this.titleData.NewRow();
                    row["BandLevel"] = band.BandLevel;
                    row["Name"] = column.FieldName;
                    row["Caption"] = string.IsNullOrEmpty(sizeCaption) ? column.Caption : sizeCaption;
                    row["ColumnIndex"] = column.AbsoluteIndex;
                    row["ColumnSpan"] = 1;
                    // Columns default to the bottom header row.
                    row["RowIndex"] = this.gridLayerCount - 1;
                    if (band.Columns.Count == 1)
                    {
                        // A lone column in a root band without a caption fills the whole header
                        // depth from row 0, since no band cell sits above it.
                        if ((band.ParentBand == null) && (band.Caption == ""))
                        {
                            row["RowIndex"] = 0;
                            row["RowSpan"] = this.gridLayerCount;
                        }
                        else
                        {
                            // RowIndex is already depth − 1, so any span of 1 or more is capped to
                            // 1. For example, depth 3 and BandLevel 1 give span 1, and 2 + 1 ≥ 3
                            // sets RowSpan to 1.
                            columnRowSpan = (this.gridLayerCount - band.BandLevel) - 1;
                            if ((Convert.ToInt16(row["RowIndex"]) + columnRowSpan) >= this.gridLayerCount)
                            {
                                row["RowSpan"] = this.gridLayerCount - Convert.ToInt16(row["RowIndex"]);
                            }
                            else
                            {
                                row["RowSpan"] = columnRowSpan;
                            }
                        }
                    }
                    else
                    {
                        row["RowSpan"] = band.RowCount;
                    }
                    this.titleData.Rows.Add(row);
                }
            }
        }

        private int GetGroupRowCount()
        {
            // Group rows use handles −1, −2, and so on. The scan stops at the first handle
            // IsValidRowHandle rejects at level 0 and returns how many came before. Example: −1 to
            // −3 valid and −4 rejected gives 3; −1 rejected gives 0, the ungrouped case.
            for (int i = -1; i >= int.MinValue; i--)
            {
                if (!this.GridView.IsValidRowHandle(i) && (this.GridView.GetRowLevel(i) == 0))
                {
                    return -(i + 1);
                }
            }
            return 0;
        }

        private void GetChildRows(int groupRowHandle)
        {
            // Depth-first: data rows go on successive sheet rows, nested groups recurse, and the
            // group's summary row follows all its children, so an inner summary precedes its
            // parent's. Example: a group of two rows with the cursor at 5 writes rows 6 and 7 and
            // its summary at 8. A handle that is not a group row writes nothing.
            if (this.GridView.IsGroupRow(groupRowHandle))
            {
                int childRowCount = this.GridView.GetChildRowCount(groupRowHandle);
                for (int i = 0; i < childRowCount; i++)
                {
                    int childRowHandle = this.GridView.GetChildRowHandle(groupRowHandle, i);
                    if (this.GridView.IsGroupRow(childRowHandle))
                    {
                        this.GetChildRows(childRowHandle);
                    }
                    else
                    {
                        this.currentRow++;
                        this.WriteCurrentRowData(childRowHandle);
                    }
                }
                this.currentRow++;
                this.WriteGroupSummary(groupRowHandle, this.currentRow);
            }
        }

        private int GetGroupColumnIndex(int groupIndex)
        {
            return this.GridView.GroupedColumns[groupIndex].AbsoluteIndex;
        }

        private int GetMaxBandLevel(IEnumerable<GridBand> bands, int level)
        {
            foreach (GridBand band in bands)
            {
                if (band.HasChildren)
                {
                    level = this.GetMaxBandLevel(band.Children, level);
                    continue;
                }
                if (band.BandLevel > level)
                {
                    level = band.BandLevel + 1;
                }
            }
            return level;
        }

        private int GetMaxBandLevel(BandedGridView gridView)
        {
            // Starts at 1, so FieldNames without '#' give a one-row header. Every column in
            // Columns counts, whatever its visibility.
            int maxLevel = 1;
            foreach (BandedGridColumn column in gridView.Columns)
            {
                int length = column.FieldName.Split(new char[] { HEADER_SEPARATION }).Length;
                if (length > maxLevel)
                {
                    maxLevel = length;
                }
            }
            return maxLevel;
        }

        private int GetBandColumnIndex(GridBandCollection bands, int columnIndex)
        {
            
            // An empty collection means a band without children, and the result is its OwnerBand's
            // first column AbsoluteIndex. Otherwise only the first band is followed, down through
            // first children, giving the first column of the leftmost leaf band.
            if (bands.Count == 0)
            {
                return bands.OwnerBand.Columns[0].AbsoluteIndex;
            }
            foreach (GridBand band in bands)
            {
                if (band.HasChildren)
                {
                    columnIndex = this.GetBandColumnIndex(band.Children, columnIndex);
                    break;
                }
                columnIndex = band.Columns[0].AbsoluteIndex;
                break;
            }
            return columnIndex;
        }

        private static int GetBandColumnSpan(GridBandCollection bands, int columnSpan)
        {
            // For an empty collection, the span is all of OwnerBand's columns. Otherwise,
            // VisibleColumnCount of every leaf band is summed through the tree. Example: child X
            // with 2 visible, and child Y holding Y1 with 1 and Y2 with 3, give 6.
            if (bands.Count == 0)
            {
                columnSpan = bands.OwnerBand.Columns.Count;
            }
            foreach (GridBand band in bands)
            {
                if (band.HasChildren)
                {
                    columnSpan = GetBandColumnSpan(band.Children, columnSpan);
                }
                else
                {
                    columnSpan += band.Columns.VisibleColumnCount;
                }
            }
            return columnSpan;
        }

        private void AdjustLocation()
        {
            // Each distinct header row holding an s1 cell opens SizeData.Count − 1 extra rows,
            // deepest row first. Cells starting below it shift down, and non-size cells on it or
            // spanning across it grow to cover the new rows. Deepest first keeps levels not yet
            // handled, which lie above, in place. Example: with 3 classes and s1 on row 2, a cell
            // on row 3 moves to row 5, and a plain cell on row 2 with span 1 gets span 3.
            foreach (int sizeRowIndex in (from r in this.titleData.AsEnumerable()
                where r.Field<string>("Caption").Equals("s1", StringComparison.OrdinalIgnoreCase)
                orderby r.Field<int>("RowIndex") descending
                select r.Field<int>("RowIndex")).Distinct<int>())
            {
                foreach (DataRow row in this.titleData.Rows)
                {
                    int rowIndex = (int) row["RowIndex"];
                    int rowSpan = (int) row["RowSpan"];
                    if (rowIndex > sizeRowIndex)
                    {
                        row["RowIndex"] = (int) row["RowIndex"] + (this.SizeData.Count - 1);
                    }
                    if (((rowIndex == sizeRowIndex) || ((((rowIndex + rowSpan) > sizeRowIndex) && (rowIndex < sizeRowIndex)) && (rowSpan > 1))) && string.IsNullOrEmpty(this.GetSizeField(row["Caption"].ToString())))
                    {
                        row["RowSpan"] = (int) row["RowSpan"] + (this.SizeData.Count - 1);
                    }
                }
            }
        }

        private DataRow GetSizeClassRow()
        {
            // Returns the first header cell whose caption equals the fixed literal, ignoring case.
            // It is null when absent, which turns off the class-name cells in FillSize.
            return (from r in this.titleData.AsEnumerable()
                where r.Field<string>("Caption").Equals("尺码类别", StringComparison.OrdinalIgnoreCase)
                select r).FirstOrDefault<DataRow>();
        }

        private void FillSize()
        {
            List<DataRow> collection = new List<DataRow>();
            DataRow sizeClassRow = this.GetSizeClassRow();
            // Each size cell (caption sN) on an s1 row uses N as a position in every SizeData
            // class. Class k, counted from 0, captions row RowIndex + k: the original cell for k =
            // 0, otherwise a clone with the same column and spans. A class with fewer than N sizes
            // adds nothing, and it blanks the original caption when it is the first class.
            // Example: N = 2, class A with 3 sizes and class B with 1, so the cell shows A's
            // second size and B adds nothing.
            foreach (int sizeRowIndex in (from r in this.titleData.AsEnumerable()
                where r.Field<string>("Caption").Equals("s1", StringComparison.OrdinalIgnoreCase)
                orderby r.Field<int>("RowIndex") descending
                select r.Field<int>("RowIndex")).Distinct<int>())
            {
                this.titleData.DefaultView.RowFilter = string.Format("RowIndex = {0}", sizeRowIndex);
                foreach (DataRow row in this.titleData.Rows)
                {
                    int rowIndex = (int) row["RowIndex"];
                    string sizeField = this.GetSizeField(row["Caption"].ToString());
                    if ((rowIndex != sizeRowIndex) || string.IsNullOrEmpty(sizeField))
                    {
                        continue;
                    }
                    int classIndex = 0;
                    int classNumber = 0;
                    foreach (string sizeClass in this.SizeData.Keys)
                    {
                        classNumber++;
                        // Substring(1) drops the s; e.g. s12 gives 12.
                        int sizePosition = Convert.ToInt16(sizeField.Substring(1));
                        if ((sizePosition - 1) >= this.SizeData[sizeClass].Length)
                        {
                            if (classIndex == 0)
                            {
                                row["Caption"] = "";
                            }
                            classIndex++;
                            continue;
                        }
                        // A class-name cell goes in the size-class column only beside s1 cells
                        // below header row 0, and only when that column's cell exists. It adds one
                        // cell per class, on the same row as that class's sizes.
                        bool bSizeClass = ((int) row["RowIndex"]) > 0;
                        bSizeClass = bSizeClass && (sizeClassRow != null);
                        bSizeClass = bSizeClass && (sizeField == "s1");
                        if (classIndex == 0)
                        {
                            row["Caption"] = this.SizeData[sizeClass][sizePosition - 1];
                        }
                        else
                        {
                            DataRow item = this.titleData.NewRow();
                            item["BandLevel"] = row["BandLevel"];
                            item["Name"] = row["Name"];
                            item["Caption"] = this.SizeData[sizeClass][sizePosition - 1];
                            item["ColumnIndex"] = row["ColumnIndex"];
                            item["ColumnSpan"] = row["ColumnSpan"];
                            item["RowSpan"] = row["RowSpan"];
                            item["RowIndex"] = ((int) row["RowIndex"]) + (classNumber - 1);
                            collection.Add(item);
                        }
                        if (bSizeClass)
                        {
                            DataRow sizeClassCell = this.titleData.NewRow();
                            sizeClassCell["BandLevel"] = sizeClassRow["BandLevel"];
                            sizeClassCell["Name"] = sizeClassRow["Name"];
                            sizeClassCell["Caption"] = sizeClass;
                            sizeClassCell["ColumnIndex"] = sizeClassRow["ColumnIndex"];
                            sizeClassCell["ColumnSpan"] = sizeClassRow["ColumnSpan"];
                            sizeClassCell["RowSpan"] = row["RowSpan"];
                            if (classIndex == 0)
                            {
                                // For the first class, the size-class cell's RowSpan becomes the
                                // s1 row index. If that cell starts at row 0, it ends just above
                                // the first class name; e.g. s1 on row 2 gives span 2, covering
                                // rows 0–1.
                                sizeClassRow["RowSpan"] = ((int) row["RowIndex"]) + (classNumber - 1);
                                sizeClassCell["RowIndex"] = row["RowIndex"];
                            }
                            else
                            {
                                sizeClassCell["RowIndex"] = ((int) row["RowIndex"]) + (classNumber - 1);
                            }
                            collection.Add(sizeClassCell);
                        }
                        classIndex++;
                    }
                }
            }
            // New cells are added after the scan, because adding to Rows while enumerating it
            // would change the collection being enumerated.
            foreach (DataRow newRow in collection)
            {
                this.titleData.Rows.Add(newRow);
            }
            this.titleData.AcceptChanges();
        }

        private string GetSizeField(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName))
            {
                return "";
            }
            // Returns the first '#' part that is s or S followed only by digits, lowercased. For
            // example, "Qty#S12" gives s12, while "s" alone fails the digit test. An empty part,
            // as in "a##b" or with a trailing '#', makes Substring(0, 1) throw
            // ArgumentOutOfRangeException.
            string[] parts = fieldName.Split(new char[] { HEADER_SEPARATION });
            foreach (string part in parts)
            {
                if ((part.Substring(0, 1).ToLower() == "s") && Regex.IsMatch(part.Substring(1), "^[0-9]+$"))
                {
                    return part.ToLower();
                }
            }
            return "";
        }

        private string GetSizeField(string fieldName, bool isCheckLastColumn)
        {
            if (string.IsNullOrEmpty(fieldName))
            {
                return "";
            }
            string[] parts = fieldName.Split(new char[] { HEADER_SEPARATION });
            for (int i = 0; i < parts.Length; i++)
            {
                // With the flag set, only the last part is tested, and && keeps earlier parts,
                // even empty ones, away from Substring. Without the flag, this matches the
                // one-argument overload.
                if (isCheckLastColumn)
                {
                    if ((((i == (parts.Length - 1)) && (parts[i].Substring(0, 1).ToLower() == "s")) && Regex.IsMatch(parts[i].Substring(1), "^[0-9]+$")))
                    {
                        return parts[i].ToLower();
                    }
                }
                else if ((parts[i].Substring(0, 1).ToLower() == "s") && Regex.IsMatch(parts[i].Substring(1), "^[0-9]+$"))
                {
                    return parts[i].ToLower();
                }
            }
            return "";
        }

        private void AutoFitColumns()
        {
            // MaxDataColumn is the index of the last used column, so this loop includes that final
            // column. Widths fit the first 1001 rows only.
            for (int i = 0; i <= this.sheet.Cells.MaxDataColumn; i++)
            {
                this.sheet.AutoFitColumn(i, 0, 0x3e8);
            }
        }
    }
}
