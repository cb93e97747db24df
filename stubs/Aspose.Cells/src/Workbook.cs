// Stand-in for Aspose.Cells, which no registry serves: the members that the report export calls,
// writing the workbook through NPOI's XSSF (xlsx) model.
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public enum SaveFormat { Xlsx }

    /// <summary>An xlsx workbook, new or read from a file (xls or xlsx); its styles become NPOI cell styles when first set on a cell.</summary>
    public class Workbook
    {
        internal readonly IWorkbook Book;

        public Workbook()
        {
            Book = new XSSFWorkbook();
            Worksheets = new WorksheetCollection(this);
            Worksheets.Add();
        }

        public Workbook(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                Book = WorkbookFactory.Create(stream);
            Worksheets = new WorksheetCollection(this);
            for (int i = 0; i < Book.NumberOfSheets; i++)
                Worksheets.Sheets.Add(new Worksheet(this, Book.GetSheetAt(i)));
        }

        /// <summary>Writes the workbook back in the format it was read in.</summary>
        public void Save(string fileName)
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                Book.Write(stream);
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

        /// <summary>The sheet of that name, null when there is none.</summary>
        public Worksheet this[string name] => Sheets.Find(s => s.Name == name);

        public int Count => Sheets.Count;

        public int Add()
        {
            Sheets.Add(new Worksheet(workbook, workbook.Book.CreateSheet("Sheet" + (Sheets.Count + 1))));
            return Sheets.Count - 1;
        }
    }
}
