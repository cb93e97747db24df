/*
 * Builds the cell styles and value helpers for a workbook export. Each style method creates a
 * fresh Style from the stored workbook with the same font name, and the caller applies it. The
 * styles cover large centred heading text, plain header lines, bordered column titles, body cells,
 * totals and group summaries. The static helpers write values into cells, build number format
 * strings and turn values into text. Dates get the same text format whether they go into a cell or
 * become a string.
 */
using System;
using Aspose.Cells;
using System.Drawing;

namespace Torvoza.Report.Export
{
    public class ExcelStyleAspose
    {

        /// <summary>
        /// Styles come from this workbook's CreateStyle, so every style returned belongs to the
        /// workbook passed in.
        /// </summary>
        private readonly Workbook workbook; 

        public ExcelStyleAspose(Workbook workbook)
        {
            this.workbook = workbook;  
        }

        public Aspose.Cells.Style GetHeaderTextStyle()
        {
            Style style = workbook.CreateStyle();
            style.Font.Name = "宋体";
            style.Font.Size = 18;
            style.Font.IsBold = true;
            style.HorizontalAlignment = TextAlignmentType.Center;
            style.VerticalAlignment = TextAlignmentType.Center;

            return style;
        }

        public Aspose.Cells.Style GetHeaderStyle()
        {
            Style style = workbook.CreateStyle();
            style.Font.Name = "宋体";
            style.Font.Size = 9; 
            style.Font.IsBold = false;
            style.HorizontalAlignment = TextAlignmentType.Left;
            style.VerticalAlignment = TextAlignmentType.Center;

            return style;
        }

        /// <summary>
        /// Column titles are 9-point bold and centred, with thin borders on all four sides so they
        /// line up with the body cells' grid.
        /// </summary>
        public Aspose.Cells.Style GetTitleStyle()
        {
            Style style = workbook.CreateStyle();
            style.Font.Name = "宋体";
            style.Font.Size = 9; 
            style.Font.IsBold = true;
            style.HorizontalAlignment = TextAlignmentType.Center;
            style.VerticalAlignment = TextAlignmentType.Center;

            style.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
             
            return style;
        }

        /// <summary>
        /// Body cells keep the default horizontal alignment and weight and differ from titles only
        /// in those settings, so both share the same bordered grid.
        /// </summary>
        public Aspose.Cells.Style GetBodyStyle()
        {
            Style style = workbook.CreateStyle();
            style.Font.Name = "宋体";
            style.Font.Size = 9; 
            style.VerticalAlignment = TextAlignmentType.Center;

            style.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;
             
            return style;
        }

        /// <summary>
        /// Totals stand out by an 11-point bold font and a sky-blue fill.
        /// </summary>
        public Aspose.Cells.Style GetTotalStyle()
        {
            Style style = workbook.CreateStyle();
            style.Font.Name = "宋体";
            style.Font.Size = 11;   
            style.Font.IsBold = true;
            style.VerticalAlignment = TextAlignmentType.Center;

            style.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;

            // The fill colour shows only because Pattern is set to Solid on the next line.
            style.ForegroundColor = Color.SkyBlue;
            style.Pattern = Aspose.Cells.BackgroundType.Solid;
            return style;
        }
        
        /// <summary>
        /// Group summaries use the body's 9-point size, made bold, with a light-gray solid fill.
        /// This separates them from plain rows and from the sky-blue totals.
        /// </summary>
        public Aspose.Cells.Style GetGroupSummaryStyle()
        {
            Style style = workbook.CreateStyle();
            style.Font.Name = "宋体";
            style.Font.Size = 9; 
            style.Font.IsBold = true;
            style.VerticalAlignment = TextAlignmentType.Center;

            style.Borders[BorderType.LeftBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.RightBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.BottomBorder].LineStyle = CellBorderType.Thin;
            style.Borders[BorderType.TopBorder].LineStyle = CellBorderType.Thin;  
            
            style.ForegroundColor = Color.LightGray;
            style.Pattern = Aspose.Cells.BackgroundType.Solid;
             
            return style;
        }

        /// <summary>
        /// The value must not be null, because GetType is called on it. The full type name decides
        /// the case: strings are trimmed, DateTime values are written as text in year-month-day
        /// hour:minute:second form, and any other type is passed to PutValue unchanged.
        /// </summary>
        public static void PutCellValue(Cell cell, object value)
        {
            switch (value.GetType().ToString())
            { 
                case "System.String":
                    cell.PutValue(value.ToString().Trim());
                    break; 
                case "System.DateTime":
                    cell.PutValue(Convert.ToDateTime(value).ToString("yyyy-MM-dd HH:mm:ss"));
                    break;
                default:
                    cell.PutValue(value);
                    break;
            }   
        }

        /// <summary>
        /// A length of 0 gives "###0", an integer format. A length of 2 gives "######0.00", with
        /// one fixed zero per decimal place. A negative length makes the string constructor throw.
        /// </summary>
        public static string GetNumericFormat(int length = 0)
        {
            if (length == 0) return "###0";
            else
            { 
                return string.Format("######0.{0}", new string('0', length));
            }
        }

        /// <summary>
        /// Uses the same DateTime text form as PutCellValue, so exported dates read alike. Other
        /// values use their own ToString, and a null value throws.
        /// </summary>
        public static string ConvertString(object value)
        {
            if (value is DateTime)
            { 
                return Convert.ToDateTime(value).ToString("yyyy-MM-dd HH:mm:ss");
            }
            return value.ToString();
        }

    }
}
