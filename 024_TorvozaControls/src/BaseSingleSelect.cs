/*
 * Grid-based control for choosing one row of a DataTable supplied through a
 * BaseSingleSelectProperties object. The constructor subscribes to that object's events. Assigning
 * a data source binds it to the grid, applies column visibility and fits column widths for small
 * tables, while changing the visible-column set re-applies visibility. A double-click copies the
 * first selected grid row into the properties object and then raises SelectedChanged;
 * GridSelectedDataRow reads the current selection without touching the properties.
 */
#region using directives

using System;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using DevExpress.XtraGrid;

#endregion

namespace Torvoza.Controls {
    public partial class BaseSingleSelect : XtraUserControl {
        #region private variables

        private BaseSingleSelectProperties _selectProperties;

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="T:System.ComponentModel.Component"></see> class.
        /// </summary>
        public BaseSingleSelect() {
            InitializeComponent();
            _selectProperties = new BaseSingleSelectProperties();
            // These handlers tie the grid to the one properties object created just above, which
            // SelectProperties exposes without a setter.
            this._selectProperties.DataSourceChanged += new BaseSingleSelectProperties.DataSourceChangedEventHandler(_selectProperties_DataSourceChanged);
            this._selectProperties.VisibleColumnsChanged += new EventHandler(_selectProperties_VisibleColumnsChanged);
        }

        #endregion

        #region public properties

        public BaseSingleSelectProperties SelectProperties {
            get { return this._selectProperties; }
        }

        /// <summary>
        /// Null when nothing is bound or no row is selected; with several selected rows only the
        /// first index returned by GetSelectedRows is used.
        /// </summary>
        public DataRow GridSelectedDataRow {
            get {
                if(this.gridControlBaseSingleSelect.DataSource == null) return null;
                int[] selectedRowArray = this.gridViewBaseSingleSelect.GetSelectedRows();
                if(selectedRowArray.Length < 1) return null;
                return this.gridViewBaseSingleSelect.GetDataRow(selectedRowArray[0]);
            }
        }

        #endregion

        #region private functions

        private void SelectColumns() {
            if(this.gridControlBaseSingleSelect.DataSource == null) return;

            // With UseVisibleColumns set, a column shows only if its FieldName is in
            // VisibleColumns, e.g. a list holding only "Name" hides every other column.
            if(this._selectProperties.UseVisibleColumns) {
                foreach(DevExpress.XtraGrid.Columns.GridColumn gridColumn in this.gridViewBaseSingleSelect.Columns) {
                    if(this._selectProperties.VisibleColumns.Contains(gridColumn.FieldName)) gridColumn.Visible = true;
                    else gridColumn.Visible = false;
                }
            } else {
                foreach(DevExpress.XtraGrid.Columns.GridColumn gridColumn in this.gridViewBaseSingleSelect.Columns) {
                    gridColumn.Visible = true;
                }
            }
        }

        #endregion

        #region events

        public delegate void SelectedChangedEventHandler();

        public event SelectedChangedEventHandler SelectedChanged;

        #endregion

        #region event handlers

        private void _selectProperties_VisibleColumnsChanged(object sender, EventArgs e) {
            this.SelectColumns();
        }

        private bool _selectProperties_DataSourceChanged(DataTable dataSource) {
            this.gridControlBaseSingleSelect.DataSource = dataSource;
            if(dataSource != null) this.SelectColumns();
            // Best-fit runs only up to 500 rows, e.g. 500 rows are measured while 501 keep their
            // current widths.
            if(this.gridViewBaseSingleSelect.RowCount <= 500) {
                this.gridViewBaseSingleSelect.BestFitColumns();
            }
            // Returns true only when the new source is null.
            return dataSource == null;
        }

        #endregion

        #region controller events

        private void DoubleClick_Handler(object sender, EventArgs e) {
            // Cleared first, so a double-click with no data source or no selected row leaves
            // SelectedDataRow null; SelectedChanged is still raised in every case.
            this.SelectProperties.SelectedDataRow = null;
            if(this.SelectProperties.DataSource != null) {
                int[] selectedRowArray = this.gridViewBaseSingleSelect.GetSelectedRows();
                if(selectedRowArray.Length >= 1) {
                    this.SelectProperties.SelectedDataRow = this.gridViewBaseSingleSelect.GetDataRow(selectedRowArray[0]);
                }
            }
            if(this.SelectedChanged != null) {
                this.SelectedChanged();
            }
        }

        #endregion
    }
}
