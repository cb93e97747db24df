// Stand-in for the report engine that SizeManager hands its templates (.repx) to: the suite's
// templates and their renderer are not part of this code, so the bill's data is shown, printed
// or laid out as plain tables.
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Torvoza.ReportManager
{
    public partial class SizeManager
    {
        /// <summary>Shows the bill's data under the template's name.</summary>
        public static void Preview(string reportPath, DataSet dsSource)
        {
            using (Form form = CreateDataForm(reportPath, dsSource)) form.ShowDialog();
        }

        /// <summary>Prints the bill's tables, one row after another, on the named printer (else the default one, or the one chosen when asked).</summary>
        public static void Print(string reportPath, DataSet dsSource, bool showPrintDialog, string printerName = null)
        {
            using (PrintDocument document = new PrintDocument())
            {
                // A printer that this machine lacks leaves the default one (Mono throws on naming it).
                if (!string.IsNullOrEmpty(printerName) && PrinterSettings.InstalledPrinters.Cast<string>().Contains(printerName)) document.PrinterSettings.PrinterName = printerName;
                document.DocumentName = Path.GetFileNameWithoutExtension(reportPath);
                string[] lines = GetLines(dsSource);
                int next = 0;
                document.PrintPage += (s, e) =>
                {
                    // Laid out in points: Mono draws a printer's text at another scale than its hundredths of an inch.
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    RectangleF page = new RectangleF(e.MarginBounds.X * 0.72f, e.MarginBounds.Y * 0.72f, e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);
                    float y = page.Top;
                    using (Font font = new Font(FontFamily.GenericMonospace, 9))
                    {
                        // A row wider than the page wraps within the margins; a page takes at least one row.
                        SizeF size;
                        while (next < lines.Length && ((size = e.Graphics.MeasureString(lines[next], font, (int)page.Width)).Height + y <= page.Bottom || y == page.Top))
                        {
                            e.Graphics.DrawString(lines[next++], font, Brushes.Black, new RectangleF(page.Left, y, page.Width, page.Bottom - y));
                            y += size.Height;
                        }
                    }
                    e.HasMorePages = next < lines.Length;
                };
                if (showPrintDialog)
                {
                    using (PrintDialog dialog = new PrintDialog { Document = document })
                        if (dialog.ShowDialog() != DialogResult.OK) return;
                }
                document.Print();
            }
        }

        /// <summary>Shows the fields that a template of the bill can lay out.</summary>
        public static void DesignReport(string reportPath, DataSet dsSource)
        {
            Preview(reportPath, dsSource);
        }

        private static string[] GetLines(DataSet dsSource)
        {
            System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
            foreach (DataTable table in dsSource.Tables)
            {
                lines.Add(table.TableName);
                foreach (DataRow row in table.Rows)
                {
                    System.Collections.Generic.List<string> cells = new System.Collections.Generic.List<string>();
                    foreach (DataColumn column in table.Columns) cells.Add(column.ColumnName + ": " + row[column]);
                    lines.Add(string.Join("  ", cells));
                }
            }
            return lines.ToArray();
        }

        private static Form CreateDataForm(string reportPath, DataSet dsSource)
        {
            Form form = new Form { Text = Path.GetFileName(reportPath), Width = 800, Height = 600, StartPosition = FormStartPosition.CenterParent };
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (DataTable table in dsSource.Tables)
            {
                TabPage page = new TabPage(table.TableName);
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = table, ReadOnly = true });
                tabs.TabPages.Add(page);
            }
            form.Controls.Add(tabs);
            return form;
        }
    }
}
