namespace Torvoza.Controls
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>
    /// Pick-one dialog: the rows of FilterTable with the columns of FieldList, narrowed by the
    /// text typed for FilterFieldID; OK or a double click returns the focused row.
    /// </summary>
    public class SelectForm : XtraForm
    {
        private LabelControl lblFilter;
        private TextEdit txtFilter;
        private GridControl gridControl;
        private GridView gridView;
        private PanelControl panelTop;
        private PanelControl panelBottom;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public SelectForm()
        {
            this.InitializeComponent();
            this.FilterValueID = "";
        }

        public string FormID { get; set; }

        /// <summary>
        /// The rows to choose from.
        /// </summary>
        public DataTable FilterTable { get; set; }

        /// <summary>
        /// The field that the typed text filters on.
        /// </summary>
        public string FilterFieldID { get; set; }

        /// <summary>
        /// The caption of the filter field.
        /// </summary>
        public string FilterTagID { get; set; }

        /// <summary>
        /// The filter text the dialog opens with.
        /// </summary>
        public string FilterValueID { get; set; }

        /// <summary>
        /// The fields shown, in order; all fields when null.
        /// </summary>
        public string[] FieldList { get; set; }

        /// <summary>
        /// The captions of FieldList, by position.
        /// </summary>
        public string[] FieldCaptionList { get; set; }

        /// <summary>
        /// The chosen row, after the dialog closed with OK.
        /// </summary>
        public DataRow DataRowReturn { get; private set; }

        private void SelectForm_Load(object sender, EventArgs e)
        {
            // The filter's caption (SelectControl's FilterCaption) heads the filter box and titles the window, as SelectControl sets it.
            this.Text = this.lblFilter.Text = this.FilterTagID ?? this.FilterFieldID;
            this.gridView.Columns.Clear();
            this.gridControl.DataSource = this.FilterTable == null ? null : new DataView(this.FilterTable);
            if (this.FieldList != null)
            {
                foreach (GridColumn col in this.gridView.Columns)
                {
                    int index = Array.IndexOf(this.FieldList, col.FieldName);
                    col.Visible = index >= 0;
                    if (index < 0) continue;
                    col.VisibleIndex = index;
                    if (this.FieldCaptionList != null && index < this.FieldCaptionList.Length) col.Caption = this.FieldCaptionList[index];
                }
            }
            this.txtFilter.Text = this.FilterValueID ?? "";
            this.ApplyFilter();
            this.gridView.BestFitColumns();
        }

        private void ApplyFilter()
        {
            DataView view = this.gridControl.DataSource as DataView;
            if (view == null || string.IsNullOrEmpty(this.FilterFieldID) || !view.Table.Columns.Contains(this.FilterFieldID)) return;
            string text = this.txtFilter.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            view.RowFilter = text.Length == 0 ? "" : string.Format("CONVERT([{0}], 'System.String') LIKE '{1}%'", this.FilterFieldID, text);
        }

        private void Choose()
        {
            this.DataRowReturn = this.gridView.GetFocusedDataRow();
            if (this.DataRowReturn == null) return;
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void InitializeComponent()
        {
            this.panelTop = new PanelControl();
            this.lblFilter = new LabelControl();
            this.txtFilter = new TextEdit();
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            this.panelBottom = new PanelControl();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            base.SuspendLayout();
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Size = new Size(560, 32);
            this.lblFilter.Location = new Point(8, 9);
            this.txtFilter.Location = new Point(120, 5);
            this.txtFilter.Size = new Size(200, 20);
            this.txtFilter.EditValueChanged += (s, e) => this.ApplyFilter();
            this.panelTop.Controls.Add(this.lblFilter);
            this.panelTop.Controls.Add(this.txtFilter);
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridView.GridControl = this.gridControl;
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.DoubleClick += (s, e) => this.Choose();
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Size = new Size(560, 33);
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.Location = new Point(392, 5);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "确 定";
            this.btnOK.Click += (s, e) => this.Choose();
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(473, 5);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "取消";
            this.panelBottom.Controls.Add(this.btnOK);
            this.panelBottom.Controls.Add(this.btnCancel);
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(560, 420);
            base.Controls.Add(this.gridControl);
            base.Controls.Add(this.panelTop);
            base.Controls.Add(this.panelBottom);
            base.Name = "SelectForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            base.Load += new EventHandler(this.SelectForm_Load);
            base.ResumeLayout(false);
        }
    }

    /// <summary>
    /// The same picker under the name that the bill forms use.
    /// </summary>
    public class FormFilterTable : SelectForm
    {
    }
}
