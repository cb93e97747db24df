// Stand-in for Aspose.Cells (see Workbook.cs): pictures placed at a cell, drawn into the sheet when it is saved.
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells.Drawing
{
    public enum PlacementType { MoveAndSize, Move, FreeFloating }

    /// <summary>A picture at a cell; Left and Top are its offset in the cell, Width and Height its size, in pixels.</summary>
    public class Picture
    {
        internal int Row;
        internal int Column;
        internal byte[] Data;
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public PlacementType Placement { get; set; }
    }

    public class PictureCollection
    {
        private const int EmuPerPixel = 9525;
        private readonly Workbook workbook;
        private readonly ISheet sheet;
        private readonly List<Picture> pictures = new List<Picture>();

        internal PictureCollection(Workbook workbook, ISheet sheet)
        {
            this.workbook = workbook;
            this.sheet = sheet;
        }

        public Picture this[int index] => pictures[index];

        public int Count => pictures.Count;

        public int Add(int upperLeftRow, int upperLeftColumn, Stream stream)
        {
            MemoryStream copy = new MemoryStream();
            stream.CopyTo(copy);
            pictures.Add(new Picture { Row = upperLeftRow, Column = upperLeftColumn, Data = copy.ToArray(), Width = 64, Height = 64 });
            return pictures.Count - 1;
        }

        internal void Draw()
        {
            if (pictures.Count == 0) return;
            IDrawing drawing = sheet.CreateDrawingPatriarch();
            foreach (Picture picture in pictures)
            {
                bool png = picture.Data.Length > 3 && picture.Data[0] == 0x89 && picture.Data[1] == 0x50;
                int index = workbook.Book.AddPicture(picture.Data, png ? PictureType.PNG : PictureType.JPEG);
                XSSFClientAnchor anchor = new XSSFClientAnchor(picture.Left * EmuPerPixel, picture.Top * EmuPerPixel,
                    (picture.Left + picture.Width) * EmuPerPixel, (picture.Top + picture.Height) * EmuPerPixel,
                    picture.Column, picture.Row, picture.Column, picture.Row);
                anchor.AnchorType = picture.Placement == PlacementType.FreeFloating ? AnchorType.DontMoveAndResize
                    : picture.Placement == PlacementType.Move ? AnchorType.MoveDontResize : AnchorType.MoveAndResize;
                drawing.CreatePicture(anchor, index);
            }
        }
    }
}
