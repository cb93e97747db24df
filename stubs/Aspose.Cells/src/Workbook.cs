// Stand-in for Aspose.Cells, which no registry serves: the members that the report export calls,
// writing the workbook through NPOI's XSSF (xlsx) model.
using System.Collections.Generic;
using System.IO;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public enum SaveFormat { Xlsx }

    /// <summary>An xlsx workbook; its styles become NPOI cell styles when first set on a cell.</summary>
    public class Workbook
    {
        internal readonly XSSFWorkbook Book = new XSSFWorkbook();

        public Workbook()
        {
            Worksheets = new WorksheetCollection(this);
            Worksheets.Add();
        }

        public WorksheetCollection Worksheets { get; }

        public Style CreateStyle() => new Style(this);

        public void Save(string fileName, SaveFormat saveFormat)
        {
            foreach (Worksheet sheet in Worksheets.Sheets)
                sheet.Pictures.Draw();
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                Book.Write(stream);
        }
    }

    public class WorksheetCollection
    {
        private readonly Workbook workbook;
        internal readonly List<Worksheet> Sheets = new List<Worksheet>();

        internal WorksheetCollection(Workbook workbook) { this.workbook = workbook; }

        public Worksheet this[int index] => Sheets[index];

        public int Add()
        {
            Sheets.Add(new Worksheet(workbook, workbook.Book.CreateSheet("Sheet" + (Sheets.Count + 1))));
            return Sheets.Count - 1;
        }
    }
}
