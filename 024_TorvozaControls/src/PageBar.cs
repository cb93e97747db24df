namespace Torvoza.Controls
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    /// <summary>
    /// Paging bar of a list: first, previous, next and last page, the page size list (with 全部 at
    /// its end when IsHaveAllRecord), and the record count. Pages are numbered from 1; each page
    /// change raises GetData, whose handler loads page PageIndex of PageSize rows.
    /// </summary>
    public class PageBar : XtraUserControl
    {
        public const string AllRecordText = "全部";

        public delegate void OnGetDataEventHander(object sender, EventArgs e);
        public delegate void PageCountListSelectedIndexChangedEvent(object sender, EventArgs e);

        public event OnGetDataEventHander GetData;
        public event PageCountListSelectedIndexChangedEvent PageCountListSelectedIndexChanged;

        private SimpleButton btnFirst;
        private SimpleButton btnPrevious;
        private SimpleButton btnNext;
        private SimpleButton btnLast;
        private SimpleButton btnRefresh;
        private LabelControl lblPage;
        private LabelControl lblRecord;
        private ComboBoxEdit cboPageSize;
        private bool initializing;

        public PageBar()
        {
            this.InitializeComponent();
            this.IsPageMode = true;
            this.UpdateStatus();
        }

        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        public int PageCount { get; set; }
        public int RecordCount { get; set; }

        /// <summary>
        /// The page sizes offered; 100, 500 and 1000 when none are set.
        /// </summary>
        public int[] PageSizeList { get; set; }

        public bool IsHaveAllRecord { get; set; }

        /// <summary>
        /// Whether the list is paged; otherwise the navigation buttons stay disabled.
        /// </summary>
        public bool IsPageMode { get; set; }

        public bool VisibleRefreshButton
        {
            get { return this.btnRefresh.Visible; }
            set { this.btnRefresh.Visible = value; }
        }

        /// <summary>
        /// The page size as shown in the list, 全部 for all records.
        /// </summary>
        public string PageSizeString
        {
            get { return this.cboPageSize.Text; }
        }

        public int PageCountListSelectedIndex
        {
            get { return this.cboPageSize.SelectedIndex; }
            set { this.cboPageSize.SelectedIndex = value; }
        }

        /// <summary>
        /// Fills the page size list and selects its first size.
        /// </summary>
        public void Initialize()
        {
            this.initializing = true;
            try
            {
                int[] sizes = (this.PageSizeList == null || this.PageSizeList.Length == 0) ? new int[] { 100, 500, 1000 } : this.PageSizeList;
                this.cboPageSize.Properties.Items.Clear();
                foreach (int size in sizes) this.cboPageSize.Properties.Items.Add(size.ToString());
                if (this.IsHaveAllRecord) this.cboPageSize.Properties.Items.Add(AllRecordText);
                this.cboPageSize.SelectedIndex = 0;
                this.PageSize = sizes[0];
            }
            finally
            {
                this.initializing = false;
            }
            this.UpdateStatus();
        }

        /// <summary>
        /// Takes the number of records found and loads the first page; a negative count clears the
        /// bar without loading.
        /// </summary>
        public void SetPageData(int recordCount)
        {
            if (recordCount < 0)
            {
                this.RecordCount = 0;
                this.PageCount = 0;
                this.PageIndex = 0;
                this.UpdateStatus();
                return;
            }
            this.RecordCount = recordCount;
            this.CountPages();
            this.GoToPage(1);
        }

        private void CountPages()
        {
            this.PageCount = (this.PageSize <= 0) ? 1 : Math.Max(1, (this.RecordCount + this.PageSize - 1) / this.PageSize);
        }

        private void GoToPage(int pageIndex)
        {
            this.PageIndex = Math.Max(1, Math.Min(pageIndex, this.PageCount));
            this.UpdateStatus();
            if (this.GetData != null) this.GetData(this, EventArgs.Empty);
        }

        private void UpdateStatus()
        {
            bool paged = this.IsPageMode && this.PageCount > 0;
            this.btnFirst.Enabled = this.btnPrevious.Enabled = paged && this.PageIndex > 1;
            this.btnNext.Enabled = this.btnLast.Enabled = paged && this.PageIndex < this.PageCount;
            this.lblPage.Text = string.Format("{0}/{1}", this.PageIndex, this.PageCount);
            this.lblRecord.Text = string.Format("共 {0} 笔", this.RecordCount);
        }

        private void cboPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.initializing || this.cboPageSize.SelectedIndex < 0) return;
            int size;
            this.PageSize = int.TryParse(this.PageSizeString, out size) ? size : int.MaxValue;
            if (this.PageCountListSelectedIndexChanged != null) this.PageCountListSelectedIndexChanged(this, EventArgs.Empty);
            if (this.RecordCount <= 0) return;
            this.CountPages();
            this.GoToPage(1);
        }

        private SimpleButton NewButton(string text, EventHandler click)
        {
            SimpleButton button = new SimpleButton();
            button.Text = text;
            button.Size = new Size(32, 22);
            button.Click += click;
            return button;
        }

        private void InitializeComponent()
        {
            this.btnFirst = this.NewButton("|<", (s, e) => this.GoToPage(1));
            this.btnPrevious = this.NewButton("<", (s, e) => this.GoToPage(this.PageIndex - 1));
            this.btnNext = this.NewButton(">", (s, e) => this.GoToPage(this.PageIndex + 1));
            this.btnLast = this.NewButton(">|", (s, e) => this.GoToPage(this.PageCount));
            this.btnRefresh = this.NewButton("刷新", (s, e) => { if (this.PageIndex > 0) this.GoToPage(this.PageIndex); });
            this.btnRefresh.Size = new Size(48, 22);
            this.lblPage = new LabelControl();
            this.lblRecord = new LabelControl();
            this.cboPageSize = new ComboBoxEdit();
            this.cboPageSize.Size = new Size(70, 22);
            this.cboPageSize.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPageSize.SelectedIndexChanged += new EventHandler(this.cboPageSize_SelectedIndexChanged);
            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.Dock = DockStyle.Fill;
            panel.WrapContents = false;
            panel.Controls.AddRange(new Control[] { this.btnFirst, this.btnPrevious, this.lblPage, this.btnNext, this.btnLast, this.cboPageSize, this.lblRecord, this.btnRefresh });
            this.Controls.Add(panel);
            this.Name = "PageBar";
            this.Size = new Size(500, 28);
        }
    }
}
