/*
 * Builds an xlsx report with Aspose.Cells from several DataTables and saves it under the
 * application base directory: header lines, a block of merged title captions, body rows with
 * optional embedded pictures, and total rows, followed by column auto-fit. BuildExcel must run the
 * writers in the order shown, because WriteHeaderData sets bodyStartRowIndex, which the body and
 * total writers use, and the per-column styles built from SchemeData must exist before any body or
 * total cell is styled. Columns named in ExcludeField are skipped in every step, so a sheet column
 * index can differ from the DataTable column index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Aspose.Cells;
using Aspose.Cells.Drawing;

namespace Torvoza.Report.Export {
    public class ServerAspose {
        //excel行高
        const int EXCEL_HEADER_HEIGHT = 25;
        const int EXCEL_NORMAL_HEIGHT = 16;
        const int EXCEL_GROUP_HEIGHT = 18;
        const int EXCEL_TOTAL_HEIGHT = 20;
        const int EXCEL_PICTURE_HEIGHT = 80;
        const int EXCEL_PICTURE_WEIGHT = 80;

        //一些全局的引用
        private Workbook workbook;
        /// <summary>
        /// Set by BuildExcel; every private writer depends on these fields.
        /// </summary>
        private Worksheet sheet;

        //bodyData开始的行标
        private Int32 bodyStartRowIndex;
        //样式类
        private ExcelStyleAspose excelStyle;
        //保存样式
        private Dictionary<string, Style> bodyStyle;
        /// <summary>
        /// Keyed by lower-cased column name; a BodyData column missing from SchemeData makes the
        /// writers throw on lookup.
        /// </summary>
        private Dictionary<string, Style> totalStyle;

        //需要隱藏的列Field
        public List<string> ExcludeField { get; set; }

        //Excel文件名
        public string FileName { get; set; }
        //页眉数据
        public DataTable HeaderData { get; set; }
        //标题数据
        public DataTable TitleData { get; set; }
        //表格数据
        public DataTable BodyData { get; set; }
        //合计数据
        public DataTable TotalData { get; set; }
        //导出方案数据
        public DataTable SchemeData { get; set; }
        //是否允许导出图片
        public bool AllowExportPicture { get; set; }

        public ServerAspose()
        {
            // Entries are compared against lower-cased column names, so they must be lower case to
            // take effect.
            ExcludeField = new List<string>();
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        public void BuildExcel()
        {
            workbook = new Workbook();
            sheet = workbook.Worksheets[0];
            excelStyle = new ExcelStyleAspose(workbook);
            //样式集合
            bodyStyle = GetCellStyle(excelStyle.GetBodyStyle());
            totalStyle = GetCellStyle(excelStyle.GetTotalStyle());
            //填充标题数据
            WriteHeaderData();
            //填充Title数据
            WriteTitleData();
            //填充BodyData数据
            WriteBodyData();
            //填充TotalData数据
            WriteTotalData();
            //调整列宽
            AutoFitColumns();
            
            // FileName is appended directly to the base directory, so it may carry a relative
            // subpath.
            String filePath = AppDomain.CurrentDomain.BaseDirectory + FileName;
            workbook.Save(filePath, SaveFormat.Xlsx);
        }

        /// <summary>
        /// 获得样式
        /// </summary>
        /// <param name="defaultCellStyle"></param>
        /// <returns></returns>
        public Dictionary<string, Style> GetCellStyle(Style defaultCellStyle)
        {
            int index = 0;
            string FieldName = "";
            Dictionary<string, Style> dic = new Dictionary<string, Style>();
            foreach (DataRow dr in SchemeData.Rows) {
                // Lower-cased so the body and total writers can look styles up by their
                // lower-cased names; two scheme columns differing only in case make Add throw.
                FieldName = dr["ColumnName"].ToString().ToLower();
                Style style = workbook.CreateStyle();
                style.Copy(defaultCellStyle);
                // Numeric columns take their decimal places from NumericScale, and a matching
                // custom format is set.
                if (dr["DataTypeName"].ToString() == "decimal" || dr["DataTypeName"].ToString() == "int") {
                    style.Number = Convert.ToInt16(dr["NumericScale"]);
                    style.Custom = ExcelStyleAspose.GetNumericFormat(style.Number);
                }

                // The style is built before this check, but excluded columns never enter the
                // dictionary.
                if (ExcludeField.Contains(FieldName)) continue;
                dic.Add(FieldName, style);
                index++;
            }
            return dic;
        }        

        #region 私有方法

        /// <summary>
        /// 往Excel中填充页眉数据
        /// </summary>
        void WriteHeaderData()
        {
            Style titleStyle = excelStyle.GetHeaderTextStyle();
            Style headerStyle = excelStyle.GetHeaderStyle();
            for (Int32 i = 0; i < HeaderData.Rows.Count; i++) {
                sheet.Cells[i, 0].PutValue(HeaderData.Rows[i][0]);
                // Each header line is merged across the visible columns, that is the body columns
                // minus the excluded ones.
                sheet.Cells.Merge(i, 0, 1, BodyData.Columns.Count - ExcludeField.Count);
                // The first header line gets the title style and the taller header height.
                sheet.Cells[i, 0].SetStyle(i == 0 ? titleStyle : headerStyle);
                sheet.Cells.SetRowHeight(i, i == 0 ? EXCEL_HEADER_HEIGHT : EXCEL_NORMAL_HEIGHT);
            }
            // Example: 2 header rows and a largest title RowIndex of 1 give 3, and body rows start
            // at 4. An empty TitleData makes Max throw.
            bodyStartRowIndex = HeaderData.Rows.Count + 
                TitleData.AsEnumerable().Select(r => r.Field<Int32>("RowIndex")).Max();
        }

        /// <summary>
        /// 往Excel中填充TitleData数据
        /// </summary>
        void WriteTitleData()
        {
            Style titleStyle = excelStyle.GetTitleStyle();
            //给每个单元格赋值并合并单元格
            foreach (DataRow dr in TitleData.Rows) {
                // The casts require these TitleData columns to hold Int32 values.
                Int32 RowIndex = (Int32)dr["RowIndex"];
                Int32 ColumnIndex = (Int32)dr["ColumnIndex"];
                Int32 RowSpan = (Int32)dr["RowSpan"];
                Int32 ColumnSpan = (Int32)dr["ColumnSpan"];
                // Title rows are placed directly below the header lines.
                sheet.Cells[HeaderData.Rows.Count + RowIndex, ColumnIndex].PutValue(dr["Caption"].ToString());
                sheet.Cells.Merge(HeaderData.Rows.Count + RowIndex, ColumnIndex, RowSpan, ColumnSpan);

                SetRegionStyle(sheet.Cells, HeaderData.Rows.Count + RowIndex, 
                    ColumnIndex, RowSpan, ColumnSpan, titleStyle);
                sheet.Cells.SetRowHeight(HeaderData.Rows.Count + RowIndex, EXCEL_NORMAL_HEIGHT);
            }
            Int32 maxRowDepth = TitleData.AsEnumerable().Select(r => r.Field<Int32>("RowIndex") + r.Field<Int32>("RowSpan")).Max();
            // Example: 2 header rows and a deepest RowIndex+RowSpan of 2 freeze everything above
            // row 4.
            sheet.FreezePanes(HeaderData.Rows.Count + maxRowDepth, 0, HeaderData.Rows.Count + maxRowDepth, 0);
            // Restyles the whole title block so cells covered by merges but not written still get
            // borders. The row count passed is the title depth, so the styled area covers the
            // title rows only.
            SetRegionStyle(sheet.Cells, HeaderData.Rows.Count, 0, 
                maxRowDepth, BodyData.Columns.Count - ExcludeField.Count, titleStyle);
        }

        /// <summary>
        /// 往Excel中填充BodyData数据
        /// 自动判断是否需要显示图片
        /// </summary>
        void WriteBodyData()
        {
            int rowHeight = EXCEL_NORMAL_HEIGHT, rowIndex = 0, columnIndex = 0;
            string FieldName = "";
            // Checked before writing, so an oversized export fails before any body cell is
            // written.
            if (bodyStartRowIndex + BodyData.Rows.Count >= 1048576)
                throw new Exception("导出失败，超出Excel最大行数限制(最大支持1048576行)！");
            try {
                for (Int32 i = 0; i < BodyData.Rows.Count; i++) {
                    columnIndex = 0;
                    rowHeight = EXCEL_NORMAL_HEIGHT;
                    // The +1 places the first body row just after the row of the largest title
                    // RowIndex.
                    rowIndex = bodyStartRowIndex + i + 1;
                    for (int c = 0; c < BodyData.Columns.Count; c++) {
                        FieldName = BodyData.Columns[c].ColumnName.ToLower();
                        if (ExcludeField.Contains(FieldName)) continue;
                        // The style is looked up by lower-cased name, while the picture column
                        // test below compares the exact name.
                        sheet.Cells[rowIndex, columnIndex].SetStyle(bodyStyle[FieldName]);
                        if (BodyData.Columns[c].ColumnName == GoodsPicture.PICTURE_FIELDNAME) {
                            if (AllowExportPicture) {
                                if (DrawPicture(rowIndex, columnIndex, BodyData.Rows[i][GoodsPicture.PICTURE_FIELDNAME] as byte[],
                                                sheet.Cells.GetColumnWidthPixel(columnIndex))) {
                                    // A row that gets a picture uses the picture height; rowHeight
                                    // is reset at the start of each row.
                                    rowHeight = EXCEL_PICTURE_HEIGHT;
                                }
                            }
                            else {
                                sheet.Cells[rowIndex, columnIndex].PutValue("无权限查看");
                            }
                        }
                        else {
                            ExcelStyleAspose.PutCellValue(sheet.Cells[rowIndex, columnIndex], BodyData.Rows[i][c]);
                        }

                        columnIndex = columnIndex + 1;
                    }
                    // Rows without a picture are reset to normal height; rows with a picture keep
                    // the height that DrawPicture already set.
                    sheet.Cells.SetRowHeight(rowIndex, rowHeight);
                }
            } catch (ArgumentException ex) {
                // Aspose's own row-index failure is turned into the same row-limit message; any
                // other ArgumentException is rethrown.
                if (ex.Message == "Invalid row index.")
                    throw new Exception("导出失败，超出Excel最大行数限制(最大支持1048576行)！");
                throw ex;
            }
        }

        /// <summary>
        /// 往Excel中填充TotalData数据
        /// </summary>
        void WriteTotalData()
        {
            if (TotalData == null) return;
            // Totals follow the last body row directly. Example: bodyStartRowIndex 3 and 10 body
            // rows at 4..13 put the first total row at 14.
            Int32 rowStartIndex = bodyStartRowIndex + BodyData.Rows.Count, columnIndex = 0;
            string FieldName = "";
            for (Int32 i = 0; i < TotalData.Rows.Count; i++) {
                columnIndex = 0;
                for (Int32 c = 0; c < BodyData.Columns.Count; c++) {
                    FieldName = BodyData.Columns[c].ColumnName.ToLower();
                    if (ExcludeField.Contains(FieldName)) continue;
                    // Columns missing from TotalData get the total caption in the first visible
                    // column and an empty value in the others.
                    if (TotalData.Columns.Contains(FieldName))
                        sheet.Cells[rowStartIndex + i + 1, columnIndex].PutValue(TotalData.Rows[i][FieldName]);
                    else
                        sheet.Cells[rowStartIndex + i + 1, columnIndex].PutValue(columnIndex == 0 ? "总计" : "");
                    sheet.Cells[rowStartIndex + i + 1, columnIndex].SetStyle(totalStyle[FieldName]);

                    columnIndex = columnIndex + 1;
                }
                sheet.Cells.SetRowHeight(rowStartIndex + i + 1, EXCEL_TOTAL_HEIGHT);
            }
        }

        /// <summary>
        /// 往Excel指定的单元格中绘制图片
        /// </summary>
        /// <param name="rowIndex">行号</param>
        /// <param name="columnIndex">列号</param>
        /// <param name="pictureData">图片内容</param>
        /// <returns>标记是否绘制了图片</returns>
        bool DrawPicture(Int32 rowIndex, Int32 columnIndex, Byte[] pictureData, Int32 columnWidth)
        {
            // With no bytes, no picture is drawn and the row height is left for the caller to set.
            if (pictureData == null || pictureData.Length == 0) return false;
            sheet.Cells.SetRowHeight(rowIndex, EXCEL_PICTURE_HEIGHT);
            MemoryStream stream = new MemoryStream(pictureData);
            Int32 pictureIndex = sheet.Pictures.Add(rowIndex, columnIndex, stream);
            Picture picture = sheet.Pictures[pictureIndex];
            picture.Left = 1;
            picture.Top = 1;
            picture.Height = EXCEL_PICTURE_HEIGHT;
            picture.Width = columnWidth - 1;
            // Free floating, so the picture keeps its size when rows or columns are resized.
            picture.Placement = PlacementType.FreeFloating;
            return true;
        }

        /// <summary>
        /// 往Excel指定的Range设置样式
        /// </summary>
        /// <param name="cells">Writable的Cells</param>
        /// <param name="firstRow">region首行</param>
        /// <param name="firstColumn">region首列</param>
        /// <param name="rowNumber">region行数</param>
        /// <param name="columnNumber">region列数</param>
        /// <param name="style">要设置的样式</param>
        void SetRegionStyle(Cells cells, Int32 firstRow, Int32 firstColumn, Int32 rowNumber, Int32 columnNumber, Style style)
        {
            // The end bounds are exclusive, so rowNumber rows and columnNumber columns are styled.
            Int32 rowEnd = firstRow + rowNumber;
            Int32 columnEnd = firstColumn + columnNumber;
            for (Int32 r = firstRow; r < rowEnd; r++) {
                for (Int32 c = firstColumn; c < columnEnd; c++) {
                    cells[r, c].SetStyle(style);
                }
            }
        }

        /// <summary>
        /// 自动调整每列宽度
        /// </summary>
        void AutoFitColumns()
        {
            // MaxDataColumn is the last column index holding data. Because the loop uses <=, that
            // last column is auto-fitted too. Only rows 0..1000 are measured.
            for (var i = 0; i <= sheet.Cells.MaxDataColumn; i++) {
                sheet.AutoFitColumn(i, 0, 1000);
            }
        }

        #endregion
    }
}
