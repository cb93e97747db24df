/*
 * A report form built on FormReport that shows data in a grid and exports it to HTML, text, XLS or
 * XML files. Load sets the grid options and attaches the four export handlers to the base form's
 * export events. Each handler asks for a path, passes a format-specific provider to
 * gridView1_Export, which runs the export while driving the progress bar, and then calls callApp,
 * which offers to open the file and resets the bar.
 */
namespace Torvoza.Controls
{
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraExport;
    using DevExpress.XtraExport.Helpers;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Export;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using Torvoza.Core;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormReportEx : FormReport
    {
        private IContainer components = null;
        /// <summary>
        /// Filled during export by gridView1_CustomExportRow and set back to zero by callApp.
        /// </summary>
        private ProgressBarControl progressBarControl1;
        public DevGridControl devGridControl1;
        public DevGridView devGridView1;

        public FormReportEx()
        {
            this.InitializeComponent();
        }

        private void FormReportEx_Load(object sender, EventArgs e)
        {
            this.devGridView1.OptionsBehavior.Editable = false;
            this.devGridView1.OptionsSelection.MultiSelect = false;
            this.devGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.devGridView1.OptionsSelection.EnableAppearanceFocusedRow = true;
            this.devGridView1.OptionsSelection.InvertSelection = false;
            // With auto width off, columns keep their own widths instead of being squeezed to the
            // grid's width.
            this.devGridView1.OptionsView.ColumnAutoWidth = false;
            this.devGridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            // The handlers are attached on each Load, so a second Load would make every export run
            // twice.
            this.ExportToXls += new OnExportEventHander(this.Xls_Click);
            this.ExportToXml += new OnExportEventHander(this.Xml_Click);
            this.ExportToHtml += new OnExportEventHander(this.Html_Click);
            this.ExportToTxt += new OnExportEventHander(this.Txt_Click);
        }

        /// <summary>
        /// Only progress from the Link phase moves the bar, and Update repaints the form so the bar
        /// advances while the export holds the UI thread.
        /// </summary>
        private void gridView1_CustomExportRow(object sender, ProgressEventArgs args)
        {
            if (args.Phase == ExportPhase.Link)
            {
                this.progressBarControl1.Position = args.Position;
                base.Update();
            }
        }

        private void gridView1_Export(IExportProvider exportProvider)
        {
            // The previous cursor is kept so it can be restored; the restore and the provider's
            // Dispose run even when ExportTo throws.
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            base.FindForm().Refresh();
            BaseExportLink exportTo = this.devGridView1.CreateExportLink(exportProvider);
            (exportTo as GridViewExportLink).ExpandAll = false;
            // Detached again in the finally block, so repeated exports do not pile up handlers.
            exportTo.Progress += new ProgressEventHandler(this.gridView1_CustomExportRow);
            try
            {
                exportTo.ExportTo(true);
            }
            finally
            {
                ((IDisposable)exportProvider).Dispose();
                exportTo.Progress -= new ProgressEventHandler(this.gridView1_CustomExportRow);
                Cursor.Current = current;
            }
        }

        /// <summary>
        /// The suggested name is the caption text after its last '-': for "Sales - Monthly"
        /// LastIndexOf gives 6, so the substring starts at 7 and yields " Monthly", and a caption
        /// with no '-' is used whole. An empty string means the dialog was cancelled.
        /// </summary>
        private string getFilePath(string aFileName, string aFilter)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            string text = this.Text;
            int length = text.LastIndexOf("-") + 1;
            if (length > 0)
            {
                text = text.Substring(length, text.Length - length);
            }
            dialog.Title = "Export to " + aFileName;
            dialog.FileName = text;
            dialog.Filter = aFilter;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                return dialog.FileName;
            }
            return "";
        }

        private void Html_Click(object sender, EventArgs e)
        {
            // Every export handler follows the same pattern: an empty path skips both the export
            // and the open prompt.
            string filePath = this.getFilePath("Html (*.HTML)", "Html (*.HTML)|*.HTML");
            if (filePath != "")
            {
                this.gridView1_Export(new ExportHtmlProvider(filePath));
                this.callApp(filePath);
            }
        }

        private void Txt_Click(object sender, EventArgs e)
        {
            string filePath = this.getFilePath("Text (*.txt)", "Text (*.txt)|*.txt");
            if (filePath != "")
            {
                this.gridView1_Export(new ExportTxtProvider(filePath));
                this.callApp(filePath);
            }
        }

        private void Xls_Click(object sender, EventArgs e)
        {
            string filePath = this.getFilePath("Excel (*.XLS)", "Excel (*.XLS)|*.XLS");
            if (filePath != "")
            {
                this.gridView1_Export(new ExportXlsProvider(filePath));
                this.callApp(filePath);
            }
        }

        private void Xml_Click(object sender, EventArgs e)
        {
            string filePath = this.getFilePath("Xml (*.XML)", "Xml (*.XML)|*.XML");
            if (filePath != "")
            {
                this.gridView1_Export(new ExportXmlProvider(filePath));
                this.callApp(filePath);
            }
        }

        /// <summary>
        /// The "Open" verb opens the file in whatever program is linked to its type, and failures
        /// are shown as a message box instead of being thrown.
        /// </summary>
        private void callApp(string aPath)
        {
            if (XtraMessageBox.Show("Do you want to open the exported file?", "Export to...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Process process = new Process();
                    process.StartInfo.FileName = aPath;
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    process.Start();
                }
                catch (Exception exception)
                {
                    XtraMessageBox.Show(this, exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            // The bar is reset whether or not the user chose to open the file.
            this.progressBarControl1.Position = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is moved to child index 0 last, so under WinForms docking order the Fill-docked
        /// grid takes the space left by the bottom progress bar and the dcpSearch panel from the
        /// base form.
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBarControl1 = new ProgressBarControl();
            this.devGridControl1 = new DevGridControl();
            this.devGridView1 = new DevGridView();
            this.dcpSearch.SuspendLayout();
            this.progressBarControl1.Properties.BeginInit();
            this.devGridControl1.BeginInit();
            this.devGridView1.BeginInit();
            base.SuspendLayout();
            this.dcpSearch.Options.ShowCloseButton = false;
            this.progressBarControl1.Dock = DockStyle.Bottom;
            this.progressBarControl1.Location = new Point(250, 0x19d);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new Size(0x17e, 0x12);
            this.progressBarControl1.TabIndex = 5;
            this.devGridControl1.Dock = DockStyle.Fill;
            this.devGridControl1.Location = new Point(250, 0x1a);
            this.devGridControl1.MainView = this.devGridView1;
            this.devGridControl1.Name = "devGridControl1";
            this.devGridControl1.Size = new Size(0x17e, 0x183);
            this.devGridControl1.TabIndex = 6;
            this.devGridControl1.ViewCollection.AddRange(new BaseView[] { this.devGridView1 });
            this.devGridView1.GridControl = this.devGridControl1;
            this.devGridView1.Name = "devGridView1";
            this.devGridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.devGridView1.OptionsSelection.InvertSelection = true;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x278, 0x1c5);
            base.Controls.Add(this.devGridControl1);
            base.Controls.Add(this.progressBarControl1);
            base.Name = "FormReportEx";
            this.Text = "FormReportEx";
            base.Load += new EventHandler(this.FormReportEx_Load);
            base.Controls.SetChildIndex(this.dcpSearch, 0);
            base.Controls.SetChildIndex(this.progressBarControl1, 0);
            base.Controls.SetChildIndex(this.devGridControl1, 0);
            this.dcpSearch.ResumeLayout(false);
            this.progressBarControl1.Properties.EndInit();
            this.devGridControl1.EndInit();
            this.devGridView1.EndInit();
            base.ResumeLayout(false);
        }
    }
}
