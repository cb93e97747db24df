namespace Torvoza.Controls
{
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;

    /// <summary>
    /// Bill form on two tabs: the list of bills (xtraTabPage1, holding the list grid) and the bill
    /// being shown or edited (xtraTabPage2). popupMenu1 is the list's context menu, with its three list
    /// operations (the focused bill's detail, export of the list, the list's columns) before those a
    /// derived form adds.
    /// </summary>
    public class FormBillNormal : FormBillEx
    {
        public XtraTabControl xtraTabControl1;
        public XtraTabPage xtraTabPage1;
        public XtraTabPage xtraTabPage2;
        public PopupMenu popupMenu1;
        /// <summary>
        /// The list tab's query panel under the list, where a derived form puts its filter.
        /// </summary>
        public PanelControl panelControl1;

        public FormBillNormal()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.xtraTabControl1 = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.popupMenu1 = new PopupMenu();
            this.panelControl1 = new PanelControl();
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Text = "列表";
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Text = "明细";
            this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            // The list grid of FormBillEx moves onto the list tab.
            this.Controls.Remove(this.devGridControl1);
            this.xtraTabPage1.Controls.Add(this.devGridControl1);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Dock = DockStyle.Bottom;
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.AddListItem("查看明细", () => this.xtraTabControl1.SelectedTabPageIndex = 1);
            this.AddListItem("导出列表", () =>
            {
                using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel|*.xlsx" })
                    if (dialog.ShowDialog() == DialogResult.OK) this.devGridView1.ExportToXlsx(dialog.FileName);
            });
            this.AddListItem("列设置", () => this.devGridView1.ShowCustomization());
            this.Name = "FormBillNormal";
        }

        private void AddListItem(string caption, System.Action action)
        {
            BarButtonItem item = new BarButtonItem { Caption = caption };
            item.ItemClick += (s, e) => action();
            this.popupMenu1.AddItem(item);
        }
    }

    /// <summary>
    /// Bill form whose list is a report query: FindReportDll and FindReportModuleID name the
    /// server-side report class and its find module, and ID keys this form's report data.
    /// </summary>
    public class FormBillNormalEx : FormBillNormal
    {
        private readonly string id = System.Guid.NewGuid().ToString();

        public FormBillNormalEx()
        {
            this.Name = "FormBillNormalEx";
        }

        /// <summary>
        /// Key of the report data that this form's list query leaves on the server.
        /// </summary>
        public string ID { get { return this.id; } }

        public virtual string FindReportDll { get { return ""; } }

        public virtual string FindReportModuleID { get { return ""; } }
    }
}
