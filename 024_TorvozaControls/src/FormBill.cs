namespace Torvoza.Controls
{
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraBars;

    /// <summary>
    /// Base of the bill and dictionary forms: it keeps the edit state that the toolbar follows and
    /// the currency manager of the bound data, which the toolbar's navigation buttons move.
    /// </summary>
    public class FormBill : Form
    {
        /// <summary>
        /// Browse: no record is being edited; Modify: the current record is being edited; New: a
        /// record is being added.
        /// </summary>
        public enum EditStatus
        {
            Browse,
            New,
            Modify,
            // Other names of the same states: Normal is Browse, EditNew is New.
            Normal = Browse,
            EditNew = New
        }

        private object dataSource;

        /// <summary>
        /// The toolbar and status bar that a ToolbarManager fills, their manager, the toolbar's
        /// images (a derived form's designer takes them where its resources have none, and names
        /// them) and the grids' context menu.
        /// </summary>
        protected BarManager barManager1;
        protected Bar barNavigation;
        protected Bar barStatus;
        protected ImageList imageList1;
        protected PopupMenu popupMenuContext;

        public FormBill()
        {
            this.CurrentEditStatus = EditStatus.Browse;
            // The toolbar's glyphs are not shipped: one blank image per toolbar item, under its name.
            this.imageList1 = new ImageList();
            foreach (string name in System.Enum.GetNames(typeof(ToolbarItems)))
                this.imageList1.Images.Add(name, new System.Drawing.Bitmap(16, 16));
            this.barManager1 = new BarManager();
            this.barNavigation = new Bar(this.barManager1, "Navigation");
            this.barStatus = new Bar(this.barManager1, "Status") { DockStyle = BarDockStyle.Bottom };
            this.barManager1.StatusBar = this.barStatus;
            this.barManager1.Form = this;
            this.popupMenuContext = new PopupMenu(this.barManager1);
        }

        public EditStatus CurrentEditStatus { get; set; }

        /// <summary>
        /// The bound data; setting it takes its currency manager from the form's binding context.
        /// </summary>
        public object DataSource
        {
            get { return this.dataSource; }
            set
            {
                this.dataSource = value;
                this.DataManager = (value == null) ? null : (CurrencyManager)this.BindingContext[value];
            }
        }

        public CurrencyManager DataManager { get; private set; }
    }
}
