namespace Torvoza.Controls
{
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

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
            // Other names of the same states: Normal is Browse, EditNew and Insert are New, Update is Modify.
            Normal = Browse,
            EditNew = New,
            Insert = New,
            Update = Modify
        }

        private object dataSource;

        /// <summary>
        /// The toolbar, status bar, their images and the context menu that a derived form's
        /// ToolbarManager fills.
        /// </summary>
        protected DevExpress.XtraBars.BarManager barManagerBill;
        protected DevExpress.XtraBars.Bar barNavigation;
        protected DevExpress.XtraBars.Bar barStatus;
        protected ImageList imageList1;
        protected DevExpress.XtraBars.PopupMenu popupMenuContext;

        public FormBill()
        {
            this.CurrentEditStatus = EditStatus.Browse;
            this.barManagerBill = new DevExpress.XtraBars.BarManager();
            this.barNavigation = new DevExpress.XtraBars.Bar(this.barManagerBill, "Navigation");
            this.barStatus = new DevExpress.XtraBars.Bar(this.barManagerBill, "Status");
            this.barNavigation.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barManagerBill.StatusBar = this.barStatus;
            this.imageList1 = new ImageList();
            this.popupMenuContext = new DevExpress.XtraBars.PopupMenu(this.barManagerBill);
            this.barManagerBill.Form = this;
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
