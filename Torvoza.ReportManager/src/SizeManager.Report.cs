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

        /// <summary>Prints the bill's tables, one line per row, on the named printer (else the default one, or the one chosen when asked).</summary>
        public static void Print(string reportPath, DataSet dsSource, bool showPrintDialog, string printerName = null)
        {
            using (PrintDocument document = new PrintDocument())
            {
                // A printer that this machine lacks leaves the default one (Mono throws on naming it).
                if (!string.IsNullOrEmpty(printerName) && PrinterSettings.InstalledPrinters.Cast<string>().Contains(printerName)) document.PrinterSettings.PrinterName = printerName;
                document.DocumentName = Path.GetFileNameWithoutExtension(reportPath);
                string[] lines = null;
                int next = 0;
                document.PrintPage += (s, e) =>
                {
                    // Drawn in points (the margins are in hundredths of an inch), a unit that Mono's printing scales as Windows does.
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    RectangleF margins = new RectangleF(e.MarginBounds.X * 0.72f, e.MarginBounds.Y * 0.72f, e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);
                    float y = margins.Top;
                    using (Font font = new Font(FontFamily.GenericMonospace, 9))
                    {
                        if (lines == null) lines = GetLines(dsSource).SelectMany(l => Wrap(l, e.Graphics, font, margins.Width)).ToArray();
                        // Each line takes the height that it is drawn in (more than the font's where Chinese falls back to another font).
                        SizeF size;
                        while (next < lines.Length && y + (size = e.Graphics.MeasureString(lines[next], font)).Height <= margins.Bottom)
                        {
                            e.Graphics.DrawString(lines[next++], font, Brushes.Black, margins.Left, y);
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

        /// <summary>A line wider than the page goes on over the next lines, broken between its cells.</summary>
        private static System.Collections.Generic.IEnumerable<string> Wrap(string line, Graphics graphics, Font font, float width)
        {
            string piece = "";
            foreach (string cell in line.Split(new[] { "  " }, System.StringSplitOptions.None))
            {
                string longer = piece.Length == 0 ? cell : piece + "  " + cell;
                if (piece.Length > 0 && graphics.MeasureString(longer, font).Width > width)
                {
                    yield return piece;
                    piece = cell;
                }
                else piece = longer;
            }
            yield return piece;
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
            // As the engine's preview: its print button prints the bill on the default printer.
            Button print = new Button { Text = "打印", Dock = DockStyle.Top };
            print.Click += (s, e) => Print(reportPath, dsSource, false);
            form.Controls.Add(print);
            return form;
        }
    }
}
