namespace Torvoza.Controls
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    /// <summary>
    /// Base of the bill and dictionary forms: it keeps the edit state that the toolbar follows and
    /// the currency manager of the bound data, which the toolbar's navigation buttons move.
    /// </summary>
    public partial class FormBill : Form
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
            // Other names of the same states: Normal, None, VIEW, View, Origin, SearchStatus and Select are Browse, EditNew, Insert,
            // Add, Newed and NewAddStatus are New, Update, Edit and MODIFY are Modify; Approval (a saved bill shown) is Browse.
            Normal = Browse,
            EditNew = New,
            Insert = New,
            Update = Modify,
            None = Browse,
            Add = New,
            Edit = Modify,
            VIEW = Browse,
            View = Browse,
            Newed = New,
            MODIFY = Modify,
            // AddNew, 新增 and 修改 are New and Modify, 见光 is Browse (075, 078).
            AddNew = New,
            新增 = New,
            修改 = Modify,
            见光 = Browse,
            Origin = Browse,
            SearchStatus = Browse,
            NewAddStatus = New,
            Select = Browse,
            // Default and Browser are Browse, AddNew is New (the supplier policy forms).
            Default = Browse,
            Browser = Browse,
            // SELECT is Browse, ADDNEW is New (the cost closing form).
            SELECT = Browse,
            ADDNEW = New,
            Approval = Browse,
            // The online-order forms' names: UnEdit, StatusView and Info are Browse, NewAppend is New.
            UnEdit = Browse,
            StatusView = Browse,
            Info = Browse,
            NewAppend = New,
            // NoEdit is Browse (023).
            NoEdit = Browse,
            // Create and Modified are New and Modify (the promotion forms).
            Create = New,
            Modified = Modify,
            // The promotion forms' other names: Viewing, Brow, Empty and GetData are Browse, AddData is New, Modifing,
            // Modifying and ModifyData are Modify.
            Viewing = Browse,
            Brow = Browse,
            Empty = Browse,
            GetData = Browse,
            AddData = New,
            Modifing = Modify,
            Modifying = Modify,
            ModifyData = Modify,
            // The retail order form's names: Append and Adding are New (ADDNEW above).
            Append = New,
            Adding = New,
            // UnEdited is Browse and Edited is Modify (the integral exchange forms).
            UnEdited = Browse,
            Edited = Modify,
            // The browse states of the smart allocation result form: with data, without data and
            // before the first query; the toolbar treats them as Browse.
            NoEditHasData = 3,
            NoEditNoData = 4,
            Init = 5,
            // A bill copied from another and being edited (the promotion forms).
            Copy = 6,
            // NULL and ReadOnly are Browse (the shop receipt form, 011).
            NULL = Browse,
            ReadOnly = Browse
        }

        /// <summary>
        /// A detail window's editing level: VIEW only shows, MODIFY edits the rows.
        /// </summary>
        public static class ViewState
        {
            public const int VIEW = 0;
            public const int MODIFY = 1;
            public const int Browse = VIEW;
            public const int Edit = MODIFY;
        }

        private object dataSource;

        public FormBill()
        {
            this.CurrentEditStatus = EditStatus.Browse;
        }

        private EditStatus currentEditStatus;

        public EditStatus CurrentEditStatus
        {
            get { return this.currentEditStatus; }
            set
            {
                this.currentEditStatus = value;
                this.CurrentEditStatusChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler CurrentEditStatusChanged;

        /// <summary>
        /// The bound data; setting it takes its currency manager from the form's binding context.
        /// </summary>
        public virtual object DataSource
        {
            get { return this.dataSource; }
            set
            {
                this.dataSource = value;
                this.DataManager = (value == null) ? null : (CurrencyManager)this.BindingContext[value];
            }
        }

        public CurrencyManager DataManager { get; private set; }

        private DevExpress.XtraBars.BarManager billBarManager;
        private DevExpress.XtraBars.Bar navigation;
        private DevExpress.XtraBars.Bar status;

        /// <summary>
        /// The bill toolbar (top) and status bar (bottom) that ToolbarManager fills; made on first
        /// use, so a form that has its own bars gets none from here.
        /// </summary>
        protected DevExpress.XtraBars.Bar barNavigation { get { this.EnsureBars(); return this.navigation; } }

        protected DevExpress.XtraBars.Bar barStatus { get { this.EnsureBars(); return this.status; } }

        /// <summary>Whether the status bar shows.</summary>
        public bool StatusBarVisible { get { return this.barStatus.Visible; } set { this.barStatus.Visible = value; } }

        /// <summary>Whether the toolbar shows.</summary>
        public bool NavigationBarVisible { get { return this.barNavigation.Visible; } set { this.barNavigation.Visible = value; } }

        /// <summary>
        /// The toolbar's images, by item name (a derived form's designer takes them where its
        /// resources have none, and names them), and the grid's context menu. The glyphs are not
        /// shipped: one blank image per toolbar item.
        /// </summary>
        protected ImageList imageList1 = CreateToolbarImages();

        protected DevExpress.XtraBars.PopupMenu popupMenuContext = new DevExpress.XtraBars.PopupMenu();

        /// <summary>
        /// Whether a right click on the form's body shows popupMenuContext.
        /// </summary>
        public bool ShowContextMenu { get; set; } = true;

        private static ImageList CreateToolbarImages()
        {
            ImageList images = new ImageList();
            foreach (string name in System.Enum.GetNames(typeof(ToolbarItems)))
                images.Images.Add(name, new System.Drawing.Bitmap(16, 16));
            return images;
        }

        private void EnsureBars()
        {
            if (this.billBarManager != null) return;
            this.billBarManager = new DevExpress.XtraBars.BarManager { Form = this };
            this.navigation = new DevExpress.XtraBars.Bar(this.billBarManager, "Navigation") { DockStyle = DevExpress.XtraBars.BarDockStyle.Top };
            this.status = new DevExpress.XtraBars.Bar(this.billBarManager, "Status") { DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom };
            this.billBarManager.StatusBar = this.status;
            this.popupMenuContext.Manager = this.billBarManager;
        }
    }
}
