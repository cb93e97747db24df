namespace Torvoza.Controls
{
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Views.Base;

    /// <summary>
    /// Bill form with a list grid of its data: the toolbar moves the grid's focused row, and the
    /// grid keeps the form's currency manager on the same record.
    /// </summary>
    public class FormBillEx : FormBill
    {
        public DevGridControl devGridControl1;
        public DevGridView devGridView1;
        // The layout of a form that lays out its header and details (WareCartonForm): a layout
        // control whose root group holds a tab group with the list tab and the detail tab.
        public DevExpress.XtraLayout.LayoutControl layoutControl1;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        public DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        public DevExpress.XtraLayout.LayoutControlGroup lcgList;
        public DevExpress.XtraLayout.LayoutControlGroup lctDetail;
        public DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        public FormBillEx()
        {
            this.InitializeComponent();
            this.IsAutoFitList = true;
        }

        /// <summary>
        /// The form's data, which the list grid shows.
        /// </summary>
        public override object DataSource
        {
            get { return base.DataSource; }
            set
            {
                base.DataSource = value;
                this.devGridControl1.DataSource = value;
            }
        }

        /// <summary>
        /// Whether the list columns are fitted to their contents when data is bound.
        /// </summary>
        public bool IsAutoFitList { get; set; }

        /// <summary>
        /// The item of the context menu with this name, or null.
        /// </summary>
        public DevExpress.XtraBars.BarItem GetMenuItemByName(string name)
        {
            foreach (DevExpress.XtraBars.BarItemLink link in this.popupMenuContext.ItemLinks)
                if (link.Item != null && link.Item.Name == name) return link.Item;
            return null;
        }

        /// <summary>
        /// A form that lays its fields out in layoutControl1 gets the layout control as its body;
        /// it stands hidden among the form's controls until then, where derived designers order it.
        /// A designer that puts it in a container of its own shows it there.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            if (this.layoutControl1.Parent != this)
                this.layoutControl1.Visible = true;
            else if (this.layoutControl1.Controls.Count > 0 && !this.layoutControl1.Visible)
            {
                this.layoutControl1.Dock = DockStyle.Fill;
                this.layoutControl1.Visible = true;
                this.layoutControl1.BringToFront();
            }
            base.OnLoad(e);
        }

        private void devGridControl1_DataSourceChanged(object sender, System.EventArgs e)
        {
            if (this.IsAutoFitList) this.devGridView1.BestFitColumns();
        }

        private void devGridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (this.DataManager != null && e.FocusedRowHandle >= 0 && e.FocusedRowHandle < this.DataManager.Count)
                this.DataManager.Position = this.devGridView1.GetDataSourceRowIndex(e.FocusedRowHandle);
        }

        private void InitializeComponent()
        {
            this.devGridControl1 = new DevGridControl();
            this.devGridView1 = new DevGridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.lcgList = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lctDetail = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.devGridControl1.Dock = DockStyle.Fill;
            this.devGridControl1.MainView = this.devGridView1;
            this.devGridControl1.Name = "devGridControl1";
            this.devGridView1.GridControl = this.devGridControl1;
            this.devGridView1.Name = "devGridView1";
            this.devGridView1.OptionsBehavior.Editable = false;
            this.devGridControl1.DataSourceChanged += new System.EventHandler(this.devGridControl1_DataSourceChanged);
            this.devGridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(this.devGridView1_FocusedRowChanged);
            this.Controls.Add(this.devGridControl1);
            this.layoutControl1.Visible = false;
            this.Controls.Add(this.layoutControl1);
            this.Name = "FormBillEx";
        }
    }
}
