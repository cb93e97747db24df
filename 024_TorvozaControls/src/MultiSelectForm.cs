namespace Torvoza.Controls
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>
    /// Picks several rows of a table by ticking their Select column; ReturnValue holds the ticked
    /// rows. Rows whose Key value stands in SelectedRecord start ticked, rows flagged in
    /// FieldLockSelect stay ticked, and the search box filters the rows by any shown field.
    /// </summary>
    public class MultiSelectForm : XtraForm
    {
        private const string SelectField = "Select";
        private readonly DataTable table;
        private readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView view = new GridView();
        private readonly TextEdit txtSearch = new TextEdit { Dock = DockStyle.Top };

        public MultiSelectForm(DataTable dataSource)
        {
            this.table = dataSource.Copy();
            if (!this.table.Columns.Contains(SelectField)) this.table.Columns.Add(SelectField, typeof(bool)).SetOrdinal(0);
            foreach (DataRow row in this.table.Rows) if (row[SelectField] == DBNull.Value) row[SelectField] = false;
            this.grid.MainView = this.view;
            this.view.GridControl = this.grid;
            this.view.OptionsView.ShowGroupPanel = false;
            this.txtSearch.EditValueChanged += (s, e) => this.Search();
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            SimpleButton btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };
            SimpleButton btnOK = new SimpleButton { Text = "确定" };
            btnOK.Click += (s, e) => this.Confirm();
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(buttons);
            this.Width = 520;
            this.Height = 420;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.CancelButton = btnCancel;
        }

        public string FieldListStrings { get; set; } = "";
        public string FieldCaptionListStrings { get; set; } = "";
        public string FieldInvisibleListStrings { get; set; } = "";

        /// <summary>Whether OK needs at least one ticked row.</summary>
        public bool IsCheckSelectRecord { get; set; } = true;

        public bool IsShowSearchControls { get; set; } = true;

        /// <summary>The rows chosen before; matched on the Key column.</summary>
        public DataTable SelectedRecord { get; set; }

        public string Key { get; set; }

        /// <summary>A bool column: its rows cannot be unticked.</summary>
        public string FieldLockSelect { get; set; }

        /// <summary>The ticked rows, with their Select column.</summary>
        public DataTable ReturnValue { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.SelectedRecord != null && !string.IsNullOrEmpty(this.Key) && this.SelectedRecord.Columns.Contains(this.Key) && this.table.Columns.Contains(this.Key))
            {
                var chosen = this.SelectedRecord.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[this.Key])).ToList();
                foreach (DataRow row in this.table.Rows) if (chosen.Contains(Convert.ToString(row[this.Key]))) row[SelectField] = true;
            }
            this.txtSearch.Visible = this.IsShowSearchControls;
            this.grid.DataSource = new DataView(this.table);
            string[] fields = this.FieldListStrings.Split(',');
            string[] captions = this.FieldCaptionListStrings.Split(',');
            string[] hidden = this.FieldInvisibleListStrings.Split(',');
            foreach (GridColumn column in this.view.Columns)
            {
                int index = Array.FindIndex(fields, f => string.Equals(f.Trim(), column.FieldName, StringComparison.OrdinalIgnoreCase));
                column.Visible = (index >= 0 || this.FieldListStrings == "") && !hidden.Contains(column.FieldName);
                if (index >= 0 && index < captions.Length) column.Caption = captions[index];
                column.OptionsColumn.AllowEdit = column.FieldName == SelectField;
            }
        }

        private void Search()
        {
            string text = this.txtSearch.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            var shown = this.view.Columns.Cast<GridColumn>().Where(c => c.Visible && c.FieldName != SelectField).Select(c => string.Format("CONVERT([{0}], 'System.String') LIKE '%{1}%'", c.FieldName, text));
            ((DataView)this.grid.DataSource).RowFilter = text.Length == 0 ? "" : string.Join(" OR ", shown);
        }

        private void Confirm()
        {
            this.view.CloseEditor();
            if (!string.IsNullOrEmpty(this.FieldLockSelect) && this.table.Columns.Contains(this.FieldLockSelect))
                foreach (DataRow row in this.table.Rows) if (Convert.ToString(row[this.FieldLockSelect]) == "1" || Convert.ToString(row[this.FieldLockSelect]) == "True") row[SelectField] = true;
            DataTable result = this.table.Clone();
            foreach (DataRow row in this.table.Rows) if (row[SelectField] is bool ticked && ticked) result.ImportRow(row);
            if (this.IsCheckSelectRecord && result.Rows.Count == 0)
            {
                XtraMessageBox.Show("请选择记录", "提示");
                return;
            }
            new DataSet().Tables.Add(result);
            this.ReturnValue = result;
            this.DialogResult = DialogResult.OK;
        }
    }
}
