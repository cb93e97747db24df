// Stand-in for Aspose.Cells (see Workbook.cs): a cell style, turned into one NPOI cell style per state.
using System.Collections.Generic;
using System.Drawing;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public enum TextAlignmentType { General, Left, Center, Right, Top, Bottom }
    public enum BorderType { LeftBorder, RightBorder, TopBorder, BottomBorder }
    public enum CellBorderType { None, Thin, Medium, Thick }
    public enum BackgroundType { None, Solid }

    public class Font
    {
        public string Name { get; set; } = "Calibri";
        public double Size { get; set; } = 11;
        public bool IsBold { get; set; }
    }

    public class Border
    {
        public CellBorderType LineStyle { get; set; }
    }

    public class BorderCollection
    {
        private readonly Dictionary<BorderType, Border> borders = new Dictionary<BorderType, Border>();

        public Border this[BorderType type]
        {
            get
            {
                if (!borders.TryGetValue(type, out Border border))
                    borders[type] = border = new Border();
                return border;
            }
        }
    }

    public class Style
    {
        private readonly Workbook workbook;
        private ICellStyle cellStyle;
        private string cellStyleKey;

        internal Style(Workbook workbook) { this.workbook = workbook; }

        public Font Font { get; } = new Font();
        public BorderCollection Borders { get; } = new BorderCollection();
        public TextAlignmentType HorizontalAlignment { get; set; }
        public TextAlignmentType VerticalAlignment { get; set; }
        public Color ForegroundColor { get; set; }
        public BackgroundType Pattern { get; set; }
        /// <summary>The number of decimals that the number format shows.</summary>
        public int Number { get; set; }
        /// <summary>A custom number format, such as "######0.00".</summary>
        public string Custom { get; set; }

        public void Copy(Style style)
        {
            Font.Name = style.Font.Name;
            Font.Size = style.Font.Size;
            Font.IsBold = style.Font.IsBold;
            foreach (BorderType type in new[] { BorderType.LeftBorder, BorderType.RightBorder, BorderType.TopBorder, BorderType.BottomBorder })
                Borders[type].LineStyle = style.Borders[type].LineStyle;
            HorizontalAlignment = style.HorizontalAlignment;
            VerticalAlignment = style.VerticalAlignment;
            ForegroundColor = style.ForegroundColor;
            Pattern = style.Pattern;
            Number = style.Number;
            Custom = style.Custom;
        }

        private string Key() => string.Join("|", Font.Name, Font.Size, Font.IsBold, HorizontalAlignment, VerticalAlignment, ForegroundColor.ToArgb(), Pattern, Custom,
            Borders[BorderType.LeftBorder].LineStyle, Borders[BorderType.RightBorder].LineStyle, Borders[BorderType.TopBorder].LineStyle, Borders[BorderType.BottomBorder].LineStyle);

        internal ICellStyle ToCellStyle()
        {
            string key = Key();
            if (cellStyle != null && key == cellStyleKey) return cellStyle;
            XSSFCellStyle style = (XSSFCellStyle)workbook.Book.CreateCellStyle();
            IFont font = workbook.Book.CreateFont();
            font.FontName = Font.Name;
            font.FontHeightInPoints = Font.Size;
            font.IsBold = Font.IsBold;
            style.SetFont(font);
            style.Alignment = HorizontalAlignment == TextAlignmentType.Center ? NPOI.SS.UserModel.HorizontalAlignment.Center
                : HorizontalAlignment == TextAlignmentType.Left ? NPOI.SS.UserModel.HorizontalAlignment.Left
                : HorizontalAlignment == TextAlignmentType.Right ? NPOI.SS.UserModel.HorizontalAlignment.Right
                : NPOI.SS.UserModel.HorizontalAlignment.General;
            style.VerticalAlignment = VerticalAlignment == TextAlignmentType.Center ? NPOI.SS.UserModel.VerticalAlignment.Center
                : VerticalAlignment == TextAlignmentType.Top ? NPOI.SS.UserModel.VerticalAlignment.Top
                : NPOI.SS.UserModel.VerticalAlignment.Bottom;
            style.BorderLeft = ToBorder(Borders[BorderType.LeftBorder].LineStyle);
            style.BorderRight = ToBorder(Borders[BorderType.RightBorder].LineStyle);
            style.BorderTop = ToBorder(Borders[BorderType.TopBorder].LineStyle);
            style.BorderBottom = ToBorder(Borders[BorderType.BottomBorder].LineStyle);
            if (Pattern == BackgroundType.Solid)
            {
                style.SetFillForegroundColor(new XSSFColor(new[] { ForegroundColor.R, ForegroundColor.G, ForegroundColor.B }));
                style.FillPattern = FillPattern.SolidForeground;
            }
            if (!string.IsNullOrEmpty(Custom))
                style.DataFormat = workbook.Book.CreateDataFormat().GetFormat(Custom);
            cellStyle = style;
            cellStyleKey = key;
            return style;
        }

        private static BorderStyle ToBorder(CellBorderType type) =>
            type == CellBorderType.Thin ? BorderStyle.Thin : type == CellBorderType.Medium ? BorderStyle.Medium : type == CellBorderType.Thick ? BorderStyle.Thick : BorderStyle.None;
    }
}
