namespace Torvoza.Controls
{
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>
    /// One grid of the selection data source, where each row is checked or unchecked in the
    /// selection column (SelColName); the other columns are read-only but those in AllowEditColumns.
    /// </summary>
    public class BaseCheckedMultiSelect : XtraUserControl
    {
        private BaseMultiSelectProperties selectProperties;
        private GridControl gridControl1;
        public GridView gridView1;

        public BaseCheckedMultiSelect()
        {
            this.InitializeComponent();
            this.SelectProperties = new BaseMultiSelectProperties();
        }

        public BaseMultiSelectProperties SelectProperties
        {
            get { return this.selectProperties; }
            set
            {
                if (this.selectProperties != null) this.selectProperties.DataSourceChanged -= this.SelectProperties_DataSourceChanged;
                this.selectProperties = value;
                this.selectProperties.DataSourceChanged += this.SelectProperties_DataSourceChanged;
                this.SelectProperties_DataSourceChanged(this.selectProperties.DataSource);
            }
        }

        private bool SelectProperties_DataSourceChanged(DataTable dt)
        {
            this.gridView1.Columns.Clear();
            this.gridControl1.DataSource = dt;
            if (dt == null) return true;
            foreach (GridColumn col in this.gridView1.Columns)
            {
                // Only the selection column and the columns the caller allows can be edited; with a
                // column list, only the listed fields and the selection column are shown.
                col.OptionsColumn.AllowEdit = col.FieldName == this.selectProperties.SelColName || this.selectProperties.AllowEditColumns.Contains(col.FieldName);
                if (this.selectProperties.UseVisibleColumns && col.FieldName != this.selectProperties.SelColName)
                    col.Visible = this.selectProperties.VisibleColumns.Contains(col.FieldName);
                if (this.selectProperties.DataSourceCaptions != null && this.selectProperties.DataSourceCaptions.ContainsKey(col.FieldName))
                    col.Caption = this.selectProperties.DataSourceCaptions[col.FieldName];
            }
            GridColumn selCol = this.gridView1.Columns[this.selectProperties.SelColName];
            if (selCol != null) selCol.VisibleIndex = 0;
            return true;
        }

        private void InitializeComponent()
        {
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.Controls.Add(this.gridControl1);
            this.Name = "BaseCheckedMultiSelect";
        }
    }
}
