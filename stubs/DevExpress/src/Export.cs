// Stand-in for DevExpress.XtraExport, XtraGrid.Export and XtraPrinting (the library is served by no registry):
// export providers name a file and a format; an export link writes a view's rows to it and reports progress.
using System;
using System.IO;
using DevExpress.XtraExport;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraExport
{
    public interface IExportProvider : IDisposable
    {
        string FileName { get; }
    }

    public abstract class ExportProviderBase : IExportProvider
    {
        protected ExportProviderBase(string fileName) { FileName = fileName; }
        public string FileName { get; }
        internal abstract void Write(ColumnView view);
        public void Dispose() { }
    }

    public class ExportXlsProvider : ExportProviderBase
    {
        public ExportXlsProvider(string fileName) : base(fileName) { }
        internal override void Write(ColumnView view) { view.ExportToXls(FileName); }
    }
    public class ExportXlsxProvider : ExportProviderBase
    {
        public ExportXlsxProvider(string fileName) : base(fileName) { }
        internal override void Write(ColumnView view) { view.ExportToXlsx(FileName); }
    }
    public class ExportHtmlProvider : ExportProviderBase
    {
        public ExportHtmlProvider(string fileName) : base(fileName) { }
        internal override void Write(ColumnView view) { view.ExportToHtml(FileName); }
    }
    public class ExportTxtProvider : ExportProviderBase
    {
        public ExportTxtProvider(string fileName) : base(fileName) { }
        internal override void Write(ColumnView view) { view.ExportToText(FileName); }
    }
    public class ExportXmlProvider : ExportProviderBase
    {
        public ExportXmlProvider(string fileName) : base(fileName) { }
        internal override void Write(ColumnView view) { view.ExportToXml(FileName); }
    }
}



namespace DevExpress.XtraGrid.Export
{
    public enum ExportPhase { Begin, Link, End }

    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(ExportPhase phase, int position) { Phase = phase; Position = position; }
        public ExportPhase Phase { get; }
        public int Position { get; }
    }
    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

    /// <summary>Writes a view's rows through an export provider.</summary>
    public class BaseExportLink
    {
        internal BaseExportLink(ColumnView view, IExportProvider provider) { View = view; Provider = provider; }
        public ColumnView View { get; }
        public IExportProvider Provider { get; }
        public event ProgressEventHandler Progress;

        public bool ExportTo(bool refresh)
        {
            Progress?.Invoke(this, new ProgressEventArgs(ExportPhase.Begin, 0));
            for (int h = 0; h < View.RowCount; h++) Progress?.Invoke(this, new ProgressEventArgs(ExportPhase.Link, (h + 1) * 100 / View.RowCount));
            ((ExportProviderBase)Provider).Write(View);
            Progress?.Invoke(this, new ProgressEventArgs(ExportPhase.End, 100));
            return true;
        }
    }

    public class GridViewExportLink : BaseExportLink
    {
        internal GridViewExportLink(ColumnView view, IExportProvider provider) : base(view, provider) { }
        public bool ExpandAll { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnView
    {
        /// <summary>Whether the detail clones of the view take its settings (there are no clones here).</summary>
        public bool SynchronizeClones { get; set; } = true;
        public DevExpress.XtraGrid.Export.BaseExportLink CreateExportLink(IExportProvider provider) { return new DevExpress.XtraGrid.Export.GridViewExportLink(this, provider); }
    }
}

namespace DevExpress.XtraPrinting
{
    public enum PaperKind { A4, A3, Letter, Custom }
    public enum PageOrientation { Portrait, Landscape }
}

namespace DevExpress.XtraPrinting.Native
{
    public static class EnumerableExtensions
    {
        /// <summary>Runs the action on each item, in order.</summary>
        public static void ForEach<T>(this System.Collections.Generic.IEnumerable<T> source, System.Action<T> action)
        {
            foreach (T item in source) action(item);
        }
    }
}
namespace DevExpress.XtraExport.Helpers { internal static class HelpersNamespace { } }
