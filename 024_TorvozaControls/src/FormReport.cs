namespace Torvoza.Controls
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;

    public delegate void OnExportEventHander(object sender, EventArgs e);

    /// <summary>
    /// Base report window: a search panel docked on the left and a toolbar whose export menu
    /// raises one event for each format.
    /// </summary>
    public class FormReport : Form
    {
        protected DockManager dockManager;
        protected DockPanel dcpSearch;
        protected BarManager barManager;
        protected Bar barTool;

        public event OnExportEventHander ExportToXls;
        public event OnExportEventHander ExportToXml;
        public event OnExportEventHander ExportToHtml;
        public event OnExportEventHander ExportToTxt;

        public FormReport()
        {
            this.InitializeComponent();
        }

        private void AddExportItem(BarSubItem menu, string caption, Func<OnExportEventHander> handler)
        {
            BarButtonItem item = new BarButtonItem(this.barManager, caption);
            item.ItemClick += (s, e) => handler()?.Invoke(this, EventArgs.Empty);
            menu.AddItem(item);
        }

        private void InitializeComponent()
        {
            this.dockManager = new DockManager();
            this.dcpSearch = new DockPanel();
            this.barManager = new BarManager();
            this.barTool = new Bar();
            this.dcpSearch.SuspendLayout();
            base.SuspendLayout();
            this.dcpSearch.Dock = DockingStyle.Left;
            this.dcpSearch.Name = "dcpSearch";
            this.dcpSearch.Text = "查询条件";
            this.dcpSearch.Width = 250;
            this.dockManager.Form = this;
            this.dockManager.RootPanels.AddRange(new DockPanel[] { this.dcpSearch });
            this.barManager.Form = this;
            this.barTool.BarName = "Tools";
            this.barTool.DockStyle = BarDockStyle.Top;
            this.barManager.Bars.Add(this.barTool);
            BarSubItem export = new BarSubItem { Caption = "匯出" };
            this.barManager.Items.Add(export);
            this.AddExportItem(export, "Excel", () => this.ExportToXls);
            this.AddExportItem(export, "Xml", () => this.ExportToXml);
            this.AddExportItem(export, "Html", () => this.ExportToHtml);
            this.AddExportItem(export, "Text", () => this.ExportToTxt);
            this.barTool.AddItem(export);
            base.ClientSize = new System.Drawing.Size(632, 453);
            base.Name = "FormReport";
            this.dcpSearch.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
